/*
 * Saves the current state of the membership grids as per-user favorite views, saves the visible
 * report options as a favorite report, lays out the favorites panel, and handles each grid's Add
 * button by opening the matching add or edit dialog and reloading the affected grids. Grid buttons
 * call the two public handlers with the CtlSSDataGrid as sender, and each handler branches on that
 * grid's DataGridID. The private favorite builders fill a Cls_UserView or Cls_UserReport from form
 * controls, write it through one OleDbConnection, then reload lboMyViews or lboMyReports for the
 * current user and mbytThisModuleID. Both public handlers call DimTheForm(true) on entry and
 * DimTheForm(false) in finally, so the form is undimmed after errors and early breaks alike.
 */
using System;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Data.SS_KeyValuePair;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Favorites;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_Security;
using static ShepherdsStaffCentral.SS_UserInfo;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI;
using System.Data.OleDb;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_UserInfo.Cls_Login;
using static ShepherdsStaffCentral.SS_UI;


namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership
    {
        /// <summary>
        /// Saves the inactivity grid as a favorite view. Its filter state lives in form combos and
        /// checkboxes rather than in the grid's own search fields, so the generic view slots hold
        /// it: Search2Text keeps the exclude-inactive flag and Setting1 to Setting7 keep combo keys
        /// and checkbox states as strings. Reordering these assignments changes what each slot of a
        /// saved view contains.
        /// </summary>
        private void AddGridViewToFav_InactivityGrid()
        {
            try
            {
                Cls_UserView oUserView = new Cls_UserView();

                // UserID and ModuleID scope the view to the signed-in user and this module; the
                // same pair is passed to LoadListbox_UserViews below so the reloaded list includes
                // the new row.
                oUserView.UserID = Cls_UserDetail.UserID;
                oUserView.ModuleID = mbytThisModuleID;
                oUserView.DataGridID = grdInactivity.DataGridID;
                // The name is today's date in the current culture's short format, then " : ", then
                // the grid's display name. Two views saved from the same grid on the same day get
                // the same name.
                oUserView.ViewName = DateTime.Today.ToShortDateString() + " : " + grdInactivity.GridDisplayName;
                oUserView.DisplayOrder = 0;
                // Captures column widths and order as the grid reports them, so the view can
                // restore the layout along with the filters.
                oUserView.ColumnSettings = grdInactivity.GetGridColumnWidthAndOrder();

                // The "who" selection is serialized from both the grid and cboInactivityWho; both
                // are passed by ref to the shared helper.
                oUserView.Filter1 = SerializeWhoFilter_MinistryTools(ref grdInactivity, ref cboInactivityWho);

                // Misc info stored in these fields
                oUserView.Search2Text = chkInactivityExcludeInactive.Checked.ToString();
                // Stores the Sort expression of the grid's data source, so the saved view keeps
                // the user's column ordering.
                oUserView.SortOrder = grdInactivity.DataGridViewSource.Sort.TrimSpacesOrNull();
                // Each cast expects the combo's SelectedItem to be an SS_KeyValuePair. If a combo
                // has no selection, SelectedItem is null, the cast still succeeds, and reading Key
                // throws a NullReferenceException that the catch below handles, so nothing is
                // inserted.
                oUserView.Setting1 = ((SS_KeyValuePair)cboInactivityWithNo.SelectedItem).Key.ToString();
                oUserView.Setting2 = ((SS_KeyValuePair)cboInactivityForThePast.SelectedItem).Key.ToString();
                oUserView.Setting3 = ((SS_KeyValuePair)cboInactivityAgeGroup.SelectedItem).Key.ToString();
                oUserView.Setting4 = ((SS_KeyValuePair)cboInactivityCompletedTouchpointDays.SelectedItem).Key.ToString();
                // Checkbox states are stored as the strings "True" or "False" from
                // bool.ToString().
                oUserView.Setting5 = chkInactivityExcludeActiveAltAddr.Checked.ToString();
                oUserView.Setting6 = chkInactivityExcludePlannedTouchpoint.Checked.ToString();
                oUserView.Setting7 = chkInactivityExcludeCompletedTouchpoint.Checked.ToString();

                // The report slots are cleared because this record is a grid view, not a report.
                oUserView.ReportSetting1 = null;
                oUserView.ReportSetting2 = null;

                // One connection serves both the insert and the list reload; the using block
                // closes it even when either call throws.
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    // The ID returned by DB_Insert is assigned without the positive check used by
                    // the generic path. No entry is selected here, so the caller's rename acts
                    // only if lboMyViews already holds a selection after the reload.
                    oUserView.UserViewID = oUserView.DB_Insert(conn);

                    // Reloads the user's saved views for this module so the new one appears in the
                    // favorites list.
                    SS_Reporting.LoadListbox_UserViews(conn, ref lboMyViews, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                }
            }
            catch (Exception ex)
            {
                // Every failure while building or saving the view ends here, with the class and
                // method names taken by reflection. A failure before DB_Insert leaves the database
                // unchanged.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Saves the follow-up grid as a favorite view in the same way as the inactivity grid, but
        /// with a different slot map. Setting3 holds the attendance-count up-down value and
        /// Setting7 holds the completed-touchpoint-days key, while Search2Text is not set.
        /// </summary>
        private void AddGridViewToFav_FollowUpGrid()
        {
            try
            {
                Cls_UserView oUserView = new Cls_UserView();

                oUserView.UserID = Cls_UserDetail.UserID;
                oUserView.ModuleID = mbytThisModuleID;
                oUserView.DataGridID = grdFollowUp.DataGridID;
                oUserView.ViewName = DateTime.Today.ToShortDateString() + " : " + grdFollowUp.GridDisplayName;
                oUserView.DisplayOrder = 0;
                oUserView.ColumnSettings = grdFollowUp.GetGridColumnWidthAndOrder();

                // Serializes the follow-up "who" selection from grdFollowUp and cboFollowUpWho
                // into Filter1.
                oUserView.Filter1 = SerializeWhoFilter_MinistryTools(ref grdFollowUp, ref cboFollowUpWho);

                // Misc info stored in these fields
                oUserView.SortOrder = grdFollowUp.DataGridViewSource.Sort.TrimSpacesOrNull();
                oUserView.Setting1 = ((SS_KeyValuePair)cboFollowUpWith.SelectedItem).Key.ToString();
                oUserView.Setting2 = ((SS_KeyValuePair)cboFollowUpInThePast.SelectedItem).Key.ToString();
                // NumericUpDown.Value is a decimal, so it is stored in its current-culture string
                // form, such as "3".
                oUserView.Setting3 = updnFollowUpTimesAtt.Value.ToString();
                oUserView.Setting4 = ((SS_KeyValuePair)cboFollowUpAttType.SelectedItem).Key.ToString();
                oUserView.Setting5 = chkFollowUpExcludePlannedTouchpoint.Checked.ToString();
                oUserView.Setting6 = chkFollowUpExcludeCompletedTouchpoint.Checked.ToString();
                oUserView.Setting7 = ((SS_KeyValuePair)cboFollowUpCompletedTouchpointDays.SelectedItem).Key.ToString();

                oUserView.ReportSetting1 = null;
                oUserView.ReportSetting2 = null;

                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    oUserView.UserViewID = oUserView.DB_Insert(conn);

                    SS_Reporting.LoadListbox_UserViews(conn, ref lboMyViews, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        // Report Favorites ----------------------------------------------------------------
        private void AddToFavorites_Report()
        {
            try
            {
                // Does nothing unless a report is selected. Otherwise it builds a Cls_UserReport
                // from the report panels. Each option is read only while its panel is visible, and
                // hidden panels get a neutral 0 or null, so options the user cannot see are not
                // saved as active settings.
                if (lboReportsList.SelectedIndex > -1)
                {
                    bool bolOverwrite = false;

                    SS_KeyValuePair oReport = (SS_KeyValuePair)lboReportsList.SelectedItem;
                    Cls_UserReport oUserReport = new Cls_UserReport();

                    // A positive mintUserReportID means an existing report favorite is loaded. If
                    // the user answers Yes, its ID is copied so DB_InsertOrUpdate targets that
                    // row. If the user answers No, or no favorite is loaded, the ID is left as
                    // constructed and bolOverwrite stays false.
                    if (mintUserReportID > 0)
                    {
                        if (SS_Messaging.DisplayYesNoMessage("Do you want to overwrite the existing report favorite?", "Overwrite favorite...?", MessageBoxDefaultButton.Button1))
                        {
                            oUserReport.UserReportID = mintUserReportID;
                            bolOverwrite = true;
                        }
                    }

                    oUserReport.UserID = Cls_UserDetail.UserID;
                    oUserReport.ModuleID = mbytThisModuleID;
                    // Convert.ToInt16 throws an OverflowException for a key outside the short
                    // range; the catch below handles it and nothing is saved.
                    oUserReport.ReportID = Convert.ToInt16(oReport.Key);
                    oUserReport.ReportName = lblReportName.Text;
                    oUserReport.DisplayOrder = 0;
                    oUserReport.ReportType = 0;

                    // The output format is taken from cboReportType only while its panel is shown;
                    // otherwise it is 0.
                    if (pnlReportType.Visible)
                    {
                        oUserReport.ReportFormat = Convert.ToInt16(((SS_KeyValuePair)cboReportType.SelectedItem).Key);
                    }
                    else { oUserReport.ReportFormat = 0; }

                    // The sort combo is read through SelectedValue rather than SelectedItem.
                    // Convert.ToInt16 of a null SelectedValue gives 0. Setting15 keeps the
                    // page-break-per-sort-group flag only while the sort panel is visible.
                    if (pnlReportSort.Visible)
                    {
                        oUserReport.ReportSortBy = Convert.ToInt16(cboReportSortBy.SelectedValue);
                        oUserReport.Setting15 = chkReportSortByPageBreak.Checked.ToString();
                    }
                    else
                    {
                        oUserReport.ReportSortBy = 0;
                        oUserReport.Setting15 = null;
                    }

                    // The households "who" combo wins over the general "who" combo when its panel
                    // is visible. If neither panel is visible, ReportWho is 0.
                    if (pnlReportHouseholdsFilter.Visible)
                    {
                        oUserReport.ReportWho = (short)((SS_KeyValuePair)cboReportWhoHH.SelectedItem).Key;
                    }
                    else
                    {
                        oUserReport.ReportWho = (short)(pnlReportWho.Visible ? ((SS_KeyValuePair)cboReportWho.SelectedItem).Key : 0);
                    }

                    // The first positive ID wins, checked in this order: subgroup, person,
                    // household. For example, with subgroup 0, person 25 and household 7, WhoID is
                    // 25.
                    if (mintReport_SubgroupID > 0) { oUserReport.WhoID = mintReport_SubgroupID; }
                    else if (mintReport_PersonID > 0) { oUserReport.WhoID = mintReport_PersonID; }
                    else if (mintReport_HouseholdID > 0) { oUserReport.WhoID = mintReport_HouseholdID; }
                    else { oUserReport.WhoID = 0; }

                    // The list type, name and category come from form fields set elsewhere on this
                    // form when a list was chosen for the report.
                    oUserReport.WhoListType = mbytReport_ListType;
                    oUserReport.WhoListName = mstrReport_ListName.TrimSpacesOrNull();
                    oUserReport.WhoListCategory = mstrReport_ListCategory.TrimSpacesOrNull();

                    // Only the filter selections are saved; both filter values are always 0.
                    oUserReport.Filter1Selection = (short)(pnlReportFilter1.Visible ? ((SS_KeyValuePair)cboReportFilter1.SelectedItem).Key : 0);
                    oUserReport.Filter1Value = 0;

                    oUserReport.Filter2Selection = (short)(pnlReportCombo1.Visible ? ((SS_KeyValuePair)cboReportCombo1.SelectedItem).Key : 0);
                    oUserReport.Filter2Value = 0;

                    // Report favorites saved here never carry dates.
                    oUserReport.DateFrom1 = null;
                    oUserReport.DateTo1 = null;
                    oUserReport.DateFrom2 = null;
                    oUserReport.DateTo2 = null;

                    // The up-down values are set only when their panels are visible. Unlike most
                    // fields, they are not reset otherwise and keep whatever Cls_UserReport was
                    // constructed with. The decimal is cast to double.
                    if (pnlReportUpDown1.Visible)
                    {
                        oUserReport.NumberFrom1 = (double)updnReportUpDown1.Value;
                        oUserReport.NumberTo1 = 0;
                    }

                    if (pnlReportUpDown2.Visible)
                    {
                        oUserReport.NumberFrom2 = (double)updnReportUpDown2.Value;
                        oUserReport.NumberTo2 = 0;
                    }

                    // SearchOptions stores the checked symbols, and SearchCategory encodes where
                    // the legend prints: 0 for last page, 1 for all pages, 2 for first page. If no
                    // legend radio is checked, SearchCategory keeps its constructed value.
                    if (pnlReportSymbols.Visible)
                    {
                        oUserReport.SearchOptions = CheckListBox_GetCheckedItems(ref lboReportSymbols);

                        if (rdoLegendLastPage.Checked)
                        {
                            oUserReport.SearchCategory = 0;
                        }
                        else if (rdoLegendAllPages.Checked)
                        {
                            oUserReport.SearchCategory = 1;
                        }
                        else if (rdoLegendFirstPage.Checked)
                        {
                            oUserReport.SearchCategory = 2;
                        }
                    }
                    else
                    {
                        oUserReport.SearchOptions = null;
                        oUserReport.SearchCategory = 0;
                    }

                    // The checked include options are stored only when that panel is visible;
                    // otherwise the field is null.
                    oUserReport.IncludeOptions = pnlReportInclude.Visible ? CheckListBox_GetCheckedItems(ref lboReportInclude) : null;

                    // The household person-filter flags go into Setting10 to Setting12 only when
                    // the household filter is shown; otherwise those settings are not assigned.
                    if (pnlReportHouseholdsFilter.Visible)
                    {
                        oUserReport.Setting10 = chkHHPersonFilterHideInactive.Checked.ToString();
                        oUserReport.Setting11 = chkHHPersonFilterHideNonMembers.Checked.ToString();
                        oUserReport.Setting12 = chkHHPersonFilterHideRemoved.Checked.ToString();
                    }

                    // The title flag, font name and font scale are saved whether or not any panel
                    // is visible.
                    oUserReport.UseReportNameAsTitle = chkReportNameAsTitle.Checked;
                    oUserReport.FontName = cboReportFont.Text;
                    // The scale is parsed from the combo text in the current culture. Text that is
                    // not a number throws a FormatException before the database call, so nothing
                    // is saved.
                    oUserReport.FontScale = Convert.ToDouble(cboReportFontScale.Text);

                    // The save and the reload of lboMyReports share one connection, closed by the
                    // using block.
                    using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        conn.Open();
                        oUserReport.DB_InsertOrUpdate(conn);

                        SS_Reporting.LoadListbox_UserReports(conn, ref lboMyReports, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                    }

                    // After a new insert, this selects the first entry and starts an in-place
                    // rename. Which report sits first depends on the order that
                    // LoadListbox_UserReports applies. An overwrite keeps the existing name and
                    // skips the rename.
                    if (bolOverwrite == false) // Must be an insert
                    {
                        if (lboMyReports.ListBoxControl.Items.Count > 0)
                        {
                            lboMyReports.ListBoxControl.SelectedIndex = 0;

                            this.lboMyReports.RenameItem();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the invalid casts and conversions above, is reported
                // here, and the favorite list is left as it was.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Fits the favorites panel. The actions panel and all three lists take the panel's width,
        /// and the height left below the actions list is split between the views and reports lists.
        /// A collapsed list keeps its current height and the other takes the rest.
        /// </summary>
        private void AutosizeFavorites()
        {
            pnlActions.Width = pnlFavorites.Width;
            lboMyActions.Width = pnlFavorites.Width;
            lboMyViews.Width = pnlFavorites.Width;
            lboMyReports.Width = pnlFavorites.Width;

            // Example: a panel height of 600, actions panel of 30 and actions list of 100 gives
            // 600 - 30 - 100 - 4 = 466. With both lists expanded, each gets 233. If reports is
            // collapsed at 25, views gets 441.
            int intListboxHeight = pnlFavorites.Height - pnlActions.Height - lboMyActions.Height - 4; // a few px for borders

            // Views sits 1 px below the actions list. Its Top must be set before reports is
            // positioned, because reports' Top is derived from views' Top and Height.
            lboMyViews.Top = lboMyActions.Top + lboMyActions.Height + 1;
            if (lboMyViews.IsCollapsed == false)
            {
                if (lboMyReports.IsCollapsed == true)
                {
                    // Uses reports' height as it stands before reports is processed below; the
                    // collapsed list's height is never changed here.
                    lboMyViews.Height = (intListboxHeight - lboMyReports.Height);
                }
                else
                {
                    lboMyViews.Height = (intListboxHeight / 2);
                }
            }

            // Reports is placed 1 px below views using the height views was just given, so this
            // must follow the views sizing.
            lboMyReports.Top = lboMyViews.Top + lboMyViews.Height + 1;
            if (lboMyReports.IsCollapsed == false)
            {
                if (lboMyViews.IsCollapsed == true)
                {
                    // Subtracts one more pixel than the views case, to cover the 1 px gap above
                    // reports.
                    lboMyReports.Height = (intListboxHeight - lboMyViews.Height - 1);

                }
                else
                {
                    lboMyReports.Height = (intListboxHeight / 2);
                }
            }
        }
        // Grid Actions  ---------------------------------------------------------------
        public void DoGridAdd_ButtonClicked(object sender, EventArgs e)
        {
            // Shared handler for the grids' Add buttons. The sender must be a CtlSSDataGrid; any
            // other sender throws an InvalidCastException, which the catch handles. It branches on
            // DataGridID, and an ID with no case does nothing apart from dimming and undimming the
            // form.
            try
            {
                DimTheForm(true);

                bool isHouseholdTP = false;
                DialogResult ansTypeSelect = System.Windows.Forms.DialogResult.None;

                CtlSSDataGrid oGrid = (CtlSSDataGrid)sender;
                // The grid's current display row is captured before any dialog opens and passed to
                // the reload methods, so the reloaded grids have a row position to work from.
                Int32 intStartCurrentRow = oGrid.GetCurrentRowDisplayPosition();
                bool bolRecordChanged = false;
                Int32 intRecordID = 0;

                switch (oGrid.DataGridID)
                {
                    case (short)SS_Reporting.geGrids_Membership.People:
                        {
                            // The People case passes 0 as the first constructor argument, where
                            // the household cases below pass 1.
                            using (frmM_PersonHouseholdAdd frm = new frmM_PersonHouseholdAdd(0, -1, false, true, true))
                            {
                                SS_UI.Cls_UI.CenterFormToParent(frm, this, 0, 0);

                                // When this form is an MDI child, the dialog is moved to 90 px
                                // below this form's top after centering.
                                if (this.MdiParent != null)
                                {
                                    frm.Top = this.Top + 90;
                                }

                                // Controls are dimmed only while the dialog is up. The edit-window
                                // branch below leaves the switch with break before the matching
                                // undim line, so on that path only DimTheForm(false) in finally
                                // runs afterward.
                                SS_UI.Cls_UI.DimAllFormControls(this, true);
                                frm.ShowDialog();
                                // The selection globals and the tree-refresh flag are set from the
                                // dialog whether it ended with OK or was cancelled.
                                SelectedPersonID = frm.PersonID;
                                SelectedHouseID = 0;

                                RefreshTreeView = true;

                                // On OK, People is reloaded with the new PersonID and Households
                                // with the new HouseID. Then one of two events is raised:
                                // GotoPersonOrHouseholdRecord if the user asked to open the edit
                                // window, otherwise HouseholdOrPerson_GridChangeMade. The null
                                // checks skip events that have no subscribers.
                                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    if (frm.OpenEditWindowAfterCompletion == true)
                                    {
                                        using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                                        {
                                            conn.Open();
                                            // LoadGrid_Households below takes no connection and is
                                            // called after this one has been closed.
                                            LoadGrid_People(conn, frm.PersonID, intStartCurrentRow, ref grdPeople);
                                        }
                                        // Make sure the household record is visible..
                                        LoadGrid_Households(frm.HouseID, intStartCurrentRow, ref grdHouseholds);

                                        // This will work only if a person/household actually exists...
                                        if (GotoPersonOrHouseholdRecord != null)
                                        { GotoPersonOrHouseholdRecord(this, new EventArgs()); }
                                        break;
                                    }
                                    else
                                    {
                                        // Load the People Grid
                                        using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                                        {
                                            conn.Open();
                                            LoadGrid_People(conn, frm.PersonID, intStartCurrentRow, ref grdPeople);
                                        }
                                        // Make sure the household record is visible..
                                        LoadGrid_Households(frm.HouseID, intStartCurrentRow, ref grdHouseholds);
                                        if (HouseholdOrPerson_GridChangeMade != null) { HouseholdOrPerson_GridChangeMade(this, new EventArgs()); }
                                    }
                                }

                                SS_UI.Cls_UI.DimAllFormControls(this, false);
                            }
                        }
                        break;

                    // Same flow as People, but the household ID becomes the selection and
                    // SelectedPersonID is cleared to 0.
                    case (short)SS_Reporting.geGrids_Membership.Households:
                        {
                            using (frmM_PersonHouseholdAdd frm = new frmM_PersonHouseholdAdd(1, -1, false, true, true))
                            {
                                SS_UI.Cls_UI.CenterFormToParent(frm, this, 0, 0);

                                SS_UI.Cls_UI.DimAllFormControls(this, true);
                                frm.ShowDialog();

                                // Update the global variables
                                SelectedPersonID = 0;
                                SelectedHouseID = frm.HouseID;

                                RefreshTreeView = true;

                                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    if (frm.OpenEditWindowAfterCompletion == true)
                                    {
                                        // Only load the person table if required...
                                        using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                                        {
                                            conn.Open();
                                            // Both branches reload People with the dialog's
                                            // PersonID as well as Households, so a person added
                                            // alongside the household can appear.
                                            LoadGrid_People(conn, frm.PersonID, intStartCurrentRow, ref grdPeople);
                                        }
                                        // Make sure the household record is visible..
                                        LoadGrid_Households(frm.HouseID, intStartCurrentRow, ref grdHouseholds);

                                        // This will work only if a person/household actually exists...
                                        if (GotoPersonOrHouseholdRecord != null)
                                        { GotoPersonOrHouseholdRecord(this, new EventArgs()); }
                                        break;
                                    }
                                    else
                                    {
                                        // Not sure if you need to reload the person table, but just in case... its not a big table...
                                        using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                                        {
                                            conn.Open();
                                            LoadGrid_People(conn, frm.PersonID, intStartCurrentRow, ref grdPeople);
                                        }
                                        // Make sure the household record is visible..
                                        LoadGrid_Households(frm.HouseID, intStartCurrentRow, ref grdHouseholds);
                                        if (HouseholdOrPerson_GridChangeMade != null) { HouseholdOrPerson_GridChangeMade(this, new EventArgs()); }
                                    }
                                }

                                SS_UI.Cls_UI.DimAllFormControls(this, false);
                            }
                        }
                        break;

                    // Non-household groups pass true as the third constructor argument. They
                    // reload People and NonHouseholds on one connection, and the Households grid
                    // is not touched.
                    case (short)SS_Reporting.geGrids_Membership.HHNonHHGroup:
                        {
                            using (frmM_PersonHouseholdAdd frm = new frmM_PersonHouseholdAdd(1, -1, true, true, true))
                            {
                                SS_UI.Cls_UI.CenterFormToParent(frm, this, 0, 0);

                                SS_UI.Cls_UI.DimAllFormControls(this, true);
                                frm.ShowDialog();

                                // Update the global variables
                                SelectedPersonID = 0;
                                SelectedHouseID = frm.HouseID;

                                RefreshTreeView = true;

                                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    if (frm.OpenEditWindowAfterCompletion == true)
                                    {
                                        // Only load the person table if required...
                                        using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                                        {
                                            conn.Open();
                                            LoadGrid_People(conn, frm.PersonID, intStartCurrentRow, ref grdPeople);
                                            LoadGrid_NonHouseholds(conn, frm.HouseID, intStartCurrentRow, ref grdNonHouseholds);
                                        }
                                        // This will work only if a person/household actually exists...
                                        if (GotoPersonOrHouseholdRecord != null)
                                        { GotoPersonOrHouseholdRecord(this, new EventArgs()); }
                                        // Leaves the switch with the dialog already disposed by
                                        // the using block; only DimTheForm(false) in finally runs
                                        // afterward.
                                        break;
                                    }
                                    else
                                    {
                                        // Not sure if you need to reload the person table, but just in case... its not a big table...
                                        using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                                        {
                                            conn.Open();
                                            LoadGrid_People(conn, frm.PersonID, intStartCurrentRow, ref grdPeople);
                                            LoadGrid_NonHouseholds(conn, frm.HouseID, intStartCurrentRow, ref grdNonHouseholds);
                                        }
                                        if (HouseholdOrPerson_GridChangeMade != null) { HouseholdOrPerson_GridChangeMade(this, new EventArgs()); }
                                    }
                                }

                                SS_UI.Cls_UI.DimAllFormControls(this, false);
                            }
                        }
                        break;

                    // The assignment type comes from the grid's selected filter-2 action when a
                    // filter-2 type is set; otherwise the user picks it in frmM_ListSelectType. A
                    // result of -1 means no choice and ends the case.
                    case (short)SS_Reporting.geGrids_Membership.Lists:
                        {
                            int intAssignType = -1;
                            if (oGrid.SelectedFilter2Type > 0)
                            {
                                intAssignType = oGrid.SelectedFilter2Action;
                            }
                            else
                            {
                                using (frmM_ListSelectType frm = new frmM_ListSelectType(false))
                                {
                                    frm.ShowDialog(this);
                                    intAssignType = frm.ListChosen;
                                }
                            }

                            // Reset so that a type without a matching case below reloads nothing.
                            intRecordID = 0;

                            if (intAssignType > -1)
                            {
                                // The codes 10, 11 and 12 open the activity, skill and training
                                // modes of one dialog; 17 and 18 open the ministry-group dialog;
                                // 13 and 14 open the grade dialog. The code is passed through to
                                // the dialog where it is a constructor argument. Any other value
                                // leaves bolRecordChanged false.
                                switch (intAssignType)
                                {
                                    case 10: // Assigned
                                        using (frmM_ASTAddEdit frm = new frmM_ASTAddEdit((byte)frmM_ASTAddEdit.emASTModes.Activity, 0, -1, -1))
                                        {
                                            frm.ShowDialog();
                                            bolRecordChanged = frm.DataChangesMade;
                                            intRecordID = frm.RecordID;
                                        }
                                        break;
                                    case 11: // Confirmed
                                        using (frmM_ASTAddEdit frm = new frmM_ASTAddEdit((byte)frmM_ASTAddEdit.emASTModes.Skill, 0, -1, -1))
                                        {
                                            frm.ShowDialog();
                                            bolRecordChanged = frm.DataChangesMade;
                                            intRecordID = frm.RecordID;
                                        }
                                        break;
                                    case 12: // Enrolled
                                        using (frmM_ASTAddEdit frm = new frmM_ASTAddEdit((byte)frmM_ASTAddEdit.emASTModes.Training, 0, -1, -1))
                                        {
                                            frm.ShowDialog();
                                            bolRecordChanged = frm.DataChangesMade;
                                            intRecordID = frm.RecordID;
                                        }
                                        break;
                                    case 17: // Church Staff
                                        using (frmM_MinistryGroupPersonAssignedAddEdit frm = new frmM_MinistryGroupPersonAssignedAddEdit(17, 0, -1, ""))
                                        {
                                            frm.ShowDialog();
                                            intRecordID = frm.RecordID;
                                            bolRecordChanged = frm.DataChangesMade;
                                        }
                                        break;
                                    case 18: // Church Board
                                        using (frmM_MinistryGroupPersonAssignedAddEdit frm = new frmM_MinistryGroupPersonAssignedAddEdit(18, 0, -1, ""))
                                        {
                                            frm.ShowDialog();
                                            intRecordID = frm.RecordID;
                                            bolRecordChanged = frm.DataChangesMade;
                                        }
                                        break;
                                    case 13: // Sunday School Grade
                                        using (frmM_ChurchSchoolGradeAddEdit frm = new frmM_ChurchSchoolGradeAddEdit(13, 0, -1, ""))
                                        {
                                            frm.ShowDialog();
                                            intRecordID = frm.RecordID;
                                            bolRecordChanged = frm.DataChangesMade;
                                        }
                                        break;
                                    case 14: // Sunday School Class
                                        using (frmM_ChurchSchoolGradeAddEdit frm = new frmM_ChurchSchoolGradeAddEdit(14, 0, -1, ""))
                                        {
                                            frm.ShowDialog();
                                            intRecordID = frm.RecordID;
                                            bolRecordChanged = frm.DataChangesMade;
                                        }
                                        break;
                                }

                                // The Lists grid is reloaded only when the dialog reports changes,
                                // and the new RecordID is passed in.
                                if (bolRecordChanged == true)
                                {
                                    // Refresh the grids...
                                    LoadGrid_Lists(intRecordID, intStartCurrentRow, ref oGrid);
                                }
                            }
                        }
                        break;

                    case (short)SS_Reporting.geGrids_Membership.Touchpoint: // Must have permissions because it uses CRM system
                        // Adding a touchpoint needs sysadmin, membership-supervisor or touchpoint
                        // access; otherwise an information message is shown. Authorized users
                        // first choose person or household, and only an OK there opens the add
                        // dialog.
                        if (Cls_UserDetail.IsSysAdmin == true || Cls_UserDetail.IsMembershipSuper == true || Cls_UserDetail.HasTouchpointsAccess == true)
                        {
                            using (frmM_TouchpointSelectType frm = new frmM_TouchpointSelectType())
                            {
                                frm.ShowDialog(this);

                                isHouseholdTP = frm.IsHouseholdTP;
                                ansTypeSelect = frm.DialogResult;
                            }

                            if (ansTypeSelect == DialogResult.OK)
                            {
                                // The byte is 1 for a household touchpoint and 0 for a person. The
                                // first argument is false here and true in the TouchpointSent
                                // case.
                                using (frmM_TouchpointAddEdit frm = new frmM_TouchpointAddEdit(false, (isHouseholdTP == true ? (byte)1 : (byte)0), 0, -1, -1))
                                {
                                    frm.ShowDialog();
                                    bolRecordChanged = frm.DataChangesMade;
                                    intRecordID = frm.RecordID;
                                }
                            }
                        }
                        else
                        {
                            SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to add a touchpoint!", SS_Messaging.Msg_CannotContinue);
                        }
                        break;

                    case (short)SS_Reporting.geGrids_Membership.TouchpointSent: // Must have permissions because it uses CRM system
                        if (Cls_UserDetail.IsSysAdmin == true || Cls_UserDetail.IsMembershipSuper == true || Cls_UserDetail.HasTouchpointsAccess == true)
                        {
                            // These are reset before the type dialog, so a cancelled selection
                            // leaves ansTypeSelect at None and the add dialog is skipped.
                            isHouseholdTP = false;
                            ansTypeSelect = DialogResult.None;

                            using (frmM_TouchpointSelectType frm = new frmM_TouchpointSelectType())
                            {
                                frm.ShowDialog(this);

                                isHouseholdTP = frm.IsHouseholdTP;
                                ansTypeSelect = frm.DialogResult;
                            }

                            if (ansTypeSelect == DialogResult.OK)
                            {
                                using (frmM_TouchpointAddEdit frm = new frmM_TouchpointAddEdit(true, (isHouseholdTP == true ? (byte)1 : (byte)0), 0, -1, -1))
                                {
                                    frm.ShowDialog();
                                    bolRecordChanged = frm.DataChangesMade;
                                    intRecordID = frm.RecordID;
                                }
                            }
                        }
                        else
                        {
                            SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to add a touchpoint!", SS_Messaging.Msg_CannotContinue);
                        }
                        break;

                    // Death impacts need no permission check. They use the same two-step choice of
                    // person or household, then add, and the Deaths grid is reloaded only when the
                    // add dialog reports changes.
                    case (short)SS_Reporting.geGrids_Membership.DeathImpact:
                        isHouseholdTP = false;
                        ansTypeSelect = DialogResult.None;

                        using (frmM_DeathSelectType frm = new frmM_DeathSelectType())
                        {
                            frm.ShowDialog(this);

                            isHouseholdTP = frm.IsHouseholdImpact;
                            ansTypeSelect = frm.DialogResult;
                        }

                        if (ansTypeSelect == DialogResult.OK)
                        {
                            using (frmM_DeathAddEdit frm = new frmM_DeathAddEdit(0, (isHouseholdTP == true ? (byte)1 : (byte)0), -1))
                            {
                                frm.ShowDialog();
                                bolRecordChanged = frm.DataChangesMade;
                                intRecordID = frm.RecordID;
                            }
                        }

                        if (bolRecordChanged == true)
                        {
                            // Refresh the grids...
                            LoadGrid_Deaths(intRecordID, intStartCurrentRow, ref oGrid);
                        }
                        break;

                    // Each church-register grid opens its own dialog with (0, -1). On OK, one
                    // shared loader reloads the grid, told by the enum value which register to
                    // fill. A reload here depends on DialogResult, not on DataChangesMade.
                    case (short)geGrids_Membership.CR_MinistersClergy:
                        using (frmM_CR_MinisterClergyAddEdit frm = new frmM_CR_MinisterClergyAddEdit(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_ChurchRegister(frm.RecordID, intStartCurrentRow, ref oGrid, geGrids_Membership.CR_MinistersClergy);
                            }
                        }
                        break;

                    case (short)geGrids_Membership.CR_Officers:
                        using (frmM_CR_OfficerAddEdit frm = new frmM_CR_OfficerAddEdit(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_ChurchRegister(frm.RecordID, intStartCurrentRow, ref oGrid, geGrids_Membership.CR_Officers);
                            }
                        }
                        break;

                    case (short)geGrids_Membership.CR_HistoricalEvents:
                        using (frmM_CR_HistoricalEventsAddEdit frm = new frmM_CR_HistoricalEventsAddEdit(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_ChurchRegister(frm.RecordID, intStartCurrentRow, ref oGrid, geGrids_Membership.CR_HistoricalEvents);
                            }
                        }
                        break;

                    case (short)geGrids_Membership.CR_ChurchDef1:
                        using (frmM_CR_UserDefined1 frm = new frmM_CR_UserDefined1(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_ChurchRegister(frm.RecordID, intStartCurrentRow, ref oGrid, geGrids_Membership.CR_ChurchDef1);
                            }
                        }
                        break;

                    case (short)geGrids_Membership.CR_ChurchDef2:
                        using (frmM_CR_UserDefined2 frm = new frmM_CR_UserDefined2(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_ChurchRegister(frm.RecordID, intStartCurrentRow, ref oGrid, geGrids_Membership.CR_ChurchDef2);
                            }
                        }
                        break;

                    case (short)geGrids_Membership.CR_ChurchDef3:
                        using (frmM_CR_UserDefined3 frm = new frmM_CR_UserDefined3(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_ChurchRegister(frm.RecordID, intStartCurrentRow, ref oGrid, geGrids_Membership.CR_ChurchDef3);
                            }
                        }
                        break;

                    case (short)geGrids_Membership.CR_Baptism:
                        using (frmM_CR_Baptism frm = new frmM_CR_Baptism(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_ChurchRegister(frm.RecordID, intStartCurrentRow, ref oGrid, geGrids_Membership.CR_Baptism);
                            }
                        }
                        break;

                    case (short)geGrids_Membership.CR_Funeral:
                        using (frmM_CR_Funeral frm = new frmM_CR_Funeral(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_ChurchRegister(frm.RecordID, intStartCurrentRow, ref oGrid, geGrids_Membership.CR_Funeral);
                            }
                        }
                        break;

                    case (short)geGrids_Membership.CR_Wedding:
                        using (frmM_CR_Wedding frm = new frmM_CR_Wedding(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_ChurchRegister(frm.RecordID, intStartCurrentRow, ref oGrid, geGrids_Membership.CR_Wedding);
                            }
                        }
                        break;

                    // Volunteer positions reload through their own loader, which takes the new
                    // RecordID and start row but no grid reference.
                    case (short)geGrids_Membership.VolunteerPositions:
                        using (frmM_VolunteerManagerAddEdit frm = new frmM_VolunteerManagerAddEdit(0, -1))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_VolunteerPositionsAndPeople(frm.RecordID, intStartCurrentRow);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from any case, including dialog construction and grid reloads, are
                // reported here; the finally block still undims the form.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                DimTheForm(false);
            }
        }
        /// <summary>
        /// Handler for the grids' Add-to-favorites buttons. It acts only when the grid shows that
        /// button. Inactivity, follow-up and activity grids use dedicated builders; every other
        /// grid goes through the generic path, which stores the grid's own search texts, operator,
        /// serialized filters, limit flag and sort.
        /// </summary>
        public void DoGridAddToFavorites_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                DimTheForm(true);

                CtlSSDataGrid oGrid = (CtlSSDataGrid)sender;

                if (oGrid.ShowAddToFavoritesButton == true)
                {
                    if (oGrid.DataGridID == (short)geGrids_Membership.InactivityByBadAddrIndicator)
                    {
                        AddGridViewToFav_InactivityGrid();
                    }
                    else if (oGrid.DataGridID == (short)geGrids_Membership.FollowUpByAttIndicator)
                    {
                        AddGridViewToFav_FollowUpGrid();
                    }
                    else if (oGrid.DataGridID == (short)geGrids_Membership.Activity)   // Allow multiple favorites for these
                    {
                        AddGridViewToFav_ActivityGrid();
                    }
                    else
                    {
                        // The generic view is built entirely from properties of the sending grid,
                        // so it needs no knowledge of which form controls filter that grid.
                        Cls_UserView oUserView = new Cls_UserView();

                        oUserView.UserID = Cls_UserDetail.UserID;
                        oUserView.ModuleID = mbytThisModuleID;
                        oUserView.DataGridID = oGrid.DataGridID;
                        oUserView.ViewName = DateTime.Today.ToShortDateString() + " : " + oGrid.GridDisplayName;
                        oUserView.DisplayOrder = 0;
                        oUserView.ColumnSettings = oGrid.GetGridColumnWidthAndOrder();
                        oUserView.Search1Text = oGrid.Search1Text.TrimSpacesOrNull();
                        oUserView.SearchOperatorID = oGrid.SearchOperatorID;
                        oUserView.Search2Text = oGrid.Search2Text.TrimSpacesOrNull();
                        // Both filters are saved in the grid's own serialized form; restoring them
                        // depends on the grid reading the same format.
                        oUserView.Filter1 = oGrid.SerializeFilter1().TrimSpacesOrNull();
                        oUserView.Filter2 = oGrid.SerializeFilter2().TrimSpacesOrNull();
                        oUserView.LimitIsEnabled = oGrid.LimitIsEnabled;
                        oUserView.SortOrder = oGrid.DataGridViewSource.Sort.TrimSpacesOrNull();

                        oUserView.ReportSetting1 = null;
                        oUserView.ReportSetting2 = null;

                        using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            conn.Open();
                            // A non-positive ID is treated as a failed insert: the list is not
                            // reloaded and no entry is selected.
                            Int32 intID = oUserView.DB_Insert(conn);

                            if (intID > 0)
                            {
                                oUserView.UserViewID = intID;
                                SS_Reporting.LoadListbox_UserViews(conn, ref this.lboMyViews, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                                // Selects the new favorite in the reloaded list, which lets the
                                // rename below act on it.
                                lboMyViews.FindFavorite(oUserView.UserViewID);
                            }
                        }
                    } // Insert Favorites

                    // Finally.... rename the item
                    // This can only happen if something was added
                    if (this.lboMyViews.ListBoxControl.SelectedIndex > -1)
                    {
                        // Starts an in-place rename only when lboMyViews has a selection. On the
                        // generic path that is the favorite just found. After the dedicated
                        // builders it is whatever selection the list holds once reloaded.
                        this.lboMyViews.RenameItem();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Undims the form on every path, including errors and a grid that hides its
                // favorites button.
                DimTheForm(false);
            }
        }
    }
}
