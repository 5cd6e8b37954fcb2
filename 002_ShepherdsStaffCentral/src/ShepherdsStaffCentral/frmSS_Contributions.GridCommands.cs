/*
 * Handles the Contributions form's grid toolbar buttons, its favorites panel and saving the
 * current report settings as a favorite. Each grid handler casts the sender to CtlSSDataGrid and
 * switches on its DataGridID (310 batches, 311 funds, 312 contributors, 313 pledges, 314
 * offerings, 315 gifts in kind, 316 recurrent offerings, 320–326 summary grids). It then opens a
 * dialog or runs a query, and reloads the grid with the LoadGrid_* methods, passing the ID to
 * select and the row position to return to. Most handlers dim the form on entry and undim it in a
 * finally block, so early returns leave it usable. Every handler sends exceptions to
 * SS_ErrorHandling.ProcessError rather than letting them reach the caller. The batch-entry and
 * contributor-details windows are single-instance through flags on the frmMDI_Central that is this
 * form's grandparent.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions : Form
    {
        /// <summary>
        /// Copies every setting shown in the report panel into a Cls_UserReport, saves it with
        /// DB_InsertOrUpdate, and reloads lboMyReports on the same open connection. Settings on
        /// panels that are hidden are stored as 0 or null, so a saved favorite records only what
        /// the user could see and set.
        /// </summary>
        private void AddToFavorites_Report()
        {
            try
            {
                // With no report selected in lboReports, nothing is saved and no message is shown.
                if (lboReports.SelectedIndex > -1)
                {
                    bool bolUpdate = false;
                    SS_Data.SS_KeyValuePair RptKVP = null;
                    RptKVP = (SS_Data.SS_KeyValuePair)lboReports.SelectedItem;

                    SS_Favorites.Cls_UserReport UserReport = new SS_Favorites.Cls_UserReport();

                    //...update instead of insert if a favorite report is already selected...
                    if (mintUserReportID > 0)
                    {
                        // When a favorite report is loaded, the user may overwrite it. Answering
                        // No leaves UserReportID at its default and bolUpdate false, so the report
                        // is saved without the loaded favorite's ID and is later selected for
                        // renaming like a new one.
                        if (SS_Messaging.DisplayYesNoMessage("Do you want to overwrite the existing report favorite?", "Overwrite favorite...?", MessageBoxDefaultButton.Button1) == true)
                        {
                            UserReport.UserReportID = mintUserReportID;
                            bolUpdate = true;
                        }
                    }

                    //...get fields from form...//
                    UserReport.UserID = SS_UserInfo.Cls_UserDetail.UserID;
                    // The user and module IDs tie the favorite to this user and this form. The
                    // report ID is the Key of the lboReports item, narrowed to short.
                    UserReport.ModuleID = mbytThisModuleID;
                    UserReport.ReportID = (short)RptKVP.Key;
                    UserReport.ReportName = lblReportName.Text;
                    UserReport.DisplayOrder = 0;

                    // ReportType starts at 0 and changes only in the attendance-roster block
                    // further down.
                    UserReport.ReportType = 0;

                    // ReportFormat is 1 for the first layout option, 2 for the second, and 0 when
                    // the layout panel is hidden. The roster block can overwrite it later.
                    if (pnlReportLayout.Visible)
                    {
                        if (rdoReportLayout1.Checked)
                            UserReport.ReportFormat = 1;
                        else
                            UserReport.ReportFormat = 2;
                    }
                    else
                        UserReport.ReportFormat = 0;


                    // Sort and "who" selections are read only when their panels are visible.
                    // Otherwise 0 is stored.
                    UserReport.ReportSortBy = Convert.ToInt16(pnlReportSortingGrouping.Visible ? cboReportSortBy.SelectedValue : 0);										//'All reports
                    UserReport.ReportWho = (short)(pnlReportWho.Visible ? ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key : 0);						//'All reports
                    // Only one "who" ID is kept, with subgroup first, then person, then household.
                    // For example, subgroup 0, person 57 and household 12 give WhoID 57.
                    if (mintReport_SubgroupID > 0)
                        UserReport.WhoID = mintReport_SubgroupID;
                    else if (mintReport_PersonID > 0)
                        UserReport.WhoID = mintReport_PersonID;
                    else if (mintReport_HouseholdID > 0)
                        UserReport.WhoID = mintReport_HouseholdID;
                    else
                        UserReport.WhoID = 0;
                    UserReport.WhoListType = mbytReport_ListType;																//'All reports
                    UserReport.WhoListName = TypeExtensions.TrimSpacesOrNull(mstrReport_ListName);													//'All reports
                    UserReport.WhoListCategory = TypeExtensions.TrimSpacesOrNull(mstrReport_ListCategory);											//'All reports
                    // Filter 1 stores the key of the chosen combo item and the up-down value.
                    // Filter 2 is taken from the roster event combo whenever that combo has a
                    // selection, whether or not its panel is visible.
                    UserReport.Filter1Selection = (short)(pnlReportFilter1.Visible ? ((SS_Data.SS_KeyValuePair)cboReportFilter1.SelectedItem).Key : 0);	//'All reports
                    UserReport.Filter1Value = (double)(updnReportFilter1.Visible ? updnReportFilter1.Value : 0);													//'All reports
                    UserReport.Filter2Selection = (short)(cboReportRosterEvent.SelectedIndex > -1 ? ((SS_Data.SS_KeyValuePair)cboReportRosterEvent.SelectedItem).Key : 0);
                    UserReport.Filter2Value = 0;
                    // When the date panel is hidden, null is passed to Convert.ToDateTime, which
                    // returns DateTime.MinValue, so both dates become DateTime.MinValue rather
                    // than null.
                    UserReport.DateFrom1 = Convert.ToDateTime(pnlReportDate.Visible ? txtReportDateFrom.GetDate() : null);
                    UserReport.DateTo1 = Convert.ToDateTime(pnlReportDate.Visible ? txtReportDateTo.GetDate() : null);
                    UserReport.DateFrom2 = null;
                    UserReport.DateTo2 = null;
                    // The year range is stored as doubles in NumberFrom1/NumberTo1, or 0 when the
                    // year panel is hidden. The second number pair is always 0.
                    UserReport.NumberFrom1 = (double)(pnlReportYear.Visible ? updnReportYearFrom.Value : 0);
                    UserReport.NumberTo1 = (double)(pnlReportYear.Visible ? updnReportYearTo.Value : 0);
                    UserReport.NumberFrom2 = 0;
                    UserReport.NumberTo2 = 0;
                    // Search options are the checked items of lboReportSearchBy. SearchCategory is
                    // 0 when searching by type and 1 otherwise, and both reset to null/0 when the
                    // panel is hidden.
                    if (pnlReportSearchBy.Visible)
                    {
                        UserReport.SearchOptions = SS_UI.CheckListBox_GetCheckedItems(ref lboReportSearchBy);
                        if (rdoReportSearchByType.Checked == true)
                            UserReport.SearchCategory = 0;
                        else
                            UserReport.SearchCategory = 1;
                    }
                    else
                    {
                        UserReport.SearchOptions = null;
                        UserReport.SearchCategory = 0;
                    }
                    UserReport.IncludeOptions = pnlReportInclude.Visible ? SS_UI.CheckListBox_GetCheckedItems(ref lboReportInclude) : null;

                    // For the attendance roster, the roster start date replaces DateFrom1, and the
                    // roster format key fills both ReportType and ReportFormat. This overrides the
                    // values set above, so this block must stay after them.
                    if (pnlReportAttRoster.Visible == true)
                    {
                        UserReport.DateFrom1 = Convert.ToDateTime(txtReportRosterStartDate.DateBoxText);
                        UserReport.ReportType = (short)((SS_Data.SS_KeyValuePair)cboReportRosterFormat.SelectedItem).Key;
                        UserReport.ReportFormat = (short)((SS_Data.SS_KeyValuePair)cboReportRosterFormat.SelectedItem).Key;
                        UserReport.Setting1 = TypeExtensions.TrimSpacesOrNull(txtReportRosterTeacher.Text);    //...Teacher for blank rows...//
                        UserReport.Setting2 = TypeExtensions.TrimSpacesOrNull(txtReportRosterNotes.Text);
                    }
                    // Setting3 holds "True" or "False" only when the aggregate checkbox is
                    // visible. Otherwise it keeps whatever value the new Cls_UserReport starts
                    // with.
                    if (chkReportSearchBy_Aggregate.Visible == true)
                    {
                        if (chkReportSearchBy_Aggregate.Checked == true)
                            UserReport.Setting3 = Convert.ToString(true);
                        else
                            UserReport.Setting3 = Convert.ToString(false);
                    }
                    UserReport.UseReportNameAsTitle = chkReportNameAsTitle.Checked;
                    UserReport.FontName = cboReportFont.Text;
                    UserReport.FontScale = Convert.ToDouble(cboReportFontScale.Text);

                    //...save report...//
                    using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        // The save and the list reload share one open connection, which is
                        // disposed when the using block ends.
                        dbConn.Open();

                        UserReport.DB_InsertOrUpdate(in dbConn);

                        //...refresh the reports listbox...//
                        SS_Reporting.LoadListbox_UserReports(in dbConn, ref lboMyReports, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                    }

                    //...if not updating a favorite - select and rename the new favorite...//
                    if (bolUpdate == false && lboMyReports.ListBoxControl.Items.Count > 0)
                    {
                        // After an insert, the first item of the reloaded list is taken as the new
                        // favorite and put into rename mode. An overwrite keeps the user's current
                        // selection untouched.
                        lboMyReports.ListBoxControl.SelectedIndex = 0;
                        lboMyReports.RenameItem();
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are reported with this method and class name and are not rethrown.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #region Favorites

        /// <summary>
        /// Lays out the three favorites lists down pnlFavorites. All lists take the panel's width,
        /// and the views and reports lists share the height left below the actions list. A
        /// collapsed list keeps its current height, and the expanded one takes the remainder.
        /// </summary>
        private void AutosizeFavorites()
        {
            pnlActions.Width = pnlFavorites.Width;
            lboMyActions.Width = pnlFavorites.Width;
            lboMyViews.Width = pnlFavorites.Width;
            lboMyReports.Width = pnlFavorites.Width;

            // Example: with a panel height of 600, an actions header of 30 and an actions list of
            // 150, intHeight is 600 − 30 − 150 − 4 = 416. That is split 208/208 when both lists
            // are open.
            int intHeight = pnlFavorites.Height - pnlActions.Height - lboMyActions.Height - 4;

            // The views list goes 1 pixel below the actions list. Its height must be settled
            // before lboMyReports.Top is computed from it.
            lboMyViews.Top = lboMyActions.Top + lboMyActions.Height + 1;
            if (lboMyViews.IsCollapsed == false)
            {
                // When only reports is collapsed (say height 20), views gets 416 − 20 = 396.
                if (lboMyReports.IsCollapsed == true)
                    lboMyViews.Height = intHeight - lboMyReports.Height;
                else
                    lboMyViews.Height = intHeight / 2;
            }

            // Reports sits 1 pixel below views. When only views is collapsed (height 20), reports
            // gets 416 − 20 − 1 = 395.
            lboMyReports.Top = lboMyViews.Top + lboMyViews.Height + 1;
            if (lboMyReports.IsCollapsed == false)
            {
                if (lboMyViews.IsCollapsed == true)
                    lboMyReports.Height = intHeight - lboMyViews.Height - 1;
                else
                    lboMyReports.Height = intHeight / 2;
            }
        }
        #endregion

        #region DataGrid Events

        //********************************************
        //* EVENTS RELEVANT TO BOTH MODULES
        //********************************************

        //...btnAdd...//
        public void DoGridAdd_ButtonClicked(object sender, EventArgs e)
        {
            // Opens the add dialog that matches the clicked grid and, when something was saved,
            // reloads that grid with the new record selected. Grid IDs not listed in the switch do
            // nothing beyond dimming and undimming the form.
            try
            {
                //...dim the form...//
                this.DimTheForm(true);

                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;

                //...get add data if needed...//
                int intLastRowIndex = dataGrid.GetCurrentRowDisplayPosition();
                // intLastRowIndex is the current row's display position. It is passed to each
                // LoadGrid_* call as the row to fall back to when the new record cannot be
                // selected.
                switch (dataGrid.DataGridID)
                {
                    // The batch entry window is modeless and belongs to the MDI parent. Its open
                    // flag on frmMDI_Central stops a second copy, and its FormClosed handler
                    // reloads the batches grid when it closes.
                    case 310:
                        //...only allow one wizard form to be open at a time...//
                        if (((frmMDI_Central)this.Parent.Parent).mbFormOfferingBatchOpen == false)
                        {
                            // The flag is set to true right after Show. The totals window opens
                            // beside it only when the entry form's ShowTotalWindow is true, with
                            // its own flag.
                            var frmPromptAdd = new frmC_OfferingBatchEntry(0, 0);
                            frmPromptAdd.MdiParent = this.MdiParent;
                            frmPromptAdd.FormClosed += OfferingBatchEntry_FormClosed;
                            frmPromptAdd.Show();
                            ((frmMDI_Central)this.Parent.Parent).mbFormOfferingBatchOpen = true;
                            if (frmPromptAdd.ShowTotalWindow == true)
                            {
                                var frmTotal = new frmC_OfferingBatchTotals(true);
                                frmTotal.MdiParent = this.MdiParent;
                                frmTotal.Show();
                                ((frmMDI_Central)this.Parent.Parent).mbFormOfferingBatchTotalsOpen = true;
                            }
                        }
                        else
                        {
                            // When a batch window is already open, any MDI child named
                            // frmC_OfferingBatchEntry is brought to the front and restored if
                            // minimized. No second window is created.
                            foreach (Form frmChild in this.MdiParent.MdiChildren)
                            {
                                if (frmChild.Name == "frmC_OfferingBatchEntry")
                                {
                                    frmChild.BringToFront();
                                    if (frmChild.WindowState == FormWindowState.Minimized)
                                        frmChild.WindowState = FormWindowState.Normal;
                                }
                            }
                        }
                        break;
                    // The fund dialog reloads the fund grid only when it closes with
                    // DialogResult.OK, selecting the FundID it reports.
                    case 311:
                        using (var frmFundAdd = new frmC_FundAddEdit((byte)SS_UI.AddEditMode.Add, 0))
                        {
                            SS_UI.CenterFormToParent(frmFundAdd, this);
                            if (frmFundAdd.ShowDialog(this) == DialogResult.OK) LoadGrid_Funds(frmFundAdd.FundID, intLastRowIndex, ref dataGrid);
                        }
                        break;
                    case 312:
                        // Modal add dialogs are disposed by using. The contributor grid reloads
                        // when a contributor was saved (DataChangesMade: the dialog closes with
                        // Cancel, also after adding several); the grids below reload when
                        // DataHasChanged is true.
                        using (var frmContrAdd = new frmC_ContributorAdd(0,-1))
                        {
                            //...center form...//
                            Form childForm = frmContrAdd;
                            Form parentForm = this;
                            SS_UI.CenterFormToParent(in childForm, in parentForm, 0, 0);

                            frmContrAdd.ShowDialog(this);
                            if (frmContrAdd.DataChangesMade)
                            {
                                //...refresh and slect added row...//
                                LoadGrid_Contributors(frmContrAdd.RecordID, intLastRowIndex, ref dataGrid);
                            }
                        }
                        break;
                    case 313:
                        // Pledges, offerings, gifts in kind and recurrent offerings follow one
                        // pattern: a centered modal dialog, then a reload selecting the saved
                        // record's ID when DataHasChanged is true. The dialog's own return value
                        // is ignored.
                        using (var frmPledgeAdd = new frmC_PledgeAddEdit(0, 0))
                        {
                            //...center form...//
                            Form childForm = frmPledgeAdd;
                            Form parentForm = this;
                            SS_UI.CenterFormToParent(in childForm, in parentForm, 0, 0);

                            frmPledgeAdd.ShowDialog(this);
                            if (frmPledgeAdd.DataHasChanged == true)
                            {
                                //...refresh and slect added row...//
                                LoadGrid_Pledges(frmPledgeAdd.PledgeID, intLastRowIndex, ref dataGrid);
                            }
                        }
                        break;
                    case 314:
                        using (var frmOfferingAdd = new frmC_OfferingDetailAddEdit(0, 0, 0))
                        {
                            //...center form...//
                            Form childForm = frmOfferingAdd;
                            Form parentForm = this;
                            SS_UI.CenterFormToParent(in childForm, in parentForm, 0, 0);

                            frmOfferingAdd.ShowDialog(this);
                            if (frmOfferingAdd.DataHasChanged == true)
                            {
                                //...refresh and slect added row...//
                                LoadGrid_Offerings(frmOfferingAdd.ContributionID, intLastRowIndex, ref dataGrid);
                            }
                        }
                        break;
                    case 315:
                        using (var frmGiftInKindAdd = new frmC_GiftsInKindAddEdit(0, 0, 0))
                        {
                            //...center form...//
                            Form childForm = frmGiftInKindAdd;
                            Form parentForm = this;
                            SS_UI.CenterFormToParent(in childForm, in parentForm, 0, 0);

                            frmGiftInKindAdd.ShowDialog(this);
                            if (frmGiftInKindAdd.DataHasChanged == true)
                            {
                                //...refresh and slect added row...//
                                LoadGrid_GiftInKind(frmGiftInKindAdd.GIK_ID, intLastRowIndex, ref dataGrid);
                            }
                        }
                        break;
                    case 316:
                        using (var frmRecurrentOfferingAdd = new frmC_RecurrentOfferingAddEdit(0, 0, 0))
                        {
                            //...center form...//
                            Form childForm = frmRecurrentOfferingAdd;
                            Form parentForm = this;
                            SS_UI.CenterFormToParent(in childForm, in parentForm, 0, 0);

                            frmRecurrentOfferingAdd.ShowDialog(this);
                            if (frmRecurrentOfferingAdd.DataHasChanged == true)
                            {
                                //...refresh and slect added row...//
                                LoadGrid_RecurrentOfferings(frmRecurrentOfferingAdd.ro_id, intLastRowIndex, ref dataGrid);
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // The form is undimmed even when the handler returned early or an error was
                // reported.
                this.DimTheForm(false);
            }
        }

        //...btnAddToFavorites...//
        public void DoGridAddToFavorites_ButtonClicked(object sender, EventArgs e)
        {
            // Saves the grid's current layout, searches, filters and sort as a new view favorite,
            // then reloads lboMyViews and puts the new entry into rename mode. It acts only on
            // grids that show the Add to Favorites button.
            try
            {
                //...dim the form...//
                this.DimTheForm(true);

                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;
                if (dataGrid.ShowAddToFavoritesButton==true)
                {
                    var ViewFavorite = new SS_Favorites.Cls_UserView();
                    ViewFavorite.UserID = SS_UserInfo.Cls_UserDetail.UserID;
                    ViewFavorite.ModuleID = mbytThisModuleID;
                    ViewFavorite.DataGridID= dataGrid.DataGridID;
                    // The default view name is today's short date, " : ", and the grid's display
                    // name. The user can rename it right after saving.
                    ViewFavorite.ViewName = DateTime.Today.ToShortDateString() + " : " + dataGrid.GridDisplayName;
                    ViewFavorite.DisplayOrder = 0;
                    // Column widths and order, the two search texts with their operator, the
                    // serialized filters and the binding source's sort string are stored. Empty
                    // strings are stored as null by TrimSpacesOrNull.
                    ViewFavorite.ColumnSettings = dataGrid.GetGridColumnWidthAndOrder();
                    ViewFavorite.Search1Text = TypeExtensions.TrimSpacesOrNull(dataGrid.Search1Text);
                    ViewFavorite.SearchOperatorID = dataGrid.SearchOperatorID;
                    ViewFavorite.Search2Text = TypeExtensions.TrimSpacesOrNull(dataGrid.Search2Text);
                    ViewFavorite.Filter1 = TypeExtensions.TrimSpacesOrNull(dataGrid.SerializeFilter1());
                    ViewFavorite.Filter2 = TypeExtensions.TrimSpacesOrNull(dataGrid.SerializeFilter2());
                    ViewFavorite.LimitIsEnabled = dataGrid.LimitIsEnabled;
                    ViewFavorite.SortOrder = TypeExtensions.TrimSpacesOrNull(dataGrid.DataGridViewSource.Sort);
                    ViewFavorite.ReportSetting1 = null;
                    ViewFavorite.ReportSetting2 = null;

                    //...save view...//
                    using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        dbConn.Open();

                        // DB_Insert returns the new view's ID, and only a positive ID triggers the
                        // list reload. FindFavorite then selects the entry with that ID.
                        int intReturnValue = ViewFavorite.DB_Insert(dbConn, true);
                        if (intReturnValue > 0)
                        {
                            ViewFavorite.UserViewID = intReturnValue;

                            //...refresh the favorites listbox...//
                            SS_Reporting.LoadListbox_UserViews(in dbConn, ref lboMyViews, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                            lboMyViews.FindFavorite(ViewFavorite.UserViewID);
                        }
                    }
                    //...select and rename the new favorite...//
                    if (lboMyViews.ListBoxControl.SelectedIndex > -1)
                        lboMyViews.RenameItem();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }
        }

        //...btnEdit...//
        public void DoGridEdit_ButtonClicked(object sender, EventArgs e)
        {
            // Opens the edit form for the current row of the clicked grid and reloads the grid on
            // change. intRecordID comes from the grid's current row, and intLastRowIndex is the
            // position to fall back to after reloading.
            try
            {
	            //...dim the form...//
		        this.DimTheForm(true);

                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;
                //...get the current RecordID...
                int intRecordID = dataGrid.GetCurrentRowRecordID();
                int intLastRowIndex = dataGrid.GetCurrentRowDisplayPosition();
                switch (dataGrid.DataGridID)
                {
                    // Batches use the same single-window rule as adding. Here the entry form gets
                    // 1 and the batch's record ID instead of 0 and 0.
                    case 310:
                        //...only allow one wizard form to be open at a time...//
                        if (((frmMDI_Central)this.Parent.Parent).mbFormOfferingBatchOpen == false)
                        {
                            var frmPromptAdd = new frmC_OfferingBatchEntry(1, intRecordID);
                            frmPromptAdd.MdiParent = this.MdiParent;
                            frmPromptAdd.FormClosed += OfferingBatchEntry_FormClosed;
                            frmPromptAdd.Show();
                            ((frmMDI_Central)this.Parent.Parent).mbFormOfferingBatchOpen = true;
                            if (frmPromptAdd.ShowTotalWindow == true)
                            {
                                var frmTotal = new frmC_OfferingBatchTotals(true);
                                frmTotal.MdiParent = this.MdiParent;
                                frmTotal.Show();
                                ((frmMDI_Central)this.Parent.Parent).mbFormOfferingBatchTotalsOpen = true;
                            }
                        }
                        else
                        {
                            foreach (Form frmChild in this.MdiParent.MdiChildren)
                            {
                                if (frmChild.Name == "frmC_OfferingBatchEntry")
                                {
                                    frmChild.BringToFront();
                                    if (frmChild.WindowState == FormWindowState.Minimized)
                                        frmChild.WindowState = FormWindowState.Normal;
                                }
                            }
                        }
                        break;
                    case 311:
                        using (var frmFundEdit = new frmC_FundAddEdit((byte)SS_UI.AddEditMode.Edit, intRecordID))
                        {
                            SS_UI.CenterFormToParent(frmFundEdit, this);
                            if (frmFundEdit.ShowDialog(this) == DialogResult.OK) LoadGrid_Funds(frmFundEdit.FundID, intLastRowIndex, ref dataGrid);
                        }
                        break;
                    case 312:
                        //...only allow one wizard form to be open at a time...//
                        if (((frmMDI_Central)this.Parent.Parent).mbFormContributorDetailsOpen == false)
                        {
                            var frmContrEdit = new frmC_ContributorDetails(int.Parse(dataGrid.DataGridViewControl.CurrentRow.Cells["ContributorID"].Value.ToString()));
                            frmContrEdit.MdiParent = this.MdiParent;
                            frmContrEdit.Show();
                            ((frmMDI_Central)this.Parent.Parent).mbFormContributorDetailsOpen = true;
                        }
                        else
                        {
                            // When a details window is already open, it is only brought forward.
                            // It keeps showing the contributor it was opened with, not the one now
                            // selected.
                            foreach (Form frmChild in this.MdiParent.MdiChildren)
                            {
                                if (frmChild.Name == "frmC_ContributorDetails")
                                {
                                    frmChild.BringToFront();
                                    if (frmChild.WindowState == FormWindowState.Minimized)
                                        frmChild.WindowState = FormWindowState.Normal;
                                }
                            }
                        }
                        break;
                    case 313:
                        // Each edit dialog is given 1 as its mode argument with the row's ID. As
                        // with adding, the grid reloads only when DataHasChanged is true.
                        using (var frmPledgeEdit = new frmC_PledgeAddEdit(1, intRecordID))
                        {
                            //...center form...//
                            Form childForm = frmPledgeEdit;
                            Form parentForm = this;
                            SS_UI.CenterFormToParent(in childForm, in parentForm, 0, 0);

                            frmPledgeEdit.ShowDialog(this);
                            if (frmPledgeEdit.DataHasChanged == true)
                            {
                                //...refresh and slect added row...//
                                LoadGrid_Pledges(frmPledgeEdit.PledgeID, intLastRowIndex, ref dataGrid);
                            }
                        }
                        break;

                    case 314:
                        using (var frmOfferingEdit = new frmC_OfferingDetailAddEdit(0, intRecordID, 1))
                        {
                            //...center form...//
                            Form childForm = frmOfferingEdit;
                            Form parentForm = this;
                            SS_UI.CenterFormToParent(in childForm, in parentForm, 0, 0);

                            frmOfferingEdit.ShowDialog(this);
                            if (frmOfferingEdit.DataHasChanged == true)
                            {
                                //...refresh and slect added row...//
                                LoadGrid_Offerings(frmOfferingEdit.ContributionID, intLastRowIndex, ref dataGrid);
                            }
                        }
                        break;
                    case 315:
                        using (var frmGiftInKindEdit = new frmC_GiftsInKindAddEdit(0, intRecordID, 1))
                        {
                            //...center form...//
                            Form childForm = frmGiftInKindEdit;
                            Form parentForm = this;
                            SS_UI.CenterFormToParent(in childForm, in parentForm, 0, 0);

                            frmGiftInKindEdit.ShowDialog(this);
                            if (frmGiftInKindEdit.DataHasChanged == true)
                            {
                                //...refresh and slect added row...//
                                LoadGrid_GiftInKind(frmGiftInKindEdit.GIK_ID, intLastRowIndex, ref dataGrid);
                            }
                        }
                        break;
                    case 316:
                        using (var frmRecurrentOfferingEdit = new frmC_RecurrentOfferingAddEdit(0, intRecordID, 1))
                        {
                            //...center form...//
                            Form childForm = frmRecurrentOfferingEdit;
                            Form parentForm = this;
                            SS_UI.CenterFormToParent(in childForm, in parentForm, 0, 0);

                            frmRecurrentOfferingEdit.ShowDialog(this);
                            if (frmRecurrentOfferingEdit.DataHasChanged == true)
                            {
                                //...refresh and slect added row...//
                                LoadGrid_RecurrentOfferings(frmRecurrentOfferingEdit.ro_id, intLastRowIndex, ref dataGrid);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }
        }

        /// <summary>The batch window has closed: the Batches grid shows its lines and who edits it.</summary>
        private void OfferingBatchEntry_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The batch window can outlive this form. The IsDisposed check stops the reload from
            // touching the controls of a form that is already closed.
            if (!IsDisposed)
                LoadGridDataByGridID(ref grdOffBatch);
        }

        //...btnCopy...//
        public void DoGridCopy_ButtonClicked(object sender, EventArgs e)
        {
            // Opens the current record's dialog in Copy mode and reloads the grid selecting the
            // saved copy. A grid with no current record (ID 0 or less) returns at once, and the
            // finally block still undims the form.
            try
            {
	            //...dim the form...//
		        this.DimTheForm(true);

                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;
                //...get the current RecordID...
                int intRecordID = dataGrid.GetCurrentRowRecordID();
                int intLastRowIndex = dataGrid.GetCurrentRowDisplayPosition();

                // Copy mode opens the chosen record's dialog as the template of a new one; the grid
                // then shows the copy.
                if (intRecordID <= 0) return;
                // Only funds, pledges, offerings, gifts in kind and recurrent offerings have a
                // copy case. The batch, contributor and summary grids do nothing here.
                switch (dataGrid.DataGridID)
                {
                    case 311:
                        using (var frm = new frmC_FundAddEdit((byte)SS_UI.AddEditMode.Copy, intRecordID))
                        {
                            SS_UI.CenterFormToParent(frm, this);
                            // The fund copy reloads on DialogResult.OK. The other copies reload on
                            // DataHasChanged, each selecting the ID of the new record.
                            if (frm.ShowDialog(this) == DialogResult.OK) LoadGrid_Funds(frm.FundID, intLastRowIndex, ref dataGrid);
                        }
                        break;
                    case 313:
                        using (var frm = new frmC_PledgeAddEdit((byte)SS_UI.AddEditMode.Copy, intRecordID))
                        {
                            SS_UI.CenterFormToParent(frm, this);
                            frm.ShowDialog(this);
                            if (frm.DataHasChanged) LoadGrid_Pledges(frm.PledgeID, intLastRowIndex, ref dataGrid);
                        }
                        break;
                    case 314:
                        using (var frm = new frmC_OfferingDetailAddEdit(0, intRecordID, (byte)SS_UI.AddEditMode.Copy))
                        {
                            SS_UI.CenterFormToParent(frm, this);
                            frm.ShowDialog(this);
                            if (frm.DataHasChanged) LoadGrid_Offerings(frm.ContributionID, intLastRowIndex, ref dataGrid);
                        }
                        break;
                    case 315:
                        using (var frm = new frmC_GiftsInKindAddEdit(0, intRecordID, (byte)SS_UI.AddEditMode.Copy))
                        {
                            SS_UI.CenterFormToParent(frm, this);
                            frm.ShowDialog(this);
                            if (frm.DataHasChanged) LoadGrid_GiftInKind(frm.GIK_ID, intLastRowIndex, ref dataGrid);
                        }
                        break;
                    case 316:
                        using (var frm = new frmC_RecurrentOfferingAddEdit(0, intRecordID, (byte)SS_UI.AddEditMode.Copy))
                        {
                            SS_UI.CenterFormToParent(frm, this);
                            frm.ShowDialog(this);
                            if (frm.DataHasChanged) LoadGrid_RecurrentOfferings(frm.ro_id, intLastRowIndex, ref dataGrid);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
	        finally
	        {
		        this.DimTheForm(false);
	        }
        }

        //...btnDelete...//
        public void DoGridDelete_ButtonClicked(object sender, EventArgs e)
        {
            // Deletes the grid's selected rows after one confirmation. Batches go through their
            // own in-use check and delete routine. Other grids delete one row at a time, skipping
            // rows still referenced elsewhere, and write one audit entry for the total.
            try
            {
                //...dim the form...//
                this.DimTheForm(true);

                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;
                //...get the selected rows...
                var strSelectedRows = dataGrid.GetSelectedRows();

                //...Get user's selected record's ID...//
                int intRecordID = dataGrid.GetCurrentRowRecordID();
                int intLastRowIndex = dataGrid.GetCurrentRowDisplayPosition();
                //...get the current RecordDisplayText for the confirmation message...
                string strDisplayText = dataGrid.GetCurrentRowDisplayText();
                // With no selected rows the method returns before opening a connection.
                if (strSelectedRows.Count == 0) return;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // For batches, IsBatchInUseMessageShown returns true when the batch is in use,
                    // having shown its message, and the && stops the delete. The grid reloads only
                    // when DeleteFromGrid_OfferingBatch reports success.
                    if (dataGrid.DataGridID == 310)
                    {
                        // A batch in use by someone is not deleted (see IsBatchInUseMessageShown).
                        if (!IsBatchInUseMessageShown(cnn, intRecordID, "deleted", "deleting", ref dataGrid, intLastRowIndex) && DeleteFromGrid_OfferingBatch(cnn, intRecordID))
                            LoadGrid_OffBatch(cnn, 0, intLastRowIndex, ref dataGrid);
                        // The batch path returns here, so the general reload at the end of the
                        // method does not run for it.
                        return;
                    }
                    // The grid's table, its key (the grid's first column) and what a row is called. A fund
                    // or contributor that giving still refers to is not deleted, as an attendance event is not.
                    string[] astrGrid = dataGrid.DataGridID == 311 ? new[] { SS_DB.T_ContributionFunds, "FundID", "fund" } : dataGrid.DataGridID == 312 ? new[] { SS_DB.T_Contributors, "ContributorID", "contributor" }
                        : dataGrid.DataGridID == 313 ? new[] { SS_DB.T_ContribPledges, "PledgeID", "pledge" } : dataGrid.DataGridID == 314 ? new[] { SS_DB.T_Contributions, "ContributionID", "offering" }
                        : dataGrid.DataGridID == 315 ? new[] { SS_DB.T_ContribGiftInKind, "GIK_ID", "gift in kind" } : new[] { SS_DB.T_ContribRecurrentOfferings, "RecurrentOfferingID", "recurrent offering" };
                    // Only funds and contributors are checked for references. For the other grids
                    // the list is empty, so every selected row goes straight to DELETE. Each
                    // listed table must have a column with the same name as the key.
                    string[] astrReferencedBy = dataGrid.DataGridID == 311 ? new[] { SS_DB.T_Contributions, SS_DB.T_ContribPledges, SS_DB.T_ContribBatchDetail }
                        : dataGrid.DataGridID == 312 ? new[] { SS_DB.T_Contributions, SS_DB.T_ContribPledges, SS_DB.T_ContribBatchDetail, SS_DB.T_ContribGiftInKind, SS_DB.T_ContribRecurrentOfferings } : new string[0];
                    // One selected row is named by its display text, as in "the pledge X". Three
                    // rows read "3 pledges". No is the default button, and declining returns
                    // without deleting anything.
                    if (!SS_Messaging.DisplayYesNoMessage("You are about to delete " + (strSelectedRows.Count == 1 ? "the " + astrGrid[2] + " " + strDisplayText : strSelectedRows.Count + " " + astrGrid[2] + "s") + "."
                        + Environment.NewLine + Environment.NewLine + "Do you wish to continue?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
                        return;
                    int intDeleted = 0;
                    // The key is read from each row's first cell, so the key must stay in column 0
                    // of every grid that can delete.
                    foreach (DataGridViewRow row in strSelectedRows)
                    {
                        bool bReferenced = false;
                        foreach (string strTable in astrReferencedBy)
                        {
                            // One COUNT(*) runs per referencing table. A count above zero in any
                            // of them marks the row as referenced.
                            using (var cmd = new OleDbCommand("SELECT COUNT(*) FROM " + strTable + " WHERE " + astrGrid[1] + " = ?", cnn))
                            {
                                cmd.Parameters.AddWithValue("@ID", row.Cells[0].Value);
                                bReferenced |= Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                            }
                        }
                        if (bReferenced)
                        {
                            // A referenced row gets its own message naming its display-column
                            // value and is skipped. The rest of the selection is still processed.
                            SS_Messaging.DisplayInfoMsg("You cannot delete the " + astrGrid[2] + " " + row.Cells[dataGrid.ColumnNameForDisplayText].Value + " as there is other data that references it.", SS_Messaging.Msg_CannotContinue);
                            continue;
                        }
                        // The DELETE is parameterized on the key. ExecuteNonQuery's affected-row
                        // count is added to intDeleted.
                        using (var cmd = new OleDbCommand("DELETE FROM " + astrGrid[0] + " WHERE " + astrGrid[1] + " = ?", cnn))
                        {
                            cmd.Parameters.AddWithValue("@ID", row.Cells[0].Value);
                            intDeleted += cmd.ExecuteNonQuery();
                        }
                    }
                    // An audit entry is written only when at least one row was deleted. For
                    // example, 4 selected rows with 1 referenced give "Deleted 3 fund(s)".
                    if (intDeleted > 0) SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Contributions, "Deleted " + intDeleted + " " + astrGrid[2] + "(s)", MethodBase.GetCurrentMethod().Name);
                }
                // The grid reloads after the connection is closed, including when every row was
                // skipped.
                LoadGridDataByGridID(ref dataGrid);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }
        }

        //...btnCustom1 (WebTools, on the Batches grid: the offering batches members entered online)...//
        public void DoGridCustom1_ButtonClicked(object sender, EventArgs e)
        {
            // Opens the online batch receive dialog from the batches grid, then reloads the
            // batches grid and logs the access. The reload and the audit entry happen whatever the
            // dialog returned.
            try
            {
                //...dim the form...//
                this.DimTheForm(true);

                //...Get user's selected record's ID...//
                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;
                // Despite its name, intRecordID holds the current row's display position. It is
                // passed to LoadGrid_OffBatch as the row to return to.
                int intRecordID = dataGrid.GetCurrentRowDisplayPosition();
                if (dataGrid.DataGridID != 310) return;
                // The dialog gets the database web token and the local temp folder. It is disposed
                // as soon as it closes.
                using (frmWebToolsReceive dlg = new frmWebToolsReceive(SS_Project.Cls_Project.DatabaseWebToken, "OFF", 2, 0, SS_System.SysFolderUserLocalAppDataSSTemp))
                {
                    dlg.ShowDialog(this);
                }
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The reload targets the grdOffBatch field directly rather than the sender.
                    // Passing 0 as the ID selects no particular batch.
                    LoadGrid_OffBatch(cnn, 0, intRecordID, ref grdOffBatch);
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Contributions, "Accessed the WebTools batch import utility", MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }
        }

        //...btnCustom2 (Import, on the Batches grid: the offerings given through Vanco, into a new batch)...//
        public void DoGridCustom2_ButtonClicked(object sender, EventArgs e)
        {
            // Opens the payment import dialog. After a successful import, it reloads the batches
            // grid with the new batch selected and logs how many offerings went into which batch.
            try
            {
                //...dim the form...//
                this.DimTheForm(true);

                //...Get user's selected record's ID...//
                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;
                int intRecordID = dataGrid.GetCurrentRowDisplayPosition();
                if (dataGrid.DataGridID != 310) return;
                using (var frm = new frmC_VancoImport())
                {
                    SS_UI.CenterFormToParent(frm, this);
                    // A result other than OK returns without reloading or logging. The finally
                    // block still undims the form.
                    if (frm.ShowDialog(this) != DialogResult.OK) return;
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // frm.BatchID is the batch to select, and intRecordID, the old display
                        // position, is the fallback.
                        LoadGrid_OffBatch(cnn, frm.BatchID, intRecordID, ref grdOffBatch);
                        SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Contributions, "Imported " + frm.OfferingCount + " offering(s) from Vanco into batch " + frm.BatchNumber, MethodBase.GetCurrentMethod().Name);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }
        }

        //...btnCustom3 (Post, on the Batches grid)...//
        public void DoGridCustom3_ButtonClicked(object sender, EventArgs e)
        {
            // Posts the single selected batch after the in-use check and a confirmation showing
            // its display text and long date. The batch is marked in use while it posts, and the
            // grid reloads afterwards.
            try
            {
                //...dim the form...//
                this.DimTheForm(true);

                //...get the current RecordID...
                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;
                int intRecordID = dataGrid.GetCurrentRowRecordID();
                int intLastRowIndex = dataGrid.GetCurrentRowDisplayPosition();
                if (dataGrid.DataGridID != 310) return;
                // Posting needs exactly one selected row. Zero or several rows bring a message and
                // no action.
                if (dataGrid.DataGridViewControl.SelectedRows.Count != 1)
                {
                    SS_Messaging.DisplayInfoMsg("Please select a batch.", SS_Messaging.Msg_NoRowSelected);
                    return;
                }
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The || short-circuits, so a batch in use shows only the in-use message and
                    // no confirmation. Declining the confirmation also returns, before any flag is
                    // set.
                    if (IsBatchInUseMessageShown(cnn, intRecordID, "posted", "posting", ref dataGrid, intLastRowIndex)
                        || !SS_Messaging.DisplaySanityCheckMsg("You are about to post this batch:" + Environment.NewLine + Environment.NewLine + dataGrid.GetCurrentRowDisplayText()
                        + Environment.NewLine + Environment.NewLine + Convert.ToDateTime(dataGrid.DataGridViewControl.CurrentRow.Cells["BatchDate"].Value).ToLongDateString()
                        + Environment.NewLine + Environment.NewLine + "Do you want to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                        return;
                    // The batch is marked in use while it posts, so no one else posts, edits or deletes it meanwhile.
                    Batches_SetInUseFlag(cnn, intRecordID);
                    // Input to the form is blocked during PostOfferingBatch. Afterwards the
                    // control that had focus is made active again.
                    Control ctlCurrentControl = ActiveControl;
                    Form_PreventUserInput();
                    PostOfferingBatch(cnn, intRecordID);
                    Form_AllowUserInput();
                    ActiveControl = ctlCurrentControl;
                    // The in-use flag is cleared only after posting, so the batch stays locked for
                    // the whole post. The grid then reloads at the previous position.
                    Batches_ClearInUseFlag(cnn, intRecordID);
                    LoadGrid_OffBatch(cnn, 0, intLastRowIndex, ref grdOffBatch);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }
        }

        //...btnCustom4 (Unlock, on the Batches grid)...//
        public void DoGridCustom4_ButtonClicked(object sender, EventArgs e)
        {
            // Releases a batch's in-use lock. When the batch is not locked, an information message
            // says so and nothing changes.
            try
            {
                //...dim the form...//
                this.DimTheForm(true);

                //...get the current RecordID...
                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;
                int intRecordID = dataGrid.GetCurrentRowRecordID();
                int intLastRowIndex = dataGrid.GetCurrentRowDisplayPosition();
                // The handler silently does nothing outside the batches grid or unless exactly one
                // row is selected.
                if (dataGrid.DataGridID != 310 || dataGrid.DataGridViewControl.SelectedRows.Count != 1) return;
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    string strUserID = string.Empty;
                    // Batches_IsBatchInUse fills strUserID with the user holding the lock, and
                    // DisplayBatchUnlockMessage gets that user. The grid reloads, selecting the
                    // batch, only when DisplayBatchUnlockMessage returns true.
                    if (!Batches_IsBatchInUse(cnn, intRecordID, ref strUserID))
                        SS_Messaging.DisplayInfoMsg("This batch is not currently locked by anyone.", "Batch is not locked...");
                    else if (DisplayBatchUnlockMessage(cnn, intRecordID, strUserID, string.Empty))
                        LoadGrid_OffBatch(cnn, intRecordID, intLastRowIndex, ref dataGrid);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }
        }

        //...btnAddSubgroup...//
        public void DoGridSubgroup_ButtonClicked(object sender, EventArgs e)
        {
            // Collects the people behind the grid's rows and opens a new static subgroup dialog
            // preloaded with them. It is named after the grid and the date, and described by the
            // grid's search and filter caption.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DimTheForm(true);
                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;

                // The people of the grid's contributors (both of a shared envelope), each once: the
                // Offerings grid's rows are gifts, the others' contributors.
                var lstIDs = new List<string>();
                // GetUniqueColumnValues gives each ID once. The offerings grid supplies
                // ContributionIDs, and every other grid supplies ContributorIDs.
                dataGrid.GetUniqueColumnValues(dataGrid.DataGridID == 314 ? "ContributionID" : "ContributorID", ref lstIDs);
                var lstPersonIDs = new List<int>();
                // One parameterized command serves every ID. For the offerings grid a subquery
                // maps the offering to its contributor, and otherwise the ID is the contributor
                // itself.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                using (var cmd = new OleDbCommand("SELECT c.Person1ID, c.Person2ID FROM " + SS_DB.T_Contributors + " AS c WHERE c.ContributorID = " +
                    (dataGrid.DataGridID == 314 ? "(SELECT o.ContributorID FROM " + SS_DB.T_Contributions + " AS o WHERE o.ContributionID = ?)" : "?"), cnn))
                {
                    cnn.Open();
                    // The parameter list is cleared before each ID. Each ID is parsed with
                    // int.Parse, so a non-numeric value throws and is reported.
                    foreach (string strID in lstIDs)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ID", int.Parse(strID));
                        // Both people of a contributor are read. IDs of 0 or less and IDs already
                        // collected are dropped. For example, rows (12, 0) then (12, 40) give the
                        // list 12, 40.
                        using (OleDbDataReader rdr = cmd.ExecuteReader())
                            while (rdr.Read())
                                lstPersonIDs.AddRange(new[] { Convert.ToInt32(rdr[0]), Convert.ToInt32(rdr[1]) }.Where(i => i > 0 && !lstPersonIDs.Contains(i)).Distinct());
                    }
                }
                // With no person found, a message is shown and the finally block undims the form
                // and restores the cursor.
                if (lstPersonIDs.Count == 0)
                {
                    SS_Messaging.DisplayInfoMsg("No values were returned.", "No data found...");
                    return;
                }
                // The subgroup name is cut to 40 characters and the description to 255 before the
                // dialog opens. Nothing is reloaded after it closes.
                using (var frmNewSubgroup = new frmSubgroupStaticAddEdit(SS_UserInfo.Cls_UserDetail.UserID, 0, 0, lstPersonIDs, (dataGrid.GridDisplayName + " - " + DateTime.Now.ToShortDateString()).TruncateText(40),
                    dataGrid.GetSearchAndFilterCaption().TruncateText(255), "Contributions"))
                {
                    SS_UI.CenterFormToParent(frmNewSubgroup, this, 0, 0);
                    frmNewSubgroup.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        //...btnReports...//
        public void DoGridReports_ButtonClicked(object sender, EventArgs e)
        {
            // Prints the grid's report. Batches print one chosen batch's lines, and every other
            // grid prints a report file named after its display name.
            try
            {
	            //...dim the form...//
                Cursor.Current = Cursors.WaitCursor;
                DimTheForm(true);

                List<SS_Reporting.Cls_CrystalReportsParameter> colReportParameters = new List<SS_Reporting.Cls_CrystalReportsParameter>();
                // The report file name drops spaces and commas from the display name, so "Gifts,
                // In Kind" would become "C-Grid-GiftsInKind.rpt". The parameter list passed is
                // empty.
                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;

                // A batch prints its lines (one chosen batch); every other grid prints its rows.
                if (dataGrid.DataGridID != 310)
                    PrintReportForGrid(ref dataGrid, dataGrid.GridDisplayName, "C-Grid-" + dataGrid.GridDisplayName.Replace(" ", "").Replace(",", "") + ".rpt", string.Empty, in colReportParameters);
                else if (dataGrid.DataGridViewControl.SelectedRows.Count == 1)
                    PrintReport_OfferingBatch(dataGrid.GetCurrentRowRecordID());
                else
                    SS_Messaging.DisplayInfoMsg("Please select a batch.", SS_Messaging.Msg_NoRowSelected);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        //...btnColumnReset...//
        public void DoGridColumnReset_ButtonClicked(object sender, EventArgs e)
        {
            // Puts the grid back to its default columns and order. The sort is cleared first, each
            // grid is re-initialised, and its data is reloaded with no record selected at the
            // first row. The form is not dimmed here.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool bolLoadNew = true;
                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;

                //...1: reset sortorder...//
                dataGrid.DataGridViewSource.Sort = string.Empty;

                //...2: reset column settings by initing the appropriate grid and loading data, which will use MS default column settings...//
                switch (dataGrid.DataGridID)
                {
                    // The batches loader takes an open connection, so this case opens its own. The
                    // other grids' loaders are called without one.
                    case 310:
                        InitGrid_OffBatch(bolLoadNew,ref dataGrid);
                        using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            dbConn.Open();
                            LoadGrid_OffBatch(in dbConn, 0, 0, ref dataGrid);
                        }
                        break;
                    case 311:
                        InitGrid_Funds(bolLoadNew,ref dataGrid);
                        // Passing 0 and 0 selects no record and returns to the first row.
                        LoadGrid_Funds(0, 0, ref dataGrid);
                        break;
                    case 312:
                        InitGrid_Contributors(bolLoadNew,ref dataGrid);
                        LoadGrid_Contributors(0, 0, ref dataGrid);
                        break;
                    case 313:
                        InitGrid_Pledges(bolLoadNew,ref dataGrid);
                        LoadGrid_Pledges(0, 0, ref dataGrid);
                        break;
                    case 314:
                        InitGrid_Offerings(bolLoadNew,ref dataGrid);
                        LoadGrid_Offerings(0, 0, ref dataGrid);
                        break;
                    case 315:
                        InitGrid_GiftInKind(bolLoadNew,ref dataGrid);
                        LoadGrid_GiftInKind(0, 0,ref dataGrid);
                        break;
                    case 316:
                        InitGrid_RecurrentOfferings(bolLoadNew,ref dataGrid);
                        LoadGrid_RecurrentOfferings(0, 0,ref dataGrid);
                        break;
                    // The year/month and fund-year grids reload from the temp table names held in
                    // this form's fields. The other summary grids take no table name.
                    case 322:
                        InitGrid_ByYearMonth(bolLoadNew, ref dataGrid);
                        LoadGrid_ByYearMonth(0, 0, ref dataGrid, mstrTempTable_Grid_ByYearMonth);
                        break;
                    case 325:
                        InitGrid_ByFundYear(bolLoadNew, ref dataGrid);
                        LoadGrid_ByFundYear(0, 0, ref dataGrid, mstrTempTable_Grid_ByFundYear);
                        break;
                    case 326:
                        InitGrid_ByFundYearAcross(bolLoadNew, ref dataGrid);
                        LoadGrid_ByFundYearAcross(0, 0, ref dataGrid, mstrTempTable_Grid_ByFundYearAcross);
                        break;
                    case 324:
                        InitGrid_ByFundYearMonth(bolLoadNew, ref dataGrid);
                        LoadGrid_ByFundYearMonth(0, 0, ref dataGrid, mstrTempTable_Grid_ByFundYearMonth);
                        break;
                    case 323:
                        InitGrid_ByFundDay(bolLoadNew, ref dataGrid);
                        LoadGrid_ByFundDay(0, 0, ref dataGrid);
                        break;
                    case 321:
                        InitGrid_ByContributorYear(bolLoadNew, ref dataGrid);
                        LoadGrid_ByContributorYear(0, 0, ref dataGrid);
                        break;
                    case 320:
                        InitGrid_ByContributorFundYear(bolLoadNew, ref dataGrid);
                        LoadGrid_ByContributorFundYear(0, 0, ref dataGrid);
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //...btnFilter1...//
        public void DoGridFilter1_Changed(object sender, EventArgs e)
        {
            // Handles a change in the grid's first filter. Type 1 asks for a subgroup and type 2
            // for a list. The grid data is reloaded afterwards in every case, including other
            // filter types and cancelled prompts.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CtlSSDataGrid dataGrid = (CtlSSDataGrid)sender;
                // The prompts start from the grid's current subgroup or list, so the user sees the
                // existing choice.
                if (dataGrid.Filter1Type() == 1)
                {
                    this.DimTheForm(true);

                    //...prompt for subgroup to limit selection by...//
                    int intSubgroupID = dataGrid.SelectedSubgroupID;
                    string strDescription = string.Empty;
                    string strTempTable = string.Empty;
                    bool bolSubgroupSelected = false;
                    // ShowSubgroupSelectionWindow returns true when a subgroup was chosen. It
                    // fills the ID, description and temp table through the ref arguments.
                    bolSubgroupSelected = SS_Reporting.ShowSubgroupSelectionWindow(this, ref intSubgroupID, ref strDescription, ref strTempTable);
                    if (bolSubgroupSelected == true)
                    {
                        //...update the grid...//
                        dataGrid.SelectedListName = "";
                        // Choosing a subgroup clears the list, household and person selections, so
                        // only one source limits the grid.
                        dataGrid.SelectedListType = 0;
                        dataGrid.SelectedListCategory = "";
                        dataGrid.SelectedHouseID = 0;
                        dataGrid.SelectedPersonID = 0;
                        dataGrid.SelectedSubgroupID = intSubgroupID;
                        dataGrid.Filter1Description = strDescription;
                        dataGrid.SelectedSubgroupTempTable = strTempTable;
                    }
                    else
                    {
                        // On cancel, a grid that had no filter description yet clears filter 1.
                        // Otherwise the dropdown is set back to match the filter already in force.
                        if (dataGrid.Filter1Description.Length == 0)
                            dataGrid.ClearGridFilter1();
                        else
                            dataGrid.SetFilter1SelectedIndex();
                    }
                    this.DimTheForm(false);
                }
                else if (dataGrid.Filter1Type() == 2)
                {
                    // The list prompt is seeded with the grid's current list type, name and
                    // category, and it updates them through ref when the user confirms.
                    this.DimTheForm(true);

                    //...get filter details...//
                    byte bytList_Type = dataGrid.SelectedListType;
                    string strList_Name = dataGrid.SelectedListName;
                    string strList_Category = dataGrid.SelectedListCategory;

                    //...prompt for list to limit selection by...//
                    bool bolListSelected = false;
                    bolListSelected = SS_Reporting.ShowListSelectionWindow(this, ref bytList_Type, ref strList_Name, ref strList_Category);
                    if (bolListSelected == true)
                    {
                        //...update the grid...//
                        dataGrid.SelectedSubgroupID = 0;
                        dataGrid.SelectedSubgroupTempTable = "";
                        dataGrid.SelectedHouseID = 0;
                        dataGrid.SelectedPersonID = 0;
                        dataGrid.Filter1Description = SS_UI.CreateListDisplayCaption(bytList_Type, strList_Name, strList_Category, true);
                        dataGrid.SelectedListType = bytList_Type;
                        dataGrid.SelectedListName = strList_Name;
                        dataGrid.SelectedListCategory = strList_Category;
                    }
                    else
                    {
                        // Cancelling the list prompt follows the same rule as the subgroup branch:
                        // clear when no filter existed, otherwise restore the dropdown.
                        if (dataGrid.Filter1Description.Length == 0)
                            dataGrid.ClearGridFilter1();
                        else
                            dataGrid.SetFilter1SelectedIndex();
                    }
                    this.DimTheForm(false);
                }

                //...load data...//
                LoadGridDataByGridID(ref dataGrid);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Favorites Events

        //********************************************
        //* EVENTS RELEVANT TO BOTH MODULES
        //********************************************

        //...goto "All Actions" favorite...//
        public void DoFavorites_GotoItemHandler(object sender, EventArgs e)
        {
            // Opens the selected favorite in a favorites list. FavoriteType 1 goes to an action by
            // its ActionID, 2 to a saved view and 3 to a saved report. Any other type does
            // nothing.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CtlSSFavoritesList fav = (CtlSSFavoritesList)sender;
                if (fav.ListBoxControl.SelectedIndex >= 0)
                {
                    // The selected item is cast to the favorite class matching the list type, so
                    // each list must hold items of that class.
                    switch (fav.FavoriteType)
                    {
                        case 1:
                            GotoUserAction(((SS_Favorites.Cls_UserAction)fav.ListBoxControl.SelectedItem).ActionID);
                            break;
                        case 2:
                            GotoUserView((SS_Favorites.Cls_UserView)fav.ListBoxControl.SelectedItem, false);
                            break;
                        case 3:
                            GotoUserReport((SS_Favorites.Cls_UserReport)fav.ListBoxControl.SelectedItem, false);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // With nothing selected in the list, the user is asked to pick a favorite and
                    // nothing else happens.
                    SS_Messaging.DisplayInfoMsg("Please select a favorite.", SS_Messaging.Msg_NoSelectionMade);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }



        #endregion
    }
}
