/*
 * Sets up the column layouts, toolbar buttons and filter menus for four scheduler grids: loans,
 * maintenance, routes and contacts on routes. Every method follows the same order of steps. It
 * sets the grid ID and display name, builds a list of column definitions and sets their display
 * order. It then lays saved user settings over them and passes the list to InitDataGrid. After
 * that it sets the display-text column, the buttons allowed by the user's access flags and the
 * menu filters. The maintenance and route methods read distinct type values over an open
 * OleDbConnection, while loans uses two fixed filters.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Forms;
    using static ShepherdsStaffCentral.SS_Reporting;
    using static SS_UI;
    using static SS_UI_DataGrid;
    using static SS_ErrorHandling;
    using static ShepherdsStaffCentral.SS_UserInfo;

    public partial class frmSS_Scheduler
    {
        /**************************************************************************
         * @brief   Sets up loans grid header and parameters
         * @date    2021-06-07
         * @returns TRUE for success, otherwise FALSE
         **************************************************************************/
        private bool InitGrid_Loans(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // Everything up to the return sits in one try. A failure at any step leaves the grid
            // with whatever properties were already set, and the method reports false instead of
            // letting the exception reach the caller.
            try
            {
                // The ID and display name are assigned before any column work. The other methods
                // here assign their own different numbers (443, 450 and 452).
                grd.DataGridID = 444;
                grd.GridDisplayName = "Loans";

                // Define the available columns and headers
                List<Cls_DataGridViewColumnDefinition> grdcols = new List<Cls_DataGridViewColumnDefinition>();

                // Each definition is a new object added to grdcols in turn, and this list order is
                // what SetColumnDisplayOrder receives. Key columns like this one are hidden and
                // get no Width. In every definition in this file, Name and DatabaseFieldName carry
                // the same text.
                Cls_DataGridViewColumnDefinition gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "LoanID";
                gcol.HeaderText = "LoanID";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "LoanID";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                // gcol must be given a new instance before each block. If one object were reused,
                // the list would hold the same definition several times, and every entry would
                // show the values from the last block.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "InventoryID";
                gcol.HeaderText = "InventoryID";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "InventoryID";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                // InventoryName is the first visible, filterable column and is also named later as
                // ColumnNameForDisplayText. Renaming it here means changing that later assignment
                // too.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "InventoryName";
                gcol.HeaderText = "Item";
                gcol.Width = 200;
                gcol.DatabaseFieldName = "InventoryName";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                // A hidden Int32 key. It is written as Int32 rather than System.Int32, which names
                // the same type.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactID";
                gcol.HeaderText = "ContactID";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "ContactID";
                gcol.DataType = typeof(Int32);
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "LoanedTo";
                gcol.HeaderText = "Loaned to";
                gcol.Width = 200;
                gcol.DatabaseFieldName = "LoanedTo";
                gcol.DataType = typeof(string);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                // Quantity is numeric but is marked filterable like the text columns. It sets no
                // DatabaseTextSize, which this file gives only to string columns.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "LoanQuantity";
                gcol.HeaderText = "Quantity";
                gcol.Width = 110;
                gcol.DatabaseFieldName = "LoanQuantity";
                gcol.DataType = typeof(System.Int32);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                // The three date columns set DataType to DateTime but give no Formatting string,
                // unlike MaintenanceDate in the maintenance grid.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "DateLoanedOut";
                gcol.HeaderText = "Loaned on";
                gcol.Width = 95;  
                gcol.DatabaseFieldName = "DateLoanedOut";
                gcol.DataType = typeof(System.DateTime);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "DateToBeReturned";
                gcol.HeaderText = "Due back on";
                gcol.Width = 95;
                gcol.DatabaseFieldName = "DateToBeReturned";
                gcol.DataType = typeof(System.DateTime);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "DateReturned";
                gcol.HeaderText = "Returned on";
                gcol.Width = 95;
                gcol.DatabaseFieldName = "DateReturned";
                gcol.DataType = typeof(System.DateTime);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                // IsReturned stays hidden, but it is the column named below as
                // InactiveRecordColumnName, so its Name must keep matching that string.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "IsReturned";
                gcol.HeaderText = "IsReturned";
                gcol.DatabaseFieldName = "IsReturned";
                gcol.DataType = typeof(System.Boolean);
                gcol.IsVisible = false;
                grdcols.Add(gcol);

                // LoanLocation and LoanNotes have the largest DatabaseTextSize (5000). They are
                // the only columns in this grid with IsFilterable set to false explicitly.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "LoanLocation";
                gcol.HeaderText = "Loan location";
                gcol.Width = 400;
                gcol.DatabaseFieldName = "LoanLocation";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 5000;
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "LoanNotes";
                gcol.HeaderText = "LoanNotes";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "LoanNotes";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 5000;
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                // The contact fields from here to ContactEmail are all visible and filterable. The
                // two phone columns set no DatabaseTextSize.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactAddress";
                gcol.HeaderText = "Address";
                gcol.Width = 170;
                gcol.DatabaseFieldName = "ContactAddress";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 250;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactCityStateZip";
                gcol.HeaderText = "City, state, postal code";
                gcol.Width = 200;
                gcol.DatabaseFieldName = "ContactCityStateZip";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 250;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactPhone1";
                gcol.HeaderText = "Phone 1";
                gcol.Width = 110;
                gcol.DatabaseFieldName = "ContactPhone1";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactPhone2";
                gcol.HeaderText = "Phone 2";
                gcol.Width = 110;
                gcol.DatabaseFieldName = "ContactPhone2";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactEmail";
                gcol.HeaderText = "E-mail";
                gcol.Width = 140;
                gcol.DatabaseFieldName = "ContactEmail";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);


                // Set how to identify inactive records
                grd.InactiveRecordColumnName = "IsReturned";

                // Set default column display order
                SS_UI_DataGrid.SetColumnDisplayOrder(ref grdcols);

                // Apply any saved settings the user may have selected
                string sSetting = mclsFormSettings.GetDataGridSetting(7);
                // Saved settings are applied only when bForceDefaults is false and the string is
                // longer than ten characters. An empty or short value leaves the default list as
                // built, and a null value would throw on Length and end in the catch. This grid
                // reads setting 7. The settings are applied after SetColumnDisplayOrder, so
                // anything they change wins over the default order.
                if (!bForceDefaults && sSetting.Length > 10)
                {
                    // grdcols is passed by ref, so the list InitDataGrid receives next is whatever
                    // this call leaves in it.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(sSetting, ref grdcols);
                }

                // Load the header values into the display
                grd.InitDataGrid(ref grdcols, false);
                // This is set after InitDataGrid. The value must be the Name of one of the columns
                // defined above.
                grd.ColumnNameForDisplayText = "InventoryName";

                // Add, edit, copy and delete all follow the single HasSchedInventoryAccess flag.
                // Close, subgroup and the four custom buttons are switched off whatever the user's
                // access, and print, search, favorites and row count are always on.
                grd.ShowCloseButton = false;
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

                // This runs after InitDataGrid, so it acts on the columns that call built and
                // hides the one at index 0. If the control had no columns, the index would throw
                // and the method would return false.
                grd.DataGridViewControl.Columns[0].Visible = false;


                // The report list is emptied, and no reports are added in this method.
                grd.ReportsList.Clear();
                // columnFilters stays empty in all four methods; only the menu list ever gets
                // entries.
                List<Cls_DataFilterDefinition> columnFilters = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> menuFilters = new List<Cls_DataFilterDefinition>();
                
                // The two menu entries split rows on whether DateReturned is null, not on the
                // hidden IsReturned flag. The expression is passed as SQL text
                // (geDataFilterType.SQL).
                menuFilters.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, "Not returned", "(DateReturned IS NULL)"));
                menuFilters.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, "Returned", "(DateReturned IS NOT NULL)"));

                // This grid passes "Status" and "(no filter)". The other three pass an empty
                // string and SS_UI.Combo_AllItems in those places and use "Type" as the label.
                grd.LoadGridFilters(columnFilters, menuFilters, "Status", "", "Filter", "(no filter)");

                // This is reached only when every step above finished without throwing.
                return true;
            }
            catch (Exception exc)
            {
                // The declaring type's name and this method's name are found by reflection and
                // sent to ProcessError with the exception and this form. Returning false then
                // tells the caller that setup did not finish.
                ProcessError(this, exc, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }




        /**************************************************************************
         * @brief   Sets up Maintenance grid header and parameters
         * @date    2021-06-08
         * @returns TRUE for success, otherwise FALSE
         **************************************************************************/
        private bool InitGrid_Maintenance(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // This follows the same steps as InitGrid_Loans and adds a query on cnn for the filter
            // menu. cnn must already be open: ExecuteReader throws on a closed connection, and
            // that ends in the catch with a false result.
            try
            {
                // This grid uses ID 443. The remaining setup waits until the column list is
                // complete.
                grd.DataGridID = 443;
                grd.GridDisplayName = "Maintenance";

                // Define the available columns and headers
                List<Cls_DataGridViewColumnDefinition> grdcols = new List<Cls_DataGridViewColumnDefinition>();

                // The hidden MaintenanceID key comes first in the list, as the ID column does in
                // every grid here.
                Cls_DataGridViewColumnDefinition gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "MaintenanceID";
                gcol.HeaderText = "MaintenanceID";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "MaintenanceID";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "InventoryID";
                gcol.HeaderText = "InventoryID";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "InventoryID";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "InventoryName";
                gcol.HeaderText = "Inventory item";
                gcol.Width = 200;  
                gcol.DatabaseFieldName = "InventoryName";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                // MaintenanceType has no DatabaseTextSize. Its distinct values also supply the
                // Type filter menu built at the end of this method.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "MaintenanceType";
                gcol.HeaderText = "Type";
                gcol.Width = 170;
                gcol.DatabaseFieldName = "MaintenanceType";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "MaintenanceDate";
                gcol.HeaderText = "Date";
                gcol.Width = 95;
                // The pattern is read once, here, and stored in the definition. A later change to
                // the Windows short-date setting shows only after this method runs again.
                gcol.Formatting = SS_UI.GetWindowsShortDatePattern();
                gcol.DatabaseFieldName = "MaintenanceDate";
                gcol.DataType = typeof(System.DateTime);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "MaintenanceByID";
                gcol.HeaderText = "MaintenanceByID";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "MaintenanceByID";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "MaintenanceBy";
                gcol.HeaderText = "Maintenance by";
                gcol.Width = 170;
                gcol.DatabaseFieldName = "MaintenanceBy";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "MaintenanceDescription";
                gcol.HeaderText = "Description";
                gcol.Width = 400;
                gcol.DatabaseFieldName = "MaintenanceDescription";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 5000;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "MaintenanceInvoice";
                gcol.HeaderText = "Invoice";
                gcol.Width = 140;
                gcol.DatabaseFieldName = "MaintenanceInvoice";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "MaintenanceCost";
                gcol.HeaderText = "Cost";
                gcol.Width = 110; 
                gcol.DatabaseFieldName = "MaintenanceCost";
                gcol.DataType = typeof(System.Double);
                // As a .NET custom numeric format, this shows 1234.5 as "$1,234.50" and 0.5 as
                // "$.50". Because the integer part uses # only, a zero value shows as "$.00".
                gcol.Formatting = "$#,###.00";
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "MaintenanceMileage";
                gcol.HeaderText = "Mileage";
                gcol.Width = 110;
                gcol.DatabaseFieldName = "MaintenanceMileage";
                // As a .NET custom format, 123456 shows as "123,456". Because the pattern has only
                // # digits, a mileage of 0 shows as an empty string rather than "0".
                gcol.Formatting = "#,###,###";
                gcol.DataType = typeof(System.Int32);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                // Notes are hidden and not filterable even though they allow 5000 characters,
                // while MaintenanceDescription above, also 5000, stays visible and filterable.
                gcol.Name = "MaintenanceNotes";
                gcol.HeaderText = "MaintenanceNotes";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "MaintenanceNotes";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 5000;
                gcol.IsFilterable = false;
                grdcols.Add(gcol);


                // Set default column display order
                SS_UI_DataGrid.SetColumnDisplayOrder(ref grdcols);

                // Apply any saved settings the user may have selected
                string sSetting = mclsFormSettings.GetDataGridSetting(6);
                // This grid reads setting 6. As in the other methods, the saved settings are
                // applied only when defaults aren't forced and the string is longer than ten
                // characters.
                if (!bForceDefaults && sSetting.Length > 10)
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(sSetting, ref grdcols);
                }

                // Load the header values into the display
                grd.InitDataGrid(ref grdcols, false);
                // Both the loans grid and this one use InventoryName as the display-text column.
                grd.ColumnNameForDisplayText = "InventoryName";

                grd.ShowCloseButton = false;
                // The four editing buttons follow the inventory access flag, the same flag the
                // loans grid uses.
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

                // This hides the control's column 0 after InitDataGrid has built the columns, as
                // in every grid here.
                grd.DataGridViewControl.Columns[0].Visible = false;


                // Set up the filters
                grd.ReportsList.Clear();
                // columnFilters stays empty; the menu list is filled from the database below.
                List<Cls_DataFilterDefinition> columnFilters = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> menuFilters = new List<Cls_DataFilterDefinition>();

                // Make a quick query to get list of Maintenance Types currently in the database.
                string maintenance_filter_sql = $"SELECT DISTINCT MaintenanceType FROM SchedulerMaintenance WHERE TRIM('' & MaintenanceType) <> '' ORDER BY MaintenanceType ASC;";
                // The command and reader are disposed when their using blocks end, before
                // LoadGridFilters runs. cnn itself is not closed here and stays with the caller.
                using (OleDbCommand cmd = new OleDbCommand(maintenance_filter_sql, cnn))
                {
                    // In the query, concatenating with an empty string turns a Null type into text
                    // so TRIM can test it. Rows whose type is Null or only spaces are left out.
                    // DISTINCT and ORDER BY give each type once, in ascending order.
                    using (OleDbDataReader rd = cmd.ExecuteReader())
                    {
                        // Each row becomes one menu entry. When no rows qualify, LoadGridFilters
                        // gets two empty lists.
                        while(rd.Read())
                        {
                            // The label is the raw value, and the SQL doubles every single quote
                            // inside the literal. For example, a type Bob's shop gives the label
                            // Bob's shop and the expression MaintenanceType = 'Bob''s shop', which
                            // stays one string literal.
                            menuFilters.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, rd.ConvertNullToString("MaintenanceType"),
                                $"MaintenanceType = '{rd.ConvertNullToString("MaintenanceType").Replace("'", "''")}'"));
                        }
                    }
                }

                // "Type" and SS_UI.Combo_AllItems are passed where the loans grid passes "Filter"
                // and "(no filter)". The route grids use the same values.
                grd.LoadGridFilters(columnFilters, menuFilters, "", "", "Type", SS_UI.Combo_AllItems);

                // Success is reported only after the filters have been loaded.
                return true;
            }
            catch (Exception exc)
            {
                // Errors are handled the same way as in InitGrid_Loans, with the names taken from
                // this method.
                ProcessError(this, exc, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }



        /**************************************************************************
         * @brief   Sets up routes grid header and parameters
         * @date    2021-06-09
         * @returns TRUE for success, otherwise FALSE
         **************************************************************************/
        private bool InitGrid_Routes(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // This follows the same sequence as InitGrid_Maintenance: columns, saved settings,
            // InitDataGrid, buttons, then a type query on cnn. cnn must be open here too.
            try
            {
                // This grid uses ID 450 and the display name "Routes".
                grd.DataGridID = 450;
                grd.GridDisplayName = "Routes";

                // Define the available columns and headers
                List<Cls_DataGridViewColumnDefinition> grdcols = new List<Cls_DataGridViewColumnDefinition>();

                // The hidden RouteID key heads the list.
                Cls_DataGridViewColumnDefinition gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteID";
                gcol.HeaderText = "RouteID";
                gcol.IsVisible = false;  
                gcol.DatabaseFieldName = "RouteID";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                // RouteName is named later as ColumnNameForDisplayText, so its Name must stay in
                // step with that assignment.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteName";
                gcol.HeaderText = "Route";
                gcol.Width = 200; 
                gcol.DatabaseFieldName = "RouteName";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteType";
                gcol.HeaderText = "Type";
                gcol.Width = 170;  
                gcol.DatabaseFieldName = "RouteType";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteLocation";
                gcol.HeaderText = "Location";
                gcol.Width = 110;  
                gcol.DatabaseFieldName = "RouteLocation";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                // Each vehicle takes three definitions: a hidden Int32 ID, a visible filterable
                // name and a hidden comment that is not filterable. The second vehicle repeats the
                // pattern with the suffix 2.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteVehicleID1";
                gcol.HeaderText = "RouteVehicleID1";
                gcol.IsVisible = false; 
                gcol.DatabaseFieldName = "RouteVehicleID1";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "Vehicle1Name";
                gcol.HeaderText = "Vehicle 1";
                gcol.Width = 200;  
                gcol.DatabaseFieldName = "Vehicle1Name";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteVehicleComment1";
                gcol.HeaderText = "RouteVehicleComment1";
                gcol.IsVisible = false; 
                gcol.DatabaseFieldName = "RouteVehicleComment1";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 250;
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteVehicleID2";
                gcol.HeaderText = "RouteVehicleID2";
                gcol.IsVisible = false; 
                gcol.DatabaseFieldName = "RouteVehicleID2";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "Vehicle2Name";
                gcol.HeaderText = "Vehicle 2";
                gcol.Width = 200; 
                gcol.DatabaseFieldName = "Vehicle2Name";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteVehicleComment2";
                gcol.HeaderText = "RouteVehicleComment2";
                gcol.IsVisible = false; 
                gcol.DatabaseFieldName = "RouteVehicleComment2";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 250;
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteNotes";
                gcol.HeaderText = "Notes";
                gcol.Width = 400; 
                gcol.DatabaseFieldName = "RouteNotes";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 5000;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                // HasMap is a visible Boolean with no Width set. The RouteMapURL text that follows
                // it is hidden.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "HasMap";
                gcol.HeaderText = "Map?";
                gcol.DatabaseFieldName = "HasMap";
                gcol.DataType = typeof(System.Boolean);
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteMapURL";
                gcol.HeaderText = "RouteMapURL";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "RouteMapURL";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 5000;
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                // This is set on the grid before InitDataGrid, with the value 2.
                // InitGrid_RouteContacts sets 1, and the other two methods do not set it.
                grd.MaximumLengthOfNumericSearchText = 2;

                // Set default column display order
                SS_UI_DataGrid.SetColumnDisplayOrder(ref grdcols);

                // Apply any saved settings the user may have selected
                string sSetting = mclsFormSettings.GetDataGridSetting(8);
                // This grid reads setting 8. The saved settings are applied only when defaults
                // aren't forced and the string is longer than ten characters.
                if (!bForceDefaults && sSetting.Length > 10)
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(sSetting, ref grdcols);
                }

                // Load the header values into the display
                grd.InitDataGrid(ref grdcols, false);
                grd.ColumnNameForDisplayText = "RouteName";

                grd.ShowCloseButton = false;
                // Route grids follow HasSchedRouteAccess rather than the inventory flag, so the
                // same user can have different buttons here than on the loans and maintenance
                // grids.
                grd.ShowAddButton = Cls_UserDetail.HasSchedRouteAccess;
                grd.ShowEditButton = Cls_UserDetail.HasSchedRouteAccess;
                grd.ShowCopyButton = Cls_UserDetail.HasSchedRouteAccess;
                grd.ShowDeleteButton = Cls_UserDetail.HasSchedRouteAccess;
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

                // This hides column 0 of the control built by InitDataGrid.
                grd.DataGridViewControl.Columns[0].Visible = false;


                // Set up the filters
                grd.ReportsList.Clear();
                // columnFilters stays empty, and the menu list is filled from SchedulerRoute.
                List<Cls_DataFilterDefinition> columnFilters = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> menuFilters = new List<Cls_DataFilterDefinition>();

                // Make a quick query to get list of Route Types currently in the database.
                string maintenance_filter_sql = $"SELECT DISTINCT RouteType FROM SchedulerRoute WHERE TRIM('' & RouteType) <> '' ORDER BY RouteType ASC;";
                // This query has the same shape as the maintenance one but reads RouteType from
                // SchedulerRoute. The using blocks release the command and reader, and the caller
                // keeps cnn.
                using (OleDbCommand cmd = new OleDbCommand(maintenance_filter_sql, cnn))
                {
                    using (OleDbDataReader rd = cmd.ExecuteReader())
                    {
                        // Each distinct non-blank route type adds one entry. When there are none,
                        // the menu list stays empty.
                        while (rd.Read())
                        {
                            // A type Bus becomes the label Bus and the expression RouteType =
                            // 'Bus'. Single quotes in the value are doubled so the literal stays
                            // closed.
                            menuFilters.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, rd.ConvertNullToString("RouteType"),
                                $"RouteType = '{rd.ConvertNullToString("RouteType").Replace("'", "''")}'"));
                        }
                    }
                }

                // The arguments match the maintenance grid: "Type" as the label and
                // SS_UI.Combo_AllItems for the last value.
                grd.LoadGridFilters(columnFilters, menuFilters, "", "", "Type", SS_UI.Combo_AllItems);

                return true;
            }
            catch (Exception exc)
            {
                // On any exception, the error and this method's name go to ProcessError, and the
                // caller receives false.
                ProcessError(this, exc, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }




        /**************************************************************************
         * @brief   Sets up route contacts grid header and parameters
         * @date    2021-06-09
         * @returns TRUE for success, otherwise FALSE
         **************************************************************************/
        private bool InitGrid_RouteContacts(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // The steps match InitGrid_Routes, but the editing buttons differ and the display text
            // comes from ContactName. The filter menu is built from the route table, so cnn must
            // be open.
            try
            {
                // This grid uses ID 452 and the display name "Contacts on routes".
                grd.DataGridID = 452;
                grd.GridDisplayName = "Contacts on routes";

                // Define the available columns and headers
                List<Cls_DataGridViewColumnDefinition> grdcols = new List<Cls_DataGridViewColumnDefinition>();

                // The hidden XRefID key is first, followed by the hidden RouteID.
                Cls_DataGridViewColumnDefinition gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "XRefID";
                gcol.HeaderText = "XRefID";
                gcol.IsVisible = false; 
                gcol.DatabaseFieldName = "XRefID";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteID";
                gcol.HeaderText = "RouteID";
                gcol.IsVisible = false;
                gcol.DatabaseFieldName = "RouteID";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteName";
                gcol.HeaderText = "Route"; 
                gcol.Width = 200;
                gcol.DatabaseFieldName = "RouteName";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteType";
                gcol.HeaderText = "Type";
                gcol.Width = 170; 
                gcol.DatabaseFieldName = "RouteType";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteLocation";
                gcol.HeaderText = "Location";
                gcol.Width = 170; 
                gcol.DatabaseFieldName = "RouteLocation";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                // The order columns are Int32, but the matching time columns are String. If the
                // time values are ordered as text, "10:00" comes before "9:30". None of these four
                // columns is filterable.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteOrder1";
                gcol.HeaderText = "Order 1";
                gcol.Width = 70;  
                gcol.DatabaseFieldName = "RouteOrder1";
                gcol.DataType = typeof(System.Int32);
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteTime1";
                gcol.HeaderText = "Time 1";
                gcol.Width = 70;   
                gcol.DatabaseFieldName = "RouteTime1";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteOrder2";
                gcol.HeaderText = "Order 2";
                gcol.Width = 70;  
                gcol.DatabaseFieldName = "RouteOrder2";
                gcol.DataType = typeof(System.Int32);
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "RouteTime2";
                gcol.HeaderText = "Time 2";
                gcol.Width = 70;   
                gcol.DatabaseFieldName = "RouteTime2";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                // This is the hidden contact key. ContactName, which follows it, is the column
                // named later as ColumnNameForDisplayText.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactID";
                gcol.HeaderText = "ContactID";
                gcol.IsVisible = false; 
                gcol.DatabaseFieldName = "ContactID";
                gcol.DataType = typeof(System.Int32);
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactName";
                gcol.HeaderText = "Name";
                gcol.Width = 200;  
                gcol.DatabaseFieldName = "ContactName";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "Comments";
                gcol.HeaderText = "Comments";
                gcol.Width = 200;  
                gcol.DatabaseFieldName = "Comments";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 255;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactPhone1";
                gcol.HeaderText = "Phone 1";
                gcol.Width = 140;
                gcol.DatabaseFieldName = "ContactPhone1";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactPhone2";
                gcol.HeaderText = "Phone 2";
                gcol.Width = 140;
                gcol.DatabaseFieldName = "ContactPhone2";
                gcol.DataType = typeof(System.String);
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactEmail";
                gcol.HeaderText = "E-mail address";
                gcol.Width = 170;    
                gcol.DatabaseFieldName = "ContactEmail";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 100;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactAddress";
                gcol.HeaderText = "Address";
                gcol.Width = 300;   
                gcol.DatabaseFieldName = "ContactAddress";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 255;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactCityStateZip";
                gcol.HeaderText = "City, state, postal code";
                gcol.Width = 300;  
                gcol.DatabaseFieldName = "ContactCityStateZip";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 255;
                gcol.IsFilterable = true;
                grdcols.Add(gcol);

                // The birth date is a DateTime with no Formatting, and it is not filterable.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactBirthDate";
                gcol.HeaderText = "Birth date";
                gcol.Width = 95;   
                gcol.DatabaseFieldName = "ContactBirthDate";
                gcol.DataType = typeof(System.DateTime);
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                // Directions and ParentsGuardians are wide 5000-size text columns that are not
                // filterable.
                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ContactAddressDirections";
                gcol.HeaderText = "Directions";
                gcol.Width = 400;   
                gcol.DatabaseFieldName = "ContactAddressDirections";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 5000;
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                gcol = new Cls_DataGridViewColumnDefinition();
                gcol.Name = "ParentsGuardians";
                gcol.HeaderText = "Parents / Guardians";
                gcol.Width = 300;  
                gcol.DatabaseFieldName = "ParentsGuardians";
                gcol.DataType = typeof(System.String);
                gcol.DatabaseTextSize = 5000;
                gcol.IsFilterable = false;
                grdcols.Add(gcol);

                // The value here is 1, while the routes grid sets 2.
                grd.MaximumLengthOfNumericSearchText = 1;

                // Set default column display order
                SS_UI_DataGrid.SetColumnDisplayOrder(ref grdcols);

                // Apply any saved settings the user may have selected
                string sSetting = mclsFormSettings.GetDataGridSetting(10);
                // This grid reads setting 10. The saved settings are applied only when defaults
                // aren't forced and the string is longer than ten characters.
                if (!bForceDefaults && sSetting.Length > 10)
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(sSetting, ref grdcols);
                }

                // Load the header values into the display
                grd.InitDataGrid(ref grdcols, false);
                // The display text comes from ContactName, which must stay a Name defined above.
                grd.ColumnNameForDisplayText = "ContactName";

                grd.ShowCloseButton = false;
                // Add and copy are switched off for every user. Edit and delete follow
                // HasSchedRouteAccess.
                grd.ShowAddButton = false;
                grd.ShowEditButton = Cls_UserDetail.HasSchedRouteAccess;
                // This is called after the edit button is shown or hidden. It relabels the button
                // "&View" with the View_16x icon and a tooltip-style text; in Windows Forms, the &
                // makes V the button's access key.
                grd.SetupEditButton("&View", Properties.Resources.View_16x, "View or edit the route contact");
                grd.ShowCopyButton = false;
                // Delete depends on route access, the same flag as edit.
                grd.ShowDeleteButton = Cls_UserDetail.HasSchedRouteAccess;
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

                // As in the other grids, column 0 of the built control is hidden.
                grd.DataGridViewControl.Columns[0].Visible = false;


                // Set up the filters
                grd.ReportsList.Clear();
                // columnFilters stays empty in this grid as well.
                List<Cls_DataFilterDefinition> columnFilters = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> menuFilters = new List<Cls_DataFilterDefinition>();

                // Make a quick query to get list of Route Types currently in the database.
                string maintenance_filter_sql = $"SELECT DISTINCT RouteType FROM SchedulerRoute WHERE TRIM('' & RouteType) <> '' ORDER BY RouteType ASC;";
                // This runs the same RouteType query as InitGrid_Routes. The Type menu therefore
                // lists the route types in SchedulerRoute, including types with no contacts
                // assigned.
                using (OleDbCommand cmd = new OleDbCommand(maintenance_filter_sql, cnn))
                {
                    using (OleDbDataReader rd = cmd.ExecuteReader())
                    {
                        // One menu entry is added per returned row.
                        while (rd.Read())
                        {
                            // The expression tests RouteType, so the contact rows this grid loads
                            // must carry a RouteType field.
                            menuFilters.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, rd.ConvertNullToString("RouteType"),
                                $"RouteType = '{rd.ConvertNullToString("RouteType").Replace("'", "''")}'"));
                        }
                    }
                }

                // This loads the same "Type" menu arrangement as the routes grid.
                grd.LoadGridFilters(columnFilters, menuFilters, "", "", "Type", SS_UI.Combo_AllItems);

                // Success is reported only after every step has finished.
                return true;
            }
            catch (Exception exc)
            {
                // Any exception goes to ProcessError with this method's name, and the grid keeps
                // whatever setup was applied before the failure.
                ProcessError(this, exc, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
    }
}
