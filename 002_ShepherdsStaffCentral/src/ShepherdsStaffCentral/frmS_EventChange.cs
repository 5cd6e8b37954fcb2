/*
 * Drives a three-step wizard that re-applies one chosen scheduler event to the other occurrences
 * in its repeat series: either every later occurrence, or only those inside a date range.
 * Selecting an event in cboEvent loads it into clsGlobalSchedulerEvent and counts its series.
 * Continue gathers each occurrence's date, ID and times into the parallel begin and end lists. It
 * reports room clashes as blocking errors, and contact or inventory shortfalls as per-date
 * conflicts the user may tick to ignore. The events-to-change step lists what remains. Save,
 * inside one transaction, deletes each listed occurrence with its room, contact and inventory
 * links and inserts a copy of the chosen event on that date, which becomes the series head; the Go
 * back handlers empty the shared lists and grids so the next pass starts clean.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

// additional
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmS_EventChange : Form
    {
        /// <summary>
        /// Mouse state used to drag the borderless form by its header
        /// </summary>
        private bool mbMouseIsDown;
        /// <summary>
        /// Cursor position inside lblHeader when the mouse button went down; MouseMove measures
        /// each drag step from this point.
        /// </summary>
        private Point mptLastLocation;

        /// <summary>
        /// The event picked in cboEvent, reloaded on every selection change. Its EventID,
        /// source_event_id, date and times drive every query, the occurrence times and the copies
        /// that Save writes.
        /// </summary>
        private Cls_SchedulerEvent clsGlobalSchedulerEvent = new Cls_SchedulerEvent();
        /// <summary>
        /// Dates, with the time dropped, of the rows left unticked in the conflicts grid's Ignore?
        /// column; btnConflictsContinue_Click rebuilds it. LoadEventsToChange leaves out any
        /// occurrence on one of these dates, so those occurrences are not changed.
        /// </summary>
        private List<DateTime> lstIgnoredEvents = new List<DateTime>();
        /// <summary>
        /// Runs parallel to lstEndTimesAndIDs, so entry i of both lists is the same occurrence. Key
        /// is the occurrence's date plus the chosen event's time of day, and Value is the
        /// occurrence's EventID. Continue empties and refills these lists, and the Go back handlers
        /// also empty them.
        /// </summary>
        private List<KeyValuePair<DateTime, int>> lstBeginTimesAndIDs = new List<KeyValuePair<DateTime, int>>();
        /// <summary>
        /// End-time counterpart of lstBeginTimesAndIDs: the same occurrence date combined with the
        /// chosen event's end time of day.
        /// </summary>
        private List<KeyValuePair<DateTime, int>> lstEndTimesAndIDs = new List<KeyValuePair<DateTime, int>>();
        /// <summary>
        /// RoomID and DisplayOrder of each room linked to the chosen event, in DisplayOrder order.
        /// ValidateData refills it, and Save copies it onto every new event, using the first entry
        /// as the event's own RoomID.
        /// </summary>
        private List<KeyValuePair<int, int>> lstRoomIDsAndDisplayOrder = new List<KeyValuePair<int, int>>();
        /// <summary>
        /// InventoryID and QtyThisEvent pairs of the chosen event.
        /// CheckForContactInventoryConflicts appends to this list without emptying it first, so the
        /// Go back handlers clear it before another Continue.
        /// </summary>
        private List<KeyValuePair<int, int>> lstInventoryIDsUsedInTemplateEvent = new List<KeyValuePair<int, int>>();
        /// <summary>
        /// ContactIDs linked to the chosen event. It is filled and cleared the same way as the
        /// inventory list, and Save copies it onto each new event.
        /// </summary>
        private List<int> lstContactIDsUsed = new List<int>();

        /// <summary>
        /// When intEventID matches a listed event, that event is preselected. With the default 0,
        /// or an ID outside the listed window, the combo starts with nothing selected.
        /// </summary>
        public frmS_EventChange(int intEventID = 0)
        {
            InitializeComponent(); // the call that initializes the form
            SuspendDataResourceFlag = true; // The flag that is used to suspend the automatic loading of things needed for operation.
            // Setup_UI runs with the flag raised, so the selection change and date text changes it
            // triggers skip LoadRangeCount. Setup_UI runs its own range count once both dates are
            // set.
            Setup_UI(intEventID);
            // Lowered only after setup, so from here on, changing the event or either date
            // refreshes the range count.
            SuspendDataResourceFlag = false;
        } // frmS_EventChange()

        /// <summary>
        /// Loads the event list, selects the requested event, seeds the date range and counts the
        /// occurrences inside it. Any exception goes to SS_ErrorHandling, and the form keeps
        /// whatever state it had reached.
        /// </summary>
        public void Setup_UI(int intEventID)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The three step panels are stacked in the same spot, and whichever is in front is
                // the visible step; the wizard starts on the selection step.
                pnlSelectRepeatedEvent.BringToFront();
                InitGrids();
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Offers events dated from 14 days back up to, but not including, one year
                    // ahead, sorted by date, then name, then begin and end time. Dates are
                    // embedded as short-date strings wrapped in CDATE.
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_SchedulerEvent + " WHERE EventDate >= CDATE('" + DateTime.Now.AddDays(-14).ToShortDateString() + "') " +
                                                        "AND EventDate < CDATE('" + DateTime.Now.AddYears(1).ToShortDateString() + "') ORDER BY EventDate, EventName, EventBeginTime, EventEndTime", cnn);
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Each item pairs the EventID with display text: the date as
                            // MM/dd/yyyy, a three-letter weekday in brackets, the name, and the
                            // begin and end times. A Tuesday choir event from 7:00 to 8:30 PM ends
                            // with "[Tue], Choir (7:00 PM - 8:30 PM)".
                            cboEvent.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("EventID"), DateTime.Parse(dr["EventDate"].ToString()).ToString("MM/dd/yyyy") + " [" + DateTime.Parse(dr["EventDate"].ToString()).DayOfWeek.ToString().Substring(0, 3) + "], " + dr["EventName"].ToString() + " (" + DateTime.Parse(dr["EventBeginTime"].ToString()).ToShortTimeString() + " - " + DateTime.Parse(dr["EventEndTime"].ToString()).ToShortTimeString() + ")"));
                        } // while()
                    }// using OleDbDataReader()

                    cboEvent.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboEvent.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cboEvent.DisplayMember = "Value";
                    cboEvent.ValueMember = "Key";
                    // Setting SelectedItem fires cboEvent_SelectedIndexChanged, which loads
                    // clsGlobalSchedulerEvent and the future count; the break keeps only the first
                    // item with that EventID.
                    foreach (KeyValuePair<int, string> kvp in cboEvent.Items)
                    {
                        if (kvp.Key == intEventID)
                        {
                            cboEvent.SelectedItem = kvp;
                            break;
                        }
                    } // foreach()

                    // Default range runs from tomorrow to one month from today. The date boxes'
                    // TextChanged handlers do nothing here because SuspendDataResourceFlag is
                    // still set.
                    dteBetweenLower.DateBoxText = DateTime.Now.AddDays(1).ToShortDateString();
                    dteBetweenUpper.DateBoxText = DateTime.Now.AddMonths(1).ToShortDateString();

                    // Same range count as LoadRangeCount. A source_event_id of 0 marks the chosen
                    // event as the head of its series, so its occurrences are the rows pointing at
                    // its EventID. Otherwise the siblings that share its source are counted,
                    // excluding the chosen event itself.
                    if (clsGlobalSchedulerEvent.source_event_id == 0)
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.EventID.ToString() + " AND EventDate >= CDATE('" + DateTime.Parse(dteBetweenLower.DateBoxText).ToShortDateString() + "') AND EventDate <= CDATE('" + DateTime.Parse(dteBetweenUpper.DateBoxText).ToShortDateString() + "')";
                    }
                    else
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.source_event_id.ToString() + " AND EventID <> @EventID AND EventDate >= CDATE('" + DateTime.Parse(dteBetweenLower.DateBoxText).ToShortDateString() + "') AND EventDate <= CDATE('" + DateTime.Parse(dteBetweenUpper.DateBoxText).ToShortDateString() + "')";
                        // OleDb binds parameters by position, not by name; this single placeholder
                        // receives the chosen EventID.
                        cmd.Parameters.AddWithValue("@EventID", clsGlobalSchedulerEvent.EventID);
                    }
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        // COUNT(*) returns exactly one row, so a single Read is enough.
                        dr.Read();
                        lblRangeCount.Text = "(" + dr[0].ToString() + " found)";
                        // Feeds the range-mode gate in btnContinue_Click.
                        AmountOfFutureEventsTimeSegment = int.Parse(dr[0].ToString());
                    } // using OleDbDataReader()
                } // using OleDbConnection()
                WireUpEventHandlers();
            } // try()
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return;
            } // catch()
        } // Setup_UI()

        /// <summary>
        /// Adds the columns to both grids and sizes them as fractions of the usable width.
        /// grdConflicts is 555 wide in the designer; with a 17-pixel scroll bar, gridWidth is 555 -
        /// 19 = 536, so the conflicts columns get 80, 67, 67 and 321 pixels.
        /// </summary>
        public void InitGrids()
        {
            int gridWidth = grdConflicts.Width - (SystemInformation.VerticalScrollBarWidth + 2);

            DataGridViewCheckBoxColumn chkColumn = new DataGridViewCheckBoxColumn();
            chkColumn.Name = "chkColumn";
            chkColumn.HeaderText = "Ignore?";
            grdConflicts.DataGridViewControl.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grdConflicts.DataGridViewControl.RowHeadersVisible = false;
            // The grid is editable only so the Ignore? checkboxes can be ticked; the three text
            // columns are made read-only below.
            grdConflicts.DataGridViewControl.ReadOnly = false;
            grdConflicts.DataGridViewControl.Columns.Add(chkColumn);
            grdConflicts.DataGridViewControl.Columns.Add("Date", "Date");
            grdConflicts.DataGridViewControl.Columns.Add("Day", "Day");
            grdConflicts.DataGridViewControl.Columns.Add("Conflicts", "Conflicts");
            grdConflicts.DataGridViewControl.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The conflicts fractions add up to 1.0, as do the visible events-to-change fractions
            // below, so each grid's columns together fill gridWidth.
            grdConflicts.DataGridViewControl.Columns[0].Width = (int)(gridWidth * 0.15);
            grdConflicts.DataGridViewControl.Columns[0].ReadOnly = false;
            grdConflicts.DataGridViewControl.Columns[1].Width = (int)(gridWidth * 0.125);
            grdConflicts.DataGridViewControl.Columns[1].ReadOnly = true;
            grdConflicts.DataGridViewControl.Columns[2].Width = (int)(gridWidth * 0.125);
            grdConflicts.DataGridViewControl.Columns[2].ReadOnly = true;
            grdConflicts.DataGridViewControl.Columns[3].Width = (int)(gridWidth * 0.600);
            grdConflicts.DataGridViewControl.Columns[3].ReadOnly = true;
            // Conflict messages can be long, so this column wraps, and AllCells row sizing makes
            // the row taller to fit.
            grdConflicts.DataGridViewControl.Columns[3].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            grdEventsToChange.DataGridViewControl.RowHeadersVisible = false;
            grdEventsToChange.DataGridViewControl.ReadOnly = true;
            grdEventsToChange.DataGridViewControl.Columns.Add("EventID", "EventID");
            grdEventsToChange.DataGridViewControl.Columns.Add("Date", "Date");
            grdEventsToChange.DataGridViewControl.Columns.Add("Day", "Day");
            grdEventsToChange.DataGridViewControl.Columns.Add("Event", "Event");
            grdEventsToChange.DataGridViewControl.Columns.Add("Begin time", "Begin time");
            grdEventsToChange.DataGridViewControl.Columns.Add("End time", "End time");
            // EventID stays in each row, hidden, because btnSave_Click reads it by column name to
            // delete the old occurrence.
            grdEventsToChange.DataGridViewControl.Columns[0].Visible = false; // Hide eventid
            grdEventsToChange.DataGridViewControl.Columns[1].Width = (int)(gridWidth * 0.150);
            grdEventsToChange.DataGridViewControl.Columns[2].Width = (int)(gridWidth * 0.100);
            grdEventsToChange.DataGridViewControl.Columns[3].Width = (int)(gridWidth * 0.450);
            grdEventsToChange.DataGridViewControl.Columns[4].Width = (int)(gridWidth * 0.150);
            grdEventsToChange.DataGridViewControl.Columns[5].Width = (int)(gridWidth * 0.150);
        } // InitGrids()

        public void WireUpEventHandlers()
        {
        }// WireUpEventHandlers()

        /// <summary>
        /// Returns an empty string when every check passes, otherwise the messages joined by new
        /// lines. With bOnSaveClick false it only checks the input and makes no database calls.
        /// With true it also marks lblEvent and btnContinue, loads the occurrence times and appends
        /// room clashes; that work runs on cnn, so the caller must pass it open.
        /// </summary>
        private string ValidateData(bool bOnSaveClick, OleDbConnection cnn = null)
        {
            try
            {
                StringBuilder sbStatus = new StringBuilder();
                // Each check below sets btnContinue.ImageIndex to Invalid or to -1, so the icon
                // left showing is decided by the last of these blocks.
                if (bOnSaveClick && cboEvent.Text.Trim().Length == 0)
                {
                    sbStatus.Append("Select an event to repeat." + System.Environment.NewLine);
                    lblEvent.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblEvent, "Select an event to repeat.");
                }
                else if (cboEvent.Text.Trim().Length == 0) // It's not bOnSaveClick, only with text change
                {
                    sbStatus.Append("Select an event to repeat." + System.Environment.NewLine);
                }
                else
                {
                    lblEvent.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblEvent, string.Empty);
                    btnContinue.ImageIndex = -1;
                } // else()

                // The date checks apply only in date-range mode; in all-future mode the date boxes
                // are disabled and their values are not used.
                if (bOnSaveClick && rdoDateRange.Checked && !dteBetweenLower.DateBoxText.IsDate())
                {
                    sbStatus.Append("Select a valid beginning date." + System.Environment.NewLine);
                    btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else if (cboEvent.Text.Trim().Length == 0) // It's not bOnSaveClick, only with text change
                {
                    sbStatus.Append("Select a valid beginning date." + System.Environment.NewLine);
                }
                else
                {
                    btnContinue.ImageIndex = -1;
                } // else()

                // The beginning date must be after today; today itself fails because the test is
                // <= DateTime.Now.Date.
                if (bOnSaveClick && rdoDateRange.Checked && dteBetweenLower.DateBoxText.IsDate() && DateTime.Parse(dteBetweenLower.DateBoxText) <= DateTime.Now.Date)
                {
                    sbStatus.Append("The beginning date must be in the future." + System.Environment.NewLine);
                    btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else if (cboEvent.Text.Trim().Length == 0) // It's not bOnSaveClick, only with text change
                {
                    sbStatus.Append("he beginning date must be in the future." + System.Environment.NewLine);
                }
                else
                {
                    btnContinue.ImageIndex = -1;
                } // else()

                if (bOnSaveClick && rdoDateRange.Checked && !dteBetweenUpper.DateBoxText.IsDate())
                {
                    sbStatus.Append("Select a valid ending date." + System.Environment.NewLine);
                    btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else if (cboEvent.Text.Trim().Length == 0) // It's not bOnSaveClick, only with text change
                {
                    sbStatus.Append("Select a valid ending date." + System.Environment.NewLine);
                }
                else
                {
                    btnContinue.ImageIndex = -1;
                } // else()

                // An ending date equal to the beginning date also fails, so a valid range spans at
                // least two days.
                if (bOnSaveClick && rdoDateRange.Checked && dteBetweenUpper.DateBoxText.IsDate() && dteBetweenLower.DateBoxText.IsDate() && DateTime.Parse(dteBetweenUpper.DateBoxText) <= DateTime.Parse(dteBetweenLower.DateBoxText))
                {
                    sbStatus.Append("The ending date must be after the beginning date." + System.Environment.NewLine);
                    btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else if (cboEvent.Text.Trim().Length == 0) // It's not bOnSaveClick, only with text change
                {
                    sbStatus.Append("The ending date must be after the beginning date." + System.Environment.NewLine);
                }
                else
                {
                    btnContinue.ImageIndex = -1;
                } // else()

                // While we have our cnn open, we need to check resources
                if (bOnSaveClick && sbStatus.Length == 0)
                {
                    DateTime dtFutureEventBeginTime = new DateTime(1, 1, 1);
                    DateTime dtFutureEventEndTime = new DateTime(1, 1, 1);
                    // Empties the parallel lists before GetDateTimesOfFutureEvents appends to
                    // them, so occurrences from an earlier Continue are not mixed in.
                    lstBeginTimesAndIDs.Clear();
                    lstEndTimesAndIDs.Clear();
                    lstRoomIDsAndDisplayOrder.Clear();
                    // rdoDateRange.Checked selects range mode; otherwise every occurrence dated
                    // after the chosen event is loaded.
                    GetDateTimesOfFutureEvents(cnn, rdoDateRange.Checked);

                    List<int> lstRoomIDs = new List<int>();

                    StringBuilder sbRoomsUsed = new StringBuilder();
                    Cls_SchedulerRoom clsSchedulerRoom = new Cls_SchedulerRoom();
                    OleDbCommand cmd = new OleDbCommand(string.Empty, cnn);
                    // Rooms linked to the chosen event; lstRoomIDs also becomes the set of rooms
                    // tested for clashes below.
                    cmd.CommandText = "SELECT RoomID, DisplayOrder FROM " + SS_DB.T_SchedulerEventRoomXRef + " WHERE EventID = " + clsGlobalSchedulerEvent.EventID.ToString() + " ORDER BY DisplayOrder";
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            lstRoomIDsAndDisplayOrder.Add(new KeyValuePair<int, int>(dr.ConvertToInt32("RoomID"), dr.ConvertToInt32("DisplayOrder")));
                            lstRoomIDs.Add(dr.ConvertToInt32("RoomID"));
                        } // while()
                    } // using()

                    StringBuilder sbCmd = new StringBuilder();
                    // For each occurrence, fetches every room booking on that date by events
                    // outside this series. The series' own occurrences are excluded because they
                    // are the ones being replaced, so they cannot clash with themselves.
                    for (int i = 0; i < lstBeginTimesAndIDs.Count; i++)
                    {
                        cmd.Parameters.Clear();
                        sbCmd.Clear();
                        sbCmd.Append("SELECT r.RoomID, e.EventID, e.EventName, e.EventDate, e.EventBeginTime, e.EventEndTime FROM " + SS_DB.T_SchedulerEvent + " AS e INNER JOIN " + SS_DB.T_SchedulerEventRoomXRef + " AS r ON r.EventID = e.EventID WHERE e.EventDate = @EventDate ");
                        if (clsGlobalSchedulerEvent.source_event_id == 0)
                        {
                            sbCmd.Append("AND source_event_id <> " + clsGlobalSchedulerEvent.EventID.ToString());
                        }
                        else
                        {
                            sbCmd.Append("AND source_event_id <> " + clsGlobalSchedulerEvent.source_event_id.ToString());
                        }
                        cmd.CommandText = sbCmd.ToString();
                        // Filters on the occurrence's date only; the time overlap is tested in
                        // code below.
                        cmd.Parameters.AddWithValue("@EventDate", lstBeginTimesAndIDs[i].Key.ToShortDateString());
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                if (lstRoomIDs.Contains(dr.ConvertToInt32("RoomID")))
                                {
                                    // The stored begin and end times carry a date part that is
                                    // ignored: only their time of day is combined with the row's
                                    // EventDate.
                                    dtFutureEventBeginTime = DateTime.Parse(dr.ConvertNullToString("EventDate")) + DateTime.Parse(dr.ConvertNullToString("EventBeginTime")).TimeOfDay;
                                    dtFutureEventEndTime = DateTime.Parse(dr.ConvertNullToString("EventDate")) + DateTime.Parse(dr.ConvertNullToString("EventEndTime")).TimeOfDay;
                                    // Two spans overlap when each starts before the other ends.
                                    // For an occurrence from 9:00 to 10:30, a booking from 10:00
                                    // to 11:00 clashes, while one from 10:30 to 11:00 does not,
                                    // since 10:30 < 10:30 is false.
                                    if (lstBeginTimesAndIDs[i].Key < dtFutureEventEndTime)
                                    {
                                        if (dtFutureEventBeginTime < lstEndTimesAndIDs[i].Key)
                                        {
                                            // The heading is written only once, before the first
                                            // clash.
                                            if (sbRoomsUsed.Length == 0)
                                            {
                                                sbRoomsUsed.Append("Using this event as a template will cause room conflicts for other event(s) at the same date and time!" + System.Environment.NewLine + System.Environment.NewLine);
                                            }
                                            clsSchedulerRoom.DB_Read(cnn, dr.ConvertToInt32("RoomID"));
                                            sbRoomsUsed.Append("Room " + SS_DB.QuoteIt(clsSchedulerRoom.RoomName) + " is already assigned for " + dr["EventName"].ToString() + " on " + DateTime.Parse(dr["EventDate"].ToString()).ToString("MM/dd/yyyy") + " (" + DateTime.Parse(dr["EventBeginTime"].ToString()).ToString("hh:mm tt") + " to " + DateTime.Parse(dr["EventEndTime"].ToString()).ToString("hh:mm tt") + ")" + System.Environment.NewLine);
                                        } // if()
                                    } // if()
                                } // if()
                            } // while()
                        } // using()
                    } // for()

                    if (sbStatus.Length > 0)
                    {
                        sbStatus.Append(System.Environment.NewLine + System.Environment.NewLine + sbRoomsUsed.ToString());
                    } // if()
                    else
                    {
                        sbStatus.Append(sbRoomsUsed.ToString());
                    } // else()
                } // if()
                // Room clashes come back as status text, which btnContinue_Click treats as a
                // blocking error. Only an empty result lets it go on to the contact and inventory
                // checks.
                return sbStatus.ToString();
            } // try()
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // This non-empty text makes btnContinue_Click show the error dialog instead of
                // continuing.
                return "Error Caught";
            } // catch()
        } // ValidateData()

        /// <summary>
        /// Collects, per occurrence date, two kinds of conflict. The first is a contact already
        /// booked at an overlapping time by an event outside the series. The second is an inventory
        /// item whose overlapping bookings plus the chosen event's quantity exceed stock. It needs
        /// lstBeginTimesAndIDs and lstEndTimesAndIDs already filled by ValidateData, and returns an
        /// empty list when there is nothing to report and null after a handled exception.
        /// </summary>
        private List<KeyValuePair<DateTime, string>> CheckForContactInventoryConflicts(OleDbConnection cnn)
        {
            try
            {
                List<KeyValuePair<DateTime, string>> lstConflicts = new List<KeyValuePair<DateTime, string>>();
                StringBuilder sbConflicts = new StringBuilder();
                Cls_SchedulerContact clsSchedulerContact = new Cls_SchedulerContact();
                Cls_SchedulerInventory clsSchedulerInventory = new Cls_SchedulerInventory();
                DateTime dtFutureEventBeginTime = new DateTime(1, 1, 1);
                DateTime dtFutureEventEndTime = new DateTime(1, 1, 1);

                OleDbCommand cmd = new OleDbCommand(string.Empty, cnn);
                // The chosen event's contacts and inventory are appended to the form-level lists,
                // which Save later copies onto every new event.
                cmd.CommandText = "SELECT ContactID FROM " + SS_DB.T_SchedulerEventContactXRef + " WHERE EventID = " + clsGlobalSchedulerEvent.EventID.ToString();
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        lstContactIDsUsed.Add(dr.ConvertToInt32("ContactID"));
                    } // while()
                } // using()
                cmd.CommandText = "SELECT InventoryID, QtyThisEvent FROM " + SS_DB.T_SchedulerEventInventoryXRef + " WHERE EventID = " + clsGlobalSchedulerEvent.EventID.ToString();
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        lstInventoryIDsUsedInTemplateEvent.Add(new KeyValuePair<int, int>(dr.ConvertToInt32("InventoryID"), dr.ConvertToInt32("QtyThisEvent")));
                    } // while()
                } // using()
                StringBuilder sbCmd = new StringBuilder();
                for (int i = 0; i < lstBeginTimesAndIDs.Count; i++)
                {
                    cmd.Parameters.Clear();
                    sbCmd.Clear();
                    // Same date filter and series exclusion as the room check, this time over
                    // contact links.
                    sbCmd.Append("SELECT c.ContactID, e.EventID, e.EventName, e.EventDate, e.EventBeginTime, e.EventEndTime FROM " + SS_DB.T_SchedulerEvent + " AS e INNER JOIN " + SS_DB.T_SchedulerEventContactXRef + " AS c ON c.EventID = e.EventID WHERE e.EventDate = @EventDate " );
                    if (clsGlobalSchedulerEvent.source_event_id == 0)
                    {
                        sbCmd.Append("AND source_event_id <> " + clsGlobalSchedulerEvent.EventID.ToString());
                    }
                    else
                    {
                        sbCmd.Append("AND source_event_id <> " + clsGlobalSchedulerEvent.source_event_id.ToString());
                    }
                    cmd.CommandText = sbCmd.ToString();
                    cmd.Parameters.AddWithValue("@EventDate", lstBeginTimesAndIDs[i].Key.ToShortDateString());
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            if (lstContactIDsUsed.Contains(dr.ConvertToInt32("ContactID")))
                            {
                                dtFutureEventBeginTime = DateTime.Parse(dr.ConvertNullToString("EventDate")) + DateTime.Parse(dr.ConvertNullToString("EventBeginTime")).TimeOfDay;
                                dtFutureEventEndTime = DateTime.Parse(dr.ConvertNullToString("EventDate")) + DateTime.Parse(dr.ConvertNullToString("EventEndTime")).TimeOfDay;

                                // Same overlap test as the room check: spans that only touch at an
                                // end point do not count.
                                if (lstBeginTimesAndIDs[i].Key < dtFutureEventEndTime)
                                {
                                    if (dtFutureEventBeginTime < lstEndTimesAndIDs[i].Key)
                                    {
                                        clsSchedulerContact.DB_Read(cnn, dr.ConvertToInt32("ContactID"));
                                        // Keyed by the clashing event's date, which equals the
                                        // occurrence date because the query filtered on it;
                                        // LoadConflicts shows each entry as one grid row.
                                        lstConflicts.Add(new KeyValuePair<DateTime, string>(DateTime.Parse(dr["EventDate"].ToString()), "Contact " + SS_DB.QuoteIt(clsSchedulerContact.ContactName) + " is already assigned for " + dr["EventName"].ToString() + " (" + DateTime.Parse(dr["EventBeginTime"].ToString()).ToString("hh:mm tt") + " to " + DateTime.Parse(dr["EventEndTime"].ToString()).ToString("hh:mm tt") + ")"));
                                    } // if()
                                } // if()
                            } // if()
                        } // while()
                    } // using()

                    cmd.Parameters.Clear();
                    sbCmd.Clear();
                    // Sums the booked quantity of one inventory item on the date, counting only
                    // events outside the series. The WHERE clause has two placeholders: the date
                    // first, then the item.
                    sbCmd.Append("SELECT i.QtyThisEvent, e.EventDate, e.EventBeginTime, e.EventEndTime FROM " + SS_DB.T_SchedulerEvent + " AS e INNER JOIN " + SS_DB.T_SchedulerEventInventoryXRef + " AS i ON i.EventID = e.EventID WHERE e.EventDate = @EventDate AND i.InventoryID = @InventoryID ");
                    if (clsGlobalSchedulerEvent.source_event_id == 0)
                    {
                        sbCmd.Append("AND source_event_id <> " + clsGlobalSchedulerEvent.EventID.ToString());
                    }
                    else
                    {
                        sbCmd.Append("AND source_event_id <> " + clsGlobalSchedulerEvent.source_event_id.ToString());
                    }
                    cmd.CommandText = sbCmd.ToString();
                    // This parameter is replaced inside the loop below, where both parameters are
                    // added again for each item.
                    cmd.Parameters.AddWithValue("@EventDate", lstBeginTimesAndIDs[i].Key.ToShortDateString());
                    int intCurrentQty = 0;
                    foreach (KeyValuePair<int, int> kvp in lstInventoryIDsUsedInTemplateEvent)
                    {
                        // For each item, the tally restarts, and the item record is read to get
                        // its name and InventoryQuantity.
                        intCurrentQty = 0;
                        clsSchedulerInventory.DB_Read(cnn, kvp.Key);
                        cmd.Parameters.Clear();
                        // OleDb binds placeholders by position, so @EventDate must be added before
                        // @InventoryID to match their order in the SQL.
                        cmd.Parameters.AddWithValue("@EventDate", lstBeginTimesAndIDs[i].Key.ToShortDateString());
                        cmd.Parameters.AddWithValue("@InventoryID", kvp.Key);
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                dtFutureEventBeginTime = DateTime.Parse(dr.ConvertNullToString("EventDate")) + DateTime.Parse(dr.ConvertNullToString("EventBeginTime")).TimeOfDay;
                                dtFutureEventEndTime = DateTime.Parse(dr.ConvertNullToString("EventDate")) + DateTime.Parse(dr.ConvertNullToString("EventEndTime")).TimeOfDay;

                                if (lstBeginTimesAndIDs[i].Key < dtFutureEventEndTime)
                                {
                                    if (dtFutureEventBeginTime < lstEndTimesAndIDs[i].Key)
                                    {
                                        // Only bookings that overlap the occurrence's span count
                                        // toward the tally; bookings at other times on the same
                                        // day do not.
                                        intCurrentQty += dr.ConvertToInt32("QtyThisEvent");
                                    } // if()
                                } // if()
                            } // while()
                        } // using()
                        // Reports a conflict when demand exceeds stock. With 10 in stock and 7
                        // already booked, a template quantity of 4 gives 11 and is reported, while
                        // 3 gives exactly 10 and passes.
                        if ((intCurrentQty + kvp.Value) > clsSchedulerInventory.InventoryQuantity)
                        {
                            // Keyed by the occurrence date with the time dropped, and worded with
                            // the occurrence's own begin and end times.
                            lstConflicts.Add(new KeyValuePair<DateTime, string>(DateTime.Parse(lstBeginTimesAndIDs[i].Key.ToShortDateString()), "Inventory " + SS_DB.QuoteIt(clsSchedulerInventory.InventoryName) + " has more quantity assigned for " + lstBeginTimesAndIDs[i].Key.ToShortDateString() + " (" + lstBeginTimesAndIDs[i].Key.ToString("hh:mm tt") + " to " + lstEndTimesAndIDs[i].Key.ToString("hh:mm tt") + ") than is available!"));
                        } // if()
                    } // foreach()
                } // for()
                return lstConflicts;
            } // try()
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // A null result tells btnContinue_Click to stop without showing either result
                // panel.
                return null;
            } // catch()
        }// CheckForContactInventoryConflicts()

        /// <summary>
        /// Shows the conflicts step and appends one row per conflict, each with Ignore? unticked.
        /// Several rows can share a date when one occurrence has more than one conflict.
        /// </summary>
        private void LoadConflicts(List<KeyValuePair<DateTime, string>> lstConflicts)
        {
            pnlConflicts.BringToFront();
            DataGridViewRow row = new DataGridViewRow();
            foreach (KeyValuePair<DateTime, string> kvp in lstConflicts)
            {
                // Row values follow the column order set in InitGrids: Ignore?, Date, Day,
                // Conflicts.
                grdConflicts.DataGridViewControl.Rows.Add(new object[] { false, kvp.Key.ToShortDateString(), kvp.Key.DayOfWeek.ToString().Substring(0, 3), kvp.Value });
            } // foreach()
        } // LoadConflicts()

        /// <summary>
        /// Shows the final step and lists the occurrences that will be replaced, skipping any whose
        /// date is in lstIgnoredEvents. Each row shows the existing event's current name and times
        /// as read from the database, not the values Save will write.
        /// </summary>
        private void LoadEventsToChange()
        {
            pnlCreateEvents.BringToFront();
            Cls_SchedulerEvent clsEvent = new Cls_SchedulerEvent();
            DataGridViewRow row = new DataGridViewRow();
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                for (int i = 0; i < lstBeginTimesAndIDs.Count; i++)
                {
                    // Compares date with date, because lstIgnoredEvents holds dates parsed from
                    // the grid's short-date text while the list keys carry a time of day.
                    if (!lstIgnoredEvents.Contains(lstBeginTimesAndIDs[i].Key.Date))
                    {
                        clsEvent.DB_Read(cnn, int.Parse(lstBeginTimesAndIDs[i].Value.ToString()));
                        // Row values follow the column order set in InitGrids, with the EventID in
                        // the hidden first column.
                        grdEventsToChange.DataGridViewControl.Rows.Add(new object[] { lstBeginTimesAndIDs[i].Value, lstBeginTimesAndIDs[i].Key.Date.ToShortDateString(), lstBeginTimesAndIDs[i].Key.Date.DayOfWeek.ToString().Substring(0, 3), clsEvent.EventName, DateTime.Parse(clsEvent.EventBeginTime.ToString()).ToString("hh:mm tt"), DateTime.Parse(clsEvent.EventEndTime.ToString()).ToString("hh:mm tt") });
                    } // if()
                } // for()
                // The count is taken from the rows already in the grid; the Go back handlers empty
                // the grid before any new pass.
                lblFinalSaveMessage.Text = "The following " + grdEventsToChange.DataGridViewControl.RowCount.ToString() + " event(s) will be changed!" + System.Environment.NewLine + "Click save to complete the process.";
            } // using()
        } // LoadEventsToChange()

        /// <summary>
        /// Event-handler wrapper around ValidateData(false). The returned text is discarded, so
        /// only the changes to lblEvent and btnContinue remain.
        /// </summary>
        protected void ValidateDataEvent(Object sender, EventArgs e)
        {
            try
            {
                this.ValidateData(false);
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return;
            } // catch()
        }// ValidateDataEvent()

        /// <summary>
        /// Closes window without saving
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            // With no event chosen the form closes at once; otherwise the user confirms first.
            // Setting DialogResult to anything but None closes a modal form, and None keeps it
            // open.
            if (cboEvent.Text.Trim().Length == 0 || SS_Messaging.DoYouWantToDiscardChanges())
            {
                this.DialogResult = DialogResult.Cancel;
            } // if()
            else
            {
                this.DialogResult = DialogResult.None;
            } // else()
        }//lblCancel_Click

        #region " Dragable/Dockable Windows Code "
        /// <summary>
        /// Initializes mouse down for lblHeader
        /// </summary>
        private void lblHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = true;
            // e.Location is relative to lblHeader, which moves together with the form, so this
            // offset stays valid for the whole drag.
            mptLastLocation = e.Location;
        }
        /// <summary>
        ///  Initializes mouse up for lblHeader
        /// </summary>
        private void lblHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }
        /// <summary>
        /// Allows form to be dragged from header lable
        /// </summary>
        private void lblHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // Moves the form by how far the cursor has shifted from the press point: pressed
                // at (10, 5) and now at (15, 8), the form moves 5 right and 3 down.
                Location = new System.Drawing.Point((Location.X - mptLastLocation.X) + e.X, (Location.Y - mptLastLocation.Y) + e.Y);
                // Repaints immediately instead of waiting for the next paint message.
                this.Update();
            }//if
        }//lblHeader_MouseMove
        #endregion " Dragable/Dockable Windows Code "

        /// <summary>
        /// Validates the selection, then shows the conflicts or the events to change
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string sStatus = string.Empty;
                // Stops early when the active mode has nothing to change. AmountOfFutureEvents
                // comes from the selection handler, and AmountOfFutureEventsTimeSegment from the
                // range count.
                if ((rdoAllFutureEvents.Checked && AmountOfFutureEvents > 0) || (rdoDateRange.Checked && AmountOfFutureEventsTimeSegment > 0))
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // Besides checking the input, this also fills the occurrence and room
                        // lists that the steps below and Save rely on.
                        sStatus = this.ValidateData(true, cnn);
                        if (sStatus.Length == 0)
                        {
                            // Runs only after ValidateData returned nothing, so room clashes are
                            // reported before any contact or inventory conflicts are looked for.
                            List<KeyValuePair<DateTime, string>> lstConflicts = CheckForContactInventoryConflicts(cnn);
                            if (lstConflicts != null)
                            {
                                if (lstConflicts.Count > 0)
                                {
                                    // Conflicts go to the conflicts step; the events-to-change
                                    // list is built only after the user decides which conflicts to
                                    // ignore.
                                    LoadConflicts(lstConflicts);
                                    // Removes the default selection of the first row.
                                    grdConflicts.DataGridViewControl.ClearSelection();
                                } // if()
                                else
                                {
                                    LoadEventsToChange();
                                    pnlCreateEvents.BringToFront();
                                } // else()
                            } // if()
                        } // if()
                    } // using()
                    // sStatus holds validation messages, room clashes or the error marker. Each is
                    // shown in the data-entry error dialog, and the wizard stays on the selection
                    // step.
                    if (sStatus.Length > 0)
                    {
                        using (frmU_DataEntryError frmUIDataEntryError = new frmU_DataEntryError(sStatus))
                        {
                            var result = frmUIDataEntryError.ShowDialog();
                        } // using()
                        return;
                    } // if()
                } // if()
                else
                {
                    SS_Messaging.DisplayInfoMsg("There are no events to change!", SS_Messaging.Msg_CannotContinue);
                } // else()
                return;
            } // try()
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return;
            } // catch()
            finally
            {
                Cursor.Current = Cursors.Default;
            } // finally()
        }// btnContinue_Click()

        /// <summary>
        /// Rebuilds lstIgnoredEvents from the Ignore? column: every unticked row adds its date, so
        /// those occurrences are left out of the list that LoadEventsToChange builds.
        /// </summary>
        private void btnConflictsContinue_Click(object sender, EventArgs e)
        {
            lstIgnoredEvents.Clear();
            foreach (DataGridViewRow gridRow in grdConflicts.DataGridViewControl.Rows)
            {
                // The cell holds the bool set by LoadConflicts or chkIgnoreAll_CheckedChanged, or
                // the value the user ticked.
                if (!(bool)gridRow.Cells[0].Value)
                {
                    lstIgnoredEvents.Add(DateTime.Parse(gridRow.Cells[1].Value.ToString()));
                } // if()
            } // foreach()
            // Goes on when at least one conflict row is ticked, or when there are more occurrences
            // than conflict rows. For example, 5 occurrences with 3 rows, all unticked, gives 3 -
            // 3 = 0 but 5 > 3, so it continues.
            if ((grdConflicts.DataGridViewControl.RowCount - lstIgnoredEvents.Count) > 0 || lstBeginTimesAndIDs.Count > grdConflicts.DataGridViewControl.RowCount)
            {
                LoadEventsToChange();
            } // if
            else
            {
                SS_Messaging.DisplayInfoMsg("There are no remaining events to create! You must ignore an event's conflicts to continue! It is recommended that you adjust the repeat pattern or resolve the inventory/contact conflicts before running this utility.", SS_Messaging.Msg_CannotContinue);
                return;
            } // else()
        }// btnConflictsContinue_Click()

        /// <summary>
        /// Appends one entry per occurrence to the begin and end lists, in date order; callers
        /// clear the lists first. In range mode both bounds are inclusive; otherwise only
        /// occurrences dated after the chosen event are included. Every entry uses the chosen
        /// event's times of day, not the occurrence's own.
        /// </summary>
        private void GetDateTimesOfFutureEvents(OleDbConnection cnn, bool bDateRange)
        {
            OleDbCommand cmd = new OleDbCommand(string.Empty, cnn);
            if (bDateRange)
            {
                // Same series rule as the counts: a head event (source_event_id 0) matches the
                // rows pointing at its EventID, and an occurrence matches its siblings but not
                // itself.
                if (clsGlobalSchedulerEvent.source_event_id == 0)
                {
                    cmd.CommandText = "SELECT EventID, EventDate, EventBeginTime, EventEndTime FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.EventID.ToString() + " AND EventDate >= CDATE('" + DateTime.Parse(dteBetweenLower.DateBoxText).ToShortDateString() + "') AND EventDate <= CDATE('" + DateTime.Parse(dteBetweenUpper.DateBoxText).ToShortDateString() + "') ORDER BY EventDate ASC";
                }
                else
                {
                    cmd.CommandText = "SELECT EventID, EventDate, EventBeginTime, EventEndTime FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.source_event_id.ToString() + " AND EventID <> @EventID AND EventDate >= CDATE('" + DateTime.Parse(dteBetweenLower.DateBoxText).ToShortDateString() + "') AND EventDate <= CDATE('" + DateTime.Parse(dteBetweenUpper.DateBoxText).ToShortDateString() + "') ORDER BY EventDate ASC";
                    cmd.Parameters.AddWithValue("@EventID", clsGlobalSchedulerEvent.EventID);
                }
            }
            else
            {
                // No EventID exclusion is needed here, because the chosen event's own date fails
                // the strictly-later test.
                if (clsGlobalSchedulerEvent.source_event_id == 0)
                {
                    cmd.CommandText = "SELECT EventID, EventDate, EventBeginTime, EventEndTime FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.EventID.ToString() + " AND EventDate > CDATE('" + DateTime.Parse(clsGlobalSchedulerEvent.EventDate.ToString()).ToShortDateString() + "') ORDER BY EventDate ASC";
                }
                else
                {
                    cmd.CommandText = "SELECT EventID, EventDate, EventBeginTime, EventEndTime FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.source_event_id.ToString() + " AND EventDate > CDATE('" + DateTime.Parse(clsGlobalSchedulerEvent.EventDate.ToString()).ToShortDateString() + "') ORDER BY EventDate ASC";
                }
            } // else()
            DateTime dtToShort = new DateTime(1, 1, 1);
            using (OleDbDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Formats EventDate as a short-date string and parses it back to drop its time
                    // part.
                    dtToShort = DateTime.Parse(DateTime.Parse(dr["EventDate"].ToString()).ToShortDateString());
                    // For an occurrence on date D, with the chosen event running from 9:00 to
                    // 10:30, this adds D 09:00 here and D 10:30 to the end list, both with the
                    // occurrence's EventID.
                    lstBeginTimesAndIDs.Add(new KeyValuePair<DateTime, int>(dtToShort + DateTime.Parse(clsGlobalSchedulerEvent.EventBeginTime.ToString()).TimeOfDay, dr.ConvertToInt32("EventID")));
                    lstEndTimesAndIDs.Add(new KeyValuePair<DateTime, int>(dtToShort + DateTime.Parse(clsGlobalSchedulerEvent.EventEndTime.ToString()).TimeOfDay, dr.ConvertToInt32("EventID")));
                } // while()
            } // using()
        } // GetDateTimesOfFutureEvents()

        /// <summary>
        /// Loads the chosen event and counts the later occurrences in its series, then refreshes
        /// the labels and the radio button text. The range count is refreshed only outside Setup_UI
        /// and only when both dates are valid.
        /// </summary>
        private void cboEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Every later step reads the event from clsGlobalSchedulerEvent, so this
                    // replaces the shared state for the whole wizard.
                    clsGlobalSchedulerEvent.DB_Read(cnn, ((KeyValuePair<int, string>)cboEvent.SelectedItem).Key);
                    OleDbCommand cmd = new OleDbCommand(string.Empty, cnn);
                    if (clsGlobalSchedulerEvent.source_event_id == 0)
                    {
                        // Counts the occurrences dated after the chosen event, matching what
                        // all-future mode will load.
                        cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.EventID.ToString() + " AND EventDate > CDATE('" + DateTime.Parse(clsGlobalSchedulerEvent.EventDate.ToString()).ToShortDateString() + "')";
                    }
                    else
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.source_event_id.ToString() + " AND EventDate > CDATE('" + DateTime.Parse(clsGlobalSchedulerEvent.EventDate.ToString()).ToShortDateString() + "')";
                    }
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        dr.Read();
                        // Feeds the all-future gate in btnContinue_Click.
                        AmountOfFutureEvents = int.Parse(dr[0].ToString());
                        lblNumberOfRepeatedEventsFound.Text = AmountOfFutureEvents.ToString() + " future repeated events found!";
                        rdoAllFutureEvents.Text = "All " + AmountOfFutureEvents.ToString() + " future events";
                    } // using OleDbDataReader()
                }// using OleDbConnection()
                if (!SuspendDataResourceFlag && dteBetweenLower.DateBoxText.IsDate() && dteBetweenUpper.DateBoxText.IsDate())
                {
                    LoadRangeCount();
                } // if()
            } // try()
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return;
            } // catch()
        }// cboEvent_SelectedIndexChanged

        /// <summary>
        /// Ticks or unticks Ignore? on every row currently in the grid; rows added later by
        /// LoadConflicts still start unticked.
        /// </summary>
        private void chkIgnoreAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIgnoreAll.Checked)
            {
                foreach (DataGridViewRow gridRow in grdConflicts.DataGridViewControl.Rows)
                {
                    gridRow.Cells[0].Value = true;
                } // foreach()
            } // if()
            else
            {
                foreach (DataGridViewRow gridRow in grdConflicts.DataGridViewControl.Rows)
                {
                    gridRow.Cells[0].Value = false;
                } // foreach()
            } // else()
        }// chkIgnoreAll_CheckedChanged()

        private void btnConflictsExportToExcel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView gridview = grdConflicts.DataGridViewControl;
            // Passes the conflicts grid's view to the shared spreadsheet export helper.
            SS_UI_DataGrid.ExportMicrosoftDataGridViewToSpreadsheet(ref gridview);
            Cursor.Current = Cursors.Default;
        } // btnConflictsExportToExcel_Click()

        private void btnEventsToCreateExport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView gridview = grdEventsToChange.DataGridViewControl;
            SS_UI_DataGrid.ExportMicrosoftDataGridViewToSpreadsheet(ref gridview);
            Cursor.Current = Cursors.Default;
        } // btnEventsToCreateExport_Click()

        /// <summary>
        /// Returns to the selection step after emptying every per-pass list, the ignore choices and
        /// both grids, so the next Continue starts from nothing.
        /// </summary>
        private void btnConflictsGoBack_Click(object sender, EventArgs e)
        {
            lstIgnoredEvents.Clear();
            lstBeginTimesAndIDs.Clear();
            lstEndTimesAndIDs.Clear();
            lstRoomIDsAndDisplayOrder.Clear();
            lstContactIDsUsed.Clear();
            lstInventoryIDsUsedInTemplateEvent.Clear();
            // Unticking fires chkIgnoreAll_CheckedChanged, which walks the old rows before they
            // are cleared on the next line.
            chkIgnoreAll.Checked = false;
            grdConflicts.DataGridViewControl.Rows.Clear();
            grdEventsToChange.DataGridViewControl.Rows.Clear();
            pnlSelectRepeatedEvent.BringToFront();
        } // btnConflictsGoBack_Click()

        /// <summary>
        /// Same reset as the conflicts Go back, but only after the user confirms; the second button
        /// is the prompt's default.
        /// </summary>
        private void btnCreateEventsGoBack_Click(object sender, EventArgs e)
        {
            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you would like to go back?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
            {
                lstIgnoredEvents.Clear();
                lstBeginTimesAndIDs.Clear();
                lstEndTimesAndIDs.Clear();
                lstRoomIDsAndDisplayOrder.Clear();
                lstContactIDsUsed.Clear();
                lstInventoryIDsUsedInTemplateEvent.Clear();
                chkIgnoreAll.Checked = false;
                grdConflicts.DataGridViewControl.Rows.Clear();
                grdEventsToChange.DataGridViewControl.Rows.Clear();
                pnlSelectRepeatedEvent.BringToFront();
            } // if()
        }// btnCreateEventsGoBack_Click()

        /// <summary>
        /// Writes the whole change in one transaction. The chosen event becomes the series head,
        /// and each listed occurrence is deleted with its links and replaced by a copy of the
        /// chosen event on the same date, linked back to it. DialogResult becomes OK only after
        /// Commit.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Cls_SchedulerEventRoomXRef clsSchedulerEventRoomXRef = new Cls_SchedulerEventRoomXRef();
                Cls_SchedulerEventContactXRef clsSchedulerEventContactXRef = new Cls_SchedulerEventContactXRef();
                Cls_SchedulerEventInventoryXRef clsSchedulerEventInventoryXRef = new Cls_SchedulerEventInventoryXRef();
                Cls_SchedulerEvent clsNewEvent = new Cls_SchedulerEvent();
                // Fixed base date for the stored begin and end times, so only their time of day
                // varies.
                DateTime dtShortDate = new DateTime(1899, 12, 30);
                int intNewEventsEventID = 0;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Every write below is enlisted in this transaction; if anything throws, the
                    // catch runs and Commit is never reached.
                    OleDbTransaction objTrans = cnn.BeginTransaction();
                    // Clearing source_event_id makes the chosen event a series head; the new
                    // copies point at its EventID below.
                    clsGlobalSchedulerEvent.source_event_id = 0;
                    clsGlobalSchedulerEvent.DB_Update(cnn, clsGlobalSchedulerEvent.EventID, objTrans);
                    OleDbCommand cmd = new OleDbCommand(string.Empty, cnn, objTrans);
                    // Walks the grid rows, so occurrences on dates left out through
                    // lstIgnoredEvents are neither deleted nor recreated.
                    foreach (DataGridViewRow dgvRow in grdEventsToChange.DataGridViewControl.Rows)
                    {
                        clsNewEvent.InitializeClassMembers();
                        // The link rows are deleted first, then the event itself, using the
                        // EventID from the hidden column.
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventContactXRef + " WHERE EventID = " + dgvRow.Cells["EventID"].Value.ToString();
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventInventoryXRef + " WHERE EventID = " + dgvRow.Cells["EventID"].Value.ToString();
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventRoomXRef + " WHERE EventID = " + dgvRow.Cells["EventID"].Value.ToString();
                        cmd.ExecuteNonQuery();

                        clsNewEvent.DB_Delete(cnn, int.Parse(dgvRow.Cells["EventID"].Value.ToString()), objTrans);

                        clsNewEvent.EventName = clsGlobalSchedulerEvent.EventName;
                        clsNewEvent.EventType = clsGlobalSchedulerEvent.EventType;
                        clsNewEvent.ExpectedAttendance = clsGlobalSchedulerEvent.ExpectedAttendance;
                        // The date is parsed back from the grid's short-date text.
                        clsNewEvent.EventDate = dgvRow.Cells["Date"].Value.ToString().ToNullableDateTime();
                        // Finds an occurrence with the same date and takes its begin and end
                        // times. Every entry carries the chosen event's times of day, so these are
                        // the chosen event's times.
                        for (int i = 0; i < lstBeginTimesAndIDs.Count; i++)
                        {
                            if (lstBeginTimesAndIDs[i].Key.Date == DateTime.Parse(DateTime.Parse(clsNewEvent.EventDate.ToString()).ToShortDateString()))
                            {
                                // Keeps the hours, minutes and seconds on the base date, so a 9:00
                                // begin is stored as 9:00 on dtShortDate.
                                clsNewEvent.EventBeginTime = new DateTime(dtShortDate.Year, dtShortDate.Month, dtShortDate.Day, lstBeginTimesAndIDs[i].Key.TimeOfDay.Hours, lstBeginTimesAndIDs[i].Key.TimeOfDay.Minutes, lstBeginTimesAndIDs[i].Key.TimeOfDay.Seconds);
                                clsNewEvent.EventEndTime = new DateTime(dtShortDate.Year, dtShortDate.Month, dtShortDate.Day, lstEndTimesAndIDs[i].Key.TimeOfDay.Hours, lstEndTimesAndIDs[i].Key.TimeOfDay.Minutes, lstEndTimesAndIDs[i].Key.TimeOfDay.Seconds);
                                break;
                            } // if()
                        } // for()
                        clsNewEvent.EventNotes = clsGlobalSchedulerEvent.EventNotes;
                        // The first room by DisplayOrder becomes the event's own RoomID. With no
                        // linked rooms this index throws, and the catch runs before Commit.
                        clsNewEvent.RoomID = lstRoomIDsAndDisplayOrder[0].Key;
                        clsNewEvent.source_event_id = clsGlobalSchedulerEvent.EventID;
                        intNewEventsEventID = 0;
                        clsNewEvent.DB_Insert(cnn, false, objTrans);
                        // The EventID read back after DB_Insert is the key used for the link rows
                        // below.
                        intNewEventsEventID = clsNewEvent.EventID;

                        // The chosen event's rooms, contacts and inventory quantities are copied
                        // onto each new event.
                        foreach (KeyValuePair<int, int> kvp in lstRoomIDsAndDisplayOrder)
                        {
                            clsSchedulerEventRoomXRef.InitializeClassMembers();
                            clsSchedulerEventRoomXRef.EventID = intNewEventsEventID;
                            clsSchedulerEventRoomXRef.RoomID = kvp.Key;
                            clsSchedulerEventRoomXRef.DisplayOrder = kvp.Value;
                            clsSchedulerEventRoomXRef.DB_Insert(cnn, false, objTrans);
                        } // foreach()

                        foreach (int intCurrentContactID in lstContactIDsUsed)
                        {
                            clsSchedulerEventContactXRef.InitializeClassMembers();
                            clsSchedulerEventContactXRef.EventID = intNewEventsEventID;
                            clsSchedulerEventContactXRef.ContactID = intCurrentContactID;
                            clsSchedulerEventContactXRef.DB_Insert(cnn, false, objTrans);
                        } // foreach()
                        foreach (KeyValuePair<int, int> kvp in lstInventoryIDsUsedInTemplateEvent)
                        {
                            clsSchedulerEventInventoryXRef.InitializeClassMembers();
                            clsSchedulerEventInventoryXRef.EventID = intNewEventsEventID;
                            clsSchedulerEventInventoryXRef.InventoryID = kvp.Key;
                            clsSchedulerEventInventoryXRef.QtyThisEvent = kvp.Value;
                            clsSchedulerEventInventoryXRef.DB_Insert(cnn, false, objTrans);
                        } // foreach()
                        // Writes one audit entry per recreated event, inside the same transaction.
                        SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Changed a repeated event record (" + SS_DB.QuoteIt(clsNewEvent.EventName + " - " + clsNewEvent.EventDate.ToShortDate4DigitYearOrEmpty()) + ").", MethodBase.GetCurrentMethod().Name, objTrans);
                    } // foreach()
                    objTrans.Commit();
                    // Closes the modal form with OK only after a successful commit.
                    this.DialogResult = DialogResult.OK;
                } // using()
                return;
            } // try()
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return;
            } // catch()
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        } // btnSave_Click()

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_S_EventChange, false);
        } // btnHelp_Click()

        /// <summary>
        /// The date boxes are editable only in range mode. The two radio buttons switch together,
        /// so this handler fires on a change in either direction.
        /// </summary>
        private void rdoDateRange_CheckedChanged(object sender, EventArgs e)
        {
            dteBetweenLower.Enabled = rdoDateRange.Checked;
            dteBetweenUpper.Enabled = rdoDateRange.Checked;
        }// rdoDateRange_CheckedChanged()

        private void dteBetweenLower_DateBox_TextChanged(object sender, EventArgs e)
        {
            // Refreshes the count once both boxes hold dates, but not while Setup_UI is running.
            if (!SuspendDataResourceFlag && dteBetweenLower.DateBoxText.IsDate() && dteBetweenUpper.DateBoxText.IsDate())
            {
                LoadRangeCount();
            } // if()
        }// dteBetweenLower_DateBox_TextChanged()

        private void dteBetweenUpper_DateBox_TextChanged(object sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag && dteBetweenLower.DateBoxText.IsDate() && dteBetweenUpper.DateBoxText.IsDate())
            {
                LoadRangeCount();
            } // if()
        }

        /// <summary>
        /// Recounts the occurrences between the two dates, both inclusive, using the same series
        /// rule as GetDateTimesOfFutureEvents, so the range gate in btnContinue_Click matches what
        /// Continue will load.
        /// </summary>
        private void LoadRangeCount()
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    OleDbCommand cmd = new OleDbCommand(string.Empty, cnn);
                    if (clsGlobalSchedulerEvent.source_event_id == 0)
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.EventID.ToString() + " AND EventDate >= CDATE('" + DateTime.Parse(dteBetweenLower.DateBoxText).ToShortDateString() + "') AND EventDate <= CDATE('" + DateTime.Parse(dteBetweenUpper.DateBoxText).ToShortDateString() + "')";
                    }
                    else
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_SchedulerEvent + " WHERE source_event_id = " + clsGlobalSchedulerEvent.source_event_id.ToString() + " AND EventID <> @EventID AND EventDate >= CDATE('" + DateTime.Parse(dteBetweenLower.DateBoxText).ToShortDateString() + "') AND EventDate <= CDATE('" + DateTime.Parse(dteBetweenUpper.DateBoxText).ToShortDateString() + "')";
                        cmd.Parameters.AddWithValue("@EventID", clsGlobalSchedulerEvent.EventID);
                    }
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        dr.Read();
                        // Updates the range-mode gate first, then the label the user sees.
                        AmountOfFutureEventsTimeSegment = int.Parse(dr[0].ToString());
                        lblRangeCount.Text = "(" + dr[0].ToString() + " found)";
                    } // using OleDbDataReader()
                } // using OleDbConnection()
            } // try()
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return;
            } // catch()
        } // LoadRangeCount()
    }// class
}// namespace
