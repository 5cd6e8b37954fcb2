/*
 * Add, edit and copy dialog for one scheduler key record, held in mclsChurchKey. On Load, SetupUI
 * opens a connection, fills the contact, room and key-type lists and, unless adding, reads the
 * record into the controls. Only after that does it attach ChangesMade to the inputs, so filling
 * the controls in code does not count as an edit. btnSave.ImageIndex is the shared unsaved-changes
 * marker: ChangesMade sets it, and FormClosing checks it. btnSave_Click runs ValidateData and then
 * SaveData, which inserts or updates the row and writes an audit entry before returning OK.
 */
#region Using Directives

using System.Data.OleDb;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

#endregion

namespace ShepherdsStaffCentral
{
    public partial class frmS_KeyAddEdit : Form
    {

        #region Declarations
        /// <summary>
        /// Working copy of the record. It lives from load until save, and the note and photo
        /// editors write to it directly, so their changes reach SaveData without a control.
        /// </summary>
        public Cls_SchedulerChurchKey mclsChurchKey = new();
        #endregion


        #region Properties
        /// <summary>
        /// Set true after a successful save, or when a copied record is loaded; it is not the
        /// marker the closing prompt reads.
        /// </summary>
        public bool DataChangesMade { get; set; }
        /// <summary>
        /// -1 by default from the constructor. In add mode it is replaced by the new church_key_id
        /// after the insert, and in copy mode it is reset to 0.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// 0 adds, 2 copies (SetupUI turns this into 0 after loading the source record), and any
        /// other value edits.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// While true, ChangesMade ignores events; Load holds it for the whole SetupUI.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        /// <summary>
        /// Order matches the images set in imageList1 (0, 1, 2); ValidateData uses the same 0 and 1
        /// as literals.
        /// </summary>
        public enum emImageIndicies
        {
            Save,
            Invalid,
            Pushpin,
        }
        // Property DialogResult is determined in the Save button and Cancel is determined in the closing event.
        #endregion

        #region Constructors
        public frmS_KeyAddEdit(byte bytAddEditMode, int intRecordID = -1)
        {
            // Assigned before InitializeComponent so both values are in place when the Load event
            // reads them.
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            InitializeComponent();
        }
        #endregion


        #region Load Methods
        private void frmS_KeyAddEdit_Load(object? sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;
            SetupUI();
            SuspendDataResourceFlag = false;
        }
        /// <summary>
        /// Each call adds another handler to every event. ChangesMade only sets the marker when it
        /// is unset, so a second subscription changes nothing visible.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            txtKeyNumber.TextChanged += ChangesMade;
            cboKeyType.ComboBox_TextChanged += ChangesMade;
            txtKeyDescription.TextChanged += ChangesMade;
            cboRoom.SelectedIndexChanged += ChangesMade;
            cboRoom.TextChanged += ChangesMade;
            chkIsAssigned.CheckedChanged += ChangesMade;
            cboAssignedTo.SelectedIndexChanged += ChangesMade;
            cboAssignedTo.TextChanged += ChangesMade;
            dteDateAssigned.DateBox_TextChanged += ChangesMade;
            dteDateReturned.DateBox_TextChanged += ChangesMade;
        }
        #endregion


        #region Form Event Methods
        /// <summary>
        /// Uses a single connection for every lookup. LoadCombos must run before the record is
        /// read, because the room and contact selections are found among the pairs it loads.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection cnn = new(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    LoadCombos(cnn);

                    // Widens the key-type limit from the 20 set in the designer to 40, both on the
                    // wrapper and on its inner ComboBox.
                    cboKeyType.Text_MaxLength = 40;
                    cboKeyType.ComboBoxControl.MaxLength = 40;
                    cboKeyType.ComboID = SS_Combo.S_ChurchKeyType;
                    cboKeyType.PopulateComboOptions(in cnn, true);

