/*
 * Sets up four scheduler data grids (route workers, route summary, vehicles and rooms) and resets
 * the form's progress bar. Each InitGrid_ method follows the same sequence. It gives the grid an
 * ID and a display name, builds an ordered list of column definitions, sets their display order,
 * and merges the user's saved layout unless defaults are forced. It then builds the grid from that
 * list, shows or hides buttons by the user's access flags, and fills the type filter combo from
 * distinct values read over the open OleDb connection it was passed. Each method returns true on
 * success; on any exception it reports through SS_ErrorHandling and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Runtime.InteropServices;
using ShepherdsStaffWPFControls;
using System.Windows;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Scheduler : Form
    {
        #region "Init datagrids"
        /// <summary>
        /// Configures the route-worker grid and loads its type filter. The connection must already
        /// be open, because the distinct-type query runs directly on it. When bForceDefaults is
        /// true, the saved layout is skipped and the column list is used exactly as built here. grd
        /// is only changed through its members; the reference itself is never reassigned.
        /// </summary>
        bool InitGrid_RouteWorkers(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // INIT ROUTE WORKERS
            try
            {
                // First establish the fields that can be used on this grid
                grd.DataGridID = 453;
                // The ID and name are set before any columns, so they are in place when
                // InitDataGrid runs later in this method.
                grd.GridDisplayName = "Workers on routes";

                // The order in which definitions are added is the default column order that
                // SetColumnDisplayOrder works from. DatabaseFieldName ties each definition to a
                // field of the grid's data, so a rename here must match the query that fills the
                // grid.
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> clsGridDefinition = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                // The first definition is the hidden integer key of the cross-reference row rather
                // than the worker or route itself. RouteID below is kept hidden beside it.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "XRefID", HeaderText = "XRefID", IsVisible = false, DatabaseFieldName = "XRefID", DataType = typeof(Int32) };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RouteID", HeaderText = "RouteID", IsVisible = false, DatabaseFieldName = "RouteID", DataType = typeof(Int32) };
                clsGridDefinition.Add(clsColumnDefinition);

                // DatabaseTextSize is given only for some text columns (100 or 255 here); others
                // such as RouteType leave it unset.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RouteName", HeaderText = "Route", Width = 200, DatabaseFieldName = "RouteName", DataType = typeof(String), DatabaseTextSize = 100, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RouteType", HeaderText = "Type", Width = 170, DatabaseFieldName = "RouteType", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RouteLocation", HeaderText = "Location", Width = 170, DatabaseFieldName = "RouteLocation", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContactName", HeaderText = "Name", Width = 200, DatabaseFieldName = "ContactName", DataType = typeof(String), DatabaseTextSize = 100, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "WorkerCategory", HeaderText = "Category", Width = 140, DatabaseFieldName = "WorkerCategory", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContactPhone1", HeaderText = "Phone 1", Width = 140, DatabaseFieldName = "ContactPhone1", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContactPhone2", HeaderText = "Phone 2", Width = 140, DatabaseFieldName = "ContactPhone2", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContactEmail", HeaderText = "E-mail address", Width = 170, DatabaseFieldName = "ContactEmail", DataType = typeof(String), DatabaseTextSize = 100, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContactAddress", HeaderText = "Address", Width = 300, DatabaseFieldName = "ContactAddress", DataType = typeof(String), DatabaseTextSize = 255, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContactCityStateZip", HeaderText = "City, state, postal code", Width = 300, DatabaseFieldName = "ContactCityStateZip", DataType = typeof(String), DatabaseTextSize = 255, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                // Boolean and date columns here are not filterable, while every visible text
                // column is.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContactHasCDL", HeaderText = "Has CDL?", Width = 70, DatabaseFieldName = "ContactHasCDL", DataType = typeof(Boolean), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContactIsMember", HeaderText = "Member?", Width = 70, DatabaseFieldName = "ContactIsMember", DataType = typeof(Boolean), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContactBirthDate", HeaderText = "Birth date", Width = 95, DatabaseFieldName = "ContactBirthDate", DataType = typeof(DateTime), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Comments", HeaderText = "Comments", Width = 200, DatabaseFieldName = "Comments", DataType = typeof(String), DatabaseTextSize = 255, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);


                // Each grid sets its own limit: 1 here, 2 for vehicles and 4 for rooms. The route
                // summary grid does not set it at all.
                grd.MaximumLengthOfNumericSearchText = 1;
                // Display order is fixed before the saved settings are applied, so a stored layout
                // is merged onto an already ordered list.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsGridDefinition);

                // Slot 11 holds this grid's saved layout string; the other grids use slots 9, 4
                // and 1. Two grids sharing a slot would overwrite each other's layout.
                String strDataGridSetting = mclsFormSettings.GetDataGridSetting(11);
                // A string of 10 characters or fewer, including an empty one, counts as no saved
                // layout. For example, a 6-character value is ignored and the defaults built above
                // are used.
                if (!bForceDefaults && strDataGridSetting.Length > 10)      // If there are saved user-defined settings
                {
                    // The list is passed by ref, so the merged order and widths stay in
                    // clsGridDefinition for InitDataGrid on the next step.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strDataGridSetting, ref clsGridDefinition);         // Apply the saved settings
                }

                // The grid is built from the finished list here. Hiding Columns[0] below works on
                // the control's columns, so it must come after this call.
                grd.InitDataGrid(ref clsGridDefinition);

                // DATAGRID BUTTONS ...
                grd.ColumnNameForDisplayText = "ContactName";
                // The Close, Add and Copy buttons are always hidden on this grid. Edit and Delete
                // appear only with route access, and Print, search and favorites are always shown.
                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasSchedRouteAccess;
                // The ampersand before V gives the relabeled edit button an Alt+V keyboard
                // mnemonic in Windows Forms. The tooltip and icon are set at the same time.
                grd.SetupEditButton("&View", ShepherdsStaffCentral.Properties.Resources.View_16x, "View or edit the route worker");
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasSchedRouteAccess;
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

                // First column is not visible so user can't resize it. Turn off visibility here.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // No reports are offered for this grid; the list is cleared in case the shared
                // control still holds entries from earlier use.
                grd.ReportsList.Clear();

                // Initialize the SPECIAL FILTERS: Create the filter options to populate the Filter combo box
                List<SS_Reporting.Cls_DataFilterDefinition> clsFilterOptions1 = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // The first list is left empty, and only the second list receives SQL-type filters
                // from the query below.
                List<SS_Reporting.Cls_DataFilterDefinition> clsFilterOptions2 = new List<SS_Reporting.Cls_DataFilterDefinition>();

                // Add options to the datatype=SQL dropdown from the route types ...
                using (OleDbCommand cmdDistinctSQL = new OleDbCommand("SELECT DISTINCT RouteType FROM SchedulerRoute WHERE TRIM('' & RouteType) <> '' ORDER BY RouteType ASC;", cnn))
                using (OleDbDataReader readerDistinctSQL = cmdDistinctSQL.ExecuteReader(CommandBehavior.Default))
                {
                    // The reader yields one row per distinct non-blank RouteType. In Access SQL,
                    // concatenating '' with & turns a null into an empty string, so TRIM drops
                    // both nulls and whitespace-only values. With no route types, the second list
                    // stays empty.
                    while (readerDistinctSQL.Read())
                    {
                        // The option's display text is the raw type, and its filter is an SQL
                        // condition. For a type written O'Neil, the condition becomes RouteType =
                        // 'O''Neil', because each single quote is doubled to keep the literal well
                        // formed.
                        clsFilterOptions2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, readerDistinctSQL.ConvertNullToString("RouteType"), "RouteType = '" + readerDistinctSQL.ConvertNullToString("RouteType").Replace("'", "''") + "'"));
                    }
                }

                // The filter combo is loaded only after the using blocks have closed the reader
                // and command, with "Type" as the caption for the second list.
                grd.LoadGridFilters(clsFilterOptions1, clsFilterOptions2, "", "", "Type", SS_UI.Combo_AllItems);

                // Returning true tells the caller that columns, buttons and filters were all set.
                return true;
            }
            catch (Exception ex)
            {
                // The handler is told which class and method failed through reflection; returning
                // false lets the caller react to a grid that was only partly set up.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Configures the route summary grid and loads its summary-type filter. It follows the same
        /// sequence as the route-worker grid, with its own grid ID, saved layout slot 9 and query
        /// table. The connection must be open.
        /// </summary>
        bool InitGrid_RouteSummary(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // INIT ROUTE SUMMARY
            try
            {
                // First establish the fields that can be used on this grid
                grd.DataGridID = 451;
                // This grid does not set MaximumLengthOfNumericSearchText, so it keeps whatever
                // value the control already has.
                grd.GridDisplayName = "Route summary";

                // SummaryID, the hidden integer key, is added first, with RouteID hidden after it.
                // SummaryDate is the only filterable date column among these grids.
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> clsGridDefinition = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "SummaryID", HeaderText = "SummaryID", IsVisible = false, DatabaseFieldName = "SummaryID", DataType = typeof(Int32) };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RouteID", HeaderText = "RouteID", IsVisible = false, DatabaseFieldName = "RouteID", DataType = typeof(Int32) };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "SummaryDate", HeaderText = "Date", Width = 95, DatabaseFieldName = "SummaryDate", DataType = typeof(DateTime), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RouteName", HeaderText = "Route", Width = 200, DatabaseFieldName = "RouteName", DataType = typeof(String), DatabaseTextSize = 100, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RouteType", HeaderText = "Route type", Width = 170, DatabaseFieldName = "RouteType", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RouteLocation", HeaderText = "Location", Width = 170, DatabaseFieldName = "RouteLocation", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "SummaryType", HeaderText = "Summary type", Width = 170, DatabaseFieldName = "SummaryType", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                // The count columns are declared as Int16 and are not filterable. Values outside
                // the 16-bit range would not fit that type.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RouteRiderTotal", HeaderText = "Expected", Width = 110, DatabaseFieldName = "RouteRiderTotal", DataType = typeof(Int16), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ActualRiderTotal", HeaderText = "Actual", Width = 110, DatabaseFieldName = "ActualRiderTotal", DataType = typeof(Int16), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "SummaryTotal", HeaderText = "Total", Width = 110, DatabaseFieldName = "SummaryTotal", DataType = typeof(Int16), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VisitorTotal", HeaderText = "Visitors", Width = 110, DatabaseFieldName = "VisitorTotal", DataType = typeof(Int16), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                // The captions of the eight user-defined columns come from project-level settings
                // in SS_Project.Cls_Project, so their headers can differ between databases. The
                // field names UserTotal1..3, UserCombo1..2, UserText1..2 and UserCheckbox1..2 stay
                // fixed.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "UserTotal1", HeaderText = SS_Project.Cls_Project.UDF_RouteSummaryTotal1, Width = 110, DatabaseFieldName = "UserTotal1", DataType = typeof(Int16), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "UserTotal2", HeaderText = SS_Project.Cls_Project.UDF_RouteSummaryTotal2, Width = 110, DatabaseFieldName = "UserTotal2", DataType = typeof(Int16), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "UserTotal3", HeaderText = SS_Project.Cls_Project.UDF_RouteSummaryTotal3, Width = 110, DatabaseFieldName = "UserTotal3", DataType = typeof(Int16), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                // User combo and text values are strings and can be filtered; the user totals and
                // checkboxes cannot.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "UserCombo1", HeaderText = SS_Project.Cls_Project.UDF_RouteSummaryOption1, Width = 140, DatabaseFieldName = "UserCombo1", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "UserCombo2", HeaderText = SS_Project.Cls_Project.UDF_RouteSummaryOption2, Width = 140, DatabaseFieldName = "UserCombo2", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "UserText1", HeaderText = SS_Project.Cls_Project.UDF_RouteSummaryText1, Width = 140, DatabaseFieldName = "UserText1", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "UserText2", HeaderText = SS_Project.Cls_Project.UDF_RouteSummaryText2, Width = 140, DatabaseFieldName = "UserText2", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "UserCheckbox1", HeaderText = SS_Project.Cls_Project.UDF_RouteSummaryYesNo1, Width = 110, DatabaseFieldName = "UserCheckbox1", DataType = typeof(Boolean), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "UserCheckbox2", HeaderText = SS_Project.Cls_Project.UDF_RouteSummaryYesNo2, Width = 110, DatabaseFieldName = "UserCheckbox2", DataType = typeof(Boolean), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);


                // Same order as the other grids: display order first, then the saved layout from
                // slot 9 when one exists and defaults are not forced.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsGridDefinition);

                String strDataGridSetting = mclsFormSettings.GetDataGridSetting(9);
                if (!bForceDefaults && strDataGridSetting.Length > 10)      // If there are saved user-defined settings
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strDataGridSetting, ref clsGridDefinition);         // Apply the saved settings
                }

                // The grid is built from the merged list before any buttons are set or Columns[0]
                // is hidden.
                grd.InitDataGrid(ref clsGridDefinition);

                // DATAGRID BUTTONS ...
                grd.ColumnNameForDisplayText = "RouteName";
                grd.ShowCloseButton = false;
                // Unlike the worker grid, Add, Edit, Copy and Delete all depend on route access
                // here. The edit button keeps its default caption because SetupEditButton is not
                // called.
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasSchedRouteAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasSchedRouteAccess;
                grd.ShowCopyButton = SS_UserInfo.Cls_UserDetail.HasSchedRouteAccess;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasSchedRouteAccess;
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

                // First column is not visible so user can't resize it. Turn off visibility here.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // No reports are listed for this grid either.
                grd.ReportsList.Clear();

                // Initialize the SPECIAL FILTERS: Create the filter options to populate the Filter combo box
                List<SS_Reporting.Cls_DataFilterDefinition> clsFilterOptions1 = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // The second list receives one filter per distinct summary type; the first stays
                // empty.
                List<SS_Reporting.Cls_DataFilterDefinition> clsFilterOptions2 = new List<SS_Reporting.Cls_DataFilterDefinition>();

                // Add options to the datatype=SQL dropdown from the summary types ...
                using (OleDbCommand cmdDistinctSQL = new OleDbCommand("SELECT DISTINCT SummaryType FROM SchedulerRouteSummary WHERE TRIM('' & SummaryType) <> '' ORDER BY SummaryType ASC;", cnn))
                using (OleDbDataReader readerDistinctSQL = cmdDistinctSQL.ExecuteReader(CommandBehavior.Default))
                {
                    // The query reads SchedulerRouteSummary and skips null or blank SummaryType
                    // values, in the same way as the route query.
                    while (readerDistinctSQL.Read())
                    {
                        // Quotes in the type are doubled before it goes into the SQL condition, so
                        // a value with an apostrophe still yields a valid string literal.
                        clsFilterOptions2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, readerDistinctSQL.ConvertNullToString("SummaryType"), "SummaryType = '" + readerDistinctSQL.ConvertNullToString("SummaryType").Replace("'", "''") + "'"));
                    }
                }

                // The caption "Type" is used here as well, so this grid's filter combo looks the
                // same as the others'.
                grd.LoadGridFilters(clsFilterOptions1, clsFilterOptions2, "", "", "Type", SS_UI.Combo_AllItems);

                // Reaching this line means the whole setup ran without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // Errors are routed to the common handler with this method's name; the caller
                // receives false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Configures the vehicle grid and loads its type filter. Vehicles are read from the
        /// inventory table, so the column and filter fields use the Inventory prefix. It uses grid
        /// ID 441 and saved layout slot 4, and the connection must be open.
        /// </summary>
        bool InitGrid_Vehicles(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // INIT VEHICLES
            try
            {
                // First establish the fields that can be used on this grid
                grd.DataGridID = 441;
                // The name "Vehicles" is set before the columns are defined.
                grd.GridDisplayName = "Vehicles";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> clsGridDefinition = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                // InventoryID is the hidden integer key and comes first, so it sits at the start
                // of the default order.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "InventoryID", HeaderText = "InventoryID", IsVisible = false, DatabaseFieldName = "InventoryID", DataType = typeof(Int32) };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "InventoryName", HeaderText = "Vehicle", Width = 200, DatabaseFieldName = "InventoryName", DataType = typeof(String), DatabaseTextSize = 100, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "InventoryType", HeaderText = "Type", Width = 170, DatabaseFieldName = "InventoryType", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VehicleMakeModelYear", HeaderText = "Make, model, year", Width = 140, DatabaseFieldName = "VehicleMakeModelYear", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                // Max occupancy is an Int32 column and, unlike most numeric columns in these
                // grids, it is filterable.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VehicleMaxOccupancy", HeaderText = "Max occ.", Width = 70, DatabaseFieldName = "VehicleMaxOccupancy", DataType = typeof(Int32), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                // This column and the other centred ones (IsActive, HasNote, HasPhoto) set an
                // Alignment. CDL required, In service and Photo set no Width, so they use the
                // control's default width.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VehicleCDLRequired", HeaderText = "CDL required?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "VehicleCDLRequired", DataType = typeof(Boolean), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VehicleBusNumber", HeaderText = "Vehicle number", Width = 140, DatabaseFieldName = "VehicleBusNumber", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VehicleLicensePlate", HeaderText = "License plate", Width = 140, DatabaseFieldName = "VehicleLicensePlate", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                // The insurance text allows up to 5000 characters, far more than the other text
                // fields here, which use 100 or 255.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VehicleInsuranceInfo", HeaderText = "Insurance", Width = 200, DatabaseFieldName = "VehicleInsuranceInfo", DataType = typeof(String), DatabaseTextSize = 5000, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "IsActive", HeaderText = "In service?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "IsActive", DataType = typeof(Boolean), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                // NotActive is loaded but kept hidden. The grid marks inactive rows through
                // IsActive, set a few lines below.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "NotActive", HeaderText = "NotActive", DatabaseFieldName = "NotActive", DataType = typeof(Boolean), IsVisible = false };
                clsGridDefinition.Add(clsColumnDefinition);

                // HasNote is declared as a string rather than a Boolean, although it is centred
                // like the check columns.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "HasNote", HeaderText = "Note", Width = 70, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "HasNote", DataType = typeof(String), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "HasPhoto", HeaderText = "Photo?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "HasPhoto", DataType = typeof(Boolean), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PhotoFilename", HeaderText = "PhotoFilename", Width = 110, DatabaseFieldName = "PhotoFilename", DataType = typeof(String), DatabaseTextSize = 255, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                // The grid uses IsActive to tell inactive records apart. This field must stay
                // among the defined columns.
                grd.InactiveRecordColumnName = "IsActive";
                // The search limit for this grid is 2; the worker grid uses 1 and the room grid
                // uses 4.
                grd.MaximumLengthOfNumericSearchText = 2;
                // Display order is fixed here, before the saved layout from slot 4 is merged in.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsGridDefinition);

                // A saved string of more than 10 characters replaces the default layout unless
                // bForceDefaults is set.
                String strDataGridSetting = mclsFormSettings.GetDataGridSetting(4);
                if (!bForceDefaults && strDataGridSetting.Length > 10)      // If there are saved user-defined settings
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strDataGridSetting, ref clsGridDefinition);         // Apply the saved settings
                }

                // The grid is built only once the vehicle column list is final.
                grd.InitDataGrid(ref clsGridDefinition);

                // DATAGRID BUTTONS ...
                grd.ColumnNameForDisplayText = "InventoryName";
                grd.ShowCloseButton = false;
                // All four edit-type buttons depend on inventory access rather than route or room
                // access.
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasSchedInventoryAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasSchedInventoryAccess;
                grd.ShowCopyButton = SS_UserInfo.Cls_UserDetail.HasSchedInventoryAccess;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasSchedInventoryAccess;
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

                // First column is not visible so user can't resize it. Turn off visibility here.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // The report list is emptied, so no reports are offered on this grid.
                grd.ReportsList.Clear();

                // Initialize the SPECIAL FILTERS: Create the filter options to populate the Filter combo box
                List<SS_Reporting.Cls_DataFilterDefinition> clsFilterOptions1 = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Only the second filter list is filled, from distinct inventory types.
                List<SS_Reporting.Cls_DataFilterDefinition> clsFilterOptions2 = new List<SS_Reporting.Cls_DataFilterDefinition>();

                // Add options to the datatype=SQL dropdown from the inventory types ...
                using (OleDbCommand cmdDistinctSQL = new OleDbCommand("SELECT DISTINCT InventoryType FROM SchedulerInventory WHERE TRIM('' & InventoryType) <> '' ORDER BY InventoryType ASC;", cnn))
                using (OleDbDataReader readerDistinctSQL = cmdDistinctSQL.ExecuteReader(CommandBehavior.Default))
                {
                    // Each row gives one non-blank InventoryType from SchedulerInventory, in
                    // ascending order.
                    while (readerDistinctSQL.Read())
                    {
                        // The option text is the type as stored; the condition matches
                        // InventoryType exactly, with any single quote doubled.
                        clsFilterOptions2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, readerDistinctSQL.ConvertNullToString("InventoryType"), "InventoryType = '" + readerDistinctSQL.ConvertNullToString("InventoryType").Replace("'", "''") + "'"));
                    }
                }

                // The filter options are loaded after the reader has been disposed.
                grd.LoadGridFilters(clsFilterOptions1, clsFilterOptions2, "", "", "Type", SS_UI.Combo_AllItems);

                // Returns true once the vehicle grid is fully set up.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including one in the distinct-type query, ends here and the method
                // returns false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Configures the room grid and loads its room-type filter. It uses grid ID 420 and saved
        /// layout slot 1, and the connection must be open for the type query.
        /// </summary>
        bool InitGrid_Rooms(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // INIT ROOMS
            try
            {
                // First establish the fields that can be used on this grid
                grd.DataGridID = 420;
                // The name "Rooms" is set along with the grid ID before any columns are built.
                grd.GridDisplayName = "Rooms";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> clsGridDefinition = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                // RoomID is the hidden integer key at the head of the list.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RoomID", HeaderText = "RoomID", IsVisible = false, DatabaseFieldName = "RoomID", DataType = typeof(Int32) };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RoomName", HeaderText = "Name", Width = 200, DatabaseFieldName = "RoomName", DataType = typeof(String), DatabaseTextSize = 100, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RoomType", HeaderText = "Type", Width = 170, DatabaseFieldName = "RoomType", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RoomLocation", HeaderText = "Location", Width = 170, DatabaseFieldName = "RoomLocation", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                // Room max occupancy is an Int32 and is filterable, as on the vehicle grid.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RoomMaxOccupancy", HeaderText = "Max. occ..", Width = 110, DatabaseFieldName = "RoomMaxOccupancy", DataType = typeof(Int32), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RoomSize", HeaderText = "Size", Width = 140, DatabaseFieldName = "RoomSize", DataType = typeof(String), IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                // Room notes allow up to 5000 characters and get the widest column, at 400.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RoomNotes", HeaderText = "Notes", Width = 400, DatabaseFieldName = "RoomNotes", DataType = typeof(String), DatabaseTextSize = 5000, IsFilterable = true };
                clsGridDefinition.Add(clsColumnDefinition);

                // IsActive is a visible, centred Boolean here. No hidden NotActive column is
                // defined for rooms.
                clsColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "IsActive", HeaderText = "Active?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "IsActive", DataType = typeof(Boolean), IsFilterable = false };
                clsGridDefinition.Add(clsColumnDefinition);

                // IsActive is named as the inactive-record column, as on the vehicle grid.
                grd.InactiveRecordColumnName = "IsActive";
                // This grid's search limit is 4, the largest of the grids that set one.
                grd.MaximumLengthOfNumericSearchText = 4;
                // Display order is set before the saved layout from slot 1 is applied.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsGridDefinition);

                // Slot 1 holds the room grid's saved layout string.
                String strDataGridSetting = mclsFormSettings.GetDataGridSetting(1);
                // As on the other grids, only a saved string longer than 10 characters is treated
                // as a user layout.
                if (!bForceDefaults && strDataGridSetting.Length > 10)      // If there are saved user-defined settings
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strDataGridSetting, ref clsGridDefinition);         // Apply the saved settings
                }

                // The room grid is built from the final list before buttons and column visibility
                // are set.
                grd.InitDataGrid(ref clsGridDefinition);

                // DATAGRID BUTTONS ...
                grd.ColumnNameForDisplayText = "RoomName";
                // Add, Edit, Copy and Delete depend on room access; Close and the custom buttons
                // stay hidden.
                grd.ShowCloseButton = false;
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasSchedRoomAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasSchedRoomAccess;
                grd.ShowCopyButton = SS_UserInfo.Cls_UserDetail.HasSchedRoomAccess;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasSchedRoomAccess;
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

                // First column is not visible so user can't resize it. Turn off visibility here.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // No reports are offered for rooms.
                grd.ReportsList.Clear();

                // Initialize the SPECIAL FILTERS: Create the filter options to populate the Filter combo box
                List<SS_Reporting.Cls_DataFilterDefinition> clsFilterOptions1 = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Distinct room types fill the second list; the first stays empty.
                List<SS_Reporting.Cls_DataFilterDefinition> clsFilterOptions2 = new List<SS_Reporting.Cls_DataFilterDefinition>();

                // Add options to the datatype=SQL dropdown from the room types ...
                using (OleDbCommand cmdDistinctSQL = new OleDbCommand("SELECT DISTINCT RoomType FROM SchedulerRoom WHERE TRIM('' & RoomType) <> '' ORDER BY RoomType ASC;", cnn))
                using (OleDbDataReader readerDistinctSQL = cmdDistinctSQL.ExecuteReader(CommandBehavior.Default))
                {
                    // The query reads SchedulerRoom and drops null and blank RoomType values.
                    while (readerDistinctSQL.Read())
                    {
                        // The quote-doubled type becomes an exact-match SQL condition on RoomType.
                        clsFilterOptions2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, readerDistinctSQL.ConvertNullToString("RoomType"), "RoomType = '" + readerDistinctSQL.ConvertNullToString("RoomType").Replace("'", "''") + "'"));
                    }
                }

                // The room-type combo is loaded with the same "Type" caption as the other grids.
                grd.LoadGridFilters(clsFilterOptions1, clsFilterOptions2, "", "", "Type", SS_UI.Combo_AllItems);

                // Returns true when the room grid is fully set up.
                return true;
            }
            catch (Exception ex)
            {
                // Errors are reported with this method's name, and the method returns false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        #endregion


        #region "Progress Bar"
        /// <summary>
        /// Resets the hosted progress bar to run from 0 up to intRowCount and shows it. The cancel
        /// button is shown only when bAllowCancel is true, which is the default. Errors are
        /// reported but not returned, so the caller cannot tell whether the bar was reset.
        /// </summary>
        void InitProgressBar(int intRowCount, bool bAllowCancel = true)
        {
            // Initialize the progress bar and set it for the number of rows to process

            try
            {
                // The maximum is set before the minimum and value are reset, so the bar's range
                // matches the number of rows that will be counted.
                ctlSSProgressBar.ProgressBarMax = intRowCount;
                ctlSSProgressBar.ProgressBarMin = 0;
                ctlSSProgressBar.ProgressBarValue = 0;
                // Callers pass false for work that should not offer a cancel button.
                btnCancelProgressBar.Visible = bAllowCancel;
                // The hosted control becomes visible only after its range and value are reset, so
                // it does not show stale progress from an earlier run.
                wpfHostProgressBar.Visible = true;
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }
        #endregion
    }
}
