/*
 * Purges scheduler events in a chosen date range, optionally limited to one event type, through a
 * two-step dialog. Loading the form fills the event-type list, seeds both date boxes and
 * configures the preview grid. The first click of Next validates the dates, queries matching
 * events into the grid and, if any are found, shows step two over step one. The second click
 * confirms with the user, deletes each listed event in its own transaction, then writes one audit
 * entry and closes with OK. The borderless form is moved by dragging its header label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmS_Cleanup : Form
    {
        /// <summary>
        /// True only between a mouse-down and mouse-up on the header; mouse-move checks it to
        /// decide whether to drag the form.
        /// </summary>
        private bool mbMouseIsDown = false;
        /// <summary>
        /// Point inside the header where the drag started, in header coordinates; every move
        /// measures its offset against this fixed grab point.
        /// </summary>
        private Point mptLastLocation = new Point();

        public frmS_Cleanup()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because grdDeletions is created there and the
            // subscription needs a live grid.
            WireUpEvents();
        }

        /// <summary>
        /// Puts the form into its step-one state when it loads: step two hidden, Back hidden, Next
        /// in the right-hand slot, default dates set and the grid columns defined.
        /// </summary>
        private void SetupUI()
        {
            Cursor.Current = Cursors.WaitCursor;

            pnlStep2.Visible = false;
            btnBack.Visible = false;

            // With Back hidden, Next sits at x=511; step two moves it to x=162 so Back can take
            // x=398.
            btnContinue.Location = new Point(511, 323);

            LoadEventTypeCombo();
            // The default range runs from ten years ago to two years ago, both counted from today.
            // From a 29 February, AddYears lands on 28 February.
            dteFrom.DateBoxText = DateTime.Today.AddYears(-10).ToString().ToShortDate4DigitYear();
            dteTo.DateBoxText = DateTime.Today.AddYears(-2).ToString().ToShortDate4DigitYear();

            InitGrid_Deletions(false, ref grdDeletions);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Defines four grid columns (hidden EventID, Date, Name, Event type) and turns off every
        /// command button except the bar itself and the row count. The EventID column name is what
        /// btnContinue_Click reads to know which events to delete. Returns false after reporting
        /// any error.
        /// </summary>
        private bool InitGrid_Deletions(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                grd.DataGridID = 0;
                grd.GridDisplayName = "Deletions";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition clsColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EventID",
                    HeaderText = "EventID",
                    IsVisible = false,
                    DatabaseFieldName = "EventID",
                    DataType = typeof(int),
                };
                lstColumns.Add(clsColumn);

                clsColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EventDate",
                    HeaderText = "Date",
                    Width = 95,
                    DatabaseFieldName = "EventDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true,
                };
                lstColumns.Add(clsColumn);

                clsColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EventName",
                    HeaderText = "Name",
                    Width = 200,
                    DatabaseFieldName = "EventName",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true,
                };
                lstColumns.Add(clsColumn);

                clsColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EventType",
                    HeaderText = "Event type",
                    Width = 140,
                    DatabaseFieldName = "EventType",
                    DataType = typeof(string),
                    IsFilterable = true,
                };
                lstColumns.Add(clsColumn);

                // The display order is set on the definitions before InitDataGrid builds columns
                // from them.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);
                grd.InitDataGrid(ref lstColumns, false);

                grd.ColumnNameForDisplayText = "EventName";
                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = false;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = false;
                grd.ShowRowCount = true;

                // Hides the grid's first column directly on the underlying view, in addition to
                // the IsVisible flag on the EventID definition.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        private void frmS_Cleanup_Load(object sender, EventArgs e)
        {
            SetupUI();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_S_Cleanup, false);
        }

        /// <summary>
        /// Does one of two jobs depending on whether step two is showing: on step one it previews
        /// the events, and on step two it performs the purge.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!pnlStep2.Visible)
                {
                    // A reversed range is swapped inside VerifyData, so the query below always
                    // sees From no later than To.
                    if (VerifyData())
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        if (LoadDeletionsIntoGrid())
                        {
                            // When nothing matches, the form stays on step one with only a
                            // message, so there is never an empty confirmation step.
                            if (grdDeletions.DataGridViewControl.Rows.Count == 0)
                            {
                                SS_Messaging.DisplayNoDataFoundMsg();
                            }
                            else
                            {
                                pnlStep2.Visible = true;
                                pnlStep2.BringToFront();
                                btnContinue.Location = new Point(162, 323);
                                btnContinue.Text = "&Continue";
                                btnBack.Visible = true;
                                btnBack.Focus();
                            }
                        }
                    }
                }
                else
                {
                    // The purge set is exactly the rows now in the grid, not a fresh query, so
                    // what the user previewed is what gets deleted.
                    int intRecordCount = grdDeletions.DataGridViewControl.Rows.Count;

                    // Pluralises only above one: a count of 1 reads "1 Scheduler Event" and a
                    // count of 3 reads "3 Scheduler Events".
                    StringBuilder sbMsg = new StringBuilder("You are about to PERMANENTLY DELETE " + intRecordCount.ToString() + " Scheduler Event" + (intRecordCount > 1 ? "s" : string.Empty) +
                        " occurring between " + dteFrom.DateBoxText + " and " + dteTo.DateBoxText);
                    // Index 0 is the "(all)" entry, so the event type is mentioned only when a
                    // specific one was chosen.
                    if (cboEventType.SelectedIndex > 0)
                    {
                        sbMsg.Append(" for the event type " + SS_DB.QuoteIt(cboEventType.Text));
                    }
                    sbMsg.Append("." + Environment.NewLine + Environment.NewLine + "Do you wish to continue?");

                    // Passes the second button as the dialog's default, and nothing is deleted
                    // unless the user confirms.
                    if (SS_Messaging.DisplaySanityCheckMsg(sbMsg.ToString(), "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        bool bContinue = true;
                        int intEventID = 0;

                        // Deletes one event per call and stops at the first failure. Events purged
                        // before that failure stay deleted, but no audit entry is written and the
                        // form stays open.
                        for (int i = 0; i < intRecordCount; i++)
                        {
                            // The cast requires the EventID cell to hold a non-null int.
                            intEventID = (int)grdDeletions.DataGridViewControl.Rows[i].Cells["EventID"].Value;

                            Cursor.Current = Cursors.WaitCursor;
                            if (!PurgeEventDataFromScheduler(intEventID))
                            {
                                bContinue = false;
                                break;
                            }
                        }

                        // Runs only when every listed event was purged; the audit text records the
                        // combo text even when it reads "(all)".
                        if (bContinue)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Scheduler, "Ran Data Cleanup to remove " + intRecordCount.ToString() + " Scheduler Event(s) from the database for the date range " + dteFrom.DateBoxText +
                                    " through " + dteTo.DateBoxText + ", for the event type " + cboEventType.Text + ".", MethodBase.GetCurrentMethod().Name, null);
                            }

                            SS_Messaging.DisplayInfoMsg("Finished! " + intRecordCount.ToString() + (intRecordCount == 1 ? " event was" : " events were") + " successfully purged from the database.",
                                "Data cleanup...");

                            // Setting DialogResult on a modal form closes it and returns OK to the
                            // caller.
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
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

        /// <summary>
        /// Moves the form by the mouse's offset from the grab point. Because the header moves with
        /// the form, e.Location stays relative to the header.
        /// </summary>
        private void lblHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // Example: grabbed at (10,5), mouse now at (14,7), so the form shifts right 4 and
                // down 2.
                this.Location = new Point(this.Location.X - mptLastLocation.X + e.X, this.Location.Y - mptLastLocation.Y + e.Y);
                // Repaints at once so the form follows the mouse without lag.
                this.Update();
            }
        }

        /// <summary>
        /// Dims or restores the grid and every top-level control, and when undimming puts focus
        /// back on the control that had it before.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                // Captured before dimming so the same control can be made active again when bDimIt
                // is false.
                Control ctrl = ActiveControl;

                this.SuspendLayout();
                grdDeletions.DimControl(bDimIt);

                foreach (Control ctl in this.Controls)
                {
                    SS_UI.DimControl(ctl, bDimIt);
                }

                this.ResumeLayout();

                if (!bDimIt)
                {
                    this.ActiveControl = ctrl;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private bool LoadDeletionsIntoGrid()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // BETWEEN includes both ends, and CDATE turns the date-box text parameters
                    // into dates inside the query.
                    StringBuilder sbSQL = new StringBuilder("SELECT e.* FROM " + SS_DB.T_SchedulerEvent + " AS e WHERE " +
                        "(e.EventDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ");

                    if (cboEventType.SelectedIndex > 0)
                    {
                        sbSQL.Append("AND (e.EventType = @EventType) ");
                    }
                    sbSQL.Append("ORDER BY e.EventDate ASC, e.EventName ASC;");

                    // OleDb binds parameters by position, not by name, so the AddWithValue calls
                    // must follow the placeholders' order in the SQL: FromDate, ToDate, then
                    // EventType.
                    OleDbCommand cmd = new OleDbCommand(sbSQL.ToString(), cnn);
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@FromDate", dteFrom.DateBoxText);
                    cmd.Parameters.AddWithValue("@ToDate", dteTo.DateBoxText);
                    // Uses the same test as the WHERE clause, so the EventType placeholder and its
                    // value are always added together.
                    if (cboEventType.SelectedIndex > 0)
                    {
                        cmd.Parameters.AddWithValue("@EventType", cboEventType.Text);
                    }

                    using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        SS_UI_DataGrid.LoadSSDataGrid(ref grdDeletions, dr, string.Empty, 0, 0);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns to step one. pnlStep1 was never hidden, only covered, so hiding pnlStep2 is
        /// enough to reveal it. The grid is reloaded on the next click of Next.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            btnContinue.Location = new Point(511, 323);
            pnlStep2.Visible = false;
            btnContinue.Text = "&Next";
            btnBack.Visible = false;
        }

        /// <summary>
        /// Removes one event and its room, inventory and contact links in a single transaction.
        /// intErrSource records which statement was running (120–123 for the deletes, 200 for the
        /// commit) and is passed to the error report.
        /// </summary>
        private bool PurgeEventDataFromScheduler(int intEventID)
        {
            int intErrSource = 100;

            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // If any delete throws, Commit is never reached. Leaving the using block then
                    // closes the connection with the transaction uncommitted.
                    OleDbTransaction trans = cnn.BeginTransaction();
                    OleDbCommand cmd = new OleDbCommand(string.Empty, cnn, trans);

                    intErrSource = 120;
                    // Child rows are deleted first and the event row last, so any enforced
                    // relationship cannot block the event's delete.
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventRoomXRef + " WHERE EventID = @EventID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EventID", intEventID);
                    cmd.ExecuteNonQuery();

                    intErrSource = 121;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventInventoryXRef + " WHERE EventID = @EventID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EventID", intEventID);
                    cmd.ExecuteNonQuery();

                    intErrSource = 122;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventContactXRef + " WHERE EventID = @EventID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EventID", intEventID);
                    cmd.ExecuteNonQuery();

                    intErrSource = 123;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEvent + " WHERE EventID = @EventID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EventID", intEventID);
                    cmd.ExecuteNonQuery();

                    intErrSource = 200;
                    trans.Commit();
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrSource);
                return false;
            }
        }

        /// <summary>
        /// Requires both boxes to hold valid dates. If From is later than To, the two texts trade
        /// places in the boxes, so the user sees the corrected range and the query uses it.
        /// </summary>
        private bool VerifyData()
        {
            try
            {
                string strDateFrom = dteFrom.DateBoxText;
                string strDateTo = dteTo.DateBoxText;

                if (!strDateFrom.IsDate() || !strDateTo.IsDate())
                {
                    SS_Messaging.DisplayInfoMsg("You must provide a valid date range.", SS_Messaging.Msg_RequiredInfoMissing);
                    return false;
                }

                if (Convert.ToDateTime(strDateFrom).CompareTo(Convert.ToDateTime(strDateTo)) > 0)
                {
                    dteFrom.DateBoxText = strDateTo;
                    dteTo.DateBoxText = strDateFrom;
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Fills the event-type list with "(all)" at index 0 followed by each distinct non-blank
        /// type. Other methods treat index 0 as meaning no type filter.
        /// </summary>
        private bool LoadEventTypeCombo()
        {
            try
            {
                cboEventType.Items.Clear();

                cboEventType.Items.Add("(all)");

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Concatenating with '' turns a Null EventType into an empty string, so both
                    // Null and blank types fail the <> '' test.
                    OleDbCommand cmd = new OleDbCommand("SELECT DISTINCT EventType FROM " + SS_DB.T_SchedulerEvent + " WHERE TRIM('' & EventType) <> '';", cnn);

                    using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (dr.HasRows == true)
                        {
                            while (dr.Read())
                            {
                                cboEventType.Items.Add(dr.ConvertNullToString("EventType"));
                            }
                        }
                    }
                }

                // Always starts on "(all)", even when the query returns no types.
                cboEventType.SelectedIndex = 0;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Receives report-button clicks from the grid and does nothing with them.
        /// </summary>
        public void DoGridReports_ButtonClicked(object sender, EventArgs e)
        {
        }

        private void WireUpEvents()
        {
            grdDeletions.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
        }

        private void lblStep2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the dialog with Cancel and deletes nothing.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
