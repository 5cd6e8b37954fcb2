/*
 * Edits a single loan record: a borrower and an inventory item picked from two key/value combo
 * boxes, a quantity, three dates, a location and notes. Load sets SuspendDataResourceFlag, then
 * SetupUI opens a connection, fills both combos, reads the record in edit or copy mode and only
 * then wires the change and validation handlers; Shown clears the flag and sets the Save button's
 * image index to -1. The Save button's ImageIndex doubles as form state: -1 means untouched, 0
 * means changed, 1 means a rule failed on a save attempt, and Cancel reads it to decide whether to
 * confirm. Save validates, then SaveData copies the controls into mclsLoan, inserts or updates the
 * row and writes an audit entry. The add-contact and add-inventory buttons open child add forms
 * and reload and reselect the matching combo when they return OK.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;
using static ShepherdsStaffCentral.SS_Help;
using static ShepherdsStaffCentral.SS_Security;

namespace ShepherdsStaffCentral
{
    public partial class frmS_LoanAddEdit : Form
    {
        /// <summary>
        /// Read by the caller after the dialog closes; set true on a successful save or when a
        /// record is opened for copying, and false when one is opened for editing.
        /// </summary>
        public bool DataChangesMade { get; set; }
        /// <summary>
        /// Defaults to -1 from the constructor; in edit mode it is the key passed to DB_Read and
        /// DB_Update, and after an insert it holds the new LoanID so the caller can find the added
        /// row.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// 0 means add, 2 means copy (SetupUI turns it into 0 after loading the source record), and
        /// any other value is treated as edit.
        /// </summary>
        public Byte AddEditMode { get; set; }
        /// <summary>
        /// True from Load until Shown, so ChangesMade ignores events raised while the form is being
        /// filled.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        /// <summary>
        /// The member order matches the keys set on imageList1 at indexes 0, 1 and 2; the code
        /// writes those indexes as the literals 0 and 1 rather than through this enum.
        /// </summary>
        public enum emImageIndicies
        {
            Save,
            Invalid,
            Pushpin,
        }
        /// <summary>
        /// Holds the record read in edit or copy mode; SaveData overwrites its fields from the
        /// controls before inserting or updating it.
        /// </summary>
        public Cls_SchedulerLoan mclsLoan = new Cls_SchedulerLoan();

        // Form CTOR
        // INPUT        bytAddEditMode  Specifies wither we are adding, editing or copying a record.
        // INPUT        intRecordID     The record's ID which was under the cursor in the view when an edit was requested.
        public frmS_LoanAddEdit(Byte bytAddEditMode, int intRecordID = -1)
        {
            // Stored before InitializeComponent so the values are ready when the Load event later
            // runs SetupUI.
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            InitializeComponent();
        }

        // Form OnLoad Event
        private void frmS_LoanAddEdit_Load(object sender, EventArgs e)
        {
            // Must be set before SetupUI; the flag is cleared again only in the Shown handler.
            SuspendDataResourceFlag = true;         //Important! Changes to the data resources are ignored while loading the UI form.
            SetupUI();
        }

        // Wire up control events handlers
        public void WireUpEventsHandlers()
        {
            // Changes Made to Form Events
            cboBorrowersName.SelectedIndexChanged += new System.EventHandler(this.ChangesMade);
            // Both SelectedIndexChanged and TextChanged are wired, so one pick can call
            // ChangesMade twice; that does no harm because ChangesMade only moves ImageIndex from
            // below 0 to 0.
            cboBorrowersName.TextChanged += new System.EventHandler(this.ChangesMade);
            cboItemBorrowed.SelectedIndexChanged += new System.EventHandler(this.ChangesMade);
            cboItemBorrowed.TextChanged += new System.EventHandler(this.ChangesMade);
            dteDateLoanedOut.DateBox_TextChanged += new System.EventHandler(this.ChangesMade);
            dteDateToBeReturned.DateBox_TextChanged += new System.EventHandler(this.ChangesMade);
            dteDateReturned.DateBox_TextChanged += new System.EventHandler(this.ChangesMade);
            txtLoanQuantity.TextChanged += new System.EventHandler(this.ChangesMade);
            txtLoanLocation.TextChanged += new System.EventHandler(this.ChangesMade);
            txtLoanNotes.TextChanged += new System.EventHandler(this.ChangesMade);

            // Validate Data Events
            cboBorrowersName.TextChanged += new EventHandler(ValidateDataEvent);
            // Only the two combos and the loaned-out and to-be-returned dates trigger live
            // validation; quantity, date returned, location and notes are checked only when Save
            // runs ValidateData.
            cboBorrowersName.SelectedIndexChanged += new EventHandler(ValidateDataEvent);
            cboItemBorrowed.TextChanged += new EventHandler(ValidateDataEvent);
            cboItemBorrowed.SelectedIndexChanged += new EventHandler(ValidateDataEvent);
            dteDateLoanedOut.DateBox_TextChanged += new EventHandler(ValidateDataEvent);
            dteDateToBeReturned.DateBox_TextChanged += new EventHandler(ValidateDataEvent);
        }

        // Setup UI
        private void SetupUI()
        {
            try
            {
                // Cursor.Current is reset in the finally block, so an error while loading still
                // restores the default cursor.
                Cursor.Current = Cursors.WaitCursor;
                using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                {
                    // One connection serves both the combo queries and the record read and is
                    // disposed when the using block ends.
                    cnn.Open();
                    // The combos must be filled first, because the edit branch selects its
                    // borrower and item by key among the loaded items.
                    this.LoadCombos(cnn);
                    if (AddEditMode == 0)
                    {
                        this.Text = "Add loan";
                    }
                    else
                    {
                        // Edit and copy both start from the stored record; dates go through
                        // ToShortDate4DigitYearOrEmpty so a null date shows as an empty box.
                        mclsLoan.DB_Read(cnn, RecordID);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboBorrowersName, mclsLoan.ContactID);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboItemBorrowed, mclsLoan.InventoryID);
                        txtLoanQuantity.Text = mclsLoan.LoanQuantity.ToString();
                        dteDateLoanedOut.DateBoxText = mclsLoan.DateLoanedOut.ToShortDate4DigitYearOrEmpty();
                        dteDateToBeReturned.DateBoxText = mclsLoan.DateToBeReturned.ToShortDate4DigitYearOrEmpty();
                        dteDateReturned.DateBoxText = mclsLoan.DateReturned.ToShortDate4DigitYearOrEmpty();
                        txtLoanLocation.Text = mclsLoan.LoanLocation;
                        txtLoanNotes.Text = mclsLoan.LoanNotes;
                        // Copy keeps the loaded values but clears both keys and switches to add
                        // mode, so SaveData takes the insert branch and a new primary key is
                        // generated.
                        if (AddEditMode == 2)
                        {
                            this.Text = "Copy loan";
                            AddEditMode = 0;
                            mclsLoan.LoanID = 0;
                            RecordID = 0;
                            this.DataChangesMade = true;
                        }
                        else
                        {
                            this.Text = "Edit loan";
                            this.DataChangesMade = false;
                        }
                    }
                }
                // Handlers are attached only after the controls hold their starting values, so
                // filling them raises no ChangesMade or validation calls; if anything above
                // throws, this line is skipped and the handlers stay unattached.
                WireUpEventsHandlers();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns every broken rule as newline-separated text, or an empty string when all pass.
        /// With bOnSaveClick true a failing field also turns its label MISSING_INFO_COLOR, gets a
        /// tooltip and sets the Save image to 1; with it false a failure only adds text and leaves
        /// the label as it is, while a passing field is reset to black with no tooltip in both
        /// modes.
        /// </summary>
        private string ValidateData(bool bOnSaveClick)
        {
            try
            {
                StringBuilder strbldrMsg = new StringBuilder();

                // A borrower only needs non-blank combo text here; whether that text matches a
                // list item is not checked.
                if (bOnSaveClick == true && cboBorrowersName.Text.IsBlankEmptyOrWhiteSpace() == true)
                {
                    // Error
                    strbldrMsg.Append("There is no borrower selected." + Environment.NewLine);
                    lblBorrowersName.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    this.btnSave.ImageIndex = 1;
                    toolTip1.SetToolTip(this.lblBorrowersName, "There is no borrower selected.");
                }
                else
                {
                    if (cboBorrowersName.Text.IsBlankEmptyOrWhiteSpace() == true)
                    {
                        strbldrMsg.Append("There is no borrower selected." + Environment.NewLine);
                    }
                    else
                    {
                        // Normal
                        lblBorrowersName.ForeColor = Color.Black;
                        toolTip1.SetToolTip(this.lblBorrowersName, "");
                        this.btnSave.ImageIndex = 0;
                    }
                }

                if (bOnSaveClick == true && cboItemBorrowed.Text.IsBlankEmptyOrWhiteSpace() == true)
                {
                    // Error
                    strbldrMsg.Append("There is no inventory item selected." + Environment.NewLine);
                    lblItemBorrowed.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    this.btnSave.ImageIndex = 1;
                    toolTip1.SetToolTip(this.lblItemBorrowed, "There is no inventory item selected.");
                }
                else
                {
                    if (cboItemBorrowed.Text.IsBlankEmptyOrWhiteSpace() == true)
                    {
                        strbldrMsg.Append("There is no inventory item selected." + Environment.NewLine);
                    }
                    else
                    {
                        // Normal
                        lblItemBorrowed.ForeColor = Color.Black;
                        toolTip1.SetToolTip(this.lblItemBorrowed, "");
                        this.btnSave.ImageIndex = 0;
                    }
                }

                // The loan date must parse as a date, but the to-be-returned date below is only
                // checked for being non-blank.
                if (bOnSaveClick == true && dteDateLoanedOut.DateBoxText.IsDate() == false)
                {
                    // Error (SaveClick)
                    strbldrMsg.Append("Missing or invalid loan date." + Environment.NewLine);
                    lblDateLoanedOut.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    this.btnSave.ImageIndex = 1;
                    toolTip1.SetToolTip(this.lblDateLoanedOut, "Missing or invalid loan date.");
                }
                else
                {
                    if (dteDateLoanedOut.DateBoxText.IsDate() == false)
                    {
                        strbldrMsg.Append("Missing or invalid loan date." + Environment.NewLine);
                    }
                    else
                    {
                        // Normal
                        lblDateLoanedOut.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip(this.lblDateLoanedOut, "");
                        this.btnSave.ImageIndex = 0;
                    }
                }

                if (bOnSaveClick == true && dteDateToBeReturned.DateBoxText.IsBlankEmptyOrWhiteSpace() == true)
                {
                    // Error (SaveClick)
                    strbldrMsg.Append("Missing or invalid 'to be returned' date." + Environment.NewLine);
                    lblDateToBeReturned.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    this.btnSave.ImageIndex = 1;
                    toolTip1.SetToolTip(this.lblDateToBeReturned, "Missing or invalid 'to be returned' date.");
                }
                else
                {
                    if (dteDateToBeReturned.DateBoxText.IsBlankEmptyOrWhiteSpace() == true)
                    {
                        strbldrMsg.Append("Missing or invalid 'to be returned' date." + Environment.NewLine);
                    }
                    else
                    {
                        // Normal
                        lblDateToBeReturned.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip(this.lblDateToBeReturned, "");
                        this.btnSave.ImageIndex = 0;
                    }
                }

                // Force correct the qty.
                txtLoanQuantity.Text = txtLoanQuantity.Text.Trim();
                // The trimmed text replaces non-numeric input with "1", so " 3 " becomes "3" and
                // "abc" becomes "1". Assigning Text raises TextChanged, which calls ChangesMade
                // but not ValidateDataEvent, so this does not re-enter ValidateData.
                if (txtLoanQuantity.Text.IsNumeric() == false)
                {
                    txtLoanQuantity.Text = "1";

                }
                // MaxLength is 7 in the designer, so an all-digit entry of up to 7 digits fits in
                // an Int32.
                if (bOnSaveClick == true && Convert.ToInt32(txtLoanQuantity.Text) < 1)
                {
                    // Error (SaveClick)
                    strbldrMsg.Append("The loan quantity must be at least 1." + Environment.NewLine);
                    lblLoanQuantity.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    this.btnSave.ImageIndex = 1;
                    toolTip1.SetToolTip(this.lblLoanQuantity, "The loan quantity must be at least 1.");
                }
                else
                {
                    if (Convert.ToInt32(txtLoanQuantity.Text) < 1)
                    {
                        strbldrMsg.Append("The loan quantity must be at least 1." + Environment.NewLine);
                    }
                    else
                    {
                        // Normal
                        lblLoanQuantity.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip(this.lblLoanQuantity, "");
                        this.btnSave.ImageIndex = 0;
                    }
                }

                // btnSave_Click treats an empty string as valid and shows any other text in the
                // data-entry error dialog.
                return strbldrMsg.ToString();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex);
                // A non-empty result, so the save path reads an exception here as a failed
                // validation and does not save.
                return "Error Caught";
            }
        }

        /// ************************************************************************
        /// <summary>
        /// Validates all the forms data whenever an event we are interested in
        /// occurs. The controls that call this routine do not validate nor do they
        /// prevent the default action if there are errors.
        /// 
        /// When a user action is made, this routine is called to inform the user of
        /// pending or actual data rule violations in the UI. The purpose of this is 
        /// so the user can resolve these problems in the UI before trying to save. 
        /// Labels are colored and given tooltips to inform the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // ValidateData runs in save mode only when the sender is a Button; the return text
                // is discarded, because live validation only recolours labels and sets tooltips.
                ValidateData(sender is Button);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0");
            }
        }

        // Save Data
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                KeyValuePair<int, string> kvpBorrower;
                // Unboxing assumes the selected item is a KeyValuePair<int, string> as loaded by
                // the combo loaders; a null SelectedItem makes the cast throw, which the catch
                // reports before returning false.
                kvpBorrower = (KeyValuePair<int, string>)cboBorrowersName.SelectedItem;
                mclsLoan.ContactID = kvpBorrower.Key;
                KeyValuePair<int, string> kvpInventory;
                kvpInventory = (KeyValuePair<int, string>)cboItemBorrowed.SelectedItem;
                mclsLoan.InventoryID = kvpInventory.Key;
                mclsLoan.DateLoanedOut = dteDateLoanedOut.DateBoxText.ToNullableDateTime();
                mclsLoan.DateToBeReturned = dteDateToBeReturned.DateBoxText.ToNullableDateTime();
                mclsLoan.DateReturned = dteDateReturned.DateBoxText.ToNullableDateTime();
                mclsLoan.LoanQuantity = Convert.ToInt32(txtLoanQuantity.Text);
                mclsLoan.LoanLocation = txtLoanLocation.Text.Trim();
                mclsLoan.LoanNotes = txtLoanNotes.Text.Trim();

                // For audit log
                Cls_SchedulerInventory clsInv = new Cls_SchedulerInventory();
                // The inventory record is read only to get the item name quoted into the audit log
                // message.
                clsInv.DB_Read(cnn, mclsLoan.InventoryID);

                if (AddEditMode == 0)
                {
                    // need to get the next primary key
                    mclsLoan.LoanID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerLoan, "LoanID");
                    // The key is fetched just before the insert with DB_GetNextPrimaryKey on
                    // LoanID in the loan table.
                    mclsLoan.DB_Insert(cnn, false);
                    // Copy mode cleared RecordID to 0 in SetupUI; after the insert it holds the
                    // generated key.
                    RecordID = mclsLoan.LoanID;
                    InsertAuditLogEntry(cnn, gAuditLog_Scheduler, "Added a new scheduler loan record (" + SS_DB.QuoteIt(clsInv.InventoryName) + ").", MethodBase.GetCurrentMethod().Name);
                }
                else
                {
                    // Edit mode updates the row whose key was passed to the constructor.
                    mclsLoan.DB_Update(cnn, RecordID);
                    InsertAuditLogEntry(cnn, gAuditLog_Scheduler, "Edited a scheduler loan record (" + SS_DB.QuoteIt(clsInv.InventoryName) + ").", MethodBase.GetCurrentMethod().Name);
                }

                // Any exception above skips this, so btnSave_Click leaves the dialog open when
                // false comes back.
                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex);
                return false;
            }
        }

        private void LoadInventoryCombo(OleDbConnection cnn)
        {
            try
            {
                // Cleared first because this loader also runs after a new item is added, and the
                // list would otherwise hold the old items twice.
                cboItemBorrowed.Items.Clear();

                // Initalize our Inventory combo
                OleDbCommand cmd = new OleDbCommand("", cnn);
                cmd.CommandText =
                    "SELECT InventoryID, InventoryName " +
                    "FROM " + SS_DB.T_SchedulerInventory + " " +
                    "ORDER BY InventoryName ASC";
                // Items are KeyValuePair instances, so the shared key and value field names tell
                // the combo which property is the value and which is shown.
                cboItemBorrowed.ValueMember = SS_Data.SS_KeyFieldName;
                cboItemBorrowed.DisplayMember = SS_Data.SS_ValueFieldName;
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read() == true)
                    {
                        // Item keys come from InventoryID and are what SaveData and
                        // FindKeyInKeyValuePairCustomComboBox work with.
                        cboItemBorrowed.Items.Add(new KeyValuePair<int, string>(rdr.ConvertToInt32("InventoryID"), rdr["InventoryName"].ToString()));
                    }
                }
                // Autocomplete uses the list items, so typing suggests and completes names from
                // the loaded items.
                cboItemBorrowed.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboItemBorrowed.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex);
                return;
            }
        }

        private void LoadContactCombo(OleDbConnection cnn)
        {
            try
            {
                // Cleared so that reloading after adding a contact leaves each contact listed only
                // once.
                cboBorrowersName.Items.Clear();

                OleDbCommand cmd = new OleDbCommand("", cnn);

                // Initalize our Contact combo
                cmd.CommandText =
                    "SELECT ContactID, ContactName " +
                    "FROM " + SS_DB.T_SchedulerContact + " " +
                    "ORDER BY ContactName ASC";
                cboBorrowersName.ValueMember = SS_Data.SS_KeyFieldName;
                cboBorrowersName.DisplayMember = SS_Data.SS_ValueFieldName;
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read() == true)
                    {
                        cboBorrowersName.Items.Add(new KeyValuePair<int, string>(rdr.ConvertToInt32("ContactID"), rdr["ContactName"].ToString()));
                    }
                }
                cboBorrowersName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboBorrowersName.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex);
                return;
            }
        }

        /// <summary>
        /// Fills both combos with one command object and does not clear them first; SetupUI calls
        /// it once on combos that start empty.
        /// </summary>
        private void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand("", cnn);

                // Initalize our Contact combo
                cmd.CommandText =
                    "SELECT ContactID, ContactName " +
                    "FROM " + SS_DB.T_SchedulerContact + " " +
                    "ORDER BY ContactName ASC";
                cboBorrowersName.ValueMember = SS_Data.SS_KeyFieldName;
                cboBorrowersName.DisplayMember = SS_Data.SS_ValueFieldName;
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read() == true)
                    {
                        cboBorrowersName.Items.Add(new KeyValuePair<int, string>(rdr.ConvertToInt32("ContactID"), rdr["ContactName"].ToString()));
                    }
                }
                cboBorrowersName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboBorrowersName.AutoCompleteSource = AutoCompleteSource.ListItems;

                // Initalize our Inventory combo
                cmd.CommandText =
                    "SELECT InventoryID, InventoryName " +
                    "FROM " + SS_DB.T_SchedulerInventory + " " +
                    "ORDER BY InventoryName ASC";
                // Same key/value binding as the borrower combo so both combos work with
                // FindKeyInKeyValuePairCustomComboBox.
                cboItemBorrowed.ValueMember = SS_Data.SS_KeyFieldName;
                cboItemBorrowed.DisplayMember = SS_Data.SS_ValueFieldName;
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read() == true)
                    {
                        cboItemBorrowed.Items.Add(new KeyValuePair<int, string>(rdr.ConvertToInt32("InventoryID"), rdr["InventoryName"].ToString()));
                    }
                }
                cboItemBorrowed.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboItemBorrowed.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex);
                return;
            }
        }

        // ChangesMade event
        // This event handler needs to be wired up to all controls that can cause form data to change on the UI.
        protected void ChangesMade(object sender, EventArgs e)
        {
            // This thing defaults to the save button in the 'changes made' state
            if (SuspendDataResourceFlag == false && this.btnSave.ImageIndex < 0)
            {
                // While loading, the flag blocks this; after Shown, the first change moves the
                // image from -1 to 0, and an existing 0 or 1 is left as it is.
                this.btnSave.ImageIndex = 0;
            }
            return;
        }

        //cancel button
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            // An index above -1 means the form was changed or failed a save check, so the user is
            // asked before discarding; the Finish caption skips the prompt.
            if (btnSave.ImageIndex > -1 && btnCancel.Text != "Finish")  // Changes made to data but not saved. Confirm that user really wants to cancel (not save).
            {
                if (SS_Messaging.DoYouWantToDiscardChanges() == true)
                {
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                else
                {
                    // DialogResult.None keeps the modal form open so the user can go on editing.
                    DialogResult = System.Windows.Forms.DialogResult.None;
                }
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        //save button
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                {
                    cnn.Open();
                    // The connection is opened before validation, so it is opened even when
                    // validation fails and nothing is saved.
                    string msg = ValidateData(true);
                    if (msg.Length == 0) // Validate Data - No errors found
                    {
                        if (SaveData(cnn) == true)
                        {
                            // Setting DialogResult to OK closes the modal form; the caller checks
                            // DataChangesMade and RecordID after that.
                            this.DataChangesMade = true;            // Instruct the calling code there were data changes.
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                    }
                    else
                    {  // Open a data validation error modal form.
                        // The error form is disposed once the user closes it, and this form stays
                        // open with the flagged labels.
                        using (frmU_DataEntryError frmDEErr = new frmU_DataEntryError(msg))
                        {
                            frmDEErr.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex);
            }
        }

        //help button
        private void btnHelp_Click(System.Object sender, System.EventArgs e)
        {
            // Opens the help topic identified by the WebHelpID_S_LoanAddEdit constant.
            SS_Help.LaunchHelp(WebHelpID_S_LoanAddEdit);
        }

        private void btnAddContact_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the contact form in add mode with no record key; the combo is reloaded
                // only if it returns OK.
                using (frmS_ContactAddEdit frm = new frmS_ContactAddEdit(0, -1))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                        {
                            cnn.Open();
                            // A fresh connection is opened because the one from SetupUI was
                            // already disposed.
                            LoadContactCombo(cnn);
                            // The child form's RecordID is the new contact's key, which selects
                            // the new entry in the reloaded list.
                            SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboBorrowersName, frm.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0");
            }
        }

        private void btnAddInventory_Click(object sender, EventArgs e)
        {
            try
            {
                // Works like the add-contact button, but reloads and reselects the inventory
                // combo.
                using (frmS_InventoryAddEdit frm = new frmS_InventoryAddEdit(0, -1))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                        {
                            cnn.Open();
                            LoadInventoryCombo(cnn);
                            SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboItemBorrowed, frm.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0");
            }
        }

        // FORM SHOWN EVENT
        private void frmS_LoanAddEdit_Shown(object sender, EventArgs e)
        {
            // Focus goes to the label rather than to an input control.
            lblBorrowersName.Focus();
            SuspendDataResourceFlag = false;        //Important! Set this flag to false as the form is displayed signifying that changes to data resources will be allowed and consumed.
            // Resets the Save image to the untouched state whatever the load left behind, so
            // Cancel closes without a prompt until the user makes a change.
            btnSave.ImageIndex = -1;
        }
    }
}
