/*
 * Drives a modal dialog that adds, edits or copies one record in the second user-defined church
 * register table. On load, the Setup_UI method wires change and validation handlers, fills the
 * name list and the autocomplete lists, and in edit or copy mode reads the stored record into the
 * controls. The Save button's image doubles as the form's dirty state: no image means nothing
 * changed, the Save image means pending edits, and the Invalid image means a date rule failed at
 * save. Saving validates the dates first, then writes the controls back through the shared cls
 * object, inserting or updating depending on AddEditMode. Closing without a successful save asks
 * before discarding whenever the button shows any image.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmM_CR_UserDefined2 : Form
    {
        #region Properties

        /// <summary>
        /// Values match the key order in imageList1, so casting one to int gives the ImageIndex for
        /// btnSave.
        /// </summary>
        public enum emImageIndicies {
            Save = 0, Invalid, Pushpin
        }
        
        /// <summary>
        /// 0 = add, 1 = edit, 2 = add prefilled from an existing record
        /// </summary>
        public byte AddEditMode { get; set; }

        /// <summary>
        /// Flag to suspend any events changing the Save button's image
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        /// <summary>
        /// When AddEditModes is set to edit, this will hold the record ID of the selected entry in the church register
        /// </summary>
        public int RecordID { get; set; }

        #endregion

        /// <summary>
        /// Holds the record read in Setup_UI and is reused by SaveData, so an update writes back
        /// through the same loaded object.
        /// </summary>
        Cls_CR_ChurchDef2 cls = new Cls_CR_ChurchDef2();

        /// <summary>
        /// intRecordID defaults to -1 for add mode, where no record is read.
        /// </summary>
        public frmM_CR_UserDefined2(byte bytAddEditMode, int intRecordID = -1)
        {
            InitializeComponent();

            AddEditMode = bytAddEditMode;

            this.RecordID = intRecordID;
        }

        private void frmM_CR_UserDefined2_Load(object sender, EventArgs e)
        {
            // Keeps ChangesMade from marking the form dirty while Setup_UI fills the controls; the
            // flag is cleared once loading finishes.
            this.SuspendDataResourceFlag = true;

            Setup_UI();

            this.SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Wires up all data resource's changed events
        /// </summary>
        public void WireUpEventsHandlers()
        {
            // cboPeople's SelectedIndexChanged and TextChanged already have designer handlers;
            // these extra handlers only flag changes.
            cboPeople.SelectedIndexChanged += ChangesMade;
            cboPeople.TextChanged += ChangesMade;
            txtRegisterNumber.TextChanged += ChangesMade;
            dteBirthDate.DateBox_TextChanged += ChangesMade;
            dteBaptismDate.DateBox_TextChanged += ChangesMade;
            chkMemberOfChurch.CheckedChanged += ChangesMade;
            dteDateOfEvent.DateBox_TextChanged += ChangesMade;
            txtOfficiant.TextChanged += ChangesMade;
            txtLocation.TextChanged += ChangesMade;
            txtComments.TextChanged += ChangesMade;
            
            // Only the three date boxes trigger live validation, because the date rules are the
            // only checks ValidateData makes.
            dteBaptismDate.DateBox_TextChanged += ValidateDataEvent;
            dteBirthDate.DateBox_TextChanged += ValidateDataEvent;
            dteDateOfEvent.DateBox_TextChanged += ValidateDataEvent;
        }

        private void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                WireUpEventsHandlers();

                // Sets the limit to 100 at runtime; the designer sets it to 250.
                txtOfficiant.MaxLength = 100;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    LoadCombosAndTextAutoComplete(cnn);

                    // Copy mode takes the else branch too, so it loads the stored values but keeps
                    // an "Add" title.
                    if (this.AddEditMode == (byte)SS_UI.AddEditMode.Add)
                    {
                        this.Text = "Add " + Cls_Project.UDF_ChurchDefined2 + " record";
                    }
                    else
                    {
                        this.Text = this.AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit " + Cls_Project.UDF_ChurchDefined2 + " record" : "Add " + Cls_Project.UDF_ChurchDefined2 + " record";

                        cls.DB_Read(cnn, this.RecordID);

                        // Setting the text fires cboEvent_TextChanged, which can select a list
                        // item and raise SelectedIndexChanged; AddEditMode is not Add yet, so the
                        // person lookup does not overwrite the values loaded below.
                        cboPeople.Text = cls.PersonName;
                        txtRegisterNumber.Text = cls.PersonRegisterNumber;
                        dteBirthDate.DateBoxText = cls.PersonBirthDate.ToShortDate4DigitYearOrEmpty();
                        dteBaptismDate.DateBoxText = cls.PersonBaptismDate.ToShortDate4DigitYearOrEmpty();
                        chkMemberOfChurch.Checked = cls.PersonIsMember;
                        dteDateOfEvent.DateBoxText = cls.EventDate.ToShortDate4DigitYearOrEmpty();
                        txtOfficiant.Text = cls.Officiant;
                        txtLocation.Text = cls.Location;
                        txtComments.Text = cls.EventNotes;

                        // The switch to Add comes only after every field is filled, for the reason
                        // above. The Save image is set so the copied data counts as unsaved and a
                        // later save inserts a new row.
                        if (this.AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                        {
                            btnSave.ImageIndex = (int)emImageIndicies.Save;
                            AddEditMode = (byte)SS_UI.AddEditMode.Add;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and the form stays open with whatever was loaded.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs even after an error, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs three queries over the one open connection and reuses a single command object by
        /// changing its text each time.
        /// </summary>
        private void LoadCombosAndTextAutoComplete(OleDbConnection cnn)
        {
            //Load combos and get people details
            OleDbCommand cmd = new OleDbCommand(string.Empty, cnn);
            
            //People combo
            cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC";

            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    // Each item is a key/value pair of person ID and name;
                    // cboEvent_SelectedIndexChanged casts SelectedItem back to this type to get
                    // the ID.
                    cboPeople.Items.Add(new KeyValuePair<int, string>(rdr.ConvertToInt32("PersonID"), rdr["PersonName"].ToString()));
                }
            }

            // Key and Value are the pair's property names, so the list shows names while the key
            // stays the ID.
            cboPeople.ValueMember = "Key";
            cboPeople.DisplayMember = "Value";
            cboPeople.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboPeople.AutoCompleteSource = AutoCompleteSource.ListItems;

            
            //Locations
            List<string> Locations = new List<string>();
            // DISTINCT keeps repeated locations from showing twice in the suggestions.
            cmd.CommandText = "SELECT DISTINCT Location FROM " + SS_DB.T_CR_ChurchDef2;

            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    Locations.Add(rdr[0].ToString());
                }
            }

            AutoCompleteStringCollection locationCollection = new AutoCompleteStringCollection();
            locationCollection.AddRange(Locations.ToArray());

            txtLocation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtLocation.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtLocation.AutoCompleteCustomSource = locationCollection;


            //Officiant - business rules say they cannot change previous entries so join all records for any constancy in name of people that have performed ceremonies
            cmd.CommandText = "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_Baptism + @" WHERE Officiant <> '' UNION " +
                                                          "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_ChurchDef1 + @" WHERE Officiant <> '' UNION " +
                                                          "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_ChurchDef2 + @" WHERE Officiant <> '' UNION " +
                                                          "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_ChurchDef3 + @" WHERE Officiant <> '' UNION " +
                                                          "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_Funeral + @" WHERE Officiant <> '' UNION " +
                                                          "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_Wedding + " WHERE Officiant <> ''";

            // The location list has been copied into its collection already, so it is cleared and
            // reused to collect officiant names.
            Locations.Clear();

            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    Locations.Add(rdr[0].ToString());
                }
            }

            // UNION drops duplicate names across the six register tables, and the WHERE clauses
            // drop empty strings.
            AutoCompleteStringCollection officiantCollection = new AutoCompleteStringCollection();
            officiantCollection.AddRange(Locations.ToArray());

            txtOfficiant.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtOfficiant.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtOfficiant.AutoCompleteCustomSource = officiantCollection;
        }

        /// <summary>
        /// Only in Add mode and only with a real selection: an index of -1 means the typed text
        /// matches no list item.
        /// </summary>
        private void cboEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboPeople.SelectedIndex > -1 && this.AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    //Fill the fields with the person's data
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        Cls_Person person = new Cls_Person();

                        // Reads the person by the ID held in the selected pair and fills only the
                        // person fields; event date, officiant, location and comments are left as
                        // they are.
                        person.DB_Read(cnn, ((KeyValuePair<int, string>)cboPeople.SelectedItem).Key);

                        txtRegisterNumber.Text = person.RegisterNumber;
                        dteBirthDate.DateBoxText = person.BirthDate.ToShortDate4DigitYearOrEmpty();
                        dteBaptismDate.DateBoxText = person.BaptismDate.ToShortDate4DigitYearOrEmpty();
                        chkMemberOfChurch.Checked = person.IsMember;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Turns typed or assigned text into a list selection when it matches a name exactly, so
        /// the person prefill also works when a full name is typed.
        /// </summary>
        private void cboEvent_TextChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<int, string> item in cboPeople.Items)
            {
                // The comparison is exact and case-sensitive; with duplicate names the first item,
                // in name order, wins. If nothing matches, the selection is left alone and the
                // typed text is what gets saved.
                if (item.Value == cboPeople.Text)
                {
                    cboPeople.SelectedItem = item;
                    return;
                }
            }
        }

        /// <param name="OnSaveClick">When true the prompting of the user will occur</param>
        private string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {
                StringBuilder sbError = new StringBuilder();
                StringBuilder sbMessage = new StringBuilder();

                // Example: event 01/05/2000 and birth 03/10/2001 gives event < birth, which is a
                // violation. Each check is skipped unless both boxes hold parseable dates, so
                // empty dates never fail.
                if (dteDateOfEvent.DateBoxText.IsDate() && dteBirthDate.DateBoxText.IsDate() && DateTime.Parse(dteDateOfEvent.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText))
                {
                    // Only a save click adds to sbError, the string that blocks saving, and
                    // colours the label; live checks only gather sbMessage.
                    if (OnSaveClick)
                    {
                        sbMessage.Append("The birth date cannot not be later than the event date!" + Environment.NewLine);
                        sbError.Append("The birth date cannot not be later than the begin date!" + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }   
                    else
                    {
                        sbMessage.Append("The birth date cannot not be later than the event date!" + Environment.NewLine);
                    }                    
                }

                if (dteBirthDate.DateBoxText.IsDate() && dteBaptismDate.DateBoxText.IsDate() && DateTime.Parse(dteBaptismDate.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText))
                {
                    if (OnSaveClick)
                    {
                        sbMessage.Append("The birth date cannot not be later than the baptism date!" + Environment.NewLine);
                        sbError.Append("The birth date cannot not be later than the baptism date!" + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    } 
                    else
                    {
                        sbMessage.Append("The birth date cannot not be later than the baptism date!" + Environment.NewLine);
                    }
                }

                // When no rule fails, the label colour and tooltip are reset. On a live check with
                // failures, the colour left by the last save attempt stays unchanged.
                if (sbMessage.Length == 0)
                {
                    lblBirthDate.ForeColor = Color.Black;
                    this.toolTip1.SetToolTip(lblBirthDate, "");
                }
                else if (OnSaveClick)
                {
                    lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    this.toolTip1.SetToolTip(lblBirthDate, sbMessage.ToString());
                }

                // The label colour decides the button image. With no failure, the image goes back
                // to Save only if one was showing, so a form with no changes stays without an
                // image.
                if (lblBirthDate.ForeColor == SS_UI.MISSING_INFO_COLOR)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid; //highlight save button
                }
                else if (btnSave.ImageIndex > -1)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // An empty string means the dates pass; btnSave_Click relies on this.
                return sbError.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // Returning a non-empty text makes btnSave_Click treat an exception as a failed
                // check, so no save happens.
                return "Error Caught";
            }
        }

        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The flag is true only when the sender is a Button; the date box events wired
                    // to this handler get the live, non-blocking checks.
                    ValidateData(cnn, (sender is Button));
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                // Blank or space-only text is stored as null, as the helper names suggest; the
                // all-blank test below depends on those nulls.
                cls.PersonName = cboPeople.Text.TrimSpacesOrNull();
                cls.PersonRegisterNumber = txtRegisterNumber.Text.TrimSpacesOrNull();
                cls.PersonBirthDate = dteBirthDate.DateBoxText.ToNullableDateTime();
                cls.PersonBaptismDate = dteBaptismDate.DateBoxText.ToNullableDateTime();
                cls.PersonIsMember = chkMemberOfChurch.Checked;
                cls.EventDate = dteDateOfEvent.DateBoxText.ToNullableDateTime();
                cls.Officiant = txtOfficiant.Text.TrimSpacesOrNull();
                cls.Location = txtLocation.Text.TrimSpacesOrNull();
                cls.EventNotes = txtComments.Text.TrimSpacesOrNull();

                // The check follows the current mode, so a copied record, switched to Add in
                // Setup_UI, is inserted and not updated.
                if (this.AddEditMode == (int)SS_UI.AddEditMode.Add)
                {
                    //Don't save all blanks
                    if (cls.PersonName != null || cls.PersonRegisterNumber != null || cls.PersonBirthDate != null || cls.PersonBaptismDate != null || cls.PersonIsMember == true || cls.EventDate != null || cls.Officiant != null || cls.Location != null || cls.EventNotes != null)
                    {
                        // Nothing is inserted when every field is blank and the member box is
                        // unchecked, yet the method still returns true, so the dialog closes with
                        // OK.
                        RecordID = cls.DB_Insert(cnn, true);
                    }
                }
                else
                {
                    // The key passed is the cls object's own RegisterID, not the RecordID
                    // property.
                    cls.DB_Update(cnn, cls.RegisterID);
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                // False keeps btnSave_Click from setting DialogResult, so the form stays open
                // after a failed write.
                return false;
            }
        }

        /// <summary>
        /// Marks the form dirty by giving the Save button its Save image, which FormClosing later
        /// checks.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            // Acts only when no image is shown (index -1), so an Invalid image already showing is
            // never replaced, and nothing happens while loading is suppressed.
            if (btnSave.ImageIndex < (int)emImageIndicies.Save && !SuspendDataResourceFlag)
            {
                btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Validation and saving share one open connection.
                    string sError = ValidateData(cnn, true);

                    if (sError.Length == 0)
                    {
                        if (SaveData(cnn))
                        {
                            // Setting DialogResult on a modal form closes it, and FormClosing sees
                            // OK and skips the discard prompt.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // Shows the collected error text, for example the birth/baptism message,
                        // and leaves the form open for correction.
                        using (frmU_DataEntryError dlg = new frmU_DataEntryError(sError))
                        {
                            dlg.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void frmM_CR_MinisterClergyAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A successful save closes without asking; every other close goes through the checks
            // below.
            if (DialogResult != DialogResult.OK)
            {
                // Any image, Save or Invalid, counts as unsaved changes.
                if (btnSave.ImageIndex > -1)
                {
                    if (SS_Messaging.DoYouWantToDiscardChanges())
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        // Cancelling the close keeps the dialog open with its edits.
                        e.Cancel = true;
                    }
                }
                else
                {
                    // No image means no changes, so the form closes as cancelled without a prompt.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void frmM_CR_UserDefined2_Shown(object sender, EventArgs e)
        {
            // Clears any highlighted text in the name combo once the form is visible, so a loaded
            // name is not shown selected.
            cboPeople.SelectionLength = 0;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens help for the add/edit page of this register.
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_CRChurchDefined2_AddEdit);
        }
    }
}
