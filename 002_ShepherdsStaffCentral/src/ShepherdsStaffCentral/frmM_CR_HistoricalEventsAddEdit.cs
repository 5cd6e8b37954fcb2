/*
 * Runs the dialog that adds, edits or copies one historical event record. Load raises
 * SuspendDataResourceFlag while Setup_UI wires the change handlers, fills the event list, the
 * location suggestions and the category combo, and, for any mode but Add, reads the record into
 * the fields through cls. In Add mode, picking an attendance event summary copies its counts and
 * date into the form. Saving checks the three counts against 32,767, copies the fields into cls
 * and then inserts or updates. The Save button's ImageIndex also serves as the dirty flag that
 * FormClosing checks before it asks whether to discard changes.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmM_CR_HistoricalEventsAddEdit : Form
    {
        #region Properties
        /// <summary>
        /// These values are indexes into imageList1, whose keys are set in the designer. ImageIndex
        /// -1 (no icon) means nothing has changed yet.
        /// </summary>
        public enum emImageIndicies : int { Save = 0, Invalid = 1, Pushpin = 2 }

        /// <summary>
        /// Compared against SS_UI.AddEditMode values cast to byte. Setup_UI turns Copy into Add
        /// once the source record has been loaded, so all later code sees Add.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// This is true only while Setup_UI runs. ChangesMade ignores the TextChanged events raised
        /// when fields are filled in code, so a freshly loaded record does not count as edited.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        /// <summary>
        /// The constructor defaults this to -1. After a successful Add insert it holds the new
        /// record's ID, so the caller can read it once the dialog returns OK.
        /// </summary>
        public int RecordID { get; set; }

        /// <summary>
        /// Holds the record read in Setup_UI, and SaveData reuses it. In Edit mode its RegisterID
        /// from DB_Read selects the row to update.
        /// </summary>
        Cls_CR_HistoricalEvent cls = new Cls_CR_HistoricalEvent();
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor only stores the mode and the ID. All database work waits for Load.
        /// </summary>
        public frmM_CR_HistoricalEventsAddEdit(byte bytAddEditMode, int intRecordID = -1)
        {
            InitializeComponent();

            this.AddEditMode = bytAddEditMode;
            this.RecordID = intRecordID;
        }
        #endregion

        #region Form Events
        private void frmM_CR_HistoricalEventsAddEdit_Load(object sender, EventArgs e)
        {
            // The flag must be reset after Setup_UI, or ChangesMade would never mark the form as
            // changed.
            this.SuspendDataResourceFlag = true;
            Setup_UI();
            this.SuspendDataResourceFlag = false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Every input feeds ChangesMade. The three count boxes also feed OnContentChanged, which
        /// keeps them digit-only. Setup_UI calls this once; a second call would subscribe each
        /// handler twice.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            cboEvent.SelectedIndexChanged += new EventHandler(ChangesMade);
            cboEvent.TextChanged += new EventHandler(ChangesMade);
            dteEventDate.DateBox_TextChanged += new EventHandler(ChangesMade);
            cboCategory.ComboBox_TextChanged += new EventHandler(ChangesMade);
            cboCategory.ComboBox_SelectedIndexChanged += new EventHandler(ChangesMade);
            txtLocation.TextChanged += new EventHandler(ChangesMade);
            txtNonVisitors.TextChanged += new EventHandler(ChangesMade);
            txtVisitors.TextChanged += new EventHandler(ChangesMade);
            txtTotal.TextChanged += new EventHandler(ChangesMade);
            txtOfficiant.TextChanged += new EventHandler(ChangesMade);
            txtComments.TextChanged += new EventHandler(ChangesMade);

            txtNonVisitors.TextChanged += new EventHandler(OnContentChanged);
            txtVisitors.TextChanged += new EventHandler(OnContentChanged);
            txtTotal.TextChanged += new EventHandler(OnContentChanged);
        }

        void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Wire up events handlers
                WireUpEventsHandlers();

                //Make sure that the textboxes are the right size
                cboCategory.ComboBoxControl.MaxLength = 40;

                // Populate the combo boxes with their lists
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();  //Open the connection
                    // The lists must be filled before the fields. Setting cboEvent.Text below
                    // raises cboEvent_TextChanged, which selects the matching list item.
                    LoadCombosAndTextAutoComplete(cnn);

                    // Any mode other than Add loads RecordID. Only Edit gets the "Edit" caption,
                    // so Copy keeps the "Add" caption.
                    if (this.AddEditMode == (byte)SS_UI.AddEditMode.Add)
                    {
                        // Set the form caption
                        this.Text = "Add historical event record";
                    }
                    else
                    {
                        // Set the form caption
                        this.Text = (this.AddEditMode == (byte)SS_UI.AddEditMode.Edit) ? "Edit historical event record" : "Add historical event record";

                        // Retrieve the record to edit
                        cls.DB_Read(cnn, this.RecordID, null);

                        // Populate the text boxes
                        cboEvent.Text = cls.EventName;
                        dteEventDate.DateBoxText = cls.EventDate.ToShortDate4DigitYearOrEmpty();
                        cboCategory.ComboBoxText = cls.EventType;
                        // The counts are written as numbers, and OnContentChanged normalises these
                        // boxes as they are filled.
                        txtNonVisitors.Text = cls.NonVisitorCount.ToString();
                        txtVisitors.Text = cls.VisitorCount.ToString();
                        txtTotal.Text = cls.TotalCount.ToString();
                        txtLocation.Text = cls.Location;
                        txtOfficiant.Text = cls.Officiant;
                        txtComments.Text = cls.EventNotes;

                        if (this.AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                        {
                            // ChangesMade is suppressed during load, so without this icon the
                            // copied data would look unchanged and closing would not prompt.
                            btnSave.ImageIndex = (int)emImageIndicies.Save;  // Sets the Save icon in the save button
                            // The switch to Add comes after the fields are filled. The cboEvent
                            // selection raised above therefore ran while the mode was still Copy,
                            // and it did not overwrite the copied counts with event-summary
                            // totals.
                            this.AddEditMode = (byte)SS_UI.AddEditMode.Add;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is reported and the form stays open with whatever was
                // already filled.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                           System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Runs on success and on failure alike, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        private void LoadCombosAndTextAutoComplete(OleDbConnection cnn)
        {
            // One command serves both queries. Each reader is closed by its using block before the
            // command text changes.
            OleDbCommand cmd = new OleDbCommand("", cnn);

            // Each item pairs EventSummaryID with a label made of the event name, five spaces and
            // the date in parentheses (Access & concatenation). Items are sorted by name, then
            // newest date first.
            cmd.CommandText = "SELECT EventSummaryID, (e.EventName & \"     (\" & Date & \")\") AS [Name] " +
                                "FROM " + SS_DB.T_AttEventSummaryByDate + " AS es INNER JOIN " + SS_DB.T_AttendanceEvent + " AS e " +
                                    "ON e.EventID = es.EventID " +
                                "ORDER BY e.EventName, es.Date DESC";
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    //Add items to combo list
                    cboEvent.Items.Add(new KeyValuePair<int, string>(rdr.ConvertToInt32("EventSummaryID"), rdr["Name"].ToString()));
                }
            }
            // Set the events data to be used
            cboEvent.ValueMember = "Key";
            // Set after the items are added. The displayed text is each pair's Value, and
            // cboEvent_TextChanged compares against that same label.
            cboEvent.DisplayMember = "Value";

            // Wire up the autofill functionality
            cboEvent.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            // Typed text completes to a full label. An exact label then triggers selection through
            // cboEvent_TextChanged.
            cboEvent.AutoCompleteSource = AutoCompleteSource.ListItems;


            // Load the location list

            // Create autocomplete strings
            List<string> AC_Locations = new List<string>();

            // Load places list from database
            cmd.CommandText = "SELECT DISTINCT Location " +
                              "FROM " + SS_DB.T_CR_HistoricalEvent;
            // Distinct locations from earlier historical events. A DBNull location becomes an
            // empty string through ToString.
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                    AC_Locations.Add(rdr[0].ToString());
            }

            // Add array into a specific structure that the text box can accept.
            AutoCompleteStringCollection mylocation = new AutoCompleteStringCollection();
            mylocation.AddRange(AC_Locations.ToArray());

            // Set auto-complete 
            txtLocation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtLocation.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // The suggestion list is a snapshot taken at load time. Locations saved later appear
            // only when the form is opened again.
            txtLocation.AutoCompleteCustomSource = mylocation;

            // Populate the shared comboboxes
            cboCategory.ComboID = SS_Combo.M_CR_HistoricalEventCategory;
            cboCategory.PopulateComboOptions(in cnn, true, null, 0);
        }

        /// <summary>
        /// Only in Add mode does choosing an event summary copy its non-visitor, visitor and total
        /// counts and its date into the form, overwriting anything typed. It opens its own
        /// connection because the Load connection has already been closed.
        /// </summary>
        private void cboEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when no list item is selected.
                if (cboEvent.SelectedIndex > -1 && AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // This local cls shadows the field, so the record being edited is
                        // untouched.
                        Cls_EventSummary cls = new Cls_EventSummary();
                        // The cast holds because LoadCombosAndTextAutoComplete adds only
                        // KeyValuePair<int, string> items.
                        cls.DB_Read(cnn, ((KeyValuePair<int, string>)cboEvent.SelectedItem).Key, null);
                        txtNonVisitors.Text = cls.TotalNonV.ToString();
                        txtVisitors.Text = cls.TotalV.ToString();
                        txtTotal.Text = cls.Total.ToString();
                        dteEventDate.DateBoxText = cls.Date.ToShortDate4DigitYearOrEmpty();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Looks for a list item whose label exactly matches the typed text, using a case-sensitive
        /// ordinal comparison, and selects it. Selecting raises cboEvent_SelectedIndexChanged, so
        /// typing a full label behaves like picking it.
        /// </summary>
        private void cboEvent_TextChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<int, string> kvp in cboEvent.Items)
            {
                if (kvp.Value == cboEvent.Text)
                {
                    cboEvent.SelectedItem = kvp;
                    // If two labels were identical, the first match in list order would win.
                    return;
                }
            }
        }

        /// <summary>
        /// Returns newline-separated messages, or an empty string when all counts pass. 32,767 is
        /// the largest Int16. Example: on save, txtVisitors "40000" appends the visitor message,
        /// turns lblVisitors red, sets its tooltip and switches btnSave to the Invalid icon. Only
        /// OnSaveClick adds messages.
        /// </summary>
        string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                //Check for warnings
                if (OnSaveClick && txtNonVisitors.TextLength > 0 && Int32.Parse(txtNonVisitors.Text) > 32767)
                {
                    sb.Append("The non-visitor total cannot be over 32,767." + Environment.NewLine);
                    lblNonVisitors.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    toolTip1.SetToolTip(lblNonVisitors, "The non-visitor total cannot be over 32,767.");
                }
                else if (txtNonVisitors.TextLength == 0 || Int32.Parse(txtNonVisitors.Text) < 32768)
                {
                    lblNonVisitors.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblNonVisitors, "");
                }

                if (OnSaveClick && txtVisitors.TextLength > 0 && Int32.Parse(txtVisitors.Text) > 32767)
                {
                    sb.Append("The visitor total cannot be over 32,767." + Environment.NewLine);
                    lblVisitors.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    toolTip1.SetToolTip(lblVisitors, "The visitor total cannot be over 32,767.");
                }
                else if (txtVisitors.TextLength == 0 || Int32.Parse(txtVisitors.Text) < 32768)
                {
                    lblVisitors.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblVisitors, "");
                }

                if (OnSaveClick && txtTotal.TextLength > 0 && Int32.Parse(txtTotal.Text) > 32767)
                {
                    sb.Append("The total cannot be over 32,767." + Environment.NewLine);
                    lblTotal.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    toolTip1.SetToolTip(lblTotal, "The total cannot be over 32,767.");
                }
                else if (txtTotal.TextLength == 0 || Int32.Parse(txtTotal.Text) < 32768)
                {
                    lblTotal.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblTotal, "");
                }

                //Update the display icon
                if (lblNonVisitors.ForeColor == SS_UI.MISSING_INFO_COLOR ||
                    lblVisitors.ForeColor == SS_UI.MISSING_INFO_COLOR ||
                    lblTotal.ForeColor == SS_UI.MISSING_INFO_COLOR)
                {
                    // The Invalid icon (index 1) is also above -1, so FormClosing treats a failed
                    // validation as unsaved changes.
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else if (btnSave.ImageIndex > -1)
                {
                    // Restores the Save icon only when some icon is already showing. An untouched
                    // form (-1) stays without an icon.
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                           System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                // This message is not empty, so btnSave_Click treats it as a failure and shows it
                // rather than saving.
                return "Error Caught";
            }
        }
        /// <summary>
        /// Validates with OnSaveClick true only when the sender is a Button. For any other sender,
        /// labels can be cleared but no messages are added.
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    bool OnSaveClick = sender is Button;
                    ValidateData(cnn, OnSaveClick);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                           System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Copies every control into cls and then either inserts or updates. The blank-record test
        /// below compares the trimmed text fields against null.
        /// </summary>
        bool SaveData(OleDbConnection cnn)
        {
            try
            {
                // Assign the form values to the class elements
                cls.EventName = cboEvent.Text.TrimSpacesOrNull();
                cls.EventDate = dteEventDate.DateBoxText.ToNullableDateTime();
                cls.EventType = cboCategory.ComboBoxText.TrimSpacesOrNull();
                cls.Location = txtLocation.Text.TrimSpacesOrNull();
                cls.Officiant = txtOfficiant.Text.TrimSpacesOrNull();
                cls.EventNotes = txtComments.Text.TrimSpacesOrNull();
                // An empty count box saves as 0. Int32.Parse depends on OnContentChanged having
                // left only digits in the box.
                cls.VisitorCount = (txtVisitors.Text.Length > 0 ? Int32.Parse(txtVisitors.Text) : (int)0);
                cls.NonVisitorCount = (txtNonVisitors.Text.Length > 0 ? Int32.Parse(txtNonVisitors.Text) : (int)0);
                cls.TotalCount = (txtTotal.Text.Length > 0 ? Int32.Parse(txtTotal.Text) : (int)0);

                // Add covers Copy as well. An insert happens only if at least one text field is
                // non-null or a count is non-zero. An all-blank form returns true without
                // inserting, and RecordID keeps its earlier value.
                if (this.AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    // Only save if some fields have a value
                    if (cls.EventDate != null || cls.EventName != null || cls.EventType != null || cls.Location != null ||
                        cls.Officiant != null || cls.VisitorCount != 0 || cls.NonVisitorCount != 0 || cls.TotalCount != 0 || cls.EventNotes != null)
                    {
                        // Insert the new record and keep its ID
                        RecordID = cls.DB_Insert(cnn, true, null);
                    }
                }
                else
                {
                    // Save the record
                    cls.DB_Update(cnn, cls.RegisterID, null);
                }

                // True means the record was saved or there was nothing to save. False comes only
                // from an exception and keeps the dialog open.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Marks the form dirty by showing the Save icon on the first change outside load. It never
        /// replaces an Invalid icon that is already set.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            // Turn on the savestatus icon if not already on
            if (btnSave.ImageIndex < 0 && !this.SuspendDataResourceFlag)
                btnSave.ImageIndex = (int)emImageIndicies.Save;
        }

        /// <summary>
        /// Runs validation in save mode and saves only when there are no messages. Setting
        /// DialogResult to OK closes the modal dialog and lets FormClosing skip the discard prompt.
        /// When there are messages, they appear in frmU_DataEntryError and the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    //Validate data
                    string strMessage = ValidateData(cnn, true);

                    if (strMessage.Length == 0)
                    {
                        // If SaveData fails, DialogResult is left unchanged and the form stays
                        // open for another try.
                        if (SaveData(cnn))
                            DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        using (frmU_DataEntryError frmDataEntryError = new frmU_DataEntryError(strMessage))
                        {
                            frmDataEntryError.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Any close other than a successful save asks first when the icon shows changes. Declining
        /// to discard sets e.Cancel, which keeps the form open. A form without changes simply
        /// closes with Cancel.
        /// </summary>
        private void frmM_CR_MinisterClergyAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                if (btnSave.ImageIndex > -1)
                {
                    if (SS_Messaging.DoYouWantToDiscardChanges())
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                } 
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void frmM_CR_HistoricalEventsAddEdit_Shown(object sender, EventArgs e)
        {
            // Clears the text selection in the event combo after the form first appears, so the
            // loaded or empty text is not shown highlighted.
            cboEvent.SelectionLength = 0;
        }

        /// <summary>
        /// Keeps the count boxes digit-only, without leading zeros, with the caret at the end.
        /// Example: "007" parses to 7, is trimmed to "7", and the caret moves to the end. "00"
        /// becomes "0", so typing 0 again cannot build "00". Non-numeric text such as "1a" is
        /// cleared entirely.
        /// </summary>
        protected void OnContentChanged(object sender, EventArgs e)
        {
            try
            {
                // The count boxes are the only senders wired here. A sender that is not a TextBox
                // would throw, and the error would go to the catch.
                TextBox txt = (TextBox)sender;

                // Check that the text is numeric
                if (txt.Text.IsNumeric())
                {
                    // Make sure that the value is not empty
                    if (txt.Text != string.Empty)
                    {
                        // Make sure that the first digit is not (0)
                        if (Int32.Parse(txt.Text) == 0)
                        {
                            // If this is zero, reassign it, so that the next press of 0 doesn't create 00.
                            txt.Text = "0";
                            txt.Select(txt.Text.Length, 0);
                        }
                        else
                        {
                            // If the value is greater than 0, just strip the 0 away.
                            txt.Text = txt.Text.TrimStart('0');
                            txt.Select(txt.Text.Length, 0);
                        }
                    }
                }
                else
                {
                    // Strip the non-numerical text away
                    txt.Text = "";
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        #endregion

        /// <summary>
        /// Opens the help topic for this dialog through SS_Help.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            //Open the appropriate help file
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_CRHistoricalEvents_AddEdit, false);
        }
    }
}
