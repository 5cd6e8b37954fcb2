/*
 * Runs a modal dialog that adds, edits or copies one offering (contribution) record. The Load
 * handler calls SetupUI with SuspendDataResourceFlag raised. SetupUI fills the contributor and
 * fund combos from the database, reads the stored contribution and note in Edit or Copy mode, and
 * only then wires the change and validation handlers, so setup is not counted as a user edit. The
 * save button's ImageIndex doubles as the form's dirty and validity marker: -1 means nothing
 * pending, the Save image means unsaved changes, and the Invalid image flags a failed check. The
 * pledge list depends on both the chosen contributor and fund and is rebuilt whenever both are
 * set. On save, control values are copied into clsGlobalContribution and inserted or updated, and
 * the two sort check boxes are stored per user when the form closes.
 */
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UserInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public partial class frmC_OfferingDetailAddEdit : Form
    {
        /// <summary>
        /// AddEditMode takes an SS_UI.AddEditMode value. A contributor ID of 0 or less lets the user
        /// pick the contributor.
        /// </summary>
        public frmC_OfferingDetailAddEdit(int intContributorID, int intContributionID, byte bytAddEditMode)
        {
            // The IDs and mode are stored before InitializeComponent runs; nothing reads them
            // until the Load event calls SetupUI.
            ContributorID = intContributorID;
            ContributionID = intContributionID;
            AddEditMode = bytAddEditMode;
            InitializeComponent();
        }

        /// <summary>
        /// The flag stays raised for all of SetupUI, so ChangesMade and both sort check box
        /// handlers ignore the events fired while controls are filled. It is lowered only
        /// afterwards, so any later edit marks the form as changed.
        /// </summary>
        private void frmC_OfferingAddEdit_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;
            SetupUI();
            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Builds the form state in a fixed order: the combos first, then the contributor
        /// preselection, then the stored record in Edit or Copy mode. The order matters because
        /// LoadPledgeCombos reads both combo selections, so the contributor and fund must be
        /// selected before it runs. Any exception goes to ProcessError, and the cursor is restored
        /// in finally.
        /// </summary>
        public void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Every read in this block shares this one connection, which the using block
                // closes even when an exception is thrown.
                using (OleDbConnection connection = new OleDbConnection(Cls_Project.DbConnString))
                {
                    connection.Open();

                    ///We're going to populate our combo boxes...
                    LoadContributorAndFundCombos(connection);

                    // This first placeholder carries key -1 and stays the only pledge entry until
                    // LoadPledgeCombos rebuilds the list once a contributor and a fund are both
                    // selected.
                    cboPledges.Items.Add(new KeyValuePair<int, string>(-1, "(no pledge assigned)"));
                    cboPledges.ValueMember = SS_Data.SS_KeyFieldName;
                    cboPledges.DisplayMember = SS_Data.SS_ValueFieldName;
                    cboPledges.SelectedIndex = 0;

                    this.Text = "Add offering detail";

                    // A positive contributor ID preselects the contributor and locks the combo.
                    if (ContributorID > 0)
                    {
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboContributionRecordFor, ContributorID);
                        cboContributionRecordFor.Enabled = false;
                    }
                    
                    // Copy loads the source record the same way as Edit. The Shown handler later
                    // switches Copy to Add, so saving inserts a new row built from these values.
                    if ((AddEditMode == (byte)SS_UI.AddEditMode.Edit) || (AddEditMode == (byte)SS_UI.AddEditMode.Copy))
                    {
                        // Copy mode also gets this title here; the Shown handler replaces it with
                        // the copy title.
                        this.Text = "Edit offering detail";
                        // select * from Contributions where ContributionID = x;
                        clsGlobalContribution.DB_Read(connection, this.ContributionID, null);

                        // select * from Note where NoteID = y;
                        this.clsNote.DB_Read(connection, this.clsGlobalContribution.NoteID, null);

                        //Alright, pick our contributor first...
                        if (cboContributionRecordFor.SelectedIndex < 0)
                        {
                            // This runs only when no contributor was preselected from the
                            // constructor ID, so a positive ContributorID passed in takes
                            // precedence over the one stored on the record.
                            SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboContributionRecordFor, clsGlobalContribution.ContributorID);
                        }
                        //Don't allow multiple packages to be added when editing...
                        chkAddMultiple.Visible = false;
                        //fund
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund, clsGlobalContribution.FundID);
                        //pledge
                        LoadPledgeCombos(connection);
                        // The pledge list is rebuilt for the record's contributor and fund first,
                        // because the stored PledgeID can only be found among that pair's pledges.
                        // The lookup variant without SS_KeyValuePair is used here because
                        // cboPledges is a standard ComboBox.
                        SS_UI.FindKeyInKeyValuePairComboBoxNoSS_KeyValuePair(ref cboPledges, clsGlobalContribution.PledgeID);
                        // If no listed pledge has the stored key, the placeholder is selected so
                        // that SelectedItem is not null when SaveData casts it.
                        if (cboPledges.SelectedIndex < 0)
                        {
                            cboPledges.SelectedIndex = 0;
                        }

                        txtAmount.SetAmountFromDouble(this.clsGlobalContribution.ContributionAmount);
                        // The stored date is turned into text and parsed back, so the date box
                        // receives it in the current culture's short date format.
                        dteDate.DateBoxText = DateTime.Parse(this.clsGlobalContribution.ContributionDate.ToString()).ToShortDateString();
                        txtCheckNumber.Text = this.clsGlobalContribution.DocumentNumber;
                        txtSpecialDescription.Text = this.clsGlobalContribution.SpecialDescription;
                        // Index 2 in imageList1 is the note image, shown only when the record
                        // already has a note; -1 leaves the button without an image.
                        this.btnNote.ImageIndex = (this.clsGlobalContribution.NoteID > 0) ? 2 : -1;
                    }
                    //Wire up the particular events
                    WireUpEventHandlers();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Restores the user's two saved sort choices and then fills the contributor and fund
        /// combos. The check boxes are set before the readers run because each row's label depends
        /// on them. Setting them also fires their CheckedChanged handlers, which do nothing while
        /// SuspendDataResourceFlag is raised.
        /// </summary>
        private void LoadContributorAndFundCombos(OleDbConnection cnn)
        {
            try
            {
                //Load the save envelope setting and the save sort by fund number setting...
                if (clsFormSettings.Exists(cnn, (byte)Cls_Project.ProgramModule.Contribution, this.Name, Cls_UserDetail.UserID))
                {
                    // The settings are written as "True" or "False" by the FormClosing handler, so
                    // bool.Parse reads them back; a null setting leaves the check box at its
                    // designer default, unchecked.
                    clsFormSettings.DB_Read(cnn, (byte)Cls_Project.ProgramModule.Contribution, this.Name, Cls_UserDetail.UserID);
                    if (clsFormSettings.Setting1 != null)
                    {
                        chkSortByEnvelope.Checked = bool.Parse(clsFormSettings.Setting1);
                    }
                    if (clsFormSettings.Setting2 != null)
                    {
                        chkSortByFundNumber.Checked = bool.Parse(clsFormSettings.Setting2);
                    }
                }
                // The reader opened for this command is disposed before the same command object is
                // reused for the fund query below.
                OleDbCommand cmd = new OleDbCommand("SELECT EnvelopeNumber, EnvelopeName, ContributorID FROM " + SS_DB.T_Contributors + 
                                                    " ORDER BY EnvelopeNumber ASC", cnn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The query order is fixed; the check box only picks the text layout. For
                        // example, envelope 42 named "Doe Family" shows as "42 - Doe Family" or
                        // "Doe Family (42)". The key is always the contributor ID.
                        if (chkSortByEnvelope.Checked)
                        {
                            // reader[0] and reader[1] are EnvelopeNumber and EnvelopeName by their
                            // position in the SELECT list, while the key is read by column name.
                            cboContributionRecordFor.Items.Add(new KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(reader, "ContributorID"), reader[0].ToString() + " - " + reader[1].ToString()));
                        }
                        else 
                        {
                            cboContributionRecordFor.Items.Add(new KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(reader, "ContributorID"), reader[1].ToString() + " (" + reader[0].ToString() + ")"));
                        }
                    }
                }
                // ValueMember and DisplayMember name the pair's key and value fields, so the combo
                // shows the label and its selection yields the ContributorID. Autocomplete matches
                // typed text against those labels.
                cboContributionRecordFor.ValueMember = SS_Data.SS_KeyFieldName;
                cboContributionRecordFor.DisplayMember = SS_Data.SS_ValueFieldName;
                cboContributionRecordFor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboContributionRecordFor.AutoCompleteSource = AutoCompleteSource.ListItems;

                // As with contributors, fund rows are always ordered by FundNumber, and the check
                // box only picks the layout. For example, fund number 10 named "Building" shows as
                // "10 - Building" when checked and "Building (10)" when not; reader[2] is
                // FundNumber and reader[1] is FundName.
                cmd.CommandText = "SELECT FundID, FundName, FundNumber FROM " + SS_DB.T_ContributionFunds + 
                                        " ORDER BY FundNumber ASC";
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (chkSortByFundNumber.Checked)
                        {
                            cboFund.Items.Add(new KeyValuePair<int, string>
                            (TypeExtensions.ConvertToInt32(reader, "FundID"), reader[2].ToString() + " - " + reader[1].ToString()));
                        }
                        else
                        {
                            cboFund.Items.Add(new KeyValuePair<int, string>
                            (TypeExtensions.ConvertToInt32(reader, "FundID"), reader[1].ToString() + " (" + reader[2].ToString() + ")"));
                        }
                    }
                }
                cboFund.ValueMember = SS_Data.SS_KeyFieldName;
                cboFund.DisplayMember = SS_Data.SS_ValueFieldName;
                cboFund.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFund.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Callers must have both combos selected, because the queries read SelectedItem from each.
        /// Pledges are filtered by the contributor and the fund, newest start date first. The selection always ends on the placeholder.
        /// </summary>
        private void LoadPledgeCombos(OleDbConnection cnn)
        {
            try
            {
                // Clearing first means repeated reloads never stack duplicate pledges.
                cboPledges.Items.Clear();
                // This placeholder carries key 0, so a save made with no pledge chosen stores
                // PledgeID 0.
                cboPledges.Items.Add(new KeyValuePair<int, string>(0, "(no pledge assigned)"));

                // The contributor and fund keys are integers taken from the selected pairs, so
                // they enter the SQL text as digits. A null SelectedItem makes the cast throw, and
                // the exception lands in the catch below.
                OleDbCommand cmd = new OleDbCommand("SELECT PledgeID, BeginDate AS StartDate, EndDate FROM " + SS_DB.T_ContribPledges + " WHERE" +
                    " ContributorID = " + ((KeyValuePair<int, string>)cboContributionRecordFor.SelectedItem).Key.ToString() +
                    " AND FundID = " + ((KeyValuePair<int, string>)cboFund.SelectedItem).Key.ToString() + 
                    " ORDER BY BeginDate DESC", cnn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each pledge is labelled by its begin and end dates in MM/dd/yyyy form. A
                        // column value that is not a DateTime, such as a database null, becomes
                        // empty text, so a pledge with no end date reads "<start> - ".
                        cboPledges.Items.Add(new KeyValuePair<int, string>(
                            TypeExtensions.ConvertToInt32(reader, "PledgeID"), (reader["StartDate"] is DateTime dteStart ? dteStart.ToString("MM/dd/yyyy") : "") +
                            " - " + (reader["EndDate"] is DateTime dteEnd ? dteEnd.ToString("MM/dd/yyyy") : "")));
                    }
                }
                cboPledges.ValueMember = SS_Data.SS_KeyFieldName;
                cboPledges.DisplayMember = SS_Data.SS_ValueFieldName;
                // Because the selection is reset here, every reload drops the previous pledge
                // choice. Callers that want to keep it, such as SetupUI and btnAddPledge_Click,
                // reselect it afterwards.
                cboPledges.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Wires up the change tracking and the validation of the required fields.
        /// To remove the event handlers, simply replace += with -=
        /// </summary>
        public void WireUpEventHandlers()
        {
            //General WireUpEventHandlers...
            cboContributionRecordFor.SelectedIndexChanged += ChangesMade;
            // Each call adds another subscription, so this must run only once per form instance or
            // every handler would fire repeatedly; SetupUI calls it after all fields are filled.
            cboFund.SelectedIndexChanged += ChangesMade;
            cboPledges.SelectedIndexChanged += ChangesMade;
            // The amount, check number and description are tracked for changes only; they have no
            // live validation.
            txtAmount.TextChanged += ChangesMade;
            dteDate.DateBox_TextChanged += ChangesMade;
            txtCheckNumber.TextChanged += ChangesMade;
            txtSpecialDescription.TextChanged += ChangesMade;

            //Specific WireUpEventHandlers (those need required data keyed in..)
            cboContributionRecordFor.SelectedIndexChanged += ValidateDataEvent;
            // Only the three required fields are validated live, matching the three checks in
            // ValidateData.
            cboFund.SelectedIndexChanged += ValidateDataEvent;
            dteDate.DateBox_TextChanged += ValidateDataEvent;
        }

        /// <summary>
        /// Validates with highlighting and saves over a fresh connection. It then either closes
        /// with OK or, when Add Multiple is checked, resets the form for the next entry. Setting
        /// DialogResult is what closes the modal form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    //Validate data...
                    if (ValidateData(true).Length == 0)
                    {
                        // SaveData reports failure by returning false after ProcessError has
                        // handled the exception, so the form stays open with its values.
                        if (SaveData(cnn))
                        {
                            //If the checkbox is not set, we've saved the new record, so just close the form...
                            if (!chkAddMultiple.Checked)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                //Clear things out for the next package...
                                this.txtAmount.SetAmountFromDouble(0);
                                // The contributor, date, check number and description carry over
                                // to the next entry, and only the amount, fund and pledge are
                                // cleared. Clearing the fund fires its change events, which can
                                // set the save marker.
                                this.cboFund.SelectedIndex = -1;
                                cboPledges.Items.Clear();
                                cboPledges.Items.Add(new KeyValuePair<int, string>(-1, "(no pledge assigned)"));
                                cboPledges.ValueMember = SS_Data.SS_KeyFieldName;
                                cboPledges.DisplayMember = SS_Data.SS_ValueFieldName;
                                cboPledges.SelectedIndex = 0;
                                // This is set after the clears above so that their change events
                                // do not leave the form marked as changed.
                                btnSave.ImageIndex = -1;
                                btnNote.ImageIndex = -1;
                                // The Finish caption tells btnCancel_Click that records were
                                // saved, so closing returns OK instead of asking to discard.
                                btnCancel.Text = "Finish";
                                // The shared contribution object is reinitialised for the next
                                // entry. AddEditMode stays Add, because Add Multiple is hidden in
                                // Edit and Copy, so the next save inserts again.
                                clsGlobalContribution.InitializeClassMembers();
                                this.cboFund.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks the required fields (contributor, fund and date).
        /// On a save click the missing fields are highlighted and given a tooltip,
        /// otherwise only the error text is collected.
        /// </summary>
        /// <returns>The collected error messages; empty if the data is valid.</returns>
        public string ValidateData(bool bOnSaveClick)
        {
            try
            {
                StringBuilder strError = new StringBuilder();

                //ENVELOPE NUMBER
                if (cboContributionRecordFor.SelectedIndex < 0)
                {
                    if (bOnSaveClick)
                    {
                        strError.Append("This offering record is not assigned to any contributor." + Environment.NewLine);
                        lblOfferingRecordFor.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                        toolTip1.SetToolTip(this.lblOfferingRecordFor, "This offering record is not assigned to any contributor.");
                    }
                    else
                    {
                        strError.Append("This offering record is not assigned to any contributor." + Environment.NewLine);
                    }
                }
                else
                {
                    // A valid field resets its label colour and tooltip on every call, so live
                    // validation clears a highlight as soon as the user fixes the field.
                    lblOfferingRecordFor.ForeColor = Color.Black;
                    toolTip1.SetToolTip(this.lblOfferingRecordFor, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //FUND
                if (cboFund.SelectedIndex < 0)
                {
                    if (bOnSaveClick)
                    {
                        strError.Append("This offering record has no fund assigned!" + Environment.NewLine);
                        lblFund.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                        toolTip1.SetToolTip(this.lblFund, "This offering record has no fund assigned!");
                    }
                    else 
                    {
                        strError.Append("This offering record has no fund assigned!" + Environment.NewLine);
                    }
                }
                else
                {
                    lblFund.ForeColor = Color.Black;
                    toolTip1.SetToolTip(this.lblFund, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //DATE BOX
                if (bOnSaveClick && !TypeExtensions.IsDate(dteDate.DateBoxText))
                {
                    strError.Append("Please enter a valid date." + Environment.NewLine);
                    lblDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(this.lblDate, "Please enter a valid date.");
                }
                else if (!TypeExtensions.IsDate(dteDate.DateBoxText))
                {
                    strError.Append("Please enter a valid date." + Environment.NewLine);
                }
                else
                {
                    lblDate.ForeColor = Color.Black;
                    toolTip1.SetToolTip(this.lblDate, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //RETURN STRING ERROR
                return strError.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                // A non-empty return makes btnSave_Click treat the data as invalid, so an
                // exception here also blocks the save.
                return "Error Caught";
            }
        }

        /// <summary>
        /// This simple function wraps ValidateData() for an Event, passing whether the event was triggered
        /// by a button or not... 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // Only the two combos and the date box are wired to this handler, and none is a
                // Button, so the argument is false. The returned text is discarded, and the call
                // only clears highlights on fields that are now valid.
                ValidateData(sender is Button);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Copies each control into clsGlobalContribution and writes it, returning true on success
        /// and false after ProcessError on any exception. It depends on ValidateData having passed,
        /// because the combo casts need selections and the date must parse.
        /// </summary>
        public bool SaveData(OleDbConnection cnn)
        {
            try
            {
                clsGlobalContribution.ContributorID = ((KeyValuePair<int, string>)cboContributionRecordFor.SelectedItem).Key;
                clsGlobalContribution.FundID = ((KeyValuePair<int, string>)cboFund.SelectedItem).Key;

                //Pledge
                clsGlobalContribution.PledgeID = ((KeyValuePair<int, string>)cboPledges.SelectedItem).Key;

                //Date
                clsGlobalContribution.ContributionDate = TypeExtensions.ToDateTimeOrNull(dteDate.DateBoxText);
                // The month and year are taken from the same parsed date, so the three stored
                // fields agree. A null date makes Value throw, and the exception ends in the
                // catch.
                clsGlobalContribution.ContributionMonth = clsGlobalContribution.ContributionDate.Value.Month;
                clsGlobalContribution.ContributionYear = clsGlobalContribution.ContributionDate.Value.Year;

                //Amount
                clsGlobalContribution.ContributionAmount = txtAmount.GetDoubleNumberFromAmount();
                clsGlobalContribution.SpecialDescription = TypeExtensions.TrimSpacesOrNull(txtSpecialDescription.Text);
                clsGlobalContribution.DocumentNumber = TypeExtensions.TrimSpacesOrNull(txtCheckNumber.Text);

                //New record - Save it..
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    // New rows are tagged as manual entries by the current user. After DB_Insert,
                    // the object's ContributionID is copied to the form so later note edits and
                    // the caller see the new key.
                    clsGlobalContribution.SourceType = (byte)SS_Data.geOfferingEntrySource.ManualEntry;
                    clsGlobalContribution.EnteredByUserID = Cls_UserDetail.UserID;
                    clsGlobalContribution.DB_Insert(cnn, true);
                    this.ContributionID = clsGlobalContribution.ContributionID;
                }
                else
                {
                    //edit mode... just updating...
                    clsGlobalContribution.DB_Update(cnn, clsGlobalContribution.ContributionID);
                }

                // DataHasChanged tells the caller that at least one record was written, including
                // when the form is later closed through Finish.
                DataHasChanged = true;
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Opens the note form and marks the form dirty if the note changed. A different returned
        /// NoteID counts as a change at once. Otherwise the note is reread from the database and
        /// its text compared with clsNote, which SetupUI loaded in Edit and Copy modes.
        /// </summary>
        private void btnNote_Click(object sender, EventArgs e)
        {
            try
            {
                string strNoteRef = clsNote.Note;
                // ShowNoteForm receives the current NoteID, the button by reference and the table
                // and key column, and its return value becomes the record's NoteID.
                clsGlobalContribution.NoteID = SS_UI.ShowNoteForm(this, clsGlobalContribution.NoteID, ref this.btnNote, (byte)this.AddEditMode, "ContributionID", SS_DB.T_Contributions, (Int32)this.ContributionID);

                Cls_Note clsNoteRef = new Cls_Note();
                //what's the note now... the noteID may have changed quietly
                if (clsGlobalContribution.NoteID != clsNote.NoteID)
                {
                    // ChangesMade is called directly with a null sender, since it only looks at
                    // the suspend flag and the save marker.
                    ChangesMade(null, EventArgs.Empty);
                }
                else
                {
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        clsNoteRef.DB_Read(cnn, clsGlobalContribution.NoteID);
                    }
                    if (clsNote.Note != clsNoteRef.Note)
                    {
                        ChangesMade(null, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(0L, false);
        }

        /// <summary>
        /// Marks the form dirty by giving btnSave the Save image. It acts only when the marker is
        /// -1, so an Invalid image from a failed save click is not overwritten. It does nothing
        /// while SuspendDataResourceFlag is raised during setup.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag && btnSave.ImageIndex < 0)
            {
                btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
        }
        /// <summary>
        /// Rebuilds the contributor list in the newly chosen label layout and reselects the
        /// contributor chosen before, or -1 when none was. The suspend flag skips this when
        /// LoadContributorAndFundCombos sets Checked from saved settings, since that method fills
        /// the list itself right after.
        /// </summary>
        private void chkSortByEnvelope_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!SuspendDataResourceFlag)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    int intSelectedEnvelope = (cboContributionRecordFor.SelectedIndex > -1) ?
                                                    ((KeyValuePair<int, string>)cboContributionRecordFor.SelectedItem).Key : -1;
                    cboContributionRecordFor.Items.Clear();

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        OleDbCommand cmd = new OleDbCommand("SELECT EnvelopeNumber, EnvelopeName, ContributorID FROM " + SS_DB.T_Contributors +
                                                            " ORDER BY EnvelopeNumber ASC", cnn);
                        using (OleDbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                if (chkSortByEnvelope.Checked)
                                {
                                    cboContributionRecordFor.Items.Add(new KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(reader, "ContributorID"), reader[0].ToString() + " - " + reader[1].ToString()));
                                }
                                else
                                {
                                    cboContributionRecordFor.Items.Add(new KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(reader, "ContributorID"), reader[1].ToString() + " (" + reader[0].ToString() + ")"));
                                }
                            }
                        }
                    }
                    cboContributionRecordFor.ValueMember = SS_Data.SS_KeyFieldName;
                    cboContributionRecordFor.DisplayMember = SS_Data.SS_ValueFieldName;
                    cboContributionRecordFor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboContributionRecordFor.AutoCompleteSource = AutoCompleteSource.ListItems;

                    // Reselecting by key keeps the same contributor regardless of how its label
                    // text changed.
                    SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboContributionRecordFor, intSelectedEnvelope);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same approach as the envelope handler, applied to the fund combo and the FundID key,
        /// using the fund-number layout shown in LoadContributorAndFundCombos.
        /// </summary>
        private void chkSortByFundNumber_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!SuspendDataResourceFlag)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    int intSelectedFundID = (cboFund.SelectedIndex > -1) ?
                                                    ((KeyValuePair<int, string>)cboFund.SelectedItem).Key : -1;
                    cboFund.Items.Clear();

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        OleDbCommand cmd = new OleDbCommand("SELECT FundID, FundName, FundNumber FROM " + SS_DB.T_ContributionFunds +
                                                                " ORDER BY FundNumber ASC", cnn);
                        using (OleDbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                if (chkSortByFundNumber.Checked)
                                {
                                    cboFund.Items.Add(new KeyValuePair<int, string>
                                            (TypeExtensions.ConvertToInt32(reader, "FundID"), reader[2].ToString() + " - " + reader[1].ToString()));
                                }
                                else
                                {
                                    cboFund.Items.Add(new KeyValuePair<int, string>
                                            (TypeExtensions.ConvertToInt32(reader, "FundID"), reader[1].ToString() + " (" + reader[2].ToString() + ")"));
                                }
                            }
                        }
                        cboFund.ValueMember = SS_Data.SS_KeyFieldName;
                        cboFund.DisplayMember = SS_Data.SS_ValueFieldName;
                        cboFund.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        cboFund.AutoCompleteSource = AutoCompleteSource.ListItems;
                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund, intSelectedFundID);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the two sort choices for this user, form and module, updating the existing
        /// settings row or inserting one. bool.ToString writes "True" or "False", which
        /// LoadContributorAndFundCombos reads back with bool.Parse. This runs however the form
        /// closes, and a failure goes to ProcessError without cancelling the close.
        /// </summary>
        private void frmC_OfferingAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    clsFormSettings.FormID = this.Name;
                    clsFormSettings.ModuleID = (byte)Cls_Project.ProgramModule.Contribution ;
                    clsFormSettings.UserID = Cls_UserDetail.UserID;
                    clsFormSettings.Setting1 = chkSortByEnvelope.Checked.ToString();
                    clsFormSettings.Setting2 = chkSortByFundNumber.Checked.ToString();

                    if (clsFormSettings.Exists(cnn, (byte)Cls_Project.ProgramModule.Contribution, this.Name, Cls_UserDetail.UserID))
                    {
                        clsFormSettings.DB_Update(cnn, (byte)Cls_Project.ProgramModule.Contribution, this.Name, Cls_UserDetail.UserID);
                    }
                    else
                    {
                        clsFormSettings.DB_Insert(cnn);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Runs after Load, once the form is visible. Copy mode becomes Add here so SaveData
        /// inserts a new row from the copied values, and the marker is set so the copy counts as
        /// unsaved. In other modes the marker is cleared so the form opens with nothing pending.
        /// </summary>
        private void frmC_OfferingAddEdit_Shown(object sender, EventArgs e)
        {
            lblOfferingRecordFor.Focus();
            if (AddEditMode == (byte)SS_UI.AddEditMode.Copy)
            {
                this.Text = "Copy recurrent offering";
                AddEditMode = (byte)SS_UI.AddEditMode.Add;
                btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
            else
            {
                //reset back so validation can more accurately depict missing required values...
                btnSave.ImageIndex = -1;
            }
        }

        /// <summary>
        /// The designer gives btnCancel a Cancel DialogResult, which this handler overrides. With
        /// the save marker set and no Finish caption, the user is asked whether to discard;
        /// answering no sets None, which keeps the modal form open. After Add Multiple saves,
        /// Finish closes with OK so the caller knows records were written.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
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
            else
            {
                if (btnCancel.Text == "Finish")
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void dteBeginDate_DateBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the pledge editor only when both a contributor and a fund are chosen, because the
        /// pledge reload needs both. The current pledge key is kept first, or -1 when nothing is
        /// selected, because LoadPledgeCombos resets the selection. After an OK result, the list is
        /// reloaded and that earlier pledge is reselected.
        /// </summary>
        private void btnAddPledge_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboContributionRecordFor.SelectedIndex >= 0 && cboFund.SelectedIndex >= 0)
                {
                    int intPledgeID = (cboPledges.SelectedIndex >= 0) ?
                                            ((KeyValuePair<int, string>)cboPledges.SelectedItem).Key : cboPledges.SelectedIndex;
                    using (ShepherdsStaffCentral.frmC_PledgeAddEdit frm = new frmC_PledgeAddEdit(0, 0))
                    {
                        // Form controls stay dimmed while the modal pledge form is open and are
                        // restored after it closes, whatever its result.
                        SS_UI.DimAllFormControls(this, true);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            //Reload pledges...
                            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                LoadPledgeCombos(cnn);
                                SS_UI.FindKeyInKeyValuePairComboBoxNoSS_KeyValuePair(ref this.cboPledges, intPledgeID);
                            }
                        }
                        SS_UI.DimAllFormControls(this, false);
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Select a contributor and fund before adding a pledge!", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Reloads the pledge list only when both combos have a selection, because LoadPledgeCombos
        /// casts both selected items. Each reload resets the pledge to the placeholder.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboContributionRecordFor.SelectedIndex >= 0 && cboFund.SelectedIndex >= 0)
                {
                    //Reload pledges...
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        LoadPledgeCombos(cnn);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Same rule as the fund handler: this path repopulates the pledges when the contributor
        /// changes after a fund was chosen.
        /// </summary>
        private void cboContributionRecordFor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboContributionRecordFor.SelectedIndex >= 0 && cboFund.SelectedIndex >= 0)
                {
                    //Reload pledges...
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        LoadPledgeCombos(cnn);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
    }
}
