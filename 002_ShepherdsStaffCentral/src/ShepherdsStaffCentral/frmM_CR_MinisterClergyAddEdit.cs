/*
 * Adds, edits or copies a minister/clergy record. On load, Setup_UI wires change and validation
 * handlers, fills the people list and title combo, and in edit or copy mode reads the record into
 * `cls` and copies it into the controls. The Save button's ImageIndex also serves as the dirty
 * flag: -1 means nothing changed, Save means changed, and Invalid means the last validation
 * failed. FormClosing reads that flag to decide whether to ask about discarding changes. Saving
 * first runs ValidateData; if no messages come back, SaveData copies the controls into `cls` and
 * either inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral {
    public partial class frmM_CR_MinisterClergyAddEdit : Form {

        /// <summary>
        /// The order matches the images loaded into imageList1 at indexes 0, 1 and 2, so each value
        /// can be cast straight to btnSave.ImageIndex.
        /// </summary>
        public enum emImageIndicies : int {
            Save, Invalid, Pushpin
        }

        /// <summary>
        /// Holds an SS_UI.AddEditMode value as a byte. Copy mode is changed to Add once the source
        /// record has been loaded, so saving inserts a new row.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// While true, ChangesMade does not mark the form dirty, so control filling during load is
        /// not taken for user edits.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        /// <summary>
        /// Defaults to -1 when adding. After a successful insert it holds the key returned by
        /// DB_Insert.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// The same instance receives DB_Read in Setup_UI and is later filled and written by
        /// SaveData, so an update reuses the key it already carries.
        /// </summary>
        Cls_CR_MinisterClergy cls = new Cls_CR_MinisterClergy();

        public frmM_CR_MinisterClergyAddEdit(byte bytAddEditMode, int intRecordID = -1) {
            InitializeComponent();
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
        }

        /// <summary>
        /// The flag brackets Setup_UI so that text set from the database raises change events
        /// without turning on the Save indicator.
        /// </summary>
        private void frmM_CR_MinisterClergyAddEdit_Load(object sender, EventArgs e) {
            SuspendDataResourceFlag = true;
            Setup_UI();
            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// The four date boxes feed both ChangesMade and ValidateDataEvent. cboPeople gets
        /// ChangesMade in addition to the handlers wired in the designer. Setup_UI calls this once;
        /// each extra call would subscribe every handler again.
        /// </summary>
        public void WireUpEventsHandlers() {
            cboPeople.SelectedIndexChanged += new EventHandler(ChangesMade);
            cboPeople.TextChanged += new EventHandler(ChangesMade);
            txtRegisterNumber.TextChanged += new EventHandler(ChangesMade);
            dteBirthDate.DateBox_TextChanged += new EventHandler(ChangesMade);
            dteWeddingDate.DateBox_TextChanged += new EventHandler(ChangesMade);
            txtSpouseName.TextChanged += new EventHandler(ChangesMade);
            dteBeganHere.DateBox_TextChanged += new EventHandler(ChangesMade);
            dteEndedHere.DateBox_TextChanged += new EventHandler(ChangesMade);
            cboTitle.ComboBox_TextChanged += new EventHandler(ChangesMade);
            cboTitle.ComboBox_SelectedIndexChanged += new EventHandler(ChangesMade);
            txtReasonLeft.TextChanged += new EventHandler(ChangesMade);
            txtLastMinistry.TextChanged += new EventHandler(ChangesMade);
            txtNextMinistry.TextChanged += new EventHandler(ChangesMade);
            txtResidence.TextChanged += new EventHandler(ChangesMade);
            txtPhone.TextChanged += new EventHandler(ChangesMade);
            txtEmail.TextChanged += new EventHandler(ChangesMade);
            txtComments.TextChanged += new EventHandler(ChangesMade);
            dteBeganHere.DateBox_TextChanged += new EventHandler(ValidateDataEvent);
            dteEndedHere.DateBox_TextChanged += new EventHandler(ValidateDataEvent);
            dteBirthDate.DateBox_TextChanged += new EventHandler(ValidateDataEvent);
            dteWeddingDate.DateBox_TextChanged += new EventHandler(ValidateDataEvent);
        }

        private void Setup_UI() {
            try {
                Cursor.Current = Cursors.WaitCursor;
                WireUpEventsHandlers();
                // Sets the typing limit on the inner combo control of the title list.
                cboTitle.ComboBoxControl.MaxLength = 40;
                using(OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString)) {
                    cnn.Open();
                    // The combos must be filled before the record is loaded, so the loaded person
                    // name and title can match list entries.
                    LoadCombos(cnn);
                    // In Add mode the controls stay empty apart from the loaded combo lists.
                    if(AddEditMode == (byte)SS_UI.AddEditMode.Add) Text = "Add minister/clergy record";
                    else {
                        // Any mode other than Edit, such as Copy, keeps the Add caption.
                        Text = AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit minister/clergy record" : "Add minister/clergy record";
                        cls.DB_Read(cnn, RecordID, null);
                        cboPeople.Text = cls.PersonName;
                        txtRegisterNumber.Text = cls.PersonRegisterNumber;
                        dteBirthDate.DateBoxText = cls.PersonBirthDate.ToShortDate4DigitYearOrEmpty();
                        dteWeddingDate.DateBoxText = cls.PersonWeddingDate.ToShortDate4DigitYearOrEmpty();
                        txtSpouseName.Text = cls.SpouseName;
                        dteBeganHere.DateBoxText = cls.MinistryBeginDate.ToShortDate4DigitYearOrEmpty();
                        dteEndedHere.DateBoxText = cls.MinistryEndDate.ToShortDate4DigitYearOrEmpty();
                        cboTitle.ComboBoxText = cls.OfficeTitle;
                        txtReasonLeft.Text = cls.ReasonForLeaving;
                        txtLastMinistry.Text = cls.LastMinistryLocation;
                        txtNextMinistry.Text = cls.NextMinistryLocation;
                        txtResidence.Text = cls.CurrentResidence;
                        txtPhone.Text = cls.CurrentPhone;
                        txtEmail.Text = cls.CurrentEmail;
                        txtComments.Text = cls.EventNotes;
                        // A copy starts out marked as changed, so closing asks before discarding
                        // it. The switch to Add comes after the controls are filled, so
                        // cboPeople_SelectedIndexChanged cannot overwrite the copied values during
                        // load.
                        if(AddEditMode == (byte)SS_UI.AddEditMode.Copy) {
                            btnSave.ImageIndex = 0;
                            AddEditMode = (byte)SS_UI.AddEditMode.Add;
                        }
                    }
                }
            }
            catch(Exception ex) {
                // Any failure during setup is reported, and the finally block restores the cursor
                // either way.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Returns one line per rule broken; an empty string means the data is valid. Label
        /// colours, tooltips and the Save image change only when OnSaveClick is true; on a plain
        /// edit the code only clears marks. A date pair is compared only when both texts pass
        /// IsDate, so a blank or unparsable date skips its check.
        /// </summary>
        private string ValidateData(OleDbConnection cnn, bool OnSaveClick) {
            try {
                StringBuilder msg = new StringBuilder();
                StringBuilder ttip = new StringBuilder();
                // decide if one is later than another
                if(dteBeganHere.DateBoxText.IsDate() && dteEndedHere.DateBoxText.IsDate() && DateTime.Parse(dteBeganHere.DateBoxText) > DateTime.Parse(dteEndedHere.DateBoxText)) {
                    // Example: began 5/1/2020 and ended 3/1/2020 adds the message and turns the
                    // Began label red, but only when saving.
                    if(OnSaveClick) {
                        // "The begin date cannot be later than the end date."
                        toolTip1.SetToolTip(lblBeganhere, "The begin date cannot be later than the end date.");
                        msg.Append("The begin date cannot be later than the end date." + Environment.NewLine);
                        lblBeganhere.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                }
                else if(!dteBeganHere.DateBoxText.IsDate() || !dteEndedHere.DateBoxText.IsDate() || DateTime.Parse(dteBeganHere.DateBoxText) <= DateTime.Parse(dteEndedHere.DateBoxText)) {
                    // This branch's condition is the exact negation of the one above, so the Began
                    // label is cleared whenever the dates are in order or either one is missing.
                    lblBeganhere.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblBeganhere, "");
                }
                // decide that the birth date is the earliest of the dates
                if(dteBeganHere.DateBoxText.IsDate() && dteBirthDate.DateBoxText.IsDate() && DateTime.Parse(dteBeganHere.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText)) {
                    // "The birth date cannot not be later than the begin date."
                    if(OnSaveClick) {
                        // The birth-date checks collect their text in ttip, so several conflicts
                        // can share one tooltip on lblBirthDate.
                        ttip.Append("The birth date cannot not be later than the begin date." + Environment.NewLine);
                        msg.Append("The birth date cannot not be later than the begin date." + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else {
                        ttip.Append("The birth date cannot not be later than the begin date." + Environment.NewLine);
                    }
                }
                // Example: birth 1/1/1990 with an end date of 6/1/1985 fails, because the end date
                // comes before the birth date.
                if(dteBirthDate.DateBoxText.IsDate() && dteEndedHere.DateBoxText.IsDate() && DateTime.Parse(dteEndedHere.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText)) {
                    // "The birth date cannot not be later than the end date."
                    if(OnSaveClick) {
                        ttip.Append("The birth date cannot not be later than the end date." + Environment.NewLine);
                        msg.Append("The birth date cannot not be later than the end date." + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else {
                        ttip.Append("The birth date cannot not be later than the end date." + Environment.NewLine);
                    }
                }
                // Example: birth 1/1/1990 with a wedding date of 1/1/1985 fails here.
                if(dteBirthDate.DateBoxText.IsDate() && dteWeddingDate.DateBoxText.IsDate() && DateTime.Parse(dteWeddingDate.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText)) {
                    // "The birth date cannot not be later than the wedding date."
                    if(OnSaveClick) {
                        ttip.Append("The birth date cannot not be later than the wedding date." + Environment.NewLine);
                        msg.Append("The birth date cannot not be later than the wedding date." + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else {
                        ttip.Append("The birth date cannot not be later than the wedding date." + Environment.NewLine);
                    }
                }
                // The birth label is reset only when no birth-date conflict remains. When
                // conflicts remain outside a save, the label keeps whatever state the last save
                // gave it.
                if(ttip.Length == 0) {
                    lblBirthDate.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblBirthDate, "");
                }
                else if(OnSaveClick) {
                    // The earlier OnSaveClick branches already set this colour; this step adds the
                    // collected tooltip.
                    lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    toolTip1.SetToolTip(lblBirthDate, ttip.ToString());
                }
                // set/clear the image indicator from the test results in addition to the standard changes event
                if(lblBirthDate.ForeColor == SS_UI.MISSING_INFO_COLOR || lblBeganhere.ForeColor == SS_UI.MISSING_INFO_COLOR) btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                else if(btnSave.ImageIndex > -1) btnSave.ImageIndex = (int)emImageIndicies.Save;
                // If either label is red the button shows Invalid. Otherwise a dirty form drops
                // back to Save, while an unchanged form stays at -1.
                return msg.ToString();
            }
            catch(Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                // This text is non-empty, so a failure here makes btnSave_Click show it as an
                // entry error instead of saving.
                return "Error Caught";
            }
        }

        /// <summary>
        /// Opens its own connection for each date edit so that ValidateData can run.
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e) {
            try {
                // this method is only called when a changed event is fired that requires validation
                // get the form's connection string and connect to the database
                using(OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString)) {
                    // OnSaveClick is passed as true only when the sender is a Button.
                    cnn.Open();
                    // validate the data and set the field or highlighter appropriate error indicators
                    ValidateData(cnn, sender is Button);
                }
            }
            catch(Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Fills cboPeople with KeyValuePair&lt;int, string&gt; items, so PersonID travels with
        /// each displayed name. cboTitle gets its combo id before PopulateComboOptions fills it.
        /// </summary>
        private void LoadCombos(OleDbConnection cnn) {
            OleDbCommand cmd = new OleDbCommand("", cnn);
            cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC";
            using(OleDbDataReader dr = cmd.ExecuteReader()) {
                while(dr.Read()) cboPeople.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("PersonID"), dr["PersonName"].ToString()));
            }
            // ValueMember and DisplayMember refer to the KeyValuePair properties Key and Value.
            cboPeople.ValueMember = "Key";
            cboPeople.DisplayMember = "Value";
            // Auto-complete draws only on the names just loaded into the list.
            cboPeople.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboPeople.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboTitle.ComboID = SS_Combo.M_ChRegClergyOfficerTitle;
            cboTitle.PopulateComboOptions(in cnn, true, null, 0);
        }
        /// <summary>
        /// Only in Add mode, and only when a list entry is selected, the person's data is copied
        /// in. This overwrites what is already in those fields.
        /// </summary>
        private void cboPeople_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if(cboPeople.SelectedIndex > -1 && AddEditMode == (byte)SS_UI.AddEditMode.Add) {
                    using(OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString)) {
                        cnn.Open();
                        Cls_Person clsHold = new Cls_Person();
                        clsHold.DB_Read(cnn, ((KeyValuePair<int, string>)cboPeople.SelectedItem).Key, null);
                        txtRegisterNumber.Text = clsHold.RegisterNumber;
                        dteBirthDate.DateBoxText = clsHold.BirthDate.ToShortDate4DigitYearOrEmpty();
                        dteWeddingDate.DateBoxText = clsHold.WeddingDate.ToShortDate4DigitYearOrEmpty();
                        txtSpouseName.Text = clsHold.SpouseName;
                        // Phone and email are filled only when the person has not marked them
                        // private; otherwise the box is cleared.
                        txtPhone.Text = !clsHold.CellPhoneIsPrivate ? clsHold.CellPhone : "";
                        txtEmail.Text = !clsHold.PersonalEmailIsPrivate ? clsHold.PersonalEmailAddress : "";
                    }
                }
            }
            catch(Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        // used for the auto-complete combo boxes in this form
        private void cboPeople_TextChanged(object sender, EventArgs e) {
            // A typed name that exactly matches an item's Value selects that item, which raises
            // SelectedIndexChanged and so the person auto-fill. With duplicate names the first
            // match wins.
            foreach(KeyValuePair<int, string> item in cboPeople.Items) {
                if(item.Value == cboPeople.Text) {
                    // if something that is in the list as typed in then it will become the value and raises the changed event
                    cboPeople.SelectedItem = item;
                    break;
                }
            }
        }
        /// <summary>
        /// Returns false only when an exception was reported. Fields are trimmed to null when
        /// blank, so the null checks below can tell an empty form.
        /// </summary>
        private bool SaveData(OleDbConnection cnn) {
            try {
                cls.PersonName = cboPeople.Text.TrimSpacesOrNull();
                cls.PersonRegisterNumber = txtRegisterNumber.Text.TrimSpacesOrNull();
                cls.PersonBirthDate = dteBirthDate.DateBoxText.ToNullableDateTime();
                cls.PersonWeddingDate = dteWeddingDate.DateBoxText.ToNullableDateTime();
                cls.SpouseName = txtSpouseName.Text.TrimSpacesOrNull();
                cls.MinistryBeginDate = dteBeganHere.DateBoxText.ToNullableDateTime();
                cls.MinistryEndDate = dteEndedHere.DateBoxText.ToNullableDateTime();
                cls.OfficeTitle = cboTitle.ComboBoxText.TrimSpacesOrNull();
                cls.ReasonForLeaving = txtReasonLeft.Text.TrimSpacesOrNull();
                cls.LastMinistryLocation = txtLastMinistry.Text.TrimSpacesOrNull();
                cls.NextMinistryLocation = txtNextMinistry.Text.TrimSpacesOrNull();
                cls.CurrentResidence = txtResidence.Text.TrimSpacesOrNull();
                cls.CurrentPhone = txtPhone.Text.TrimSpacesOrNull();
                cls.CurrentEmail = txtEmail.Text.TrimSpacesOrNull();
                cls.EventNotes = txtComments.Text.TrimSpacesOrNull();
                // insert new record if add mode
                if(AddEditMode == (byte)SS_UI.AddEditMode.Add) {
                    // In Add mode a row is inserted only if at least one field is non-null. An
                    // all-blank form therefore inserts nothing, yet still returns true and closes
                    // with OK.
                    if(cls.PersonName != null ||
                    cls.PersonRegisterNumber != null ||
                    cls.PersonBirthDate != null ||
                    cls.PersonWeddingDate != null ||
                    cls.SpouseName != null ||
                    cls.MinistryBeginDate != null ||
                    cls.MinistryEndDate != null ||
                    cls.OfficeTitle != null ||
                    cls.ReasonForLeaving != null ||
                    cls.LastMinistryLocation != null ||
                    cls.NextMinistryLocation != null ||
                    cls.CurrentResidence != null ||
                    cls.CurrentPhone != null ||
                    cls.CurrentEmail != null ||
                    cls.EventNotes != null
                    ) RecordID = cls.DB_Insert(cnn, true, null);
                }
                // otherwise update
                else cls.DB_Update(cnn, cls.RegisterID, null);
                // Editing updates the row keyed by cls.RegisterID, taken from the record read in
                // Setup_UI.
                return true;
            }
            catch(Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }
        /// <summary>
        /// Marks the form dirty only from the clean state, -1, so an Invalid image is not replaced
        /// with Save.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e) {
            // if the image index is already set, just leave it be but don't run it if the form isn't loaded yet
            if(btnSave.ImageIndex < 0 && !SuspendDataResourceFlag) btnSave.ImageIndex = (int)emImageIndicies.Save;
        }
        /// <summary>
        /// Validation runs before saving, using the same connection for both.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            try {
                using(OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString)) {
                    cnn.Open();
                    string msg = ValidateData(cnn, true);
                    // DialogResult is set to OK only after a successful save. A failed save leaves
                    // the form open.
                    if(msg.Length == 0) {
                        if(SaveData(cnn)) DialogResult = DialogResult.OK;
                    }
                    else {
                        // Shows every validation message in one dialog and keeps this form open
                        // for correction.
                        using(frmU_DataEntryError frmError = new frmU_DataEntryError(msg)) {
                            frmError.ShowDialog();
                        }
                    }
                }
            }
            catch(Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        /// <summary>
        /// An OK result closes without asking. Any image index at 0 or above, Save or Invalid,
        /// counts as unsaved changes.
        /// </summary>
        private void frmM_CR_MinisterClergyAddEdit_FormClosing(object sender, FormClosingEventArgs e) {
            if(DialogResult == DialogResult.OK) { }
            else if(btnSave.ImageIndex > -1) {
                // Declining to discard sets e.Cancel, so the form stays open.
                if(SS_Messaging.DoYouWantToDiscardChanges()) {
                    DialogResult = DialogResult.Cancel;
                }
                else e.Cancel = true;
            }
            else {
                //if nothing has changes just cancel
                DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Clears the text selection the combo shows when the form first appears.
        /// </summary>
        private void frmM_CR_MinisterClergyAddEdit_Shown(object sender, EventArgs e) {
            cboPeople.SelectionLength = 0;
        }
        /// <summary>
        /// Opens the help topic for this form.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e) {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_CRMinisterClergy_AddEdit, false);
        }
    }
}
