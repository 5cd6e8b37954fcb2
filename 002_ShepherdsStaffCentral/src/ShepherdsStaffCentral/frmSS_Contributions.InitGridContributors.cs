/*
 * Restores a saved report favorite into the contribution report controls and can run it at once.
 * It also opens the attendance batch import/export dialog and sets up four data grids:
 * contributors, offering batches, funds, and totals by contributor and year. Three of the grid
 * methods follow the same order: set the grid ID and name, build the column list, order it,
 * overlay the saved layout from mclsFormSettings unless defaults are forced, call InitDataGrid,
 * then set button visibility. The by-year grid skips the saved-layout step. Every method catches
 * exceptions, passes them to SS_ErrorHandling.ProcessError, and the bool methods then return
 * false.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions : Form
    {
        /// <summary>
        /// Fills the report page from a saved favorite, page by page, and writes only into panels
        /// that are currently visible. Each field on clsReport maps to one control. When
        /// bPrintReport is true, the report then runs through the normal Run button click.
        /// Otherwise the user is left on the filled-in page to review it.
        /// </summary>
        private void GotoUserReport(SS_Favorites.Cls_UserReport clsReport, bool bPrintReport = false)
        {
            try
            {
                //Load the details from the record, then send only the filters they had selected
                Cursor.Current = Cursors.WaitCursor;
                // Runs before any saved value is applied, so whatever it resets cannot overwrite
                // the values restored below.
                ResetAllReportVars();
                // Stays true for the whole load, and the finally block clears it even when an
                // exception occurs. Other code on the form can check it to tell a favorite load
                // from user edits.
                mbIsFavoriteLoading = true;

                //Go to the correct page
                tabSS_Contributions.SelectedIndex = 2;
                // In WinForms a control reports Visible as false while its parent tab page is
                // hidden. So the tab must be selected and the report chosen before the panel
                // Visible checks below can give the layout for this report.
                SS_UI.FindKeyInKeyValuePairListBox(ref lboReports, clsReport.ReportID);
                // Processes pending messages from the tab and list selection, so that the report's
                // panels are in their final state before the Visible tests read them.
                Application.DoEvents();
                // Keeps the favorite's ID on the form so later code can tell which saved report is
                // in use.
                mintUserReportID = clsReport.UserReportID;
                lblReportName.Text = clsReport.ReportName;

                //Page #2
                if (pnlReportWho.Visible == true)
                {
                    // The combo is set first and the switch below fills the matching form fields.
                    // A ReportWho value other than 1 to 4 changes the combo but leaves the Who
                    // fields and the label as they were.
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportWho, clsReport.ReportWho);
                    switch (clsReport.ReportWho)
                    {
                        case 1:  //Subgroup
                            // WhoID is read as a subgroup ID only in this case. The same WhoID
                            // field holds a person ID in case 3 and a household ID in case 4.
                            mintReport_SubgroupID = clsReport.WhoID;
                            string strTempTableName = string.Empty;
                            string strJoinToTableSortField = string.Empty;
                            // Builds the temp table for the subgroup. The form keeps the name
                            // returned in mstrReport_SubgroupTempTable, while strTempTableName is
                            // a local that is dropped after this call. The label shows
                            // strJoinToTableSortField as it comes back from the call.
                            SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strTempTableName
                                                                                             , ref strJoinToTableSortField
                                                                                             , ref mstrReport_SubgroupTempTable
                                                                                             , true, true);
                            lblReportWhoDisplayText.Text = strJoinToTableSortField;
                            break;

                        case 3: //Selected Person
                            mintReport_PersonID = clsReport.WhoID;
                            // The first argument, 3, is the same value as this ReportWho case.
                            lblReportWhoDisplayText.Text = SS_UI.GetRecordDisplayName(3, mintReport_PersonID);
                            break;

                        case 4:  //Selected Household
                            mintReport_HouseholdID = clsReport.WhoID;
                            // Same pattern as the person case, with 4 both as the case value and
                            // as the first argument.
                            lblReportWhoDisplayText.Text = SS_UI.GetRecordDisplayName(4, mintReport_HouseholdID);
                            break;

                        case 2: //List_Individuals
                            // For a list there is no single ID, so the list type, name and
                            // category are copied. Together they build the caption, with the list
                            // type included.
                            mbytReport_ListType = clsReport.WhoListType;
                            mstrReport_ListName = clsReport.WhoListName;
                            mstrReport_ListCategory = clsReport.WhoListCategory;
                            lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, bIncludeListType: true);
                            break;
                    }
                } //End of page #2

                //Page #3
                if (pnlReportFilter1.Visible == true)
                {
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportFilter1, clsReport.Filter1Selection);
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside
                    // Minimum..Maximum, so an out-of-range saved value is skipped. The control
                    // then keeps the value it already had.
                    decimal decTemp1 = Convert.ToDecimal(clsReport.Filter1Value);
                    if (decTemp1 >= updnReportFilter1.Minimum & decTemp1 <= updnReportFilter1.Maximum)
                        updnReportFilter1.Value = decTemp1;
                }
                if (pnlReportDate.Visible == true)
                {
                    // A missing date falls back to today. For example, a favorite with no DateTo1
                    // shows today's date as the end of the range.
                    txtReportDateFrom.DateBoxText = clsReport.DateFrom1 is null ? DateTime.Today.ToShortDateString() : clsReport.DateFrom1.Value.ToShortDateString();
                    txtReportDateTo.DateBoxText = clsReport.DateTo1 is null ? DateTime.Today.ToShortDateString() : clsReport.DateTo1.Value.ToShortDateString();
                }
                if (pnlReportYear.Visible == true)
                {
                    // From and To are range-checked one at a time. A valid From with an
                    // out-of-range To therefore updates only the From box.
                    decimal decTemp1 = Convert.ToDecimal(clsReport.NumberFrom1);
                    if (decTemp1 >= updnReportYearFrom.Minimum & decTemp1 <= updnReportYearFrom.Maximum)
                        updnReportYearFrom.Value = decTemp1;

                    decTemp1 = Convert.ToDecimal(clsReport.NumberTo1);
                    if (decTemp1 >= updnReportYearTo.Minimum & decTemp1 <= updnReportYearTo.Maximum)
                        updnReportYearTo.Value = decTemp1;
                }
                if (pnlReportSearchBy.Visible == true)
                {
                    // Only 0 selects search by type, and any other category selects search by
                    // event. In the event case the hide-inactive box is cleared first, before that
                    // radio button is checked.
                    if (clsReport.SearchCategory == 0) { rdoReportSearchByType.Checked = true; }
                    else { chkReportSearchBy_HideInactive.Checked = false; rdoReportSearchByEvent.Checked = true; }
                    SS_UI.CheckListBox_SetCheckedItems(ref lboReportSearchBy, clsReport.SearchOptions, bAllSpacedByBar: true);
                }
                if (pnlReportInclude.Visible == true)
                {
                    // Restores the checked include options from the saved IncludeOptions value.
                    SS_UI.CheckListBox_SetCheckedItems(ref lboReportInclude, clsReport.IncludeOptions);
                }
                if (pnlReportSortingGrouping.Visible == true)
                {
                    // The saved sort value is converted to int before it is assigned, so it can
                    // match an integer value in the combo's data source.
                    cboReportSortBy.SelectedValue = Convert.ToInt32(clsReport.ReportSortBy);
                }

                //Page #4
                if (pnlReportLayout.Visible == true)
                {
                    // Only 2 selects the second layout, and any other value, including 0, falls
                    // back to layout 1.
                    if (clsReport.ReportFormat == 2)
                        rdoReportLayout2.Checked = true;
                    else
                        rdoReportLayout1.Checked = true;
                }
                if (pnlReportAttRoster.Visible == true)
                {
                    // On the roster panel the same record fields are read with other meanings.
                    // DateFrom1 is the start date, ReportType is the increment, ReportFormat is
                    // the roster format, and Setting1 and Setting2 hold teacher and notes text.
                    txtReportRosterStartDate.DateBoxText = clsReport.DateFrom1.Value.ToShortDateString();
                    cboReportRosterIncrementBy.SelectedValue = Convert.ToInt32(clsReport.ReportType);
                    cboReportRosterFormat.SelectedValue = Convert.ToInt32(clsReport.ReportFormat);
                    txtReportRosterTeacher.Text = clsReport.Setting1;
                    txtReportRosterNotes.Text = clsReport.Setting2;
                    // The event is restored only for a positive saved selection and only while its
                    // combo is shown. A zero selection leaves the combo unchanged.
                    if (clsReport.Filter2Selection > 0 & cboReportRosterEvent.Visible == true)
                        SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportRosterEvent, clsReport.Filter2Selection);
                }
                // Setting3 holds the aggregate flag as a value Convert.ToBoolean can read. It is
                // applied only when both the search panel and the checkbox are visible.
                if (pnlReportSearchBy.Visible == true & chkReportSearchBy_Aggregate.Visible == true)
                {
                    chkReportSearchBy_Aggregate.Checked = Convert.ToBoolean(clsReport.Setting3);
                }
                // Applied outside any panel check, so it is restored for every report.
                chkReportNameAsTitle.Checked = clsReport.UseReportNameAsTitle;

                //Headers and Footer
                SS_UI.FindTextInComboBox(ref cboReportFont, clsReport.FontName, bShouldForceInt: true);
                // A zero scale is looked up as "0", and any other scale with one decimal under N1
                // formatting. For example, a scale of 2 is looked up as "2.0".
                SS_UI.FindTextInComboBox(ref cboReportFontScale, clsReport.FontScale == 0 ? "0" : clsReport.FontScale.ToString("N1"));

                //Go get the report!
                Application.DoEvents();
                // Lets the control updates above settle before the click. PerformClick sends the
                // run through the same handler a user click would.
                if (bPrintReport == true) btnReportRun.PerformClick();
            }
            catch (Exception ex)
            {
                // Reports the error with this form and the method's class and name. The finally
                // block still clears the loading flag and resets the cursor.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                        MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Cleared here and not at the end of the try, so a failed load does not leave the
                // form stuck in favorite-loading mode.
                mbIsFavoriteLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the batch import/export dialog in attendance mode as a modal window. Returns
        /// whether the dialog reports that an export or import took place, so a caller can decide
        /// whether to refresh. Returns false if an exception occurs.
        /// </summary>
        private bool ImportExportAttendanceBatches()
        {
            try
            {
                // Defaults to false, so closing the dialog without action reports no change.
                bool bLastExportImportOccurred = false;

                //Ask if they want to Import -or- Export -or- Cancel
                using (var frmImportExport = new frmA_BatchImportExport(SS_UI.frmSS_BatchImportExport_InitialMode.Attendance))
                {
                    // Centers the dialog on this form with no vertical offset before it is shown.
                    SS_UI.CenterFormToParent(frmImportExport, this, intOffsetY: 0);
                    frmImportExport.ShowDialog(this);
                    // Read inside the using block, while the dialog has not yet been disposed.
                    bLastExportImportOccurred = frmImportExport.ExportOrImportOccurred;
                    frmImportExport.Close();
                }

                return bLastExportImportOccurred;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                        MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Builds the contributors grid with ID 312 and saved-layout slot 2. It is the only grid
        /// here whose InitDataGrid call passes true. It returns true on success and false after an
        /// error has been reported.
        /// </summary>
        private bool InitGrid_Contributors(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                //Open here because we need to use it THEN initialize the grid 
                //(due to the "initial layout" setting)
                /*************************************************/
                grd.DataGridID = 312;
                /*************************************************/
                grd.GridDisplayName = "Contributors";

                // The order of Add calls sets the default column order, before
                // SetColumnDisplayOrder and any saved layout are applied.
                var columnDefinitions = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                //Core Fields
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContributorID", HeaderText = "ContributorID", IsVisible = false, DatabaseFieldName = "ContributorID", DataType = typeof(int) });
                             // Envelope numbers for the current and the upcoming year are both
                             // integer columns and can both be filtered.
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "EnvelopeNumber", HeaderText = "Envelope no.", Width = 110, DatabaseFieldName = "EnvelopeNumber", DataType = typeof(int), IsFilterable = true });
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "NextYearEnvNumber", HeaderText = "Upcoming no.", Width = 110, DatabaseFieldName = "NextYearEnvNumber", DataType = typeof(int), IsFilterable = true });
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "EnvelopeName", HeaderText = "Name", Width = 200, DatabaseFieldName = "EnvelopeName", DataType = typeof(string), DatabaseTextSize = 250, IsFilterable = true });
                             // In these grids every bool column is marked not filterable, while
                             // most text and number columns can be filtered.
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "IsShared", HeaderText = "Shared?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "IsShared", DataType = typeof(bool), IsFilterable = false });
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "DoNotRenumber", HeaderText = "Skip renumber?", Width = 140, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "DoNotRenumber", DataType = typeof(bool), IsFilterable = false });

                //Additional Info
                for (int i = 1; i <= 5; i++)
                    columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "GivingID" + i.ToString(), HeaderText = "Giving ID " + i.ToString(), Width = 110, DatabaseFieldName = "GivingID" + i.ToString(), DataType = typeof(string), IsFilterable = true });
                             // Comes after the five columns from the loop above. Those are
                             // GivingID1 to GivingID5, with headers "Giving ID 1" to "Giving ID
                             // 5", each a filterable string 110 wide.
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PreferredStatementMethodText", HeaderText = "Send statements by", Width = 170, DatabaseFieldName = "PreferredStatementMethodText", DataType = typeof(string), IsFilterable = false });

                             //Bottom Panel
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "HomePhone1", HeaderText = "Home phone 1", Width = 110, DatabaseFieldName = "HomePhone1", DataType = typeof(string), DatabaseTextSize = 50, IsFilterable = true });
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "HomePhone2", HeaderText = "Home phone 2", Width = 110, DatabaseFieldName = "HomePhone2", DataType = typeof(string), DatabaseTextSize = 50, IsFilterable = true });
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Person1CellPhone", HeaderText = "Person 1 cell ph.", Width = 110, DatabaseFieldName = "Person1CellPhone", DataType = typeof(string), DatabaseTextSize = 50, IsFilterable = true });
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Person2CellPhone", HeaderText = "Person 2 cell ph.", Width = 110, DatabaseFieldName = "Person2CellPhone", DataType = typeof(string), DatabaseTextSize = 50, IsFilterable = true });
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "MailingAddress", HeaderText = "Mailing address", Width = 170, DatabaseFieldName = "MailingAddress", DataType = typeof(string), DatabaseTextSize = 250, IsFilterable = true });
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "MailingCityStatePostal", HeaderText = "Mailing city / state / postal", Width = 170, DatabaseFieldName = "MailingCityStatePostal", DataType = typeof(string), DatabaseTextSize = 250, IsFilterable = true });
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "MailingCountry", HeaderText = "Mailing country", Width = 110, DatabaseFieldName = "MailingCountry", DataType = typeof(string), DatabaseTextSize = 50, IsFilterable = true });
                             // Several grids here use the name NoteFlag as a centered,
                             // non-filterable bool column.
                             columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "NoteFlag", HeaderText = "Note?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "NoteFlag", DataType = typeof(bool), IsFilterable = false });

                // Ordering runs before the saved settings are merged, so a saved layout overrides
                // the default order.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref columnDefinitions);
                string strSettings = mclsFormSettings.GetDataGridSetting(2);
                // The settings string is used only when defaults are not forced and its length is
                // over 10. Shorter strings, including an empty one, count as no saved layout and
                // leave the built-in columns as they are.
                if (bForceDefaults == false && strSettings.Length > 10)
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSettings, ref columnDefinitions);

                // Built from the merged list, so the grid opens with the user's saved layout or
                // the defaults above.
                grd.InitDataGrid(ref columnDefinitions, true);

                //Setup text
                grd.ColumnNameForDisplayText = "EnvelopeName";

                //Setup Buttons
                grd.ShowCloseButton = false;
                // Add, Edit and Delete all follow the contribution update permission, while Copy
                // is always hidden for contributors.
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;

                //Setup Piece for bottom
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;

                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // Runs after InitDataGrid. Column 0 of the control's collection is therefore
                // hidden whatever the saved layout holds.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                        MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Builds the offering-batch grid with ID 310 and settings slot 0. Here the display-text
        /// column is set before InitDataGrid, while the other grids set it after. Add, Edit and
        /// Delete are shown to every user, and custom buttons hold the import, posting and unlock
        /// actions.
        /// </summary>
        private bool InitGrid_OffBatch(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                //Open here because we need to use it THEN initialize the grid 
                //(due to the "initial layout" setting)
                /*************************************************/
                grd.DataGridID = 310;
                /*************************************************/
                grd.GridDisplayName = "Offering batches";

                var columnDefinitions = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                //Core Fields
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "BatchID", IsVisible = false, HeaderText = "BatchID", DatabaseFieldName = "BatchID", DataType = typeof(int) });
                // The real BatchID stays hidden, and BatchIDForDisplay is the visible, filterable
                // number.
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "BatchIDForDisplay", HeaderText = "Batch num.", Width = 110, DatabaseFieldName = "BatchIDForDisplay", DataType = typeof(int), IsFilterable = true });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "EnteredByUserID", HeaderText = "Entered by", Width = 140, DatabaseFieldName = "EnteredByUserID", DataType = typeof(string), IsFilterable = true });
                // The date column uses the Windows short date pattern, so its format follows the
                // machine's regional settings.
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "BatchDate", HeaderText = "Date", Width = 95, Formatting = SS_UI.GetWindowsShortDatePattern(), DatabaseFieldName = "BatchDate", DataType = typeof(DateTime), IsFilterable = true });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContributorCount", HeaderText = "Contributors", Width = 140, DatabaseFieldName = "ContributorCount", DataType = typeof(int), IsFilterable = false });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "OfferingCount", HeaderText = "Off. count", Width = 140, DatabaseFieldName = "OfferingCount", DataType = typeof(int), IsFilterable = false });
                // Shown with the "c" currency format string.
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "OfferingTotal", HeaderText = "Off. total", Width = 140, Formatting = "c", DatabaseFieldName = "OfferingTotal", DataType = typeof(int), IsFilterable = false });
                // Visible by default. It shows which user, if any, is editing the batch.
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "BeingEditedByUserID", HeaderText = "Edit by", Width = 140, IsVisible = true, DatabaseFieldName = "BeingEditedByUserID", DataType = typeof(string), IsFilterable = false });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "NoteFlag", HeaderText = "Note", Width = 70, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "NoteFlag", DataType = typeof(bool), IsFilterable = false });

                SS_UI_DataGrid.SetColumnDisplayOrder(ref columnDefinitions);

                // BatchID is the display-text column even though that column is hidden.
                grd.ColumnNameForDisplayText = "BatchID";

                // Slot 0 belongs to batches, while funds use slot 1 and contributors use slot 2.
                string strSettings = mclsFormSettings.GetDataGridSetting(0);
                if (bForceDefaults == false && strSettings.Length > 10)
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSettings, ref columnDefinitions);

                grd.InitDataGrid(ref columnDefinitions, false);

                //Setup Buttons
                grd.ShowCloseButton = false;
                grd.ShowAddButton = true;
                grd.ShowEditButton = true;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = true;
                // The first two custom buttons are set up for every user, each with a key, an icon
                // and a tooltip.
                grd.SetupCustomButton(grd.Button_Custom1, "WebTools", Properties.Resources.WebTools1, "Import from WebTools");
                grd.SetupCustomButton(grd.Button_Custom2, "Import", Properties.Resources.BatchImportExport, "Import offerings from Vanco or another source");
                // Post and Unlock both depend on batch-posting access. Without it, Custom3 and
                // Custom4 are hidden rather than left unset.
                if (SS_UserInfo.Cls_UserDetail.HasContribBatchPostingAccess == true)
                    grd.SetupCustomButton(grd.Button_Custom3, "Post", Properties.Resources.BatchPosting, "Post the selected offering batch");
                else
                    grd.ShowCustom3Button = false;

                if (SS_UserInfo.Cls_UserDetail.HasContribBatchPostingAccess == true)
                    grd.SetupCustomButton(grd.Button_Custom4, "Unlock", Properties.Resources.Unlock_16x, "Unlock a batch that is use by another user");
                else
                    grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;

                //Setup Piece for bottom
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;

                // Batches cannot be added to favorites, unlike the other three grids.
                grd.ShowAddToFavoritesButton = false;
                grd.ShowRowCount = true;
                // Hides the first column after initialization, as in the other grid methods.
                grd.DataGridViewControl.Columns[0].Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                        MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Builds the funds grid with ID 311 and settings slot 1. It marks IsActive as the
        /// inactive-record column. Add, Edit, Copy and Delete all depend on the contribution update
        /// permission.
        /// </summary>
        private bool InitGrid_Funds(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                //Open here because we need to use it THEN initialize the grid 
                //(due to the "initial layout" setting)
                /*************************************************/
                grd.DataGridID = 311;
                /*************************************************/
                grd.GridDisplayName = "Contribution funds";

                var columnDefinitions = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                //Core Fields
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "FundID", HeaderText = "FundID", IsVisible = false, DatabaseFieldName = "FundID", DataType = typeof(int) });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "FundNumber", HeaderText = "Number", Width = 70, DatabaseFieldName = "FundNumber", DataType = typeof(int), IsFilterable = true });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "FundName", HeaderText = "Name", Width = 170, DatabaseFieldName = "FundName", DataType = typeof(string), IsFilterable = true });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "IsActive", HeaderText = "Active?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "IsActive", DataType = typeof(bool), IsFilterable = false });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "AllowPledgeRenewal", HeaderText = "Pledge renewal?", Width = 140, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "AllowPledgeRenewal", DataType = typeof(bool), IsFilterable = false });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "IncomeAccountName", HeaderText = "Income account", Width = 170, DatabaseFieldName = "IncomeAccountName", DataType = typeof(string), IsFilterable = true });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "BankAccountName", HeaderText = "Bank account", Width = 170, DatabaseFieldName = "BankAccountName", DataType = typeof(string), IsFilterable = true });
                // The FASB 116 flag and its account name are separate columns. The flag is a bool
                // and is not filterable, while the account name can be filtered.
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UseFASB116", HeaderText = "FASB 116?", Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "UseFASB116", DataType = typeof(bool), IsFilterable = false });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "FASB116AccountName", HeaderText = "FASB 116 account", Width = 170, DatabaseFieldName = "FASB116AccountName", DataType = typeof(string), IsFilterable = true });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "NoteFlag", HeaderText = "Note", Width = 70, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "NoteFlag", DataType = typeof(bool), IsFilterable = false });
                // Names the IsActive bool column to the grid before InitDataGrid is called.
                grd.InactiveRecordColumnName = "IsActive";

                SS_UI_DataGrid.SetColumnDisplayOrder(ref columnDefinitions);
                // Slot 1 holds the funds grid layout. The same length-over-10 rule decides whether
                // it is used.
                string strSettings = mclsFormSettings.GetDataGridSetting(1);
                if (bForceDefaults == false && strSettings.Length > 10)
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSettings, ref columnDefinitions);

                grd.InitDataGrid(ref columnDefinitions, false);

                //Setup text
                grd.ColumnNameForDisplayText = "FundName";

                //Setup Buttons
                grd.ShowCloseButton = false;
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                // Copy is offered here, unlike the contributors grid, and under the same
                // permission as Add, Edit and Delete.
                grd.ShowCopyButton = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                // No subgroup button for funds. The contributors and by-year grids show one.
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;

                //Setup Piece for bottom
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;

                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                        MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Builds the read-only totals grid with ID 321. It never reads a saved layout, so
        /// bForceDefaults has no effect and the built-in columns are always used. Add, Edit, Copy,
        /// Delete and all custom buttons are hidden. Subgroup, print, search and favorites stay
        /// available.
        /// </summary>
        private bool InitGrid_ByContributorYear(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                //Open here because we need to use it THEN initialize the grid 
                //(due to the "initial layout" setting)
                /*************************************************/
                grd.DataGridID = 321;
                /*************************************************/
                grd.GridDisplayName = "By Contributor, Year";

                var columnDefinitions = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                //Core Fields
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContributorID", HeaderText = "ContributorID", IsVisible = false, DatabaseFieldName = "ContributorID", DataType = typeof(int) });
                // Contributor ID, envelope number and name come first, as in the contributors
                // grid, followed by the year and three amounts.
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "EnvelopeNumber", HeaderText = "Envelope no.", Width = 110, DatabaseFieldName = "EnvelopeNumber", DataType = typeof(int), IsFilterable = true });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "EnvelopeName", HeaderText = "Name", Width = 200, DatabaseFieldName = "EnvelopeName", DataType = typeof(string), DatabaseTextSize = 250, IsFilterable = true });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContributionYear", HeaderText = "Year", Width = 70, DatabaseFieldName = "ContributionYear", DataType = typeof(int), IsFilterable = true });
                // The three amount columns are doubles with currency formatting, and none of them
                // is filterable.
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "TotalAmount", HeaderText = "Total", Width = 110, DatabaseFieldName = "TotalAmount", DataType = typeof(double), Formatting = "c", IsFilterable = false });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PledgedAmount", HeaderText = "From pledges", Width = 110, DatabaseFieldName = "PledgedAmount", DataType = typeof(double), Formatting = "c", IsFilterable = false });
                columnDefinitions.Add(new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "UnPledgedAmount", HeaderText = "Not pledged", Width = 110, DatabaseFieldName = "UnPledgedAmount", DataType = typeof(double), Formatting = "c", IsFilterable = false });

                SS_UI_DataGrid.SetColumnDisplayOrder(ref columnDefinitions);

                // Called right after ordering, with no saved-settings merge in between.
                grd.InitDataGrid(ref columnDefinitions, false);

                //Setup text
                grd.ColumnNameForDisplayText = "EnvelopeNumber";

                //Setup Buttons
                grd.ShowCloseButton = false;
                // Every editing button is turned off, because these rows are totals.
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                // The subgroup button stays on, as in the contributors grid, which has the same
                // ContributorID key column.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;

                //Setup Piece for bottom
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;

                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // Hides the first column after initialization, as the other grid methods do.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                        MethodBase.GetCurrentMethod().Name);
                // Returns false after reporting the error, so the caller can tell that setup did
                // not finish.
                return false;
            }
        }
    }
}
