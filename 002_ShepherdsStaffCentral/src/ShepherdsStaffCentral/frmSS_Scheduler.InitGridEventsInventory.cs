/*
 * Sets up three scheduler grids on a CtlSSDataGrid control: events, inventory and keys. Each
 * method builds the grid's column definitions and puts them in display order. Unless defaults are
 * forced, it overlays the user's saved grid settings, then hands the list to InitDataGrid. After
 * that it sets which toolbar buttons show and which reports are listed, and it fills the Type
 * filter combo with distinct values read over the given OleDb connection. Each method returns true
 * on success; on any exception it passes the error to SS_ErrorHandling.ProcessError and returns
 * false, leaving the grid partly configured.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_UserInfo;
using static ShepherdsStaffCentral.SS_UserInfo.Cls_UserDetail;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Scheduler
    {
        /// <summary>
        /// Configures the events grid. The connection must already be open, because the event-type
        /// query runs a reader on it. If that query fails after InitDataGrid, the grid keeps its
        /// columns and buttons but gets no filters, and the method returns false.
        /// </summary>
        private bool InitGrid_Events(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // The enum member is cast to short because DataGridID is stored as a short; each
                // of the three methods uses its own member.
                grd.DataGridID = (short)CtlSSDataGrid.DataGridIDs.SchedEvents;
                grd.GridDisplayName = "Events";

                List<Cls_DataGridViewColumnDefinition> lstColDef = new List<Cls_DataGridViewColumnDefinition>();
                // This ID column is added first and hidden. After InitDataGrid, Columns[0] is
                // hidden again, which assumes this column still sits at index 0.
                Cls_DataGridViewColumnDefinition colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventID", HeaderText = "EventID", IsVisible = false, DatabaseFieldName = "EventID", DataType = typeof(int) };
                lstColDef.Add(colDef);
                // DatabaseTextSize is set only on some string columns; the type columns and the
                // month and weekday columns leave it unset.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventName", HeaderText = "Event", Width = 200, DatabaseFieldName = "EventName", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventType", HeaderText = "Type", Width = 170, DatabaseFieldName = "EventType", DataType = typeof(string), IsFilterable = true };
                lstColDef.Add(colDef);
                // The date pattern is read from the Windows short date setting when the grid is
                // built. The two time columns below use the .NET "t" short-time specifier instead,
                // so they show only the time part of their DateTime values.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventDate", HeaderText = "Date", Width = 95, DatabaseFieldName = "EventDate", DataType = typeof(DateTime), IsFilterable = true, Formatting = SS_UI.GetWindowsShortDatePattern() };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventBeginTime", HeaderText = "Begin", Width = 95, DatabaseFieldName = "EventBeginTime", DataType = typeof(DateTime), Formatting = "t", IsFilterable = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventEndTime", HeaderText = "End", Width = 95, DatabaseFieldName = "EventEndTime", DataType = typeof(DateTime), Formatting = "t", IsFilterable = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "RoomCount", HeaderText = "Rooms", Width = 70, DatabaseFieldName = "RoomCount", DataType = typeof(int), IsFilterable = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "TotalMaxOccupancy", HeaderText = "Max. Occ.", Width = 110, DatabaseFieldName = "TotalMaxOccupancy", DataType = typeof(int), IsFilterable = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "ExpectedAttendance", HeaderText = "Expected", Width = 110, DatabaseFieldName = "ExpectedAttendance", DataType = typeof(int), IsFilterable = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "RoomName1", HeaderText = "Room 1", Width = 170, DatabaseFieldName = "RoomName1", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "RoomName2", HeaderText = "Room 2", Width = 170, DatabaseFieldName = "RoomName2", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "RoomName3", HeaderText = "Room 3", Width = 170, DatabaseFieldName = "RoomName3", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                lstColDef.Add(colDef);
                // Month and weekday are string columns and year is an int column, so each can be
                // filtered on its own.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventMonth", HeaderText = "Month", Width = 70, DatabaseFieldName = "EventMonth", DataType = typeof(string), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventWeekday", HeaderText = "Weekday", Width = 70, DatabaseFieldName = "EventWeekday", DataType = typeof(string), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventYear", HeaderText = "Year", Width = 95, DatabaseFieldName = "EventYear", DataType = typeof(int), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "EventNotes", HeaderText = "Notes", Width = 400, DatabaseFieldName = "EventNotes", DataType = typeof(string), DatabaseTextSize = 5000, IsFilterable = true };
                lstColDef.Add(colDef);
                // Hidden int column that the grid uses to mark inactive records, through
                // InactiveRecordColumnName below.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "IsActive", HeaderText = "IsActive", DatabaseFieldName = "IsActive", DataType = typeof(int), IsVisible = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "source_event_id", HeaderText = "source_event_id", DatabaseFieldName = "source_event_id", DataType = typeof(int), IsVisible = false };
                lstColDef.Add(colDef);

                grd.InactiveRecordColumnName = "IsActive";
                // The events grid allows 4 characters for numeric search text, while the inventory
                // and keys grids allow 2.
                grd.MaximumLengthOfNumericSearchText = 4;

                // Use defaults if we don't have a setting for column width(s), or if default are being forced, which happens on very first load.
                // Update the column display order for the list.
                SetColumnDisplayOrder(ref lstColDef);
                // Slot 0 holds this grid's saved settings; inventory reads slot 3 and keys reads
                // slot 5. Using the wrong slot would apply another grid's column layout.
                string sGridSettings = mclsFormSettings.GetDataGridSetting(0);
                // A string of 10 characters or fewer, including an empty one, counts as no saved
                // settings. With bForceDefaults false and a 40-character string, the settings are
                // applied. With bForceDefaults true, they are skipped whatever their length.
                if (!bForceDefaults && sGridSettings.Length > 10)
                {
                    // We have grid settings, use them. The string is empty if no settings saved.
                    ApplyUserSettingsToDataGridViewColumnList(in sGridSettings, ref lstColDef);
                }

                // The list must be complete and already adjusted by the saved settings at this
                // point, because InitDataGrid builds the grid columns from it.
                grd.InitDataGrid(ref lstColDef);
                // The display text column is named after InitDataGrid has created the columns.
                grd.ColumnNameForDisplayText = "EventName";

                grd.ShowCloseButton = false;

                // Add, edit, copy and delete all depend on the same event-access flag, so a user
                // either gets all four or none.
                grd.ShowAddButton = Cls_UserDetail.HasSchedEventAccess;
                grd.ShowEditButton = Cls_UserDetail.HasSchedEventAccess;
                grd.ShowCopyButton = Cls_UserDetail.HasSchedEventAccess;
                grd.ShowDeleteButton = Cls_UserDetail.HasSchedEventAccess;

                // Custom buttons 1 and 2 get their caption, icon and tooltip here. Whether they
                // appear depends on the repeat-event access flag set below.
                grd.SetupCustomButton(grd.Button_Custom1, "Repeat...", Properties.Resources.Repeat_16x, "Repeat this event");
                grd.SetupCustomButton(grd.Button_Custom2, "Change...", Properties.Resources.Change_16x, "Change future instances of this event");

                grd.ShowCustom1Button = Cls_UserDetail.HasSchedRepeatEventAccess;
                grd.ShowCustom2Button = Cls_UserDetail.HasSchedRepeatEventAccess;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // The cutoff date text is concatenated as it stands into the limit label. Of the
                // three grids, only the events grid shows the limit panel.
                grd.LimitDisplayText = "Hide < " + mstrOldEventsCutOffDate;
                grd.ShowLimitPanel = true;

                // Multi-select is turned on only for the events grid; the other two grids leave
                // the control's setting as it is.
                grd.DataGridViewControl.MultiSelect = true;
                grd.DataGridViewControl.Columns[0].Visible = false;

                // Grid reports
                // The report definitions and associated SQL for this grid are located in
                // the mod_Report_Definitions module.
                grd.ReportsList.Clear();
                // Each report is keyed by its report ID turned into a string, with a label as the
                // value. Because the list is cleared first, a repeated call starts from an empty
                // list.
                grd.ReportsList.Add(SS_Project.Cls_Project.PrintReportID_S_EventsGrid_SelectedSortedGrid.ToString(), "By event");
                grd.ReportsList.Add(SS_Project.Cls_Project.PrintReportID_S_EventsGrid_SortedByDate.ToString(), "By event date");
                grd.ReportsList.Add(SS_Project.Cls_Project.PrintReportID_S_EventsGrid_SortedByRoom.ToString(), "By room(s)");
                grd.ReportsList.Add(SS_Project.Cls_Project.PrintReportID_S_EventsGrid_SortedByType.ToString(), "By type of event");

                // Grid filter(s)
                // List data sources for each combo box. Only one combo box here.

                List<Cls_DataFilterDefinition> lstFilter_Items = new List<Cls_DataFilterDefinition>();
                // The items list stays empty; only the Type list gets entries.
                List<Cls_DataFilterDefinition> lstFilter_Type = new List<Cls_DataFilterDefinition>();

                // For the Type combo, we need to list event types, which are dynamic.

                // Query all of the distinct event types.
                using (OleDbCommand comm = new OleDbCommand("SELECT DISTINCT EventType FROM SchedulerEvent WHERE TRIM('' & EventType) <> '' ORDER BY EventType ASC;", cnn))
                {
                    // In this Access SQL, '' & EventType turns a Null into an empty string, so
                    // TRIM(...) <> '' drops both Null and blank types. The query returns each
                    // remaining type once, sorted ascending.
                    using (OleDbDataReader reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each type becomes a SQL filter whose label is the raw value. Single
                            // quotes are doubled so the condition stays valid: the value Kids'
                            // Night gives EventType = 'Kids'' Night'.
                            lstFilter_Type.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, reader.ConvertNullToString("EventType"), "EventType = '" + reader.ConvertNullToString("EventType").Replace("'","''") + "'"));
                        }
                    }
                }
                // The empty items list, the Type list, two empty strings, the caption "Type" and
                // SS_UI.Combo_AllItems are passed together to load the filter combos.
                grd.LoadGridFilters(lstFilter_Items, lstFilter_Type, "", "", "Type", SS_UI.Combo_AllItems);

                return true;
            }
            catch (Exception ex)
            {
                // The error is reported with this form, the exception, an empty string, and the
                // class and method names taken through reflection. The method then returns false
                // to its caller.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Configures the inventory grid in the same order as the events grid. Here IsActive is a
        /// visible bool column, no reports are listed, and two fixed in-service filters come before
        /// the types read from the database.
        /// </summary>
        private bool InitGrid_Inventory(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // This grid uses the SchedInventory ID.
                grd.DataGridID = (short)CtlSSDataGrid.DataGridIDs.SchedInventory;
                grd.GridDisplayName = "Inventory";

                List<Cls_DataGridViewColumnDefinition> lstColDef = new List<Cls_DataGridViewColumnDefinition>();
                // InventoryID is added first and hidden, matching the Columns[0] hide after
                // InitDataGrid.
                Cls_DataGridViewColumnDefinition colDef = new Cls_DataGridViewColumnDefinition() { Name = "InventoryID", HeaderText = "InventoryID", IsVisible = false, DatabaseFieldName = "InventoryID", DataType = typeof(int) };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "InventoryName", HeaderText = "Item", Width = 200, DatabaseFieldName = "InventoryName", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "InventoryType", HeaderText = "Type", Width = 170, DatabaseFieldName = "InventoryType", DataType = typeof(string), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "InventoryQuantity", HeaderText = "Total qty.", Width = 110, DatabaseFieldName = "InventoryQuantity", DataType = typeof(int), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "InventoryLocation", HeaderText = "Location", Width = 170, DatabaseFieldName = "InventoryLocation", DataType = typeof(string), DatabaseTextSize = 5000, IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "InvManufacturerModel", HeaderText = "Manfacturer / model", Width = 140, DatabaseFieldName = "InvManufacturerModel", DataType = typeof(string), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "InvSerialNum", HeaderText = "Serial / ID no.", Width = 140, DatabaseFieldName = "InvSerialNum", DataType = typeof(string), IsFilterable = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "InvAcquisitionDate", HeaderText = "Acquired on", Width = 105, DatabaseFieldName = "InvAcquisitionDate", DataType = typeof(DateTime), IsFilterable = true };
                lstColDef.Add(colDef);
                // Unlike the events grid, IsActive is a visible, centred bool column here. It is
                // also the column used to mark inactive records.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "IsActive", HeaderText = "In service?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "IsActive", DataType = typeof(bool), IsFilterable = false };
                lstColDef.Add(colDef);
                // Hidden bool column carried alongside IsActive; nothing in this method reads it.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "NotActive", HeaderText = "NotActive", DatabaseFieldName = "NotActive", DataType = typeof(bool), IsVisible = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "HasNote", HeaderText = "Note?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "HasNote", DataType = typeof(bool), IsFilterable = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "HasPhoto", HeaderText = "Photo?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "HasPhoto", DataType = typeof(bool), IsFilterable = false };
                lstColDef.Add(colDef);
                // The photo file name is kept hidden, with a text size of 255.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "PhotoFilename", HeaderText = "PhotoFilename", IsVisible = false, DatabaseFieldName = "PhotoFilename", DataType = typeof(string), DatabaseTextSize = 255 };
                lstColDef.Add(colDef);

                grd.InactiveRecordColumnName = "IsActive";
                // Numeric search text is limited to 2 characters here, against 4 on the events
                // grid.
                grd.MaximumLengthOfNumericSearchText = 2;

                // Use defaults if we don't have a setting for column width(s), or if default are being forced, which happens on very first load.
                // Update the column display order for the list.
                SetColumnDisplayOrder(ref lstColDef);
                // Slot 3 is this grid's saved-settings slot; the same length test and
                // bForceDefaults check apply.
                string sGridSettings = mclsFormSettings.GetDataGridSetting(3);
                if (!bForceDefaults && sGridSettings.Length > 10)
                {
                    // We have grid settings, use them. The string is empty if no settings saved.
                    ApplyUserSettingsToDataGridViewColumnList(in sGridSettings, ref lstColDef);
                }

                // The column list must be final before this call, because the columns are built
                // from it.
                grd.InitDataGrid(ref lstColDef);
                grd.ColumnNameForDisplayText = "InventoryName";

                grd.ShowCloseButton = false;

                // All four edit buttons follow the inventory access flag.
                grd.ShowAddButton = Cls_UserDetail.HasSchedInventoryAccess;
                grd.ShowEditButton = Cls_UserDetail.HasSchedInventoryAccess;
                grd.ShowCopyButton = Cls_UserDetail.HasSchedInventoryAccess;
                grd.ShowDeleteButton = Cls_UserDetail.HasSchedInventoryAccess;

                // This grid uses no custom buttons.
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides index 0, which is InventoryID in the list built above.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // Grid reports
                grd.ReportsList.Clear();

                // Grid filter(s)
                // List data sources for each combo box. Only one combo box here.
                List<Cls_DataFilterDefinition> lstFilter_Items = new List<Cls_DataFilterDefinition>();
                // The items list stays empty, as in the events grid.
                List<Cls_DataFilterDefinition> lstFilter_Type = new List<Cls_DataFilterDefinition>();

                // For the Type combo, we need to list item types, which are dynamic.

                lstFilter_Type.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, "(in service only)", "IsActive <> 0"));
                // This is the exact opposite condition, so each record matches one of the two
                // fixed entries.
                lstFilter_Type.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, "(out of service only)", "IsActive = 0"));

                // Query all of the types.
                using (OleDbCommand comm = new OleDbCommand("SELECT DISTINCT InventoryType FROM SchedulerInventory WHERE TRIM('' & InventoryType) <> '' ORDER BY InventoryType ASC;", cnn))
                {
                    // The query skips Null and blank types through the same '' & TRIM test and
                    // returns the rest once each, sorted ascending.
                    using (OleDbDataReader reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Single quotes are doubled as in the events filter, so a type
                            // containing an apostrophe still gives a valid condition.
                            lstFilter_Type.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, reader.ConvertNullToString("InventoryType"), "InventoryType = '" + reader.ConvertNullToString("InventoryType").Replace("'", "''") + "'"));
                        }
                    }
                }
                // The combo gets the two fixed entries followed by the database types.
                grd.LoadGridFilters(lstFilter_Items, lstFilter_Type, "", "", "Type", SS_UI.Combo_AllItems);

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including one from the type query, is reported and the method
                // returns false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Configures the keys grid in the same order. It marks records with is_assigned, shows its
        /// edit buttons under the inventory access flag, and lists no reports or fixed filter
        /// entries.
        /// </summary>
        private bool InitGrid_Keys(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // This grid uses the SchedKeys ID.
                grd.DataGridID = (short)CtlSSDataGrid.DataGridIDs.SchedKeys;
                grd.GridDisplayName = "Keys";

                List<Cls_DataGridViewColumnDefinition> lstColDef = new List<Cls_DataGridViewColumnDefinition>();
                // church_key_id is added first and hidden, so the Columns[0] hide after
                // InitDataGrid applies to it.
                Cls_DataGridViewColumnDefinition colDef = new Cls_DataGridViewColumnDefinition() { Name = "church_key_id", HeaderText = "church_key_id", IsVisible = false, DatabaseFieldName = "church_key_id", DataType = typeof(int) };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "church_key_number", HeaderText = "Key num.", Width = 70, DatabaseFieldName = "church_key_number", DataType = typeof(string), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "church_key_type", HeaderText = "Type", Width = 170, DatabaseFieldName = "church_key_type", DataType = typeof(string), IsFilterable = true };
                lstColDef.Add(colDef);
                // The room ID is kept hidden next to the visible room name, and the same pairing
                // is used for contact_id and ContactName.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "RoomID", HeaderText = "RoomID", IsVisible = false, DatabaseFieldName = "RoomID", DataType = typeof(int) };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "RoomName", HeaderText = "For this room", Width = 200, DatabaseFieldName = "RoomName", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "church_key_desc", HeaderText = "Description", Width = 300, DatabaseFieldName = "church_key_desc", DataType = typeof(string), DatabaseTextSize = 250, IsFilterable = true };
                lstColDef.Add(colDef);
                // This is a visible bool column, and it is also the one the grid uses to mark
                // inactive records.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "is_assigned", HeaderText = "Assigned?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "is_assigned", DataType = typeof(bool), IsFilterable = false };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "contact_id", HeaderText = "contact_id", IsVisible = false, DatabaseFieldName = "contact_id", DataType = typeof(int) };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "ContactName", HeaderText = "Assigned to", Width = 170, DatabaseFieldName = "ContactName", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "DateAssigned", HeaderText = "Date assigned", Width = 95, DatabaseFieldName = "DateAssigned", DataType = typeof(DateTime), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "DateReturned", HeaderText = "Date returned", Width = 95, DatabaseFieldName = "DateReturned", DataType = typeof(DateTime), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "ContactAddress", HeaderText = "Address", Width = 170, DatabaseFieldName = "ContactAddress", DataType = typeof(string), DatabaseTextSize = 250, IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "ContactCityStateZip", HeaderText = "City, state, postal code", Width = 200, DatabaseFieldName = "ContactCityStateZip", DataType = typeof(string), DatabaseTextSize = 250, IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "ContactPhone1", HeaderText = "Phone 1", Width = 110, DatabaseFieldName = "ContactPhone1", DataType = typeof(string), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "ContactPhone2", HeaderText = "Phone 2", Width = 110, DatabaseFieldName = "ContactPhone2", DataType = typeof(string), IsFilterable = true };
                lstColDef.Add(colDef);
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "ContactEmail", HeaderText = "E-mail", Width = 140, DatabaseFieldName = "ContactEmail", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                lstColDef.Add(colDef);
                // Key notes are carried in the data but are neither shown nor filterable.
                colDef = new Cls_DataGridViewColumnDefinition() { Name = "church_key_notes", HeaderText = "church_key_notes", IsVisible = false, DatabaseFieldName = "church_key_notes", DataType = typeof(string), DatabaseTextSize = 5000, IsFilterable = false };
                lstColDef.Add(colDef);

                // Assignment status, not an active flag, decides which rows the grid treats as
                // inactive here.
                grd.InactiveRecordColumnName = "is_assigned";
                grd.MaximumLengthOfNumericSearchText = 2;

                // Use defaults if we don't have a setting for column width(s), or if default are being forced, which happens on very first load.
                // Update the column display order for the list.
                SetColumnDisplayOrder(ref lstColDef);
                // Slot 5 is this grid's saved-settings slot.
                string sGridSettings = mclsFormSettings.GetDataGridSetting(5);
                if (!bForceDefaults && sGridSettings.Length > 10)
                {
                    // We have grid settings, use them. The string is empty if no settings saved.
                    ApplyUserSettingsToDataGridViewColumnList(in sGridSettings, ref lstColDef);
                }

                // The columns are created here from the final, settings-adjusted list.
                grd.InitDataGrid(ref lstColDef);
                // Rows are identified to the user by the key number.
                grd.ColumnNameForDisplayText = "church_key_number";

                grd.ShowCloseButton = false;

                // The keys grid reuses the inventory access flag for its four edit buttons.
                grd.ShowAddButton = Cls_UserDetail.HasSchedInventoryAccess;
                grd.ShowEditButton = Cls_UserDetail.HasSchedInventoryAccess;
                grd.ShowCopyButton = Cls_UserDetail.HasSchedInventoryAccess;
                grd.ShowDeleteButton = Cls_UserDetail.HasSchedInventoryAccess;

                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides index 0, which is church_key_id in the list built above.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // Grid reports
                grd.ReportsList.Clear();

                // Grid filter(s)
                // List data sources for each combo box. Only one combo box here.
                List<Cls_DataFilterDefinition> lstFilter_Items = new List<Cls_DataFilterDefinition>();
                // There is no fixed entry here; the Type list holds only the key types read from
                // the database.
                List<Cls_DataFilterDefinition> lstFilter_Type = new List<Cls_DataFilterDefinition>();

                // Query all of the types.
                using (OleDbCommand comm = new OleDbCommand("SELECT DISTINCT church_key_type FROM church_keys WHERE TRIM('' & church_key_type) <> '' ORDER BY church_key_type ASC;", cnn))
                {
                    // Null and blank key types are dropped by the '' & TRIM test, and the rest
                    // come back distinct and sorted ascending.
                    using (OleDbDataReader reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each key type becomes a filter on church_key_type, with single
                            // quotes doubled inside the literal.
                            lstFilter_Type.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, reader.ConvertNullToString("church_key_type"), "church_key_type = '" + reader.ConvertNullToString("church_key_type").Replace("'", "''") + "'"));
                        }
                    }
                }
                // The filters load with the same caption and all-items entry as the other two
                // grids.
                grd.LoadGridFilters(lstFilter_Items, lstFilter_Type, "", "", "Type", SS_UI.Combo_AllItems);

                return true;
            }
            catch (Exception ex)
            {
                // Errors are reported as in the other two methods, and false tells the caller the
                // grid is not fully set up.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
    }
}
