/*
 * Hosts a dialog that adds, edits or completes one touchpoint record for either a person or a
 * household, reading and writing it through Cls_Touchpoints and its linked Cls_Note over OleDb
 * connections. The constructor stores the mode values, and Load runs Setup_UI. Setup_UI fills the
 * combos, loads the stored record for non-add modes, adjusts labels and height for planned versus
 * completed touchpoints, and only then wires the change and validation handlers. The save button's
 * image index doubles as the form state: -1 means unchanged, Save means edited and Invalid means a
 * required field is flagged. Saving validates the input, writes the note before the touchpoint so
 * its ID can be linked, raises the static Touchpoint_HasChanged event, and then either closes the
 * form or resets it for another entry.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using ShepherdsStaffCentral.Properties;

namespace ShepherdsStaffCentral
{
    public partial class frmM_TouchpointAddEdit : Form
    {
        /// <summary>
        /// Values line up with the image positions set on imageList1 in InitializeComponent (save,
        /// invalid, pushpin) and are cast to int for btnSave.ImageIndex.
        /// </summary>
        public enum emImageIndicies
        {
            Save,
            Invalid,
            Pushpin
        }

        /// <summary>
        /// Cast to byte and compared with PersonHouseholdMode. Person shows the person panel, and
        /// any other value is treated as household throughout the class.
        /// </summary>
        public enum emPersonHouseholdMode
        {
            Person,
            Household
        }

        /// <summary>
        /// Static, so all instances share the same subscribers. It is raised with a null sender
        /// after each successful SaveData, including each extra record saved in add-multiple mode.
        /// </summary>
        public static event EventHandler Touchpoint_HasChanged;

        /// <summary>
        /// Reset to false in Setup_UI and set true after a save succeeds. It is not read inside
        /// this class, so it is exposed for the code that opens the dialog.
        /// </summary>
        public bool DataChangesMade { get; set; }

        /// <summary>
        /// Touchpoint ID that non-add modes read from the database. It defaults to -1 from the
        /// constructor, and after an insert it is replaced by the ID that DB_Insert returns.
        /// </summary>
        public int RecordID { get; set; }

        /// <summary>
        /// Mode codes as handled here: 0 and 2 insert a new record, and 2 also loads an existing
        /// record first and opens already marked as changed. 8 updates with the title Complete
        /// touchpoint. 9 preselects PersonHouseholdID and then acts as 0. Any other non-zero value
        /// updates.
        /// </summary>
        public byte AddEditMode { get; set; }

        /// <summary>
        /// Set true around Setup_UI so that ChangesMade ignores control changes raised while the
        /// form is being filled.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        public bool IsCompleted { get; set; }

        public byte PersonHouseholdMode { get; set; }

        /// <summary>
        /// Person or household ID, used only in mode 9 to preselect the combo item whose key
        /// matches. The default of -1 selects nothing.
        /// </summary>
        public int PersonHouseholdID { get; set; }

        /// <summary>
        /// A single record object reused across saves; in add-multiple mode the same instance is
        /// refilled and inserted again.
        /// </summary>
        public Cls_Touchpoints clsTouchpoint = new Cls_Touchpoints();

        /// <summary>
        /// Properties are assigned before InitializeComponent, so they are already in place when
        /// the Load handler wired there reads them.
        /// </summary>
        public frmM_TouchpointAddEdit(bool bIsCompleted, byte bytPersonHouseholdMode, byte bytAddEditMode, int intTouchpointRecordID = -1, int intID = -1)
        {
            this.PersonHouseholdID = intID;
            this.IsCompleted = bIsCompleted;
            this.PersonHouseholdMode = bytPersonHouseholdMode;
            this.AddEditMode = bytAddEditMode;
            this.RecordID = intTouchpointRecordID;

            InitializeComponent();
        }
        #region Control Events or related support for control events

        private void frmM_TouchpointAddEdit_Load(object sender, EventArgs e)
        {
            this.SuspendDataResourceFlag = true;
            Setup_UI();
            // Cleared once loading ends, so later user edits mark the form as changed.
            this.SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Hooks every editable field to ChangesMade, and the person, household, date, category,
        /// method and time fields to ValidateDataEvent. It is called once at the end of Setup_UI;
        /// calling it again would attach every handler a second time.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            this.cboPerson.SelectedIndexChanged += this.ChangesMade;
            this.cboPerson.TextChanged += this.ChangesMade;
            this.cboHousehold.SelectedIndexChanged += this.ChangesMade;
            this.cboHousehold.TextChanged += this.ChangesMade;
            this.dteTouchpointDate.DateBox_TextChanged += this.ChangesMade;
            this.txtTime.TextChanged += this.ChangesMade;
            this.cboType.ComboBox_SelectedIndexChanged += this.ChangesMade;
            this.cboType.ComboBox_TextChanged += this.ChangesMade;
            this.cboMethod.SelectedIndexChanged += this.ChangesMade;
            this.cboVisitedBy.ComboBox_SelectedIndexChanged += this.ChangesMade;
            this.cboVisitedBy.ComboBox_TextChanged += this.ChangesMade;
            this.txtSummary.TextChanged += this.ChangesMade;
            this.txtLocation.TextChanged += this.ChangesMade;
            // The mileage control exposes its inner text box, so that box's TextChanged event is
            // hooked directly.
            this.txtMileage.txtTextbox.TextChanged += this.ChangesMade;
            this.txtNotes.TextChanged += this.ChangesMade;

            // Validation handlers are added after the change handlers. On a shared event, Save
            // therefore gets its image first, and validation may then switch it to Invalid.
            this.cboPerson.SelectedIndexChanged += this.ValidateDataEvent;
            this.cboPerson.TextChanged += this.ValidateDataEvent;
            this.cboHousehold.SelectedIndexChanged += this.ValidateDataEvent;
            this.cboHousehold.TextChanged += this.ValidateDataEvent;
            this.dteTouchpointDate.DateBox_TextChanged += this.ValidateDataEvent;
            this.dteTouchpointDate.Leave += this.ValidateDataEvent;
            this.cboType.ComboBox_TextChanged += this.ValidateDataEvent;
            this.cboType.ComboBox_SelectedIndexChanged += this.ValidateDataEvent;
            this.cboMethod.SelectedIndexChanged += this.ValidateDataEvent;
            this.txtTime.TextChanged += this.ValidateDataEvent;
        }

        /// <summary>
        /// Builds the form state in a fixed order. Combos are filled first because record values
        /// are matched against their items; titles and labels come next, then the stored record.
        /// Handlers are wired last so that none of this counts as a user change.
        /// </summary>
        private void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    LoadCombos(cnn);

                    this.DataChangesMade = false;

                    // Mode 2 opens already marked as changed, so Cancel asks before discarding
                    // even when nothing has been edited.
                    if (this.AddEditMode == 2)
                        btnSave.ImageIndex = (int)emImageIndicies.Save;

                    // Mode 9 selects the item whose key equals PersonHouseholdID and is then
                    // lowered to 0, so the rest of setup and SaveData treat it as a plain add.
                    if (this.AddEditMode == 9)
                    {
                        if (this.PersonHouseholdMode == (byte)emPersonHouseholdMode.Person)
                        {
                            foreach (KeyValuePair<int, string> pair in this.cboPerson.Items)
                            {
                                if (pair.Key == this.PersonHouseholdID)
                                {
                                    this.cboPerson.SelectedItem = pair;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            foreach (KeyValuePair<int, string> pair in this.cboHousehold.Items)
                            {
                                if (pair.Key == this.PersonHouseholdID)
                                {
                                    this.cboHousehold.SelectedItem = pair;
                                    break;
                                }
                            }
                        }

                        this.AddEditMode = 0;
                    }

                    // Planned touchpoints never show notes. The form height shrinks by the notes
                    // box height (128 as laid out) to close the gap.
                    if (this.IsCompleted == false) // Planned
                    {
                        lblDate.Text = "* Planned date";
                        lblTime.Text = "Planned time";
                        lblVisitedBy.Text = "To be made by";
                        lblNotes.Visible = false;
                        txtNotes.Visible = false;
                        this.Height -= txtNotes.Height;

                        if (this.AddEditMode == 0 || this.AddEditMode == 2)
                            this.Text = "Add planned touchpoint";
                        else
                            this.Text = "Edit planned touchpoint";    
                    }
                    else // Completed
                    {
                        lblDate.Text = "* Completed date";
                        lblTime.Text = "Completed time";
                        lblVisitedBy.Text = "Made by";

                        // Mode 8 gets its own title; 0 and 2 read as add and every other mode as
                        // edit.
                        if (this.AddEditMode != 8)
                        {
                            if (this.AddEditMode == 0 || this.AddEditMode == 2)
                                this.Text = "Add completed touchpoint";
                            else
                                this.Text = "Edit completed touchpoint";
                        }
                        else
                            this.Text = "Complete touchpoint";
                    }

                    // Everything below runs only for modes that start from a stored record; after
                    // the mode 9 change above, that excludes mode 9.
                    if (this.AddEditMode != 0)
                    {
                        // Notes stay visible for system admins, membership supervisors, or users
                        // who have both touchpoint and touchpoint-note access. For anyone else, on
                        // completed records, the notes box is replaced by the banner.
                        if (SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper ||
                            (SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess && SS_UserInfo.Cls_UserDetail.HasTouchpointsNoteAccess))
                        {
                            if (this.IsCompleted == true)
                            {
                                txtNotes.Visible = true;
                                lblNoAccess.Visible = false;
                            }
                        }
                        else
                        {
                            if (this.IsCompleted == true)
                            {
                                txtNotes.Visible = false;                                    
                                lblNoAccess.Visible = true;
                                // Shrinks by the notes height minus the banner height, e.g. 128 -
                                // 26 = 102 pixels with the laid-out sizes, which leaves room for
                                // the docked banner.
                                this.Height -= (txtNotes.Height - lblNoAccess.Height);
                            }
                        }

                        // Add multiple only applies to a plain add, so the box is hidden whenever
                        // a record is loaded.
                        chkAddMultiple.Visible = false;

                        clsTouchpoint.DB_Read(cnn, this.RecordID);

                        // Selects the combo item whose key matches the stored ID. With no match
                        // the combo stays empty, and save validation then rejects it.
                        if (this.PersonHouseholdMode == (byte)emPersonHouseholdMode.Person)
                        {
                            foreach (KeyValuePair<int, string> pair in this.cboPerson.Items)
                            {
                                if (pair.Key == clsTouchpoint.PersonID)
                                {
                                    this.cboPerson.SelectedItem = pair;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            foreach (KeyValuePair<int, string> pair in this.cboHousehold.Items)
                            {
                                if (pair.Key == clsTouchpoint.HouseID)
                                {
                                    this.cboHousehold.SelectedItem = pair;
                                    break;
                                }
                            }
                        }

                        // Completed records in modes 1 and 2 show the completed date. Planned
                        // records and mode 8 start from the planned date.
                        dteTouchpointDate.DateBoxText = ((this.IsCompleted == true) && (this.AddEditMode == 1 || AddEditMode == 2)
                                                            ? clsTouchpoint.CompletedDateTime.ToShortDate4DigitYearOrEmpty() 
                                                            : clsTouchpoint.PlannedDateTime.ToShortDate4DigitYearOrEmpty());

                        // A TimeOfDay of zero is read as no time entered, so the box stays blank.
                        // Completed records fall back to the planned time when the completed value
                        // has none. SaveData adds one second to a real midnight entry so that it
                        // survives this check.
                        if ((IsCompleted == true) && (this.AddEditMode == 1  || this.AddEditMode == 2))
                        {
                            if (clsTouchpoint.CompletedDateTime.HasValue && clsTouchpoint.CompletedDateTime.Value.TimeOfDay != TimeSpan.Zero)
                            {
                                txtTime.Text = clsTouchpoint.CompletedDateTime.Value.ToShortTimeString();
                            }
                            else if (clsTouchpoint.PlannedDateTime.HasValue)
                            {
                                if (clsTouchpoint.PlannedDateTime.Value.TimeOfDay != TimeSpan.Zero)
                                {
                                    txtTime.Text = clsTouchpoint.PlannedDateTime.Value.ToShortTimeString();
                                }
                            }
                        }
                        else if (clsTouchpoint.PlannedDateTime.HasValue)
                        {
                            if (clsTouchpoint.PlannedDateTime.Value.TimeOfDay != TimeSpan.Zero)
                                txtTime.Text = clsTouchpoint.PlannedDateTime.Value.ToShortTimeString();
                        }

                        cboType.ComboBoxText = clsTouchpoint.TouchpointCategory;
                        // A blank stored method shows the first list entry, (unspecified).
                        cboMethod.Text = (!clsTouchpoint.TouchpointMethod.IsBlankEmptyOrWhiteSpace() ? clsTouchpoint.TouchpointMethod : "(unspecified)");
                        cboVisitedBy.ComboBoxText = clsTouchpoint.TouchpointBy;
                        txtSummary.Text = clsTouchpoint.TouchpointSummary;
                        txtLocation.Text = clsTouchpoint.TouchpointLocation;
                        // A null mileage shows 0.0, so the double.Parse in SaveData has a number
                        // to read.
                        txtMileage.txtTextbox.Text = (clsTouchpoint.Mileage.ToStringOrEmptyStringIfNull().Length > 0 ? clsTouchpoint.Mileage.ToString() : "0.0");

                        Cls_Note m_clsNote = new Cls_Note();
                        
                        m_clsNote.DB_Read(cnn, clsTouchpoint.NoteID);

                        string strErrorHolder = string.Empty;

                        // Notes that start with the encrypted-text indicator are decrypted after
                        // skipping their first six characters; all other notes are shown as
                        // stored. Any error text from decryption lands in strErrorHolder and is
                        // not used further here.
                        if (m_clsNote.Note != null && m_clsNote.Note.StartsWith(SS_Security.gEncryptedtextIndicator))
                        {
                            txtNotes.Text = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, (m_clsNote.Note.Substring(6, m_clsNote.Note.Length - 6)), ref strErrorHolder);
                        }
                        else
                        {
                            txtNotes.Text = m_clsNote.Note;
                        }
                    }
                }
                // Runs last so that values loaded above fire neither ChangesMade nor validation.
                // If setup throws, control jumps to the catch and this call is skipped.
                WireUpEventsHandlers();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns one line per problem, or an empty string when the input is valid. With
        /// OnSaveClick false no message is added, and a label only turns back to black once its
        /// field is valid. Typing therefore clears highlights but never raises new ones.
        /// </summary>
        private string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {               
                StringBuilder strMsgs = new StringBuilder();

                if (this.PersonHouseholdMode == (byte)emPersonHouseholdMode.Person)
                {
                    // On save, a person counts as missing when the text is blank or does not match
                    // a list item (SelectedIndex < 0). cboPerson_Leave normally turns partial text
                    // into a selection before this check.
                    if (OnSaveClick == true && ((cboPerson.Text.IsBlankEmptyOrWhiteSpace()) || (cboPerson.SelectedIndex < 0)))
                    {
                        toolTip1.SetToolTip(lblPerson, "There is no person selected.");
                        strMsgs.Append("There is no person selected." + Environment.NewLine);
                        lblPerson.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else if (!cboPerson.Text.IsBlankEmptyOrWhiteSpace())
                    {
                        lblPerson.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblPerson, "");
                    }
                }
                else
                {
                    if (OnSaveClick == true && ((cboHousehold.Text.IsBlankEmptyOrWhiteSpace()) || (cboHousehold.SelectedIndex < 0)))
                    {
                        toolTip1.SetToolTip(lblHousehold, "There is no household selected!");
                        strMsgs.Append("There is no household selected!" + Environment.NewLine);
                        lblHousehold.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else if (!cboHousehold.Text.IsBlankEmptyOrWhiteSpace())
                    {
                        lblHousehold.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblHousehold, "");
                    }
                }

                // A blank date is checked before the format check, so only one date message
                // appears. The wording follows IsCompleted.
                if (OnSaveClick == true && dteTouchpointDate.DateBoxText.IsBlankEmptyOrWhiteSpace())
                {
                    if (this.IsCompleted == true)
                    {
                        toolTip1.SetToolTip(lblDate, "There is no completed date entered!");
                        strMsgs.Append("There is no completed date entered!" + Environment.NewLine);
                    }
                    else
                    {
                        toolTip1.SetToolTip(lblDate, "There is no planned date entered!");
                        strMsgs.Append("There is no planned date entered!" + Environment.NewLine);
                    }

                    lblDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                }
                else if (OnSaveClick == true && !dteTouchpointDate.DateBoxText.IsDate())
                {
                    if (this.IsCompleted == true)
                    {
                        toolTip1.SetToolTip(lblDate, "The completed date is not valid!");
                        strMsgs.Append("The completed date is not valid!" + Environment.NewLine);
                    }
                    else
                    {
                        toolTip1.SetToolTip(lblDate, "The planned date is not valid!");
                        strMsgs.Append("The planned date is not valid!" + Environment.NewLine);
                    }
                    lblDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                }
                else if (!dteTouchpointDate.Text.IsBlankEmptyOrWhiteSpace() && dteTouchpointDate.DateBoxText.IsDate())
                {
                    lblDate.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblDate, "");
                }

                if (OnSaveClick && cboType.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                {
                    toolTip1.SetToolTip(lblType, "There is no category selected!");
                    strMsgs.Append("There is no category selected!" + Environment.NewLine);
                    lblType.ForeColor = SS_UI.MISSING_INFO_COLOR;
                }
                else if (!cboType.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                {
                    lblType.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblType, "");
                }

                // Time is optional: only a non-empty value that fails IsTime is an error.
                if (OnSaveClick == true && txtTime.TextLength > 0 && !txtTime.Text.IsTime())
                {
                    toolTip1.SetToolTip(lblTime, "The time entered is not valid!");
                    strMsgs.Append("The time entered is not valid!" + Environment.NewLine);
                    lblTime.ForeColor = SS_UI.MISSING_INFO_COLOR;
                }
                else if (txtTime.TextLength == 0 || txtTime.Text.IsTime())
                {
                    lblTime.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblTime, "");
                }

                // Any label still in MISSING_INFO_COLOR marks Save as invalid, including one
                // flagged by an earlier save click. Otherwise Save is restored only if an image is
                // already set, so validation never marks a clean form (-1) as changed.
                if (lblHousehold.ForeColor == SS_UI.MISSING_INFO_COLOR || lblPerson.ForeColor == SS_UI.MISSING_INFO_COLOR || lblDate.ForeColor == SS_UI.MISSING_INFO_COLOR || lblType.ForeColor == SS_UI.MISSING_INFO_COLOR || lblTime.ForeColor == SS_UI.MISSING_INFO_COLOR)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else
                {
                    if (btnSave.ImageIndex > -1)
                        btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                return strMsgs.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                // This non-empty return stops btnSave_Click from saving.
                return "Error Caught";
            }
        }

        /// <summary>
        /// OnSaveClick is true only when the sender is a Button. For the controls wired in
        /// WireUpEventsHandlers, this runs the check that only clears highlights. A connection is
        /// opened here because ValidateData takes one.
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    ValidateData(cnn, (sender is Button));
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Copies the controls into clsTouchpoint and writes it, note first. It relies on
        /// ValidateData having passed: the SelectedItem cast, DateTime.Parse and double.Parse throw
        /// on bad input, which ends in the catch and returns false.
        /// </summary>
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                KeyValuePair<int, string> pair = new KeyValuePair<int, string>();

                if (this.PersonHouseholdMode == (byte)emPersonHouseholdMode.Person)
                {        
                    pair = (KeyValuePair<int, string>)cboPerson.SelectedItem;
                    clsTouchpoint.PersonID = pair.Key;
                }
                else
                {
                    pair = (KeyValuePair<int, string>)cboHousehold.SelectedItem;
                    clsTouchpoint.HouseID = pair.Key;
                }

                // Completed entries set only CompletedDateTime and planned entries only
                // PlannedDateTime. The other value keeps whatever was read or set before.
                if (this.IsCompleted == true)
                {
                    if (txtTime.TextLength > 0)
                    {
                        // The date part comes from the date box and the time of day from the time
                        // box; a time of 2:30 PM adds 14:30 to the date's midnight.
                        clsTouchpoint.CompletedDateTime = DateTime.Parse(dteTouchpointDate.DateBoxText).Date + DateTime.Parse(txtTime.Text).TimeOfDay;
                    }
                    else
                    {
                        clsTouchpoint.CompletedDateTime = DateTime.Parse(dteTouchpointDate.DateBoxText).Date;
                    }

                    // An entered time of midnight would look like no time when reloaded, so one
                    // second is added. 12:00 AM becomes 00:00:01, which Setup_UI shows again as
                    // 12:00 AM.
                    if (clsTouchpoint.CompletedDateTime.Value.TimeOfDay == TimeSpan.Zero && txtTime.TextLength > 0)
                    {
                        clsTouchpoint.CompletedDateTime = clsTouchpoint.CompletedDateTime.Value.AddSeconds(1);
                    }
                }
                else
                {
                    if (txtTime.TextLength > 0)
                    {
                        // Planned times use the ToTime extension rather than DateTime.Parse. Its
                        // Value is read directly, so a null result throws into the catch.
                        clsTouchpoint.PlannedDateTime = DateTime.Parse(dteTouchpointDate.DateBoxText).Date + txtTime.Text.ToTime().Value.TimeOfDay;
                    }
                    else
                    {
                        clsTouchpoint.PlannedDateTime = DateTime.Parse(dteTouchpointDate.DateBoxText).Date;
                    }

                    if (clsTouchpoint.PlannedDateTime.Value.TimeOfDay == TimeSpan.Zero && txtTime.TextLength > 0)
                    {
                        clsTouchpoint.PlannedDateTime = clsTouchpoint.PlannedDateTime.Value.AddSeconds(1);
                    }
                }

                // Text fields pass through TrimSpacesOrNull. The method field stores the visible
                // item text, including (unspecified).
                clsTouchpoint.TouchpointCategory = cboType.ComboBoxText.TrimSpacesOrNull();
                clsTouchpoint.TouchpointMethod = cboMethod.Text.TrimSpacesOrNull();
                clsTouchpoint.TouchpointBy = cboVisitedBy.ComboBoxText.TrimSpacesOrNull();
                clsTouchpoint.TouchpointSummary = txtSummary.Text.TrimSpacesOrNull();
                clsTouchpoint.TouchpointLocation = txtLocation.Text.TrimSpacesOrNull();
                // Parsed with the current culture; the load path shows 0.0 for an empty mileage.
                clsTouchpoint.Mileage = double.Parse(txtMileage.txtTextbox.Text);

                // Notes are only written for completed touchpoints. They are saved before the
                // touchpoint so that a new NoteID is set on clsTouchpoint before its own insert or
                // update.
                if (this.IsCompleted == true)
                {
                    Cls_Note clsNote = new Cls_Note();

                    // Edits re-read the linked note so it can be updated or deleted; a plain add
                    // or a copy always starts a new note.
                    if (AddEditMode != 0 && AddEditMode != 2)
                    {
                        clsNote.DB_Read(cnn, clsTouchpoint.NoteID);
                    }
                    else if (AddEditMode == 0 || AddEditMode == 2)
                    {
                        clsTouchpoint.NoteID = 0;
                    }

                    string strErrorMessages = string.Empty;

                    // The stored text is a fixed prefix followed by the encrypted notes;
                    // encryption problems are reported through strErrorMessages.
                    clsNote.Note = "*1869*" + SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 69, txtNotes.Text.TrimSpacesOrNull(), ref strErrorMessages);

                    // On an encryption error the note is left untouched and a message is shown,
                    // but the touchpoint below is still saved.
                    if (strErrorMessages.IsBlankEmptyOrWhiteSpace())
                    {
                        // A NoteID of 0 inserts a new note and links the returned ID. An existing
                        // note is updated when the box has text, or unlinked and deleted when the
                        // box is empty.
                        if (clsTouchpoint.NoteID == 0 && clsNote.Note != null)
                        {
                            clsTouchpoint.NoteID = clsNote.DB_Insert(cnn, true);
                        }
                        else if (clsTouchpoint.NoteID > 0 && txtNotes.TextLength > 0)
                        {
                            clsNote.DB_Update(cnn, clsNote.NoteID);
                        }
                        else if (clsTouchpoint.NoteID > 0 && txtNotes.TextLength == 0)
                        {
                            // Unlinking happens before the delete, so the touchpoint written below
                            // no longer points at the removed note.
                            clsTouchpoint.NoteID = 0;
                            clsNote.DB_Delete(cnn, clsNote.NoteID);
                        }
                    }
                    else
                    {
                        SS_Messaging.DisplayInfoMsg(strErrorMessages, "Unable to create notes!");
                    }
                }

                // Modes 0 and 2 insert and keep the new ID in RecordID. All other modes update by
                // the TouchpointID read in Setup_UI.
                if (this.AddEditMode == 0 || this.AddEditMode == 2)
                    this.RecordID = clsTouchpoint.DB_Insert(cnn, true);
                else
                    clsTouchpoint.DB_Update(cnn, clsTouchpoint.TouchpointID);

                // Listeners run synchronously, before the dialog closes or resets.
                if (Touchpoint_HasChanged != null)
                    Touchpoint_HasChanged(null, EventArgs.Empty);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
        }
        /// <summary>
        /// Fills the person or household combo, whichever the mode needs, shows its panel and hides
        /// the other. It then loads the category and made-by lists through CtlSSComboList, followed
        /// by the fixed method list. It must run before any record values are matched against the
        /// combos.
        /// </summary>
        private void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand("", cnn);

                if (this.PersonHouseholdMode == (byte)emPersonHouseholdMode.Person)
                {
                    // Items are key/value pairs of ID and name, sorted by name, which is also the
                    // order cboPerson_Leave searches.
                    cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC";

                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            this.cboPerson.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("PersonID"), dr["PersonName"].ToString()));
                        }
                    }

                    this.cboPerson.ValueMember = "Key";
                    this.cboPerson.DisplayMember = "Value";
                    this.cboPerson.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    this.cboPerson.AutoCompleteSource = AutoCompleteSource.ListItems;

                    this.pnlPerson.Visible = true;
                    this.pnlHouseholds.Visible = false;
                }
                else
                {
                    cmd.CommandText = "SELECT * FROM " + SS_DB.V_HouseholdWithHeadOfHousehold;

                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Display text is column 1, then two spaces, a dash and two spaces,
                            // then column 2, or [No head] when column 2 is blank, e.g. Name  -
                            // [No head]. Rows arrive in the view's own order.
                            this.cboHousehold.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("HouseID"), dr[1].ToString() + "  -  " + ((dr[2].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? "[No head]" : dr[2].ToString()))));
                        }
                    }

                    this.cboHousehold.ValueMember = "Key";
                    this.cboHousehold.DisplayMember = "Value";
                    this.cboHousehold.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    this.cboHousehold.AutoCompleteSource = AutoCompleteSource.ListItems;

                    this.pnlHouseholds.Visible = true;
                    this.pnlPerson.Visible = false;
                }

                // ComboID is set on each list before PopulateComboOptions runs on the open
                // connection.
                cboType.ComboID = SS_Combo.M_TouchpointType;
                cboVisitedBy.ComboID = SS_Combo.M_TouchpointMadeBy;

                cboType.PopulateComboOptions(in cnn, true);
                cboVisitedBy.PopulateComboOptions(in cnn, true);

                // Manually populate the method type list
                cboMethod.Items.Add("(unspecified)");
                cboMethod.Items.Add("Face-to-face");
                cboMethod.Items.Add("Phone call");
                cboMethod.Items.Add("Mail");
                cboMethod.Items.Add("E-mail");
                cboMethod.Items.Add("Text / IM");
                cboMethod.Items.Add("Social Media");
                cboMethod.Items.Add("Video chat");
                cboMethod.Items.Add("Other");
                // Index 0, (unspecified), is the default; Setup_UI overwrites it for loaded
                // records.
                cboMethod.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }
        #endregion Control Events or related support for control events

        /// <summary>
        /// Marks the form as changed by giving Save its image when it has none; an Invalid image is
        /// left as it is. Changes are ignored while SuspendDataResourceFlag is set.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if ((!this.SuspendDataResourceFlag))
            {
                if (btnSave.ImageIndex < 0)
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
        }

        #region Form Buttons
        /// <summary>
        /// Asks before discarding only when Save shows an image (changed or invalid) and the button
        /// is not in its Finish state. Answering no sets DialogResult.None, so the form stays open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnSave.ImageIndex > -1 && btnCancel.Text != "Finish")
            {
                if (SS_Messaging.DoYouWantToDiscardChanges())
                    this.DialogResult = DialogResult.Cancel;
                else
                    this.DialogResult = DialogResult.None;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Validates with OnSaveClick true, then saves. Invalid input shows all the messages in
        /// frmU_DataEntryError, and a failed SaveData also leaves the form open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    string strBadDataMsg = this.ValidateData(cnn, true);
                    if (strBadDataMsg.Length == 0)
                    {
                        if (this.SaveData(cnn) == true)
                        {
                            this.DataChangesMade = true;

                            // After a plain add with Add multiple checked, the record stays saved.
                            // Only the person or household text is cleared, the form is marked
                            // clean, and Cancel becomes Finish so that closing skips the discard
                            // prompt. All other fields keep their values for the next entry.
                            if (this.AddEditMode == 0 && chkAddMultiple.Checked == true)
                            {
                                if (this.PersonHouseholdMode == (byte)emPersonHouseholdMode.Person)
                                    this.cboPerson.Text = string.Empty;
                                else
                                    this.cboHousehold.Text = string.Empty;

                                btnSave.ImageIndex = -1;
                                btnCancel.Text = "Finish";
                            }
                            else
                            {
                                // The form closes with OK only after a successful save outside
                                // add-multiple mode.
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    else
                    {
                        using (frmU_DataEntryError frmEntryErrors = new frmU_DataEntryError(strBadDataMsg))
                        {
                            frmEntryErrors.ShowDialog();
                        }                            
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Resolves typed text to a list item on leaving the combo. The first item, in list order,
        /// whose name starts with the text (ignoring case) is selected; typing and picks the first
        /// name starting with And. With no match the first list item is selected instead, and empty
        /// text is left alone.
        /// </summary>
        private void cboPerson_Leave(object sender, EventArgs e)
        {
            bool bFoundOne = false;
            if (this.cboPerson.Text.Length > 0)
            {
                foreach (KeyValuePair<int, string> pair in this.cboPerson.Items)
                {
                    if (pair.Value.StartsWith(this.cboPerson.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.cboPerson.SelectedItem = pair;
                        bFoundOne = true;
                        break;
                    }
                }

                if (bFoundOne == false && this.cboPerson.Text.Length > 0 && this.cboPerson.Items.Count > 0)
                    this.cboPerson.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Uses the same prefix matching as cboPerson_Leave, but against the combined household
        /// display text, so the typed text is compared with the column-1 part first.
        /// </summary>
        private void cboHousehold_Leave(object sender, EventArgs e)
        {
            bool bFoundOne = false;
            if (this.cboHousehold.Text.Length > 0)
            {
                foreach (KeyValuePair<int, string> pair in this.cboHousehold.Items)
                {
                    if (pair.Value.StartsWith(this.cboHousehold.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.cboHousehold.SelectedItem = pair;
                        bFoundOne = true;
                        break;
                    }
                }

                if (bFoundOne == false && this.cboHousehold.Text.Length > 0 && this.cboHousehold.Items.Count > 0)
                    this.cboHousehold.SelectedIndex = 0;
            }
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help entry registered for this form through SS_Help.
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_TouchpointAddEdit, false);
        }
        #endregion Form Buttons
    }
}
