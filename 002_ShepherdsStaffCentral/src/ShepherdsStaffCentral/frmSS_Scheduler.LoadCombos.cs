/*
 * Fills the scheduler form's drop-down lists and data grids from an OleDb database. The list
 * loaders that take a command reuse a command whose connection the caller has already opened. They
 * replace its CommandText, read ID/DisplayText rows into SS_KeyValuePair items and select the
 * first entry; the type, location and summary-type loaders instead list distinct text values, all
 * under one shared ID, after an "all items" entry. The report loaders fill fixed choice lists
 * keyed by report ID, and LoadGridDataByGridID dispatches on a grid's DataGridID to the LoadGrid_
 * methods, which block input, hand a SELECT to SS_UI_DataGrid.LoadSSDataGrid and then restore
 * input and focus. Methods with a catch block pass exceptions to SS_ErrorHandling.ProcessError and
 * do not rethrow them.
 */
#region Namespaces

using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;


using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;


using static ShepherdsStaffCentral.SS_Project;

#endregion

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// This class handles the user interaction with scheduler data
    /// </summary>
    /// <remarks></remarks>
    public partial class frmSS_Scheduler: Form
    {
        /// <summary>
        /// Load the list of events for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_EventInstance(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo, bool bFutureOnly = true, bool bPastOnly = false)
        {
            // Builds one Access SQL statement, runs it on the caller's command and fills cbo with
            // event ID and display text pairs. Any failure, such as a command whose connection is
            // closed, goes to the catch block and leaves whatever items were already added.
            try
            {
                System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
                // Clearing first makes a reload replace the previous list instead of appending to
                // it.
                cbo.Items.Clear();

                // ValueMember and DisplayMember use names shared through SS_Data; every loader
                // that adds SS_KeyValuePair items sets this same pair.
                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                // Sorting stays off so the list keeps the date order produced by the ORDER BY
                // below.
                cbo.Sorted = false;

                // Each row shows the M/d/yy date, the weekday abbreviation in brackets and the
                // trimmed name, so an event named " Picnic " held on a Sunday appears as its date
                // followed by " [Sun], Picnic". TOP 750 is applied after the ORDER BY, so the cap
                // keeps the first 750 rows in the chosen direction.
                sbSQL.Append("SELECT TOP 750 EventID AS ID, FORMAT(EventDate, 'M/d/yy') & ' [' & FORMAT(EventDate, 'ddd')  & '], ' & TRIM(EventName) AS DisplayText FROM SchedulerEvent ");
                // A WHERE clause is added only when exactly one of the two flags is set; with both
                // true or both false, every event is eligible.
                if ((bFutureOnly && ! bPastOnly) || (!bFutureOnly && (bPastOnly != false)))
                {
                    sbSQL.Append("WHERE EventDate ");
                    if (bFutureOnly)
                    {
                        // Future-only keeps events from yesterday onward: DATE() is today without
                        // a time, and DATEADD moves it back one day.
                        sbSQL.Append(">= DATEADD('d', -1, DATE()) ");
                        // Back up one day
                    }
                    else if (bPastOnly)
                    {
                        // Past-only keeps events before tomorrow, so today's events appear in the
                        // past list as well as the future list.
                        sbSQL.Append("< DATEADD('d', 1, DATE()) ");
                        // Include current day
                    }
                }

                // Sorting on yyyy-mm-dd text gives chronological order because that layout
                // compares character by character in date order; the name then breaks ties between
                // events on the same day.
                sbSQL.Append("ORDER BY FORMAT(EventDate, 'yyyy-mm-dd') & ', ' & TRIM(EventName) ");
                // bFutureOnly decides the direction first, so any call with it true sorts
                // ascending, soonest first, and every other combination sorts descending, latest
                // first. With the default arguments the list shows events from yesterday on,
                // earliest first.
                if (bFutureOnly)
                {
                    sbSQL.Append("ASC;");
                }
                else if (bPastOnly)
                {
                    sbSQL.Append("DESC;");
                }
                else
                {
                    sbSQL.Append("DESC;");
                }

                // Only the text of the caller's command changes, so its connection must already be
                // open.
                cmd.CommandText = sbSQL.ToString();

                // Disposing the reader before returning frees the connection for the next command
                // the caller runs on it.
                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    // The Read loop alone would also stop at once on an empty result, leaving the
                    // list cleared with no items.
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                // An empty result leaves the combo with no selection.
                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                // Errors are logged with the class and method names found through reflection and
                // are not rethrown, so the caller carries on with a possibly empty or partial
                // list.
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Event Type list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_EventTypes(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Lists each distinct event type once, after an "all items" entry with key 0.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                // With Sorted on, every Add lands in alphabetical position by display text, so the
                // key-0 entry is placed by its text along with the types rather than pinned to the
                // top.
                cbo.Sorted = true;

                // This entry is added before the query, so it is present even when the table is
                // empty or the query fails.
                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                // Every row gets the same ID, mintNoKeyID, so DISTINCT collapses rows on the
                // display text alone and the item's value identifies no record; the text itself
                // carries the choice. In Access, '' & Null gives '', so Null and blank-only types
                // both become the single Combo_NotEntered entry.
                cmd.CommandText = "SELECT DISTINCT " + mintNoKeyID.ToString() + " AS ID, " +
                                                   "IIF(TRIM('' & EventType) = '', '" + Combo_NotEntered + "', EventType) AS DisplayText " +
                                        "FROM SchedulerEvent;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                // Because sorting is on, index 0 is whichever item sorts first alphabetically.
                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Inventory list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_Inventory(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Lists every inventory item by name after the key-0 "all items" entry, vehicles
            // included, since no IsVehicle filter is applied.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                // Sorting is off, so the "all items" entry stays first and the rest follow the
                // ORDER BY on InventoryName.
                cbo.Sorted = false;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                // Unlike the type lists, the keys here are the real InventoryID values, so the
                // selected value identifies one row.
                cmd.CommandText = "SELECT InventoryID AS ID, InventoryName AS DisplayText " +
                                        "FROM SchedulerInventory " +
                                       "ORDER BY InventoryName ASC;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                // Index 0 is always the "all items" entry here, because that entry is added first
                // to a cleared, unsorted list.
                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Inventory Type list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_InventoryTypes(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Uses the same distinct-text pattern as the event types, applied to InventoryType in
            // SchedulerInventory.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Sorted = true;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                // Vehicle and non-vehicle rows are both scanned, so a type used only by vehicles
                // still appears.
                cmd.CommandText = "SELECT DISTINCT " + mintNoKeyID.ToString() + " AS ID, " +
                                                   "IIF(TRIM('' & InventoryType) = '', '" + Combo_NotEntered + "', InventoryType) AS DisplayText " +
                                        "FROM SchedulerInventory;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Rooms list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_Rooms(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Fills cbo with real RoomID keys and room names in name order, after the "all items"
            // entry.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                // The list is unsorted, so its order is the SQL order with the key-0 entry first.
                cbo.Sorted = false;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                cmd.CommandText = "SELECT RoomID AS ID, RoomName AS DisplayText " +
                                        "FROM SchedulerRoom " +
                                       "ORDER BY RoomName ASC;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Routes list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_Routes(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Works like the room list, over SchedulerRoute, with RouteID keys ordered by
            // RouteName.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Sorted = false;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                cmd.CommandText = "SELECT RouteID AS ID, RouteName AS DisplayText " +
                                        "FROM SchedulerRoute " +
                                       "ORDER BY RouteName ASC;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Route Locations list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_RouteLocations(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Lists distinct RouteLocation texts from SchedulerRoute, one per value, with Null or
            // blank values merged into Combo_NotEntered.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Sorted = true;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                cmd.CommandText = "SELECT DISTINCT " + mintNoKeyID.ToString() + " AS ID, " +
                                                   "IIF(TRIM('' & RouteLocation) = '', '" + Combo_NotEntered + "', RouteLocation) AS DisplayText " +
                                        "FROM SchedulerRoute;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Route Types list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_RouteTypes(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Lists distinct RouteType texts from the same route table; as in the other text
            // lists, each item carries mintNoKeyID rather than a row key.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Sorted = true;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                cmd.CommandText = "SELECT DISTINCT " + mintNoKeyID.ToString() + " AS ID, " +
                                                   "IIF(TRIM('' & RouteType) = '', '" + Combo_NotEntered + "', RouteType) AS DisplayText " +
                                        "FROM SchedulerRoute;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Route Summary Types list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_RouteSummaryTypes(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Reads SummaryType from SchedulerRouteSummary rather than SchedulerRoute, using the
            // same distinct-text pattern.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Sorted = true;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                cmd.CommandText = "SELECT DISTINCT " + mintNoKeyID.ToString() + " AS ID, " +
                                                   "IIF(TRIM('' & SummaryType) = '', '" + Combo_NotEntered + "', SummaryType) AS DisplayText " +
                                        "FROM SchedulerRouteSummary;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Room Types list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_RoomTypes(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Lists distinct RoomType values from SchedulerRoom in alphabetical order, with the
            // "all items" entry placed by its text.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Sorted = true;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                cmd.CommandText = "SELECT DISTINCT " + mintNoKeyID.ToString() + " AS ID, " +
                                                   "IIF(TRIM('' & RoomType) = '', '" + Combo_NotEntered + "', RoomType) AS DisplayText " +
                                        "FROM SchedulerRoom;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of Room Locations list for a given filter specification
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_RoomLocations(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Lists distinct RoomLocation values from SchedulerRoom.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Sorted = true;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                // TRIM is applied only inside the blank test, so a non-blank value is shown
                // untrimmed, and values such as " A" and "A" remain separate entries.
                cmd.CommandText = "SELECT DISTINCT " + mintNoKeyID.ToString() + " AS ID, " +
                                                   "IIF(TRIM('' & RoomLocation) = '', '" + Combo_NotEntered + "', RoomLocation) AS DisplayText " +
                                        "FROM SchedulerRoom;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

		/// <summary>
		/// Load the list of Vehicles list for a given filter specification
		/// </summary>
		/// <remarks></remarks>
		private void LoadCombo_Vehicles(System.Data.OleDb.OleDbCommand cmd, ref ComboBox cbo)
        {
            // Lists the SchedulerInventory rows flagged as vehicles, with real InventoryID keys in
            // name order.
            try
            {
                cbo.Items.Clear();

                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Sorted = false;

                cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));

                // IsVehicle = True keeps only vehicle rows; the plain inventory list has no such
                // filter.
                cmd.CommandText = "SELECT InventoryID AS ID, InventoryName AS DisplayText " +
                                        "FROM SchedulerInventory " +
                                       "WHERE IsVehicle = True " +
                                       "ORDER BY InventoryName ASC;";

                using (OleDbDataReader drdr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    if (drdr.HasRows)
                    {
                        while (drdr.Read())
                            cbo.Items.Add(new SS_KeyValuePair(drdr.ConvertToInt32("ID"), drdr.ConvertNullToString("DisplayText")));
                    }
                }

                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the combo that lets users sort a report
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_ReportSortBy(int intReportID)
        {
            // Fills cboReportSortBy with fixed choices for the given report ID; an ID with no case
            // leaves the list empty and nothing selected.
            try
            {
                cboReportSortBy.Items.Clear();

                cboReportSortBy.ValueMember = SS_Data.SS_KeyFieldName;
                // Sorted is not set here, so the combo keeps whatever Sorted setting it already
                // has.
                cboReportSortBy.DisplayMember = SS_Data.SS_ValueFieldName;

                switch (intReportID)
                {
                    // Key 2 is added before key 1, so the date-based order becomes the default
                    // choice.
                    case 105:
                        {
                            cboReportSortBy.Items.Add(new SS_KeyValuePair(2, "Event date, begin time"));
                            cboReportSortBy.Items.Add(new SS_KeyValuePair(1, "Event name, date"));
                            break;
                        }

                    case 110:
                        {
                            // For report 110 the choices filter by service state, and key 0 stands
                            // for any state.
                            cboReportSortBy.Items.Add(new SS_KeyValuePair(0, "(any)"));
                            cboReportSortBy.Items.Add(new SS_KeyValuePair(1, "In service"));
                            cboReportSortBy.Items.Add(new SS_KeyValuePair(2, "Out of service"));
                            break;
                        }

                    case 120:
                        {
                            // Contact-name order is added first and so becomes the default for
                            // report 120.
                            cboReportSortBy.Items.Add(new SS_KeyValuePair(30, "Contact name"));
                            cboReportSortBy.Items.Add(new SS_KeyValuePair(40, "Pick up order"));
                            cboReportSortBy.Items.Add(new SS_KeyValuePair(mucCalendar_MaxDays, "Drop off order"));
                            break;
                        }
                }

                if (cboReportSortBy.Items.Count > 0)
                    cboReportSortBy.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Load the list of available report formats
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_ReportFormat(int intReportID)
        {
            // This method has no try block, so an exception here reaches the caller.
            cboReportType.Items.Clear();

            cboReportType.ValueMember = SS_Data.SS_KeyFieldName;
            cboReportType.DisplayMember = SS_Data.SS_ValueFieldName;
            // The list is unsorted, so each report's formats appear in the order listed below,
            // which is not key order; contacts, for example, show keys 1, 3, 2.
            cboReportType.Sorted = false;

            switch (intReportID)
            {
                // Format keys are grouped by report: contacts use 1 to 11, events 30 to 32,
                // inventory 20 to 29, maintenance 40 and 41, and routes 50 to 52.
                case 100:  // CONTACTS ------------------------------------------------------------------------------
                    {
                        cboReportType.Items.Add(new SS_KeyValuePair(1, "Fixed space"));
                        cboReportType.Items.Add(new SS_KeyValuePair(3, "Fixed space (8.5\" x 14\" legal)"));
                        cboReportType.Items.Add(new SS_KeyValuePair(2, "Variable space"));
                        cboReportType.Items.Add(new SS_KeyValuePair(10, "CSV (for importing)"));
                        cboReportType.Items.Add(new SS_KeyValuePair(11, "HTML (for websites)"));
                        cboReportType.Items.Add(new SS_KeyValuePair(6, "Blank"));

                        break;
                    }

                case 105:  // EVENTS --------------------------------------------------------------------------------
                    {
                        // The event list, key 32, is added first and so becomes the default.
                        cboReportType.Items.Add(new SS_KeyValuePair(32, "Event list"));
                        cboReportType.Items.Add(new SS_KeyValuePair(30, "For a future event"));
                        cboReportType.Items.Add(new SS_KeyValuePair(31, "For a past event"));
                        break;
                    }

                case 110:  // INVENTORY -----------------------------------------------------------------------------
                    {
                        cboReportType.Items.Add(new SS_KeyValuePair(20, "Inventory list"));
                        cboReportType.Items.Add(new SS_KeyValuePair(21, "Inventory list by room"));
                        cboReportType.Items.Add(new SS_KeyValuePair(22, "Inventory valuation"));
                        cboReportType.Items.Add(new SS_KeyValuePair(23, "Inventory usage in events"));
                        cboReportType.Items.Add(new SS_KeyValuePair(29, "Blank form"));
                        break;
                    }

                case 130:  // MAINTENANCE ---------------------------------------------------------------------------
                    {
                        cboReportType.Items.Add(new SS_KeyValuePair(40, "Vehicle list"));
                        cboReportType.Items.Add(new SS_KeyValuePair(41, "Blank maintenance form"));

                        break;
                    }

                case 120:  // ROUTES -----------------------------------------------------------------------------
                    {
                        cboReportType.Items.Add(new SS_KeyValuePair(50, "Contact checklist"));
                        cboReportType.Items.Add(new SS_KeyValuePair(51, "Route details"));
                        cboReportType.Items.Add(new SS_KeyValuePair(52, "Generic checklist"));
                        break;
                    }
            }

            // The index is set without a count check, so intReportID must be one of the IDs
            // handled above; an empty list makes index 0 invalid.
            cboReportType.SelectedIndex = 0;
        }

        /// <summary>
        /// This procedure will load the list of user-defined fields setup for Scheduler
        /// </summary>
        /// <remarks></remarks>
        private void LoadCombo_UserDefinedFields()
        {
            // Opens its own connection, reads the user-defined field rows whose FieldID lies in a
            // fixed range, and adds one loaded Cls_UserDefinedField object per row.
            try
            {
                // Clear all the items, just in case there's any currently showing ...
                cboSetting_FieldNames.Items.Clear();

                // Setup the combo box to load with FieldID as the 'id', and DisplayText as the 'display'
                cboSetting_FieldNames.DisplayMember = "DisplayText";
                // Items here are Cls_UserDefinedField objects, so these member names refer to that
                // class's properties rather than to the SS_Data names the other combos use.
                cboSetting_FieldNames.ValueMember = "FieldID";

                // Grab the underlying data ...
                using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    // The using block closes this connection once every field has been read.
                    cnn.Open();

                    // BETWEEN is inclusive, so FieldIDs 600000 and 602000 are both included; rows
                    // come back ordered by FieldName and are added in that order.
                    using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + T_UserDefinedField + " WHERE FieldID BETWEEN 600000 AND 602000 ORDER BY FieldName;", cnn))
                    {
                        Cls_UserDefinedField userdefinedfield_Variable;

                        using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            while (rdr.Read())
                            {
                                // A new object is built for each row, so each combo item is a
                                // separate instance filled by InitializeClassMembers and then
                                // DB_Read.
                                userdefinedfield_Variable = new Cls_UserDefinedField();
                                userdefinedfield_Variable.InitializeClassMembers();
                                // The cast requires FieldID to come back as a 32-bit integer; any
                                // other type throws and goes to the catch block, keeping the items
                                // added so far.
                                userdefinedfield_Variable.FieldID = (int)rdr["FieldID"];

                                // Read the current property value ...
                                userdefinedfield_Variable.DB_Read(cnn, (int)rdr["FieldID"]);

                                // Save the item ...
                                cboSetting_FieldNames.Items.Add(userdefinedfield_Variable);
                            }
                        }
                    }
                }

                // Selects the first field by name when any exist.
                if (cboSetting_FieldNames.Items.Count > 0)
                    cboSetting_FieldNames.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// This procedure will load the data in the currently visible grid using the values associated with the grid
        /// </summary>
        /// <remarks></remarks>
        private bool LoadGridDataByGridID(ref CtlSSDataGrid grd)
        {
            // Chooses a grid loader from the grid's DataGridID. Returns true when the grid is
            // suspended or a loader was called, and false for an unknown ID or an exception.
            try
            {
                // While SuspendDataSourceRefresh is set, nothing is loaded and true is returned,
                // so a suspended grid counts as handled.
                if (!grd.SuspendDataSourceRefresh)
                {
                    short sGridID = grd.DataGridID;

                    // Each case passes 0 as the ID to return to and 0 as the displayed row
                    // position. The loaders' own true/false results are not checked, so a handled
                    // ID returns true even when its loader reported an error.
                    switch (sGridID)
                    {
                        case 410:
                            {
                                // Grid 410 is the only case that opens a connection here, because
                                // LoadGrid_Events takes its connection from the caller; the using
                                // block closes it after the events load.
                                using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                                {
                                    cnn.Open();
                                    LoadGrid_Events(cnn, 0, 0, ref grd);
                                }
                                return true;
                            }

                        case 420:
                            {
                                LoadGrid_Rooms(0, 0, ref grd);
                                return true;
                            }

                        case 430:
                            {
                                LoadGrid_Contacts(0, 0, ref grd);
                                return true;
                            }

                        case 440:
                            {
                                LoadGrid_Inventory(0, 0, ref grd);
                                return true;
                            }

                        case 441:
                            {
                                LoadGrid_Vehicles(0, 0, ref grd);
                                return true;
                            }

                        case 442:
                            {
                                LoadGrid_Keys(0, 0, ref grd);
                                return true;
                            }

                        case 444:
                            {
                                LoadGrid_Loans(0, 0, ref grd);
                                return true;
                            }

                        case 450:
                            {
                                LoadGrid_Routes(0, 0, ref grd);
                                return true;
                            }

                        default:
                            // An unrecognised ID returns false and leaves the grid untouched.
                            return false;
                    }
                }
                else
                    return true;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// This procedure will grab the most current information for a contact and display in the grid
        /// </summary>
        /// <param name="intIDToReturnTo"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private bool LoadGrid_Contacts(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // Remembers the focused control so the finally block can give focus back to it once
            // loading ends.
            Control ctlControl = ActiveControl;

            try
            {
                // Input stays blocked for the whole load; the finally block re-enables it on both
                // success and failure.
                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The whole view is selected; ordering is passed separately to LoadSSDataGrid
                    // as the grid's display column, ascending.
                    System.Text.StringBuilder SB = new System.Text.StringBuilder("SELECT * FROM SchedulerContactsSource_vw;");

                    // The connection is passed by in and the query builder by ref, and both are
                    // used only inside this using block, which closes the connection afterwards.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref SB, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                // The right-click menu is set up only after a successful load, because an
                // exception skips this line.
                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = ctlControl;
            }
        }

        /// <summary>
        /// This procedure will grab the most current information for a Events and display in the grid
        /// </summary>
        /// <param name="intIDToReturnTo"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private bool LoadGrid_Events(OleDbConnection cnn, int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // Unlike the other grid loaders, this one uses the caller's connection and does not
            // close it, so cnn must be open and stays open afterwards.
            Control ctlControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

				System.Text.StringBuilder SB = new System.Text.StringBuilder("SELECT * FROM SchedulerEventsGrid_vw ");

				// With the limit on, only events on or after mstrOldEventsCutOffDate are shown.
				// The base query has no WHERE, so this check always appends WHERE; the AND branch
				// matters only if the base text gains a filter.
				if (grd.LimitIsEnabled)
				{
					if (! SB.ToString().Contains("WHERE "))
						SB.Append("WHERE ");
					else
						SB.Append("AND ");

					// CDATE converts the stored cut-off text inside Access, so it must hold a date
					// string Access can parse.
					SB.Append("(EventDate >= CDATE('" + mstrOldEventsCutOffDate + "'))");
				}

				// The terminator is appended last so that it follows any filter added above.
				SB.Append(";");

				// Events are sorted by EventDate ascending rather than by the grid's display
				// column.
				SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref SB, "EventDate ASC", intIDToReturnTo, intDisplayedRowPosition);

				grd.SetupRightClickMenu(false);

                return true;
			}
			catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = ctlControl;
            }
        }

        /// <summary>
        /// This procedure will grab the most current information for a Inventory and display in the grid
        /// </summary>
        /// <param name="intIDToReturnTo"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private bool LoadGrid_Inventory(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control ctlControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Adds three flags for display. IsActive inverts NotActive, and HasNote and
                    // HasPhoto are true when the text, with Null treated as '' and spaces trimmed,
                    // is not empty. IsVehicle = False leaves vehicles out of this grid.
                    System.Text.StringBuilder SB = new System.Text.StringBuilder("SELECT *, " +
																					"NOT(NotActive) AS IsActive, " +
																					"IIF(TRIM('' & InventoryNotes) = '', False, True) AS HasNote, " +
																					"IIF(TRIM('' & PhotoFilename) = '', False, True) AS HasPhoto " +
																			   "FROM SchedulerInventory AS x WHERE IsVehicle = False;");

                    // The sort string is built from the grid's display column, as in the contacts
                    // loader.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref SB, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                // Input and focus are restored even when the load throws.
                Form_AllowUserInput();
                ActiveControl = ctlControl;
            }
        }
    }
}
