/*
 * Helpers on the scheduler form that copy grid rows into a report work table, turn grid and action
 * IDs into grids and commands, apply saved favorite views and reports to the form, switch user
 * input on and off, and set up the Contacts grid. GotoUserView finds its grid through
 * GetSelectedDataGridControl, then switches to it, filters, reloads, sorts and lays out columns,
 * in that order. GotoUserReport resets report state, selects the report, and copies each saved
 * setting into the report panels that are visible, using FindReportFilter for the filter combos.
 * The form field mbCancelProgressBar is cleared before a copy and checked between rows, so the
 * copy stops early once it becomes true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Scheduler : Form
    {
        #region Private Methods
        /// <summary>
        /// Inserts each row of the grid's data source into the report work table, reusing one
        /// INSERT command built from clsTable and swapping its parameters per row. Returns true
        /// only when there was at least one row and the loop finished without being cancelled. An
        /// empty source, a cancelled run or an exception all return false; exceptions go to the
        /// error handler.
        /// </summary>
        private bool FillReportWorkTableFromGrid(ref CtlSSDataGrid grd, in SS_DB.Cls_DatabaseTableDefinition clsTable)
        {
            // Stage marker passed to the error handler so a failure can be placed: 100 before the
            // connection opens, 110 after it opens, 120 once the data is being read and inserted.
            int intProcedureID = 100;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Procedure variables
                bool bResult = false;
                // The loop below indexes grd.DataGridViewColumns with this count, so the
                // definition list and the control's columns must line up one to one.
                int intColCount = grd.DataGridViewControl.ColumnCount;
                // Cleared before the loop so a cancellation left over from an earlier run does not
                // stop this copy at its first row.
                mbCancelProgressBar = false;

                // Open database and get records
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    // The rows go to the report database connection, not to wherever the grid
                    // loaded its data from.
                    cnn.Open();
                    intProcedureID = 110;

                    // Make the sql statement
                    using (OleDbCommand cmd = new OleDbCommand(new StringBuilder(clsTable.BuildSQLToINSERTWithVALUES()).ToString(), cnn))
                    {
                        // Get the data
                        intProcedureID = 120;
                        // ToTable gives a separate table of the rows the grid source exposes right
                        // now, so the copy follows the grid's current filtering.
                        DataTable dt = grd.DataGridViewSource.ToTable();
                        int intRowsTotal = dt.Rows.Count;
                        if (intRowsTotal > 0)
                        {
                            // Loop thru each row in source data
                            int intCounter = 0;
                            // The progress bar's range is the row count, so the row counter can be
                            // written to it directly.
                            InitProgressBar(intRowsTotal, true);
                            foreach (DataRow dr in dt.Rows)
                            {
                                // Cancel if user requested
                                if (mbCancelProgressBar)
                                {
                                    // Leaving the loop does not undo earlier inserts; rows already
                                    // written stay in the work table.
                                    break;
                                }

                                // Update the progress bar
                                intCounter++;
                                // Any integer modulo 1 is zero, so the bar updates and messages
                                // are pumped after every row; a larger divisor would update less
                                // often.
                                if ((intCounter % 1) == 0)
                                {
                                    ctlSSProgressBar.ProgressBarValue = intCounter;
                                    // DoEvents lets the form repaint and handle input such as the
                                    // cancel that sets mbCancelProgressBar. The wait cursor is set
                                    // again because pumping messages can reset it.
                                    System.Windows.Forms.Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;
                                }

                                // Copy over all columns to the new table, but use column.DatabaseFieldName so we can accomodate the possibility of
                                // The database fields being in a different order than the DataGridView columns.  (This is not likely, but possible.)
                                cmd.Parameters.Clear();
                                // OleDb parameters are matched by position, not by name. Columns
                                // flagged ExcludeFromReport are skipped, so the parameters added
                                // must be exactly the INSERT's fields, in the same order.
                                for (int i = 0; i < intColCount; i++)
                                {
                                    if (grd.DataGridViewColumns[i].ExcludeFromReport == false)
                                    {
                                        // The parameters are in the exact same order as the database fields per way that we
                                        // formed the sql statement, so we can simply use AddWithValue here.
                                        cmd.Parameters.AddWithValue(grd.DataGridViewColumns[i].GetParameterName, dr[grd.DataGridViewColumns[i].DatabaseFieldName]);
                                    }
                                }
                                // One insert runs per source row, with no transaction around the
                                // loop.
                                cmd.ExecuteNonQuery();
                            }


                            // Only a run that finishes fills the bar and reports success. A
                            // cancelled run clears the flag so the next copy starts fresh, and it
                            // returns false.
                            if (!mbCancelProgressBar)
                            {
                                ctlSSProgressBar.ProgressBarValue = intRowsTotal;
                                bResult = true;
                            }
                            else
                            {
                                mbCancelProgressBar = false;
                            }
                        }
                    }
                }

                return bResult;
            }
            catch (System.Exception ex)
            {
                // The extra context joins the grid ID and table name; grid 430 gives "430:"
                // followed by the table name.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intProcedureID, grd.DataGridID.ToString() + ":" + clsTable.TableName);
                return false;
            }
            finally
            {
                // Runs on every path, including the return inside try, so the wait cursor never
                // stays after the method ends.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Special method for handling the SS_Reporting.Cls_ReportInfo.Cls_PrimaryKeyDefinition filters since 
        /// they append the primary key to the text
        /// </summary>
        private void FindReportFilter(ComboBox cbo, string strValue)
        {
            // The prefix test comes before the numeric test, because a value that starts with the
            // no-key marker may also be all digits.
            try
            {
                // This will find items that have "9999.."
                if (strValue.StartsWith(mintNoKeyID.ToString()))
                {
                    // Drops the first mintNoKeyLength characters, the marker, and matches what is
                    // left against the combo items' display text.
                    strValue = strValue.Substring(mintNoKeyLength, strValue.Length - mintNoKeyLength);
                    SS_UI.FindTextInKeyValuePairComboBox(ref cbo, strValue);
                }
                else if (strValue.IsNumeric())
                {
                    // A purely numeric value is treated as an item key. A number outside the int
                    // range throws in Convert.ToInt32, and the catch below handles it.
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cbo, Convert.ToInt32(strValue));
                }
                else
                {
                    // Any other value is matched against the display text as it is.
                    SS_UI.FindTextInKeyValuePairComboBox(ref cbo, strValue);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #region frmSS_Scheduler_UserActions
        /// <summary>
        /// Undoes Form_PreventUserInput. It also enables pnlFavorites, which Form_PreventUserInput
        /// leaves unchanged, and it undims the form last.
        /// </summary>
        private void Form_AllowUserInput()
        {
            tabSS_Scheduler.Enabled = true;
            pnlFavorites.Enabled = true;
            Cursor.Current = Cursors.Default;
            DimTheForm(false);
        }

        /// <summary>
        /// The form is dimmed before the tabs are disabled, the reverse of the order used in
        /// Form_AllowUserInput.
        /// </summary>
        private void Form_PreventUserInput()
        {
            DimTheForm(true);
            tabSS_Scheduler.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Maps each of the twelve known grid IDs to its grid control. Any other ID returns null,
        /// so callers must check the result, as GotoUserView does.
        /// </summary>
        private CtlSSDataGrid GetSelectedDataGridControl(int intGridID)
        {
            try
            {
                switch (intGridID)
                {
                    case 410:
                        return grdSchedEvents;
                    case 420:
                        return grdRooms;
                    case 430:
                        return grdContacts;
                    case 440:
                        return grdInventory;
                    case 441:
                        return grdVehicles;
                    case 442:
                        return grdKeys;
                    case 443:
                        return grdMaintenance;
                    case 444:
                        return grdLoans;
                    case 450:
                        return grdRoutes;
                    case 451:
                        return grdRouteSummary;
                    case 452:
                        return grdRouteContacts;
                    case 453:
                        return grdRouteWorkers;
                    default:
                        return null;
                }

            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }

        }

        /// <summary>
        /// Runs a shortcut action by ID. Four IDs switch to a grid and press its Add button, ID 120
        /// opens report 100 in the reports list, and unknown IDs do nothing.
        /// </summary>
        private void GotoUserAction(short siActionID)
        {
            try
            {
                switch (siActionID)
                {
                    case 100:
                        SwitchToDataGridView(410);
                        // The switch to the grid happens even when Add is disabled, so the user
                        // still lands on the grid without an add starting.
                        if (grdSchedEvents.Button_Add.Enabled) { grdSchedEvents.Button_Add.PerformClick(); }
                        break;
                    case 105:
                        SwitchToDataGridView(430);
                        if (grdContacts.Button_Add.Enabled) { grdContacts.Button_Add.PerformClick(); }
                        break;
                    case 110:
                        SwitchToDataGridView(440);
                        if (grdInventory.Button_Add.Enabled) { grdInventory.Button_Add.PerformClick(); }
                        break;
                    case 112:
                        SwitchToDataGridView(443);
                        if (grdMaintenance.Button_Add.Enabled) { grdMaintenance.Button_Add.PerformClick(); }
                        break;
                    case 120:
                        // Tab index 3 is the tab that holds lboReportsList; selecting report key
                        // 100 there depends on the list being filled.
                        tabSS_Scheduler.SelectedIndex = 3;
                        SS_UI.FindKeyInKeyValuePairListBox(ref lboReportsList, 100);
                        break;
                }

            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Replays a saved view onto its grid. If bPrintReport is true and the grid shows a print
        /// button, the grid's Reports button is then clicked.
        /// </summary>
        private void GotoUserView(SS_Favorites.Cls_UserView clsView, bool bPrintReport = false)
        {
            try
            {
                // --- Switch to tab ---
                CtlSSDataGrid grd = GetSelectedDataGridControl(clsView.DataGridID);
                // A null grid means the view's DataGridID matches none of the IDs in
                // GetSelectedDataGridControl.
                if (grd is object)
                {
                    // Do not let the following actions refresh data
                    grd.SuspendDataSourceRefresh = true;

                    // Select above tab (causes the tab definition methods to run)
                    SwitchToDataGridView(clsView.DataGridID);

                    // Specify the search values
                    grd.SetRowFilters(clsView.Search1Text, clsView.SearchOperatorID, clsView.Search2Text, clsView.Filter1, clsView.Filter2, clsView.LimitIsEnabled);

                    // Allow data refresh in the load method
                    grd.SuspendDataSourceRefresh = false;

                    // Refresh the data
                    LoadGridDataByGridID(ref grd);

                    // Sort order
                    if (!clsView.SortOrder.IsBlankEmptyOrWhiteSpace())
                    {
                        // The saved sort string is applied to the source's Sort after the reload,
                        // so it orders the freshly loaded data. A blank value keeps the order the
                        // load produced.
                        grd.DataGridViewSource.Sort = clsView.SortOrder;
                    }

                    // Column order & width
                    grd.ApplyGridColumnWidthAndOrder(clsView.ColumnSettings);

                    // --- Print report ---
                    if (bPrintReport && grd.ShowPrintButton)
                    {
                        // Printing comes last, so the report sees the filters, sort and column
                        // layout already applied.
                        grd.Button_Reports.PerformClick();
                    }
                }
                else
                {
                    // Reached when the saved grid ID no longer maps to a grid, so the view cannot
                    // be applied.
                    SS_Messaging.DisplayMsg("We could not determine the grid assigned to this view.  Please delete the view and recreate it.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Applies a saved favorite report to the report tab's controls and, if asked, runs it. A
        /// setting is applied only when its panel is visible after the report is selected; saved
        /// values for hidden panels are ignored.
        /// </summary>
        private void GotoUserReport(SS_Favorites.Cls_UserReport clsReport, bool bPrintReport = false)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var strTemp = string.Empty;

                // --- Show tab ---
                ResetAllReportVars();
                // Stays true until the finally block clears it, even if an exception stops the
                // method partway.
                mbIsFavoriteLoading = true;
                tabSS_Scheduler.SelectedIndex = 3;
                // Selecting the report decides which option panels become visible. The DoEvents
                // that follows lets that happen before the Visible checks below.
                SS_UI.FindKeyInKeyValuePairListBox(ref lboReportsList, clsReport.ReportID);
                System.Windows.Forms.Application.DoEvents();
                // Keeps the favorite's ID and shows its saved name in place of the report's
                // default name.
                mintUserReportID = clsReport.UserReportID;
                lblReportName.Text = clsReport.ReportName;

                // --- Apply selections ---
                // Various dropdowns
                strTemp = clsReport.Setting1;
                // A null setting leaves the combo as the reset left it. Each filter is applied
                // only when both its panel pair and the combo itself are visible.
                if ((strTemp != null) && pnlReportFilterCombos1And2.Visible && cboReportFilter1.Visible)
                {
                    FindReportFilter(cboReportFilter1, strTemp);
                }

                strTemp = clsReport.Setting2;
                if ((strTemp != null) && pnlReportFilterCombos1And2.Visible && cboReportFilter2.Visible)
                {
                    FindReportFilter(cboReportFilter2, strTemp);
                }

                strTemp = clsReport.Setting3;
                if ((strTemp != null) && pnlReportFilterCombos3And4.Visible && cboReportFilter3.Visible)
                {
                    FindReportFilter(cboReportFilter3, strTemp);
                }

                strTemp = clsReport.Setting4;
                if ((strTemp != null) && pnlReportFilterCombos3And4.Visible && cboReportFilter4.Visible)
                {
                    FindReportFilter(cboReportFilter4, strTemp);
                }

                // Dates
                if (pnlReportDateRange.Visible)
                {
                    if (clsReport.DateFrom1.HasValue)
                    {
                        // The nullable date is turned to text and then reformatted with a
                        // four-digit year before it goes into the date box.
                        txtReportDateRangeFrom.DateBoxText = clsReport.DateFrom1.ToString().ToShortDate4DigitYear();
                    }

                    if (clsReport.DateTo1.HasValue)
                    {
                        txtReportDateRangeTo.DateBoxText = clsReport.DateTo1.ToString().ToShortDate4DigitYear();
                    }

                    if (clsReport.Setting20 is object)
                    {
                        // Setting20 is stored loosely; text that does not convert to a boolean
                        // throws, and the catch ends the remaining settings.
                        chkReportDateRange.Checked = Convert.ToBoolean(clsReport.Setting20);
                    }

                    // The date fields are enabled or disabled to match the checkbox just restored.
                    pnlReportDateRangeContainer.Enabled = chkReportDateRange.Checked;
                }

                if (pnlReportOneDate.Visible)
                {
                    if (clsReport.DateFrom2.HasValue)
                    {
                        txtReportOneDate.DateBoxText = clsReport.DateFrom2.ToString().ToShortDate4DigitYear();
                    }
                }

                // Year & Month
                if (pnlReportYearMonth.Visible)
                {
                    // NumericUpDown throws if the value is outside its Minimum and Maximum, which
                    // skips every setting after this one.
                    updnReportYear.Value = Convert.ToDecimal(clsReport.NumberFrom1);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportMonth, Convert.ToInt32(clsReport.NumberTo1));
                }

                // Checked List
                if (pnlReportCheckedListBox.Visible)
                {
                    SS_UI.CheckListBox_SetCheckedItems(ref lboReportCheckedListBox, clsReport.SearchOptions, true);
                }

                // Include
                if (pnlReportInclude.Visible)
                {
                    SS_UI.CheckListBox_SetCheckedItems(ref lboReportInclude, clsReport.IncludeOptions, true);
                }

                // Sort
                if (pnlReportSort.Visible)
                {
                    // The sort combo is selected by its bound value, not its text. Setting15
                    // restores the page-break-per-group checkbox.
                    cboReportSortBy.SelectedValue = Convert.ToInt32(clsReport.ReportSortBy);
                    chkReportSortByPageBreak.Checked = Convert.ToBoolean(clsReport.Setting15);
                }

                // Format
                chkReportNameAsTitle.Checked = clsReport.UseReportNameAsTitle;
                SS_UI.FindTextInComboBox(ref cboReportFont, clsReport.FontName, true, true);
                // A scale of zero is searched as "0"; any other scale is formatted with one
                // decimal, so 1.5 gives "1.5" and 2 gives "2.0", matching the list's text entries.
                SS_UI.FindTextInComboBox(ref cboReportFontScale, clsReport.FontScale == 0d ? "0" : clsReport.FontScale.ToString("N1"), true, true);
                // Lets the combo selections finish their handlers before a run is triggered.
                System.Windows.Forms.Application.DoEvents();

                // Print
                if (bPrintReport)
                {
                    // The run uses the same Run button the user would press, so it takes the
                    // normal report path with the values just restored.
                    btnReportRun.PerformClick();
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Cleared on every path so later user changes are not treated as part of favorite
                // loading.
                mbIsFavoriteLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides every report option panel and the command panel. GotoUserReport tests Visible, so
        /// a panel left hidden here causes its saved setting to be skipped.
        /// </summary>
        private void HideReportsPanels()
        {
            pnlReportFormatAndGroupSort.Visible = false;
            pnlReportFilterCombos1And2.Visible = false;
            pnlReportFilterCombos3And4.Visible = false;
            pnlReportDates.Visible = false;
            pnlReportInclude.Visible = false;
            pnlReportCheckedListBox.Visible = false;
            chkReportNameAsTitle.Visible = false;
            pnlReportCommands.Visible = false;
        }

        #endregion

        #region DataGrid_Config
        /// <summary>
        /// Builds the Contacts grid: column definitions, then any saved user layout unless
        /// bForceDefaults is set, then the grid setup, buttons based on access, and the Type filter
        /// list. cnn must already be open because it is used to read contact types. Returns false
        /// after reporting any exception.
        /// </summary>
        private bool InitGrid_Contacts(OleDbConnection cnn, bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // For convenience
                grd.DataGridID = 430;
                // 430 is the ID that GetSelectedDataGridControl and GotoUserAction use to find
                // this grid.
                grd.GridDisplayName = "Contacts";

                var lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // --- Define the columns ---
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col;
                // ContactID must stay the first definition, because column index 0 is hidden by
                // position after InitDataGrid.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactID", HeaderText = "ContactID", IsVisible = false, DatabaseFieldName = "ContactID", DataType = typeof(int) };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonID", HeaderText = "PersonID", DatabaseFieldName = "PersonID", DataType = typeof(int), IsVisible = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactName", HeaderText = "Name", Width = 200, DatabaseFieldName = "ContactName", DataType = typeof(string), DatabaseTextSize = 150, IsFilterable = true };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactType", HeaderText = "Type", Width = 140, DatabaseFieldName = "ContactType", DataType = typeof(string), IsFilterable = true };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactAddress", HeaderText = "Address", Width = 170, DatabaseFieldName = "ContactAddress", DataType = typeof(string), DatabaseTextSize = 250, IsFilterable = true };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactCityStateZip", HeaderText = "City, state, postal code", Width = 200, DatabaseFieldName = "ContactCityStateZip", DataType = typeof(string), DatabaseTextSize = 250, IsFilterable = true };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactPhone1", HeaderText = "Phone 1", Width = 110, DatabaseFieldName = "ContactPhone1", DataType = typeof(string), IsFilterable = true };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactPhone2", HeaderText = "Phone 2", Width = 110, DatabaseFieldName = "ContactPhone2", DataType = typeof(string), IsFilterable = true };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactEmail", HeaderText = "E-mail", Width = 140, DatabaseFieldName = "ContactEmail", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                lstColumns.Add(col);
                // Yes/no columns are marked not filterable, so they stay out of the text search.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactIsMember", HeaderText = "Member?", DatabaseFieldName = "ContactIsMember", DataType = typeof(bool), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactHasCDL", HeaderText = "Has CDL?", DatabaseFieldName = "ContactHasCDL", DataType = typeof(bool), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "HasNotes", HeaderText = "Notes?", DatabaseFieldName = "HasNotes", DataType = typeof(bool), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "HasPhoto", HeaderText = "Photo?", DatabaseFieldName = "HasPhoto", DataType = typeof(bool), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PhotoFilename", HeaderText = "PhotoFilename", IsVisible = false, DatabaseFieldName = "PhotoFilename", DataType = typeof(string), DatabaseTextSize = 300 };
                lstColumns.Add(col);
                // The three user-defined sets (yes/no, option, text) take their header text from
                // project-level labels, so the headers follow what is configured.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UserCheckbox1", HeaderText = SS_Project.Cls_Project.UDF_ContactYesNo1, DatabaseFieldName = "UserCheckbox1", DataType = typeof(bool), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UserCombo1", HeaderText = SS_Project.Cls_Project.UDF_ContactOption1, Width = 110, DatabaseFieldName = "UserCombo1", DataType = typeof(string), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UserText1", HeaderText = SS_Project.Cls_Project.UDF_ContactText1, Width = 110, DatabaseFieldName = "UserText1", DataType = typeof(string), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UserCheckbox2", HeaderText = SS_Project.Cls_Project.UDF_ContactYesNo2, DatabaseFieldName = "UserCheckbox2", DataType = typeof(bool), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UserCombo2", HeaderText = SS_Project.Cls_Project.UDF_ContactOption2, Width = 110, DatabaseFieldName = "UserCombo2", DataType = typeof(string), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UserText2", HeaderText = SS_Project.Cls_Project.UDF_ContactText2, Width = 110, DatabaseFieldName = "UserText2", DataType = typeof(string), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UserCheckbox3", HeaderText = SS_Project.Cls_Project.UDF_ContactYesNo3, DatabaseFieldName = "UserCheckbox3", DataType = typeof(bool), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UserCombo3", HeaderText = SS_Project.Cls_Project.UDF_ContactOption3, Width = 110, DatabaseFieldName = "UserCombo3", DataType = typeof(string), IsFilterable = false };
                lstColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UserText3", HeaderText = SS_Project.Cls_Project.UDF_ContactText3, Width = 110, DatabaseFieldName = "UserText3", DataType = typeof(string), IsFilterable = false };
                lstColumns.Add(col);

                // Perform some advance config
                grd.MaximumLengthOfNumericSearchText = 2;

                // Set column names and display properties
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                // Check for saved user settings
                var strTemp = mclsFormSettings.GetDataGridSetting(2);
                // The saved layout is used only when defaults are not forced and the stored text
                // is longer than ten characters. An empty or shorter string leaves the defaults in
                // place.
                if (!bForceDefaults && strTemp.Length > 10)
                {
                    // Format for User Column Modifications:
                    // INDEX ID (integer)|WIDTH (integer)|IS VISIBLE (True/False)|***NEXT COLUMN***
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strTemp, ref lstColumns);
                }

                // Initialize the datagrid using the new settings
                grd.InitDataGrid(ref lstColumns, false);
                // ContactName is the column the grid uses as a row's display text.
                grd.ColumnNameForDisplayText = "ContactName";

                // Turn on/off command buttons
                grd.ShowCloseButton = false;
                // Add, Edit, Copy and Delete all depend on the same contact access flag. Print,
                // search, favorites and the row count are always shown.
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasSchedContactAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasSchedContactAccess;
                grd.ShowCopyButton = SS_UserInfo.Cls_UserDetail.HasSchedContactAccess;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasSchedContactAccess;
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

                // Hide primary key (must be after InitDataGrid)
                grd.DataGridViewControl.Columns[0].Visible = false;  // ID Column

                // Clear any old reports
                grd.ReportsList.Clear();

                // Define filters for dropdowns.
                var aryDataFilters = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Only aryFilters is filled below. It supplies the Type dropdown: one entry per
                // contact type, then three route status entries.
                var aryFilters = new List<SS_Reporting.Cls_DataFilterDefinition>();

                // Add filter for each contact type
                using (var cmd = new OleDbCommand("SELECT DISTINCT ContactType FROM SchedulerContact WHERE TRIM('' & ContactType) <> '' ORDER BY ContactType ASC;", cnn))
                {
                    // In the query, concatenating with '' turns a null type into an empty string,
                    // so TRIM filters out null and blank types alike. DISTINCT with ORDER BY gives
                    // one sorted entry per type.
                    using (var dr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        while (dr.Read())
                        {
                            // The label is the type text, and the filter is an SQL condition with
                            // single quotes doubled: a type of Men's Group gives ContactType =
                            // 'Men''s Group'.
                            aryFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, dr.ConvertNullToString("ContactType"), "ContactType = '" + dr.ConvertNullToString("ContactType").Replace("'", "''") + "'"));
                        }
                    }
                }

                // Other filters
                aryFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Not shown in Routes", "MinistryRouteStatus = 0"));
                // These entries filter on MinistryRouteStatus values 0, 1 and 2, in the order
                // given, after all the contact types.
                aryFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Shown in Routes", "MinistryRouteStatus = 1"));
                aryFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Only shown in Routes", "MinistryRouteStatus = 2"));
                // The filter list is labelled "Type" and uses the shared all-items entry, so no
                // filter is applied until the user picks one.
                grd.LoadGridFilters(aryDataFilters, aryFilters, string.Empty, string.Empty, "Type", SS_UI.Combo_AllItems);
                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        #endregion
        #endregion
    }
}
