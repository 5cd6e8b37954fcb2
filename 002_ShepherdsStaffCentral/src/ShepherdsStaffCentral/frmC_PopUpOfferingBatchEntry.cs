using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ShepherdsStaffCentral.Properties;

namespace ShepherdsStaffCentral
{
    public partial class frmC_PopUpOfferingBatchEntry : System.Windows.Forms.Form
    {
        #region CONSTANTS

        /// <summary>
        /// Save, Invalid, Pushpin
        /// </summary>
        public enum emImageIndicies { Save, Invalid, Pushpin };

        #endregion

        #region VARIABLES
        bool mbMouseIsDown = false; // used only by the border panel.
        Point mptLastLocation;      // used only by the border panel.
        #endregion

        #region PROPERTIES

        public bool SuspendDataResourceFlag
        {
            set; get;
        }

        public bool SortByEnvelopeNumber
        {
            set; get;
        }

        public bool SortByFundNumber
        {
            set; get;
        }

        /// <summary>
        /// Put, i.e. -1 to emulate Null
        /// </summary>
        public int ContributorID
        {
            set; get;
        }

        public int Envelope
        {
            set; get;
        }

        public string EnvelopeName
        {
            set; get;
        }

        /// <summary>
        /// This is set to -1 for new records, and if the record is NULL.
        /// </summary>
        public int FundID
        {
            set; get;
        }

        public int FundNumber
        {
            set; get;
        }

        public string FundName
        {
            set; get;
        }

        /// <summary>
        /// Put, i.e. -1 to emulate Null
        /// </summary>
        public decimal FundAmount
        {
            set; get;
        }

        public string CheckNumber
        {
            set; get;
        }

        public string SpecialDescription
        {
            set; get;
        }

        /// <summary>
        /// For when setting an entire amount (ie: adoption, total receipt, etc.)
        /// </summary>
        public decimal TotalAmount
        {
            set; get;
        }

        /// <summary>
        /// For what is left after TotalAmount has been entered.
        /// </summary>
        public decimal TotalAmountRemaining
        {
            set; get;
        }

        public bool IsTotalMode
        {
            set; get;
        }
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Opens the entry dialog filled with the given values.
        /// </summary>
        public frmC_PopUpOfferingBatchEntry(int intContributorID, int intFundID, decimal decAmount, string strCheckNumber, string strDescription,
            bool bSortByEnvelopeNumber, bool bSortByFundNumber, bool bIsTotalMode, decimal decTotalAmount = -1m, decimal decTotalAmountRemaining = -1m, bool bCheckNumberEnabled = true,
            bool bDescriptionEnabled = true)
        {
            // The order below matters. The sort flags, total mode and both totals must be set
            // before Setup_UI. LoadCombos builds the combo text from the sort flags, and Setup_UI
            // reads IsTotalMode and TotalAmountRemaining.
            InitializeComponent();

            // Keeps ChangesMade from marking the form as changed while the passed-in values are
            // loaded, because Setup_UI wires the change handlers before the controls are filled.
            SuspendDataResourceFlag = true;

            SortByEnvelopeNumber = bSortByEnvelopeNumber;
            SortByFundNumber = bSortByFundNumber;
            IsTotalMode = bIsTotalMode;
            TotalAmount = decTotalAmount;
            TotalAmountRemaining = decTotalAmountRemaining;

            Setup_UI();

            SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboContributor, intContributorID);
            SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboFund, intFundID);
            txtAmount.SetAmountFromDecimal(decAmount);
            txtCheckNumber.Text = strCheckNumber;
            txtDescription.Text = strDescription;
            txtCheckNumber.Enabled = bCheckNumberEnabled;
            txtDescription.Enabled = bDescriptionEnabled;
            // A negative total, including the -1 default, hides the total-given box; zero or more
            // shows it.
            lblTotalGivenTotalMode.Visible = decTotalAmount >= 0;
            txtTotalAmountGivenTotalMode.Visible = decTotalAmount >= 0;
            txtTotalAmountGivenTotalMode.SetAmountFromDecimal(decTotalAmount);

