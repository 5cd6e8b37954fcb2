/*
 * Connects the membership form's grids, favorites list boxes and child edit forms to shared
 * handlers, and handles the filter, report and export controls on the form's tabs. Most filter
 * controls call a RefreshXGrid helper. That helper clicks the tab's Find button only when the tab
 * is showing, the grid is not suspending refresh and no favorite is loading, so each search runs
 * through the same Find click handler. Report buttons read the selected report key from
 * lboReportsList and branch to dialogs, exports or report loaders. WireUpEvents adds subscriptions
 * with +=, so calling it a second time makes every handler fire twice per event.
 */
#nullable disable
using Microsoft.VisualBasic;
using static ShepherdsStaffCentral.SS_Favorites;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;

using static ShepherdsStaffCentral.SS_Security;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        /// <summary>
        /// Sends the same-named event of every grid to one shared form handler. A handler such as
        /// DoGridAdd_ButtonClicked therefore serves several grids and must tell them apart from its
        /// arguments or from form state. Each grid subscribes only to the buttons listed for it. A
        /// grid with no Add line here raises Add into nothing, so adding a button to a grid also
        /// needs a line in this method.
        /// </summary>
        private void WireUpEvents()
        {
            // People Tab(s)
            grdPeople    .GridAdd_ButtonClicked     += new EventHandler(DoGridAdd_ButtonClicked);
            // Edit, Delete and the four custom buttons go to the same handlers as on every other
            // grid.
            grdPeople    .GridEdit_ButtonClicked    += new EventHandler(DoGridEdit_ButtonClicked);
            grdPeople    .GridDelete_ButtonClicked  += new EventHandler(DoGridDelete_ButtonClicked);
            grdPeople    .GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdPeople    .GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdPeople    .GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdPeople    .GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            // Among the three people grids only grdPeople wires the Subgroup button; grdHouseholds
            // and grdNonHouseholds below have no Subgroup line.
            grdPeople    .GridSubgroup_ButtonClicked+= new EventHandler(DoGridSubgroup_ButtonClicked);
            grdPeople    .GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdPeople    .GridFilter1_Changed       += new EventHandler(DoGridFilter1_Changed);
            grdPeople    .GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
            grdPeople    .GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);
            // The households grid gets the same set as grdPeople minus Subgroup.
            grdHouseholds.GridAdd_ButtonClicked     += new EventHandler(DoGridAdd_ButtonClicked);
            grdHouseholds.GridEdit_ButtonClicked    += new EventHandler(DoGridEdit_ButtonClicked);
            grdHouseholds.GridDelete_ButtonClicked  += new EventHandler(DoGridDelete_ButtonClicked);
            grdHouseholds.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdHouseholds.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdHouseholds.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdHouseholds.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdHouseholds.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdHouseholds.GridFilter1_Changed       += new EventHandler(DoGridFilter1_Changed);
            grdHouseholds.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
            grdHouseholds.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);
            // The non-households grid mirrors grdHouseholds line for line.
            grdNonHouseholds.GridAdd_ButtonClicked     += new EventHandler(DoGridAdd_ButtonClicked);
            grdNonHouseholds.GridEdit_ButtonClicked    += new EventHandler(DoGridEdit_ButtonClicked);
            grdNonHouseholds.GridDelete_ButtonClicked  += new EventHandler(DoGridDelete_ButtonClicked);
            grdNonHouseholds.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdNonHouseholds.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdNonHouseholds.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdNonHouseholds.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdNonHouseholds.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdNonHouseholds.GridFilter1_Changed       += new EventHandler(DoGridFilter1_Changed);
            grdNonHouseholds.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
            grdNonHouseholds.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);
            
            // Lists Tab
            grdLists.GridAdd_ButtonClicked += new EventHandler(DoGridAdd_ButtonClicked);
            // The lists grid has the full people set, Subgroup included.
            grdLists.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
            grdLists.GridDelete_ButtonClicked += new EventHandler(DoGridDelete_ButtonClicked);
            grdLists.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdLists.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdLists.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdLists.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdLists.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdLists.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdLists.GridFilter1_Changed += new EventHandler(DoGridFilter1_Changed);
            grdLists.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
            grdLists.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);
            
            // Anniversaries
            grdAnniversaries.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdAnniversaries.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdAnniversaries.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdAnniversaries.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdAnniversaries.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdAnniversaries.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdAnniversaries.GridFilter1_Changed += new EventHandler(DoGridFilter1_Changed);
            grdAnniversaries.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
            grdAnniversaries.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);
            
            // Volunteer Positions + Qualified People
            grdVolunteerPositions.GridAdd_ButtonClicked += new EventHandler(DoGridAdd_ButtonClicked);
            grdVolunteerPositions.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
            grdVolunteerPositions.GridCopy_ButtonClicked += new EventHandler(DoGridCopy_ButtonClicked);
            grdVolunteerPositions.GridDelete_ButtonClicked += new EventHandler(DoGridDelete_ButtonClicked);
            // Selection_Changed is wired for this grid alone in this method. Its handler runs when
            // the selected position changes, independent of any button.
            grdVolunteerPositions.GridSelection_Changed += new EventHandler(DoGridSelection_Changed);
            grdVolunteerPositions.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdVolunteerPositions.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdVolunteerPositions.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdVolunteerPositions.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            // The qualified people grid handles only Subgroup and the first two custom buttons;
            // nothing else it raises is handled here.
            grdVolunteerQualifiedPeople.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdVolunteerQualifiedPeople.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdVolunteerQualifiedPeople.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);

            // Parents
            grdParents.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
            grdParents.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdParents.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdParents.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdParents.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdParents.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdParents.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdParents.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            // Touchpoints
            grdTouchpointsPlanned.GridAdd_ButtonClicked += new EventHandler(DoGridAdd_ButtonClicked);
            grdTouchpointsPlanned.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
            grdTouchpointsPlanned.GridCopy_ButtonClicked += new EventHandler(DoGridCopy_ButtonClicked);
            grdTouchpointsPlanned.GridDelete_ButtonClicked += new EventHandler(DoGridDelete_ButtonClicked);
            grdTouchpointsPlanned.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdTouchpointsPlanned.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdTouchpointsPlanned.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdTouchpointsPlanned.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdTouchpointsPlanned.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdTouchpointsPlanned.GridFilter1_Changed += new EventHandler(DoGridFilter1_Changed);
            grdTouchpointsPlanned.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdTouchpointsPlanned.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
            grdTouchpointsPlanned.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);
            // Same subscriptions as grdTouchpointsPlanned, so both grids share every handler.
            grdTouchpointsCompleted.GridAdd_ButtonClicked += new EventHandler(DoGridAdd_ButtonClicked);
            grdTouchpointsCompleted.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
            grdTouchpointsCompleted.GridCopy_ButtonClicked += new EventHandler(DoGridCopy_ButtonClicked);
            grdTouchpointsCompleted.GridDelete_ButtonClicked += new EventHandler(DoGridDelete_ButtonClicked);
            grdTouchpointsCompleted.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdTouchpointsCompleted.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdTouchpointsCompleted.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdTouchpointsCompleted.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdTouchpointsCompleted.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdTouchpointsCompleted.GridFilter1_Changed += new EventHandler(DoGridFilter1_Changed);
            grdTouchpointsCompleted.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdTouchpointsCompleted.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
            grdTouchpointsCompleted.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            // Deaths
            grdDeaths.GridAdd_ButtonClicked += new EventHandler(DoGridAdd_ButtonClicked);
            grdDeaths.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
            grdDeaths.GridDelete_ButtonClicked += new EventHandler(DoGridDelete_ButtonClicked);
            grdDeaths.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdDeaths.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdDeaths.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdDeaths.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdDeaths.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdDeaths.GridFilter1_Changed += new EventHandler(DoGridFilter1_Changed);
            grdDeaths.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdDeaths.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
            grdDeaths.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            // Inactivity, Followup, Activity
            grdInactivity.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
            grdInactivity.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdInactivity.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdInactivity.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdInactivity.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdInactivity.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdInactivity.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdInactivity.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);
            grdFollowUp.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
            grdFollowUp.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdFollowUp.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdFollowUp.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdFollowUp.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdFollowUp.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdFollowUp.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdFollowUp.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);
            grdActivity.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
            grdActivity.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
            grdActivity.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
            grdActivity.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
            grdActivity.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
            grdActivity.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
            grdActivity.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
            grdActivity.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            // Church Register
            WireUpChurchRegisterGrid(ref grdCR_Weddings);
            WireUpChurchRegisterGrid(ref grdCR_Funerals);
            WireUpChurchRegisterGrid(ref grdCR_Baptisms);
            WireUpChurchRegisterGrid(ref grdCR_ChurchDefined1);
            WireUpChurchRegisterGrid(ref grdCR_ChurchDefined2);
            WireUpChurchRegisterGrid(ref grdCR_ChurchDefined3);
            WireUpChurchRegisterGrid(ref grdCR_Officers);
            WireUpChurchRegisterGrid(ref grdCR_MinistersClergy);
            WireUpChurchRegisterGrid(ref grdCR_HistoricalEvents);

            // -- MyActions (lboMyActions)
            lboMyActions.Favorites_DeleteItemHandler += new EventHandler(DoFavorites_DeleteHandler);
            lboMyActions.Favorites_DeleteAllHandler += new EventHandler(DoFavorites_DeleteAllHandler);
            lboMyActions.Favorites_GotoItemHandler += new EventHandler(DoFavorites_GotoItemHandler);
            lboMyActions.Favorites_RenameItemHandler += new EventHandler(DoFavorites_RenameHandler);
            lboMyActions.Favorites_SaveHandler += new EventHandler(DoFavorites_SaveHandler);
            lboMyActions.Favorites_SortItemsHandler += new EventHandler(DoFavorites_SortItemsHandler);
            lboMyActions.Favorites_ResizedHandler += new EventHandler(DoFavorites_ResizedHandler);
            
            // -- MyViews (lboMyViews)
            lboMyViews.Favorites_DeleteItemHandler += new EventHandler(DoFavorites_DeleteHandler);
            lboMyViews.Favorites_DeleteAllHandler += new EventHandler(DoFavorites_DeleteAllHandler);
            lboMyViews.Favorites_GotoItemHandler += new EventHandler(DoFavorites_GotoItemHandler);
            lboMyViews.Favorites_PrintItemHandler += new EventHandler(DoFavorites_PrintItemHandler);
            lboMyViews.Favorites_RenameItemHandler += new EventHandler(DoFavorites_RenameHandler);
            lboMyViews.Favorites_SaveHandler += new EventHandler(DoFavorites_SaveHandler);
            lboMyViews.Favorites_SortItemsHandler += new EventHandler(DoFavorites_SortItemsHandler);
            lboMyViews.Favorites_ResizedHandler += new EventHandler(DoFavorites_ResizedHandler);

            // -- MyReports (lboMyReports)
            lboMyReports.Favorites_DeleteItemHandler += new EventHandler(DoFavorites_DeleteHandler);
            lboMyReports.Favorites_DeleteAllHandler += new EventHandler(DoFavorites_DeleteAllHandler);
            lboMyReports.Favorites_GotoItemHandler += new EventHandler(DoFavorites_GotoItemHandler);
            lboMyReports.Favorites_PrintItemHandler += new EventHandler(DoFavorites_PrintItemHandler);
            lboMyReports.Favorites_RenameItemHandler += new EventHandler(DoFavorites_RenameHandler);
            lboMyReports.Favorites_SaveHandler += new EventHandler(DoFavorites_SaveHandler);
            lboMyReports.Favorites_SortItemsHandler += new EventHandler(DoFavorites_SortItemsHandler);
            lboMyReports.Favorites_ResizedHandler += new EventHandler(DoFavorites_ResizedHandler);

            // -- Child forms and what they notify about (Event --> Subscriber)
            frmM_PersonHouseholdEdit.PersonData_HasChanged += new EventHandler(RefreshPersonData);
            frmM_PersonHouseholdEdit.HouseholdData_HasChanged += new EventHandler(RefreshHouseholdData);
            frmM_TouchpointAddEdit.Touchpoint_HasChanged += new EventHandler(RefreshTouchpointData);
            frmM_MassUpdate.PersonData_HasChanged += new EventHandler(RefreshPersonData);
            frmM_MassUpdate.HouseholdData_HasChanged += new EventHandler(RefreshHouseholdData);
            frmM_ArchivedData.PersonData_HasChanged += new EventHandler(RefreshPersonData);
            frmM_ArchivedData.HouseholdData_HasChanged += new EventHandler(RefreshHouseholdData);
        }
        private void btnReportSymbols_Click(object sender, EventArgs e)
        {
            // Shown modally, so this form waits until the symbols dialog is closed.
            frmM_ChurchDirSymbols frm = new();
            frm.ShowDialog();
        }
        private void lblReportWhoHHDisplayText_Click(object sender, EventArgs e)
        {
            // An empty label means no who-selection is shown, so clicking it does nothing.
            if (lblReportWhoHHDisplayText.Text.Length > 0) ProcessWhoHH_Reports();
        }
        private void btnAddReportToFavorites_Click(object sender, EventArgs e)
        {
            AddToFavorites_Report();
        }
        /// <summary>
        /// Decides whether the page-break checkbox is offered for the chosen sort order. A report
        /// must be selected in lboReportsList, because its SelectedItem is cast and read without a
        /// null check.
        /// </summary>
        private void cboReportSortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Key 103 is the Church Directory report. For any other report the checkbox keeps its
            // current state.
            if (((SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem).Key == 103) // Church Directory report
            {
                switch (((SS_Data.SS_KeyValuePair)cboReportSortBy.SelectedItem).Key)
                { 
                    // Sort keys 1, 10, 11, 15 and 20 show the checkbox. For example, choosing key
                    // 15 shows it, and any other key, such as 5, falls to default.
                    case 1: // Person's Name
                    case 10: // Category
                    case 11: // Category within Ministry Team
                    case 15: // Ministry Team
                    case 20: // Subgroup
                        chkReportSortByPageBreak.Visible = true;
                        break;
                    default:
                        // Unchecking before hiding means a hidden checkbox cannot still ask for
                        // page breaks from an earlier sort choice.
                        chkReportSortByPageBreak.Checked = false;
                        chkReportSortByPageBreak.Visible = false;
                        break;
                }
            }
        }
        private void cboInactivityForThePast_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshInactivityGrid();
        }
        private void cboInactivityAgeGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshInactivityGrid();
        }

        /// <summary>
        /// The four Refresh helpers share one gate. The tab must be the selected one (Activity is
        /// tabMinistry index 5), the grid's SuspendDataSourceRefresh must be false, and
        /// mbIsFavoriteLoading must be clear. Code that sets several filters while either flag is
        /// on therefore triggers no searches.
        /// </summary>
        private void RefreshActivityGrid()
        {
            // PerformClick raises the button's Click event, so the search goes through
            // btnActivity_Find_Click and its date validation. A hidden or disabled button ignores
            // PerformClick.
            if (tabMinistry.SelectedIndex == 5 && grdActivity.SuspendDataSourceRefresh == false && !mbIsFavoriteLoading) btnActivity_Find.PerformClick();
        }
        private void RefreshFollowUpGrid()
        {
            // Follow-up is tabMinistry index 3; reordering tabs means updating this number.
            if (tabMinistry.SelectedIndex == 3 && grdFollowUp.SuspendDataSourceRefresh == false && !mbIsFavoriteLoading) btnFollowUp_Find.PerformClick();
        }
        private void RefreshInactivityGrid()
        {
            // Inactivity is tabMinistry index 2. All the inactivity filter handlers in this file
            // come through here.
            if (tabMinistry.SelectedIndex == 2 && grdInactivity.SuspendDataSourceRefresh == false && !mbIsFavoriteLoading) btnInactivity_Find.PerformClick();
        }
        private void RefreshParentsGrid()
        {
            // Parents is checked against tabPeople, not tabMinistry, at index 6.
            if (tabPeople.SelectedIndex == 6 && grdParents.SuspendDataSourceRefresh == false && !mbIsFavoriteLoading) btnParents_Find.PerformClick();
        }
        private void chkInactivityExcludeActiveAltAddr_CheckedChanged(object sender, EventArgs e)
        {
            RefreshInactivityGrid();
        }
        private void chkInactivityExcludePlannedTouchpoint_CheckedChanged(object sender, EventArgs e)
        {
            RefreshInactivityGrid();
        }
        private void chkInactivityExcludeCompletedTouchpoint_CheckedChanged(object sender, EventArgs e)
        {
            RefreshInactivityGrid();
        }
        private void cboInactivityCompletedTouchpointDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshInactivityGrid();
        }
        private void cboFollowUpInThePast_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshFollowUpGrid();
        }
        private void cboFollowUpAttType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshFollowUpGrid();
        }
        private void chkFollowUpExcludePlannedTouchpoint_CheckedChanged(object sender, EventArgs e)
        {
            RefreshFollowUpGrid();
        }
        private void chkFollowUpExcludeCompletedTouchpoint_CheckedChanged(object sender, EventArgs e)
        {
            RefreshFollowUpGrid();
        }
        private void cboFollowUpCompletedTouchpointDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshFollowUpGrid();
        }
        private void cboParentsMemberFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshParentsGrid();
        }
        private void cboParents_HeadOfHHMarital_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshParentsGrid();
        }
        private void cboParents_ChildSchoolName_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshParentsGrid();
        }
        private void chkParents_ChildrenNoInactiveOrRemoved_CheckedChanged(object sender, EventArgs e)
        {
            RefreshParentsGrid();
        }
        /// <summary>
        /// Refreshing on Leave runs one search when the user leaves the age box, not one per arrow
        /// click.
        /// </summary>
        private void updnParents_ChildAgeFrom_Leave(object sender, EventArgs e)
        {
            RefreshParentsGrid();
        }
        private void updnParents_ChildAgeTo_Leave(object sender, EventArgs e)
        {
            RefreshParentsGrid();
        }
        private void updnFollowUpTimesAtt_Leave(object sender, EventArgs e)
        {
            RefreshFollowUpGrid();
        }
        /// <summary>
        /// Acts on the selected report. Key 101 exports people and key 131 loads the denominational
        /// report; any other key does nothing. Any exception, including from a missing selection,
        /// goes to SS_ErrorHandling instead of escaping the click.
        /// </summary>
        private void btnReportType_Select_Click(object sender, EventArgs e)
        {
            try
            {
                if (((SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem).Key == 101 // export People
                    )
                {
                    int intTypeKey = ((SS_Data.SS_KeyValuePair)cboReportType.SelectedItem).Key;
                    string strTypeValue = ((SS_Data.SS_KeyValuePair)cboReportType.SelectedItem).Value;

                    // Type key 50 opens a dedicated dialog, and using disposes it after ShowDialog
                    // returns. Every other type key takes the file export path.
                    if (intTypeKey == 50) // Lifetouch
                    {
                        using frmU_ExportImportLifetouch frm = new();
                        frm.ShowDialog(this);
                    }
                    else
                    {
                        // Export Files
                        Cls_UserReport oUserReport = new();
                        // Include options are read only while their panel is visible; otherwise
                        // null is passed on to SS_Exports.
                        oUserReport.IncludeOptions = (pnlReportInclude.Visible) ? SS_UI.CheckListBox_GetCheckedItems(ref lboReportInclude) : null;

                        int intWho = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;

                        // Recreate the Temp Table (of Individuals to Compile) in order to get updated Accurate results
                        RefreshReportWhoSource(intWho);

                        // Passing the builder with in only stops the callee from replacing the
                        // reference. It can still append parameters to this builder.
                        StringBuilder stringSQL_Parameters = new();
                        // The subgroup table, list name, list category and visitor clause are
                        // passed by ref, so building the filter can change these form fields for
                        // later reports.
                        string strSQL = SS_Reporting.BuildSQL_WhoFilter(intWho, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, in stringSQL_Parameters);

                        // The SS_Exports constructor performs the export. The discard shows the
                        // instance is not needed afterwards.
                        _ = new SS_Exports(this, intTypeKey, strSQL, oUserReport.IncludeOptions);
                    }
                }
                else if (((SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem).Key == 131 // Denominational Report
                    )
                {
                    LoadDenominationalReport();
                }
            }
            catch (Exception ex)
            {
                // The declaring type and method names come from reflection, so the error report
                // names this class and handler.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btnActivity_Find_Click(object sender, EventArgs e)
        {
            // The grid reloads and rebuilds its right-click menu only after the dates pass
            // VerifyActivityToolSelections.
            if (VerifyActivityToolSelections())
            {
                LoadGrid_Activity();
                // The right-click menu is set up again after each load with the argument false.
                grdActivity.SetupRightClickMenu(false);
            }
        }
        /// <summary>
        /// Normalizes the activity date range before a search. It returns false only when an
        /// exception occurs, after reporting it; otherwise the range is repaired and true is
        /// returned.
        /// </summary>
        private bool VerifyActivityToolSelections()
        {
            try
            {
                // A box whose text fails IsDate is reset to the first day of the current year
                // (From) or the last day (To). A blank From thus covers the year up to To.
                if (!dteActivityDateFrom.DateBoxText.IsDate()) dteActivityDateFrom.DateBoxText = new DateTime(DateTime.Today.Year, 1, 1).ToShortDateString();
                if (!dteActivityDateTo.DateBoxText.IsDate()) dteActivityDateTo.DateBoxText = new DateTime(DateTime.Today.Year, 12, 31).ToShortDateString();

                // Both boxes now hold date text, so these conversions parse with the current
                // culture.
                DateTime dteFrom = Convert.ToDateTime(dteActivityDateFrom.DateBoxText);
                DateTime dteTo = Convert.ToDateTime(dteActivityDateTo.DateBoxText);

                // If From is later than To, the two values swap. For example, From on the 20th and
                // To on the 10th of one month become From the 10th and To the 20th, so the search
                // is never given a reversed range.
                if (DateTime.Compare(dteFrom, dteTo) > 0)
                {
                    // Swapped values are written back as four-digit-year short dates, so the boxes
                    // show the corrected range.
                    dteActivityDateFrom.DateBoxText = dteTo.ToString().ToShortDate4DigitYear();
                    dteActivityDateTo.DateBoxText = dteFrom.ToString().ToShortDate4DigitYear();
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        private void cboActivityWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the same gate as RefreshActivityGrid. ProcessWho_Activity runs only when a
            // refresh would happen, and the repeated check inside RefreshActivityGrid then passes.
            if (tabMinistry.SelectedIndex == 5 && grdActivity.SuspendDataSourceRefresh == false && !mbIsFavoriteLoading)
            {
                ProcessWho_Activity();
                RefreshActivityGrid();
            }
        }
        private void cboActivityAgeGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DoEvents processes pending window messages before the search, so queued events and
            // repaints, such as the combo closing, are handled first.
            System.Windows.Forms.Application.DoEvents();
            RefreshActivityGrid();
        }
        private void chkActivityWhatWorship_CheckedChanged(object sender, EventArgs e)
        {
            RefreshActivityGrid();
        }

        private void chkActivityWhatCommunion_CheckedChanged(object sender, EventArgs e)
        {
            RefreshActivityGrid();
        }

        private void chkActivityWhatChurchSchool_CheckedChanged(object sender, EventArgs e)
        {
            RefreshActivityGrid();
        }

        private void chkActivityWhatGiving_CheckedChanged(object sender, EventArgs e)
        {
            RefreshActivityGrid();
        }

        /// <summary>
        /// The date boxes search only when Enter is pressed, not on each typed character. An
        /// incomplete date is repaired by VerifyActivityToolSelections when the search runs.
        /// </summary>
        private void dteActivityDateFrom_DateBox_EnterKeyPressed(object sender, EventArgs e)
        {
            RefreshActivityGrid();
        }

        private void dteActivityDateTo_DateBox_EnterKeyPressed(object sender, EventArgs e)
        {
            RefreshActivityGrid();
        }

        private void chkInactivityExcludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            RefreshInactivityGrid();
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then always
        /// calls base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                // The failure message is shown to the user, and throw then rethrows the same
                // exception with its original stack, so the caller still sees the dispose failure.
                SS_Messaging.DisplayMsg(ex.Message, nameof(Dispose));
                throw;
            }
        }
    }
}
