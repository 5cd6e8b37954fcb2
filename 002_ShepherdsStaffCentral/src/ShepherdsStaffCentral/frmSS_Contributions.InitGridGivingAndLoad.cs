/*
 * Sets up and fills the data grids and pick lists on the contributions form. Each InitGrid_ method
 * builds a list of column definitions for one grid, gives the grid its numeric ID and name, and
 * lets saved column settings replace the defaults unless a reset is forced. It then hands the list
 * to the grid and chooses which toolbar buttons appear, showing add, edit, copy and delete only to
 * users with contribution update access. LoadGivingTabGrids and LoadSummaryTabGrids pick the grid
 * on the selected tab. LoadGridDataByGridID then routes on that grid's DataGridID to a LoadGrid_
 * method, passing the current row's record ID and display position. The LoadGrid_ methods shown
 * block user input, run their SQL over a fresh OLE DB connection through
 * SS_UI_DataGrid.LoadSSDataGrid, then allow input again and restore the control that was active.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions : Form
    {
        /// <summary>
        /// Configures the Offerings grid and returns true, or reports the error and returns false
        /// if any step throws. The list is built in full before the grid sees it, so every column
        /// change happens in one place before InitDataGrid.
        /// </summary>
        private bool InitGrid_Offerings(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // Start with a list of columns that you DO NOT want possible to be added back with RESET COLUMNS.
            // I started this way so that if additional columns are later added to the grid's view, those new columns 
            // will automatically be default visible on all grids having done a reset column display.
            List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> colDefinitions = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

            // Everything from the grid ID to hiding the first column sits in one try, so a failure
            // partway leaves the grid partly set up but still yields false.
            try
            {
                // 314 is the case LoadGridDataByGridID routes to LoadGrid_Offerings, so this
                // number and that case must stay in step or the grid will never load.
                grd.DataGridID = 314;
                grd.GridDisplayName = "Offerings";

                // The record key column is defined first and hidden. The grid needs it to find
                // rows but users never see it.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContributionID", HeaderText = "ContributionID", IsVisible = false, DatabaseFieldName = "ContributionID", DataType = typeof(System.Int32) };
                colDefinitions.Add(col);
                // Dates use the machine's Windows short date pattern, so the display follows
                // regional settings. The column can also be filtered and used to group report
                // rows.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContributionDate", HeaderText = "Date", Width = 95, DatabaseFieldName = "ContributionDate", DataType = typeof(System.DateTime), Formatting = SS_UI.GetWindowsShortDatePattern(), IsFilterable = true, IsUsedForReportGrouping = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "EnvelopeNumber", HeaderText = "Envelope", Width = 110, DatabaseFieldName = "EnvelopeNumber", DataType = typeof(System.Int32), IsFilterable = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "EnvelopeName", HeaderText = "Name", Width = 170, DatabaseFieldName = "EnvelopeName", DataType = typeof(System.String), DatabaseTextSize = 250, IsFilterable = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "FundID", HeaderText = "FundID", IsVisible = false, DatabaseFieldName = "FundID", DataType = typeof(System.Int32) };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "FundNumber", HeaderText = "Fund no.", Width = 110, DatabaseFieldName = "FundNumber", DataType = typeof(System.Int32), IsFilterable = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "FundName", HeaderText = "Fund", Width = 140, DatabaseFieldName = "FundName", DataType = typeof(System.String), IsFilterable = true };
                colDefinitions.Add(col);
                // Amounts are held as Double and shown with the "c" currency format of the current
                // culture. This column is left out of filtering.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContributionAmount", HeaderText = "Amount", Width = 110, DatabaseFieldName = "ContributionAmount", DataType = typeof(System.Double), Formatting = "c", IsFilterable = false };
                colDefinitions.Add(col);
                // Boolean flags are centred so they appear as a centred check in a narrow column.
                // The same setup is used for NoteFlag below.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PledgeFlag", HeaderText = "Pledge?", Width = 70, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "PledgeFlag", DataType = typeof(System.Boolean), IsFilterable = false };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "NoteFlag", HeaderText = "Note", Width = 70, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "NoteFlag", DataType = typeof(System.Boolean), IsFilterable = false };
                colDefinitions.Add(col);

                // Display order is set on the default list before any saved settings are applied.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref colDefinitions);

                // The saved column layout is XML text read from the form's settings object under
                // the DISPLAY_COLUMNS setting. A null result would throw at the Length check
                // below, and the catch would then return false.
                string strSavedSettingsXML = mclsFormSettings.GetDataGridSetting((short)SS_File.DatagridViewSettings.DISPLAY_COLUMNS);

                // Saved settings apply only when no reset was asked for and the stored text is
                // longer than 10 characters. For example, an empty string or any text of 10
                // characters or fewer leaves the default columns in place, as does bForceDefaults
                // set to true.
                if ((bForceDefaults == false) && (strSavedSettingsXML.Length > 10))
                {
                    // The list is passed by ref, so the saved widths, order and visibility are
                    // written straight into the definitions that InitDataGrid receives next.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSavedSettingsXML, ref colDefinitions);
                }

                // We want a standard list of buttons and items 
                grd.InitDataGrid(ref colDefinitions, false);

                // The envelope name column is named as the grid's display text column. The Pledges
                // and Recurrent Offerings grids use the same column.
                grd.ColumnNameForDisplayText = "EnvelopeName";

                grd.ShowCloseButton = false;
                // Add, edit, copy and delete all follow the same HasContribUpdateAccess flag. A
                // user without update access gets a read-only grid but can still search, print and
                // filter.
                grd.ShowAddButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowEditButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowCopyButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowDeleteButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                // Of the three InitGrid_ methods, only this one turns on the subgroup button.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // The limit value is paired with the text "Last 24 months", and the limit panel is
                // shown only on this grid. Pledges and Recurrent Offerings set no limit.
                grd.LimitValue = -24;
                grd.LimitDisplayText = "Last 24 months";
                grd.ShowLimitPanel = true;

                // This runs after InitDataGrid so it acts on the control's columns as built from
                // the definitions, keeping the first column hidden even if saved settings had made
                // it visible.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                // The error is reported with the class and method names taken by reflection.
                // Returning false tells the caller the grid is not ready.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
                return false;
            }
        }
        /// <summary>
        /// Configures the Pledges grid in the same steps as Offerings. It has two hidden key
        /// columns, no subgroup button and no limit panel.
        /// </summary>
        private bool InitGrid_Pledges(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // Start with a list of columns that you DO NOT want possible to be added back with RESET COLUMNS.
            // I started this way so that if additional columns are later added to the grid's view, those new columns 
            // will automatically be default visible on all grids having done a reset column display.
            List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> colDefinitions = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

            try
            {
                // 313 must match the LoadGridDataByGridID case that calls LoadGrid_Pledges.
                grd.DataGridID = 313;
                grd.GridDisplayName = "Pledges";

                // The pledge key comes first, then a hidden ContributorID. Both are carried for
                // row lookups but never shown.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PledgeID", HeaderText = "PledgeID", IsVisible = false, DatabaseFieldName = "PledgeID", DataType = typeof(System.Int32) };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ContributorID", HeaderText = "ContributorID", IsVisible = false, DatabaseFieldName = "ContributorID", DataType = typeof(System.Int32) };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "EnvelopeNumber", HeaderText = "Envelope", Width = 110, DatabaseFieldName = "EnvelopeNumber", DataType = typeof(System.Int32), IsFilterable = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "EnvelopeName", HeaderText = "Name", Width = 170, DatabaseFieldName = "EnvelopeName", DataType = typeof(System.String), DatabaseTextSize = 250, IsFilterable = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "FundID", HeaderText = "FundID", IsVisible = false, DatabaseFieldName = "FundID", DataType = typeof(System.Int32) };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "FundNumber", HeaderText = "Fund no.", Width = 110, DatabaseFieldName = "FundNumber", DataType = typeof(System.Int32), IsFilterable = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "FundName", HeaderText = "Fund", Width = 140, DatabaseFieldName = "FundName", DataType = typeof(System.String), IsFilterable = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PledgeAmount", HeaderText = "Amount", Width = 110, DatabaseFieldName = "PledgeAmount", DataType = typeof(System.Double), Formatting = "c", IsFilterable = false };
                colDefinitions.Add(col);
                // Frequency comes from the query as ready-made display text, held here as a
                // String.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "FrequencyDisplayText", HeaderText = "Frequency", Width = 110, DatabaseFieldName = "FrequencyDisplayText", DataType = typeof(System.String), IsFilterable = false };
                colDefinitions.Add(col);
                // Begin and End dates are both filterable and used for report grouping, so a
                // report can be grouped by when a pledge starts or ends.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "BeginDate", HeaderText = "Begin", Width = 95, DatabaseFieldName = "BeginDate", DataType = typeof(System.DateTime), Formatting = SS_UI.GetWindowsShortDatePattern(), IsFilterable = true, IsUsedForReportGrouping = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "EndDate", HeaderText = "End", Width = 95, DatabaseFieldName = "EndDate", DataType = typeof(System.DateTime), Formatting = SS_UI.GetWindowsShortDatePattern(), IsFilterable = true, IsUsedForReportGrouping = true };
                colDefinitions.Add(col);
                // Given and Gift-in-kind are separate currency columns, so one row shows cash
                // given and gift-in-kind value side by side.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "AmountGiven", HeaderText = "Given", Width = 110, DatabaseFieldName = "AmountGiven", DataType = typeof(System.Double), Formatting = "c", IsFilterable = false };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "GiftInKindValue", HeaderText = "Gift-in-kind", Width = 110, DatabaseFieldName = "GiftInKindValue", DataType = typeof(System.Double), Formatting = "c", IsFilterable = false };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "AllowPledgeRenewal", HeaderText = "Pledge renewal?", Width = 140, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "AllowPledgeRenewal", DataType = typeof(System.Boolean), IsFilterable = false };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "NoteFlag", HeaderText = "Note", Width = 70, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "NoteFlag", DataType = typeof(System.Boolean), IsFilterable = false };
                colDefinitions.Add(col);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref colDefinitions);

                string strSavedSettingsXML = mclsFormSettings.GetDataGridSetting((short)SS_File.DatagridViewSettings.DISPLAY_COLUMNS);

                if ((bForceDefaults == false) && (strSavedSettingsXML.Length > 10))
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSavedSettingsXML, ref colDefinitions);
                }

                // We want a standard list of buttons and items 
                grd.InitDataGrid(ref colDefinitions, false);

                grd.ColumnNameForDisplayText = "EnvelopeName";

                grd.ShowCloseButton = false;
                grd.ShowAddButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowEditButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowCopyButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowDeleteButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                // Unlike the Offerings grid, Pledges hides the subgroup button.
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides the control's first column after the grid is built, as in the Offerings
                // grid.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
                return false;
            }
        }
        /// <summary>
        /// Configures the Recurrent Offerings grid in the same steps as Pledges, with one hidden
        /// key column and a Last applied date.
        /// </summary>
        private bool InitGrid_RecurrentOfferings(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> colDefinitions = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

            try
            {
                // 316 must match the LoadGridDataByGridID case that calls
                // LoadGrid_RecurrentOfferings.
                grd.DataGridID = 316;
                grd.GridDisplayName = "Recurrent Offerings";

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RecurrentOfferingID", HeaderText = "RecurrentOfferingID", IsVisible = false, DatabaseFieldName = "RecurrentOfferingID", DataType = typeof(System.Int32) };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "EnvelopeNumber", HeaderText = "Envelope", Width = 110, DatabaseFieldName = "EnvelopeNumber", DataType = typeof(System.Int32), IsFilterable = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "EnvelopeName", HeaderText = "Name", Width = 170, DatabaseFieldName = "EnvelopeName", DataType = typeof(System.String), DatabaseTextSize = 250, IsFilterable = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "BeginDate", HeaderText = "Begin", Width = 95, DatabaseFieldName = "BeginDate", DataType = typeof(System.DateTime), Formatting = SS_UI.GetWindowsShortDatePattern(), IsFilterable = true, IsUsedForReportGrouping = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "EndDate", HeaderText = "End", Width = 95, DatabaseFieldName = "EndDate", DataType = typeof(System.DateTime), Formatting = SS_UI.GetWindowsShortDatePattern(), IsFilterable = true, IsUsedForReportGrouping = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "TotalAmount", HeaderText = "Total", Width = 110, DatabaseFieldName = "TotalAmount", DataType = typeof(System.Double), Formatting = "c", IsFilterable = false };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "FrequencyDisplayText", HeaderText = "Frequency", Width = 110, DatabaseFieldName = "FrequencyDisplayText", DataType = typeof(System.Int32), IsFilterable = true };
                colDefinitions.Add(col);
                // Last applied is a filterable date that can group report rows, like the Begin and
                // End dates.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "LastDateApplied", HeaderText = "Last applied", Width = 110, DatabaseFieldName = "LastDateApplied", DataType = typeof(System.DateTime), Formatting = SS_UI.GetWindowsShortDatePattern(), IsFilterable = true, IsUsedForReportGrouping = true };
                colDefinitions.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "NoteFlag", HeaderText = "Note", Width = 70, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "NoteFlag", DataType = typeof(System.Boolean), IsFilterable = false };
                colDefinitions.Add(col);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref colDefinitions);

                string strSavedSettingsXML = mclsFormSettings.GetDataGridSetting((short)SS_File.DatagridViewSettings.DISPLAY_COLUMNS);

                if ((bForceDefaults == false) && (strSavedSettingsXML.Length > 10))
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSavedSettingsXML, ref colDefinitions);
                }

                // We want a standard list of buttons and items 
                grd.InitDataGrid(ref colDefinitions, false);

                grd.ColumnNameForDisplayText = "EnvelopeName";

                grd.ShowCloseButton = false;
                grd.ShowAddButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowEditButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowCopyButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
                grd.ShowDeleteButton = (SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess) ? true : false;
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

                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
                return false;
            }
        }
        /// <summary>
        /// Prepares the progress bar for a run of intRowCount steps, starting from zero. The cancel
        /// button is shown unless the caller passes false. The bar's host is made visible last, so
        /// the bar does not appear before its limits are set.
        /// </summary>
        private void InitProgressBar(int intRowCount, bool bAllowCancel = true)
        {
            try
            {
                // The maximum is the row count, so advancing the value once per row fills the bar
                // exactly. A count of zero gives a bar whose maximum equals its minimum.
                ctlSSProgressBarWpf1.ProgressBarMax = intRowCount;
                ctlSSProgressBarWpf1.ProgressBarMin = 0;
                ctlSSProgressBarWpf1.ProgressBarValue = 0;

                btnCancelProgressBar.Visible = bAllowCancel;
                wpfHostProgressBar.Visible = true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
            }
        }
        /// <summary>
        /// Fills a combo with the sort orders the report intReportID supports, keyed 1 for envelope
        /// number, 2 for name and 3 for amount.
        /// </summary>
        private void LoadCombo_ReportSortBy(ref System.Windows.Forms.ComboBox cbo, int intReportID)
        {
            try
            {
                // Clears the binding of cboReportSortBy and sets it to show the Value and return
                // the Key of each dictionary entry.
                cboReportSortBy.DataSource = null;
                cboReportSortBy.ValueMember = "Key";
                cboReportSortBy.DisplayMember = "Value";

                // The reports that list givers sort by envelope or name; the top givers also by amount.
                Dictionary<int, string> SortByValues = new Dictionary<int, string> { };
                // Report 300 is the only one with an amount sort, added first so it is the first
                // entry. Report 300 is not in the list below, so it also gets keys 1 and 2.
                if (intReportID == 300) SortByValues.Add(3, "Amount given (largest first)");
                // Reports 303, 307, 308 and 309 get no envelope or name sort. For example, 303
                // ends with an empty dictionary, 301 gets keys 1 and 2, and 300 gets keys 3, 1 and
                // 2.
                if (!new[] { 303, 307, 308, 309 }.Contains(intReportID))
                {
                    SortByValues.Add(1, "Envelope number");
                    SortByValues.Add(2, "Name");
                }

                // Mono's BindingSource cannot bind an empty dictionary: a report with no sort leaves the list empty.
                cbo.DataSource = SortByValues.Count > 0 ? new BindingSource(SortByValues, null) : null;

                // Selects the first entry only when there is one. With no data source there are no
                // items, and setting SelectedIndex to 0 would throw.
                if (cbo.Items.Count > 0) cbo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
            }
        }
        /// <summary>
        /// The givers a report may be for: every contributor, those whose people are members of a kind,
        /// or those of a subgroup, list, person or household chosen (SS_Reporting.geDataFilterType keys).
        /// </summary>
        private void LoadCombo_Who(ref System.Windows.Forms.ComboBox cbo, int intReportID, int intReportType = 0)
        {
            // Clearing first means calling this again does not add the same entries twice.
            cbo.Items.Clear();
            // Value and display members use the field names of SS_Data.SS_KeyValuePair, so
            // SelectedValue returns the numeric key and the list shows the text.
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;
            // The keys are not in order: 30 is all contributors, the 10s are the membership
            // groups, and 1 to 4 are the single choices. Callers must read the key, not the list
            // position.
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(30, "(all contributors)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(10, "Current members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(11, "Inactive members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(13, "All members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(15, "All non-members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "* For a subgroup"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "* For a list or grade"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(4, "* For one household"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(3, "* For one person"));
            // "(all contributors)" is always selected after loading, whatever the report ID or
            // type.
            cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// Loads only the grid on the selected Giving tab, so tabs the user has not opened do not
        /// query the database. An index outside 0 to 6 loads nothing.
        /// </summary>
        private void LoadGivingTabGrids()
        {
            try
            {
                switch (tabGiving.SelectedIndex)
                {
                    case 0:
                        // Each case checks SuspendDataSourceRefresh before the call.
                        // LoadGridDataByGridID checks it again, so a suspended grid is skipped
                        // either way.
                        if (grdOffBatch.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdOffBatch);
                        break;

                    case 1:
                        if (grdFunds.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdFunds);
                        break;
                    case 2:
                        if (grdContributors.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdContributors);
                        break;
                    case 3:
                        if (grdPledges.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdPledges);
                        break;
                    case 4:
                        if (grdOfferings.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdOfferings);
                        break;
                    case 5:
                        if (grdGiftsInKind.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdGiftsInKind);
                        break;
                    case 6:
                        if (grdRecurrentOfferings.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdRecurrentOfferings);
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
            }
        }
        /// <summary>
        /// Loads the grid on the selected Summaries tab. Case order does not matter: tab 4 is By
        /// Year Month and tabs 0 to 3 are the fund summaries.
        /// </summary>
        private void LoadSummaryTabGrids()
        {
            try
            {
                switch (tabSummaries.SelectedIndex)
                {
                    case 4:
                        if (grdByYearMonth.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdByYearMonth);
                        break;
                    case 0:
                        if (grdByFundYear.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdByFundYear);
                        break;
                    case 1:
                        if (grdByFundYearAcross.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdByFundYearAcross);
                        break;
                    case 2:
                        if (grdByFundYearMonth.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdByFundYearMonth);
                        break;
                    case 3:
                        if (grdByFundDay.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdByFundDay);
                        break;
                    case 5:
                        if (grdByContributorYear.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdByContributorYear);
                        break;
                    case 6:
                        if (grdByContributorFundYear.SuspendDataSourceRefresh == false) LoadGridDataByGridID(ref grdByContributorFundYear);
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
            }
        }
        /// <summary>
        /// Reloads a grid chosen by its DataGridID. It returns true when a load ran or the grid is
        /// suspended, false for an unknown ID, and false after reporting an error.
        /// </summary>
        private bool LoadGridDataByGridID(ref CtlSSDataGrid grd)
        {
            try
            {
                int intRecordID;
                int intRowPosition;

                // A grid whose refresh is suspended is left alone, and the method still returns
                // true.
                if (grd.SuspendDataSourceRefresh == false)
                {
                    // Cases 310 to 316 are the Giving grids, 320 to 326 the summary grids. An
                    // InitGrid_ method that sets a new ID needs a matching case here.
                    switch (grd.DataGridID)
                    {
                        // Only the batch grid gets its connection here: it is opened, passed to
                        // LoadGrid_OffBatch and closed when the using block ends. The other Giving
                        // loaders open their own.
                        case 310:
                            // The current row's record ID and display position are read before the
                            // reload and passed on as the ID and position to return to.
                            intRecordID = grd.GetCurrentRowRecordID();
                            intRowPosition = grd.GetCurrentRowDisplayPosition();
                            using (var connection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                connection.Open();

                                LoadGrid_OffBatch(connection, intRecordID, intRowPosition, ref grd);
                            }
                            return true;
                        case 311:
                            intRecordID = grd.GetCurrentRowRecordID();
                            intRowPosition = grd.GetCurrentRowDisplayPosition();
                            LoadGrid_Funds(intRecordID, intRowPosition, ref grd);
                            return true;
                        case 312:
                            intRecordID = grd.GetCurrentRowRecordID();
                            intRowPosition = grd.GetCurrentRowDisplayPosition();
                            LoadGrid_Contributors(intRecordID, intRowPosition, ref grd);
                            return true;
                        case 313:
                            intRecordID = grd.GetCurrentRowRecordID();
                            intRowPosition = grd.GetCurrentRowDisplayPosition();
                            LoadGrid_Pledges(intRecordID, intRowPosition, ref grd);
                            return true;
                        case 314:
                            intRecordID = grd.GetCurrentRowRecordID();
                            intRowPosition = grd.GetCurrentRowDisplayPosition();
                            LoadGrid_Offerings(intRecordID, intRowPosition, ref grd);
                            return true;
                        case 315:
                            intRecordID = grd.GetCurrentRowRecordID();
                            intRowPosition = grd.GetCurrentRowDisplayPosition();
                            LoadGrid_GiftInKind(intRecordID, intRowPosition, ref grd);
                            return true;
                        case 316:
                            intRecordID = grd.GetCurrentRowRecordID();
                            intRowPosition = grd.GetCurrentRowDisplayPosition();
                            LoadGrid_RecurrentOfferings(intRecordID, intRowPosition, ref grd);
                            return true;
                        // The summary cases pass 0 for both the ID and the position, and load the
                        // form's own summary grid field rather than the grd argument. Four of them
                        // also pass the name of that grid's temp table.
                        case 322:
                            LoadGrid_ByYearMonth(0, 0, ref grdByYearMonth, mstrTempTable_Grid_ByYearMonth);
                            return true;
                        case 325:
                            LoadGrid_ByFundYear(0, 0, ref grdByFundYear, mstrTempTable_Grid_ByFundYear);
                            return true;
                        case 326:
                            LoadGrid_ByFundYearAcross(0, 0, ref grdByFundYearAcross, mstrTempTable_Grid_ByFundYearAcross);
                            return true;
                        case 324:
                            LoadGrid_ByFundYearMonth(0, 0, ref grdByFundYearMonth, mstrTempTable_Grid_ByFundYearMonth);
                            return true;
                        case 323:
                            LoadGrid_ByFundDay(0, 0, ref grdByFundDay);
                            return true;
                        case 321:
                            LoadGrid_ByContributorYear(0, 0, ref grdByContributorYear);
                            return true;
                        case 320:
                            LoadGrid_ByContributorFundYear(0, 0, ref grdByContributorFundYear);
                            return true;
                        // An ID with no case returns false without reporting an error.
                        default:
                            return false;
                    }

                } /* end if grid is not suspended from automatic refreshing */

                // Reached only when the grid is suspended, since every case in the switch returns.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
                return false;
            }
        }
        /// <summary>
        /// Loads the contributors view into the grid, sorted by envelope number. It returns true on
        /// success, or reports the error and returns false.
        /// </summary>
        private bool LoadGrid_Contributors(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // This is the current active control
            System.Windows.Forms.Control ctl = this.ActiveControl;

            try
            {
                // Input is blocked for the whole load. The finally block always lets it back, even
                // when the query fails.
                Form_PreventUserInput();

                using (var connection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    connection.Open();

                    StringBuilder strSQL = new StringBuilder();
                    // Every column of the contributors view is selected. The grid's column
                    // definitions decide which fields are shown.
                    strSQL.Append("SELECT * FROM " + SS_DB.V_ContributorsGrid_vw);

                    // The query, the default sort and the row to return to are passed to the
                    // shared loader, which receives the SQL builder by ref.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, connection, ref strSQL, "EnvelopeNumber ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                // The right-click menu is set up after the using block, so the connection is
                // already closed by then.
                grd.SetupRightClickMenu(false);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                // Focus goes back to the control that was active before input was blocked.
                this.ActiveControl = ctl;
            }
        }
        /// <summary>
        /// Loads every fund with the names of its linked finance accounts and a note flag, sorted
        /// by fund number. Errors are handled and focus is restored as in LoadGrid_Contributors.
        /// </summary>
        private bool LoadGrid_Funds(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // This is the current active control
            System.Windows.Forms.Control ctl = this.ActiveControl;

            try
            {
                Form_PreventUserInput();

                using (var connection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    connection.Open();

                    StringBuilder strSQL = new StringBuilder();
                    // IsActive is derived as NOT IsInactive, so the grid can show either sense of
                    // the same stored flag.
                    strSQL.Append("SELECT f.FundID, f.FundNumber, f.FundName, f.IsInactive, NOT f.IsInactive AS IsActive, f.AllowPledgeRenewal, f.IsWebSyncRequired, f.CreationDateTime, f.RevisionDateTime, ");
                    strSQL.Append("f.IncomeAccountID, a1.[Name] AS IncomeAccountName, f.BankAccountID, a2.[Name] AS BankAccountName, f.UseFASB116, f.FASB116AccountID, a3.[Name] AS FASB116AccountName, ");
                    // NoteFlag is true when the fund has a NoteID above zero. For example, NoteID
                    // 5 gives True and NoteID 0 gives False.
                    strSQL.Append("IIF(f.NoteID > 0, True, False) AS NoteFlag ");
                    // Jet SQL needs each extra join wrapped in parentheses, which is why the FROM
                    // clause nests two levels deep for three joins.
                    strSQL.Append("FROM ((" + SS_DB.T_ContributionFunds + " AS f LEFT JOIN " + SS_DB.T_FinanceAccounts + " AS a1 ON f.IncomeAccountID = a1.AccountID) ");
                    // The finance accounts table is joined three times under the aliases a1, a2
                    // and a3, one for each of the income, bank and FASB116 account IDs. LEFT JOIN
                    // keeps a fund whose account ID matches nothing, with that account name null.
                    strSQL.Append("LEFT JOIN " + SS_DB.T_FinanceAccounts + " AS a2 ON f.BankAccountID = a2.AccountID) ");
                    strSQL.Append("LEFT JOIN " + SS_DB.T_FinanceAccounts + " AS a3 ON f.FASB116AccountID = a3.AccountID;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, connection, ref strSQL, "FundNumber ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = ctl;
            }
        }
        /// <summary>
        /// Loads total giving per contributor, fund and year, split into pledged and unpledged
        /// amounts. Errors are handled and focus is restored as in LoadGrid_Contributors.
        /// </summary>
        private bool LoadGrid_ByContributorFundYear(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // This is the current active control
            System.Windows.Forms.Control ctl = this.ActiveControl;

            try
            {
                Form_PreventUserInput();
                using (var connection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    connection.Open();

                    StringBuilder strSQL = new StringBuilder();

                    strSQL.Append("SELECT c1.ContributorID, c1.EnvelopeNumber, c1.EnvelopeName, f.FundNumber, f.FundName, c2.ContributionYear, SUM(c2.ContributionAmount) AS TotalAmount, ");
                    // A contribution counts as pledged when its PledgeID is above 0 and as
                    // unpledged when it equals 0. For example, 50 given against pledge 7 and 20
                    // given with PledgeID 0 in one fund and year give Total 70, Pledged 50 and
                    // Unpledged 20.
                    strSQL.Append("SUM(IIF(c2.PledgeID > 0, c2.ContributionAmount, 0)) AS PledgedAmount, SUM(IIF(c2.PledgeID = 0, c2.ContributionAmount, 0)) AS UnPledgedAmount ");
                    // Inner joins keep only contributions with both a matching contributor and a
                    // matching fund, so a contributor with no gifts in a year has no row for that
                    // year.
                    strSQL.Append("FROM Contributors AS c1 INNER JOIN (Contributions AS c2 INNER JOIN ContributionFunds AS f ON c2.FundID = f.FundID) ON c1.ContributorID = c2.ContributorID ");
                    strSQL.Append("GROUP BY c1.ContributorID, c1.EnvelopeNumber, c1.EnvelopeName, f.FundNumber, f.FundName, c2.ContributionYear;");

                    // Sorted by envelope, then fund, then year newest first, so each contributor's
                    // funds are listed together with their latest year at the top.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, connection, ref strSQL, "EnvelopeNumber ASC, FundNumber ASC, ContributionYear DESC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, string.Empty);
                return false;
            }
            finally
            {
                // Input is allowed again before focus is restored, so the saved control can take
                // focus.
                Form_AllowUserInput();
                this.ActiveControl = ctl;
            }
        }
    }
}
