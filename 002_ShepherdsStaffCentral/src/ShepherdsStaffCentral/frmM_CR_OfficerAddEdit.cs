/*
 * Runs a modal dialog that adds or edits one officer register record. Load fills the people and
 * title lists and, in the edit modes, reads the stored record into the fields before the change
 * and date-validation handlers can mark anything. The Save button's ImageIndex doubles as the
 * form's state: -1 means nothing unsaved, Save (0) means unsaved changes, and Invalid (1) means a
 * date rule failed. On Save, the dates are validated, then SaveData copies the fields into the
 * shared Cls_CR_Officer instance and inserts or updates it. FormClosing asks before discarding
 * when the image shows pending work. Each handler opens its own OleDb connection.
 */
using static ShepherdsStaffCentral.SS_Project;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_CR_OfficerAddEdit : Form
    {
        #region Constructors

        /// <summary>
        /// bytAddEditMode is 0 to add, 1 to edit, or 2 to load an existing record as the start of a
        /// new one. intRecordID is only read when the mode is not 0, so the default of -1 is fine
        /// for adding.
        /// </summary>
        public frmM_CR_OfficerAddEdit(byte bytAddEditMode, int intRecordID = -1)
        {
            InitializeComponent();

            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
        }

        #endregion


        #region Properties

        /// <summary>
        /// SaveData inserts when this is 0 and updates for any other value. Setup_UI turns mode 2
        /// into 0 after loading, so such a record is saved as a new row.
        /// </summary>
        public byte AddEditMode { get; set; }

        /// <summary>
        /// While this is true, ChangesMade leaves the Save image alone, so fields filled by code
        /// during Load are not taken for user edits.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        /// <summary>
        /// In the edit modes, this is the key passed to DB_Read. After an insert, SaveData
        /// overwrites it with the value that DB_Insert returns.
        /// </summary>
        public int RecordID { get; set; }
        #endregion # Properties

        /// <summary>
        /// Shared by Setup_UI, which fills it through DB_Read, and SaveData, which writes the
        /// fields back. An update relies on the RegisterID that the earlier read left in it.
        /// </summary>
        private Cls_CR_Officer cls = new Cls_CR_Officer();

        #region Form Events (and closely related)

        private void frmM_CR_OfficerAddEdit_Load(object sender, EventArgs e)
        {
            // The flag must surround Setup_UI, because Setup_UI wires ChangesMade before it writes
            // into the fields.
            SuspendDataResourceFlag = true;
            Setup_UI();
            SuspendDataResourceFlag = false;
        }


        /// <summary>
        /// Setup_UI calls this once. Calling it again would subscribe every handler a second time.
        /// cboPeople also has designer-wired handlers, which run alongside these.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            cboPeople.SelectedIndexChanged += ChangesMade;
            cboPeople.TextChanged += ChangesMade;

            txtRegisterNumber.TextChanged += ChangesMade;
            dteBirthDate.DateBox_TextChanged += ChangesMade;

            dteWeddingDate.DateBox_TextChanged += ChangesMade;

            txtSpouseName.TextChanged += ChangesMade;
            dteBeganHere.DateBox_TextChanged += ChangesMade;
            dteEndedHere.DateBox_TextChanged += ChangesMade;
            cboTitle.ComboBox_TextChanged += ChangesMade;
            cboTitle.ComboBox_SelectedIndexChanged += ChangesMade;
            txtReasonLeft.TextChanged += ChangesMade;
            txtResidence.TextChanged += ChangesMade;
            txtPhone.TextChanged += ChangesMade;
            txtEmail.TextChanged += ChangesMade;
            txtComments.TextChanged += ChangesMade;


            // Any date edit reruns the checks. The sender here is a date box, so ValidateData runs
            // without save-time flagging unless that sender is a Button.
            dteBeganHere.DateBox_TextChanged += ValidateDataEvent;
            dteEndedHere.DateBox_TextChanged += ValidateDataEvent;
            dteBirthDate.DateBox_TextChanged += ValidateDataEvent;
            dteWeddingDate.DateBox_TextChanged += ValidateDataEvent;




        }

        #endregion

        #region UI Validation and Data Save

        private void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                WireUpEventsHandlers();

                // This caps typed titles at 40 characters on the inner combo box.
                cboTitle.ComboBoxControl.MaxLength = 40;

                using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Both lists are filled before any record text is assigned. Setting
                    // cboPeople.Text then selects the matching item through cboPeople_TextChanged.
                    LoadCombos(cnn);

                    // In add mode nothing is read, so every field starts empty.
                    if (AddEditMode == 0) {  // Add mode
                        this.Text = "Add officer record";
                    }
                    else
                    {
                        // This branch runs for every nonzero mode, but only mode 1 is titled as an
                        // edit. Mode 2 keeps the add title.
                        this.Text = AddEditMode != 1 ? "Add officer record" : "Edit officer record";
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
                        txtResidence.Text = cls.CurrentResidence;
                        txtPhone.Text = cls.CurrentPhone;
                        txtEmail.Text = cls.CurrentEmail;
                        txtComments.Text = cls.EventNotes;

                        // Mode 2 turns the loaded record into a template. The flag is still
                        // suspended here, so the unsaved image is set directly. Switching to 0
                        // only after the fields are filled stops cboPeople_SelectedIndexChanged
                        // from overwriting them with the person's current data, and makes SaveData
                        // insert.
                        if (AddEditMode == 2)
                        {
                            btnSave.ImageIndex = (int)emImageIndicies.Save;  // Indicate unsaved data
                            AddEditMode = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is reported, and the finally block still restores the cursor.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }


            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        // Validate the dates, flag the invalid ones and put the error messages in the label tooltips
        private string ValidateData(System.Data.OleDb.OleDbConnection cnn, bool OnSaveClick)
        {
            // sbError gathers the messages shown in the error dialog on save. sbToolTip gathers
            // only the birth-date conflicts for that label's tooltip.
            var sbError = new System.Text.StringBuilder();
            var sbToolTip = new System.Text.StringBuilder();
            try
            {
                // Example: began 5/1/2020 and ended 3/1/2020 flags the Began label only on save.
                // While typing, a label that is already red stays red until the dates are fixed.
                if (dteBeganHere.DateBoxText.IsDate() && dteEndedHere.DateBoxText.IsDate() && DateTime.Parse(dteBeganHere.DateBoxText) > DateTime.Parse(dteEndedHere.DateBoxText))
                {
                    if (OnSaveClick)
                    {
                        toolTip1.SetToolTip(lblBeganhere, "The begin date cannot be later than the end date!");
                        sbError.Append("The begin date cannot be later than the end date!" + Environment.NewLine);
                        lblBeganhere.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                }
                else if (!dteBeganHere.DateBoxText.IsDate() || !dteEndedHere.DateBoxText.IsDate() || DateTime.Parse(dteBeganHere.DateBoxText) <= DateTime.Parse(dteEndedHere.DateBoxText))
                {
                    lblBeganhere.ForeColor = System.Drawing.Color.Black;
                    toolTip1.SetToolTip(lblBeganhere, "");
                }

                /*************************************************************************/
                if (dteBeganHere.DateBoxText.IsDate() && dteBirthDate.DateBoxText.IsDate() && DateTime.Parse(dteBeganHere.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText))
                {
                    if (OnSaveClick)
                    {
                        sbToolTip.Append("The birth date cannot not be later than the begin date!" + Environment.NewLine);
                        sbError.Append("The birth date cannot not be later than the begin date!" + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else
                    {
                        sbToolTip.Append("The birth date cannot not be later than the begin date!" + Environment.NewLine);
                    }
                }

                /*************************************************************************/
                if (dteBirthDate.DateBoxText.IsDate() && dteEndedHere.DateBoxText.IsDate() && DateTime.Parse(dteEndedHere.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText))

                {
                    if (OnSaveClick)
                    {
                        sbToolTip.Append("The birth date cannot not be later than the end date!" + Environment.NewLine);
                        sbError.Append("The birth date cannot not be later than the end date!" + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else
                    {
                        sbToolTip.Append("The birth date cannot not be later than the end date!" + Environment.NewLine);
                    }
                }

                /*************************************************************************/
                if (dteBirthDate.DateBoxText.IsDate() && dteWeddingDate.DateBoxText.IsDate() && DateTime.Parse(dteWeddingDate.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText))

                {
                    if (OnSaveClick)
                    {
                        sbToolTip.Append("The birth date cannot not be later than the wedding date!" + Environment.NewLine);
                        sbError.Append("The birth date cannot not be later than the wedding date!" + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else
                    {
                        sbToolTip.Append("The birth date cannot not be later than the wedding date!" + Environment.NewLine);
                    }
                }
                /**************************************************************************/


                if (sbToolTip.Length == 0)
                {
                    lblBirthDate.ForeColor = System.Drawing.Color.Black;
                    toolTip1.SetToolTip(lblBirthDate, "");
                }
                else if (OnSaveClick)
                {
                    lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    toolTip1.SetToolTip(lblBirthDate, sbToolTip.ToString());
                }

                // Either red label shows the Invalid image. Otherwise an image already set (index
                // > -1) goes back to Save, and -1 is left as it is, so validation alone never
                // marks the form as changed.
                if (lblBirthDate.ForeColor == SS_UI.MISSING_INFO_COLOR || lblBeganhere.ForeColor == SS_UI.MISSING_INFO_COLOR)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else if (btnSave.ImageIndex > -1)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }
                // An empty string means the data passed. btnSave_Click saves only then.
                return sbError.ToString();

            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                // This non-empty text blocks the save and is shown in the error dialog.
                return "Error Caught";
            }

        }




        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // OnSaveClick is true only when the sender is a Button. btnSave_Click does not
                    // use this handler and calls ValidateData with true directly.
                    var _ = ValidateData(cnn, sender is Button);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }

        }



        /// <summary>
        /// Fills cboPeople with person keys and names ordered by name, then loads the title options
        /// on the same open connection.
        /// </summary>
        private void LoadCombos(System.Data.OleDb.OleDbConnection cnn)
        {
            // People list
            // ________________________________________________________
            var cmd = new System.Data.OleDb.OleDbCommand("", cnn);

            // A pastor or assistant pastor could be a non-member, so not only do the pastors and assistant
            // pastors in the Pastors/Assistant Pastors set needs to be in the list but the rest of the one 
            // christian life members need to be in the list as well
            cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC";

            // The reader is disposed before PopulateComboOptions reuses the connection.
            using (var dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Each item is a KeyValuePair whose Key is the person key, and the Key and
                    // Value members below map to it. cboPeople_TextChanged and
                    // cboPeople_SelectedIndexChanged cast items back to this type.
                    cboPeople.Items.Add(new KeyValuePair<int, string>(
                        dr.ConvertToInt32("PersonID"),
                        dr["PersonName"].ToString()
                    ));
                }
            }

            cboPeople.ValueMember = "Key";
            cboPeople.DisplayMember = "Value";
            cboPeople.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboPeople.AutoCompleteSource = AutoCompleteSource.ListItems;

            cboTitle.ComboID = SS_Combo.M_ChRegClergyOfficerTitle;
            cboTitle.PopulateComboOptions(cnn);

        }


        /// <summary>
        /// Only in add mode does picking a person copy that person's details into the fields. In
        /// the edit modes the stored values are kept. This cls is a local Cls_Person and does not
        /// touch the form's officer record.
        /// </summary>
        private void cboPeople_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboPeople.SelectedIndex > -1 &&
                    AddEditMode == 0)
                {
                    using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        var cls = new Cls_Person();
                        cls.DB_Read(cnn, ((KeyValuePair<int, string>)cboPeople.SelectedItem).Key);

                        txtRegisterNumber.Text = cls.RegisterNumber;
                        dteBirthDate.DateBoxText = cls.BirthDate.ToShortDate4DigitYearOrEmpty();
                        dteWeddingDate.DateBoxText = cls.WeddingDate.ToShortDate4DigitYearOrEmpty();
                        txtSpouseName.Text = cls.SpouseName;
                        // A phone or email flagged private is left blank. A null flag counts as
                        // not private.
                        txtPhone.Text = cls.CellPhoneIsPrivate != true ? cls.CellPhone : "";
                        txtEmail.Text = cls.PersonalEmailIsPrivate != true ? cls.PersonalEmailAddress : "";
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

        }

        /// <summary>
        /// Typed text that exactly matches a name (the comparison is case-sensitive) selects the
        /// first such item, which in add mode fills the fields through
        /// cboPeople_SelectedIndexChanged. With duplicate names, the earliest one in the list wins.
        /// </summary>
        private void cboPeople_TextChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<int, string> item in cboPeople.Items)
                if (item.Value == cboPeople.Text)
                {
                    cboPeople.SelectedItem = item;
                    break;
                }
        }


        /// <summary>
        /// Every value is trimmed to null when blank. The person is stored as the combo text, not
        /// as a list key, so a name that matches no item is still saved.
        /// </summary>
        private bool SaveData(System.Data.OleDb.OleDbConnection cnn)
        {
            // Insert/update this record and update RecordID if needed
            // NOTE:  THIS FUNCTION INTENTIONALLY DOES NOT DO ANY VALIDATION CHECKING BEFORE THE 
            //        SAVE OPERATION IS STARTED.  THE SAVE BUTTON CLICK EVENT IS RESPONSIBLE FOR THIS.

            try
            {
                cls.PersonName = cboPeople.Text.TrimSpacesOrNull();
                cls.PersonRegisterNumber = txtRegisterNumber.Text.TrimSpacesOrNull();
                cls.PersonBirthDate = dteBirthDate.DateBoxText.ToNullableDateTime();
                cls.PersonWeddingDate = dteWeddingDate.DateBoxText.ToNullableDateTime();
                cls.SpouseName = txtSpouseName.Text.TrimSpacesOrNull();
                cls.MinistryBeginDate = dteBeganHere.DateBoxText.ToNullableDateTime();
                cls.MinistryEndDate = dteEndedHere.DateBoxText.ToNullableDateTime();
                cls.OfficeTitle = cboTitle.ComboBoxText.TrimSpacesOrNull();
                cls.ReasonForLeaving = txtReasonLeft.Text.TrimSpacesOrNull();
                cls.CurrentResidence = txtResidence.Text.TrimSpacesOrNull();
                cls.CurrentPhone = txtPhone.Text.TrimSpacesOrNull();
                cls.CurrentEmail = txtEmail.Text.TrimSpacesOrNull();
                cls.EventNotes = txtComments.Text.TrimSpacesOrNull();
                // An add with every field empty inserts nothing. It still returns true, so the
                // dialog closes with OK and RecordID is left unchanged.
                if (AddEditMode == 0)
                {
                    if (!(cls.PersonName == null && cls.PersonRegisterNumber == null &&
                        cls.PersonBirthDate == null &&
                        cls.PersonWeddingDate == null && cls.SpouseName == null &&
                        cls.MinistryBeginDate == null && cls.MinistryEndDate == null &&
                        cls.OfficeTitle == null && cls.ReasonForLeaving == null && cls.CurrentResidence == null &&
                        cls.CurrentPhone == null && cls.CurrentEmail == null && cls.EventNotes == null))
                    {
                        RecordID = cls.DB_Insert(cnn);
                    }
                }
                else
                {
                    // The update key comes from DB_Read in Setup_UI, not from RecordID.
                    cls.DB_Update(cnn, cls.RegisterID);
                }

                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                // Returning false keeps the dialog open, because btnSave_Click sets OK only on
                // success.
                return false;
            }


        }

        /// <summary>
        /// This only moves the image from -1 to Save. An Invalid image stays until ValidateData
        /// clears it.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if (btnSave.ImageIndex < (int)emImageIndicies.Save && !SuspendDataResourceFlag)
                btnSave.ImageIndex = (int)emImageIndicies.Save;  // Indicate unsaved data
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Passing true makes every date conflict red and adds it to the error list
                    // before anything is written.
                    var strErrors = ValidateData(cnn, true);  // Validate the data in case the user used keyboard shortcut for the save...

                    if (strErrors.Length == 0)
                    {
                        // Setting DialogResult closes the modal dialog. FormClosing then skips the
                        // discard prompt.
                        if (SaveData(cnn))
                            DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        using (var frm = new frmU_DataEntryError(strErrors))
                            frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }


        /// <summary>
        /// Closing without OK while the image is set (unsaved or invalid) asks whether to discard.
        /// Declining cancels the close.
        /// </summary>
        private void frmM_CR_MinisterClergyAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                if (btnSave.ImageIndex > -1)
                {
                    if (SS_Messaging.DoYouWantToDiscardChanges())
                        DialogResult = DialogResult.Cancel;
                    else
                        e.Cancel = true;
                }
                else
                    DialogResult = DialogResult.Cancel;
        }



        private void frmM_CR_OfficerAddEdit_Shown(object sender, EventArgs e)
        {
            // Deselects any text left highlighted in the people box when the dialog first appears.
            cboPeople.SelectionLength = 0;

        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_CROfficers_AddEdit);
        }
        #endregion

        #region Designer indicators

        /// <summary>
        /// These values index imageList1, so their order must match the image keys set in the
        /// designer: save, invalid, then pushpin.
        /// </summary>
        public enum emImageIndicies : int
        {
            Save = 0,
            Invalid = 1,
            Pushpin = 2
        }

        #endregion


    }
}