                    if (AddEditMode == 0)
                    {
                        Text = "Add key";
                        // txtComboDisabled has the same location and size as cboAssignedTo.
                        // Bringing it to the front covers the contact list with a read-only box
                        // while no key is assigned.
                        txtComboDisabled.BringToFront();
                    }
                    else
                    {
                        mclsChurchKey.DB_Read(cnn, RecordID);
                        btnFormNote.Image = string.IsNullOrWhiteSpace(mclsChurchKey.church_key_notes) ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                        txtKeyNumber.Text = mclsChurchKey.church_key_number;
                        cboKeyType.ComboBoxText = mclsChurchKey.church_key_type;
                        // Passes the stored RoomID to SS_UI.FindKeyInKeyValuePairCustomComboBox,
                        // which searches the room pairs loaded a moment earlier.
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboRoom, mclsChurchKey.RoomID);
                        txtKeyDescription.Text = mclsChurchKey.church_key_desc;
                        // Setting Checked here fires chkIsAssigned_CheckedChanged, which is wired
                        // in the designer, so the overlay and default selection logic run even
                        // during load.
                        chkIsAssigned.Checked = mclsChurchKey.is_assigned;

                        if (!chkIsAssigned.Checked)
                        {
                            txtComboDisabled.BringToFront();
                        }
                        else
                        {
                            txtComboDisabled.Visible = false;
                        }

                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboAssignedTo, mclsChurchKey.contact_id);
                        dteDateAssigned.DateBoxText = mclsChurchKey.DateAssigned.ToShortDate4DigitYearOrEmpty();
                        dteDateReturned.DateBoxText = mclsChurchKey.DateReturned.ToShortDate4DigitYearOrEmpty();

                        // GetPhotoFilePath is called once for the existence check and again for
                        // the load. The photo is only shown when a filename is stored and that
                        // file exists in the photo folder; otherwise the box is cleared.
                        string strPhotoPath = string.Empty;
                        picChurchKey.Image = string.IsNullOrWhiteSpace(mclsChurchKey.PhotoFilename)
                            ? null
                            : System.IO.File.Exists(SS_System.GetPhotoFilePath(ref strPhotoPath) + mclsChurchKey.PhotoFilename)
                                ? Image.FromFile(SS_System.GetPhotoFilePath(ref strPhotoPath) + mclsChurchKey.PhotoFilename)
                                : null;

                        // Copy mode keeps every loaded field but sets the ids to 0 and switches to
                        // add mode, so SaveData inserts a new row rather than updating the source.
                        if (AddEditMode == 2)
                        {
                            Text = "Copy key";
                            AddEditMode = 0;
                            mclsChurchKey.church_key_id = 0;
                            RecordID = 0;
                            DataChangesMade = true;
                        }
                        else
                        {
                            Text = "Edit key";
                            DataChangesMade = false;
                        }
                    }
                }
                // Never reached if any step above throws; in that case change tracking stays off
                // for this dialog.
                WireUpEventsHandlers();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns the gathered error text, and btnSave_Click saves only when it is empty. The
        /// "Error Caught" result from the catch is non-empty, so a failure here blocks the save and
        /// that text is shown in the data-entry error dialog.
        /// </summary>
        private string ValidateData(OleDbConnection? cnn)
        {
            try
            {
                const int cintFormValidIndex_Save = 0;

                const int cintFormInvalidIndex_Alert = 1;

                int numError = 0;
                StringBuilder strbMsg = new();

                if (numError != cintFormValidIndex_Save)
                {
                    btnSave.ImageIndex = cintFormInvalidIndex_Alert;// When issue point to issue, if no issue return index to original setting.
                }
                else
                {
                    // An index of -1 means no changes have been marked, and it is left that way so
                    // validation does not create the unsaved-changes state.
                    if (btnSave.ImageIndex > -1)
                    {
                        btnSave.ImageIndex = cintFormValidIndex_Save;
                    }
                }

                return strbMsg.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex);
                return "Error Caught";
            }
        }
        /// <summary>
        /// Copies the controls into mclsChurchKey and writes it using the caller's connection. Any
        /// exception is reported and turned into false, so btnSave_Click does not set OK and the
        /// dialog stays open.
        /// </summary>
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                KeyValuePair<int, string> keyvalRoom;
                KeyValuePair<int, string> keyvalContact;

                mclsChurchKey.church_key_number = txtKeyNumber.Text.Trim();
                mclsChurchKey.church_key_type = cboKeyType.ComboBoxText.Trim();
                mclsChurchKey.church_key_desc = txtKeyDescription.Text.Trim();

                // No selection gives RoomID 0. For example, a blank room box stores 0, while
                // picking the third room stores that pair's Key.
                if (cboRoom.SelectedIndex > -1)
                {
                    keyvalRoom = (KeyValuePair<int, string>)cboRoom.SelectedItem!;
                    mclsChurchKey.RoomID = keyvalRoom.Key;
                }
                else
                {
                    mclsChurchKey.RoomID = 0;
                }

                // A contact is stored only when the box is checked and has text; both cases
                // otherwise store 0 and not assigned. The cast expects an item to be selected, and
                // if it throws, the catch above handles it.
                if (chkIsAssigned.Checked && cboAssignedTo.Text.Length > 0)
                {
                    keyvalContact = (KeyValuePair<int, string>)cboAssignedTo.SelectedItem!;
                    mclsChurchKey.contact_id = keyvalContact.Key;
                    mclsChurchKey.is_assigned = true;
                }
                else
                {
                    mclsChurchKey.contact_id = 0;
                    mclsChurchKey.is_assigned = false;
                }

                mclsChurchKey.DateAssigned = dteDateAssigned.DateBoxText.ToNullableDateTime();
                mclsChurchKey.DateReturned = dteDateReturned.DateBoxText.ToNullableDateTime();

                if (AddEditMode == 0)
                {
                    mclsChurchKey.DB_Insert(cnn);
                    // DB_Insert fills church_key_id, and it is copied to RecordID so the caller
                    // can read the new id.
                    RecordID = mclsChurchKey.church_key_id;
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Scheduler, "Added a new scheduler key record (" + SS_DB.QuoteIt(mclsChurchKey.church_key_number) + ")." , System.Reflection.MethodInfo.GetCurrentMethod()!.Name);
                }
                else
                {
                    mclsChurchKey.DB_Update(cnn, RecordID);
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Scheduler,  "Edited a scheduler key record (" + SS_DB.QuoteIt(mclsChurchKey.church_key_number) + ")." , System.Reflection.MethodInfo.GetCurrentMethod()!.Name);
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex);
                return false;
            }
        }
        #endregion


        #region Form UI Methods
        /// <summary>
        /// Rebuilds the contact list after a contact is added. Unlike LoadCombos it clears the
        /// items first, so entries are not listed twice.
        /// </summary>
        private void LoadContactCombo(OleDbConnection cnn)
        {
            try
            {
                cboAssignedTo.Items.Clear();

                using OleDbCommand oleDbCommand = new OleDbCommand(string.Empty, cnn);
                oleDbCommand.CommandText = "SELECT ContactID, ContactName FROM " + SS_DB.T_SchedulerContact + " ORDER BY ContactName ASC";
                // Items are KeyValuePair<int, string>, which SaveData casts SelectedItem back to;
                // the member names point the combo at the pair's key and value.
                cboAssignedTo.ValueMember = SS_Data.SS_KeyFieldName;
                cboAssignedTo.DisplayMember = SS_Data.SS_ValueFieldName;

                using OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                while (oleDbDataReader.Read())
                {
                    cboAssignedTo.Items.Add(new KeyValuePair<int, string>(oleDbDataReader.ConvertToInt32("ContactID"), oleDbDataReader["ContactName"].ToString()!));
                }

                cboAssignedTo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboAssignedTo.AutoCompleteSource = AutoCompleteSource.ListItems;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex);
            }
        }
        /// <summary>
        /// Room counterpart of LoadContactCombo, used after btnAddRoom_Click; it clears first and
        /// then reloads every room sorted by name.
        /// </summary>
        private void LoadRoomCombo(OleDbConnection cnn)
        {
            try
            {
                cboRoom.Items.Clear();

                using OleDbCommand oleDbCommand = new OleDbCommand(string.Empty, cnn);
                oleDbCommand.CommandText = "SELECT RoomID, RoomName FROM SchedulerRoom ORDER BY RoomName ASC";
                cboRoom.ValueMember = SS_Data.SS_KeyFieldName;
                cboRoom.DisplayMember = SS_Data.SS_ValueFieldName;

                using OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                while (oleDbDataReader.Read())
                {
                    cboRoom.Items.Add(new KeyValuePair<int, string>(oleDbDataReader.ConvertToInt32("RoomID"), oleDbDataReader["RoomName"].ToString()!));
                }


                cboRoom.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboRoom.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex);
            }
        }
        /// <summary>
        /// Fills both lists once during load without clearing them, so calling it again would add
        /// duplicates. Contacts load first so an empty contact table can untick chkIsAssigned.
        /// </summary>
        private void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                using OleDbCommand oleDbCommand = new OleDbCommand(string.Empty, cnn);
                oleDbCommand.CommandText = "SELECT ContactID, ContactName FROM SchedulerContact ORDER BY ContactName ASC";
                cboAssignedTo.ValueMember = SS_Data.SS_KeyFieldName;
                cboAssignedTo.DisplayMember = SS_Data.SS_ValueFieldName;

                // The first reader is closed by this using block before the same command is
                // executed again on the connection for rooms.
                using (OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader())
                {
                    while (oleDbDataReader.Read())
                    {
                        cboAssignedTo.Items.Add(new KeyValuePair<int, string>(oleDbDataReader.ConvertToInt32("ContactID"), oleDbDataReader["ContactName"].ToString()!));
                    }
                }

                cboAssignedTo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboAssignedTo.AutoCompleteSource = AutoCompleteSource.ListItems;

                // With no contacts there is nobody to assign; unticking also fires
                // chkIsAssigned_CheckedChanged, which shows the overlay.
                if (cboAssignedTo.Items.Count == 0)
                {
                    chkIsAssigned.Checked = false;
                }

                oleDbCommand.CommandText = "SELECT RoomID, RoomName FROM SchedulerRoom ORDER BY RoomName ASC";
                cboRoom.ValueMember = SS_Data.SS_KeyFieldName;
                cboRoom.DisplayMember = SS_Data.SS_ValueFieldName;

                using OleDbDataReader drCombos2 = oleDbCommand.ExecuteReader();
                while (drCombos2.Read())
                {
                    cboRoom.Items.Add(new KeyValuePair<int, string>(drCombos2.ConvertToInt32("RoomID"), drCombos2["RoomName"].ToString()!));
                }

                cboRoom.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboRoom.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex);
            }
        }
        /// <summary>
        /// Marks unsaved changes by giving btnSave the Save image. It only acts when the index is
        /// unset, so repeated events do nothing more and an Invalid image already set is kept.
        /// </summary>
        protected void ChangesMade(object? sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag)
            {
                if (btnSave.ImageIndex < 0)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }
            }
        }
        /// <summary>
        /// Disposes the container that owns imageList1 and toolTip1, which InitializeComponent
        /// created with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is not null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Events
        /// <summary>
        /// A fresh connection is opened per click and shared by validation and save.
        /// DataChangesMade and OK are set only when SaveData returns true, and setting DialogResult
        /// closes the modal form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using OleDbConnection cnn = new(SS_Project.Cls_Project.DbConnString);
                cnn.Open();

                var strErrorMessage = ValidateData(cnn);

                if (strErrorMessage.Length == 0)
                {
                    if (SaveData(cnn))
                    {
                        DataChangesMade = true;
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    using frmU_DataEntryError frmDataEntry = new(strErrorMessage);
                    frmDataEntry.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex);
            }
        }
        /// <summary>
        /// The editor gets a title built from the trimmed key number (or a generic title when it is
        /// blank), the current filename and date, and true.
        /// </summary>
        private void btnFormPhoto_Click(object sender, EventArgs e)
        {
            using frmU_PopUpPhotoEditor frmPhoto = new(string.IsNullOrWhiteSpace(txtKeyNumber.Text) ? "Photo for church key" : "Photo for key number '" + txtKeyNumber.Text.Trim() + "'", mclsChurchKey.PhotoFilename, true, mclsChurchKey.PhotoDate);
            frmPhoto.ShowDialog();

            // First, see if have a new photo, so we can check for changes for use later.  Second, change the photo shown.
            if (frmPhoto.DialogResult == DialogResult.OK && !string.IsNullOrWhiteSpace(frmPhoto.FinalPhotoFilePath))
            {
                picChurchKey.Image = Image.FromFile(frmPhoto.FinalPhotoFilePath);
                mclsChurchKey.PhotoFilename = frmPhoto.PhotoFileName;
                mclsChurchKey.PhotoDate = frmPhoto.PhotoDateTime;
            }
            else if (string.IsNullOrWhiteSpace(frmPhoto.FinalPhotoFilePath))
            {
                // We had a photo, but now don't, the user removed it.
                mclsChurchKey.PhotoFilename = null;
                mclsChurchKey.PhotoDate = null;
                picChurchKey.Image = null;
            }

            // Only the editor's own ChangesMade flag marks the form dirty, not the photo fields
            // set above.
            if (frmPhoto.ChangesMade)
                ChangesMade(new object(), EventArgs.Empty);
        }
        private void btnFormNote_Click(object sender, EventArgs e)
        {
            const string strNotesLabel = "Room notes";

            // Dims the form while the modal editor is open, and undims it after the using block
            // whether or not OK was pressed.
            SS_UI.DimAllFormControls(this, true);
            var blnDataChanged = false;

            using (frmU_PopUpStringEditor frmStringEditor = new(mclsChurchKey.church_key_notes.ToStringOrEmptyStringIfNull(), strNotesLabel, -1))
            {
                frmStringEditor.ShowDialog();
                if (frmStringEditor.DialogResult == DialogResult.OK)
                {
                    // Notes are stored only on OK; the icon switches between the empty and filled
                    // note images based on whether the text is blank.
                    mclsChurchKey.church_key_notes = frmStringEditor.FormString.ToStringOrEmptyStringIfNull();
                    btnFormNote.Image = string.IsNullOrWhiteSpace(mclsChurchKey.church_key_notes) ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                    blnDataChanged = frmStringEditor.ChangesMade;
                }
            }

            SS_UI.DimAllFormControls(this, false);
            if (blnDataChanged)
                ChangesMade(new object(), EventArgs.Empty);
        }
        private void btnHelp_Click_1(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_S_KeyAddEdit);
        }
        /// <summary>
        /// Opens the room form in add mode. On OK it reloads the list and selects the new RecordID;
        /// that selection fires the wired SelectedIndexChanged handler, so the key form counts as
        /// changed.
        /// </summary>
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            try
            {
                using frmS_RoomAddEdit frmRooms = new(0);

                frmRooms.ShowDialog();

                if (frmRooms.DialogResult == DialogResult.OK)
                {
                    using OleDbConnection cnn = new(SS_Project.Cls_Project.DbConnString);
                    cnn.Open();

                    LoadRoomCombo(cnn);
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboRoom, frmRooms.RecordID);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0");
            }
        }

        /// <summary>
        /// Checking the box fires chkIsAssigned_CheckedChanged, which hides the overlay and may
        /// select the first contact; the FindKey call after it then replaces that with the new
        /// contact.
        /// </summary>
        private void btnAddContact_Click(object sender, EventArgs e)
        {
            try
            {
                using frmS_ContactAddEdit frmContact = new(0);

                frmContact.ShowDialog();

                if (frmContact.DialogResult == DialogResult.OK)
                {
                    using OleDbConnection cnn = new(SS_Project.Cls_Project.DbConnString);
                    cnn.Open();

                    LoadContactCombo(cnn);
                    chkIsAssigned.Enabled = true;
                    chkIsAssigned.Checked = true;
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboAssignedTo, frmContact.RecordID);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0");
            }
        }
        #endregion


        #region Close Methods
        private void frmS_KeyAddEdit_Shown(object? sender, EventArgs e)
        {
            lblKeyNumber.Focus();
        }
        /// <summary>
        /// Wired in the designer, so it runs during load as well as after. Unticking only covers
        /// the list and leaves its selection in place; SaveData ignores the selection whenever the
        /// box is unchecked.
        /// </summary>
        private void chkIsAssigned_CheckedChanged(object? sender, EventArgs e)
        {
            if (chkIsAssigned.Checked)
            {
                txtComboDisabled.Visible = false;
                // Picks the first contact when the box is ticked with an empty list text, so a
                // ticked box does not sit beside a blank name.
                if (cboAssignedTo.Text.IsBlankEmptyOrWhiteSpace() && cboAssignedTo.Items.Count > 0)
                    cboAssignedTo.SelectedIndex = 0;
            }
            else
            {
                txtComboDisabled.Visible = true;
                txtComboDisabled.BringToFront();
            }
        }
        /// <summary>
        /// A save sets OK, and then no prompt appears. Otherwise the Save image (index above -1)
        /// means unsaved changes: declining to discard sets e.Cancel and keeps the form open.
        /// </summary>
        private void frmS_KeyAddEdit_FormClosing(object? sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                if (btnSave.ImageIndex > -1)
                {
                    if (SS_Messaging.DoYouWantToDiscardChanges())
                    {
                        DialogResult = DialogResult.Cancel;// when using the x to close then there needs to be a value in dialog result to send info back to mdi main form.
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    DialogResult = DialogResult.Cancel;// when using the x to close then there needs to be a value in dialog result to send info back to mdi main form.
                }
            }
        }
        #endregion

    }
}
