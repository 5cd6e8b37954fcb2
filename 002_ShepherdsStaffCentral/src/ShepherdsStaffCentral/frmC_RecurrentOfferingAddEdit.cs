/*
 * Lets a user add, edit or copy a recurrent offering: a contributor, a frequency, a begin and end
 * date, up to ten fund and amount pairs, and a note, all written through Cls_RecurrentOffering.
 * The Load handler raises SuspendDataResourceFlag and then SetupUI attaches handlers, fills the
 * combos from the database and, in edit or copy mode, copies the stored record into the controls;
 * most handlers check the flag, so this filling is not taken for user edits. The Save button's
 * ImageIndex doubles as the form's change state: Shown sets it to -1, ChangesMade sets it to Save
 * after an edit, a failed save check sets Invalid, and Cancel asks before discarding while it is
 * above -1. Saving validates first, then writes the note and inserts or updates the record. The
 * two sort checkboxes rebuild their combos when toggled and are stored per user when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Purpose: Add a new recurrent offering or edit an existing recurrent offering
    /// 
    /// Records affected: Read, Create or Update to table ~Offering_Recur
    /// </summary>
    public partial class frmC_RecurrentOfferingAddEdit : Form
    {
        /// <summary>
        /// Indexes into imageList1, whose images the designer keys in this same order, so Save is
        /// 0, Invalid is 1 and Pushpin is 2; reordering either the enum or the image list changes
        /// which picture btnSave shows.
        /// </summary>
        public enum emImageIndicies
        {
            /// <summary>
            /// Shown on btnSave once any change is seen, and also after a validation pass.
            /// </summary>
            Save,
            /// <summary>
            /// Shown on btnSave when a save click finds missing or invalid data.
            /// </summary>
            Invalid,
            /// <summary>
            /// Third image in the list; no member shown here assigns it.
            /// </summary>
            Pushpin
        }

        #region "Initial Setup"
        #region "Properties and Objects"
        // Properties
        public int ContributorID { get; set; }
        /// <summary>
        /// Key of the recurrent offering record: SetupUI reads it in edit and copy mode, and after
        /// an add SaveData replaces it with the new record's ID so the calling form can locate the
        /// row.
        /// </summary>
        public int ro_id { get; set; }
        /// <summary>
        /// Compared with the SS_UI.AddEditMode values cast to byte; Shown changes Copy to Add, so
        /// by the time SaveData runs a copy is inserted as a new record.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// While true, ChangesMade, EnableMoneyBox, AddDecimals and both sort checkbox handlers do
        /// nothing; ValidateDataEvent does not check it and still runs.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        /// <summary>
        /// Set only by SaveData after a successful insert or update, so a caller can tell whether
        /// anything was written.
        /// </summary>
        public bool DataHasChanged { get; set; }

        // Global objects
        public Cls_RecurrentOffering clsGlobalRecurrentOffering = new Cls_RecurrentOffering();
        /// <summary>
        /// The same instance is read in LoadCombos to restore the two sort checkboxes and filled
        /// and written in FormClosing, both times under module ID 130, the form Name and the
        /// current user ID.
        /// </summary>
        public Cls_FormPositionAndSettings clsFormSettings = new Cls_FormPositionAndSettings();
        #endregion

        /// <summary>
        /// Overloading constructor
        /// Purpose: establishes the passing of variables to this form
        /// </summary>
        public frmC_RecurrentOfferingAddEdit(int intContributorID, int intPledgeID, byte bytAddEditMode)
        {
            // The values are stored before InitializeComponent and are first read in the Load
            // handler, after every control exists.
            ContributorID = intContributorID;
            ro_id = intPledgeID;
            AddEditMode = bytAddEditMode;

            // Creates the controls and attaches the designer handlers, including Load, Shown and
            // FormClosing.
            InitializeComponent();
        }

        /// <summary>
        /// Set up recurrent offering add edit
        /// </summary>
        private void frmC_RecurrentOfferingAddEdit_Load(object sender, EventArgs e)
        {
            // temporarily turn off events handlers by setting flag
            SuspendDataResourceFlag = true;

            // SetupUI runs entirely with the flag raised, so filling controls does not mark the
            // form changed; Shown, which runs after Load, then sets the Save image to its starting
            // state.
            SetupUI();

            // turn events handlers back on by releasing flag
            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Purpose: Setup the UI
        /// </summary>
        public void SetupUI()
        {
            // Any exception is passed to ProcessError and the finally block restores the cursor,
            // so a failed load leaves the form open holding whatever was filled before the
            // failure.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Handlers are attached before any control is filled; those that check
                // SuspendDataResourceFlag ignore the filling, but ValidateDataEvent still runs
                // ValidateData with bOnSaveClick false as the contributor and dates are set.
                WireUpEventHandlers();

                // set up database connection
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    // One connection serves LoadCombos, the record read and the note lookup, and
                    // is closed by the using block when setup ends.
                    cnn.Open();

                    // The combos must be filled before any key lookup below, since
                    // FindKeyInKeyValuePairCustomComboBox can only select an item that is already
                    // in the list.
                    LoadCombos(cnn);

                    // **********************************************
                    // Fill out all data controls based on information retrieved from the database
                    Text = "Add recurrent offering";

                    // Reset here and filled only in edit or copy mode below, so an add starts with
                    // no last-applied text and a zero total.
                    lblLastDateApplied.Text = "";
                    txtTotalOffering.Text = "Total offering: $0.00";

                    // **********************************************
                    // incoming from Contributor form automatically set to the person for whom the recurrent offering is being added or edited
                    // This part for both add and edit
                    if (ContributorID > 0)
                    {
                        // The key is the contributor ID. The contributor is then locked so the
                        // record stays with that person.
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboRecurrentOfferingFor, ContributorID);
                        // Disabling the box keeps the record tied to the contributor passed in;
                        // SaveData still reads the key from its SelectedItem.
                        cboRecurrentOfferingFor.Enabled = false;
                    }

                    // **********************************************
                    // suppose the user is editing or copying a recurrent offering
                    if (AddEditMode == (byte)SS_UI.AddEditMode.Edit || AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                    {
                        // Copy mode also shows this title until Shown replaces it with the copy
                        // title.
                        Text = "Edit recurrent offering";

                        // Loads the stored record into clsGlobalRecurrentOffering, which SaveData
                        // later fills from the controls and writes back, so its
                        // RecurrentOfferingID and NoteID carry over into the update.
                        clsGlobalRecurrentOffering.DB_Read(cnn, ro_id);

                        // Runs only when no contributor is selected yet, that is, when none was
                        // passed in.
                        if (cboRecurrentOfferingFor.SelectedIndex < 0)
                            SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboRecurrentOfferingFor, clsGlobalRecurrentOffering.ContributorID);

                        // The keys of LoadCombos' frequency list are what is stored as FrequencyID.
                        SS_UI.FindKeyInKeyValuePairComboBoxNoSS_KeyValuePair(ref cboFrequency, clsGlobalRecurrentOffering.FrequencyID);

                        // Dates go into the boxes as text because the rest of the form reads them
                        // back through DateBoxText and IsDate.
                        dteBeginDate.DateBoxText = clsGlobalRecurrentOffering.BeginDate.ToShortDate4DigitYearOrEmpty();
                        dteEndDate.DateBoxText = clsGlobalRecurrentOffering.EndDate.ToShortDate4DigitYearOrEmpty();

                        // Each fund slot is restored by its FundID key, so the text shown follows
                        // the current fund sort choice rather than anything stored with the
                        // record.
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund1, clsGlobalRecurrentOffering.FundID1);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund2, clsGlobalRecurrentOffering.FundID2);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund3, clsGlobalRecurrentOffering.FundID3);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund4, clsGlobalRecurrentOffering.FundID4);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund5, clsGlobalRecurrentOffering.FundID5);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund6, clsGlobalRecurrentOffering.FundID6);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund7, clsGlobalRecurrentOffering.FundID7);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund8, clsGlobalRecurrentOffering.FundID8);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund9, clsGlobalRecurrentOffering.FundID9);
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund10, clsGlobalRecurrentOffering.FundID10);

                        // Amounts are set while the flag is up, so AddDecimals does not run for
                        // them and the total is computed explicitly a few lines below.
                        txtAmount1.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount1);
                        txtAmount2.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount2);
                        txtAmount3.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount3);
                        txtAmount4.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount4);
                        txtAmount5.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount5);
                        txtAmount6.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount6);
                        txtAmount7.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount7);
                        txtAmount8.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount8);
                        txtAmount9.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount9);
                        txtAmount10.SetAmountFromDouble(clsGlobalRecurrentOffering.FundAmount10);

                        // EnableMoneyBox is also suppressed during loading, so the same rule is
                        // applied by hand: an amount box is usable only when its fund combo shows
                        // text.
                        txtAmount1.Enabled = cboFund1.Text.Length != 0;
                        txtAmount2.Enabled = cboFund2.Text.Length != 0;
                        txtAmount3.Enabled = cboFund3.Text.Length != 0;
                        txtAmount4.Enabled = cboFund4.Text.Length != 0;
                        txtAmount5.Enabled = cboFund5.Text.Length != 0;
                        txtAmount6.Enabled = cboFund6.Text.Length != 0;
                        txtAmount7.Enabled = cboFund7.Text.Length != 0;
                        txtAmount8.Enabled = cboFund8.Text.Length != 0;
                        txtAmount9.Enabled = cboFund9.Text.Length != 0;
                        txtAmount10.Enabled = cboFund10.Text.Length != 0;

                        // Sums the ten boxes as decimals, the same expression AddDecimals uses;
                        // for example 25.00 in the first box and 10.50 in the third give "Total
                        // offering: " followed by 35.50 as formatted by ToMoneyString.
                        txtTotalOffering.Text = "Total offering: " + (txtAmount1.GetDecimalNumberFromAmount() + txtAmount2.GetDecimalNumberFromAmount() + txtAmount3.GetDecimalNumberFromAmount() + txtAmount4.GetDecimalNumberFromAmount() + txtAmount5.GetDecimalNumberFromAmount() + txtAmount6.GetDecimalNumberFromAmount() + txtAmount7.GetDecimalNumberFromAmount() + txtAmount8.GetDecimalNumberFromAmount() + txtAmount9.GetDecimalNumberFromAmount() + txtAmount10.GetDecimalNumberFromAmount()).ToMoneyString(false);

                        // The note lives in its own record referenced by NoteID; GetNoteText turns
                        // that ID into the text placed in the box, and SaveData later decides from
                        // the same NoteID whether to update, delete or insert.
                        txtNotes.Text = SS_Data.GetNoteText(cnn, clsGlobalRecurrentOffering.NoteID);

                        // The label stays empty when the record has no last applied date.
                        lblLastDateApplied.Text = (clsGlobalRecurrentOffering.LastDateApplied.HasValue ? ("Last date applied: " + clsGlobalRecurrentOffering.LastDateApplied.ToShortDate4DigitYearOrEmpty()) : "");
                    }
                }

                // Leaves through the finally block, which restores the default cursor.
                return;
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor set at the top never outlasts
                // the method.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Load all combo boxes with a connection to the database
        /// </summary>
        private void LoadCombos(OleDbConnection cnn)
        {
            // Everything here uses the one open connection passed in from SetupUI; an exception at
            // any point stops the remaining combos from being filled and is reported through
            // ProcessError.
            try
            {
                // **********************************************
                // get user setting for sorting contributor records
                if (clsFormSettings.Exists(cnn, 130, Name, SS_UserInfo.Cls_UserDetail.UserID))
                {
                    // Runs before any list is built, so the restored checkbox states decide the
                    // display text of the contributor and fund items below; the flag is up during
                    // load, so checking the boxes does not start their rebuild handlers. Setting1
                    // and Setting2 hold the text FormClosing wrote with bool.ToString, which
                    // bool.Parse reads back.
                    clsFormSettings.DB_Read(cnn, 130, Name, SS_UserInfo.Cls_UserDetail.UserID);

                    // There are hard-coded placements for these values which are incorporated into the database for this table
                    if (clsFormSettings.Setting1 != null)
                        chkSortByEnvelope.Checked = bool.Parse(clsFormSettings.Setting1);

                    // There are hard-coded placements for these values which are incorporated into the database for this table
                    if (clsFormSettings.Setting2 != null)
                        chkSortByFundNumber.Checked = bool.Parse(clsFormSettings.Setting2);
                }

                // create a frequency combo list: the keys are stored as FrequencyID, the key of
                // SS_DB.T_ContribROFrequency, whose text the recurrent offerings grid shows.
                using (OleDbCommand cmdFrequency = new OleDbCommand("SELECT FrequencyID, DisplayText FROM " + SS_DB.T_ContribROFrequency + " ORDER BY FrequencyID", cnn))
                using (OleDbDataReader rdrFrequency = cmdFrequency.ExecuteReader())
                    while (rdrFrequency.Read())
                        cboFrequency.Items.Add(new KeyValuePair<int, string>(rdrFrequency.ConvertToInt32("FrequencyID"), rdrFrequency["DisplayText"].ToString()));

                // ValueMember and DisplayMember name the key and value members of the KeyValuePair
                // items, so the combo shows DisplayText while SaveData reads the Key through
                // SelectedItem.
                cboFrequency.ValueMember = SS_Data.SS_KeyFieldName;
                cboFrequency.DisplayMember = SS_Data.SS_ValueFieldName;

                // Selects the first frequency, the lowest FrequencyID, so an add always starts
                // with one; with no rows in the table this assignment throws, the catch reports
                // it, and the contributor and fund combos stay empty.
                cboFrequency.SelectedIndex = 0;

                // **********************************************
                string strSQL = "SELECT EnvelopeNumber, EnvelopeName, ContributorID FROM " + SS_DB.T_Contributors + " ORDER BY EnvelopeNumber ASC";

                // Built without a using block and reused for the fund query below; the contributor
                // reader is disposed by its own using block before the command runs a second time.
                OleDbCommand cmdSelect = new OleDbCommand
                {
                    Connection = cnn,
                    CommandText = strSQL
                };

                //retrieve values from table
                using (OleDbDataReader rdr = cmdSelect.ExecuteReader())
                {
                    // Rows arrive in envelope number order whichever box state applies; for
                    // envelope 12 and envelope name N the item text is "12 - N" when checked and
                    // "N (12)" when not.
                    while (rdr.Read())
                    {
                        // **********************************************
                        if (chkSortByEnvelope.Checked)
                        {
                            // The key is the contributor ID, which SaveData stores. Rows stay in
                            // envelope order either way. The checkbox
                            // only chooses between "envelope - name" and "name (envelope)".
                            cboRecurrentOfferingFor.Items.Add(new KeyValuePair<int, string>((int)rdr.ConvertToInt32("ContributorID"), rdr[0].ToString() + " - " + rdr[1]));
                        }
                        else
                        {
                            // **********************************************
                            cboRecurrentOfferingFor.Items.Add(new KeyValuePair<int, string>((int)rdr.ConvertToInt32("ContributorID"), rdr[1] + " (" + rdr[0] + ")"));
                        }
                    }
                }

                // Set after the items are added; the items are KeyValuePair values, so these names
                // point the combo at their Key and Value.
                cboRecurrentOfferingFor.ValueMember = SS_Data.SS_KeyFieldName;
                cboRecurrentOfferingFor.DisplayMember = SS_Data.SS_ValueFieldName;

                // Suggest-append completion draws on the list items, so typing matches the same
                // text the chosen format produced.
                cboRecurrentOfferingFor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboRecurrentOfferingFor.AutoCompleteSource = AutoCompleteSource.ListItems;

                // **********************************************
                string strText;

                // Funds are always read in FundNumber order; only the item text depends on
                // chkSortByFundNumber.
                cmdSelect.CommandText = "SELECT FundID, FundName, FundNumber FROM " + SS_DB.T_ContributionFunds + " ORDER BY FundNumber ASC";

                // **********************************************
                //retrieve values from table
                using (OleDbDataReader rdrData = cmdSelect.ExecuteReader())
                {
                    // Each row is added to all ten fund combos with the same key and text, so
                    // every slot offers the full list and one fund can be chosen in more than one
                    // slot.
                    while (rdrData.Read())
                    {
                        // **********************************************
                        if (chkSortByFundNumber.Checked)
                        {
                            // For fund number 4 named B this gives "4 - B"; the else branch gives
                            // "B (4)" for the same row.
                            strText = rdrData[2] + " - " + rdrData[1];

                            cboFund1.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund2.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund3.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund4.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund5.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund6.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund7.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund8.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund9.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund10.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                        }
                        else
                        {
                            // **********************************************
                            strText = rdrData[1] + " (" + rdrData[2] + ")";

                            cboFund1.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund2.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund3.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund4.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund5.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund6.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund7.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund8.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund9.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                            cboFund10.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                        }
                    }
                }

                // **********************************************
                // load the ValueMember and DisplayMember
                cboFund1.ValueMember = SS_Data.SS_KeyFieldName;
                // Each of the ten combos keeps its own member names and completion settings, so
                // the same four assignments repeat for every slot.
                cboFund1.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund1.AutoCompleteSource = AutoCompleteSource.ListItems;

                cboFund2.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund2.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund2.AutoCompleteSource = AutoCompleteSource.ListItems;

                cboFund3.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund3.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund3.AutoCompleteSource = AutoCompleteSource.ListItems;

                cboFund4.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund4.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund4.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund4.AutoCompleteSource = AutoCompleteSource.ListItems;

                cboFund5.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund5.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund5.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund5.AutoCompleteSource = AutoCompleteSource.ListItems;

                cboFund6.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund6.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund6.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund6.AutoCompleteSource = AutoCompleteSource.ListItems;

                cboFund7.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund7.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund7.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund7.AutoCompleteSource = AutoCompleteSource.ListItems;

                cboFund8.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund8.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund8.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund8.AutoCompleteSource = AutoCompleteSource.ListItems;

                cboFund9.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund9.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund9.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund9.AutoCompleteSource = AutoCompleteSource.ListItems;

                cboFund10.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund10.DisplayMember = SS_Data.SS_ValueFieldName;

                cboFund10.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund10.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch (Exception exc)
            {
                // Reports the error in the form's context; SetupUI carries on with whatever the
                // combos hold.
                SS_ErrorHandling.ProcessError(this, exc, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Wiring up all event handlers
        /// </summary>
        public void WireUpEventHandlers()
        {
            // change/update buttons
            cboRecurrentOfferingFor.SelectedIndexChanged += ChangesMade;
            // Every edit control reports to ChangesMade, which marks the Save button only while
            // the flag is down and nothing is marked yet.
            dteBeginDate.DateBox_TextChanged += ChangesMade;
            dteEndDate.DateBox_TextChanged += ChangesMade;
            cboFrequency.SelectedIndexChanged += ChangesMade;
            cboFund1.SelectedIndexChanged += ChangesMade;
            cboFund2.SelectedIndexChanged += ChangesMade;
            cboFund3.SelectedIndexChanged += ChangesMade;
            cboFund4.SelectedIndexChanged += ChangesMade;
            cboFund5.SelectedIndexChanged += ChangesMade;
            cboFund6.SelectedIndexChanged += ChangesMade;
            cboFund7.SelectedIndexChanged += ChangesMade;
            cboFund8.SelectedIndexChanged += ChangesMade;
            cboFund9.SelectedIndexChanged += ChangesMade;
            cboFund10.SelectedIndexChanged += ChangesMade;
            txtAmount1.TextChanged += ChangesMade;
            txtAmount2.TextChanged += ChangesMade;
            txtAmount3.TextChanged += ChangesMade;
            txtAmount4.TextChanged += ChangesMade;
            txtAmount5.TextChanged += ChangesMade;
            txtAmount6.TextChanged += ChangesMade;
            txtAmount7.TextChanged += ChangesMade;
            txtAmount8.TextChanged += ChangesMade;
            txtAmount9.TextChanged += ChangesMade;
            txtAmount10.TextChanged += ChangesMade;
            txtNotes.TextChanged += ChangesMade;

            // validate data
            cboRecurrentOfferingFor.SelectedIndexChanged += ValidateDataEvent;
            // Only the contributor and the two dates are checked as they change; ValidateData has
            // no checks for funds, amounts, frequency or notes.
            dteBeginDate.DateBox_TextChanged += ValidateDataEvent;
            dteEndDate.DateBox_TextChanged += ValidateDataEvent;

            // enable box masks
            cboFund1.TextChanged += EnableMoneyBox;
            // A text change in any fund combo re-evaluates all ten amount boxes through
            // EnableMoneyBox, not only the box beside it.
            cboFund2.TextChanged += EnableMoneyBox;
            cboFund3.TextChanged += EnableMoneyBox;
            cboFund4.TextChanged += EnableMoneyBox;
            cboFund5.TextChanged += EnableMoneyBox;
            cboFund6.TextChanged += EnableMoneyBox;
            cboFund7.TextChanged += EnableMoneyBox;
            cboFund8.TextChanged += EnableMoneyBox;
            cboFund9.TextChanged += EnableMoneyBox;
            cboFund10.TextChanged += EnableMoneyBox;

            // Added after ChangesMade, so an amount edit first marks the form changed and then
            // recomputes the total; the Recalculate button's Click runs the same method.
            txtAmount1.TextChanged += AddDecimals;
            txtAmount2.TextChanged += AddDecimals;
            txtAmount3.TextChanged += AddDecimals;
            txtAmount4.TextChanged += AddDecimals;
            txtAmount5.TextChanged += AddDecimals;
            txtAmount6.TextChanged += AddDecimals;
            txtAmount7.TextChanged += AddDecimals;
            txtAmount8.TextChanged += AddDecimals;
            txtAmount9.TextChanged += AddDecimals;
            txtAmount10.TextChanged += AddDecimals;
        }
        #endregion

        /// <summary>
        /// Click event to save out data
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The cursor is restored in the finally block whether the save works, fails
                // validation or throws.
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Passing true makes ValidateData colour failing labels and set the Invalid
                    // image; any returned text blocks the save, and the messages themselves are
                    // not displayed here.
                    if (ValidateData(true).Length == 0)
                    {
                        // Setting DialogResult to OK closes a modally shown form; when SaveData
                        // fails it has already reported the error and returns false, so the form
                        // stays open with the user's input intact.
                        if (SaveData(cnn))
                            DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates all of the form controls
        /// </summary>
        public string ValidateData(bool bOnSaveClick)
        {
            // Returns all messages joined by new lines, empty when everything passes. With
            // bOnSaveClick false a failing check only adds its message and leaves its label colour
            // and tooltip as they were, while a passing check still resets them to black and
            // empty.
            try
            {
                StringBuilder sb = new StringBuilder();

                // ********************************************
                // recurrent offering for
                if (bOnSaveClick && cboRecurrentOfferingFor.SelectedIndex < 0)
                {
                    // The red label, its tooltip and the Invalid image are what tell the user
                    // which field failed.
                    sb.Append("This recurrent offering record is not assigned to any contributor." + Environment.NewLine);
                    lblRecurrentOfferingRecordFor.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;

                    toolTip1.SetToolTip(lblRecurrentOfferingRecordFor, "This recurrent offering record is not assigned to any contributor.");
                }
                else if (cboRecurrentOfferingFor.SelectedIndex < 0)
                {
                    // During editing a missing contributor only counts toward the result; the
                    // label turns red only after a save click.
                    sb.Append("This recurrent offering record is not assigned to any contributor." + Environment.NewLine);
                }
                else
                {
                    // A valid selection clears the red colour and tooltip left by an earlier save
                    // attempt.
                    lblRecurrentOfferingRecordFor.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblRecurrentOfferingRecordFor, "");

                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // ********************************************
                // date begin
                if (bOnSaveClick && !dteBeginDate.DateBoxText.IsDate())
                {
                    // Validity is decided by IsDate on the box text, so any text it rejects fails
                    // here.
                    sb.Append("Please enter a valid begin date." + Environment.NewLine);
                    lblBeginDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;

                    toolTip1.SetToolTip(lblBeginDate, "Please enter a valid begin date.");
                }
                else if (!dteBeginDate.DateBoxText.IsDate())
                {
                    // Same rule as for the contributor: during editing the failure is counted but
                    // the label keeps its current colour.
                    sb.Append("Please enter a valid begin date." + Environment.NewLine);
                }
                else
                {
                    lblBeginDate.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblBeginDate, "");

                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // The end date goes through the same three branches as the begin date.
                if (bOnSaveClick && !dteEndDate.DateBoxText.IsDate())
                {
                    sb.Append("Please enter a valid end date." + Environment.NewLine);
                    lblEndDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;

                    toolTip1.SetToolTip(lblEndDate, "Please enter a valid end date.");
                }
                else if (!dteEndDate.DateBoxText.IsDate())
                {
                    sb.Append("Please enter a valid end date." + Environment.NewLine);
                }
                else
                {
                    lblEndDate.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblEndDate, "");

                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // check dates
                if (lblBeginDate.ForeColor == Color.Black && lblEndDate.ForeColor == Color.Black)
                {
                    // Runs only when neither date label is red, and both IsDate tests guard the
                    // Convert.ToDateTime calls. A begin date in March with an end date in January
                    // of the same year fails, and on a save click the begin date label is the one
                    // marked red; equal dates pass, since only a strictly later begin is rejected.
                    if (bOnSaveClick && dteBeginDate.DateBoxText.IsDate() && dteEndDate.DateBoxText.IsDate() && Convert.ToDateTime(dteBeginDate.DateBoxText) > Convert.ToDateTime(dteEndDate.DateBoxText))
                    {
                        sb.Append("The begin date cannot occur after the end date." + Environment.NewLine);
                        lblBeginDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        btnSave.ImageIndex = (int)emImageIndicies.Invalid;

                        toolTip1.SetToolTip(lblBeginDate, "The begin date cannot occur after the end date.");
                    }
                    else if (dteBeginDate.DateBoxText.IsDate() && dteEndDate.DateBoxText.IsDate() && Convert.ToDateTime(dteBeginDate.DateBoxText) > Convert.ToDateTime(dteEndDate.DateBoxText))
                    {
                        sb.Append("The begin date cannot occur after the end date." + Environment.NewLine);
                    }
                    else
                    {
                        lblBeginDate.ForeColor = Color.Black;

                        toolTip1.SetToolTip(lblBeginDate, "");

                        btnSave.ImageIndex = (int)emImageIndicies.Save;
                    }
                }

                return sb.ToString();
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);

                // Any non-empty text counts as a failure in btnSave_Click, so an exception during
                // validation also blocks the save.
                return "Error Caught";
            }
        }

        /// <summary>
        /// Purpose: Execute the ValidateData subroutine when an event occurs on the form's controls
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // bOnSaveClick is true only when the raising control is a Button; the returned
                // text is discarded, so this call only updates label states, tooltips and the Save
                // image.
                ValidateData(sender is Button);
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Save out data based on whether a new one is being created or an old recurrent offering record is being edited
        /// </summary>
        public bool SaveData(OleDbConnection cnn)
        {
            // Expects ValidateData to have passed: the contributor and frequency casts unbox
            // SelectedItem, and a null item makes that throw, which the catch reports before
            // returning false.
            try
            {
                // Reading SelectedItem as KeyValuePair<int, string> matches the items LoadCombos
                // added; the frequency key below is then cast to byte for the record's
                // FrequencyID.
                clsGlobalRecurrentOffering.ContributorID = ((KeyValuePair<int, string>)cboRecurrentOfferingFor.SelectedItem).Key;

                // ********************************************
                // get the rest of the data
                // ********************************************
                clsGlobalRecurrentOffering.FrequencyID = (byte)((KeyValuePair<int, string>)cboFrequency.SelectedItem).Key;

                // Dates
                clsGlobalRecurrentOffering.BeginDate = dteBeginDate.DateBoxText.ToDateTimeOrNull();
                clsGlobalRecurrentOffering.EndDate = dteEndDate.DateBoxText.ToDateTimeOrNull();

                // Funds and amounts
                clsGlobalRecurrentOffering.FundID1 = cboFund1.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund1.SelectedItem).Key : 0;
                // An empty slot is stored as FundID 0; the amount in that row is still read below
                // whether or not its box is enabled.
                clsGlobalRecurrentOffering.FundID2 = cboFund2.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund2.SelectedItem).Key : 0;
                clsGlobalRecurrentOffering.FundID3 = cboFund3.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund3.SelectedItem).Key : 0;
                clsGlobalRecurrentOffering.FundID4 = cboFund4.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund4.SelectedItem).Key : 0;
                clsGlobalRecurrentOffering.FundID5 = cboFund5.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund5.SelectedItem).Key : 0;
                clsGlobalRecurrentOffering.FundID6 = cboFund6.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund6.SelectedItem).Key : 0;
                clsGlobalRecurrentOffering.FundID7 = cboFund7.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund7.SelectedItem).Key : 0;
                clsGlobalRecurrentOffering.FundID8 = cboFund8.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund8.SelectedItem).Key : 0;
                clsGlobalRecurrentOffering.FundID9 = cboFund9.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund9.SelectedItem).Key : 0;
                clsGlobalRecurrentOffering.FundID10 = cboFund10.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund10.SelectedItem).Key : 0;

                // Amounts . . . not gotten from the display because it is a masked textbox which prevents entering any value other than the money format
                clsGlobalRecurrentOffering.FundAmount1 = txtAmount1.GetDoubleNumberFromAmount();
                clsGlobalRecurrentOffering.FundAmount2 = txtAmount2.GetDoubleNumberFromAmount();
                clsGlobalRecurrentOffering.FundAmount3 = txtAmount3.GetDoubleNumberFromAmount();
                clsGlobalRecurrentOffering.FundAmount4 = txtAmount4.GetDoubleNumberFromAmount();
                clsGlobalRecurrentOffering.FundAmount5 = txtAmount5.GetDoubleNumberFromAmount();
                clsGlobalRecurrentOffering.FundAmount6 = txtAmount6.GetDoubleNumberFromAmount();
                clsGlobalRecurrentOffering.FundAmount7 = txtAmount7.GetDoubleNumberFromAmount();
                clsGlobalRecurrentOffering.FundAmount8 = txtAmount8.GetDoubleNumberFromAmount();
                clsGlobalRecurrentOffering.FundAmount9 = txtAmount9.GetDoubleNumberFromAmount();
                clsGlobalRecurrentOffering.FundAmount10 = txtAmount10.GetDoubleNumberFromAmount();

                // TotalAmount is summed again from the ten double amounts at save time rather than
                // read from txtTotalOffering; 25.00 and 10.50 give 35.5.
                clsGlobalRecurrentOffering.TotalAmount = clsGlobalRecurrentOffering.FundAmount1 + clsGlobalRecurrentOffering.FundAmount2 + clsGlobalRecurrentOffering.FundAmount3 + clsGlobalRecurrentOffering.FundAmount4 + clsGlobalRecurrentOffering.FundAmount5
                    + clsGlobalRecurrentOffering.FundAmount6 + clsGlobalRecurrentOffering.FundAmount7 + clsGlobalRecurrentOffering.FundAmount8 + clsGlobalRecurrentOffering.FundAmount9 + clsGlobalRecurrentOffering.FundAmount10;

                // Memo: kept as the record's note, encrypted as the program keeps notes. A copy gets a note of its own.
                string strNote = txtNotes.Text.Trim(), strError = string.Empty;
                // A copy has already been switched to Add by Shown, so here only a true edit
                // reuses or deletes the existing note, and a copy always takes the insert branch.
                bool bEdit = AddEditMode != (byte)SS_UI.AddEditMode.Add;
                Cls_Note clsNote = new Cls_Note();
                // Reading first fills the Cls_Note instance with the stored note record before its
                // Note text is replaced and written back by DB_Update.
                if (bEdit && clsGlobalRecurrentOffering.NoteID > 0)
                    clsNote.DB_Read(cnn, clsGlobalRecurrentOffering.NoteID);
                // The text is encrypted and prefixed with gEncryptedtextIndicator before the
                // branch below decides what to do; for an empty note this value is never written.
                clsNote.Note = SS_Security.gEncryptedtextIndicator + SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 69, strNote, ref strError);
                // Trim ran earlier, so a note of only spaces counts as empty; in edit mode with
                // NoteID 7 and an emptied box, note 7 is deleted and the record's NoteID becomes
                // 0.
                if (strNote.Length == 0)
                {
                    if (bEdit && clsGlobalRecurrentOffering.NoteID > 0) clsNote.DB_Delete(cnn, clsGlobalRecurrentOffering.NoteID);
                    clsGlobalRecurrentOffering.NoteID = 0;
                }
                else if (bEdit && clsGlobalRecurrentOffering.NoteID > 0)
                    clsNote.DB_Update(cnn, clsGlobalRecurrentOffering.NoteID);
                else
                    clsGlobalRecurrentOffering.NoteID = clsNote.DB_Insert(cnn, true);

                // ********************************************
                // create a new recurrent offering record
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    // Covers both a plain add and a copy; for a copy the object still holds the
                    // values read in SetupUI, but every field set above has been overwritten from
                    // the controls.
                    clsGlobalRecurrentOffering.DB_Insert(cnn);

                    // Assign the ro_id to global variables for data retrieval later by the master form
                    ro_id = clsGlobalRecurrentOffering.RecurrentOfferingID;
                }
                else
                {
                    // ********************************************
                    // update an existing recurrent offering record
                    clsGlobalRecurrentOffering.DB_Update(cnn, clsGlobalRecurrentOffering.RecurrentOfferingID);
                }

                // Reached only when every write above returned without throwing.
                DataHasChanged = true;
                return true;
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);

                // Tells btnSave_Click to leave the form open after the error has been reported.
                return false;
            }
        }

        /// <summary>
        /// Click event to load up Help
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp();
        }

        /// <summary>
        /// Purpose: Routine which turns save button red when a change is detected.
        /// Records Effected: None
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            // when data is first loaded into the controls, it changes due to formatting
            // the SuspendDataResourceFlag is set to true in the Load event
            // so that none of these events will fire until the data has been loaded
            // and when all loading is done the SuspendDataResourceFlag falls
            if (!SuspendDataResourceFlag)
            {
                // Only a -1 image is replaced, so an Invalid image left by a failed save stays
                // until a passing validation sets Save; -1 is what Shown sets when the form opens
                // unchanged.
                if (btnSave.ImageIndex < 0)
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
        }

        // USER ACTION
        // User clicked the chkSortByEnvelope checkbox
        // ********************************************
        private void chkSortByEnvelope_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // NOTE: This if statement is very important
                // changes TO and FROM program constitutes a change in the form
                // but if the form is loading the data from the database WHEN IT FIRST LOADS
                // then these changes are TO and FROM system and NOT the user or program
                // thus a change wouldn't be true since it is a system change and NOT a program change
                // -- so suspend these data resources while form is loading, otherwise it would be on
                if (SuspendDataResourceFlag == false)
                {
                    // Reloading needs its own connection, since no connection stays open after
                    // SetupUI.
                    Cursor.Current = Cursors.WaitCursor;

                    // get original value
                    int iOriginalSelectedIndex = cboRecurrentOfferingFor.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboRecurrentOfferingFor.SelectedItem).Key : -1;

                    // clear all the items
                    cboRecurrentOfferingFor.Items.Clear();

                    // The query and both text formats match LoadCombos, so a change to one has to
                    // be made in both places.
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // **********************************************
                        string strSQL = "SELECT EnvelopeNumber, EnvelopeName, ContributorID FROM " + SS_DB.T_Contributors + " ORDER BY EnvelopeNumber ASC";

                        OleDbCommand cmdSelect = new OleDbCommand
                        {
                            Connection = cnn,
                            CommandText = strSQL
                        };

                        //retrieve values from table
                        using (OleDbDataReader rdr = cmdSelect.ExecuteReader())
                        {
                            // The rebuilt list has the same keys in the same order; only the
                            // display text switches between "12 - N" and "N (12)".
                            while (rdr.Read())
                            {
                                // **********************************************
                                if (chkSortByEnvelope.Checked)
                                {
                                    cboRecurrentOfferingFor.Items.Add(
                                        new KeyValuePair<int, string>(
                                        (int)rdr.ConvertToInt32("ContributorID"),
                                        rdr[0].ToString() + " - " + rdr[1])
                                        );
                                }
                                else
                                {
                                    // **********************************************
                                    cboRecurrentOfferingFor.Items.Add(
                                        new KeyValuePair<int, string>(
                                        (int)rdr.ConvertToInt32("ContributorID"),
                                        rdr[1] + " (" + rdr[0] + ")")
                                        );
                                }
                            }
                        }
                    }

                    // *******************************************************
                    // load the ValueMember and DisplayMember
                    cboRecurrentOfferingFor.ValueMember = SS_Data.SS_KeyFieldName;
                    cboRecurrentOfferingFor.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboRecurrentOfferingFor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    // iOriginalSelectedIndex holds the selected contributor's key, not an index,
                    // or -1 when none was selected; the lookup that follows reselects by that key
                    // so the choice survives the rebuild.
                    cboRecurrentOfferingFor.AutoCompleteSource = AutoCompleteSource.ListItems;

                    // *******************************************************
                    // set back all the values
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboRecurrentOfferingFor, iOriginalSelectedIndex);
                }
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        // USER ACTION
        // User clicked the chkSortByFundNumber checkbox
        // ********************************************
        private void chkSortByFundNumber_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // NOTE: This if statement is very important
                // changes TO and FROM program constitutes a change in the form
                // but if the form is loading the data from the database WHEN IT FIRST LOADS
                // then these changes are TO and FROM system and NOT the user or program
                // thus a change wouldn't be true since it is a system change and NOT a program change
                // -- so suspend these data resources while form is loading, otherwise it would be on
                if (SuspendDataResourceFlag == false)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // get original value
                    int iOriginalSelectedIndex = cboFund1.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund1.SelectedItem).Key : -1;
                    // Each slot's fund key is saved before the lists are cleared, since clearing
                    // drops every selection; -1 marks an empty slot.
                    int iOriginalFund2 = cboFund2.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund2.SelectedItem).Key : -1;
                    int iOriginalFund3 = cboFund3.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund3.SelectedItem).Key : -1;
                    int iOriginalFund4 = cboFund4.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund4.SelectedItem).Key : -1;
                    int iOriginalFund5 = cboFund5.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund5.SelectedItem).Key : -1;
                    int iOriginalFund6 = cboFund6.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund6.SelectedItem).Key : -1;
                    int iOriginalFund7 = cboFund7.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund7.SelectedItem).Key : -1;
                    int iOriginalFund8 = cboFund8.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund8.SelectedItem).Key : -1;
                    int iOriginalFund9 = cboFund9.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund9.SelectedItem).Key : -1;
                    int iOriginalFund10 = cboFund10.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboFund10.SelectedItem).Key : -1;

                    // clear all the items
                    cboFund1.Items.Clear();
                    cboFund2.Items.Clear();
                    cboFund3.Items.Clear();
                    cboFund4.Items.Clear();
                    cboFund5.Items.Clear();
                    cboFund6.Items.Clear();
                    cboFund7.Items.Clear();
                    cboFund8.Items.Clear();
                    cboFund9.Items.Clear();
                    cboFund10.Items.Clear();

                    // Same query and text formats as LoadCombos; keys and order stay identical,
                    // only the item text changes.
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        string strSQL = "SELECT FundID, FundName, FundNumber FROM " + SS_DB.T_ContributionFunds + " ORDER BY FundNumber ASC";

                        OleDbCommand cmdSelect = new OleDbCommand
                        {
                            Connection = cnn,
                            CommandText = strSQL
                        };

                        //retrieve values from table
                        using (OleDbDataReader rdrData = cmdSelect.ExecuteReader())
                        {
                            string strText = string.Empty;

                            while (rdrData.Read())
                            {
                                // **********************************************
                                if (chkSortByFundNumber.Checked)
                                {
                                    strText = rdrData[2] + " - " + rdrData[1];

                                    cboFund1.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund2.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund3.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund4.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund5.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund6.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund7.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund8.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund9.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund10.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                }
                                else
                                {
                                    // **********************************************
                                    strText = rdrData[1] + " (" + rdrData[2] + ")";

                                    cboFund1.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund2.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund3.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund4.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund5.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund6.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund7.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund8.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund9.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                    cboFund10.Items.Add(new KeyValuePair<int, string>((int)rdrData.ConvertToInt32("FundID"), strText));
                                }
                            }
                        }
                    }

                    // *******************************************************
                    // load the ValueMember and DisplayMember
                    cboFund1.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund1.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund1.AutoCompleteSource = AutoCompleteSource.ListItems;

                    cboFund2.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund2.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund2.AutoCompleteSource = AutoCompleteSource.ListItems;

                    cboFund3.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund3.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund3.AutoCompleteSource = AutoCompleteSource.ListItems;

                    cboFund4.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund4.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund4.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund4.AutoCompleteSource = AutoCompleteSource.ListItems;

                    cboFund5.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund5.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund5.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund5.AutoCompleteSource = AutoCompleteSource.ListItems;

                    cboFund6.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund6.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund6.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund6.AutoCompleteSource = AutoCompleteSource.ListItems;

                    cboFund7.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund7.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund7.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund7.AutoCompleteSource = AutoCompleteSource.ListItems;

                    cboFund8.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund8.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund8.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund8.AutoCompleteSource = AutoCompleteSource.ListItems;

                    cboFund9.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund9.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund9.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund9.AutoCompleteSource = AutoCompleteSource.ListItems;

                    cboFund10.ValueMember = SS_Data.SS_KeyFieldName;
                    cboFund10.DisplayMember = SS_Data.SS_ValueFieldName;

                    cboFund10.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboFund10.AutoCompleteSource = AutoCompleteSource.ListItems;

                    // *******************************************************
                    // set back all the values
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund1, iOriginalSelectedIndex);
                    // Restores slots two to ten by their saved fund keys; the amount boxes are not
                    // touched, so each amount stays beside the fund it was entered for.
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund2, iOriginalFund2);
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund3, iOriginalFund3);
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund4, iOriginalFund4);
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund5, iOriginalFund5);
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund6, iOriginalFund6);
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund7, iOriginalFund7);
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund8, iOriginalFund8);
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund9, iOriginalFund9);
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund10, iOriginalFund10);
                }
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Purpose: Save out the sort settings of this form in the database when it is closing
        /// </summary>
        private void frmC_RecurrentOfferingAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Cancel and after a save, so the sort choices persist
            // whether or not the record was saved; the handler never sets e.Cancel, so a failure
            // here is reported and the close goes ahead.
            try
            {
                // **********************************************
                // Set up database connection
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // populate the informational fields
                    clsFormSettings.FormID = Name;
                    // Module ID 130 must match the value LoadCombos reads with, or the settings
                    // would be stored where they are never looked up.
                    clsFormSettings.ModuleID = 130;
                    clsFormSettings.UserID = SS_UserInfo.Cls_UserDetail.UserID;
                    // bool.ToString writes "True" or "False", which LoadCombos parses back with
                    // bool.Parse.
                    clsFormSettings.Setting1 = chkSortByEnvelope.Checked.ToString();
                    clsFormSettings.Setting2 = chkSortByFundNumber.Checked.ToString();

                    // **********************************************
                    // Find out if a record already exists in the database, if so update the current record with the global values
                    if (clsFormSettings.Exists(cnn, 130, Name, SS_UserInfo.Cls_UserDetail.UserID))
                    {
                        // UPDATE record
                        clsFormSettings.DB_Update(cnn, 130, Name, SS_UserInfo.Cls_UserDetail.UserID);
                    }
                    else
                    {
                        // **********************************************
                        // INSERT a new record because one doesn't exist in the database
                        clsFormSettings.DB_Insert(cnn);
                    }
                }
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Purpose: Setup action when the form is opened
        /// </summary>
        private void frmC_RecurrentOfferingAddEdit_Shown(object sender, EventArgs e)
        {
            lblRecurrentOfferingRecordFor.Focus();

            // Shown runs after Load, so the assignments here replace whatever image ValidateData
            // set while SetupUI filled the controls.
            if (AddEditMode == (byte)SS_UI.AddEditMode.Copy)
            {
                Text = "Copy recurrent offering";
                // From here on the form acts as an add: SaveData inserts a new record and a new
                // note, while the values read from the source record stay in the controls.
                AddEditMode = (byte)SS_UI.AddEditMode.Add;

                // A copy starts marked as changed, so Cancel asks before discarding it even if
                // nothing was edited.
                btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
            else
            {
                btnSave.ImageIndex = -1;       // NO DATA CHANGES were made at this point
            }
        }

        // ********************************************
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel's own DialogResult of Cancel is applied before this Click handler runs, so
            // assigning None below is what keeps the form open when the user declines to discard;
            // Escape takes the same path because btnCancel is the form's CancelButton.
            if (btnSave.ImageIndex > -1 && btnCancel.Text != "Finish")
            {
                if (SS_Messaging.DoYouWantToDiscardChanges())
                {
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    DialogResult = DialogResult.None;
                }
            }
            else if (btnCancel.Text == "Finish")
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Sets the range to the current year from DateTime.Now; for year Y the end becomes
        /// "12/31/Y" and the begin "01/01/Y", always written month first.
        /// </summary>
        private void btnSetDateRange_Click(object sender, EventArgs e)
        {
            // Only the end date is set with the flag up, so ChangesMade ignores it; the begin date
            // is set after the flag drops, so that change marks the form changed, and
            // ValidateDataEvent, which ignores the flag, sees both new dates.
            SuspendDataResourceFlag = true;
            dteEndDate.DateBoxText = "12/31/" + DateTime.Now.Year.ToString();
            SuspendDataResourceFlag = false;

            dteBeginDate.DateBoxText = "01/01/" + DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// Empty; the date boxes' change handling comes from ChangesMade and ValidateDataEvent
        /// attached in WireUpEventHandlers.
        /// </summary>
        private void dteBeginDate_DateBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void dteEndDate_DateBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clearing a fund's text disables its amount box but leaves the amount in it, which
        /// AddDecimals still counts and SaveData still reads.
        /// </summary>
        protected void EnableMoneyBox(object sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag)
            {
                txtAmount1.Enabled = cboFund1.Text.Length != 0;
                txtAmount2.Enabled = cboFund2.Text.Length != 0;
                txtAmount3.Enabled = cboFund3.Text.Length != 0;
                txtAmount4.Enabled = cboFund4.Text.Length != 0;
                txtAmount5.Enabled = cboFund5.Text.Length != 0;
                txtAmount6.Enabled = cboFund6.Text.Length != 0;
                txtAmount7.Enabled = cboFund7.Text.Length != 0;
                txtAmount8.Enabled = cboFund8.Text.Length != 0;
                txtAmount9.Enabled = cboFund9.Text.Length != 0;
                txtAmount10.Enabled = cboFund10.Text.Length != 0;
            }
        }

        /// <summary>
        /// Sums the ten boxes as decimals for display only; SaveData computes the stored total
        /// separately from doubles. For 25.00, 10.50 and 4.50 in three boxes the label shows the
        /// money form of 40.00.
        /// </summary>
        protected void AddDecimals(object sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag)
            {
                txtTotalOffering.Text = "Total offering: " + (txtAmount1.GetDecimalNumberFromAmount() + txtAmount2.GetDecimalNumberFromAmount() + txtAmount3.GetDecimalNumberFromAmount() + txtAmount4.GetDecimalNumberFromAmount() + txtAmount5.GetDecimalNumberFromAmount() + txtAmount6.GetDecimalNumberFromAmount() + txtAmount7.GetDecimalNumberFromAmount() + txtAmount8.GetDecimalNumberFromAmount() + txtAmount9.GetDecimalNumberFromAmount() + txtAmount10.GetDecimalNumberFromAmount()).ToMoneyString(false);
            }
        }
    }
}
