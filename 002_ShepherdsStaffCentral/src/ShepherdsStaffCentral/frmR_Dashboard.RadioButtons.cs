/*
 * Handles the dashboard form's radio-button, grid-button and grid-setup events. Radio buttons
 * reload a membership or attendance chart through their LoadData methods. Grid command buttons
 * branch on each grid's DataGridID to open a person or household record, switch a grid between
 * summary and detail rows, copy the matching chart to the clipboard, or build a static subgroup
 * from the grid's record IDs. A grid's Tag holds the summary/detail state: "X" means detail rows
 * are shown and any other value means the summary is shown. The InitGrid methods reset that state
 * and set up the columns and the button bar.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using ShepherdsStaffCentral.Properties;

namespace ShepherdsStaffCentral
{
    public partial class frmR_Dashboard : Form
    {
        // Spot Membership radio buttons
        private void rdoM_ByAge_AllNonMbr_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being set.
            // Checking Checked first means only the newly chosen button reloads, so one switch
            // from AllMbr to AllNonMbr triggers one LoadData_M_ByAge call, not two.
            if (rdoM_ByAge_AllNonMbr.Checked)
            {
                LoadData_M_ByAge();
            }
        }
        /// <summary>
        /// Same guard as above. All three By Age filters share one loader, which presumably reads
        /// whichever radio button is checked.
        /// </summary>
        private void rdoM_ByAge_AllNonRemovedPeople_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_ByAge_AllNonRemovedPeople.Checked)
            {
                LoadData_M_ByAge();
            }
        }
        private void rdoM_ByAge_AllRemovedPeople_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_ByAge_AllRemovedPeople.Checked)
            {
                LoadData_M_ByAge();
            }
        }
        #region Attendance (graph) radio buttons
        /// <summary>
        /// The five type buttons and the three visitor-filter buttons below all reload the same
        /// monthly-by-type chart. Each handler only guards against the unchecked event and then
        /// defers to LoadData_A_MonthlyByType.
        /// </summary>
        private void rdoA_Monthly_Type1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Monthly_Type1.Checked)
            {
                LoadData_A_MonthlyByType();
            }
        }
        private void rdoA_Monthly_Type2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Monthly_Type2.Checked)
            {
                LoadData_A_MonthlyByType();
            }
        }
        private void rdoA_Monthly_Type3_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Monthly_Type3.Checked)
            {
                LoadData_A_MonthlyByType();
            }
        }
        private void rdoA_Monthly_Type4_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Monthly_Type4.Checked)
            {
                LoadData_A_MonthlyByType();
            }
        }
        private void rdoA_Monthly_Type5_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Monthly_Type5.Checked)
            {
                LoadData_A_MonthlyByType();
            }
        }
        /// <summary>
        /// The handler name ends in Monthly_Everyone, but it tests rdoA_MonthlyByType_Everyone. The
        /// designer wiring links the two, so renaming either control means updating this check.
        /// </summary>
        private void rdoA_Monthly_Everyone_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_MonthlyByType_Everyone.Checked)
            {
                LoadData_A_MonthlyByType();
            }
        }
        private void rdoA_Monthly_NonVisitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_MonthlyByType_NonVisitors.Checked)
            {
                LoadData_A_MonthlyByType();
            }
        }
        private void rdoA_Monthly_Visitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_MonthlyByType_Visitors.Checked)
            {
                LoadData_A_MonthlyByType();
            }
        }
        /// <summary>
        /// The weekly-by-type buttons follow the monthly pattern but feed LoadData_A_WeeklyByType
        /// instead.
        /// </summary>
        private void rdoA_Weekly_Type1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Weekly_Type1.Checked)
            {
                LoadData_A_WeeklyByType();
            }
        }
        private void rdoA_Weekly_Type2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Weekly_Type2.Checked)
            {
                LoadData_A_WeeklyByType();
            }
        }
        private void rdoA_Weekly_Type3_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Weekly_Type3.Checked)
            {
                LoadData_A_WeeklyByType();
            }
        }
        private void rdoA_Weekly_Type4_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Weekly_Type4.Checked)
            {
                LoadData_A_WeeklyByType();
            }
        }
        private void rdoA_Weekly_Type5_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_Weekly_Type5.Checked)
            {
                LoadData_A_WeeklyByType();
            }
        }
        private void rdoA_WeeklyByType_Everyone_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_WeeklyByType_Everyone.Checked)
            {
                LoadData_A_WeeklyByType();
            }
        }
        private void rdoA_WeeklyByType_NonVisitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_WeeklyByType_NonVisitors.Checked)
            {
                LoadData_A_WeeklyByType();
            }
        }
        private void rdoA_WeeklyByType_Visitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_WeeklyByType_Visitors.Checked)
            {
                LoadData_A_WeeklyByType();
            }
        }
        /// <summary>
        /// The by-event charts have only the Everyone / NonVisitors / Visitors filters, with no
        /// type buttons.
        /// </summary>
        private void rdoA_MonthlyByEvent_Everyone_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_MonthlyByEvent_Everyone.Checked)
            {
                LoadData_A_MonthlyByEvent();
            }
        }
        private void rdoA_MonthlyByEvent_NonVisitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_MonthlyByEvent_NonVisitors.Checked)
            {
                LoadData_A_MonthlyByEvent();
            }
        }
        private void rdoA_MonthlyByEvent_Visitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_MonthlyByEvent_Visitors.Checked)
            {
                LoadData_A_MonthlyByEvent();
            }
        }
        /// <summary>
        /// Weekly-by-event filters. Each one reloads LoadData_A_WeeklyByEvent only when it becomes
        /// checked.
        /// </summary>
        private void rdoA_WeeklyByEvent_Everyone_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_WeeklyByEvent_Everyone.Checked)
            {
                LoadData_A_WeeklyByEvent();
            }
        }
        private void rdoA_WeeklyByEvent_NonVisitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_WeeklyByEvent_NonVisitors.Checked)
            {
                LoadData_A_WeeklyByEvent();
            }
        }
        private void rdoA_WeeklyByEvent_Visitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoA_WeeklyByEvent_Visitors.Checked)
            {
                LoadData_A_WeeklyByEvent();
            }
        }
        #endregion
        #region Grids
        /// <summary>
        /// Edit-button handler shared by the dashboard grids. It turns the current row's record ID
        /// into a person or household selection and raises GotoPersonOrHouseholdRecord. Grid IDs
        /// not listed in the switch do nothing.
        /// </summary>
        public void DoGridEdit_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // A direct cast, so a sender that is not a CtlSSDataGrid throws
                // InvalidCastException, which the catch below reports.
                CtlSSDataGrid grd = (CtlSSDataGrid)sender;
                int iGridRecordID = grd.GetCurrentRowRecordID();
                int iRowPos = grd.GetCurrentRowDisplayPosition();
                // Grids 100, 101, 105 and 115 always treat the record ID as a person. Grid 110
                // depends on its subgroup-button setting.
                switch (grd.DataGridID)
                {
                    case 100: // M_Behavior
                    case 101: // M_Behavior
                    case 105: // M_Changes
                    case 115: // M_ByAge
                        // The selected IDs are set before the event is raised, so a subscriber
                        // reading SelectedPersonID/SelectedHouseID sees this row's values. House
                        // ID is zeroed so a stale value from an earlier household jump is not read
                        // with it. With no subscriber, nothing is changed.
                        if (GotoPersonOrHouseholdRecord != null)
                        {
                            SelectedPersonID = iGridRecordID;
                            SelectedHouseID = 0;
                            GotoPersonOrHouseholdRecord(this, new EventArgs());
                        }

                        break;

                    case 110: // M_Counts
                        // For the counts grid, the subgroup button's visibility decides the row
                        // kind. When it is shown, the record ID goes out as a person ID. Otherwise
                        // it goes out as a household ID with the person ID zeroed.
                        if (grd.ShowSubgroupButton)
                        {
                            if (GotoPersonOrHouseholdRecord != null)
                            {
                                SelectedPersonID = iGridRecordID;
                                SelectedHouseID = 0;
                                GotoPersonOrHouseholdRecord(this, new EventArgs());
                            }
                        }
                        else
                        {
                            if (GotoPersonOrHouseholdRecord != null)
                            {
                                SelectedPersonID = 0;
                                SelectedHouseID = iGridRecordID;
                                GotoPersonOrHouseholdRecord(this, new EventArgs());
                            }
                        }

                        break;
                }
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // The finally block runs on every exit, including after an error, so the form is
                // always left undimmed.
                DimTheForm(false);
            }
        }
        /// <summary>
        /// Custom1 ("People") handler. On grids 100, 101 and 115 it toggles between the summary
        /// rows and the people behind the selected summary row, using grd.Tag as the toggle flag.
        /// </summary>
        public void DoGridCustom1_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                CtlSSDataGrid grd = (CtlSSDataGrid)sender;
                // Guard for the summary view only (Tag not "X"). A summary row whose RecordCount
                // is zero has no people to list, so the user is told and nothing reloads. In
                // detail view the check is skipped, because that click returns to the summary.
                if (grd.DataGridID == 100 || grd.DataGridID == 101 || grd.DataGridID == 115)
                {
                    // The RecordCount cell must exist on these grids. InitGrid_M_BehaviorTotals
                    // defines it for 100 and 101.
                    if ((grd.Tag.ToStringOrEmptyStringIfNull() != "X") && Convert.ToInt32(grd.DataGridViewControl.CurrentRow.Cells["RecordCount"].Value) == 0)
                    {
                        SS_Messaging.DisplayInfoMsg("The person count is zero.", "No people found...");
                        return;
                    }
                }
                // The record ID and display text are read before any re-init or reload, because
                // those replace the grid rows and the current row with them.
                int iGridRecordID = grd.GetCurrentRowRecordID();
                var iRowPos = grd.GetCurrentRowDisplayPosition();
                int iMonthsToSearch = 0;
                switch (grd.DataGridID)
                {
                    case 100:
                        // The months combo holds SS_KeyValuePair items, and the key is the month
                        // span used in the label. With nothing selected, SelectedItem is null and
                        // the access throws into the catch below.
                        iMonthsToSearch = ((SS_Data.SS_KeyValuePair)cboM_BehaviorMonths.SelectedItem).Key;
                        if (grd.Tag.ToStringOrEmptyStringIfNull() != "X") // Display details
                        {
                            InitGrid_M_Details(ref grd, true, grd.DataGridID, false);
                            // Builds the detail heading from the current row's display text. For
                            // example, row "Youth" with 3 months gives "Youth activity (last 3
                            // months)". Any key of 1 or less gives "(last 1 month)".
                            lblM_ActivityGrid.Text = grd.GetCurrentRowDisplayText() + " activity (last " + (iMonthsToSearch > 1 ? iMonthsToSearch + " months)" : "1 month)");
                            LoadData_M_BehaviorDetails(ref grd, iGridRecordID);
                            // Tag is set last. InitGrid_M_BehaviorTotals clears Tag itself, so
                            // assigning after the init and load calls makes this the final state
                            // the next click reads.
                            grd.Tag = "X";
                        }
                        else // Display behavior summary
                        {
                            // Going back to the summary re-creates the totals columns before
                            // reloading, because the detail layout replaced them.
                            InitGrid_M_BehaviorTotals(ref grd, grd.DataGridID);
                            lblM_ActivityGrid.Text = "Summary";
                            LoadData_M_Behavior();
                            grd.Tag = string.Empty;
                        }

                        break;

                    case 101:
                        iMonthsToSearch = ((SS_Data.SS_KeyValuePair)cboM_BehaviorMonths.SelectedItem).Key;
                        if (grd.Tag.ToStringOrEmptyStringIfNull() != "X") // Display details
                        {
                            InitGrid_M_Details(ref grd, true, grd.DataGridID, false);
                            lblM_InactivityGrid.Text = grd.GetCurrentRowDisplayText() + " inactivity (last " + (iMonthsToSearch > 1 ? iMonthsToSearch + " months)" : "1 month)");
                            // The extra true argument, and the false,true pair on the summary
                            // reload below, are what separate the inactivity grid's loads from the
                            // activity grid's (case 100), which uses the defaults.
                            LoadData_M_BehaviorDetails(ref grd, iGridRecordID, true);
                            grd.Tag = "X";
                        }
                        else // Display behavior summary
                        {
                            InitGrid_M_BehaviorTotals(ref grd, grd.DataGridID);
                            LoadData_M_Behavior(false,true);
                            grd.Tag = string.Empty;
                        }

                        break;

                    case 115:
                        // The code comment marks record ID 14 as the Median row of the by-age
                        // grid. It is not a person bucket, so no detail view is offered and Tag
                        // stays unchanged.
                        if (iGridRecordID == 14) // Median
                        {
                            SS_Messaging.DisplayInfoMsg("Person details do not apply to the Median age.", "Option does not aply...");
                        }
                        else if (grd.Tag.ToStringOrEmptyStringIfNull() != "X") // Display details
                        {
                            // Unlike the behavior grids, the by-age grid is not re-initialised
                            // here. The detail and summary loads are left to set up the grid.
                            LoadData_M_ByAgeDetails(iGridRecordID);
                            grd.Tag = "X";
                        }
                        else // Display Summary
                        {
                            LoadData_M_ByAge();
                            grd.Tag = string.Empty;
                        }

                        break;
                }
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Custom4 ("Copy") handler. Each grid ID is tied to the one chart it sits beside, and that
        /// chart's image is placed on the clipboard. IDs not listed do nothing.
        /// </summary>
        public void DoGridCustom4_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                CtlSSDataGrid grd = (CtlSSDataGrid)sender;
                switch (grd.DataGridID)
                {
                    case 100:
                        CopyChartToClipboard(ref chtM_BehaviorActivity, ref grd);
                        break;

                    case 101:
                        CopyChartToClipboard(ref chtM_BehaviorInactivity, ref grd);
                        break;

                    case 105:
                        CopyChartToClipboard(ref chtM_Changes, ref grd);
                        break;

                    case 115:
                        CopyChartToClipboard(ref chtM_ByAge, ref grd);
                        break;

                    case 200:
                        CopyChartToClipboard(ref chtA_WeeklyByType, ref grd);
                        break;

                    case 201:
                        CopyChartToClipboard(ref chtA_WeeklyByEvent, ref grd);
                        break;

                    case 202:
                        CopyChartToClipboard(ref chtA_MonthlyByType, ref grd);
                        break;

                    case 203:
                        CopyChartToClipboard(ref chtA_MonthlyByEvent, ref grd);
                        break;
                }
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Renders the chart to PNG in memory, loads it as a Bitmap and puts it on the clipboard.
        /// Then it swaps the grid's Copy button icon to the completed icon. The InitGrid methods
        /// set the plain Graph_Copy icon again the next time the grid is set up. Neither ref
        /// parameter is reassigned.
        /// </summary>
        public void CopyChartToClipboard(ref System.Windows.Forms.DataVisualization.Charting.Chart cht, ref CtlSSDataGrid grd)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The chart is drawn straight into the stream, so no temporary file is needed.
                    cht.SaveImage(ms, ChartImageFormat.Png);
                    // The Bitmap is created and used inside the stream's using block. GDI+ bitmaps
                    // built from a stream need that stream kept open while they are in use.
                    using (Bitmap bitmap = new Bitmap(ms))
                    {
                        // Clipboard.SetImage runs on the UI thread, which this click handler does.
                        Clipboard.SetImage(bitmap);
                    }
                }
                grd.SetupCustomButton(grd.Button_Custom4, "Copy", Properties.Resources.Graph_CopyComplete_16x, SS_Messaging.Tooltip_CopyGraph);
            }
            catch (System.Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Subgroup handler. It gathers the distinct RecordID values shown in the grid and opens
        /// the static subgroup editor prefilled with those IDs and a group name taken from the
        /// grid's current heading or filter.
        /// </summary>
        public void DoGridSubgroup_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor and dimming are set before the work starts. The finally block
                // below undoes both on every exit, including the early return and errors.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DimTheForm(true);

                CtlSSDataGrid grd = (CtlSSDataGrid)sender;
                List<string> RecordIDList = new List<string>();
                // The values come back as strings. int.Parse throws on any non-numeric or empty
                // value, which ends in the catch before the dialog opens.
                grd.GetUniqueColumnValues("RecordID", ref RecordIDList);
                List<int> intKeyFieldList = RecordIDList.Select(s => int.Parse(s)).ToList();
                string sGroupName = string.Empty;
                string sTitle = string.Empty;

                // An empty grid skips the dialog and falls through to the "No values were
                // returned" message.
                if (RecordIDList.Count > 0)
                {
                    // Grids 100 and 101 reuse their heading label, so the name reflects whichever
                    // summary or detail heading DoGridCustom1 last set.
                    if (grd.DataGridID == 100)
                    {
                        sGroupName = lblM_ActivityGrid.Text;
                    }
                    else if (grd.DataGridID == 101)
                    {
                        sGroupName = lblM_InactivityGrid.Text;
                    }
                    else if (grd.DataGridID == 110)
                    {
                        // For the counts grid, the first checked filter button names the group. If
                        // none of these buttons is checked, sGroupName stays empty.
                        if (rdoM_Count_CurrentMembers.Checked)
                        {
                            sGroupName = "Current members";
                        }
                        else if (rdoM_Count_ChurchDefined1Members.Checked)
                        {
                            sGroupName = SS_Project.Cls_Project.UDF_ChurchDefined1 + " members";
                        }
                        else if (rdoM_Count_InactiveMembers.Checked)
                        {
                            sGroupName = "Inactive members";
                        }
                        else if (rdoM_Count_RemovedMembers.Checked)
                        {
                            sGroupName = "Removed members";
                        }
                        else if (rdoM_Count_Visitors.Checked)
                        {
                            sGroupName = "Visitors";
                        }
                        else if (rdoM_Count_AllNonMembers.Checked)
                        {
                            sGroupName = "Non-members";
                        }
                        else if (rdoM_Count_Deceased.Checked)
                        {
                            sGroupName = "Deceased";
                        }
                    }
                    else if (grd.DataGridID == 105)
                    {
                        if (rdoM_Changes_Received.Checked)
                        {
                            sGroupName = "Members received";
                        }
                        else if (rdoM_Changes_Removed.Checked)
                        {
                            sGroupName = "Members removed";
                        }
                        else if (rdoM_Changes_Visitors.Checked)
                        {
                            sGroupName = "Visitors added";
                        }
                        else if (rdoM_Changes_Baptism.Checked)
                        {
                            sGroupName = "Baptisms";
                        }
                        else if (rdoM_Changes_ChurchDef1.Checked)
                        {
                            // The three church-defined change filters use the project's
                            // user-defined field labels as the group name instead of fixed text.
                            sGroupName = SS_Project.Cls_Project.UDF_ChurchDefined1;
                        }
                        else if (rdoM_Changes_ChurchDef2.Checked)
                        {
                            sGroupName = SS_Project.Cls_Project.UDF_ChurchDefined2;
                        }
                        else if (rdoM_Changes_ChurchDef3.Checked)
                        {
                            sGroupName = SS_Project.Cls_Project.UDF_ChurchDefined3;
                        }
                    }
                    else if (grd.DataGridID == 115)
                    {
                        // The by-age grid uses the checked radio button's own caption.
                        // rdoM_ByAge_AllRemovedPeople is not in this chain, so that filter leaves
                        // the name empty.
                        if (rdoM_ByAge_CurrentMbr.Checked)
                        {
                            sGroupName = rdoM_ByAge_CurrentMbr.Text;
                        }
                        else if (rdoM_ByAge_AllMbr.Checked)
                        {
                            sGroupName = rdoM_ByAge_AllMbr.Text;
                        }
                        else if (rdoM_ByAge_Visitors.Checked)
                        {
                            sGroupName = rdoM_ByAge_Visitors.Text;
                        }
                        else if (rdoM_ByAge_AllNonMbr.Checked)
                        {
                            sGroupName = rdoM_ByAge_AllNonMbr.Text;
                        }
                        else if (rdoM_ByAge_AllNonRemovedPeople.Checked)
                        {
                            sGroupName = rdoM_ByAge_AllNonRemovedPeople.Text;
                        }
                    }
                    // The name is cut to 40 characters and the title to 255. sTitle is never set
                    // in this method, so it is passed on empty.
                    sGroupName = sGroupName.TruncateText(40);
                    sTitle = sTitle.TruncateText(255);
                    // The subgroup form gets the current user ID, the ID list, the name, the title
                    // and "Dashboard" as its last argument. The using block disposes it once the
                    // modal dialog closes.
                    using (frmSubgroupStaticAddEdit SubgroupDetailForm = new frmSubgroupStaticAddEdit(SS_UserInfo.Cls_UserDetail.UserID, 0, 0, intKeyFieldList, sGroupName, sTitle, "Dashboard"))
                    {
                        Form SubgroupDetailFormAsForm = SubgroupDetailForm;
                        Form FormFormAsForm = this;
                        // CenterFormToParent takes Form references via in parameters, so both
                        // forms are first held in Form-typed locals.
                        SS_UI.CenterFormToParent(in SubgroupDetailFormAsForm, in FormFormAsForm);
                        SubgroupDetailForm.ShowDialog(this);
                        // Returning inside the using still disposes the dialog and still runs the
                        // finally block that undims the form.
                        return;
                    }
                }

                SS_Messaging.DisplayInfoMsg("No values were returned.", "No data found...");
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Undims the form and restores the default cursor after any outcome of the
                // subgroup flow.
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion
        #region Grid buttons

        #region A_Monthly_MembershipSummary

        /// <summary>
        /// Prepare to enter add mode in the membership summary
        /// </summary>
        public void DoGridMembershipSum_AddButtonClicked(object sender, EventArgs e)
        {
            // Add mode passes 0 and -1. Edit mode below passes 1 and the row's year, so the second
            // argument is the year to open and -1 is used when there is none.
            var frmMembershipStatsAddEdit = new frmR_StatisticsAddEdit(0, -1);
            frmMembershipStatsAddEdit.ShowDialog();

            // The grid is reloaded only when the dialog reports a change. The dialog's RecordID is
            // handed to the reload.
            if (frmMembershipStatsAddEdit.ChangesHaveBeenMade)
            {
                LoadGrid_M_Stats(frmMembershipStatsAddEdit.RecordID);
            }
        }

        /// <summary>
        /// Prepare to enter edit mode in the membership summary
        /// </summary>
        public void DoGridMembershipSum_EditButtonClicked(object sender, EventArgs e)
        {
            // The current row's Year cell is parsed from text, so a row whose Year is not a number
            // throws. This handler has no catch of its own.
            if (int.Parse(grdM_Stats.DataGridViewControl.CurrentRow.Cells["Year"].Value.ToString()) != DateTime.Now.Year)
            {
                // Rows for any year other than the current one open the edit dialog for that year.
                var frmMembershipStatsAddEdit = new frmR_StatisticsAddEdit(1, int.Parse(grdM_Stats.DataGridViewControl.CurrentRow.Cells["Year"].Value.ToString()));
                frmMembershipStatsAddEdit.ShowDialog();

                if (frmMembershipStatsAddEdit.ChangesHaveBeenMade)
                {
                    LoadGrid_M_Stats(frmMembershipStatsAddEdit.RecordID);
                }
            }
            else
            {
                // The current year cannot be edited, because its figures are recalculated
                // automatically on program exit. The message tells the user to wait for year-end
                // instead.
                SS_Messaging.DisplayInfoMsg("Statistics for the current year are automatically calculated every time you exit the program. If you want to manually input statistics for this year, it is recommended you wait until the year end process.", "Cannot continue!");
            }
        }

        /// <summary>
        /// Delete a membership summary record
        /// </summary>
        public void DoGridMembershipSum_DeleteButtonClicked(object sender, EventArgs e)
        {
            try
            {                
                Cls_MembershipSummary theMemberSummaryRecord = new Cls_MembershipSummary();
                // The confirmation defaults to the second button, so pressing Enter does not
                // delete. Nothing happens unless the user confirms.
                if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you would like to delete this statistics record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                {
                    using (OleDbConnection cnnOLEDB = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnnOLEDB.Open();
                        // The record is deleted by the Year of the current row through an OLE DB
                        // connection opened only for this call. The using block closes it once the
                        // reload finishes.
                        theMemberSummaryRecord.DB_Delete(cnnOLEDB, int.Parse(grdM_Stats.DataGridViewControl.CurrentRow.Cells["Year"].Value.ToString()));
                        // The grid is reloaded right after the delete so the removed year
                        // disappears from the list. This reload passes no record ID, unlike the
                        // add and edit paths.
                        LoadGrid_M_Stats();
                    }
                }
            }
            catch (System.Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Dims or restores the whole form while long work runs. It is called with true at the
        /// start of the subgroup flow and with false in finally blocks. Focus is restored only when
        /// undimming, because dimming can move the active control.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                // The active control is captured first, because dimming the child controls can
                // change which control holds focus.
                Control SaveActiveControl = this.ActiveControl;
                // Layout is suspended so the per-control dimming and the back-color change are
                // applied in one layout pass instead of one per control.
                this.SuspendLayout();

                // Per the inline comments, grdM_Counts is dimmed only on the Membership tab's
                // Statistics sub-tab (tabDashboard index 0, tabM index 2). On other tabs it is
                // reached, if at all, only through the loop below.
                if (tabDashboard.SelectedIndex == 0) // Membership
                {
                    if (tabM.SelectedIndex == 2) // Membership Statistics
                    {
                        grdM_Counts.DimControl(bDimIt);
                    }
                }

                // Only the form's direct children are passed to SS_UI.DimControl. Any handling of
                // nested controls is left to that method.
                foreach (Control ctl in this.Controls)
                {
                    SS_UI.DimControl(ctl, bDimIt);
                }

                // The back color moves between WhiteSmoke and White to match the dimmed state.
                this.BackColor = (bDimIt ? Color.WhiteSmoke : Color.White);
                this.ResumeLayout();

                // Focus is put back only on undim, so the control that was active before dimming
                // regains focus afterwards.
                if (!bDimIt)
                {
                    this.ActiveControl = SaveActiveControl;
                }
            }
            catch (System.Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #region Grid procedures

        #region DataGrid "A_Monthly...

        /// <summary>
        /// Setup the columns and the data source for the grid.
        /// </summary>
        /// <param name="grd" >The grid to be initialized</param>
        /// <param name="siGridID">The identifier of the grid being setup.</param>
        /// <returns>True if the grid was initialized.  False if an exception was thrown.</returns>
        private bool InitGrid_A_Monthly(ref CtlSSDataGrid grd, short siGridID)
        {
            try
            {
                // Assigning DataGridID first means the button handlers in this class route later
                // clicks on this grid by the new ID.
                grd.DataGridID = siGridID;
                // The sort is cleared and Tag is reset to empty. This puts the grid back in
                // summary state, so a later Custom1 toggle starts from the summary.
                grd.DataGridViewSource.Sort = string.Empty;
                grd.Tag = string.Empty;

                // The column definitions are built in order. RecordID comes first and is hidden,
                // so GetCurrentRowRecordID and the subgroup button can still read it.
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> clsDGVcolDef = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RecordID", HeaderText = "ID", DatabaseFieldName = "RecordID", DataType = typeof(int), IsVisible = false };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Year", HeaderText = "Year", Width = 65, DatabaseFieldName = "Year", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "MonthName", HeaderText = "Month", Width = 110, DatabaseFieldName = "MonthName", DataType = typeof(string), IsFilterable = true };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "AttTotal", HeaderText = "Total", Width = 110, DatabaseFieldName = "AttTotal", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "NonVisitorsTotal", HeaderText = "Non-visitors", Width = 110, DatabaseFieldName = "NonVisitorsTotal", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VisitorsTotal", HeaderText = "Visitors", Width = 110, DatabaseFieldName = "VisitorsTotal", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);

                // Display order is fixed on the definition list before InitDataGrid builds the
                // columns from it.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsDGVcolDef);

                // The display text for the current row comes from Year. This is what
                // GetCurrentRowDisplayText returns for this grid.
                grd.ColumnNameForDisplayText = "Year";

                grd.InitDataGrid(ref clsDGVcolDef, false);

                grd.ShowRowCount = false;
                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                // Custom4 is the only active extra button here, paired with
                // DoGridCustom4_ButtonClicked for chart copying. Its icon is reset to Graph_Copy,
                // undoing the "complete" icon that CopyChartToClipboard sets.
                grd.SetupCustomButton(grd.Button_Custom4, "Copy", Properties.Resources.Graph_Copy_16x, SS_Messaging.Tooltip_CopyGraph);
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = false;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = false;
                // The first column is hidden again on the built control as well as in its
                // definition.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (System.Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                // The error is reported through SS_ErrorHandling, and false is returned so the
                // caller can skip loading data into a half-built grid.
                return false;
            }
        }
        #endregion
        #region DataGrid "A_Weekly...

        /// <summary>
        /// Setup the columns and the data source for the grid.
        /// </summary>
        /// <param name="grd" >The grid to be initialized</param>
        /// <param name="siGridID">The identifier of the grid being setup.</param>
        /// <returns>True if the grid was initialized.  False if an exception was thrown.</returns>
        private bool InitGrid_A_Weekly(ref CtlSSDataGrid grd, short siGridID)
        {
            try
            {
                // Same reset as the monthly grid: the ID is set for button routing, and the sort
                // and the summary/detail Tag are cleared.
                grd.DataGridID = siGridID;
                grd.DataGridViewSource.Sort = string.Empty;
                grd.Tag = string.Empty;

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> clsDGVcolDef = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RecordID", HeaderText = "ID", DatabaseFieldName = "RecordID", DataType = typeof(int), IsVisible = false };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Year", HeaderText = "Year", Width = 65, DatabaseFieldName = "Year", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);
                // The weekly grid adds a visible WeekNum, a hidden string Week column and a
                // visible WeekStartDate date column between Year and the totals.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "WeekNum", HeaderText = "Week", Width = 65, DatabaseFieldName = "WeekNum", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);
                // Week is kept hidden but is still defined, so its value is present in the grid's
                // source for code that reads it by name.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Week", HeaderText = "Week", DatabaseFieldName = "Week", DataType = typeof(string), IsVisible = false };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "WeekStartDate", HeaderText = "Week starting", Width = 110, DatabaseFieldName = "WeekStartDate", DataType = typeof(DateTime), IsFilterable = true };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "AttTotal", HeaderText = "Total", Width = 110, DatabaseFieldName = "AttTotal", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "NonVisitorsTotal", HeaderText = "Non-visitors", Width = 110, DatabaseFieldName = "NonVisitorsTotal", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VisitorsTotal", HeaderText = "Visitors", Width = 110, DatabaseFieldName = "VisitorsTotal", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsDGVcolDef);

                grd.ColumnNameForDisplayText = "Year";

                grd.InitDataGrid(ref clsDGVcolDef, false);

                grd.ShowRowCount = false;
                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                // As in the monthly grid, Custom4 copies the chart and all other command buttons
                // are turned off.
                grd.SetupCustomButton(grd.Button_Custom4, "Copy", Properties.Resources.Graph_Copy_16x, SS_Messaging.Tooltip_CopyGraph);
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = false;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = false;
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (System.Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
        #endregion
        #region DataGrid "M_Behavior_Totals

        /// <summary>
        /// Setup the columns and the data source for the grid.
        /// </summary>
        /// <param name="grd" >The grid to be initialized</param>
        /// <param name="siGridID">The identifier of the grid being setup.</param>
        /// <returns>True if the grid was initialized.  False if an exception was thrown.</returns>
        private bool InitGrid_M_BehaviorTotals(ref CtlSSDataGrid grd, short siGridID)
        {
            try
            {
                // Called both at first setup and by DoGridCustom1 when returning from detail rows
                // to the summary. Clearing Tag here already puts the grid in summary state.
                grd.DataGridID = siGridID;                
                grd.DataGridViewSource.Sort = string.Empty;
                grd.Tag = string.Empty;

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> clsDGVcolDef = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RecordID", HeaderText = "ID", DatabaseFieldName = "RecordID", DataType = typeof(int), IsVisible = false };
                clsDGVcolDef.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RecordName", HeaderText = "Group", Width = 170, DatabaseFieldName = "RecordName", DataType = typeof(string), IsFilterable = true };
                clsDGVcolDef.Add(col);
                // RecordCount is the column DoGridCustom1 reads to refuse a detail view for groups
                // with zero people.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "RecordCount", HeaderText = "Count", Width = 70, DatabaseFieldName = "RecordCount", DataType = typeof(int), IsFilterable = true };
                clsDGVcolDef.Add(col);
                // Percentage is shown with the "0.#" format, which keeps at most one decimal and
                // drops a trailing zero. For example, 12.34 shows as "12.3" and 40.0 shows as
                // "40".
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Percentage", HeaderText = "Pct.", Width = 70, DatabaseFieldName = "Percentage", DataType = typeof(double), Formatting = "0.#", IsFilterable = true };
                clsDGVcolDef.Add(col);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsDGVcolDef);

                // RecordName supplies the display text that DoGridCustom1 puts at the start of the
                // detail heading, for example "Youth activity (last 3 months)".
                grd.ColumnNameForDisplayText = "RecordName";

                grd.InitDataGrid(ref clsDGVcolDef, false);

                grd.ShowRowCount = false;
                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                // Custom1 is shown as "People" here, the button that DoGridCustom1 uses to switch
                // into detail rows for the selected group.
                grd.SetupCustomButton(grd.Button_Custom1, "People", Properties.Resources.View_16x, "View the people in this group");
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.SetupCustomButton(grd.Button_Custom4, "Copy", Properties.Resources.Graph_Copy_16x, SS_Messaging.Tooltip_CopyGraph);
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = false;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = false;
                // RecordID is hidden on the built control as well, but stays readable for
                // navigation and subgroup creation.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (System.Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
        #endregion

        #endregion
    }
}