            SuspendDataResourceFlag = false;
            // Selecting the contributor and fund above also raises ValidateDataEvent, which sets
            // the save image to 0, so it is put back to -1 here. ChangesMade and lblCancel_Click
            // both read -1 as "nothing changed yet".
            btnSave.ImageIndex = -1;
            txtAmount.Focus();
        }


        #endregion

        #region UI SETUP

        /// <summary>
        ///  Put all Setup_UI features into one section of code.
        /// </summary>
        public void Setup_UI()
        {
            try
            {
                // The connection lives only while the combos load. Failures inside LoadCombos are
                // reported there and not rethrown, so the rest of the setup still runs.
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    LoadCombos(cnn);
                }

                // In total mode the contributor is always selected so they cannot pick a new one.
                cboContributor.Enabled = !IsTotalMode;
                // Only show get remaining amount if there is a remaining amount to be retrieved.
                if (TotalAmountRemaining > 0) btnGetRemainingAmount.Visible = true;

                WireUpEventHandlers();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Called only after LoadCombos has filled both combos, so loading the items never reaches
        /// these handlers.
        /// </summary>
        private void WireUpEventHandlers()
        {
            // WIRE UP CHANGES MADE EVENT HANDLERS
            cboContributor.SelectedIndexChanged += ChangesMade;
            cboFund.SelectedIndexChanged += ChangesMade;

            txtAmount.TextChanged += ChangesMade;
            txtCheckNumber.TextChanged += ChangesMade;
            txtDescription.TextChanged += ChangesMade;
            txtTotalAmountGivenTotalMode.TextChanged += ChangesMade;

            btnGetRemainingAmount.Click += ChangesMade;

            // WIRE UP DATA VALIDATION EVENT HANDLERS
            cboContributor.SelectedIndexChanged += ValidateDataEvent;
            cboFund.SelectedIndexChanged += ValidateDataEvent;
            cboContributor.TextChanged += ValidateDataEvent;
            cboFund.TextChanged += ValidateDataEvent;

            // Creating a custom event for move tab forward on comboboxes on KeyDown
            cboContributor.KeyDown += MoveTabForwardCombobox;
            cboFund.KeyDown += MoveTabForwardCombobox;

            // Creating a custom event for move tab forward on textboxes on PreviewKeyDown
            txtTotalAmountGivenTotalMode.PreviewKeyDown += MoveTabForwardTextbox;
        }

        /// <summary>
        ///  This combo has to be populated by hand because it has a key-value pair.
        /// </summary>
        /// <param name="cnn"></param>
        private void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                // Columns are read by position, dr[1] being EnvelopeNumber and dr[2] EnvelopeName,
                // so the SELECT order must stay as it is.
                var dbcmd = new OleDbCommand("SELECT ContributorID, EnvelopeNumber, EnvelopeName FROM " + SS_DB.T_Contributors +
                    " ORDER BY EnvelopeNumber ASC", cnn);
                using (var dr = dbcmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // If it is set to have a contributor's last name/first name followed by envelope number in parenthesis.
                        if (SS_UserInfo.Cls_UserDetail.HasContribSeeNamesAccess)
                        {
                            // The display text built here is parsed back in btnContinue_Click, so
                            // change both together. Sorted by envelope it reads "42 - Smith,
                            // John", otherwise "Smith, John (42)", and without name access just
                            // "42".
                            if (SortByEnvelopeNumber)
                            {
                                cboContributor.Items.Add(
                                    new KeyValuePair<int, string>(dr.ConvertToInt32("ContributorID"),
                                        dr[1] + " - " + dr[2]));
                            }
                            else
                            {
                                cboContributor.Items.Add(
                                    new KeyValuePair<int, string>(dr.ConvertToInt32("ContributorID"),
                                        dr[2] + " (" + dr[1] + ")"));
                            }
                        }
                        else
                        {
                            cboContributor.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("ContributorID"), dr[1].ToString()));
                        }
                    }
                }

                // Set the combo up to accept a key-value pair.
                cboContributor.ValueMember = SS_Data.SS_KeyFieldName;
                cboContributor.DisplayMember = SS_Data.SS_ValueFieldName;
                cboContributor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboContributor.AutoCompleteSource = AutoCompleteSource.ListItems;

                // Adjustments for width if no access to see names.
                if (!SS_UserInfo.Cls_UserDetail.HasContribSeeNamesAccess)
                {
                    // Make the width no where near as long since there are no names.
                    cboContributor.Width = cboContributor.Width - 160;
                    // Move the fund label, and fund combo to the left so there is no gap.
                    lblFund.Location = new Point(lblFund.Location.X - 160, lblFund.Location.Y);
                    cboFund.Location = new Point(cboFund.Location.X - 160, cboFund.Location.Y);
                    // Move the total given text box, and label since the contributor combo is no where near as long as it was.
                    lblTotalGivenTotalMode.Location = new Point(lblTotalGivenTotalMode.Location.X - 160, lblTotalGivenTotalMode.Location.Y);
                    txtTotalAmountGivenTotalMode.Location = new Point(txtTotalAmountGivenTotalMode.Location.X - 160, txtTotalAmountGivenTotalMode.Location.Y);
                }

                // The command is reused on the same connection. The contributor reader has already
                // been disposed, which is needed before the command can execute again.
                dbcmd.CommandText = "SELECT FundID, [FundName], FundNumber FROM " + SS_DB.T_ContributionFunds + " ORDER BY FundNumber ASC";
                using (var dr = dbcmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // This pairs with btnContinue_Click like the contributors do. Here dr[1]
                        // is FundName and dr[2] is FundNumber, giving "7 - General" or "General
                        // (7)".
                        if (SortByFundNumber)
                        {
                            cboFund.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("FundID"),
                                dr[2] + " - " + dr[1]));
                        }
                        else
                        {
                            cboFund.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("FundID"),
                                dr[1] + " (" + dr[2] + ")"));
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
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region BUTTON HANDLERS
        private void lblCancel_Click(object sender, EventArgs e)
        {
            // The save image doubles as the changed flag. At -1 the dialog closes at once; at 0
            // (changes made) or 1 (invalid) it closes only if the user agrees to discard them.
            if (btnSave.ImageIndex < 0 || SS_Messaging.DoYouWantToDiscardChanges())
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.None;
            }
        }

        private void lblHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = true;
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }

        private void lblHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // mptLastLocation is where the header was grabbed, relative to the label, so the
                // form moves by how far the pointer has drifted from that point. Grabbed at (10,
                // 5) and now at (15, 8), the form moves 5 right and 3 down.
                Location = new Point(Location.X - mptLastLocation.X + e.X, Location.Y - mptLastLocation.Y + e.Y);
                Update();
            }
        }

        /// <summary>
        /// Validates the entry and, if valid, hands the selected values back to the caller.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing true marks missing fields in red and shows the invalid image on the save
                // button.
                string strError = ValidateData(true);

                if (strError.Length == 0)
                {
                    KeyValuePair<int, string> kvpContributor =
                        (KeyValuePair<int, string>)cboContributor.SelectedItem;
                    KeyValuePair<int, string> kvpFund = (KeyValuePair<int, string>)cboFund.SelectedItem;
                    ContributorID = kvpContributor.Key;
                    FundID = kvpFund.Key;
                    FundAmount = txtAmount.GetDecimalNumberFromAmount();
                    CheckNumber = txtCheckNumber.Text.Trim();
                    SpecialDescription = txtDescription.Text.Trim();

                    // Sort out the string by sort type and grab out the number.
                    var sbTemp = new StringBuilder();
                    if (SS_UserInfo.Cls_UserDetail.HasContribSeeNamesAccess)
                    {
                        if (SortByEnvelopeNumber)
                        {
                            // "42 - Smith, John" gives Envelope 42 and EnvelopeName "Smith, John".
                            // int.Parse throws if the leading part is not a number, and the catch
                            // below reports it.
                            Envelope = int.Parse(kvpContributor.Value.Split(new string[] { " - " }, StringSplitOptions.None)[0].Trim());
                            sbTemp.Append(kvpContributor.Value.Split(new string[] { " - " }, StringSplitOptions.None)[1]);
                        }
                        else
                        {
                            // "Smith, John (42)" splits into "Smith, John " and "42)". The last
                            // piece gives Envelope 42, and the rest joined back gives the name
                            // with its trailing space kept.
                            var strPieces = kvpContributor.Value.Split(new string[] { "(" }, StringSplitOptions.None);
                            Envelope = int.Parse(strPieces[strPieces.Length - 1].Replace(")", "").Trim());
                            for (int i = 0; i <= strPieces.Length - 2; i++)
                            {
                                sbTemp.Append(strPieces[i]);
                            }
                        }
                    }
                    else
                    {
                        // Without name access the text is only the envelope number, so the name
                        // becomes, e.g., "42 - Envelope".
                        Envelope = int.Parse(kvpContributor.Value.Trim());
                        sbTemp.Append(Envelope.ToString() + " - Envelope");
                    }

                    EnvelopeName = sbTemp.ToString();
                    sbTemp.Clear();

                    // Sort out the string by sort type, and grab out the number.
                    if (SortByFundNumber)
                    {
                        // "7 - General" gives FundNumber 7 and FundName "General". Otherwise
                        // "General (7)" gives 7 and "General " with a trailing space.
                        sbTemp.Append(kvpFund.Value.Split(new string[] { " - " }, StringSplitOptions.None)[1]);
                        FundNumber = int.Parse(kvpFund.Value.Split(new string[] { " - " }, StringSplitOptions.None)[0]);
                    }
                    else
                    {
                        var strPieces = kvpFund.Value.Split(new string[] { "(" }, StringSplitOptions.None);
                        for (int i = 0; i <= strPieces.Length - 2; i++)
                        {
                            sbTemp.Append(strPieces[i]);
                        }
                        FundNumber = int.Parse(strPieces[strPieces.Length - 1].Replace(")", ""));
                    }

                    FundName = sbTemp.ToString();

                    // Total mode note
                    if (txtTotalAmountGivenTotalMode.Visible)
                    {
                        // When the box is hidden, TotalAmount keeps what the constructor was
                        // given, which is -1 by default.
                        TotalAmount = txtTotalAmountGivenTotalMode.GetDecimalNumberFromAmount();
                    }

                    // Setting DialogResult closes the modal dialog; the caller then reads the
                    // properties set above.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    using (var frmErr = new frmU_DataEntryError(strError)) frmErr.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// This event handler will turn on the save button, so the user can save (edit) edits.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ChangesMade(object sender, EventArgs e)
        {
            // Only the first edit changes the image. Once it is 0 or 1, later edits leave it
            // alone.
            if (!SuspendDataResourceFlag && btnSave.ImageIndex < 0) btnSave.ImageIndex = 0;
        }
        #endregion BUTTON HANDLERS

        #region VALIDATION

        /// <summary>
        /// Returns one line per missing selection, or an empty string when both are chosen. With
        /// bOnSaveClick false a missing selection only adds to the text, and the label colour,
        /// tooltip and save image change only on a save click. A valid selection always resets its
        /// label and sets the save image to 0.
        /// </summary>
        private string ValidateData(bool bOnSaveClick)
        {
            try
            {
                var sbErrors = new StringBuilder();
                //-------------------------------- IMPLIED ERRORS --------------------------------

                if (bOnSaveClick && cboContributor.SelectedIndex < 0)
                {
                    sbErrors.Append("There is no contributor selected." + Environment.NewLine);
                    lblContributor.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = 1;
                    toolTip1.SetToolTip(lblContributor, "There is no contributor selected.");
                }
                else if (cboContributor.SelectedIndex < 0)
                {
                    sbErrors.Append("There is no contributor selected." + Environment.NewLine);
                }
                else
                {
                    lblContributor.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblContributor, "");
                    btnSave.ImageIndex = 0;
                }

                if (bOnSaveClick && cboFund.SelectedIndex < 0)
                {
                    sbErrors.Append("There is no fund selected." + Environment.NewLine);
                    lblFund.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = 1;
                    toolTip1.SetToolTip(lblFund, "There is no fund selected.");
                }
                else if (cboFund.SelectedIndex < 0)
                {
                    sbErrors.Append("There is no fund selected." + Environment.NewLine);
                }
                else
                {
                    lblFund.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblFund, "");
                    btnSave.ImageIndex = 0;
                }

                return sbErrors.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return "Error Caught";
            }
        }

        /// <summary>
        /// This event handler was used to reduce the constructor overhead by combining the code of several similar event handlers
        /// into one, and then attaching this event handler to the event of those controls.  This is the only method that can be used because
        /// some of them require sender to be cast, so it couldn't be done in another method.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // Only a Button sender gets the save-click marking. The combo events wired to this
                // handler validate quietly, and the returned text is not shown.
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
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion VALIDATION

        #region OTHER EVENTS

        private void frmC_PopUpOfferingBatchEntry_Shown(object sender, EventArgs e)
        {
            lblHeader.Focus();
        }

        private void frmC_PopUpOfferingBatchEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// ESC cancels the form, and CTRL + R enters the remaining amount.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmC_PopUpOfferingBatchEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form even when a child control has focus, because KeyPreview is
            // set in the designer.
            if (e.KeyCode == Keys.Escape)
            {
                lblCancel_Click(null, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.R && e.Modifiers == Keys.Control)
            {
                // The button is only visible while an amount remains, so otherwise Ctrl+R just
                // shows a message. Modifiers must be exactly Control, so Ctrl+Shift+R is ignored.
                if (btnGetRemainingAmount.Visible)
                {
                    btnGetRemainingAmount.PerformClick();
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("There is no remaining amount to enter!", SS_Messaging.Msg_CannotContinue);
                }
            }
        }
        #endregion

        #region CUSTOM EVENTS

        private void btnGetRemainingAmount_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaces whatever amount is typed rather than adding to it.
                txtAmount.SetAmountFromDecimal(TotalAmountRemaining);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        // When the Enter key down happens, it will Tab to the next control and select all text if it has .SelectAll
        protected void MoveTabForwardCombobox(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        protected void MoveTabForwardTextbox(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        private void txtAmount_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void txtCheckNumber_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Stops the Enter from reaching the textbox, which would beep, and moves on to
                    // the description.
                    e.SuppressKeyPress = true;
                    txtDescription.Focus();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Prevent sound
                    e.SuppressKeyPress = true;
                    btnSave.Focus();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// TotalAmountRemaining is shifted by the change in the total rather than recomputed. For
        /// example, a total of 100 with 40 remaining, changed to 150, gives 40 + 50 = 90.
        /// TotalAmount must only be updated after this difference is taken, or the difference is
        /// always zero. Lowering the total below what is already assigned makes the remainder zero
        /// or negative, which hides the button.
        /// </summary>
        private void txtTotalAmountGivenTotalMode_Leave(object sender, EventArgs e)
        {
            // Fix the TotalAmountRemaining by taking the difference between the previous amount and the current amount.
            // This has to be done because TotalAmountRemaining started off as the total amount.
            TotalAmountRemaining += txtTotalAmountGivenTotalMode.GetDecimalNumberFromAmount() - TotalAmount;

            // Update the button so they can use the remaining amount easily.
            btnGetRemainingAmount.Enabled = TotalAmountRemaining > 0;
            btnGetRemainingAmount.Visible = TotalAmountRemaining > 0;

            // Update the variable for new amounts.
            TotalAmount = txtTotalAmountGivenTotalMode.GetDecimalNumberFromAmount();
        }
    }
}
