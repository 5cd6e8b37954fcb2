/*
 * Builds the temporary work tables that the scheduler's event and inventory reports read, copying
 * rows from the main database into a separate report database. Each method first empties its
 * report tables and builds a filtered SELECT from the report combo boxes. It runs that query once
 * only to count rows for the progress bar, then again to insert one work row per record. Follow-up
 * rows (rooms, contacts, inventory, or events per item) are selected with an EXISTS test against
 * the report table that was just filled, reached through an IN clause on the report database file,
 * so that fill must finish first. Both methods return false when nothing matches or an error is
 * reported, otherwise true.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Reflection;
    using System.Security.Principal;
    using System.Text;
    using System.Windows.Forms;
    using static ShepherdsStaffCentral.SS_Data;
    using static ShepherdsStaffCentral.SS_Project;

    public partial class frmSS_Scheduler : Form
    {
        /// <summary>
        /// Fills the event work table with one row per selected event, with rooms and contacts
        /// flattened into multi-line text, and optionally fills the inventory work table with each
        /// item booked for those events. Report 30 or 31 with a positive intEventID limits the run
        /// to that one event. Report 32 applies the date range and the four filter combos. Any
        /// other case selects every event. intSortBy 2 keys rows by date and time, 1 by name and
        /// then date and time, and anything else writes a fixed key.
        /// </summary>
        private bool FillReportWorkTable_Events(int intWhichReport, int intSortBy, DateTime dteFrom, DateTime dteTo, string strTableEvents, string strTableInv, int intEventID, bool bIncludeContacts, bool bIncludeInventory, bool bIncludeRooms, bool bIncludeRoomNotes)
        {
            // intStep records the last stage reached. The catch block passes it to the error
            // handler, so a reported failure shows which section was running.
            int intStep = 0;
            try
            {
                using (var cnnDb = new OleDbConnection(Cls_Project.DbConnString))
                {
                    intStep = 110;
                    // The "all items" entry becomes an empty string, and every test on strFilter1
                    // below treats an empty string as no filter.
                    string strFilter1 = cboReportFilter1.Text == SS_UI.Combo_AllItems ? String.Empty : cboReportFilter1.Text;
                    // Filters 2 to 4 are keys of the selected pairs, and a key of zero or less
                    // means no restriction. The casts require each combo to have an
                    // SS_KeyValuePair selected, or they throw into the catch block.
                    int intFilter2 = ((SS_KeyValuePair)cboReportFilter2.SelectedItem).Key;
                    int intFilter3 = ((SS_KeyValuePair)cboReportFilter3.SelectedItem).Key;
                    int intFilter4 = ((SS_KeyValuePair)cboReportFilter4.SelectedItem).Key;

                    using (var cnnRpt = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        int intEvents = 0;
                        intStep = 115;
                        cnnRpt.Open();
                        // Both work tables are emptied before anything is read, so one run's rows
                        // never mix with another's. This happens even when the query below later
                        // finds no events.
                        var cmdRpt = new OleDbCommand("DELETE * FROM " + strTableEvents + ";", cnnRpt);
                        cmdRpt.ExecuteNonQuery();                                                                               // Delete everything in the report Events table
                        cmdRpt.CommandText = "DELETE * FROM " + strTableInv + ";";
                        cmdRpt.ExecuteNonQuery();                                                                               // Delete everything in the report Inventory table

                        StringBuilder bld = new StringBuilder();
                        cnnDb.Open();
                        bld.Append("SELECT * FROM " + SS_DB.T_SchedulerEvent + " AS e ");   // Yes, the space at the end is needed! 
                                                                                            // Build the WHERE clause
                        StringBuilder bldWhere = new StringBuilder();
                        // Only reports 30 and 31 use a specific event ID. With an ID of 0 they
                        // fall through, and because they are not 32 they get no WHERE clause,
                        // which selects every event.
                        if (intEventID > 0 && (intWhichReport == 30 || intWhichReport == 31))               // 30 = Event Summary Report,   31 = Event Full Report
                        {
                            bldWhere.Append("(e.EventID = " + intEventID.ToString() + ") ");                // We want this one event only
                        }
                        else if (intWhichReport == 32)
                        {
                            // The dates go into the SQL as text wrapped in CDATE. BETWEEN is
                            // inclusive at both ends and tests EventDate only, not the begin time.
                            bldWhere.Append("(e.EventDate BETWEEN CDATE('" + dteFrom.ToShortDateString().ToShortDate4DigitYear() + "') AND CDATE('" + dteTo.ToShortDateString().ToShortDate4DigitYear() + "')) ");     // ReportID 32 = All combinations of Date range/Type/Room/Inventory/Contact
                            if (strFilter1.Length > 0)
                            {
                                if (strFilter1 != SS_UI.Combo_NotEntered)
                                {
                                    // Doubling each single quote keeps a type that contains an
                                    // apostrophe inside the SQL string literal.
                                    bldWhere.Append("AND (e.EventType = '" + strFilter1.Replace("'", "''") + "') ");
                                }
                                else
                                {
                                    // For the "not entered" choice, concatenating with '' turns a
                                    // Null EventType into text, and TRIM empties values that are
                                    // only spaces. Null, empty and blank types therefore all
                                    // match.
                                    bldWhere.Append("AND (TRIM('' & e.EventType) = '') ");
                                }
                            }
                            if (intFilter2 > 0)
                            {
                                // Each keyed filter is an EXISTS test on its cross-reference
                                // table. An event matches when it has at least one link to the
                                // chosen room, and it is not repeated when it has several links.
                                bldWhere.Append("AND EXISTS (SELECT 1 FROM " + SS_DB.T_SchedulerEventRoomXRef + " AS x WHERE x.RoomID = " + intFilter2.ToString() + " AND x.EventID = e.EventID) ");
                            }
                            if (intFilter3 > 0)
                            {
                                bldWhere.Append("AND EXISTS (SELECT 1 FROM " + SS_DB.T_SchedulerEventInventoryXRef + " AS x WHERE x.InventoryID = " + intFilter3.ToString() + " AND x.EventID = e.EventID) ");
                            }
                            if (intFilter4 > 0)
                            {
                                bldWhere.Append("AND EXISTS (SELECT 1 FROM " + SS_DB.T_SchedulerEventContactXRef + " AS x WHERE x.ContactID = " + intFilter4.ToString() + " AND x.EventID = e.EventID) ");
                            }
                        }
                        // We have a populated WHERE statement
                        if (bldWhere.Length > 0)
                        {
                            // Every clause ends in a space and every later clause starts with AND.
                            // Report 32 always begins with the date clause, so the text after
                            // WHERE never starts with AND.
                            bld.Append("WHERE " + bldWhere.ToString());
                        }
                        bld.Append(";");

                        intStep = 120;
                        // The same command runs twice: once to count and once to process. The
                        // events reader stays open on cnnDb for the whole loop, which is why the
                        // room and contact queries below each open their own connection.
                        var cmdEvents = new OleDbCommand(bld.ToString(), cnnDb);            // Get a list of the events we are going to process; we need to keep control of this DataReader,
                                                                                            //  so we need a separate SELECT * FROM dataReader for the rooms
                        int intRowCount = 0;
                        // This pass only counts rows, because the reader does not expose a total
                        // and the progress bar needs its maximum before the real pass.
                        using (OleDbDataReader drdEvents_Rowcount = cmdEvents.ExecuteReader(CommandBehavior.Default))
                        {
                            if (drdEvents_Rowcount.HasRows)
                            {
                                while (drdEvents_Rowcount.Read())
                                {
                                    intRowCount++;
                                }
                            }
                        }
                        // When nothing matches, the user is told and false is returned. The work
                        // tables are already empty at this point, and the finally block still
                        // resets the progress bar.
                        if (intRowCount == 0)
                        {
                            SS_Messaging.DisplayNoDataFoundMsg();
                            return false;
                        }
                        InitProgressBar(intRowCount, true);
                        using (OleDbDataReader drdEvents = cmdEvents.ExecuteReader(CommandBehavior.Default))
                        {
                            intStep = 125;
                            if (drdEvents.HasRows)
                            {
                                using (var cnnRooms = new OleDbConnection(Cls_Project.DbConnString))
                                {
                                    intStep = 130;
                                    cnnRooms.Open();
                                    // Get the rooms for this event
                                    var bldRooms = new StringBuilder();
                                    // The room query is built once outside the loop and reused for
                                    // each event with a fresh @EventID. Rooms come back in the
                                    // display order stored on the cross-reference rows.
                                    var cmdRooms = new OleDbCommand(
                                        "SELECT * FROM " + SS_DB.T_SchedulerRoom + " AS r " +
                                        "INNER JOIN " + SS_DB.T_SchedulerEventRoomXRef + " AS x ON r.RoomID = x.RoomID " +
                                        "WHERE x.EventID = @EventID " +
                                        "ORDER BY x.DisplayOrder;",
                                        cnnRooms);

                                    using (var cnnContacts = new OleDbConnection(Cls_Project.DbConnString))
                                    {
                                        intStep = 135;
                                        cnnContacts.Open();
                                        StringBuilder bldContacts = new StringBuilder();
                                        // The contact query is also built once and reused per
                                        // event. Contacts are ordered by cross-reference ID.
                                        var cmdContacts = new OleDbCommand(
                                            "SELECT * FROM " + SS_DB.T_SchedulerContact + " AS c " +
                                            "INNER JOIN " + SS_DB.T_SchedulerEventContactXRef + " AS x ON c.ContactID = x.ContactID " +
                                            "WHERE x.EventID = @EventID " +
                                            "ORDER BY x.XRefID;",
                                            cnnContacts);

                                        while (drdEvents.Read())
                                        {
                                            intStep = 140;
                                            // cmdRpt is shared with the deletes above and the
                                            // inventory insert below, so its text is set here
                                            // before the per-event insert.
                                            cmdRpt.CommandText = "INSERT INTO [" + strTableEvents + "] " +
                                                                    "(EventID, SortOrder, EventName, EventDate, EventBeginTime, EventEndTime, ExpectedAttendance, EventType, EventNotes, Rooms, Contacts) VALUES " +
                                                                    "(@EventID, @SortOrder, @EventName, @EventDate, @EventBeginTime, @EventEndTime, @ExpectedAttendance, @EventType, @EventNotes, @Rooms, @Contacts);";

                                            // The progress value is pushed every second event.
                                            // DoEvents lets the form repaint and react to a cancel
                                            // click, and the wait cursor is set again afterwards.
                                            // Once mbCancelProgressBar is set, the updates stop
                                            // but the loop still writes every remaining event.
                                            if (!mbCancelProgressBar)
                                            {
                                                intEvents++;
                                                // Example: with 5 events the bar is set at 2 and 4.
                                                // The fifth step is not shown before the finally
                                                // block resets the bar.
                                                if (intEvents % 2 == 0)
                                                {
                                                    ctlSSProgressBar.ProgressBarValue = intEvents;
                                                    System.Windows.Forms.Application.DoEvents();
                                                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                                }
                                            }

                                            if (bIncludeRooms)
                                            {
                                                intStep = 150;
                                                // Get rooms
                                                bldRooms.Clear();
                                                // The parameters are cleared for each event so that
                                                // exactly one @EventID is bound. OleDb matches
                                                // parameters by position, so a leftover value would
                                                // be bound in its place.
                                                cmdRooms.Parameters.Clear();
                                                cmdRooms.Parameters.AddWithValue("@EventID", drdEvents.ConvertToInt32("EventID"));
                                                OleDbDataReader drdRooms = cmdRooms.ExecuteReader(CommandBehavior.Default);
                                                if (drdRooms.HasRows)
                                                {
                                                    while (drdRooms.Read())
                                                    {
                                                        // Rooms are separated by new lines, so each room
                                                        // prints on its own line in the Rooms column.
                                                        if (bldRooms.Length > 0)
                                                        {
                                                            bldRooms.Append(Environment.NewLine);
                                                        }
                                                        bldRooms.Append(drdRooms.ConvertNullToString("RoomName"));
                                                        // The room type is shown only when the room has one
                                                        // and the first filter combo holds something other
                                                        // than "all items". The parts that follow are each
                                                        // added only when non-empty, giving a line shaped
                                                        // like "Name (Type); Location: …; Occupancy: …;
                                                        // Size: …; Notes: …".
                                                        if (drdRooms.ConvertNullToString("RoomType").Length > 0 && strFilter1.Length > 0)
                                                        {
                                                            // Output Type when there is one and when the parent filter is enabled
                                                            bldRooms.Append(" (" + drdRooms.ConvertNullToString("RoomType") + ")");
                                                        }
                                                        if (drdRooms.ConvertNullToString("RoomLocation").Length > 0)
                                                        {
                                                            bldRooms.Append("; Location: " + drdRooms.ConvertNullToString("RoomLocation"));
                                                        }
                                                        // An occupancy of zero or a missing value is left
                                                        // out of the text.
                                                        if (drdRooms.ConvertToInt32("RoomMaxOccupancy") > 0)
                                                        {
                                                            bldRooms.Append("; Occupancy: " + drdRooms.ConvertToInt32("RoomMaxOccupancy").ToString());
                                                        }
                                                        if (drdRooms.ConvertNullToString("RoomSize").Length > 0)
                                                        {
                                                            bldRooms.Append("; Size: " + drdRooms.ConvertNullToString("RoomSize"));
                                                        }
                                                        // Notes need both the bIncludeRoomNotes flag and
                                                        // non-empty text.
                                                        if (bIncludeRoomNotes && drdRooms.ConvertNullToString("RoomNotes").Length > 0)
                                                        {
                                                            bldRooms.Append("; Notes: " + drdRooms.ConvertNullToString("RoomNotes"));
                                                        }
                                                    }
                                                }

                                                drdRooms.Close();
                                            }

                                            // When contacts are not included, bldContacts stays
                                            // empty because only this block writes to it, so the
                                            // Contacts column gets an empty string. The same holds
                                            // for rooms above.
                                            if (bIncludeContacts)
                                            {
                                                intStep = 160;
                                                bldContacts.Clear();
                                                cmdContacts.Parameters.Clear();
                                                cmdContacts.Parameters.AddWithValue("@EventID", drdEvents.ConvertToInt32("EventID"));
                                                OleDbDataReader drdContacts = cmdContacts.ExecuteReader(CommandBehavior.Default);
                                                if (drdContacts.HasRows)
                                                {
                                                    while (drdContacts.Read())
                                                    {
                                                        if (bldContacts.Length > 0)
                                                        {
                                                            bldContacts.Append(Environment.NewLine);
                                                        }
                                                        // Each contact becomes one line shaped like "Name
                                                        // (Type), phone 1, phone 2, email". Any empty part
                                                        // is skipped along with its separator.
                                                        bldContacts.Append(drdContacts.ConvertNullToString("ContactName"));
                                                        if (drdContacts.ConvertNullToString("ContactType").Length > 0)
                                                        {
                                                            bldContacts.Append(" (" + drdContacts.ConvertNullToString("ContactType") + ")");
                                                        }
                                                        if (drdContacts.ConvertNullToString("ContactPhone1").Length > 0)
                                                        {
                                                            bldContacts.Append(", " + drdContacts.ConvertNullToString("ContactPhone1"));
                                                        }
                                                        if (drdContacts.ConvertNullToString("ContactPhone2").Length > 0)
                                                        {
                                                            bldContacts.Append(", " + drdContacts.ConvertNullToString("ContactPhone2"));
                                                        }
                                                        if (drdContacts.ConvertNullToString("ContactEmail").Length > 0)
                                                        {
                                                            bldContacts.Append(", " + drdContacts.ConvertNullToString("ContactEmail"));
                                                        }
                                                    }
                                                }

                                                drdContacts.Close();
                                            }

                                            intStep = 180;
                                            // Add parameters and execute
                                            cmdRpt.Parameters.Clear();
                                            // The values are added in the same order as the INSERT
                                            // column list, because OleDb binds them by position
                                            // rather than by name.
                                            cmdRpt.Parameters.AddWithValue("EventID", drdEvents.ConvertToInt32("EventID"));
                                            if (intSortBy == 2)
                                            {
                                                // Sort 2 builds "yyyy-MM-dd-HH-mm". It is fixed
                                                // width and uses 24-hour time, so plain text order
                                                // equals chronological order. For example, 9:05 AM
                                                // gives "09-05", which sorts before "14-30" for 2:30
                                                // PM on the same day.
                                                cmdRpt.Parameters.AddWithValue("SortOrder", Convert.ToDateTime(drdEvents["EventDate"]).ToString("yyyy-MM-dd") + "-" + Convert.ToDateTime(drdEvents["EventBeginTime"]).ToString("HH-mm"));
                                            }
                                            else if (intSortBy == 1)
                                            {
                                                // Sort 1 puts the event name and " - " in front of
                                                // the same date-time key, so events that share a
                                                // name appear in chronological order.
                                                cmdRpt.Parameters.AddWithValue("SortOrder", drdEvents.ConvertNullToString("EventName") + " - " + Convert.ToDateTime(drdEvents["EventDate"]).ToString("yyyy-MM-dd") + "-" + Convert.ToDateTime(drdEvents["EventBeginTime"]).ToString("HH-mm"));
                                            }
                                            else
                                            {
                                                // Every row gets the same key, which leaves row
                                                // order to the report itself.
                                                cmdRpt.Parameters.AddWithValue("SortOrder", "NO SORT");
                                            }
                                            cmdRpt.Parameters.AddWithValue("EventName", drdEvents.ConvertNullToString("EventName"));
                                            // The date is stored as text: the short date followed
                                            // by the weekday name in brackets.
                                            cmdRpt.Parameters.AddWithValue("EventDate", Convert.ToDateTime(drdEvents["EventDate"]).ToShortDateString() + " [" + Convert.ToDateTime(drdEvents["EventDate"]).ToString("dddd") + "]"); // Include Day of the Week, as well (makes for faster viewing of calendar)
                                            // Times are stored as 12-hour text such as "2:30 PM".
                                            // A Null begin or end time makes Convert.ToDateTime
                                            // throw, which sends the method to the catch block.
                                            cmdRpt.Parameters.AddWithValue("EventBeginTime", Convert.ToDateTime(drdEvents["EventBeginTime"]).ToString("h:mm tt"));
                                            cmdRpt.Parameters.AddWithValue("EventEndTime", Convert.ToDateTime(drdEvents["EventEndTime"]).ToString("h:mm tt"));
                                            cmdRpt.Parameters.AddWithValue("ExpectedAttendance", drdEvents.ConvertToInt32("ExpectedAttendance"));
                                            cmdRpt.Parameters.AddWithValue("EventType", drdEvents.ConvertNullToString("EventType"));
                                            cmdRpt.Parameters.AddWithValue("EventNotes", drdEvents.ConvertNullToString("EventNotes"));
                                            cmdRpt.Parameters.AddWithValue("Rooms", bldRooms.ToString());
                                            cmdRpt.Parameters.AddWithValue("Contacts", bldContacts.ToString());
                                            cmdRpt.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }

                        // This runs after the events reader is closed, so cmdEvents and cnnDb can
                        // be reused for the inventory query.
                        if (bIncludeInventory)
                        {
                            intStep = 200;
                            cmdEvents.Parameters.Clear();
                            // The EXISTS subquery reads the events work table straight from the
                            // report database file through IN. Only items linked to events just
                            // written are returned, so this query must follow the event loop.
                            cmdEvents.CommandText = "SELECT i.*, x.EventID, x.QtyThisEvent " +
                                                    "FROM " + SS_DB.T_SchedulerInventory + " AS i " +
                                                    "INNER JOIN " + SS_DB.T_SchedulerEventInventoryXRef + " AS x ON i.InventoryID = x.InventoryID " +
                                                    "WHERE EXISTS (SELECT 1 " +
                                                        "FROM [" + strTableEvents + "] IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + " " +
                                                        "WHERE EventID = x.EventID );";
                            // Only gets inventory for our events                    

                            using (OleDbDataReader drdReport = cmdEvents.ExecuteReader(CommandBehavior.Default))
                            {
                                // Without rows the inventory work table stays empty, and the
                                // method still returns true.
                                if (drdReport.HasRows)
                                {
                                    // Fill the report temp Inventory table
                                    cmdRpt.CommandText = "INSERT INTO [" + strTableInv + "] " +
                                                            "(EventID, InventoryID, InventoryName, InventoryType, QtyThisEvent, InventoryLocation, InventoryNotes) VALUES " +
                                                            "(@EventID, @InventoryID, @InventoryName, @InventoryType, @QtyThisEvent, @InventoryLocation, @InventoryNotes);";
                                    while (drdReport.Read())
                                    {
                                        cmdRpt.Parameters.Clear();
                                        // The direct int casts need non-null Int32 values in
                                        // EventID and InventoryID. Any other value throws into the
                                        // catch block.
                                        cmdRpt.Parameters.AddWithValue("@EventID", (int)drdReport["EventID"]);
                                        cmdRpt.Parameters.AddWithValue("@InventoryID", (int)drdReport["InventoryID"]);
                                        cmdRpt.Parameters.AddWithValue("@InventoryName", drdReport.ConvertNullToString("InventoryName").TrimSpacesOrDBNull());
                                        cmdRpt.Parameters.AddWithValue("@InventoryType", drdReport.ConvertNullToString("InventoryType").TrimSpacesOrDBNull());
                                        cmdRpt.Parameters.AddWithValue("@QtyThisEvent", drdReport.ConvertToInt32("QtyThisEvent"));
                                        cmdRpt.Parameters.AddWithValue("@InventoryLocation", drdReport.ConvertNullToString("InventoryLocation").TrimSpacesOrDBNull());
                                        cmdRpt.Parameters.AddWithValue("@InventoryNotes", drdReport.ConvertNullToString("InventoryNotes").TrimSpacesOrDBNull());
                                        cmdRpt.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }

                // True is returned even when the user cancelled the progress bar, because
                // cancelling does not stop the writes.
                intStep = 250;
                return true;
            }
            catch (Exception excError)
            {
                // Any failure, including a bad cast or SQL error, is handed to the error handler
                // with the class name, method name and intStep, and false is returned.
                SS_ErrorHandling.ProcessError(this, excError, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intStep, String.Empty);
                return false;
            }
            finally
            {
                // The finally block runs on every exit, including the early no-data return, so the
                // progress bar is always reset.
                ResetProgressBar();
            }
        }

        /// <summary>
        /// Fills the inventory work table with one row per matching item. It then fills either the
        /// per-item room quantities table or the per-item event bookings table, never both.
        /// bIncludeRoomsAndQty is passed by ref, so the caller learns whether the rooms table was
        /// filled. The acquisition-date range applies only when both strDateFrom and strDateTo are
        /// non-empty. A non-empty strOneDate keeps items whose current value is dated on or before
        /// it.
        /// </summary>
        private bool FillReportWorkTable_Inventory(int intWhichReport, string strTableName_Inv, string strTableName_InvRooms, string strTableName_InvEvents, string strDateFrom, string strDateTo, string strOneDate, ref bool bIncludeRoomsAndQty)
        {
            int intStep = 0;
            try
            {
                // Get and save our boolean indicators
                bool bIncludeLocation = false;
                bool bIncludeNotes = false;
                bool bIncludeMfgSerial = false;
                bool bIncludeAcquisitions = false;
                // The defaults come from the report ID. Checked include items can turn rooms on
                // below but cannot turn them off.
                bIncludeRoomsAndQty = intWhichReport == 21;                         // Report 19 ID = 21
                bool bIncludeEvents = intWhichReport == 23;                         // Report 23 ID = 23
                                                                                    // This ListBox is only visible for Report 21 and 23
                if (pnlReportInclude.Visible)
                {
                    foreach (SS_KeyValuePair ki in lboReportInclude.CheckedItems)
                    {
                        switch (ki.Key)
                        {
                            case 10:
                                bIncludeLocation = true;
                                break;
                            case 11:
                                bIncludeNotes = true;
                                break;
                            case 14:
                                bIncludeMfgSerial = true;
                                break;
                            case 15:
                                bIncludeAcquisitions = true;
                                break;
                            case 18:
                                bIncludeRoomsAndQty = true;
                                break;
                        }
                    }
                }

                using (var cnnDb = new OleDbConnection(Cls_Project.DbConnString))
                {
                    intStep = 110;
                    // In this method filter 1 is the inventory type, filter 2 a room key, filter 3
                    // a room location and filter 4 a room type. "All items" becomes an empty
                    // string, meaning no filter.
                    string strFilter1 = cboReportFilter1.Text == SS_UI.Combo_AllItems ? String.Empty : cboReportFilter1.Text;
                    int intFilter2 = ((SS_KeyValuePair)cboReportFilter2.SelectedItem).Key;
                    string strFilter3 = cboReportFilter3.Text == SS_UI.Combo_AllItems ? String.Empty : cboReportFilter3.Text;
                    string strFilter4 = cboReportFilter4.Text == SS_UI.Combo_AllItems ? String.Empty : cboReportFilter4.Text;
                    // The sort combo is read here as an active/inactive filter. A hidden combo
                    // yields -1, which skips that filter.
                    int intSortBy = cboReportSortBy.Visible ? ((SS_KeyValuePair)cboReportSortBy.SelectedItem).Key : -1;

                    using (var cnnReport = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        intStep = 115;
                        cnnReport.Open();
                        // Delete the report temp tables
                        var cmdReport = new OleDbCommand("DELETE * FROM " + strTableName_Inv + ";", cnnReport);
                        cmdReport.ExecuteNonQuery();
                        cmdReport = new OleDbCommand("DELETE * FROM " + strTableName_InvRooms + ";", cnnReport);
                        cmdReport.ExecuteNonQuery();
                        cmdReport = new OleDbCommand("DELETE * FROM " + strTableName_InvEvents + ";", cnnReport);
                        cmdReport.ExecuteNonQuery();


                        StringBuilder bld = new StringBuilder();
                        cnnDb.Open();
                        // This report will not process the IsVehicle ones, but if we get further along and want that included, we can quickly change this
                        bld.Append("SELECT * FROM " + SS_DB.T_SchedulerInventory + " AS i WHERE (i.IsVehicle = False OR i.IsVehicle = True) ");
                        // Filter for Active or Not
                        if (intSortBy >= 0)         // > -1 is list filtered
                        {
                            // Key 1 keeps active items only, key 2 keeps inactive items only, and
                            // key 0 or any other value adds no restriction.
                            if (intSortBy == 1)
                            {
                                bld.Append("AND (i.NotActive = False) ");
                            }
                            else if (intSortBy == 2)
                            {
                                bld.Append("AND (i.NotActive = True) ");
                            }
                        }
                        if (strFilter1.Length > 0)
                        {
                            if (strFilter1 != SS_UI.Combo_NotEntered)
                            {
                                // Quotes are doubled as in the event query. The "not entered"
                                // choice below matches Null, empty and blank types the same way.
                                bld.Append("AND (i.InventoryType = '" + strFilter1.Replace("'", "''") + "') ");
                            }
                            else
                            {
                                bld.Append("AND (TRIM('' & i.InventoryType) = '') ");
                            }
                        }

                        if (strDateFrom.Length > 0 && strDateTo.Length > 0)
                        {
                            // Both bounds pass through CDATE, and BETWEEN includes items acquired
                            // on either end date.
                            bld.Append("AND (i.InvAcquisitionDate BETWEEN CDATE('" + strDateFrom + "') AND CDATE('" + strDateTo + "')) ");
                        }

                        if (strOneDate.Length > 0)
                        {
                            bld.Append("AND (i.InvCurrValueAsOf <= CDATE('" + strOneDate + "')) ");
                        }

                        if (intFilter2 > 0)
                        {
                            // The item is kept only when at least one room link points to the
                            // chosen room.
                            bld.Append("AND EXISTS (SELECT 1 FROM " + SS_DB.T_SchedulerRoomInventoryXRef + " AS x WHERE x.RoomID = " + intFilter2.ToString() + " AND x.InventoryID = i.InventoryID) ");
                        }

                        if (strFilter4.Length > 0 || strFilter3.Length > 0)
                        {
                            // Room type and location sit inside one EXISTS, so both must hold for
                            // the same linked room. The ") " below closes this subquery.
                            bld.Append("AND EXISTS (SELECT 1 FROM " + SS_DB.T_SchedulerRoomInventoryXRef + " AS x INNER JOIN " + SS_DB.T_SchedulerRoom + " AS r ON x.RoomID = r.RoomID WHERE x.InventoryID = i.InventoryID ");
                            if (strFilter4.Length > 0)
                            {
                                if (strFilter4 != SS_UI.Combo_NotEntered)
                                {
                                    bld.Append("AND r.RoomType = '" + strFilter4.Replace("'", "''") + "'");
                                }
                                else
                                {
                                    bld.Append("AND (TRIM('' & r.RoomType) = '') ");
                                }
                            }
                            if (strFilter3.Length > 0)
                            {
                                if (strFilter3 != SS_UI.Combo_NotEntered)
                                {
                                    bld.Append("AND r.RoomLocation = '" + strFilter3.Replace("'", "''") + "'");
                                }
                                else
                                {
                                    bld.Append("AND (TRIM('' & r.RoomLocation) = '') ");
                                }
                            }

                            bld.Append(") ");
                        }

                        bld.Append(";");

                        intStep = 120;
                        // The same command runs twice, once to count rows for the progress bar and
                        // once to copy rows.
                        var cmdDb = new OleDbCommand(bld.ToString(), cnnDb);                // Get a list of the records we are going to process; we need to keep control of this DataReader,
                                                                                            //  so we need a separate SELECT * FROM dataReader for the rooms
                        int intRowCount = 0;
                        int intCount = 0;
                        using (OleDbDataReader drdInv_Rowcount = cmdDb.ExecuteReader(CommandBehavior.Default))
                        {
                            if (drdInv_Rowcount.HasRows)
                            {
                                while (drdInv_Rowcount.Read())
                                {
                                    intRowCount++;
                                }
                            }
                        }
                        // When nothing matches, the user is told and false is returned. The three
                        // work tables have already been emptied.
                        if (intRowCount == 0)
                        {
                            SS_Messaging.DisplayNoDataFoundMsg();
                            return false;
                        }
                        InitProgressBar(intRowCount, true);
                        using (OleDbDataReader drdInv = cmdDb.ExecuteReader(CommandBehavior.Default))
                        {
                            intStep = 125;
                            var bldInitRooms = new StringBuilder();
                            if (drdInv.HasRows)
                            {
                                while (drdInv.Read())
                                {
                                    intStep = 130;
                                    // The per-row builder is cleared on each pass.
                                    bldInitRooms.Clear();
                                    // Fill the report temp Inventory table
                                    cmdReport.CommandText = "INSERT INTO [" + strTableName_Inv + "] " +
                                        "(InventoryID, InventoryName, InventoryType, InventoryQuantity, InventoryLocation, InventoryNotes, " +
                                        "NotActive, InvManufacturerModel, InvSerialNum, InvAcquisitionDate, InvReceiptNum, InvVendor, " +
                                        "InvOrigValuePerItem, InvCurrValuePerItem, InvCurrValueAsOf) VALUES (" +
                                        "@InventoryID, @InventoryName, @InventoryType, @InventoryQuantity, @InventoryLocation, @InventoryNotes, " +
                                        "@NotActive, @InvManufacturerModel, @InvSerialNum, @InvAcquisitionDate, @InvReceiptNum, @InvVendor, " +
                                        "@InvOrigValuePerItem, @InvCurrValuePerItem, @InvCurrValueAsOf);";

                                    // Progress is pushed every second item, exactly as in the
                                    // event method. A cancel stops only the updates, not the
                                    // inserts.
                                    if (!mbCancelProgressBar)
                                    {
                                        intCount++;
                                        if (intCount % 2 == 0)
                                        {
                                            ctlSSProgressBar.ProgressBarValue = intCount;
                                            System.Windows.Forms.Application.DoEvents();
                                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                        }
                                    }

                                    intStep = 140;
                                    cmdReport.Parameters.Clear();
                                    // Optional columns get DBNull when their include flag is off,
                                    // so the report prints them blank. ID, name, type, quantity,
                                    // status and both values are always written.
                                    cmdReport.Parameters.AddWithValue("@InventoryID", drdInv.ConvertToInt32("InventoryID"));
                                    cmdReport.Parameters.AddWithValue("@InventoryName", drdInv.ConvertNullToString("InventoryName").TrimSpacesOrDBNull());
                                    cmdReport.Parameters.AddWithValue("@InventoryType", drdInv.ConvertNullToString("InventoryType").TrimSpacesOrDBNull());
                                    cmdReport.Parameters.AddWithValue("@InventoryQuantity", drdInv.ConvertToInt32("InventoryQuantity"));
                                    cmdReport.Parameters.AddWithValue("@InventoryLocation", bIncludeLocation ? drdInv.ConvertNullToString("InventoryLocation").TrimSpacesOrDBNull() : DBNull.Value);
                                    cmdReport.Parameters.AddWithValue("@InventoryNotes", bIncludeNotes ? drdInv.ConvertNullToString("InventoryNotes").TrimSpacesOrDBNull() : DBNull.Value);
                                    cmdReport.Parameters.AddWithValue("@NotActive", drdInv.ConvertNullToBool("NotActive"));
                                    cmdReport.Parameters.AddWithValue("@InvManufacturerModel", bIncludeMfgSerial ? drdInv.ConvertNullToString("InvManufacturerModel").TrimSpacesOrDBNull() : DBNull.Value);
                                    cmdReport.Parameters.AddWithValue("@InvSerialNum", bIncludeMfgSerial ? drdInv.ConvertNullToString("InvSerialNum").TrimSpacesOrDBNull() : DBNull.Value);
                                    // The acquisition date and the as-of date below are passed as
                                    // raw field values, Null included.
                                    cmdReport.Parameters.AddWithValue("@InvAcquisitionDate", bIncludeAcquisitions ? drdInv["InvAcquisitionDate"] : DBNull.Value);
                                    cmdReport.Parameters.AddWithValue("@InvReceiptNum", bIncludeAcquisitions ? drdInv.ConvertNullToString("InvReceiptNum").TrimSpacesOrDBNull() : DBNull.Value);
                                    cmdReport.Parameters.AddWithValue("@InvVendor", bIncludeAcquisitions ? drdInv.ConvertNullToString("InvVendor").TrimSpacesOrDBNull() : DBNull.Value);
                                    cmdReport.Parameters.AddWithValue("@InvOrigValuePerItem", drdInv.ConvertToDouble("InvOrigValuePerItem"));
                                    cmdReport.Parameters.AddWithValue("@InvCurrValuePerItem", drdInv.ConvertToDouble("InvCurrValuePerItem"));
                                    cmdReport.Parameters.AddWithValue("@InvCurrValueAsOf", drdInv["InvCurrValueAsOf"]);
                                    cmdReport.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // The follow-up runs after the inventory inserts are finished and the report
                    // connection that made them has been disposed. It uses two new connections,
                    // one for each database.
                    using (var cnnDb_Rooms = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnnDb_Rooms.Open();
                        var cmdDb_Rooms = new OleDbCommand();
                        cmdDb_Rooms.Connection = cnnDb_Rooms;

                        using (var cnnReport_Rooms = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            cnnReport_Rooms.Open();
                            var cmdReport_Rooms = new OleDbCommand();
                            cmdReport_Rooms.Connection = cnnReport_Rooms;

                            // This is else-if, so the rooms table takes precedence. When both
                            // flags are set, for example report 23 with the rooms item checked,
                            // the events table stays empty.
                            if (bIncludeRoomsAndQty)
                            {
                                intStep = 145;
                                // The EXISTS subquery reads the inventory work table from the
                                // report file through IN. Only room links for items just written
                                // are returned.
                                cmdDb_Rooms.CommandText = "SELECT r.*, x.InventoryID, x.QtyThisRoom " +
                                                        "FROM " + SS_DB.T_SchedulerRoom + " AS r " +
                                                        "INNER JOIN " + SS_DB.T_SchedulerRoomInventoryXRef + " AS x ON r.RoomID = x.RoomID " +
                                                        "WHERE EXISTS (SELECT 1 " +
                                                            "FROM [" + strTableName_Inv + "] IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + " " +        // Only gets rooms for our inventory items
                                                            "WHERE InventoryID = x.InventoryID " +
                                                        ");";

                                using (OleDbDataReader drdRooms = cmdDb_Rooms.ExecuteReader(CommandBehavior.Default))
                                {
                                    if (drdRooms.HasRows)
                                    {
                                        // Fill the report temp Inventory Rooms table
                                        cmdReport_Rooms.CommandText = "INSERT INTO [" + strTableName_InvRooms + "] (InventoryID, RoomID, RoomName, RoomType, QtyThisRoom) VALUES " +
                                                                    "(@InventoryID, @RoomID, @RoomName, @RoomType, @QtyThisRoom);";
                                        // One row is written per room link, so an item kept in
                                        // three rooms produces three rows, each with that room's
                                        // quantity.
                                        while (drdRooms.Read())
                                        {
                                            cmdReport_Rooms.Parameters.Clear();
                                            cmdReport_Rooms.Parameters.AddWithValue("@InventoryID", (int)drdRooms["InventoryID"]);
                                            cmdReport_Rooms.Parameters.AddWithValue("@RoomID", (int)drdRooms["RoomID"]);
                                            cmdReport_Rooms.Parameters.AddWithValue("@RoomName", drdRooms.ConvertNullToString("RoomName").TrimSpacesOrDBNull());
                                            cmdReport_Rooms.Parameters.AddWithValue("@RoomType", drdRooms.ConvertNullToString("RoomType").TrimSpacesOrDBNull());
                                            cmdReport_Rooms.Parameters.AddWithValue("@QtyThisRoom", drdRooms.ConvertToInt32("QtyThisRoom"));
                                            cmdReport_Rooms.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                            else if (bIncludeEvents)
                            {
                                intStep = 165;
                                // Only bookings for items in the inventory work table are
                                // returned. One row is written per item and event pair, with the
                                // quantity booked for that event.
                                cmdDb_Rooms.CommandText = "SELECT i.InventoryID, e.EventID, e.EventName, e.EventType, e.EventDate, x.QtyThisEvent " +
                                        "FROM SchedulerInventory AS i " +
                                        "INNER JOIN (SchedulerEventInventoryXRef AS x INNER JOIN SchedulerEvent AS e ON x.EventID = e.EventID) " +
                                        "ON i.InventoryID = x.InventoryID " +
                                        "WHERE EXISTS (SELECT 1 " +
                                            "FROM [" + strTableName_Inv + "] IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + " " +        // Only gets events for our inventory items
                                            "WHERE InventoryID = x.InventoryID " +
                                        ");";

                                using (OleDbDataReader drdEvents = cmdDb_Rooms.ExecuteReader(CommandBehavior.Default))
                                {
                                    if (drdEvents.HasRows)
                                    {
                                        // Fill the report temp Inventory Events table
                                        cmdReport_Rooms.CommandText = "INSERT INTO [" + strTableName_InvEvents + "] " +
                                                    "(InventoryID, EventID, EventName, EventType, EventDate, QtyThisEvent) VALUES (" +
                                                    "@InventoryID, @EventID, @EventName, @EventType, @EventDate, @QtyThisEvent);";
                                        while (drdEvents.Read())
                                        {
                                            cmdReport_Rooms.Parameters.Clear();
                                            cmdReport_Rooms.Parameters.AddWithValue("@InventoryID", (int)drdEvents["InventoryID"]);
                                            cmdReport_Rooms.Parameters.AddWithValue("@EventID", (int)drdEvents["EventID"]);
                                            cmdReport_Rooms.Parameters.AddWithValue("@EventName", drdEvents.ConvertNullToString("EventName").TrimSpacesOrDBNull());
                                            cmdReport_Rooms.Parameters.AddWithValue("@EventType", drdEvents.ConvertNullToString("EventType").TrimSpacesOrDBNull());
                                            // The event date is stored as text, taken from the
                                            // date's ToString and passed through
                                            // ToShortDate4DigitYear.
                                            cmdReport_Rooms.Parameters.AddWithValue("@EventDate", Convert.ToDateTime(drdEvents["EventDate"]).ToString().ToShortDate4DigitYear());
                                            cmdReport_Rooms.Parameters.AddWithValue("@QtyThisEvent", drdEvents.ConvertToInt32("QtyThisEvent"));
                                            cmdReport_Rooms.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                intStep = 200;
                // True is returned even when neither the rooms table nor the events table was
                // filled.
                return true;
            }
            catch (Exception excError)
            {
                // Failures are reported with intStep and then return false.
                SS_ErrorHandling.ProcessError(this, excError, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intStep, String.Empty);
                return false;
            }
            finally
            {
                // The finally block runs on every exit, including the early no-data return.
                ResetProgressBar();
            }
        }
    }
}
