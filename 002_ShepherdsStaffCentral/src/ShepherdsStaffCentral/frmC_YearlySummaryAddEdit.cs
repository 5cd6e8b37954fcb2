/*
 * Runs a dialog that adds, edits or copies one yearly summary row, made of a contributor, a fund,
 * a year, a total amount and an optional note. Load calls SetupUI with SuspendDataResourceFlag
 * raised. SetupUI fills both combo lists and, in Edit or Copy mode, loads the record. Only then
 * does it wire the change and validation handlers, so filling the controls does not count as an
 * edit. The image on btnSave doubles as the form's change state: -1 means unchanged, any other
 * index means changed, and Cancel reads it to decide whether to ask before discarding. Save
 * validates, then inserts or updates through the summary object, and the two sort check boxes
 * rebuild their lists and are stored per user when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UserInfo;

namespace ShepherdsStaffCentral
{
    public partial class frmC_YearlySummaryAddEdit : Form
    {
        public int ContributorID { get; set; }
        /// <summary>
        /// Key of the summary row being edited. SaveData replaces it with the summary object's ID
        /// after an insert, and btnNote_Click passes it to the note form.
        /// </summary>
        public int SummaryID { get; set; }
        /// <summary>
        /// Holds an SS_UI.AddEditMode value as a byte. The Shown handler turns Copy into Add, so a
        /// copy is saved as a new row.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// While true, ChangesMade and the two sort check box handlers do nothing. Load keeps it
        /// raised for the whole of SetupUI.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        /// <summary>
        /// The record on screen. DB_Read fills it in Edit or Copy mode, SaveData copies the
        /// controls into it before inserting or updating, and btnNote_Click stores the chosen note
        /// ID in it.
        /// </summary>
        public Cls_ContributionSummary clsGlobalContributionSummary = new Cls_ContributionSummary();
        /// <summary>
        /// Per-user settings row keyed by module 130, the form name and the user ID. Setting1 holds
        /// the envelope check box state and Setting2 holds the fund number one.
        /// </summary>
        public Cls_FormPositionAndSettings clsFormSettings = new Cls_FormPositionAndSettings();
        /// <summary>
        /// Copy of the note as read during setup, kept so btnNote_Click can tell whether the note
        /// ID or its text changed.
        /// </summary>
        public Cls_Note clsNote = new Cls_Note();

        /// <summary>
        /// The second argument is stored as SummaryID. Nothing is read from the database until Load
        /// runs SetupUI.
        /// </summary>
        public frmC_YearlySummaryAddEdit(int intContributorID, int intContributionID, byte bytAddEditMode)
        {
            ContributorID = intContributorID;       // passed in from calling form
            SummaryID = intContributionID;        // passed in from calling form
            AddEditMode = bytAddEditMode;      // passed in from calling form

            InitializeComponent();

        } // end Constructor


        /// <summary>
        /// Positions in imageList1, whose keys are set in the designer. btnSave and btnNote take
        /// these as ImageIndex values, and -1 means no image.
        /// </summary>
        public enum emImageIndicies : int
        {
            Save = 0,
            Invalid = 1,
            /// <summary>
            /// Index 2 is the note image, which btnNote shows when the record has a note.
            /// </summary>
            Pushpin = 2
        }

        //----------------------------------------------------------------------------------------------------
        // Load - FormLoad

        private void frmC_YearlySummaryAddEdit_Load(object sender, EventArgs e)
        {
            // this flag keeps the controls from firing up the ChangesMade() Sub
            SuspendDataResourceFlag = true;

            // SetupUI sets the sort check boxes and the list selections, which would otherwise
            // fire the sort handlers and ChangesMade. The flag holds them off until it returns.
            SetupUI();

            SuspendDataResourceFlag = false;

        }

        //----------------------------------------------------------------------------------------------------
        // Public
        public void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // One connection serves the combo loading and the record and note reads.
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The lists must be filled before the selections by key below, since those
                    // lookups search the list items.
                    LoadContributorAndFundCombos(cnn);

                    // default the form
                    Text = "Add yearly summary";

                    // Set before the handlers are wired, so this default does not mark the form
                    // changed. Edit and Copy overwrite it with the stored year.
                    txtYear.Text = DateTime.Now.Year.ToString();

                    // A contributor ID of 0 or less means the caller chose no contributor, so the list
                    // stays open for the user to pick one.
                    if (ContributorID > 0)
                    {
                        // select the contributor in the combo box
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboSummaryRecordFor, ContributorID);

                        // disable the combo box if the contributor was already chosen
                        cboSummaryRecordFor.Enabled = false;
                    }

                    // Copy loads the source record the same way Edit does; only the Shown handler
                    // later treats them differently.
                    if (AddEditMode == (byte)SS_UI.AddEditMode.Edit ||
                        AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                    {
                        Text = "Edit yearly summary";

                        // Fills the summary object, including its ID and NoteID, from the row
                        // keyed by SummaryID.
                        clsGlobalContributionSummary.DB_Read(cnn, SummaryID, null);

                        // The note read here becomes the baseline that btnNote_Click compares
                        // against.
                        clsNote.DB_Read(cnn, clsGlobalContributionSummary.NoteID, null);

                        // This runs only when no contributor is selected yet, which is the case
                        // when the caller passed no contributor.
                        if (cboSummaryRecordFor.SelectedIndex < 0)
                            SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboSummaryRecordFor, clsGlobalContributionSummary.ContributorID);

                        // The fund is matched by its FundID key, so the match works in either
                        // display format.
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund, clsGlobalContributionSummary.FundID);

                        // display the amount that has already been recorded
                        txtAmount.SetAmountFromDouble(clsGlobalContributionSummary.TotalAmountGiven);

                        // Replaces the current-year default with the stored year.
                        txtYear.Text = clsGlobalContributionSummary.SummaryYear.ToString();

                        // Shows the note image only when NoteID is positive; -1 leaves the button
                        // without an image.
                        btnNote.ImageIndex = clsGlobalContributionSummary.NoteID > 0 ? (int)emImageIndicies.Pushpin : -1;

                    } // end if (AddEditMode == Edit || AddEditMode == Copy)

                    // Wired last, so none of the values filled in above raise change or validation
                    // events.
                    WireUpEventHandlers();

                } // end using

            }
            catch (Exception ex)
            {
                // The error is reported and the form stays open with whatever was loaded. The
                // finally block still restores the cursor.
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        } // end public void SetupUI()




        //----------------------------------------------------------------------------------------------------
        // Private


        private void LoadContributorAndFundCombos(OleDbConnection cnn)
        {
            try
            {
                // load the saved sort settings for this form
                if (clsFormSettings.Exists(cnn, 130, this.Name, Cls_UserDetail.UserID, null))
                {
                    clsFormSettings.DB_Read(cnn, 130, this.Name, Cls_UserDetail.UserID, null);
                    // The closing handler writes these with bool.ToString(), which gives "True" or
                    // "False", and bool.Parse accepts both. A null setting leaves the check box as
                    // the designer set it.
                    if (clsFormSettings.Setting1 != null) { chkSortByEnvelope.Checked = bool.Parse(clsFormSettings.Setting1); }

                    if (clsFormSettings.Setting2 != null) { chkSortByFundNumber.Checked = bool.Parse(clsFormSettings.Setting2); }
                }

                // Rows come back in envelope number order either way; the check box only changes
                // how each item reads.
                OleDbCommand cmd =
                    new OleDbCommand("SELECT EnvelopeNumber, EnvelopeName, ContributorID FROM " + SS_DB.T_Contributors +
                        " ORDER BY EnvelopeNumber ASC", cnn);

                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Checked gives "number - name", so envelope 12 for Smith shows as "12 -
                        // Smith"; unchecked gives "Smith (12)". The item key is the ContributorID
                        // in both cases.
                        if (chkSortByEnvelope.Checked)
                            cboSummaryRecordFor.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("ContributorID"), dr[0].ToString() + " - " + dr[1].ToString()));
                        else
                            cboSummaryRecordFor.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("ContributorID"), dr[1].ToString() + " (" + dr[0].ToString() + ")"));

                    }
                }

                // The item key is the contributor ID, or the FundID for cboFund; values are
                // looked up by that key.
                cboSummaryRecordFor.ValueMember = SS_Data.SS_KeyFieldName;
                cboSummaryRecordFor.DisplayMember = SS_Data.SS_ValueFieldName;
                // Auto-complete draws on the list items, so typing matches the display text in its
                // current format.
                cboSummaryRecordFor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboSummaryRecordFor.AutoCompleteSource = AutoCompleteSource.ListItems;

                // The same command is reused with new text. The first reader has already been
                // closed by its using block, which lets the connection run a second query.
                cmd.CommandText = "SELECT FundID, FundName, FundNumber FROM " + SS_DB.T_ContributionFunds +
                    " ORDER BY FundNumber ASC";

                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Same pattern using FundNumber and FundName: checked gives "100 -
                        // General" and unchecked gives "General (100)", keyed by FundID.
                        if (chkSortByFundNumber.Checked)
                            cboFund.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("FundID"), dr[2].ToString() + " - " + dr[1].ToString()));
                        else
                            cboFund.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("FundID"), dr[1].ToString() + " (" + dr[2].ToString() + ")"));
                    }
                }

                cboFund.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund.DisplayMember = SS_Data.SS_ValueFieldName;
                cboFund.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund.AutoCompleteSource = AutoCompleteSource.ListItems;

            }
            catch (Exception ex)
            {
                // Items already added stay in the lists, and control returns to SetupUI, which
                // carries on with them.
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");

            }

        } // end private void LoadContributorAndFundCombos(OleDbConnection cnn)



        //----------------------------------------------------------------------------------------------------
        // Public

        public void WireUpEventHandlers()
        {
            // so these events wait until most of the resource data is populated before running
            cboSummaryRecordFor.SelectedIndexChanged += ChangesMade;
            cboFund.SelectedIndexChanged += ChangesMade;
            txtAmount.TextChanged += ChangesMade;
            txtYear.TextChanged += ChangesMade;

            // so these events wait until most of the resource data is populated before running
            cboSummaryRecordFor.SelectedIndexChanged += ValidateDataEvent;
            // ChangesMade is subscribed first, so on each change it runs before validation, and
            // validation may then overwrite the save image it set. Each call adds another
            // subscription; SetupUI calls this once per load.
            cboFund.SelectedIndexChanged += ValidateDataEvent;
            txtAmount.TextChanged += ValidateDataEvent;
            txtYear.TextChanged += ValidateDataEvent;

        } // end public void WireUpEventHandlers()





        //----------------------------------------------------------------------------------------------------
        // Button - Save

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The && short-circuits, so SaveData runs only when ValidateData returns an
                    // empty string, and the true argument also colours the missing fields. Setting
                    // OK closes the modal form. After any warning or failed save, the form stays
                    // open.
                    if (ValidateData(true).Length == 0 && SaveData(cnn))
                        DialogResult = DialogResult.OK;

                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        } // end private void btnSaveClick(object sender, System.EventArgs e)



        //----------------------------------------------------------------------------------------------------
        // Public

        public string ValidateData(bool bOnSaveClick)
        {
            try
            {
                // Each of the three checks (contributor, fund, year) ends in one of three
                // branches. On a save click, a failure adds a warning, colours the label, sets the
                // Invalid image and sets a tooltip. While typing, a failure only adds the warning.
                // A pass restores the label and sets the Save image.
                StringBuilder sbDataWarnings = new StringBuilder();

                if (bOnSaveClick == true && cboSummaryRecordFor.SelectedIndex < 0)
                {
                    sbDataWarnings.Append("This summary record is not assigned to any contributor." + Environment.NewLine);

                    lblSummaryRecordFor.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblSummaryRecordFor, "This summary record is not assigned to any contributor.");
                }
                else if (cboSummaryRecordFor.SelectedIndex < 0)
                {
                    sbDataWarnings.Append("This summary record is not assigned to any contributor." + Environment.NewLine);
                }
                else
                {
                    lblSummaryRecordFor.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblSummaryRecordFor, "");
                    // Each check can write btnSave.ImageIndex, so the last check that writes it
                    // decides its final value. For example, a save click with no contributor but a
                    // fund and a four-digit year ends with the Save image, because the fund and
                    // year branches reset it.
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                if (bOnSaveClick == true && cboFund.SelectedIndex < 0)
                {
                    sbDataWarnings.Append("This summary record has no fund assigned!" + Environment.NewLine);

                    lblFund.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblFund, "This summary record has no fund assigned!");
                }
                else if (cboFund.SelectedIndex < 0)
                {
                    sbDataWarnings.Append("This summary record has no fund assigned!" + Environment.NewLine);
                }
                else
                {
                    lblFund.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblFund, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // Only the length is checked. txtYear allows four characters in number-only mode,
                // so "0" fails and "2024" passes; the value itself is not range-checked.
                if (bOnSaveClick == true && txtYear.Text.Length < 4)
                {
                    sbDataWarnings.Append("Please enter a valid year." + Environment.NewLine);

                    lblYear.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblYear, "Please enter a valid year.");
                }
                else if (txtYear.Text.Length < 4)
                {
                    sbDataWarnings.Append("Please enter a valid year." + Environment.NewLine);
                }
                else
                {
                    lblYear.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblYear, "");
                    // Setting an image here also counts as a change for btnCancel_Click, since any
                    // index above -1 makes it ask before discarding.
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // An empty string means no warnings; otherwise each warning ends with
                // Environment.NewLine.
                return sbDataWarnings.ToString();

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");

                // A non-empty return, so btnSave_Click treats an error here as failed validation
                // and does not save.
                return "Error Caught";

            }

        } // end public string ValidateData()


        //----------------------------------------------------------------------------------------------------
        // Private


        protected void ValidateDataEvent(object sender, System.EventArgs e)
        {
            // Passes true only when the sender is a Button, which selects the save-click branches
            // that colour labels; any other sender gets the quiet branches.
            try
            {
                // pass in the true on a save click to see all of the missing info
                ValidateData(sender is Button);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");

            }

        } // end protected void ValidateDataEvent(object sender, System.EventArgs e)



        //----------------------------------------------------------------------------------------------------
        // Public


        public bool SaveData(OleDbConnection cnn)
        {
            try
            {
                // This needs a selected contributor and fund; the casts below throw otherwise,
                // which is why btnSave_Click validates first. The list key is the contributor ID.
                clsGlobalContributionSummary.ContributorID = ((KeyValuePair<int, string>)cboSummaryRecordFor.SelectedItem).Key;

                clsGlobalContributionSummary.FundID = ((KeyValuePair<int, string>)cboFund.SelectedItem).Key;
       
                // Int16.Parse throws on empty or non-numeric text. After validation the text has
                // four digits, and any value up to 9999 fits in Int16, whose maximum is 32767.
                clsGlobalContributionSummary.SummaryYear = Int16.Parse(txtYear.Text);
                clsGlobalContributionSummary.TotalAmountGiven = txtAmount.GetDoubleNumberFromAmount();

                // Copy mode arrives here as Add because the Shown handler switched it, so a copy
                // is inserted as a new row rather than overwriting its source.
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    clsGlobalContributionSummary.DB_Insert(cnn, true, null);
                    // Reads the key back from the summary object after the insert, so later note
                    // links refer to the new row.
                    SummaryID = clsGlobalContributionSummary.SummaryID;
                }
                else
                    clsGlobalContributionSummary.DB_Update(cnn, clsGlobalContributionSummary.SummaryID, null);

                // if we get here then the save was successful
                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");

                // False keeps btnSave_Click from setting OK, so the form stays open after the
                // reported error.
                return false;

            }

        } // end public bool SaveData(OleDbConnection cnn)


        //----------------------------------------------------------------------------------------------------
        // Button - Note

        private void btnNote_Click(object sender, EventArgs e)
        {
            try
            {
                // The note form returns the note ID to keep. The summary row is identified to it
                // by the table, the key column name and SummaryID, and btnNote is passed by ref.
                clsGlobalContributionSummary.NoteID = SS_UI.ShowNoteForm(this, clsGlobalContributionSummary.NoteID,
                    ref btnNote, (byte)AddEditMode, "SummaryID", SS_DB.T_ContributorYearlyFundSummary, SummaryID);

                Cls_Note clsTempNote = new Cls_Note();
                // Compared with the note read during setup. A different ID counts as a change at
                // once; the same ID means the note text is read again and compared.
                if (clsGlobalContributionSummary.NoteID != clsNote.NoteID)
                {
                    // we grabbed a different note id so that means that the original note id was blank and no note existed
                    // signal a change was made in this form
                    ChangesMade(null, new System.EventArgs());
                }
                else
                {
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // Reads the current database copy of the note so it can be compared with
                        // the copy taken during setup.
                        clsTempNote.DB_Read(cnn, clsGlobalContributionSummary.NoteID, null);
                    }

                    if (clsNote.Note != clsTempNote.Note)
                    {
                        // the notes were different so the note was edited    
                        // signal a change was made in this form
                        ChangesMade(null, new System.EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }

        } // end private void NoteButton_Click(object sender, EventArgs e)




        //----------------------------------------------------------------------------------------------------
        // Button - Help

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(0L, false);

        }  // private void btnHelp_Click(object sender, EventArgs e)




        //----------------------------------------------------------------------------------------------------
        // Private 
        protected void ChangesMade(object sender, System.EventArgs e)
        {
            // Moves btnSave from no image to the Save image the first time something changes after
            // load. An existing image, including Invalid, is left as it is, and nothing here
            // clears it back to -1.
            if (SuspendDataResourceFlag == false && btnSave.ImageIndex < 0)
                btnSave.ImageIndex = (int)emImageIndicies.Save;

        } // end protected void ChangesMade()




        //----------------------------------------------------------------------------------------------------
        // Private 


        private void chkSortByEnvelope_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while SetupUI runs, because the load applies the saved check box state
                // and then builds the list itself.
                if (SuspendDataResourceFlag == false)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Remembers the selected contributor by key, or -1 when none is selected, so
                    // the selection survives rebuilding the list in the other format.
                    int intSelectedItemKey = cboSummaryRecordFor.SelectedIndex > -1 ?
                        ((KeyValuePair<int, string>)cboSummaryRecordFor.SelectedItem).Key : -1;

                    // Clearing first keeps the rebuilt items from being appended after the old
                    // ones.
                    cboSummaryRecordFor.Items.Clear();

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // Same query and item formats as LoadContributorAndFundCombos; the two
                        // must change together.
                        OleDbCommand cmd =
                            new OleDbCommand("SELECT EnvelopeNumber, EnvelopeName, ContributorID FROM " + SS_DB.T_Contributors +
                                " ORDER BY EnvelopeNumber ASC", cnn);

                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                if (chkSortByEnvelope.Checked)
                                    cboSummaryRecordFor.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("ContributorID"), dr[0].ToString() + " - " + dr[1].ToString()));
                                else
                                    cboSummaryRecordFor.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("ContributorID"), dr[1].ToString() + " (" + dr[0].ToString() + ")"));
                            }
                        }

                    }

                    cboSummaryRecordFor.ValueMember = SS_Data.SS_KeyFieldName;
                    cboSummaryRecordFor.DisplayMember = SS_Data.SS_ValueFieldName;
                    cboSummaryRecordFor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboSummaryRecordFor.AutoCompleteSource = AutoCompleteSource.ListItems;


                    // Restores the remembered selection by its ContributorID key.
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboSummaryRecordFor, intSelectedItemKey);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        } // end private void chkSortByEnvelope_CheckedChanged(object sender, EventArgs e)




        //----------------------------------------------------------------------------------------------------
        // Private 


        private void chkSortByFundNumber_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (SuspendDataResourceFlag == false)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Mirrors chkSortByEnvelope_CheckedChanged for the fund list, remembering the
                    // selection by FundID.
                    int intSelectedItemKey = cboFund.SelectedIndex > -1 ?
                        ((KeyValuePair<int, string>)cboFund.SelectedItem).Key : -1;

                    cboFund.Items.Clear();

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // Must match the fund query and item formats in
                        // LoadContributorAndFundCombos.
                        OleDbCommand cmd =
                            new OleDbCommand("SELECT FundID, FundName, FundNumber FROM " + SS_DB.T_ContributionFunds +
                                " ORDER BY FundNumber ASC", cnn);

                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                if (chkSortByFundNumber.Checked)
                                    cboFund.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("FundID"), dr[2].ToString() + " - " + dr[1].ToString()));
                                else
                                    cboFund.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("FundID"), dr[1].ToString() + " (" + dr[2].ToString() + ")"));
                            }
                        }

                        cboFund.ValueMember = SS_Data.SS_KeyFieldName;
                        cboFund.DisplayMember = SS_Data.SS_ValueFieldName;
                        cboFund.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        cboFund.AutoCompleteSource = AutoCompleteSource.ListItems;


                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund, intSelectedItemKey);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        } // end private void chkSortByFundNumber_CheckedChanged(object sender, EventArgs e)


        //----------------------------------------------------------------------------------------------------
        // Form - FormClosing

        private void frmC_YearlySummaryAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs on every close, whether saved or cancelled, so the sort choices persist for
                // this user either way.
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    clsFormSettings.FormID = this.Name;
                    clsFormSettings.ModuleID = 130;
                    clsFormSettings.UserID = Cls_UserDetail.UserID;
                    // Stored as "True" or "False", which LoadContributorAndFundCombos parses back
                    // on the next open.
                    clsFormSettings.Setting1 = chkSortByEnvelope.Checked.ToString();
                    clsFormSettings.Setting2 = chkSortByFundNumber.Checked.ToString();

                    // Updates the existing settings row for module 130, this form and this user,
                    // or inserts one the first time.
                    if (clsFormSettings.Exists(cnn, 130, this.Name, Cls_UserDetail.UserID, null))
                        clsFormSettings.DB_Update(cnn, 130, this.Name, Cls_UserDetail.UserID, null);
                    else
                        clsFormSettings.DB_Insert(cnn, null);
                }
            }
            catch (Exception ex)
            {
                // The error is reported, but e.Cancel is not set, so the form still closes.
                SS_ErrorHandling.ProcessError(this, ex, "0",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }

        } // end private void frmC_YearlySummaryAddEdit_FormClosing(object sender, FormClosingEventArgs e)



        //----------------------------------------------------------------------------------------------------
        // Form - Shown

        private void frmC_YearlySummaryAddEdit_Shown(object sender, EventArgs e)
        {
            lblSummaryRecordFor.Focus();

            // Shown runs after Load, so the image set here overrides any set while loading. Copy
            // keeps the loaded values but switches to Add, so SaveData inserts a new row, and the
            // Save image marks the copy as unsaved so Cancel asks before discarding it.
            if (AddEditMode == (byte)SS_UI.AddEditMode.Copy)
            {
                Text = "Copy recurrent offering";
                AddEditMode = (byte)SS_UI.AddEditMode.Add;
                btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
            else
            {
                // Clears the change state, so a freshly opened Add or Edit form counts as
                // unchanged until ChangesMade or ValidateData sets an image.
                btnSave.ImageIndex = -1;
            }

        } // end private void frmC_YearlySummaryAddEdit_Shown(object sender, EventArgs e)



        //----------------------------------------------------------------------------------------------------
        // Button - Cancel

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Any save image, including Invalid, means the form counts as changed, so the user is
            // asked before discarding. A Finish caption skips that question.
            if (btnSave.ImageIndex > -1 && this.btnCancel.Text != "Finish")
            {
                // Answering no sets None, which keeps the modal form open even though the designer
                // gives btnCancel a DialogResult of Cancel. Escape reaches this same path, since
                // btnCancel is the form's CancelButton.
                if (SS_Messaging.DoYouWantToDiscardChanges() == true)
                    DialogResult = DialogResult.Cancel;
                else
                    DialogResult = DialogResult.None;
            }
            else if (this.btnCancel.Text == "Finish")
            {
                // A Finish caption closes the form with OK rather than Cancel.
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }

        } // end private void btnCancel_Click(object sender, EventArgs e)

    } // end public partial class frmC_YearlySummaryAddEdit : Form

} // end namespace ShepherdsStaffCentral
