/*
 * Dialog for adding, editing or copying a scheduler contact, optionally linked to a Membership
 * person. Load runs Setup_UI, which fills the lookup combos and, in any mode other than Add, reads
 * the contact. A linked contact shows the person's data read-only through LoadPerson; an unlinked
 * one is filled from the contact record. Shown then opens the person chooser in Add mode, or turns
 * a loaded record into a new unlinked one in Copy mode. Every edit after loading goes through
 * ChangesMade, which records unsaved work as an icon on btnSave; FormClosing reads that icon to
 * decide whether to prompt. btnSave_Click validates, copies all controls into clsContact, inserts
 * or updates, and writes an audit entry.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Help;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Security;
using static ShepherdsStaffCentral.SS_System;
using static ShepherdsStaffCentral.SS_UI;

namespace ShepherdsStaffCentral
{
    public partial class frmS_ContactAddEdit : Form
    {
        /// <summary>
        /// Mode and record ID are stored before InitializeComponent, so they are set before Load
        /// reads them. The default ID of -1 is what Add mode gets.
        /// </summary>
        public frmS_ContactAddEdit(byte bytAddEditMode, int intRecordID = -1)
        {
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;

            InitializeComponent();
        }

        /// <summary>
        /// The record being edited. Notes, address directions, photo filename, photo date and
        /// PersonID live only here between loading and saving, because their popups and link
        /// actions write to it directly; SaveData copies just the on-form fields into it.
        /// </summary>
        public Cls_SchedulerContact clsContact = new Cls_SchedulerContact();

        /// <summary>
        /// Set true only after a save succeeds, so a caller can tell whether the record changed
        /// once the dialog closes.
        /// </summary>
        public bool DataChangesMade { get; set; }

        public int RecordID { get; set; }

        public byte AddEditMode { get; set; }

        public byte HouseholdPersonMode { get; set; }

        public bool NewPhotoAdded { get; set; }

        /// <summary>
        /// PersonID remembered from the most recent unlink. The next link passes it to the person
        /// chooser.
        /// </summary>
        public int LatestPersonID { get; set; }


        /// <summary>
        /// While true, ChangesMade ignores control events, so that filling controls during setup
        /// does not mark the form as changed.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }


        /// <summary>
        /// The flag is raised around Setup_UI and cleared afterwards here as well. Setup_UI catches
        /// its own exceptions and can return with the flag still true; this reset covers that case.
        /// </summary>
        private void frmS_ContactAddEdit_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;
           
            Setup_UI();

            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Called once, at the end of Setup_UI, after every control holds its loaded value, so
        /// loading never fires ChangesMade. Calling it a second time would attach each handler
        /// twice. The grade combo for school grade is watched only for selection changes, not text
        /// changes.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            txtContactName.TextChanged += ChangesMade;
            cboTypeOfContact.ComboBox_TextChanged += ChangesMade;
            cboTypeOfContact.ComboBox_SelectedIndexChanged += ChangesMade;
            chkShowInMinistryRoutes.CheckedChanged += ChangesMade;
            chkOnlyShowInMinistryRoutes.CheckedChanged += ChangesMade;
            txtAddress1.TextChanged += ChangesMade;
            txtAddress2.TextChanged += ChangesMade;
            txtAddress3.TextChanged += ChangesMade;
            txtCityStatePostal.TextChanged += ChangesMade;
            txtHomePhone.TextChanged += ChangesMade;
            txtCellPhone.TextChanged += ChangesMade;
            txtEmail.TextChanged += ChangesMade;
            dteBirthDate.DateBox_TextChanged += ChangesMade;
            cboPersonChurchSundaySchoolGrade.ComboBox_TextChanged += ChangesMade;
            cboPersonWorkSchoolGrade.ComboBox_SelectedIndexChanged += ChangesMade;
            chkIsMember.CheckedChanged += ChangesMade;
            chkHasACommercialDriversLicense.CheckedChanged += ChangesMade;
            txtParentGuardianName.TextChanged += ChangesMade;
            cboPersonOtherOption1.ComboBox_TextChanged += ChangesMade;
            cboPersonOtherOption2.ComboBox_TextChanged += ChangesMade;
            cboPersonOtherOption3.ComboBox_TextChanged += ChangesMade;
            cboPersonOtherOption1.ComboBox_SelectedIndexChanged += ChangesMade;
            cboPersonOtherOption2.ComboBox_SelectedIndexChanged += ChangesMade;
            cboPersonOtherOption3.ComboBox_SelectedIndexChanged += ChangesMade;
            txtPersonOtherText1.TextChanged += ChangesMade;
            txtPersonOtherText2.TextChanged += ChangesMade;
            txtPersonOtherText3.TextChanged += ChangesMade;
            chkPersonOtherYesNo1.CheckedChanged += ChangesMade;
            chkPersonOtherYesNo2.CheckedChanged += ChangesMade;
            chkPersonOtherYesNo3.CheckedChanged += ChangesMade;
        }

        /// <summary>
        /// In every mode except Add, including Copy, this reads the stored contact. In Copy mode
        /// the title "Edit contact" set here is replaced by the Shown handler. The wait cursor is
        /// not reset in this method; the Shown handler's finally block puts it back to Default.
        /// </summary>
        private void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Passed by ref to GetPhotoFilePath, which returns the photo folder that the
                // stored filename is appended to.
                string strPhotoFilePath = string.Empty;

                SuspendDataResourceFlag = true;

                InitGrids();

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    LoadGrids(cnn);

                    // Captions for the user-defined fields come from project settings, so the same
                    // controls show whatever names the user has configured.
                    lblPersonOtherOption1.Text = Cls_Project.UDF_ContactOption1;
                    lblPersonOtherOption2.Text = Cls_Project.UDF_ContactOption2;
                    lblPersonOtherOption3.Text = Cls_Project.UDF_ContactOption3;
                    lblPersonOtherText1.Text = Cls_Project.UDF_ContactText1;
                    lblPersonOtherText2.Text = Cls_Project.UDF_ContactText2;
                    lblPersonOtherText3.Text = Cls_Project.UDF_ContactText3;
                    chkPersonOtherYesNo1.Text = Cls_Project.UDF_ContactYesNo1;
                    chkPersonOtherYesNo2.Text = Cls_Project.UDF_ContactYesNo2;
                    chkPersonOtherYesNo3.Text = Cls_Project.UDF_ContactYesNo3;
                    lblPersonChurchSundaySchoolGrade.Text = Cls_Project.UDF_ChurchSchool;

                    cboTypeOfContact.ComboBoxControl.MaxLength = 40;
                    cboPersonOtherOption1.ComboBoxControl.MaxLength = 40;
                    cboPersonOtherOption2.ComboBoxControl.MaxLength = 40;
                    cboPersonOtherOption3.ComboBoxControl.MaxLength = 40;

                    // Each combo's options are loaded over the shared open connection after its
                    // ComboID picks the option list.
                    cboTypeOfContact.ComboID = SS_Combo.S_ContactType;
                    cboTypeOfContact.PopulateComboOptions(cnn);

                    cboPersonOtherOption1.ComboID = SS_Combo.S_ContactUserDef1;
                    cboPersonOtherOption1.PopulateComboOptions(cnn);
                    cboPersonOtherOption2.ComboID = SS_Combo.S_ContactUserDef2;
                    cboPersonOtherOption2.PopulateComboOptions(cnn);
                    cboPersonOtherOption3.ComboID = SS_Combo.S_ContactUserDef3;
                    cboPersonOtherOption3.PopulateComboOptions(cnn);

                    if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                    {
                        Text = "Add contact";
                    }
                    else
                    {
                        Text = "Edit contact";

                        clsContact.DB_Read(cnn, RecordID);

                        // A positive PersonID means the contact is linked, so name, address,
                        // phone, email, birth date and grades come from the Membership person and
                        // are locked. Otherwise they come from the contact row itself.
                        if (clsContact.PersonID > 0)
                        {
                            LoadPerson(cnn, clsContact.PersonID);
                            MakeControlsReadOnly(true);
                            btnLinkedToMembership.Image = Properties.Resources.Membership_16x;
                            toolTip1.SetToolTip(btnLinkedToMembership, "Unlink person");
                        }
                        else
                        {
                            btnLinkedToMembership.Image = Properties.Resources.Membership_Disabled_16x;
                            toolTip1.SetToolTip(btnLinkedToMembership, "Link contact to person from Membership");

                            //load straight from contact record
                            txtContactName.Text = clsContact.ContactName;
                            chkIsMember.Checked = clsContact.ContactIsMember;
                            // The image is loaded only when a filename is stored and the file
                            // exists in the photo folder. A missing file leaves the picture empty
                            // instead of throwing.
                            picContact.Image = TypeExtensions.IsBlankEmptyOrWhiteSpace(clsContact.PhotoFilename) || !File.Exists(GetPhotoFilePath(ref strPhotoFilePath) + clsContact.PhotoFilename) ? null : Image.FromFile(GetPhotoFilePath(ref strPhotoFilePath) + clsContact.PhotoFilename);

                            btnAddressDirections.Image = TypeExtensions.IsBlankEmptyOrWhiteSpace(clsContact.ContactAddressDirections) ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                            txtAddress1.Text = clsContact.ContactAddress1;
                            txtAddress2.Text = clsContact.ContactAddress2;
                            txtAddress3.Text = clsContact.ContactAddress3;
                            txtCityStatePostal.Text = clsContact.ContactCityStateZip;
                            txtHomePhone.Text = clsContact.ContactPhone1;
                            txtCellPhone.Text = clsContact.ContactPhone2;
                            txtEmail.Text = clsContact.ContactEmail;


                            // The stored birth date is reformatted as MM/dd/yyyy for the date box,
                            // and the age is computed from that text, so the two always agree.
                            if (clsContact.ContactBirthdate.ToString().IsDate())
                            {
                                dteBirthDate.DateBoxText = DateTime.Parse(clsContact.ContactBirthdate.ToString()).ToString("MM/dd/yyyy");
                                txtAge.Text = GetAgeFromDate(DateTime.Parse(dteBirthDate.DateBoxText)).ToString();
                            }

                            cboPersonChurchSundaySchoolGrade.ComboBoxText = clsContact.ContactSSGrade;
                            cboPersonWorkSchoolGrade.ComboBoxText = clsContact.ContactGrade;
                        }

                        // Contact type, user-defined fields, notes icon, parent/guardian text and
                        // the CDL flag always come from the contact record, whether or not a
                        // person is linked.
                        cboTypeOfContact.ComboBoxText = clsContact.ContactType;

                        cboPersonOtherOption1.ComboBoxText = clsContact.UserCombo1;
                        cboPersonOtherOption2.ComboBoxText = clsContact.UserCombo2;
                        cboPersonOtherOption3.ComboBoxText = clsContact.UserCombo3;
                        txtPersonOtherText1.Text = clsContact.UserText1;
                        txtPersonOtherText2.Text = clsContact.UserText2;
                        txtPersonOtherText3.Text = clsContact.UserText3;
                        chkPersonOtherYesNo1.Checked = clsContact.UserCheckbox1;
                        chkPersonOtherYesNo2.Checked = clsContact.UserCheckbox2;
                        chkPersonOtherYesNo3.Checked = clsContact.UserCheckbox3;

                        btnContactNotes.Image = TypeExtensions.IsBlankEmptyOrWhiteSpace(clsContact.ContactNotes) ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;

                        txtParentGuardianName.Text = clsContact.ParentsGuardians;

                        chkHasACommercialDriversLicense.Checked = clsContact.ContactHasCDL;

                        //ministry routes status
                        if (clsContact.MinistryRouteStatus == (byte)SS_Data.geSchedulerContactMinistryRouteStatus.InMinistryRoutes)
                        {
                            chkShowInMinistryRoutes.Checked = true;
                        }
                        else if (clsContact.MinistryRouteStatus == (byte)SS_Data.geSchedulerContactMinistryRouteStatus.OnlyInMinistryRoutes)
                        {
                            chkOnlyShowInMinistryRoutes.Checked = true;
                        }
                    }
                    // Reset after loading, so that the flag only ever reports a completed save.
                    DataChangesMade = false;
                }

                WireUpEventsHandlers();

                SuspendDataResourceFlag = false;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Indexes into imageList1, in the same order as the keys set on it: 0 save, 1 invalid, 2
        /// pushpin. btnSave shows no image while its ImageIndex stays at the default -1.
        /// </summary>
        public enum emImageIndicies { Save = 0, Invalid = 1, Pushpin = 2 }

        private void InitGrids()
        {
        }

        private void LoadGrids(OleDbConnection cnn)
        {
            try
            {
                // Skipped when RecordID is not positive, so Add mode, whose ID is -1, issues no
                // query. Errors are reported through ProcessError and not rethrown, so Setup_UI
                // continues either way.
                if (RecordID > 0)
                {
                    OleDbCommand cmd = new OleDbCommand("SELECT r.RoomID," +
                        " r.RoomName AS [Room], x.QtyThisRoom AS [Quantity]," +
                        " r.RoomLocation AS [Location] FROM " + T_SchedulerRoomInventoryXRef + " AS x" +
                        " INNER JOIN " + T_SchedulerRoom + " AS r ON x.RoomID = r.RoomID" +
                        " WHERE x.InventoryID = " + RecordID.ToString(), cnn);
                    OleDbDataReader rdr = cmd.ExecuteReader();

                    DataTable dt = new DataTable();

                    dt.Load(rdr);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Returns every problem found, one per line; an empty string means the data is valid. Only
        /// the contact name is checked. With bOnSaveClick set, a missing name also turns the label
        /// to MISSING_INFO_COLOR and switches btnSave to the invalid icon. Without it, only the
        /// message is produced.
        /// </summary>
        private string ValidateData(bool bOnSaveClick)
        {
            try
            {
                StringBuilder sbMissingOrBad = new StringBuilder();

                if (bOnSaveClick && txtContactName.Text.Trim().Length == 0)
                {
                    sbMissingOrBad.Append("This contact has no name." + Environment.NewLine);
                    lblContactName.ForeColor = MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblContactName, "Thiscontact has no name.");
                }
                else if (txtContactName.Text.Trim().Length == 0)
                {
                    sbMissingOrBad.Append("This contact has no name." + Environment.NewLine);
                }
                else
                {
                    // A valid name puts the save icon on btnSave. Because FormClosing treats any
                    // icon as unsaved work, running validation alone is enough to make closing ask
                    // about discarding.
                    lblContactName.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblContactName, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                return sbMissingOrBad.ToString();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");

                // The non-empty text makes btnSave_Click treat an internal failure as a validation
                // message, so nothing is saved.
                return "Error Caught";
            }
        }

        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // A Button sender is treated as a save click, so the label and button are
                // highlighted. Any other sender only builds the message.
                if (sender is Button)
                {
                    ValidateData(true);
                }
                else
                {
                    ValidateData(false);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                clsContact.ContactName = txtContactName.Text.Trim();
                clsContact.ContactType = cboTypeOfContact.ComboBoxText.Trim();

                //ministry routes status
                if (chkShowInMinistryRoutes.Checked)
                {
                    clsContact.MinistryRouteStatus = (byte)SS_Data.geSchedulerContactMinistryRouteStatus.InMinistryRoutes;
                }
                else if (chkOnlyShowInMinistryRoutes.Checked)
                {
                    clsContact.MinistryRouteStatus = (byte)SS_Data.geSchedulerContactMinistryRouteStatus.OnlyInMinistryRoutes;
                }
                else
                {
                    clsContact.MinistryRouteStatus = (byte)SS_Data.geSchedulerContactMinistryRouteStatus.NotInMinistryRoutes;
                }

                clsContact.ContactAddress1 = txtAddress1.Text.Trim();
                clsContact.ContactAddress2 = txtAddress2.Text.Trim();
                clsContact.ContactAddress3 = txtAddress3.Text.Trim();
                clsContact.ContactCityStateZip = txtCityStatePostal.Text.Trim();
                clsContact.ContactPhone1 = txtHomePhone.Text.Trim();
                clsContact.ContactPhone2 = txtCellPhone.Text.Trim();
                clsContact.ContactEmail = txtEmail.Text.Trim();
                // An empty or unparsable date box is expected to become a null birth date, not a
                // default date.
                clsContact.ContactBirthdate = dteBirthDate.DateBoxText.ToNullableDateTime();
                clsContact.ContactSSGrade = cboPersonChurchSundaySchoolGrade.ComboBoxText.Trim();
                clsContact.ContactGrade = cboPersonWorkSchoolGrade.ComboBoxText.Trim();
                clsContact.ContactIsMember = chkIsMember.Checked;
                clsContact.ContactHasCDL = chkHasACommercialDriversLicense.Checked;

                clsContact.ParentsGuardians = txtParentGuardianName.Text.Trim();

                clsContact.UserCombo1 = cboPersonOtherOption1.ComboBoxText.Trim();
                clsContact.UserCombo2 = cboPersonOtherOption2.ComboBoxText.Trim();
                clsContact.UserCombo3 = cboPersonOtherOption3.ComboBoxText.Trim();
                clsContact.UserText1 = txtPersonOtherText1.Text.Trim();
                clsContact.UserText2 = txtPersonOtherText2.Text.Trim();
                clsContact.UserText3 = txtPersonOtherText3.Text.Trim();
                clsContact.UserCheckbox1 = chkPersonOtherYesNo1.Checked;
                clsContact.UserCheckbox2 = chkPersonOtherYesNo2.Checked;
                clsContact.UserCheckbox3 = chkPersonOtherYesNo3.Checked;

                // Add, which also covers a copy after Shown switches the mode, inserts a new row
                // and takes the generated ContactID as RecordID. Any other mode updates the row at
                // RecordID.
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    clsContact.DB_Insert(cnn);
                    RecordID = clsContact.ContactID;

                    InsertAuditLogEntry(cnn, gAuditLog_Scheduler, "Added a contact record named " + SS_DB.QuoteIt(clsContact.ContactName + "."), MethodBase.GetCurrentMethod().Name);
                }
                else
                {
                    clsContact.DB_Update(cnn, RecordID);

                    InsertAuditLogEntry(cnn, gAuditLog_Scheduler, "Edited a contact record named " + SS_DB.QuoteIt(clsContact.ContactName + "."), MethodBase.GetCurrentMethod().Name);
                }

                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");

                // A false result keeps the dialog open; btnSave_Click sets DialogResult only when
                // this returns true.
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Marks unsaved work by giving btnSave the save icon, but only when it has no icon yet. An
        /// invalid icon set by validation is therefore never overwritten here. Calls made while
        /// SuspendDataResourceFlag is true are ignored.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag)
            {
                if (btnSave.ImageIndex < 0)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened before validation, so it is opened even when validation
                // fails.
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    string strValidateMessage = ValidateData(true);

                    if (strValidateMessage.Length == 0)
                    {
                        if (SaveData(cnn))
                        {
                            DataChangesMade = true;
                            // Setting DialogResult closes the modal dialog. FormClosing then sees
                            // OK and skips the discard prompt.
                            DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        using (frmU_DataEntryError frmErrorMessage = new frmU_DataEntryError(strValidateMessage))
                        {
                            frmErrorMessage.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            LaunchHelp(WebHelpID_M_Deaths_AddEdit);
        }

        /// <summary>
        /// Notes are edited in a popup and stored on clsContact at once. The button icon switches
        /// between note and no-note by whether the text is blank. The form is marked changed only
        /// when the editor reports changes, so accepting unchanged text leaves it clean.
        /// </summary>
        private void btnFormNote_Click(object sender, EventArgs e)
        {
            bool bDataChangesMade = false;

            using (frmU_PopUpStringEditor frmNote = new frmU_PopUpStringEditor(clsContact.ContactNotes.ToStringOrEmptyStringIfNull(), "Contact notes"))
            {
                frmNote.ShowDialog();

                if (frmNote.DialogResult == DialogResult.OK)
                {
                    clsContact.ContactNotes = frmNote.FormString.ToStringOrEmptyStringIfNull();

                    btnContactNotes.Image = clsContact.ContactNotes.IsBlankEmptyOrWhiteSpace() ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;

                    bDataChangesMade = frmNote.ChangesMade;
                }
            }

            if (bDataChangesMade)
            {
                ChangesMade(new Object(), EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs for every close that is not a successful save. Any btnSave icon, save or invalid,
        /// counts as unsaved work and triggers the discard prompt. Declining it cancels the close;
        /// accepting it, or having no icon, closes with Cancel.
        /// </summary>
        private void frmS_InventoryAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                if (btnSave.ImageIndex > -1)
                {
                    if (DoYouWantToDiscardChanges())
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Shows the person's row from V_PersonAndContactSource in the form, locks the fields it
        /// fills, and sets clsContact.PersonID. When no row matches, nothing on the form changes.
        /// </summary>
        private void LoadPerson(OleDbConnection cnn, int intPersonID)
        {
            try
            {
                Cls_Addresses clsAddress = new Cls_Addresses();

                OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + V_PersonAndContactSource + " WHERE PersonID = " + intPersonID.ToString(), cnn);

                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.HasRows)
                    {
                        rdr.Read();

                        MakeControlsReadOnly(true);

                        clsContact.PersonID = rdr.ConvertToInt32("PersonID");

                        txtContactName.Text = rdr["PersonName"].ToString();
                        chkIsMember.Checked = rdr.ConvertNullToBool("IsMember");

                        if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(rdr["PhotoFilename"].ToString()))
                        {
                            // DefaultImageSize picks which size variant of the photo file
                            // LoadPhoto opens. The photo button is disabled because a linked
                            // person's photo is not edited here.
                            LoadPhoto(int.Parse(rdr["DefaultImageSize"].ToString()), rdr["PhotoFilename"].ToString());
                            btnFormPhoto.Enabled = false;
                        }
                        else
                        {
                            picContact.Image = null;
                        }

                        //address
                        clsAddress.DB_Read(cnn, rdr.ConvertToInt32("PrimaryAddressID"));

                        txtAddress1.Text = clsAddress.Line1;
                        txtAddress2.Text = clsAddress.Line2;
                        txtAddress3.Text = clsAddress.Line3;

                        // City, state and postal code are joined, skipping blank parts, with " ,"
                        // before each part after the first. City "Town", state "ST" and code
                        // "12345" give "Town ,ST ,12345"; a blank state gives "Town ,12345".
                        StringBuilder sbCityStatePostalCode = new StringBuilder();

                        if (!clsAddress.City.IsBlankEmptyOrWhiteSpace())
                        {
                            sbCityStatePostalCode.Append(clsAddress.City);
                        }

                        if (!clsAddress.State.IsBlankEmptyOrWhiteSpace())
                        {
                            if (sbCityStatePostalCode.Length > 0)
                            {
                                sbCityStatePostalCode.Append(" ,");
                            }

                            sbCityStatePostalCode.Append(clsAddress.State);
                        }

                        if (!clsAddress.PostalCode.IsBlankEmptyOrWhiteSpace())
                        {
                            if (sbCityStatePostalCode.Length > 0)
                            {
                                sbCityStatePostalCode.Append(" ,");
                            }

                            sbCityStatePostalCode.Append(clsAddress.PostalCode);
                        }

                        txtCityStatePostal.Text = sbCityStatePostalCode.ToString();

                        //phone/email
                        txtHomePhone.Text = rdr["HomePhone1"].ToString();
                        // The home phone counts as private when the view's visible value is the
                        // literal "(private)". The cell and email icons use boolean flags from the
                        // row instead.
                        picHomePhonePrivate.Visible = (rdr["VisibleHomePhone1"].ToString() == "(private)");
                        txtCellPhone.Text = rdr["CellPhone"].ToString();
                        picCellPhonePrivate.Visible = rdr.ConvertNullToBool("CellPhoneIsPrivate");
                        txtEmail.Text = rdr["PersonalEmailAddress"].ToString();
                        picEmailPrivate.Visible = rdr.ConvertNullToBool("PersonalEmailIsPrivate");

                        if (rdr["BirthDate"].ToString().IsDate())
                        {
                            dteBirthDate.DateBoxText = DateTime.Parse(rdr["BirthDate"].ToString()).ToString("MM/dd/yyyy");

                            if (dteBirthDate.DateBoxText.IsDate())
                            {
                                txtAge.Text = GetAgeFromDate(DateTime.Parse(dteBirthDate.DateBoxText)).ToString();
                            }
                        }

                        cboPersonChurchSundaySchoolGrade.ComboBoxText = rdr["ChurchSchoolGrade"].ToString();
                        cboPersonWorkSchoolGrade.ComboBoxText = rdr["SchoolGrade"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Runs after Load, so the form already holds its loaded data and ChangesMade is live. Text
        /// filled by LoadPerson here therefore marks the form as changed.
        /// </summary>
        private void frmS_ContactAddEdit_Shown(object sender, EventArgs e)
        {
            try
            {
                // Pending window messages are handled first, so the form is drawn before the modal
                // chooser opens over it.
                Application.DoEvents();
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    // A new contact begins by asking for a Membership person. Cancelling the
                    // chooser cancels the whole dialog.
                    using (frmS_ContactChoosePerson frmChoosePerson = new frmS_ContactChoosePerson(0))
                    {
                        frmChoosePerson.ShowDialog();

                        if (frmChoosePerson.DialogResult == DialogResult.Cancel)
                        {
                            DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            if (frmChoosePerson.IsContactLinked)
                            {
                                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                                {
                                    cnn.Open();

                                    LoadPerson(cnn, frmChoosePerson.LinkID);
                                    btnLinkedToMembership.Image = Properties.Resources.Membership_16x;
                                    toolTip1.SetToolTip(btnLinkedToMembership, "Unlink person");
                                }
                            }
                            else
                            {
                                btnLinkedToMembership.Image = Properties.Resources.Membership_Disabled_16x;
                                toolTip1.SetToolTip(btnLinkedToMembership, "Link contact to person from Membership");
                            }
                        }
                    }
                }
                else if (AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                {
                    // appearance of copied record
                    Text = "Copy contact";
                    // Setup_UI has already loaded the source record as if it were being edited.
                    // Switching to Add makes SaveData insert a new row, and clearing PersonID and
                    // unlocking the fields turn the copy into an unlinked contact. Values loaded
                    // from a linked person stay in the fields and are saved as the copy's own
                    // data.
                    AddEditMode = (byte)SS_UI.AddEditMode.Add;
                    clsContact.PersonID = 0;

                    // helpers
                    btnLinkedToMembership.Image = Properties.Resources.Membership_Disabled_16x;
                    picContact.Image = null;
                    toolTip1.SetToolTip(btnLinkedToMembership, "Link contact to person from Membership");
                    MakeControlsReadOnly(false);
                }

                lblContactName.Focus();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The size code selects a filename prefix in the photo folder: 0 uses "2" and 1 uses "1",
        /// so size 0 with "abc.jpg" opens "2abc.jpg"; any other value opens the plain name. Errors
        /// are reported, not thrown, and the picture keeps its previous image.
        /// </summary>
        private void LoadPhoto(int intDefaultImageSize, string strPhotoFileName)
        {
            try
            {
                string strPhotoFilePath = "";
                string strThisFilePath = "";

                switch (intDefaultImageSize)
                {
                    case 0:
                        strThisFilePath = GetPhotoFilePath(ref strPhotoFilePath) + "2" + strPhotoFileName.ToString();
                        break;
                    case 1:
                        strThisFilePath = GetPhotoFilePath(ref strPhotoFilePath) + "1" + strPhotoFileName.ToString();
                        break;
                    default:
                        strThisFilePath = GetPhotoFilePath(ref strPhotoFilePath) + strPhotoFileName.ToString();
                        break;
                }

                picContact.Image = Cls_Photo.CreateImageFromStream(strThisFilePath);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnLinkedToMembership_Click(object sender, EventArgs e)
        {
            // A read-only name field is used as the sign that a person is linked, because every
            // load of a person runs MakeControlsReadOnly(true).
            if (txtContactName.ReadOnly)
            {
                if (DisplaySanityCheckMsg("This contact record is currently linked to a person in Membership. Are you sure you would like to unlink them?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                {
                    // Unlinking keeps the values already shown, now editable as the contact's own
                    // data. The former PersonID is kept in LatestPersonID for the chooser, and the
                    // form is marked changed.
                    MakeControlsReadOnly(false);

                    LatestPersonID = clsContact.PersonID;

                    clsContact.PersonID = 0;
                    picContact.Image = null;
                    btnLinkedToMembership.Image = Properties.Resources.Membership_Disabled_16x;
                    toolTip1.SetToolTip(btnLinkedToMembership, "Link contact to person from Membership");

                    ChangesMade(new Object(), EventArgs.Empty);
                }
            }
            else
            {
                bool bHasChangedDataRisk = false;

                // Linking overwrites these fields with the person's data, so the user is asked to
                // confirm when any of them has content or any of these boxes is checked. An empty
                // form links without asking.
                if (txtContactName.Text.Trim().Length > 0 ||
                    txtAddress1.Text.Trim().Length > 0 ||
                    txtAddress2.Text.Trim().Length > 0 ||
                    txtAddress3.Text.Trim().Length > 0 ||
                    txtCityStatePostal.Text.Trim().Length > 0 ||
                    txtHomePhone.Text.Trim().Length > 0 ||
                    txtCellPhone.Text.Trim().Length > 0 ||
                    txtEmail.Text.Trim().Length > 0 ||
                    dteBirthDate.DateBoxText.Length > 0 ||
                    cboPersonChurchSundaySchoolGrade.ComboBoxText.Trim().Length > 0 ||
                    cboPersonWorkSchoolGrade.ComboBoxText.Trim().Length > 0 ||
                    cboPersonOtherOption1.ComboBoxText.Trim().Length > 0 ||
                    cboPersonOtherOption2.ComboBoxText.Trim().Length > 0 ||
                    cboPersonOtherOption3.ComboBoxText.Trim().Length > 0 ||
                    txtPersonOtherText1.Text.Trim().Length > 0 ||
                    txtPersonOtherText2.Text.Trim().Length > 0 ||
                    txtPersonOtherText3.Text.Trim().Length > 0 ||
                    chkIsMember.Checked ||
                    chkPersonOtherYesNo1.Checked ||
                    chkPersonOtherYesNo2.Checked ||
                    chkPersonOtherYesNo3.Checked
                    )
                {
                    bHasChangedDataRisk = true;
                }

                if (!bHasChangedDataRisk ||
                    DisplaySanityCheckMsg("You are about to link a person from Membership to this contact record. You currently have data entered in this record that might be lost. Are you sure you want to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                {
                    using (frmS_ContactChoosePerson frmChoosePerson = new frmS_ContactChoosePerson(LatestPersonID))
                    {
                        frmChoosePerson.ShowDialog();

                        if (frmChoosePerson.IsContactLinked)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                // The chooser can close without a link, for example when
                                // cancelled. Then nothing is loaded and the form is not marked
                                // changed.
                                LoadPerson(cnn, frmChoosePerson.LinkID);
                                btnLinkedToMembership.Image = Properties.Resources.Membership_16x;
                                toolTip1.SetToolTip(btnLinkedToMembership, "Unlink person");
                            }

                            ChangesMade(new Object(), EventArgs.Empty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Locks or unlocks the fields that LoadPerson fills, along with the photo button. Contact
        /// type, the user-defined fields, notes, directions, parent/guardian text and the CDL flag
        /// stay editable in both states.
        /// </summary>
        private void MakeControlsReadOnly(bool bMakeReadOnly)
        {
            btnFormPhoto.Enabled = !bMakeReadOnly;
            txtContactName.ReadOnly = bMakeReadOnly;
            chkIsMember.Enabled = !bMakeReadOnly;
            txtAddress1.ReadOnly = bMakeReadOnly;
            txtAddress2.ReadOnly = bMakeReadOnly;
            txtAddress3.ReadOnly = bMakeReadOnly;
            txtCityStatePostal.ReadOnly = bMakeReadOnly;
            txtHomePhone.ReadOnly = bMakeReadOnly;
            txtCellPhone.ReadOnly = bMakeReadOnly;
            txtEmail.ReadOnly = bMakeReadOnly;
            dteBirthDate.Enabled = !bMakeReadOnly;
            cboPersonChurchSundaySchoolGrade.ReadOnly = bMakeReadOnly;
            cboPersonWorkSchoolGrade.ReadOnly = bMakeReadOnly;
            cboPersonChurchSundaySchoolGrade.SetupUI();
            cboPersonWorkSchoolGrade.SetupUI();
        }



        /// <summary>
        /// Works like the notes popup, except that the form's other controls are dimmed while the
        /// editor is open and restored afterwards.
        /// </summary>
        private void btnAddressDirections_Click(object sender, EventArgs e)
        {
            DimAllFormControls(this, true);

            bool bDataChangesMade = false;

            using (frmU_PopUpStringEditor frmNote = new frmU_PopUpStringEditor(clsContact.ContactAddressDirections.ToStringOrEmptyStringIfNull(), "Address directions"))
            {
                frmNote.ShowDialog();

                if (frmNote.DialogResult == DialogResult.OK)
                {
                    clsContact.ContactAddressDirections = frmNote.FormString.ToStringOrEmptyStringIfNull();

                    btnAddressDirections.Image = clsContact.ContactAddressDirections.IsBlankEmptyOrWhiteSpace() ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;

                    bDataChangesMade = frmNote.ChangesMade;
                }
            }

            DimAllFormControls(this, false);

            if (bDataChangesMade)
            {
                ChangesMade(new Object(), EventArgs.Empty);
            }
        }

        /// <summary>
        /// Together with the handler below, keeps the two route boxes mutually exclusive.
        /// Unchecking the other box fires its handler, but that handler's condition is then false,
        /// so the two never call each other in a loop.
        /// </summary>
        private void chkShowInMinistryRoutes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOnlyShowInMinistryRoutes.Checked && chkShowInMinistryRoutes.Checked)
            {
                chkOnlyShowInMinistryRoutes.Checked = false;
            }
        }

        private void chkOnlyShowInMinistryRoutes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowInMinistryRoutes.Checked && chkOnlyShowInMinistryRoutes.Checked)
            {
                chkShowInMinistryRoutes.Checked = false;
            }
        }

        private void btnFormPhoto_Click(object sender, EventArgs e)
        {
            // Photos are edited only for unlinked contacts. A linked person's photo comes from
            // Membership.
            if (clsContact.PersonID == 0)
            {
                using (frmU_PopUpPhotoEditor frmPhoto = new frmU_PopUpPhotoEditor(txtContactName.Text.IsBlankEmptyOrWhiteSpace() ? "Contact photo" : "Photo for '" + txtContactName.Text.Trim() + "'", clsContact.PhotoFilename, true, clsContact.PhotoDate))
                {
                    frmPhoto.ShowDialog();

                    if (frmPhoto.DialogResult == DialogResult.OK && !frmPhoto.FinalPhotoFilePath.IsBlankEmptyOrWhiteSpace())
                    {
                        picContact.Image = Image.FromFile(frmPhoto.FinalPhotoFilePath);
                        clsContact.PhotoFilename = frmPhoto.PhotoFileName;
                        clsContact.PhotoDate = frmPhoto.PhotoDateTime;
                    }
                    else if (frmPhoto.FinalPhotoFilePath.IsBlankEmptyOrWhiteSpace())
                    {
                        clsContact.PhotoFilename = null;
                        clsContact.PhotoDate = null;
                        picContact.Image = null;
                    }

                    // The form is marked changed only when the editor reports a change, whether
                    // the photo was replaced or cleared.
                    if (frmPhoto.ChangesMade)
                    {
                        ChangesMade(new Object(), EventArgs.Empty);
                    }
                }
            }
        }

        private void picContact_Click(object sender, EventArgs e)
        {
            // PerformClick does nothing while the button is disabled, so clicking the picture of a
            // linked contact has no effect.
            btnFormPhoto.PerformClick();
        }

        private void btnHelp_Click_1(object sender, EventArgs e)
        {
            // This is the handler attached to the help button, and it opens the contact add/edit
            // help topic.
            LaunchHelp(WebHelpID_S_ContactAddEdit, false);
        }
    }
}
