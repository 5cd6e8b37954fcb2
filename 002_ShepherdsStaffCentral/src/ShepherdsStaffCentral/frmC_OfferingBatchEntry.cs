/*
 * Runs one offering batch while it is being entered. On Load, an existing batch has its header
 * read, is marked as being edited by the current user, and has its unposted lines loaded into the
 * grid. A new batch is chosen first through the date-and-number dialog, and this window closes if
 * that dialog is cancelled. Adding, editing or deleting a line sets mbChangesMade and raises the
 * static OfferingGrid_Changed. SaveBatch swaps the stored unposted lines for the grid's lines in
 * one transaction. On closing, the user may save, the editing mark is cleared, and the main
 * window's open flag and totals windows are released.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The offering batch window (one open at a time, an MDI child). A new batch first gets its
    /// number and date (frmC_OfferingBatchDateAndNumberSelection, which saves the header); each
    /// offering is entered in frmC_PopUpOfferingBatchEntry and listed in grdOfferings, whose
    /// FundNumber, FundName and FundAmount columns the totals window adds up whenever
    /// OfferingGrid_Changed is raised. Save writes the lines to the batch's detail rows.
    /// </summary>
    public class frmC_OfferingBatchEntry : Form
    {
        /// <summary>
        /// The event is static, so a listener needs no reference to this window. The sending window
        /// comes in as sender.
        /// </summary>
        public static event EventHandler OfferingGrid_Changed;

        public CtlSSDataGrid grdOfferings = new CtlSSDataGrid();
        private readonly Label lblBatch = new Label();
        private readonly CtlSSButton btnSave = new CtlSSButton();
        private readonly CtlSSButton btnClose = new CtlSSButton();

        private readonly byte mbytAddEditMode;
        /// <summary>
        /// Set by EnterOffering and DeleteOffering, cleared only by a successful SaveBatch, and
        /// checked in FormClosing. Lines loaded from the database do not set it.
        /// </summary>
        private bool mbChangesMade = false;

        /// <summary>
        /// Stays 0 until a batch is read or chosen. FormClosing skips saving and unmarking while it
        /// is 0.
        /// </summary>
        public int BatchID { get; private set; }
        public string BatchNumber { get; private set; } = string.Empty;
        public DateTime? BatchDate { get; private set; }

        /// <summary>True once the batch is chosen, so the caller opens the totals window too.</summary>
        public bool ShowTotalWindow { get; private set; }

        /// <param name="bytAddEditMode">0 for a new batch, 1 to edit the batch intBatchID.</param>
        public frmC_OfferingBatchEntry(byte bytAddEditMode, int intBatchID)
        {
            mbytAddEditMode = bytAddEditMode;
            BatchID = intBatchID;

            Name = "frmC_OfferingBatchEntry";
            Text = "Offering batch";
            Size = new Size(760, 520);
            lblBatch.Dock = DockStyle.Top;
            lblBatch.Height = 30;
            lblBatch.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            lblBatch.TextAlign = ContentAlignment.MiddleLeft;
            grdOfferings.Dock = DockStyle.Fill;
            btnSave.Text = "Save";
            btnClose.Text = "Close";
            var pnlCommands = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            btnSave.Size = btnClose.Size = new Size(90, 30);
            pnlCommands.Controls.AddRange(new Control[] { btnClose, btnSave });
            Controls.AddRange(new Control[] { grdOfferings, pnlCommands, lblBatch });

            Load += frmC_OfferingBatchEntry_Load;
            FormClosing += frmC_OfferingBatchEntry_FormClosing;
            // The caller opens the totals window after this one is shown, so it hears of the loaded lines next.
            Shown += (s, e) => BeginInvoke((MethodInvoker)(() => OfferingGrid_Changed?.Invoke(this, EventArgs.Empty)));
            btnSave.Click += (s, e) => SaveBatch();
            btnClose.Click += (s, e) => Close();
            grdOfferings.GridAdd_ButtonClicked += (s, e) => EnterOffering(-1);
            // Edit acts only when a row is current. The row's index is passed so the pop-up starts
            // from that line's values.
            grdOfferings.GridEdit_ButtonClicked += (s, e) => { if (grdOfferings.DataGridViewControl.CurrentRow != null) EnterOffering(grdOfferings.DataGridViewControl.CurrentRow.Index); };
            grdOfferings.GridDelete_ButtonClicked += (s, e) => DeleteOffering();
        }

        private void frmC_OfferingBatchEntry_Load(object sender, EventArgs e)
        {
            try
            {
                InitGrid();
                // In edit mode the selection form is never shown. Only its
                // clsGlobalGivingBatchHeader is used, to read the stored header.
                using (var frmBatch = new frmC_OfferingBatchDateAndNumberSelection(mbytAddEditMode, "", null, BatchID))
                {
                    // Only 1 means edit; any other mode goes through the selection dialog as a new
                    // batch.
                    if (mbytAddEditMode == 1)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            frmBatch.clsGlobalGivingBatchHeader.DB_Read(cnn, BatchID);
                            // The mark is cleared again in FormClosing whenever BatchID is above
                            // 0.
                            SetBeingEditedBy(cnn, SS_UserInfo.Cls_UserDetail.UserID);
                            BatchNumber = frmBatch.clsGlobalGivingBatchHeader.BatchNumber ?? string.Empty;
                            BatchDate = frmBatch.clsGlobalGivingBatchHeader.BatchDate;
                            LoadOfferings(cnn);
                        }
                    }
                    else
                    {
                        // On cancel, Close is posted to run after Load returns instead of closing
                        // from inside Load. ShowTotalWindow stays false.
                        if (frmBatch.ShowDialog(this) != DialogResult.OK)
                        {
                            BeginInvoke((MethodInvoker)Close);
                            return;
                        }
                        BatchID = frmBatch.BatchID;
                        BatchNumber = frmBatch.BatchNumber;
                        BatchDate = frmBatch.BatchDate;
                    }
                }
                // For batch number 42 with no date this shows "  Batch 42"; a date adds "  -  "
                // and its short form.
                lblBatch.Text = "  Batch " + BatchNumber + (BatchDate.HasValue ? "  -  " + BatchDate.Value.ToShortDateString() : "");
                // Reached only when no exception occurred and a batch was chosen, so the caller
                // opens the totals window only then.
                ShowTotalWindow = true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void InitGrid()
        {
            var dgv = grdOfferings.DataGridViewControl;
            // The order of these twelve columns must match the twelve fields LoadOfferings
            // selects, because its rows are added by position. The hidden ID columns keep the keys
            // SaveBatch writes back.
            dgv.Columns.Add("ContributorID", "ContributorID");
            dgv.Columns.Add("Envelope", "Env. #");
            dgv.Columns.Add("EnvelopeName", "Contributor");
            dgv.Columns.Add("FundID", "FundID");
            dgv.Columns.Add("FundNumber", "Fund #");
            dgv.Columns.Add("FundName", "Fund");
            dgv.Columns.Add("FundAmount", "Amount");
            dgv.Columns.Add("CheckNumber", "Check #");
            dgv.Columns.Add("SpecialDescription", "Description");
            // Where an imported line came from (its source and the service's transaction), kept when the batch is saved.
            foreach (string strColumn in new[] { "SourceType", "TransactionRef", "TransactionFundFee" })
                dgv.Columns[dgv.Columns.Add(strColumn, strColumn)].Visible = false;
            dgv.Columns["ContributorID"].Visible = false;
            dgv.Columns["FundID"].Visible = false;
            dgv.Columns["EnvelopeName"].Width = 200;
            dgv.Columns["FundName"].Width = 160;
            // "c" shows the amount in the current culture's currency format.
            dgv.Columns["FundAmount"].DefaultCellStyle.Format = "c";
            dgv.AllowUserToAddRows = false;
            // The grid is read-only; lines change only through the pop-up and the Delete button.
            dgv.ReadOnly = true;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdOfferings.ShowSearchBar = false;
            grdOfferings.ShowCopyButton = false;
            grdOfferings.ShowPrintButton = false;
            grdOfferings.ShowSubgroupButton = false;
            grdOfferings.ShowAddToFavoritesButton = false;
            grdOfferings.ShowCustom1Button = grdOfferings.ShowCustom2Button = grdOfferings.ShowCustom3Button = grdOfferings.ShowCustom4Button = false;
            grdOfferings.ShowCloseButton = false;
            grdOfferings.HideExportButton();
        }

        /// <summary>The batch's saved lines not yet posted, with their contributors' envelopes and funds.</summary>
        private void LoadOfferings(OleDbConnection cnn)
        {
            // The LEFT JOINs keep lines whose contributor or fund has no match, such as imported
            // lines with ID 0; those show blank names. Only unposted lines are read, the same set
            // SaveBatch deletes and rewrites. ORDER BY DetailID keeps the order in which lines
            // were stored.
            using (var cmd = new OleDbCommand("SELECT d.ContributorID, c.EnvelopeNumber, c.EnvelopeName, d.FundID, f.FundNumber, f.FundName, d.GivingAmount, d.DocumentNumber, d.SpecialDescription, d.SourceType, d.TransactionRef, d.TransactionFundFee " +
                "FROM (" + SS_DB.T_ContribBatchDetail + " AS d LEFT JOIN " + SS_DB.T_Contributors + " AS c ON d.ContributorID = c.ContributorID) " +
                "LEFT JOIN " + SS_DB.T_ContributionFunds + " AS f ON d.FundID = f.FundID WHERE d.BatchID = ? AND d.PostedDateTime IS NULL ORDER BY d.DetailID", cnn))
            {
                cmd.Parameters.AddWithValue("@BatchID", BatchID);
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // GetValues copies the fields in SELECT order, and DBNull values are
                        // stored in the cells as they are.
                        object[] values = new object[rdr.FieldCount];
                        rdr.GetValues(values);
                        grdOfferings.DataGridViewControl.Rows.Add(values);
                    }
                }
            }
        }

        /// <summary>Opens the entry pop-up for a new line (-1) or the given row, and puts its values in the grid.</summary>
        private void EnterOffering(int intRow)
        {
            // A negative index means a new line.
            DataGridViewRow row = intRow >= 0 ? grdOfferings.DataGridViewControl.Rows[intRow] : null;
            // A new line opens with contributor and fund -1, amount 0 and empty texts. An existing
            // line passes its cells' values.
            using (var frm = new frmC_PopUpOfferingBatchEntry(row == null ? -1 : Convert.ToInt32(row.Cells["ContributorID"].Value), row == null ? -1 : Convert.ToInt32(row.Cells["FundID"].Value),
                row == null ? 0m : Convert.ToDecimal(row.Cells["FundAmount"].Value), row == null ? "" : Convert.ToString(row.Cells["CheckNumber"].Value),
                row == null ? "" : Convert.ToString(row.Cells["SpecialDescription"].Value), true, true, false))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                // Only the nine visible-data values are given. A new row's hidden SourceType,
                // TransactionRef and TransactionFundFee cells stay null, which SaveBatch stores as
                // 0.
                object[] values = { frm.ContributorID, frm.Envelope, frm.EnvelopeName, frm.FundID, frm.FundNumber, frm.FundName, frm.FundAmount, frm.CheckNumber, frm.SpecialDescription };
                if (row == null)
                    grdOfferings.DataGridViewControl.Rows.Add(values);
                else
                    row.SetValues(values);
            }
            // Reached only after the pop-up returns OK; a cancelled pop-up changes nothing and
            // raises no event.
            mbChangesMade = true;
            OfferingGrid_Changed?.Invoke(this, EventArgs.Empty);
        }

        private void DeleteOffering()
        {
            if (grdOfferings.DataGridViewControl.CurrentRow == null)
                return;
            // The row is removed without asking. The database is not touched until SaveBatch.
            grdOfferings.DataGridViewControl.Rows.Remove(grdOfferings.DataGridViewControl.CurrentRow);
            mbChangesMade = true;
            OfferingGrid_Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Replaces the batch's detail rows not yet posted with the grid's lines and stamps the header.</summary>
        public bool SaveBatch()
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The delete, the inserts and the header stamp commit together. If anything
                    // throws before Commit, disposing the uncommitted transaction rolls all of it
                    // back.
                    using (OleDbTransaction trx = cnn.BeginTransaction())
                    {
                        // Posted lines are left alone. Every unposted line is rewritten from the
                        // grid, so its detail rows are new on each save.
                        using (var cmd = new OleDbCommand("DELETE FROM " + SS_DB.T_ContribBatchDetail + " WHERE BatchID = ? AND PostedDateTime IS NULL", cnn, trx))
                        {
                            cmd.Parameters.AddWithValue("@BatchID", BatchID);
                            cmd.ExecuteNonQuery();
                        }
                        foreach (DataGridViewRow row in grdOfferings.DataGridViewControl.Rows)
                        {
                            var clsDetail = new Cls_GivingBatchDetail();
                            clsDetail.InitializeClassMembers();
                            clsDetail.BatchID = BatchID;
                            clsDetail.ContributorID = Convert.ToInt32(row.Cells["ContributorID"].Value);
                            clsDetail.FundID = Convert.ToInt32(row.Cells["FundID"].Value);
                            clsDetail.GivingAmount = Convert.ToDouble(row.Cells["FundAmount"].Value);
                            // Each line's total is its giving amount.
                            clsDetail.TotalAmount = clsDetail.GivingAmount;
                            clsDetail.DocumentNumber = Convert.ToString(row.Cells["CheckNumber"].Value);
                            clsDetail.SpecialDescription = Convert.ToString(row.Cells["SpecialDescription"].Value);
                            // The ?? 0 turns the null hidden cells of lines entered in the pop-up
                            // into 0.
                            clsDetail.SourceType = Convert.ToByte(row.Cells["SourceType"].Value ?? 0);
                            clsDetail.TransactionRef = Convert.ToInt32(row.Cells["TransactionRef"].Value ?? 0);
                            clsDetail.TransactionFundFee = Convert.ToDouble(row.Cells["TransactionFundFee"].Value ?? 0);
                            clsDetail.LastUpdateDateTime = DateTime.Now;
                            clsDetail.DB_Insert(cnn, false, trx);
                        }
                        using (var cmd = new OleDbCommand("UPDATE " + SS_DB.T_ContribBatchHeader + " SET LastUpdateByUserID = ?, RevisionDateTime = ? WHERE BatchID = ?", cnn, trx))
                        {
                            cmd.Parameters.AddWithValue("@UserID", SS_UserInfo.Cls_UserDetail.UserID);
                            cmd.Parameters.AddWithValue("@Revision", DateTime.Now);
                            cmd.Parameters.AddWithValue("@BatchID", BatchID);
                            cmd.ExecuteNonQuery();
                        }
                        trx.Commit();
                    }
                }
                // The flag clears only after Commit, so a failed save still counts as unsaved.
                mbChangesMade = false;
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>Marks the batch header as being edited by the user, or by no one (null).</summary>
        private void SetBeingEditedBy(OleDbConnection cnn, string strUserID)
        {
            using (var cmd = new OleDbCommand("UPDATE " + SS_DB.T_ContribBatchHeader + " SET BeingEditedByUserID = ? WHERE BatchID = ?", cnn))
            {
                // A null user is sent as DBNull, which clears the column.
                cmd.Parameters.AddWithValue("@UserID", (object)strUserID ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@BatchID", BatchID);
                cmd.ExecuteNonQuery();
            }
        }

        private void frmC_OfferingBatchEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when there are changes and a batch exists. Answering No
            // closes without saving. Answering Yes with a failed save cancels the close, keeping
            // the window and its editing mark.
            if (mbChangesMade && BatchID > 0 && SS_Messaging.DisplayYesNoMessage("Save the changes to this batch?", "Offering batch", MessageBoxDefaultButton.Button1) && !SaveBatch())
            {
                e.Cancel = true;
                return;
            }
            // The batch is no longer being edited by this user (the Batches grid shows who edits it).
            if (BatchID > 0)
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    SetBeingEditedBy(cnn, null);
                }
            }
            // This frees the main window's flag that allows one batch window. Totals windows are
            // closed because they sum this window's grid.
            if (MdiParent is frmMDI_Central frmMain)
            {
                frmMain.mbFormOfferingBatchOpen = false;
                foreach (Form frm in frmMain.MdiChildren)
                    if (frm is frmC_OfferingBatchTotals) frm.Close();
            }
        }
    }
}
