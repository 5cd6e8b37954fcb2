/*
 * Prepares the dashboard form and its reports. SetupUI shows tabs by the user's access, fills in
 * project-defined labels and combos, then uses one database connection to read saved form
 * settings, the visitor participation list and the attendance events. The visitor list it reads
 * there is the input for SetupSQL_Membership, so that method must run after the connection block.
 * SetupUI then restores the window size and position. WireUpEvents attaches shared handlers to the
 * grids' buttons, and the chart helpers step each series through display types or toggle its value
 * labels.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{

    public partial class frmR_Dashboard : Form
    {

        #region "  Private Methods  "



        /// <summary>
        /// Order matters here: combos and listboxes are filled before any SQL is built, and the SQL
        /// needs mstrVisitorParticipations, which is read inside the connection block.
        /// </summary>
        private void SetupUI()
        {
            // Only show the Membership tab if the view has Membership access.
            // Only show the Attendance tab if the view has Attendance access.
            tabM.Visible = SS_UserInfo.Cls_UserDetail.HasMembAccess;
            tabA.Visible = SS_UserInfo.Cls_UserDetail.HasAttAccess;

            SetStartUpButtonImageAndTooltip();

            // Church-Defined
            rdoM_Behavior_ChurchDef1Members.Text = SS_Project.Cls_Project.UDF_ChurchDefined1 + " members";
            // The label is the project's first church-defined name plus " members", so a name of
            // "Youth" gives "Youth members".
            rdoM_ByAge_ChurchDef1Mbr.Text = SS_Project.Cls_Project.UDF_ChurchDefined1 + " members";

            // Weekly Attendance Report
            rdoA_Weekly_Type1.Text = SS_Project.Cls_Project.UDF_AttendanceType1;
            rdoA_Weekly_Type2.Text = SS_Project.Cls_Project.UDF_AttendanceType2;
            rdoA_Weekly_Type3.Text = SS_Project.Cls_Project.UDF_AttendanceType3;
            rdoA_Weekly_Type4.Text = SS_Project.Cls_Project.UDF_AttendanceType4;
            rdoA_Weekly_Type5.Text = SS_Project.Cls_Project.UDF_AttendanceType5;

            // Monthly Attendance Report
            rdoA_Monthly_Type1.Text = SS_Project.Cls_Project.UDF_AttendanceType1;
            rdoA_Monthly_Type2.Text = SS_Project.Cls_Project.UDF_AttendanceType2;
            rdoA_Monthly_Type3.Text = SS_Project.Cls_Project.UDF_AttendanceType3;
            rdoA_Monthly_Type4.Text = SS_Project.Cls_Project.UDF_AttendanceType4;
            rdoA_Monthly_Type5.Text = SS_Project.Cls_Project.UDF_AttendanceType5;

            // These are needed to be able to change the Column width in the Designer.
            // For some reason if they are initially drawn with the "wrong" Row color
            // theh can't be changed.
            grdM_BehaviorActivity.DataGridViewControl.BackgroundColor = System.Drawing.Color.White;
            grdM_BehaviorInactivity.DataGridViewControl.BackgroundColor = System.Drawing.Color.White;

            LoadCombos_Membership();
            LoadCombos_Attendance();

            // One connection serves all three reads below and is closed when the using block ends.
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();

                mclsFormSettings.DB_Read(cnn, 0, SS_UserInfo.Cls_UserDetail.UserID, this.Name);
                // This IN-clause text is spliced directly into the membership SQL by
                // SetupSQL_Membership.
                mstrVisitorParticipations = SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(cnn);

                LoadListbox_AttEvents(cnn);
            }

            SetupSQL_Membership();

            // Form Position & Size
            if (!mclsFormSettings.IsFormDefNew())
            {
                // The saved state is stored as a number: 2 maximizes, 1 shows Normal without
                // applying saved bounds, and any other value restores the stored height, width,
                // left and top.
                if (mclsFormSettings.FormWindowState == 2)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else if (mclsFormSettings.FormWindowState == 1)
                {
                    this.WindowState = FormWindowState.Normal;
                }
                else
                {
                    // Restore the user's saved size and position
                    this.Height = mclsFormSettings.FormHeight;
                    this.Width = mclsFormSettings.FormWidth;
                    this.Left = mclsFormSettings.FormLeft;
                    this.Top = mclsFormSettings.FormTop;

                    // If the last position was too far to the right or bottom to be on the screen
                    SS_UI.TestForFormPositionOutOfBounds(this);
                }
            }
            else
            {
                // First time this form has been opened
                this.Size = new System.Drawing.Size(1300, 710);
                SS_UI.CenterFormInMDIParent(this);
            }

            // Set a minimum size of the form.
            this.MinimumSize = new System.Drawing.Size(1200, 500);

        }


        /// <summary>
        /// Builds count and detail query pairs by appending a WHERE clause to the shared SELECT_
        /// prefixes. If the participation list were "(3,4)", WHERE_Visitors would become
        /// "(p.ChurchParticipation IN (3,4)) ".
        /// </summary>
        private void SetupSQL_Membership()
        {

            try
            {
                WHERE_Visitors = "(p.ChurchParticipation IN " + mstrVisitorParticipations + ") ";

                // Ends with ";", so no further conditions can be appended to strWhere after this
                // point.
                System.Text.StringBuilder strWhere = new System.Text.StringBuilder("(p.RemovedDate IS NULL) AND " + WHERE_Visitors + ";");

                // Visitors
                SQL_M_Visitors_Count = SELECT_PersonCount + "WHERE " + strWhere.ToString();
                SQL_M_Visitors_Detail = SELECT_PersonDetail + "WHERE " + strWhere.ToString();

                // Visitors and Household is a Type1 ("CheckUse = 0")
                strWhere.Clear();
                // Selects households whose IDType is 0 and that have at least one person who is
                // not removed and whose participation is in the visitor list.
                strWhere.Append("WHERE (h.IDType = 0) AND EXISTS (SELECT p.HouseID FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.RemovedDate IS NULL) AND " + WHERE_Visitors + ");");
                // No "WHERE " is added here because strWhere already starts with it.
                SQL_M_HH1Visitor_Count = SELECT_HouseholdCount + strWhere.ToString();
                SQL_M_HH1Visitor_Detail = SELECT_HouseholdDetail + strWhere.ToString();

                // Added Visitors Between
                WHERE_VisitorsAddedBetween = WHERE_Visitors + "AND (p.CreationDateTime BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ";

                SQL_M_Changes_Visitors_Count = SELECT_PersonCount + "WHERE " + WHERE_VisitorsAddedBetween;
                SQL_M_Changes_Visitors_Detail = SELECT_PersonDetail + "WHERE " + WHERE_VisitorsAddedBetween;
            }
            catch (Exception ex)
            {
                // Process the error.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }


        }

        /// <summary>
        /// Each series flips on its own, so a chart whose series start in mixed label states stays
        /// mixed.
        /// </summary>
        private void ShowHideChartValues(System.Windows.Forms.DataVisualization.Charting.Chart cht)
        {
            foreach (System.Windows.Forms.DataVisualization.Charting.Series s in cht.Series)
            {
                s.IsValueShownAsLabel = !s.IsValueShownAsLabel;
            }
        }

        /// <summary>
        /// Each call advances every series one step: Column, Bar, Line, Spline, then Pie, or Column
        /// again when bNoPie is true. Any other type, Pie included, returns to Column. The chart
        /// must have at least one legend, because Legends[0] is read directly.
        /// </summary>
        private void SwitchChartType(System.Windows.Forms.DataVisualization.Charting.Chart cht, bool bNoPie, bool bShowLegend)
        {
            foreach (System.Windows.Forms.DataVisualization.Charting.Series s in cht.Series)
            {
                // Step thru in this order
                if (s.ChartType == System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column)
                {
                    s.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
                    cht.Legends[0].Enabled = bShowLegend;
                }
                else if (s.ChartType == System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar)
                {
                    s.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    cht.Legends[0].Enabled = bShowLegend;
                    // The line types get a width of 3 so the line stands out. The width is left as
                    // it is when the series moves to another type.
                    s.BorderWidth = 3;
                }
                else if (s.ChartType == System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line)
                {
                    s.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
                    cht.Legends[0].Enabled = bShowLegend;
                    s.BorderWidth = 3;
                }
                else if (s.ChartType == System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline)
                {
                    if (!bNoPie)
                    {
                        // A pie always shows its legend whatever bShowLegend says, and it switches
                        // the palette to Excel.
                        s.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
                        cht.Legends[0].Enabled = true;
                        cht.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
                    }
                    else
                    {
                       s.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                        cht.Legends[0].Enabled = bShowLegend;
                    }
                }
                else
                {
                    s.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                    cht.Legends[0].Enabled = bShowLegend;

                    // Do not reset the palette here because it may be different from the Membership "Type pie chart view".
                }
            }
        }

        #endregion


        #region "  Event Hookup Methods  "


        /// <summary>
        /// Uses +=, so calling this more than once would attach each handler again and run it more
        /// than once per click.
        /// </summary>
        private void WireUpEvents()
        {

            try
            {

                // Membership

                grdM_BehaviorActivity.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
                grdM_BehaviorActivity.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
                grdM_BehaviorActivity.GridCustom1_ButtonClicked += DoGridCustom1_ButtonClicked;
                grdM_BehaviorActivity.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;

                grdM_BehaviorInactivity.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
                grdM_BehaviorInactivity.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
                grdM_BehaviorInactivity.GridCustom1_ButtonClicked += DoGridCustom1_ButtonClicked;
                grdM_BehaviorInactivity.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;

                grdM_Changes.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
                grdM_Changes.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
                // grdM_Changes and grdM_Counts get no Custom1 handler, unlike the behavior and age
                // grids.
                grdM_Changes.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;

                grdM_Counts.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
                grdM_Counts.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
                grdM_Counts.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;

                grdM_ByAge.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
                grdM_ByAge.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
                grdM_ByAge.GridCustom1_ButtonClicked += DoGridCustom1_ButtonClicked;
                grdM_ByAge.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;

                // Attendance - This is strictly grid custom 4 because double click opens Individual Stats
                grdA_WeeklyByType.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;
                grdA_MonthlyByType.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;
                grdA_MonthlyByEvent.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;

                // The statistics grid has its own add, edit and delete handlers, and a row
                // double-click runs the same handler as the Edit button.
                grdM_Stats.GridAdd_ButtonClicked += DoGridMembershipSum_AddButtonClicked;
                grdM_Stats.GridEdit_ButtonClicked += DoGridMembershipSum_EditButtonClicked;
                grdM_Stats.GridRow_MouseDoubleClicked += DoGridMembershipSum_EditButtonClicked;
                grdM_Stats.GridDelete_ButtonClicked += DoGridMembershipSum_DeleteButtonClicked;

            }
            catch (Exception ex)
            {
                // Process the error.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

        }

        #endregion


        #region "  Private Methods  "


        /// <summary>
        /// The image shows whether ShowOnStartUp is currently set, and the tooltip text stays the
        /// same in both states.
        /// </summary>
        private void SetStartUpButtonImageAndTooltip()
        {
            // Set the button image based on the check box
            btnShowOnStartUp.Image = ShowOnStartUp ? Properties.Resources.Window_ShowOnStart : Properties.Resources.Window_HideOnStart;
            toolTip1.SetToolTip(btnShowOnStartUp, "Show the Dashboard on start up?");
        }

        #endregion


        #region "  Page, Control Events"


        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void rdoM_Behavior_Everyone_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being checked.
            // The Checked test keeps it to one reload per switch, and mbIsLoading suppresses
            // reloads while the form is still loading.
            if (((RadioButton)sender).Checked && !mbIsLoading)
            {
                LoadData_M_Behavior(true, true);
            }
        }

        #endregion

        private void grdM_BehaviorActivity_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer-created components before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
