/*
 * Runs the dialog that adds, edits or copies one funeral record. Load calls Setup_UI, which wires
 * change tracking, fills the person list and the autocomplete lists from the database and, outside
 * Add mode, reads the record into the controls. Picking a known person in Add mode copies that
 * person's details into the form. btnSave_Click validates the dates, saves through the
 * Cls_CR_Funeral instance and closes with OK. The Save button's image index is the shared dirty
 * flag: ChangesMade sets it, ValidateData swaps it between Save and Invalid, and FormClosing reads
 * it to decide whether to ask before discarding edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmM_CR_Funeral : Form
    {
        /// <summary>
        /// Holds one of the SS_UI.AddEditMode values cast to byte. Copy mode is turned into Add at
        /// the end of Setup_UI, so the copied record is inserted as a new row.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// While true, ChangesMade ignores control events, so values filled in by code are not
        /// counted as user edits.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        /// <summary>
        /// Record to read in Edit or Copy mode. After a successful insert it holds the id returned
        /// by DB_Insert.
        /// </summary>
        public int RecordID { get; set; }

        /// <summary>
        /// Holds the record's values. DB_Read fills it in Edit or Copy mode, and SaveData
        /// overwrites every field from the controls before inserting or updating.
        /// </summary>
        private Cls_CR_Funeral cls = new Cls_CR_Funeral();

        /// <summary>
        /// Indexes into imageList1 for btnSave, in the designer's key order: 0 save icon, 1 invalid
        /// icon, 2 pushpin. An index below zero means no unsaved changes.
        /// </summary>
        public enum emImageIndicies : int
        {
            Save = 0,
            Invalid = 1,
            Pushpin = 2,
        }

        /// <summary>
        /// intRecordID defaults to -1 for Add mode, where no record is read.
        /// </summary>
        public frmM_CR_Funeral(byte bytAddEditMode, int intRecordID = -1)
        {
            InitializeComponent();
            this.AddEditMode = bytAddEditMode;
            this.RecordID = intRecordID;
        }

        #region » Form events

        private void frmM_CR_Funeral_Load(object sender, EventArgs e)
        {
            // Setup_UI sets control text, which raises the TextChanged and CheckedChanged events
            // that WireUpEventsHandlers has just attached; the flag keeps those events from
            // setting the Save image.
            SuspendDataResourceFlag = true;  // 2023-06-15 773 If I don't set this flag here, the Save button will be enabled erroneously when launching this form.
            Setup_UI();
            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Attaches ChangesMade to every editable control. The designer's own cboPeople handlers
        /// were attached first, so they run before ChangesMade. Calling this twice would attach
        /// each handler twice.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            cboPeople.SelectedIndexChanged += new EventHandler(ChangesMade);
            cboPeople.TextChanged += new EventHandler(ChangesMade);
            txtRegisterNumber.TextChanged += new EventHandler(ChangesMade);
            dteBirthDate.DateBox_TextChanged += new EventHandler(ChangesMade);
            chkMemberOfChurch.CheckedChanged += new EventHandler(ChangesMade);
            txtBirthplace.TextChanged += new EventHandler(ChangesMade);
            dteDateOfFuneral.DateBox_TextChanged += new EventHandler(ChangesMade);
            txtOfficiant.TextChanged += new EventHandler(ChangesMade);
            txtFuneralLocation.TextChanged += new EventHandler(ChangesMade);
            txtInternmentLocation.TextChanged += new EventHandler(ChangesMade);
            dteDateOfDeath.DateBox_TextChanged += new EventHandler(ChangesMade);
            txtDeathplace.TextChanged += new EventHandler(ChangesMade);
            txtComments.TextChanged += new EventHandler(ChangesMade);
        }

        private void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                WireUpEventsHandlers();

                // Overrides the designer's MaxLength of 250, so officiant entries are capped at
                // 100 characters.
                txtOfficiant.MaxLength = 100;

                // One connection serves both the list loading and the record read, and it is
                // disposed when the block ends.
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    LoadCombosAndTextAutoComplete(cnn);

                    if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                    {
                        Text = "Add funeral record";
                    }
                    else // Editing (a funeral record).
                    {
                        // Only Edit gets the "Edit" title; Copy keeps "Add funeral record" because
                        // it will create a new row.
                        Text = (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                            ? "Edit funeral record"
                            : "Add funeral record";

                        cls.DB_Read(cnn, RecordID);

                        // Setting cboPeople.Text here can select a matching list item and raise
                        // SelectedIndexChanged, but AddEditMode is still Edit or Copy at this
                        // point, so the person lookup does not overwrite the values read from cls.
                        cboPeople.Text = cls.PersonName;
                        txtRegisterNumber.Text = cls.PersonRegisterNumber;
                        chkMemberOfChurch.Checked = cls.PersonIsMember;
                        dteBirthDate.DateBoxText = cls.PersonBirthDate.ToShortDate4DigitYearOrEmpty();
                        txtBirthplace.Text = cls.PersonBirthPlace;
                        dteDateOfFuneral.DateBoxText = cls.EventDate.ToShortDate4DigitYearOrEmpty();
                        txtOfficiant.Text = cls.Officiant;
                        txtFuneralLocation.Text = cls.FuneralLocation;
                        txtInternmentLocation.Text = cls.BurialLocation;
                        dteDateOfDeath.DateBoxText = cls.PersonDeathDate.ToShortDate4DigitYearOrEmpty();
                        txtDeathplace.Text = cls.DeathLocation;
                        txtComments.Text = cls.EventNotes;

                        // The flag is still set during loading, so ChangesMade cannot mark a copy
                        // as dirty. Setting the Save image directly makes a copy count as unsaved,
                        // so closing it prompts before discarding. Switching to Add afterwards
                        // makes SaveData insert instead of update.
                        if (AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                        {
                            btnSave.ImageIndex = (int)emImageIndicies.Save;
                            AddEditMode = (byte)SS_UI.AddEditMode.Add;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is reported through ProcessError and the form stays
                // open with whatever was filled so far.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Both cboPeople and txtOfficiant are unlimited, i.e. users can create new entries that aren't in their respective databases yet.
        /// </summary>
        private void LoadCombosAndTextAutoComplete(OleDbConnection cnn)
        {
            // One command object is reused for every query. Each reader is disposed before the
            // next ExecuteReader, because an OleDb connection allows only one open reader at a
            // time.
            OleDbCommand cmd = new OleDbCommand("", cnn);
            cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC";
            using (OleDbDataReader reader = cmd.ExecuteReader())
            {
                // Each item pairs the person id with the display name; the id is what
                // SelectedIndexChanged later passes to Cls_Person.DB_Read.
                while (reader.Read()) { cboPeople.Items.Add(new KeyValuePair<int, string>(reader.ConvertToInt32("PersonID"), reader["PersonName"].ToString())); }
            }
            // With Key and Value as the members, the list shows names while each item still
            // carries its id. SuggestAppend over ListItems lets the user type a name freely, which
            // may match no item.
            cboPeople.ValueMember = "Key";
            cboPeople.DisplayMember = "Value";
            cboPeople.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboPeople.AutoCompleteSource = AutoCompleteSource.ListItems;

            List<string> strings = new List<string>();
            // The death, funeral and burial suggestions each come from the distinct values already
            // stored in the funeral table, so the lists grow as records are saved.
            cmd.CommandText = "SELECT DISTINCT DeathLocation FROM " + SS_DB.T_CR_Funeral;
            using (OleDbDataReader reader = cmd.ExecuteReader())  { while (reader.Read()) { strings.Add(reader[0].ToString()); } }

            AutoCompleteStringCollection autoSource = new AutoCompleteStringCollection();
            autoSource.AddRange(strings.ToArray());
            txtDeathplace.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtDeathplace.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtDeathplace.AutoCompleteCustomSource = autoSource;

            strings.Clear();
            cmd.CommandText = "SELECT DISTINCT FuneralLocation FROM " + SS_DB.T_CR_Funeral;
            using (OleDbDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { strings.Add(reader[0].ToString()); } }

            autoSource = new AutoCompleteStringCollection();
            autoSource.AddRange(strings.ToArray());
            txtFuneralLocation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtFuneralLocation.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtFuneralLocation.AutoCompleteCustomSource = autoSource;

            strings.Clear();
            cmd.CommandText = "SELECT DISTINCT BurialLocation FROM " + SS_DB.T_CR_Funeral;
            using (OleDbDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { strings.Add(reader[0].ToString()); } }

            autoSource = new AutoCompleteStringCollection();
            autoSource.AddRange(strings.ToArray());
            txtInternmentLocation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtInternmentLocation.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtInternmentLocation.AutoCompleteCustomSource = autoSource;

            // UNION merges the officiant names from all six record tables and removes duplicates
            // across them; blank names are filtered out in every branch.
            cmd.CommandText = "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_Baptism   + " WHERE Officiant <> '' " +
                              "UNION SELECT DISTINCT Officiant FROM "           + SS_DB.T_CR_ChurchDef1 + " WHERE Officiant <> '' " +
                              "UNION SELECT DISTINCT Officiant FROM "           + SS_DB.T_CR_ChurchDef2 + " WHERE Officiant <> '' " +
                              "UNION SELECT DISTINCT Officiant FROM "           + SS_DB.T_CR_ChurchDef3 + " WHERE Officiant <> '' " +
                              "UNION SELECT DISTINCT Officiant FROM "           + SS_DB.T_CR_Funeral    + " WHERE Officiant <> '' " +
                              "UNION SELECT DISTINCT Officiant FROM "           + SS_DB.T_CR_Wedding    + " WHERE Officiant <> ''";
            strings.Clear();
            using (OleDbDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { strings.Add(reader[0].ToString()); } }

            autoSource = new AutoCompleteStringCollection();
            autoSource.AddRange(strings.ToArray());
            txtOfficiant.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtOfficiant.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtOfficiant.AutoCompleteCustomSource = autoSource;

        }

        private void cboEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only in Add mode, and only when a real list item is selected, does the form pull
                // the person's details. In Edit mode, changing the name leaves the other fields
                // alone.
                if (cboPeople.SelectedIndex > -1 && AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        Cls_Person p = new Cls_Person();
                        // The selected item is the KeyValuePair built in
                        // LoadCombosAndTextAutoComplete, so its Key is the person id.
                        p.DB_Read(cnn, ((KeyValuePair<int, string>)cboPeople.SelectedItem).Key);
                        txtRegisterNumber.Text = p.RegisterNumber;
                        chkMemberOfChurch.Checked = p.IsMember;
                        dteBirthDate.DateBoxText = p.BirthDate.ToShortDate4DigitYearOrEmpty();
                        txtBirthplace.Text = p.Birthplace;
                        dteDateOfDeath.DateBoxText = p.DeathDate.ToShortDate4DigitYearOrEmpty();
                        txtDeathplace.Text = p.DeathPlace;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Selects the first item whose name exactly matches the typed text, which raises
        /// SelectedIndexChanged and, in Add mode, the person lookup. The comparison is
        /// case-sensitive, so "smith" does not select "Smith". Text that matches no item leaves the
        /// selection as it was.
        /// </summary>
        private void cboEvent_TextChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<int, string> item in cboPeople.Items)
            {
                if (item.Value == cboPeople.Text)
                {
                    cboPeople.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the save-blocking messages, one per line; an empty string means the dates are
        /// consistent. OnSaveClick decides whether problems turn labels red and add messages.
        /// Without it, only earlier red marks are cleared. The cnn argument is not used in the
        /// body.
        /// </summary>
        private string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {
                StringBuilder sbErrMsg = new StringBuilder();
                StringBuilder sbToolTip = new StringBuilder();

                // 20200113 Text added so the user can easily see what the problem is.
                if (dteDateOfFuneral.DateBoxText.IsDate() && dteDateOfDeath.DateBoxText.IsDate() && DateTime.Parse(dteDateOfDeath.DateBoxText) > DateTime.Parse(dteDateOfFuneral.DateBoxText))
                {
                    if (OnSaveClick)
                    {
                        toolTip1.SetToolTip(lblDateOfDeath, "The death date cannot be later than the funeral date.");
                        sbErrMsg.Append("The death date cannot be later than the funeral date." + Environment.NewLine);
                        lblDateOfDeath.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                }
                else if (!dteDateOfFuneral.DateBoxText.IsDate() || !dteDateOfDeath.DateBoxText.IsDate() || DateTime.Parse(dteDateOfDeath.DateBoxText) <= DateTime.Parse(dteDateOfFuneral.DateBoxText))
                {
                    lblDateOfDeath.ForeColor = Color.Black; // Changing to black color from red when needed, as the user corrects the problem.
                    toolTip1.SetToolTip(lblDateOfDeath, "");
                }

                // Birth-date problems are gathered into sbToolTip in every case, but only a save
                // click also adds them to the error text and turns the label red.
                if (dteDateOfFuneral.DateBoxText.IsDate() && dteBirthDate.DateBoxText.IsDate() && DateTime.Parse(dteDateOfFuneral.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText))
                {
                    if (OnSaveClick)
                    {
                        sbToolTip.Append("The birth date cannot not be later than the funeral date." + Environment.NewLine);
                        sbErrMsg. Append("The birth date cannot not be later than the funeral date." + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else
                    {
                        sbToolTip.Append("The birth date cannot not be later than the funeral date." + Environment.NewLine);
                    }
                }

                if (dteBirthDate.DateBoxText.IsDate() && dteDateOfDeath.DateBoxText.IsDate() && DateTime.Parse(dteDateOfDeath.DateBoxText) < DateTime.Parse(dteBirthDate.DateBoxText))
                {
                    if (OnSaveClick)
                    {
                        sbToolTip.Append("The birth date cannot not be later than the death date." + Environment.NewLine);
                        sbErrMsg. Append("The birth date cannot not be later than the death date." + Environment.NewLine);
                        lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else
                    {
                        sbToolTip.Append("The birth date cannot not be later than the death date." + Environment.NewLine);
                    }
                }

                // With no birth-date problems the label is reset. When problems exist but this is
                // not a save click, the label keeps its current color and tooltip.
                if (sbToolTip.Length == 0) { lblBirthDate.ForeColor = Color.Black; toolTip1.SetToolTip(lblBirthDate, ""); }
                else if (OnSaveClick)      { lblBirthDate.ForeColor = SS_UI.MISSING_INFO_COLOR; toolTip1.SetToolTip(lblBirthDate, sbToolTip.ToString());}

                // A red label shows the invalid icon. Otherwise the save icon returns only if some
                // image was already showing, so an untouched form keeps index -1 and still closes
                // without a prompt.
                if (lblBirthDate.ForeColor == SS_UI.MISSING_INFO_COLOR || lblDateOfDeath.ForeColor == SS_UI.MISSING_INFO_COLOR) { btnSave.ImageIndex = (int)emImageIndicies.Invalid; }
                else if (btnSave.ImageIndex > -1)                                                                              { btnSave.ImageIndex = (int)emImageIndicies.Save; }

                return sbErrMsg.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // A non-empty return, so btnSave_Click treats a validation failure as an error and
                // does not save.
                return "Error Caught";
            }
        }

        /// <summary>
        /// Only a Button sender counts as a save click; any other sender just refreshes the label
        /// colors.
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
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
                // Every field is copied from the controls before the Add/Edit branch, so in Edit
                // and Copy modes the loaded values are replaced by what is on screen.
                cls.PersonName = cboPeople.Text.TrimSpacesOrNull();
                cls.PersonRegisterNumber = txtRegisterNumber.Text.TrimSpacesOrNull();
                cls.PersonIsMember = chkMemberOfChurch.Checked;
                cls.PersonBirthDate = dteBirthDate.DateBoxText.ToNullableDateTime();
                cls.PersonBirthPlace = txtBirthplace.Text.TrimSpacesOrNull();
                cls.EventDate = dteDateOfFuneral.DateBoxText.ToNullableDateTime();
                cls.Officiant = txtOfficiant.Text.TrimSpacesOrNull();
                cls.FuneralLocation = txtFuneralLocation.Text.TrimSpacesOrNull();
                cls.BurialLocation = txtInternmentLocation.Text.TrimSpacesOrNull();
                cls.PersonDeathDate = dteDateOfDeath.DateBoxText.ToNullableDateTime();
                cls.DeathLocation = txtDeathplace.Text.TrimSpacesOrNull();
                cls.EventNotes = txtComments.Text.TrimSpacesOrNull();

                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    // In Add mode a row is inserted only if at least one value was entered or the
                    // member box is ticked. A blank form inserts nothing but still returns true,
                    // so the dialog closes with OK and RecordID is unchanged.
                    if (cls.PersonName               != null ||
                        cls.PersonRegisterNumber     != null ||
                        cls.PersonBirthDate          != null ||
                        cls.PersonIsMember           != false  ||     // 2021-01-26
                        cls.PersonBirthPlace         != null ||
                        cls.EventDate                != null ||
                        cls.Officiant                != null ||
                        cls.FuneralLocation          != null ||
                        cls.BurialLocation           != null ||
                        cls.PersonDeathDate          != null ||
                        cls.DeathLocation            != null ||
                        cls.EventNotes               != null
                        )
                    {
                        RecordID = cls.DB_Insert(cnn, true);
                    }
                }
                else
                {
                    // The update is keyed by the RegisterID that DB_Read loaded into cls, not by
                    // the RecordID property.
                    cls.DB_Update(cnn, cls.RegisterID);
                }
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // False keeps DialogResult unset, so the form stays open after the error is
                // reported.
                return false;
            }
        }

        protected void ChangesMade(object sender, EventArgs e)
        {
            // Only the first edit sets the image; after that the index is already non-negative, so
            // an Invalid image from validation is not replaced.
            if (btnSave.ImageIndex < 0 && !this.SuspendDataResourceFlag) { btnSave.ImageIndex = (int)emImageIndicies.Save; }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    string strErrMsg = ValidateData(cnn, true);
                    if (strErrMsg.Length == 0)
                    {
                        // Setting DialogResult on a modal form closes it, and FormClosing then
                        // sees OK and does not prompt.
                        if (SaveData(cnn)) { this.DialogResult = DialogResult.OK; }
                    }
                    else
                    {
                        // Validation messages are shown in a separate dialog, and this form stays
                        // open for correction.
                        using (frmU_DataEntryError frm = new frmU_DataEntryError(strErrMsg))
                        {
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void frmM_CR_Funeral_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Note: If user clicked Save and the validity check failed, the form will remain and the btnSave.ImageIndex will be < 0.
            if (this.DialogResult != DialogResult.OK)
            {
                // Any image, save or invalid, means unsaved edits. Choosing to keep them sets
                // e.Cancel, so the form stays open.
                if (btnSave.ImageIndex > -1)
                {
                    if (SS_Messaging.DoYouWantToDiscardChanges()) { this.DialogResult = DialogResult.Cancel; }
                    else                                          { e.Cancel = true; }
                }
                else
                {
                    // With no edits the form closes as Cancel without asking.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        #endregion

        private void frmM_CR_Funeral_Shown(object sender, EventArgs e)
        {
            cboPeople.SelectionLength = 0; // 2023-06-17 This fixes a problem in which the text was sometimes being highlighted blue incorrectly.
        }

        private void pnl_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the help topic for the funeral add/edit form; the click does not change any form
        /// state.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_CRFuneral_AddEdit);
        }
    }
}
