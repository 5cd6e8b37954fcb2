/*
 * A borderless wizard that copies a chosen scheduler event onto a series of future dates. Picking
 * an event loads it into clsGlobalSchedulerEvent. Continue turns the chosen repeat pattern into
 * index-matched lists of begin and end times and checks room double-bookings, which block the
 * step. It then checks contact and inventory clashes, which the user may ignore per row on the
 * conflicts panel. The final panel lists the dates that remain, and Save inserts one event per
 * listed date, with copies of the template's room, contact and inventory links, inside one
 * transaction. The list fields carry state from step to step; the Continue path fills them and
 * either Go back button empties them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Linq;
using System.Text;
using System.Drawing;

namespace ShepherdsStaffCentral
{
    public partial class frmS_RepeatEvent : Form
    {
        /// <summary>
        /// Positions in imageList1, which the designer fills as Save, Invalid, Pushpin;
        /// ValidateData sets btnContinue.ImageIndex to Invalid to flag a missing event and to -1 to
        /// clear it.
        /// </summary>
        public enum emImageIndicies { Save, Invalid, Pushpin }

        public string EventName { get; set; }

        //'For events repeat pattern validation purposes
        private Cls_SchedulerEvent clsGlobalSchedulerEvent = new Cls_SchedulerEvent();
        /// <summary>
        /// Midnight dates whose conflict rows were left unticked on the conflicts panel;
        /// LoadEventsToCreate skips any planned occurrence whose date is in here, so it is not
        /// created.
        /// </summary>
        private List<DateTime> lstIgnoredEvents = new List<DateTime>();
        /// <summary>
        /// Begin date-time of each planned occurrence, built by ValidateData(true); index i here
        /// and index i in lstEndTimes describe the same occurrence, and every conflict loop and
        /// Save rely on that pairing.
        /// </summary>
        private List<DateTime> lstBeginTimes = new List<DateTime>();
        /// <summary>
        /// End date-time of each planned occurrence, built by the same pattern call as
        /// lstBeginTimes so the two lists always have the same length.
        /// </summary>
        private List<DateTime> lstEndTimes = new List<DateTime>();
        /// <summary>
        /// Template room links as (RoomID, DisplayOrder) in DisplayOrder order; Save copies each
        /// pair to every new event and uses the first RoomID as the new event's own RoomID.
        /// </summary>
        private List<KeyValuePair<int, int>> lstRoomIDs = new List<KeyValuePair<int, int>>();
        /// <summary>
        /// Template inventory links as (InventoryID, QtyThisEvent); the quantity check adds Value
        /// to what is already booked, and Save copies both numbers to each new event.
        /// </summary>
        private List<KeyValuePair<int, int>> lstInventoryIDsUsedInTemplateEvent = new List<KeyValuePair<int, int>>();
        /// <summary>
        /// Contact IDs linked to the template; used to spot double-booked contacts and copied to
        /// each new event on Save.
        /// </summary>
        private List<int> lstContactIDsUsed = new List<int>();

        #region Form functions
        /// <summary>
        /// The optional intEventID preselects the matching event in the combo; when no listed event
        /// has that ID the combo starts empty.
        /// </summary>
        public frmS_RepeatEvent(int intEventID = 0)
        {
            InitializeComponent();
            // Must run after InitializeComponent because it fills controls that the designer code
            // creates.
            Setup_UI(intEventID);
        }

        /// <summary>
        /// Puts the first wizard step in front, builds the grid columns and fills the event combo
        /// with events dated from 14 days before today up to, but not including, one year from
        /// today, ordered by date, name, begin time and end time.
        /// </summary>
        public void Setup_UI(int intEventID)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // All three step panels share the same location and size under the header, so
                // z-order alone decides which step is visible; BringToFront is how the wizard
                // moves between steps.
                pnlSelectEventAndRepeatPattern.BringToFront();

                // InitGrids adds columns rather than replacing them, so it runs once per form
                // instance.
                InitGrids();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The date bounds are written into the SQL text as current-culture short dates
                    // wrapped in CDATE, unlike the later queries, which pass dates as parameters.
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_SchedulerEvent + 
                        " WHERE EventDate >= CDATE('" + DateTime.Now.AddDays(-14).ToShortDateString() + 
                        "') AND EventDate < CDATE('" + DateTime.Now.AddYears(1).ToShortDateString() + 
                        "') ORDER BY EventDate, EventName, EventBeginTime, EventEndTime", cnn);

                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Each item pairs the EventID with a label of the form MM/dd/yyyy
                            // [Ddd], name (begin - end), where Ddd is the first three letters of
                            // the DayOfWeek name, for example Sun.
                            cboEvent.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("EventID"),
                                DateTime.Parse(dr["EventDate"].ToString()).ToString("MM/dd/yyyy") + " [" + DateTime.Parse(dr["EventDate"].ToString()).DayOfWeek.ToString().Substring(0, 3) +
                                "], " + dr["EventName"].ToString() + " (" + DateTime.Parse(dr["EventBeginTime"].ToString()).ToShortTimeString() + " - " +
                                DateTime.Parse(dr["EventEndTime"].ToString()).ToShortTimeString() + ")"));
                        }

                        // Autocomplete draws from the item list, so typed text completes to one of
                        // the listed labels.
                        cboEvent.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        cboEvent.AutoCompleteSource = AutoCompleteSource.ListItems;
                        // DisplayMember shows the label part of each KeyValuePair, while later
                        // code reads the EventID back by casting SelectedItem and taking Key.
                        cboEvent.DisplayMember = "Value";
                        cboEvent.ValueMember = "Key";

                        // Setting SelectedItem raises cboEvent_SelectedIndexChanged, which is
                        // already wired by the designer, so a preselected event is loaded into
                        // clsGlobalSchedulerEvent during construction.
                        foreach (KeyValuePair<int, string> selection in cboEvent.Items)
                        {
                            if (selection.Key == intEventID)
                            {
                                cboEvent.SelectedItem = selection;
                                break;
                            }
                        }
                    }
                }

                WireUpEventHandlers();
            }
            catch (Exception ex)
            {
                // Errors are reported through SS_ErrorHandling and the form still opens, possibly
                // with a partly filled combo.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        public void InitGrids()
        {
            // Column widths are fractions of the grid width less the vertical scrollbar and 2
            // pixels. Example: width 555 with a 17-pixel scrollbar gives 536, so the conflict
            // columns come out 80, 67, 67 and 321 pixels after truncation.
            int ReferenceWidth = grdConflicts.Width - (SystemInformation.VerticalScrollBarWidth + 2);

            //Init Grid

            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            // The check box column must stay at index 0: chkIgnoreAll_CheckedChanged writes
            // Cells[0] and btnConflictsContinue_Click reads it as a bool, with the date string at
            // Cells[1].
            col.Name = "chkColumn";
            col.HeaderText = "Ignore?";

            grdConflicts.DataGridViewControl.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grdConflicts.DataGridViewControl.RowHeadersVisible = false;
            // The grid as a whole has to be editable for the check boxes to toggle; the text
            // columns below are then made read-only one by one.
            grdConflicts.DataGridViewControl.ReadOnly = false;
            grdConflicts.DataGridViewControl.Columns.Add(col);
            grdConflicts.DataGridViewControl.Columns.Add("Date", "Date");
            grdConflicts.DataGridViewControl.Columns.Add("Day", "Day");
            grdConflicts.DataGridViewControl.Columns.Add("Conflicts", "Conflicts");

            grdConflicts.DataGridViewControl.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdConflicts.DataGridViewControl.Columns[0].Width = (int)((double)ReferenceWidth * 0.15);
            grdConflicts.DataGridViewControl.Columns[0].ReadOnly = false;

            grdConflicts.DataGridViewControl.Columns[1].Width = (int)((double)ReferenceWidth * 0.125);
            grdConflicts.DataGridViewControl.Columns[1].ReadOnly = true;

            grdConflicts.DataGridViewControl.Columns[2].Width = (int)((double)ReferenceWidth * 0.125);
            grdConflicts.DataGridViewControl.Columns[2].ReadOnly = true;

            grdConflicts.DataGridViewControl.Columns[3].Width = (int)((double)ReferenceWidth * 0.6);
            grdConflicts.DataGridViewControl.Columns[3].ReadOnly = true;
            // Wrapping, together with AllCells row sizing, lets a long conflict message grow its
            // row instead of being cut off.
            grdConflicts.DataGridViewControl.Columns[3].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            grdEventsToCreate.DataGridViewControl.RowHeadersVisible = false;
            // The final list is display-only; Save reads its rows back through the column named
            // Date, so that column name must not change.
            grdEventsToCreate.DataGridViewControl.ReadOnly = true;
            grdEventsToCreate.DataGridViewControl.Columns.Add("Date", "Date");
            grdEventsToCreate.DataGridViewControl.Columns.Add("Day", "Day");
            grdEventsToCreate.DataGridViewControl.Columns.Add("Event", "Event");
            grdEventsToCreate.DataGridViewControl.Columns.Add("Begin time", "Begin time");
            grdEventsToCreate.DataGridViewControl.Columns.Add("End time", "End time");

            grdEventsToCreate.DataGridViewControl.Columns[0].Width = (int)((double)ReferenceWidth * 0.15);
            grdEventsToCreate.DataGridViewControl.Columns[1].Width = (int)((double)ReferenceWidth * 0.1);
            grdEventsToCreate.DataGridViewControl.Columns[2].Width = (int)((double)ReferenceWidth * 0.45);
            grdEventsToCreate.DataGridViewControl.Columns[3].Width = (int)((double)ReferenceWidth * 0.15);
            grdEventsToCreate.DataGridViewControl.Columns[4].Width = (int)((double)ReferenceWidth * 0.15);
        }

        public void WireUpEventHandlers()
        {
        }
        #endregion Form functions

        /// <summary>
        /// This routine is called whenever a field on this form is filled out and validates the data entry
        /// TIP: Although this is typically called from any control on the form, some routines are called from one
        /// particular control
        /// </summary>
        private string ValidateData(bool bOnSaveClick, OleDbConnection cnn = null)
        {
            try
            {
                // Collects user-facing messages, and an empty result lets the caller go on. With
                // bOnSaveClick false only the event text is checked and nothing on screen changes.
                // With true (the Continue path) it also builds lstBeginTimes and lstEndTimes,
                // reloads lstRoomIDs and appends any room clashes. An exception yields the
                // non-empty text Error Caught, so Continue stops.
                StringBuilder sbMissingData = new StringBuilder();

                //Event selection
                if (bOnSaveClick && cboEvent.Text.Trim().Length == 0)
                {
                    // Only the Continue path marks the problem on screen: red label, Invalid icon
                    // on Continue and a tooltip on the label.
                    sbMissingData.Append("Select an event to repeat." + Environment.NewLine);

                    lblEvent.ForeColor = SS_UI.MISSING_INFO_COLOR;

                    btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblEvent, "Select an event to repeat.");
                }
                else if (cboEvent.Text.Trim().Length == 0)
                {
                    // Silent path: the message is returned but the label, icon and tooltip are
                    // left as they are.
                    sbMissingData.Append("Select an event to repeat." + Environment.NewLine);
                }
                else
                {
                    // A selected event clears any earlier red label, tooltip and Continue icon.
                    lblEvent.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblEvent, "");
                    btnContinue.ImageIndex = -1;
                }

                //Values don't check cos the conflict data is the error-checking 

                if (bOnSaveClick)
                {
                    // The template's date plus only the time-of-day of its stored begin time; any
                    // date part held in EventBeginTime is dropped. Example: an event date at
                    // midnight with a begin time of 19:00 gives that date at 19:00.
                    DateTime dtEventBeginTime = DateTime.Parse(clsGlobalSchedulerEvent.EventDate.ToString()) + DateTime.Parse(clsGlobalSchedulerEvent.EventBeginTime.ToString()).TimeOfDay;
                    DateTime dtEventEndTime = DateTime.Parse(clsGlobalSchedulerEvent.EventDate.ToString()) + DateTime.Parse(clsGlobalSchedulerEvent.EventEndTime.ToString()).TimeOfDay;
                    DateTime dtRepeatingDateTimeBegin = new DateTime(1, 1, 1);
                    DateTime dtRepeatingDateTimeEnd = new DateTime(1, 1, 1);

                    // The pattern is built twice, once from the begin and once from the end
                    // date-time, so the two lists have equal length and index i in each refers to
                    // one occurrence.
                    lstBeginTimes = GetDateTimesOfFutureEvents(dtEventBeginTime);
                    lstEndTimes = GetDateTimesOfFutureEvents(dtEventEndTime);

                    List<int> lstRoomIDsUsedInTemplateEvent = new List<int>();
                    StringBuilder sbRooms = new StringBuilder();

                    Cls_SchedulerRoom clsRoom = new Cls_SchedulerRoom();
                    OleDbCommand cmd = new OleDbCommand("", cnn);

                    // Template rooms in DisplayOrder; lstRoomIDs is cleared first so running
                    // Continue again does not repeat entries.
                    cmd.CommandText = "SELECT RoomID, DisplayOrder FROM " + SS_DB.T_SchedulerEventRoomXRef +
                        " WHERE EventID = " + clsGlobalSchedulerEvent.EventID.ToString() +
                        " ORDER BY DisplayOrder";

                    lstRoomIDs.Clear();

                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            lstRoomIDs.Add(new KeyValuePair<int, int>(reader.ConvertToInt32("RoomID"),
                                reader.ConvertToInt32("DisplayOrder")));

                            lstRoomIDsUsedInTemplateEvent.Add(reader.ConvertToInt32("RoomID"));
                        }
                    }

                    // For each planned occurrence, reads every room booking on that date and
                    // checks only rows for rooms the template also uses.
                    for (int intBeginTimeCounter = 0; intBeginTimeCounter < lstBeginTimes.Count; intBeginTimeCounter++)
                    {
                        cmd.Parameters.Clear();

                        cmd.CommandText = "SELECT r.RoomID, e.EventID, e.EventName, e.EventDate, e.EventBeginTime, e.EventEndTime " +
                            "FROM " + SS_DB.T_SchedulerEvent + " AS e INNER JOIN " + SS_DB.T_SchedulerEventRoomXRef + " AS r ON r.EventID = e.EventID " +
                            "WHERE e.EventDate = @EventDate";
                        // OleDb binds parameters by position, not by name, so the value order must
                        // follow the placeholder order in CommandText.
                        cmd.Parameters.AddWithValue("@EventDate", lstBeginTimes[intBeginTimeCounter].ToShortDateString());

                        using (OleDbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                if (lstRoomIDsUsedInTemplateEvent.Contains(reader.ConvertToInt32("RoomID")))
                                {
                                    dtRepeatingDateTimeBegin = DateTime.Parse(reader.ConvertNullToString("EventDate")) +
                                        DateTime.Parse(reader.ConvertNullToString("EventBeginTime")).TimeOfDay;
                                    dtRepeatingDateTimeEnd = DateTime.Parse(reader.ConvertNullToString("EventDate")) +
                                        DateTime.Parse(reader.ConvertNullToString("EventEndTime")).TimeOfDay;

                                    //'determine if they're actually conflicting or not...
                                    if ((dtRepeatingDateTimeBegin < lstEndTimes[intBeginTimeCounter]) && (lstBeginTimes[intBeginTimeCounter] < dtRepeatingDateTimeEnd))
                                    {
                                        // The heading line is written once, before the first clash
                                        // found.
                                        if (sbRooms.Length == 0)
                                        {
                                            sbRooms.Append("Future events will be created using this repeat pattern that are already using a room assigned for another event at the same date and time!" + 
                                                Environment.NewLine + Environment.NewLine);
                                        }

                                        // clsRoom is reused and reloaded for each clash just to
                                        // get the room name for the message.
                                        clsRoom.DB_Read(cnn, reader.ConvertToInt32("RoomID"));
                                        sbRooms.Append("Room " + SS_DB.QuoteIt(clsRoom.RoomName) + " is already assigned for " + reader["EventName"].ToString() +
                                            " on " + DateTime.Parse(reader["EventDate"].ToString()).ToString("MM/dd/yyyy") + " (" + DateTime.Parse(reader["EventBeginTime"].ToString()).ToString("hh:mm tt") + " to " +
                                            DateTime.Parse(reader["EventEndTime"].ToString()).ToString("hh:mm tt") + ")" + Environment.NewLine);
                                    }
                                }
                            }
                        }
                    }

                    // sbMissingData is only non-empty here when no event was chosen; blank lines
                    // then separate that message from the room list.
                    if (sbMissingData.Length > 0)
                    {
                        sbMissingData.Append(Environment.NewLine + Environment.NewLine + sbRooms.ToString());
                    }
                    else
                    {
                        sbMissingData.Append(sbRooms.ToString());
                    }
                }

                return sbMissingData.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // A non-empty return makes btnContinue_Click show this text and stay on the first
                // panel.
                return "Error Caught";
            }
        }

        /// <summary>
        /// Runs only after ValidateData(true) has filled lstBeginTimes and lstEndTimes and found no
        /// room clash. It loads the template's contacts and inventory into the fields that Save
        /// later copies, then returns one (date, message) pair for each contact double-booking and
        /// each inventory overuse per planned occurrence. It returns null after reporting an error,
        /// which the caller treats as a stop.
        /// </summary>
        private List<KeyValuePair<DateTime, string>> CheckForContactInventoryConflicts(OleDbConnection cnn)
        {
            try
            {
                List<KeyValuePair<DateTime, string>> lstConflicts = new List<KeyValuePair<DateTime, string>>();
                Cls_SchedulerContact clsContact = new Cls_SchedulerContact();
                Cls_SchedulerInventory clsInventory = new Cls_SchedulerInventory();
                
                DateTime dtEventBeginTime = DateTime.Parse(clsGlobalSchedulerEvent.EventDate.ToString()) + DateTime.Parse(clsGlobalSchedulerEvent.EventBeginTime.ToString()).TimeOfDay;
                DateTime dtEventEndTime = DateTime.Parse(clsGlobalSchedulerEvent.EventDate.ToString()) + DateTime.Parse(clsGlobalSchedulerEvent.EventEndTime.ToString()).TimeOfDay;
                DateTime dtRepeatingDateTimeBegin = new DateTime(1, 1, 1);
                DateTime dtRepeatingDateTimeEnd = new DateTime(1, 1, 1);

                OleDbCommand cmd = new OleDbCommand("", cnn);

                cmd.CommandText = "SELECT ContactID FROM " + SS_DB.T_SchedulerEventContactXRef +
                    " WHERE EventID = " + clsGlobalSchedulerEvent.EventID.ToString();

                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Appends to the field; the Go back handlers are what empty it between
                        // runs.
                        lstContactIDsUsed.Add(reader.ConvertToInt32("ContactID"));
                    }
                }

                cmd.CommandText = "SELECT InventoryID, QtyThisEvent FROM " + SS_DB.T_SchedulerEventInventoryXRef +
                    " WHERE EventID = " + clsGlobalSchedulerEvent.EventID.ToString();

                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Appended the same way as the contacts; each pair keeps the quantity the
                        // template reserves.
                        lstInventoryIDsUsedInTemplateEvent.Add(new KeyValuePair<int, int>(reader.ConvertToInt32("InventoryID"),
                            reader.ConvertToInt32("QtyThisEvent")));
                    }
                }

                for (int intBeginTimeCounter = 0; intBeginTimeCounter < lstBeginTimes.Count; intBeginTimeCounter++)
                {
                    cmd.Parameters.Clear();

                    cmd.CommandText = "SELECT c.ContactID, e.EventID, e.EventName, e.EventDate, e.EventBeginTime, e.EventEndTime " +
                        "FROM " + SS_DB.T_SchedulerEvent + " AS e INNER JOIN " + SS_DB.T_SchedulerEventContactXRef + " AS c ON c.EventID = e.EventID " +
                        "WHERE e.EventDate = @EventDate";
                    // Same positional date parameter as the room check, once per planned
                    // occurrence.
                    cmd.Parameters.AddWithValue("@EventDate", lstBeginTimes[intBeginTimeCounter].ToShortDateString());

                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Only bookings of a contact that the template also uses are tested
                            // for overlap.
                            if (lstContactIDsUsed.Contains(reader.ConvertToInt32("ContactID")))
                            {
                                dtRepeatingDateTimeBegin = DateTime.Parse(reader.ConvertNullToString("EventDate")) +
                                    DateTime.Parse(reader.ConvertNullToString("EventBeginTime")).TimeOfDay;
                                dtRepeatingDateTimeEnd = DateTime.Parse(reader.ConvertNullToString("EventDate")) +
                                    DateTime.Parse(reader.ConvertNullToString("EventEndTime")).TimeOfDay;

                                //'determine if they're actually conflicting or not...
                                if ((dtRepeatingDateTimeBegin < lstEndTimes[intBeginTimeCounter]) && (lstBeginTimes[intBeginTimeCounter] < dtRepeatingDateTimeEnd))
                                {
                                    // clsContact is reloaded for each clash to put the contact's
                                    // name in the message.
                                    clsContact.DB_Read(cnn, reader.ConvertToInt32("ContactID"));

                                    // The key is the booking's date, which equals the planned
                                    // occurrence's date because the query filters on it;
                                    // LoadConflicts shows it and btnConflictsContinue_Click parses
                                    // it back to match lstBeginTimes.
                                    lstConflicts.Add(new KeyValuePair<DateTime, string>(DateTime.Parse(reader["EventDate"].ToString()), "Contact " + SS_DB.QuoteIt(clsContact.ContactName) + " is already assigned for " + reader["EventName"].ToString() +
                                                        " (" + DateTime.Parse(reader["EventBeginTime"].ToString()).ToString("hh:mm tt") + " to " + DateTime.Parse(reader["EventEndTime"].ToString()).ToString("hh:mm tt") + ")"));
                                }
                            }
                        }
                    }

                    //'need to determine sum of InventoryID quantities already assigned in the selected date/time range

                    cmd.Parameters.Clear();

                    // Inventory is checked as a sum rather than a simple clash: every booking of
                    // the item on the date is read so overlapping quantities can be totalled.
                    cmd.CommandText = "SELECT i.QtyThisEvent, e.EventDate, e.EventBeginTime, e.EventEndTime " +
                        "FROM " + SS_DB.T_SchedulerEvent + " AS e INNER JOIN " + SS_DB.T_SchedulerEventInventoryXRef + " AS i ON i.EventID = e.EventID " +
                        "WHERE e.EventDate = @EventDate AND i.InventoryID = @InventoryID";

                    // Reset for each item below, so totals never carry over from one item or date
                    // to the next.
                    int intTotalQtyCheckedOut = 0;

                    foreach (KeyValuePair<int, int> pair in lstInventoryIDsUsedInTemplateEvent)
                    {
                        intTotalQtyCheckedOut = 0;

                        // Loads the item's name and its InventoryQuantity, the stock limit used in
                        // the test below.
                        clsInventory.DB_Read(cnn, pair.Key);

                        cmd.Parameters.Clear();
                        // Date first, then item ID, in the order the placeholders appear in the
                        // query.
                        cmd.Parameters.AddWithValue("@EventDate", lstBeginTimes[intBeginTimeCounter].ToShortDateString());
                        cmd.Parameters.AddWithValue("@InventoryID", pair.Key);

                        using (OleDbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                dtRepeatingDateTimeBegin = DateTime.Parse(reader.ConvertNullToString("EventDate")) +
                                    DateTime.Parse(reader.ConvertNullToString("EventBeginTime")).TimeOfDay;
                                dtRepeatingDateTimeEnd = DateTime.Parse(reader.ConvertNullToString("EventDate")) +
                                    DateTime.Parse(reader.ConvertNullToString("EventEndTime")).TimeOfDay;

                                //'determine if they're actually conflicting or not...
                                if ((dtRepeatingDateTimeBegin < lstEndTimes[intBeginTimeCounter]) && (lstBeginTimes[intBeginTimeCounter] < dtRepeatingDateTimeEnd))
                                {
                                    // Only bookings that overlap the planned time count toward the
                                    // total; other bookings on the same date do not.
                                    intTotalQtyCheckedOut += reader.ConvertToInt32("QtyThisEvent");
                                }
                            }
                        }

                        //'now determine if the calculated total exceeds the quantity defined in this class for the selected InventoryID
                        if (intTotalQtyCheckedOut + pair.Value > clsInventory.InventoryQuantity)
                        {
                            // Raised when booked plus needed exceeds stock. Example: stock 10,
                            // overlapping bookings 4 and 3, template needs 4: 7 + 4 = 11 is a
                            // conflict, while needing 3 gives exactly 10 and passes. The key is
                            // cut to the date so it matches the midnight values in
                            // lstIgnoredEvents.
                            lstConflicts.Add(new KeyValuePair<DateTime, string>(DateTime.Parse(lstBeginTimes[intBeginTimeCounter].ToShortDateString()), "Inventory " + SS_DB.QuoteIt(clsInventory.InventoryName) +
                                " has more quantity assigned for " + lstBeginTimes[intBeginTimeCounter].ToShortDateString() +
                                " (" + lstBeginTimes[intBeginTimeCounter].ToString("hh:mm tt") + " to " + lstEndTimes[intBeginTimeCounter].ToString("hh:mm tt") + ") than is available!"));
                        }
                    }
                }

                return lstConflicts;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Shows the conflicts step and appends one unticked row per conflict; several conflicts on
        /// one date give several rows with the same date, and rows stay until a Go back handler
        /// clears the grid.
        /// </summary>
        private void LoadConflicts(List<KeyValuePair<DateTime, string>> lstConflicts)
        {
            pnlConflicts.BringToFront();

            foreach (KeyValuePair<DateTime, string> pair in lstConflicts)
            {
                // Values follow the column order from InitGrids: Ignore? check box, short date,
                // three-letter day, message.
                grdConflicts.DataGridViewControl.Rows.Add(new object[] {false,
                        pair.Key.ToShortDateString(),
                        pair.Key.DayOfWeek.ToString().Substring(0, 3),
                        pair.Value});
            }
        }

        /// <summary>
        /// Shows the final step and appends one row per planned occurrence whose date is not in
        /// lstIgnoredEvents, then states the row count. Example: 5 planned dates with 2 left
        /// unticked on the conflicts panel give 3 rows and the text The following 3 event(s) will
        /// be created!
        /// </summary>
        private void LoadEventsToCreate()
        {
            pnlCreateEvents.BringToFront();

            for (int i = 0; i < lstBeginTimes.Count; i++)
            {
                // Compares the date part only, since lstIgnoredEvents holds dates parsed from
                // short date strings at midnight.
                if (!lstIgnoredEvents.Contains(lstBeginTimes[i].Date))
                {
                    grdEventsToCreate.DataGridViewControl.Rows.Add(new object[] { lstBeginTimes[i].Date.ToShortDateString(),
                                                            lstBeginTimes[i].Date.DayOfWeek.ToString().Substring(0, 3),
                                                            clsGlobalSchedulerEvent.EventName,
                                                            lstBeginTimes[i].ToString("hh:mm tt"),
                                                            lstEndTimes[i].ToString("hh:mm tt")});
                }
            }

            // The count comes from the grid, so it matches exactly what Save will insert.
            lblFinalSaveMessage.Text = "The following " + grdEventsToCreate.DataGridViewControl.RowCount.ToString() + " event(s) will be created!" +
                Environment.NewLine + "Click save to complete the process.";
        }
        #region Event Handlers
        #region DataChanged events

        /// <summary>
        /// TIP:  Useful when combo boxes change OR for date entry, once it passes validation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ValidateDataEvent(System.Object sender, EventArgs e)
        {
            try
            {
                //TIP: This handler is for any control that was entered properly because its specific "Validating"
                //event is required to only react when the entered text has passed validation
                ValidateData(false);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion DataChanged events

        #region Change CURSOR
        #endregion Change CURSOR

        /// <summary>
        /// TIP: Where this control is labeled "Cancel" change to "Exit" if a new record has just
        /// been saved and this is the last activity on the form.  This would typically happen
        /// at the end of frmWizard series.  Then, you would include the "In" property to the "If"
        /// statement BESIDES the "Add/Edit" mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            // Closes at once when no event is chosen; otherwise asks first. On a modal form,
            // DialogResult Cancel closes it and None keeps it open.
            if (cboEvent.Text.Trim().Length == 0 || SS_Messaging.DoYouWantToDiscardChanges())
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.None;
            }
        }

        #region Form Move
        /// <summary>
        /// True between a mouse press and release on the header; the form has no border, so
        /// dragging the header is how it is moved.
        /// </summary>
        private bool mbMouseIsDown;
        /// <summary>
        /// Press point in the header's own coordinates, kept so the same point stays under the
        /// cursor while dragging.
        /// </summary>
        private Point mptLastLocation;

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
                // Moves the form by how far the cursor has drifted from the press point. Example:
                // pressed at (40,10), now at (45,12) gives a move of 5 right and 2 down; the
                // header moves with the form, so the offset resets on each move.
                this.Location = new Point((this.Location.X - mptLastLocation.X) + e.X, (this.Location.Y - mptLastLocation.Y) + e.Y);
                this.Update();
            }
        }
        #endregion Form Move
        #endregion Frame Events

        private void txtPersonName_KeyUp(object sender, KeyEventArgs e)
        {
            string strSearchText = string.Empty;
            Keys kyCode = e.KeyCode;
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string strWarning = string.Empty;

                // One open connection is shared by both checks because both run queries through
                // the cnn they are given.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Must run before the contact and inventory check, because it builds
                    // lstBeginTimes and lstEndTimes, which that check loops over.
                    strWarning = ValidateData(true, cnn);

                    // Room clashes and a missing event stop here; contact and inventory clashes go
                    // on to the conflicts panel, where they can be ignored.
                    if (strWarning.Length == 0)
                    {
                        List<KeyValuePair<DateTime, string>> lstConflicts = CheckForContactInventoryConflicts(cnn);

                        // Null means the check already reported an error, so the form stays on the
                        // first panel.
                        if (lstConflicts != null)
                        {
                            if (lstConflicts.Count > 0)
                            {
                                LoadConflicts(lstConflicts);
                                // Clears the default selection so no conflict row appears
                                // highlighted.
                                grdConflicts.DataGridViewControl.ClearSelection();
                            }
                            else
                            {
                                // With no conflicts lstIgnoredEvents is empty, so every planned
                                // occurrence is listed for saving.
                                LoadEventsToCreate();

                                pnlCreateEvents.BringToFront();
                            }
                        }
                    }
                }

                // The warning dialog is shown after the connection has been closed.
                if (strWarning.Length > 0)
                {
                    using (frmU_DataEntryError frmDataEntryError = new frmU_DataEntryError(strWarning))
                    {
                        frmDataEntryError.ShowDialog();
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on every path, including errors, so the wait cursor never sticks.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnConflictsContinue_Click(object sender, EventArgs e)
        {
            // Rebuilt from the check boxes each time, so changing ticks and pressing Continue
            // again uses only the current state.
            lstIgnoredEvents.Clear();

            foreach (DataGridViewRow row in grdConflicts.DataGridViewControl.Rows)
            {
                // An unticked row means its conflict is not ignored, so its date is left out; if a
                // date has several rows, any one unticked row excludes that date.
                if ((bool)row.Cells[0].Value == false)
                {
                    // Parses the Date column's short date string back to a midnight DateTime,
                    // matching how LoadEventsToCreate compares dates.
                    lstIgnoredEvents.Add(DateTime.Parse(row.Cells[1].Value.ToString()));
                }
            }

            // Stops only when no row is ticked and every planned date has a conflict row.
            // Example: 3 planned dates with 2 unticked rows still goes on and creates the
            // date that had no clash.
            if (grdConflicts.DataGridViewControl.RowCount - lstIgnoredEvents.Count <= 0 && lstBeginTimes.All(dt => lstIgnoredEvents.Contains(dt.Date)))
            {
                // The user stays on the conflicts panel to tick rows or go back.
                SS_Messaging.DisplayInfoMsg("There are no remaining events to create! You must ignore an event's conflicts to continue! " +
                    "It is recommended that you adjust the repeat pattern or resolve the inventory/contact conflicts before running this utility.",
                    SS_Messaging.Msg_CannotContinue);

                return;
            }

            LoadEventsToCreate();
        }

        /// <summary>
        /// The box takes digits only, no negatives and at most three characters, so after this
        /// check the count is 1 to 999; a zero is turned into 1 so at least one occurrence is
        /// produced.
        /// </summary>
        private void txtPatternNumberOfTimes_TextChanged(object sender, EventArgs e)
        {
            if (txtPatternNumberOfTimes.Text.IsNumeric())
            {
                if (int.Parse(txtPatternNumberOfTimes.Text) <= 0)
                {
                    txtPatternNumberOfTimes.Text = "1";
                }
            }
        }

        #region Repeat Functions
        /// <summary>
        /// Returns as many date-times as the count box says, each carrying the time of day of
        /// dtEventDate. Weekly, fortnightly and monthly patterns start after the template's own
        /// date; consecutive days start on the date in dteConsecutiveDays, which
        /// cboEvent_SelectedIndexChanged seeds to the day after the template.
        /// </summary>
        private List<DateTime> GetDateTimesOfFutureEvents(DateTime dtEventDate)
        {
            List<DateTime> lstDates = new List<DateTime>();
            DateTime dtDateTimeToAdd = dtEventDate;

            if (rdoConsecutiveDays.Checked)
            {
                // Consecutive mode replaces the template date with the chosen start date while
                // keeping the time of day.
                dtEventDate = DateTime.Parse(dteConsecutiveDays.DateBoxText) + dtEventDate.TimeOfDay;
                dtDateTimeToAdd = dtEventDate;
            }

            int intIterationCounter = 0;
            int intEventCounter = int.Parse(txtPatternNumberOfTimes.Text);

            // The weekday to repeat, taken after the consecutive-days swap, so it is the start
            // date's weekday in that mode.
            DayOfWeek enumDayOfWeek = dtEventDate.DayOfWeek;
            int intDayOfMonth = 0;
            // Walks from the first of the month to the template date counting that weekday, giving
            // which occurrence it is. Example: a month whose 1st is a Friday has Sundays on the
            // 3rd, 10th and 17th, so a template on the 10th gives 2, the second Sunday.
            DateTime dtLoop = new DateTime(dtEventDate.Year, dtEventDate.Month, 1);

            if (rdoSameDayEachMonth.Checked)
            {
                while (dtLoop.Date <= dtEventDate.Date)
                {
                    if (dtLoop.DayOfWeek == enumDayOfWeek)
                    {
                        intDayOfMonth++;
                    }

                    dtLoop = dtLoop.AddDays(1);
                }
            }

            while (intIterationCounter < intEventCounter)
            {
                //'the next item in the list will be the event itself

                if (rdoSameDayEachWeek.Checked)
                {
                    // Each entry is 7 days after the previous one, the first a week after the
                    // template. Example: a Tuesday 19:00 template with count 3 gives the next
                    // three Tuesdays at 19:00.
                    lstDates.Add(dtDateTimeToAdd.AddDays(7));
                    dtDateTimeToAdd = dtDateTimeToAdd.AddDays(7);
                }
                else if (rdoSameDayEveryOtherWeek.Checked)
                {
                    // Same as weekly but in 14-day steps, so the first entry is two weeks after
                    // the template.
                    lstDates.Add(dtDateTimeToAdd.AddDays(14));
                    dtDateTimeToAdd = dtDateTimeToAdd.AddDays(14);
                }
                else if (rdoSameDayEachMonth.Checked)
                {
                    // Starts from the first of the following month, moves forward to the first
                    // matching weekday, then adds whole weeks to reach the same occurrence number.
                    dtLoop = new DateTime(dtDateTimeToAdd.Year, dtDateTimeToAdd.Month, 1);
                    dtLoop = dtLoop.AddMonths(1);

                    while (dtLoop.DayOfWeek != enumDayOfWeek)
                    {
                        dtLoop = dtLoop.AddDays(1);
                    }

                    if (intDayOfMonth > 1)
                    {
                        dtLoop = dtLoop.AddDays((intDayOfMonth - 1) * 7);
                    }

                    // When that occurrence does not exist, for example a fifth Sunday in a month
                    // with four, stepping back a week at a time lands on the last such weekday of
                    // the intended month.
                    while (dtLoop.Month != dtDateTimeToAdd.AddMonths(1).Month)
                    {
                        dtLoop = dtLoop.AddDays(-7);
                    }

                    // dtLoop is at midnight, so the template's time of day is added back.
                    lstDates.Add(dtLoop + dtEventDate.TimeOfDay);
                    // Reset to the first of the month just produced, so the next pass moves one
                    // month forward from it.
                    dtDateTimeToAdd = new DateTime(dtLoop.Year, dtLoop.Month, 1);
                }
                else if (intIterationCounter == 0)
                {
                    // Consecutive mode: the first entry is the start date itself and each later
                    // one is a day after the previous. Example: start date D with count 3 gives D,
                    // D+1 and D+2.
                    lstDates.Add(dtDateTimeToAdd);
                }
                else
                {
                    lstDates.Add(dtDateTimeToAdd.AddDays(1));
                    dtDateTimeToAdd = dtDateTimeToAdd.AddDays(1);
                }

                intIterationCounter++;
            }

            return lstDates;
        }
        #endregion Repeat Functions

        #region Conflict Checker Functions
        #endregion Conflict Checker Functions


        private void rdoConsecutiveDays_CheckedChanged(object sender, EventArgs e)
        {
            // The start date only matters for consecutive days, so the box is enabled only while
            // that option is chosen; the designer starts it disabled.
            dteConsecutiveDays.Enabled = rdoConsecutiveDays.Checked;
        }

        private void cboEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Loads the whole template record into the shared clsGlobalSchedulerEvent,
                    // which every later step reads; items are always KeyValuePair<int, string>, so
                    // the cast takes the EventID from Key.
                    clsGlobalSchedulerEvent.DB_Read(cnn, ((KeyValuePair<int, string>)cboEvent.SelectedItem).Key);

                    // Seeds the consecutive start date only when the box is empty, so a date
                    // already entered survives a change of event.
                    if (dteConsecutiveDays.DateBoxText.Length == 0)
                    {
                        dteConsecutiveDays.DateBoxText = DateTime.Parse(clsGlobalSchedulerEvent.EventDate.ToString()).AddDays(1).ToShortDateString();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void chkIgnoreAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row's check box at once, overwriting any ticks made row by row.
            if (chkIgnoreAll.Checked)
            {
                foreach (DataGridViewRow row in grdConflicts.DataGridViewControl.Rows)
                {
                    row.Cells[0].Value = true;
                }
            }
            else
            {
                foreach (DataGridViewRow row in grdConflicts.DataGridViewControl.Rows)
                {
                    row.Cells[0].Value = false;
                }
            }
        }

        private void btnConflictsExportToExcel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataGridView dgvwrkGrid = grdConflicts.DataGridViewControl;
            // Passes the grid's underlying DataGridView by ref to the shared spreadsheet export.
            SS_UI_DataGrid.ExportMicrosoftDataGridViewToSpreadsheet(ref dgvwrkGrid);

            Cursor.Current = Cursors.Default;
        }

        private void btnEventsToCreateExport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataGridView dgvwrkGrid = grdEventsToCreate.DataGridViewControl;
            SS_UI_DataGrid.ExportMicrosoftDataGridViewToSpreadsheet(ref dgvwrkGrid);

            Cursor.Current = Cursors.Default;
        }

        private void btnConflictsGoBack_Click(object sender, EventArgs e)
        {
            // Resets all step state so the next Continue starts clean; the grids are cleared
            // because the load methods only append rows. Unchecking chkIgnoreAll fires its handler
            // on rows that are cleared right after.
            lstIgnoredEvents.Clear();
            lstBeginTimes.Clear();
            lstEndTimes.Clear();
            lstRoomIDs.Clear();
            lstContactIDsUsed.Clear();
            lstInventoryIDsUsedInTemplateEvent.Clear();
            chkIgnoreAll.Checked = false;
            grdConflicts.DataGridViewControl.Rows.Clear();
            grdEventsToCreate.DataGridViewControl.Rows.Clear();

            pnlSelectEventAndRepeatPattern.BringToFront();
        }

        private void btnCreateEventsGoBack_Click(object sender, EventArgs e)
        {
            // Asks first with No as the default, because going back drops the list built for
            // saving; on Yes it resets the same state as the conflicts Go back.
            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you would like to go back?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
            {
                lstIgnoredEvents.Clear();
                lstBeginTimes.Clear();
                lstEndTimes.Clear();
                lstRoomIDs.Clear();
                lstContactIDsUsed.Clear();
                lstInventoryIDsUsedInTemplateEvent.Clear();
                chkIgnoreAll.Checked = false;
                grdConflicts.DataGridViewControl.Rows.Clear();
                grdEventsToCreate.DataGridViewControl.Rows.Clear();

                pnlSelectEventAndRepeatPattern.BringToFront();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Cls_SchedulerEventRoomXRef clsEventRoomXRef = new Cls_SchedulerEventRoomXRef();
                Cls_SchedulerEventContactXRef clsContact = new Cls_SchedulerEventContactXRef();
                Cls_SchedulerEventInventoryXRef clsInventory = new Cls_SchedulerEventInventoryXRef();
                Cls_SchedulerEvent clsNewEvent = new Cls_SchedulerEvent();
                // The OLE Automation base date, which Access uses as the date part of time-only
                // values; begin and end times are stored as this date plus the time of day.
                DateTime dtReferenceTime = new DateTime(1899, 12, 30);
                int intNewEventID = 0;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Every insert below joins this transaction, and Commit runs only after all
                    // rows, so an exception before Commit means nothing is committed.
                    OleDbTransaction trans = cnn.BeginTransaction();

                    // One new event per row of the final grid, so dates left out on the conflicts
                    // panel are never saved.
                    foreach (DataGridViewRow row in grdEventsToCreate.DataGridViewControl.Rows)
                    {
                        // One instance is reused, so it is reset before each row to avoid carrying
                        // values from the previous event.
                        clsNewEvent.InitializeClassMembers();
                        clsNewEvent.EventName = clsGlobalSchedulerEvent.EventName;
                        clsNewEvent.EventType = clsGlobalSchedulerEvent.EventType;
                        clsNewEvent.ExpectedAttendance = clsGlobalSchedulerEvent.ExpectedAttendance;
                        // The date comes from the grid cell text; the matching begin and end times
                        // are then found by date in the planned lists.
                        clsNewEvent.EventDate = row.Cells["Date"].Value.ToString().ToNullableDateTime();

                        for (int i = 0; i < lstBeginTimes.Count; i++)
                        {
                            // Compares whole dates, since the grid holds dates only and
                            // lstBeginTimes holds date-times.
                            if (lstBeginTimes[i].Date == DateTime.Parse(DateTime.Parse(clsNewEvent.EventDate.ToString()).ToShortDateString()))
                            {
                                clsNewEvent.EventBeginTime = dtReferenceTime + lstBeginTimes[i].TimeOfDay;
                                clsNewEvent.EventEndTime = dtReferenceTime + lstEndTimes[i].TimeOfDay;
                                break;
                            }
                        }

                        clsNewEvent.EventNotes = clsGlobalSchedulerEvent.EventNotes;
                        // The first room by DisplayOrder becomes the new event's own RoomID.
                        clsNewEvent.RoomID = lstRoomIDs[0].Key;
                        // Records the template's EventID on each copy.
                        clsNewEvent.source_event_id = clsGlobalSchedulerEvent.EventID;

                        intNewEventID = 0;

                        clsNewEvent.DB_Insert(cnn, false, trans);

                        // EventID is read after DB_Insert and used as the link key for the room,
                        // contact and inventory rows below.
                        intNewEventID = clsNewEvent.EventID;

                        //'there will always be at least 1 room
                        foreach (KeyValuePair<int, int> pair in lstRoomIDs)
                        {
                            // Room links are copied with their original DisplayOrder.
                            clsEventRoomXRef.InitializeClassMembers();
                            clsEventRoomXRef.EventID = intNewEventID;
                            clsEventRoomXRef.RoomID = pair.Key;
                            clsEventRoomXRef.DisplayOrder = pair.Value;

                            clsEventRoomXRef.DB_Insert(cnn, false, trans);
                        }

                        foreach (int intContactID in lstContactIDsUsed)
                        {
                            // Each template contact is linked to the new event.
                            clsContact.InitializeClassMembers();
                            clsContact.EventID = intNewEventID;
                            clsContact.ContactID = intContactID;

                            clsContact.DB_Insert(cnn, false, trans);
                        }

                        foreach (KeyValuePair<int, int> pair in lstInventoryIDsUsedInTemplateEvent)
                        {
                            // Each inventory link is copied with the template's quantity, the same
                            // quantity the conflict check tested.
                            clsInventory.InitializeClassMembers();
                            clsInventory.EventID = intNewEventID;
                            clsInventory.InventoryID = pair.Key;
                            clsInventory.QtyThisEvent = pair.Value;

                            clsInventory.DB_Insert(cnn, false, trans);
                        }

                        //'add audit log entry
                        SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Created a new event record from the repeat function (" + SS_DB.QuoteIt(clsNewEvent.EventName + " - " + clsNewEvent.EventDate.ToShortDate4DigitYearOrEmpty()) + ").",
                            MethodBase.GetCurrentMethod().Name, trans);
                    }

                    // Commit happens once for all events; setting DialogResult to OK then closes
                    // the modal form.
                    trans.Commit();
                    this.DialogResult = DialogResult.OK;
                }

                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_S_EventRepeat);
        }

        private void frmS_RepeatEvent_Load(object sender, EventArgs e)
        {

        }
    }
}
