using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Text;

namespace ShepherdsStaffCentral
{
    public partial class frmR_Dashboard : Form
    {

        #region Fonts


        #endregion


        /// <summary>
        /// Builds one zero row per week for the chosen number of weeks, overlays per-week sums of
        /// the chosen type column from EventSummary, then draws the chart and fills the grid.
        /// Returns false after reporting any error.
        /// </summary>
        private bool LoadData_A_WeeklyByType()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable dt = new DataTable();

                DataColumn[] columns = new DataColumn[2];

                DataColumn column;
                column = new DataColumn("Year", typeof(int));
                columns[0] = column;
                dt.Columns.Add(column);

                column = new DataColumn("WeekNum", typeof(int));
                columns[1] = column;
                dt.Columns.Add(column);

                dt.Columns.Add("Week", typeof(string));
                dt.Columns.Add("WeekStartDate", typeof(DateTime));

                dt.Columns.Add("AttTotal", typeof(int));
                dt.Columns.Add("NonVisitorsTotal", typeof(int));
                dt.Columns.Add("VisitorsTotal", typeof(int));

                // LoadDataRow matches on (Year, WeekNum), so a query row for a week already
                // present replaces its zero placeholder instead of adding a second row. Both loops
                // must number weeks the same way for this to hold.
                dt.PrimaryKey = columns;

                // The item's Key is the number of weeks. With nothing selected, the cast or Key
                // access throws and the catch below reports it.
                int intNumOfWeeks = ((SS_Data.SS_KeyValuePair)cboA_WeeklyByType_Weeks.SelectedItem).Key;

                DateTime dtAttDate = DateTime.Now;
                // Steps back to Sunday of the current week, since DayOfWeek counts Sunday as 0.
                dtAttDate = dtAttDate.AddDays(0 - (int)DateTime.Now.DayOfWeek);
                // The round trip through the short date string drops the time of day, leaving
                // midnight.
                DateTime dtStartAt = Convert.ToDateTime(dtAttDate.ToShortDateString());
                // On a Wednesday with 4 weeks chosen, this week's Sunday is 3 days back and the
                // start is 28 days before that. The query then runs from that start through today.
                dtAttDate = dtStartAt.AddDays(-7 * intNumOfWeeks);
                string strStartAt = dtAttDate.ToShortDateString();
                dtAttDate = System.DateTime.Now;
                string strEndAt = dtAttDate.ToShortDateString();

                DateTime weekDate = Convert.ToDateTime(strStartAt);
                for (int i = 0; i < intNumOfWeeks; i++)
                {
                    // Advancing before the first row makes the placeholders the Sundays after the
                    // start, the last being this week's Sunday. With 4 weeks they fall at start+7,
                    // +14, +21 and +28.
                    weekDate = weekDate.AddDays(7);
                    // Numbered as the SQL below numbers it (DatePart 'ww': Sunday first, week 1 holds January 1).
                    int intWeek = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(weekDate, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    // Zeros keep weeks with no events on the chart and in the grid. Week is the
                    // label text and WeekStartDate the Sunday.
                    dt.LoadDataRow(
                        new object[] {
                        weekDate.Year,
                        intWeek,
                        intWeek.ToString("#0"),
                        weekDate,
                        0,
                        0,
                        0
                        }, System.Data.LoadOption.OverwriteChanges);
                }

                string strCol = string.Empty;
                string strColNonV = string.Empty;
                string strColV = string.Empty;

                string strCol_ColumnText = string.Empty;
                string strCol_LabelText = string.Empty;
                string strCol_Type = string.Empty;

                using (OleDbConnection cnnOLEDB = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnnOLEDB.Open();

                    // The chosen type picks a column triple (all, non-visitors, visitors), and its
                    // radio text goes into the chart title.
                    if (rdoA_Weekly_Type1.Checked)
                    {
                        strCol_Type = rdoA_Weekly_Type1.Text;
                        
                        strCol = "TotalType1";
                        strColNonV = "TotalType1NonV";
                        strColV = "TotalType1V";
                    }
                    else if (rdoA_Weekly_Type2.Checked)
                    {
                        strCol_Type = rdoA_Weekly_Type2.Text;

                        strCol = "TotalType2";
                        strColNonV = "TotalType2NonV";
                        strColV = "TotalType2V";
                    }
                    else if (rdoA_Weekly_Type3.Checked)
                    {
                        strCol_Type = rdoA_Weekly_Type3.Text;

                        strCol = "TotalType3";
                        strColNonV = "TotalType3NonV";
                        strColV = "TotalType3V";
                    }
                    else if (rdoA_Weekly_Type4.Checked)
                    {
                        strCol_Type = rdoA_Weekly_Type4.Text;

                        strCol = "TotalType4";
                        strColNonV = "TotalType4NonV";
                        strColV = "TotalType4V";
                    }
                    else if (rdoA_Weekly_Type5.Checked)
                    {
                        strCol_Type = rdoA_Weekly_Type5.Text;

                        strCol = "TotalType5";
                        strColNonV = "TotalType5NonV";
                        strColV = "TotalType5V";
                    }

                    // Column names come only from the fixed literals above, and the dates travel
                    // as parameters.
                    StringBuilder strBld_SQL = new StringBuilder("SELECT YEAR(e.[Date]) AS YearOfSum, ")
                        .Append("DATEPART('ww', e.[Date]) AS WeekOfSum, ")
                        .Append("SUM(" + strCol + ") AS SumTotal, SUM(" + strColNonV + ") AS SumNonV, SUM(" + strColV + ") AS SumV ")
                        .Append("FROM EventSummary AS e ")
                        .Append("WHERE (e.[Date] BETWEEN @FromDate AND @ToDate) ")
                        .Append("GROUP BY YEAR(e.[Date]), DATEPART('ww', e.[Date]) ORDER BY YEAR(e.[Date]), DATEPART('ww', e.[Date]);");

                    OleDbCommand myCommand = new OleDbCommand(strBld_SQL.ToString(), cnnOLEDB);
                    myCommand.Parameters.Clear();
                    // OleDb binds parameters by position, not by name, so they must be added in
                    // the order their placeholders appear in the SQL.
                    myCommand.Parameters.AddWithValue("@FromDate", strStartAt);
                    myCommand.Parameters.AddWithValue("@ToDate", strEndAt);
                    using (OleDbDataReader reader = myCommand.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        // With no rows, every week keeps its zeros.
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // This row has the same key as a placeholder, so OverwriteChanges
                                // replaces that week's row. Its WeekStartDate then comes from
                                // SS_UI.GetFirstDateOfWeekISO8601 rather than the placeholder's
                                // Sunday.
                                dt.LoadDataRow(
                                    new object[] {
                                    reader.ConvertToInt32("YearOfSum"),
                                    reader.ConvertToInt32("WeekOfSum"),
                                    reader.ConvertToInt32("WeekOfSum").ToString("#0"),
                                    SS_UI.GetFirstDateOfWeekISO8601(reader.ConvertToInt32("YearOfSum"), reader.ConvertToInt32("WeekOfSum")),
                                    reader.ConvertToInt32("SumTotal"),
                                    reader.ConvertToInt32("SumNonV"),
                                    reader.ConvertToInt32("SumV")
                                    }, System.Data.LoadOption.OverwriteChanges);
                            }
                        }
                    }
                }

                // This choice sets only the plotted column; the grid gets the whole table.
                if (rdoA_WeeklyByType_Everyone.Checked)
                {
                    strCol_ColumnText = "AttTotal";
                    strCol_LabelText = rdoA_WeeklyByType_Everyone.Text;
                }
                else if (rdoA_WeeklyByType_NonVisitors.Checked)
                {
                    strCol_ColumnText = "NonVisitorsTotal";
                    strCol_LabelText = rdoA_WeeklyByType_NonVisitors.Text;
                }
                else if (rdoA_WeeklyByType_Visitors.Checked)
                {
                    strCol_ColumnText = "VisitorsTotal";
                    strCol_LabelText = rdoA_WeeklyByType_Visitors.Text;
                }


                // Setup Chart

                chtA_WeeklyByType.Titles.Clear();
                
                chtA_WeeklyByType.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title("Weekly " + strCol_Type + " for " + strCol_LabelText, System.Windows.Forms.DataVisualization.Charting.Docking.Top));
                chtA_WeeklyByType.Titles[0].Font = mfntTopTitle;

                chtA_WeeklyByType.ChartAreas[0].AxisX.Title = string.Empty;
                chtA_WeeklyByType.ChartAreas[0].AxisX.TitleFont = mfntXYLabels;
                chtA_WeeklyByType.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
                chtA_WeeklyByType.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                chtA_WeeklyByType.ChartAreas[0].AxisX.LabelStyle.Font = mfntXYLabels;

                chtA_WeeklyByType.ChartAreas[0].AxisY.Title = string.Empty;
                chtA_WeeklyByType.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;
                chtA_WeeklyByType.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chtA_WeeklyByType.ChartAreas[0].AxisY.LabelStyle.Font = mfntXYLabels;

                // Interval 1 gives every week its own axis label.
                chtA_WeeklyByType.ChartAreas[0].AxisX.Interval = 1;

                chtA_WeeklyByType.Legends[0].Enabled = false;

                chtA_WeeklyByType.Series.Clear();
                chtA_WeeklyByType.Series.Add("weekly");
                chtA_WeeklyByType.Series[0].Font = mfntValueLabels;
                chtA_WeeklyByType.Series[0].IsValueShownAsLabel = true;

                // Week is a string, so the chart places points in the view's order. Sorting by
                // start date keeps them oldest to newest, left to right.
                dt.DefaultView.Sort = "WeekStartDate ASC";

                // X is the week-number text and Y the column chosen above. The tooltip shows the
                // week's start date.
                chtA_WeeklyByType.Series[0].Points.DataBind(dt.DefaultView, "Week", strCol_ColumnText, "ToolTip=WeekStartDate");

                chtA_WeeklyByType.Series[0].Color = Color.CornflowerBlue;

                // Setup grid

                InitGrid_A_Weekly(ref grdA_WeeklyByType, 200);

                // The grid is given its own sort string, newest week first, separate from the
                // chart's view sort.
                SS_UI_DataGrid.LoadSSDataGrid(ref grdA_WeeklyByType, dt, "WeekStartDate DESC", 0, 0);

                grdA_WeeklyByType.SetupRightClickMenu(false);

                return true;
            }
            catch (Exception ex)
            {
                // Errors are reported here and the caller gets false. The finally restores the
                // cursor on every path.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0,
                    string.Empty);
                return false;
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Builds the same weekly table, chart and grid as LoadData_A_WeeklyByType, limited to the
        /// one event picked in lstA_WeeklyByEvent and summed from the Total, TotalNonV and TotalV
        /// columns.
        /// </summary>
        private bool LoadData_A_WeeklyByEvent()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                int intEventID = 0;
                string strEventName = string.Empty;

                // With no event picked, the user is told and nothing is queried or redrawn.
                if (lstA_WeeklyByEvent.SelectedIndex >= 0)
                {
                    intEventID = ((SS_Data.SS_KeyValuePair)lstA_WeeklyByEvent.SelectedItem).Key;
                    strEventName = lstA_WeeklyByEvent.Text;
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select an event.", SS_Messaging.Msg_RequiredInfoMissing);
                    return false;
                }

                DataTable dt = new DataTable();

                DataColumn[] columns = new DataColumn[2];

                DataColumn column;
                column = new DataColumn("Year", typeof(int));
                columns[0] = column;
                dt.Columns.Add(column);

                column = new DataColumn("WeekNum", typeof(int));
                columns[1] = column;
                dt.Columns.Add(column);

                dt.Columns.Add("Week", typeof(string));
                dt.Columns.Add("WeekStartDate", typeof(DateTime));

                dt.Columns.Add("AttTotal", typeof(int));
                dt.Columns.Add("NonVisitorsTotal", typeof(int));
                dt.Columns.Add("VisitorsTotal", typeof(int));

                // The same (Year, WeekNum) key as the by-type table lets query rows replace the
                // zero placeholders.
                dt.PrimaryKey = columns;

                int intNumOfWeeks = ((SS_Data.SS_KeyValuePair)cboA_WeeklyByEvent_Weeks.SelectedItem).Key;

                DateTime dtAttDate = DateTime.Now;
                dtAttDate = dtAttDate.AddDays(0 - (int)DateTime.Now.DayOfWeek);
                DateTime dtStartAt = Convert.ToDateTime(dtAttDate.ToShortDateString());
                // This is the same window as the by-type load: this week's Sunday, stepped back 7
                // days per chosen week.
                dtAttDate = dtStartAt.AddDays(-7 * intNumOfWeeks);
                string strStartAt = dtAttDate.ToShortDateString();
                dtAttDate = System.DateTime.Now;
                string strEndAt = dtAttDate.ToShortDateString();

                DateTime weekDate = Convert.ToDateTime(strStartAt);

                for (int i = 0; i < intNumOfWeeks; i++)
                {
                    // The first placeholder falls a week after the start and the last on this
                    // week's Sunday.
                    weekDate = weekDate.AddDays(7);
                    // Numbered as the SQL below numbers it (DatePart 'ww': Sunday first, week 1 holds January 1).
                    int intWeek = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(weekDate, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    dt.LoadDataRow(
                        new object[] {
                        weekDate.Year,
                        intWeek,
                        intWeek.ToString("#0"),
                        weekDate,
                        0,
                        0,
                        0
                        }, System.Data.LoadOption.OverwriteChanges);
                }

                string strCol_ColumnText = string.Empty;
                string strCol_LabelText = string.Empty;

                using (OleDbConnection cnnOLEDB = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnnOLEDB.Open();

                    StringBuilder strBld_SQL = new StringBuilder("SELECT YEAR(e.[Date]) AS YearOfSum, ")
                        .Append("DATEPART('ww', e.[Date]) AS WeekOfSum, ")
                        .Append("SUM([Total]) AS SumTotal, SUM(TotalNonV) AS SumNonV, SUM(TotalV) AS SumV ")
                        .Append("FROM EventSummary AS e ")
                        .Append("WHERE (e.EventID = @EventID) AND (e.[Date] BETWEEN @FromDate AND @ToDate) ")
                        .Append("GROUP BY YEAR(e.[Date]), DATEPART('ww', e.[Date]) ORDER BY YEAR(e.[Date]), DATEPART('ww', e.[Date]);");

                    OleDbCommand myCommand = new OleDbCommand(strBld_SQL.ToString(), cnnOLEDB);
                    myCommand.Parameters.Clear();
                    // Added in placeholder order, EventID first, since OleDb matches parameters by
                    // position.
                    myCommand.Parameters.AddWithValue("@EventID", intEventID);
                    myCommand.Parameters.AddWithValue("@FromDate", strStartAt);
                    myCommand.Parameters.AddWithValue("@ToDate", strEndAt);
                    using (OleDbDataReader reader = myCommand.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // This row replaces the placeholder with the same key, and its
                                // WeekStartDate comes from SS_UI.GetFirstDateOfWeekISO8601.
                                dt.LoadDataRow(
                                    new object[] {
                                    reader.ConvertToInt32("YearOfSum"),
                                    reader.ConvertToInt32("WeekOfSum"),
                                    reader.ConvertToInt32("WeekOfSum").ToString("#0"),
                                    SS_UI.GetFirstDateOfWeekISO8601(reader.ConvertToInt32("YearOfSum"), reader.ConvertToInt32("WeekOfSum")),
                                    reader.ConvertToInt32("SumTotal"),
                                    reader.ConvertToInt32("SumNonV"),
                                    reader.ConvertToInt32("SumV")
                                    }, System.Data.LoadOption.OverwriteChanges);
                            }
                        }
                    }
                }

                if (rdoA_WeeklyByEvent_Everyone.Checked)
                {
                    strCol_ColumnText = "AttTotal";
                    strCol_LabelText = rdoA_WeeklyByEvent_Everyone.Text;
                }
                else if (rdoA_WeeklyByEvent_NonVisitors.Checked)
                {
                    strCol_ColumnText = "NonVisitorsTotal";
                    strCol_LabelText = rdoA_WeeklyByEvent_NonVisitors.Text;
                }
                else if (rdoA_WeeklyByEvent_Visitors.Checked)
                {
                    strCol_ColumnText = "VisitorsTotal";
                    strCol_LabelText = rdoA_WeeklyByEvent_Visitors.Text;
                }

                // Setup Chart

                chtA_WeeklyByEvent.Titles.Clear();

                chtA_WeeklyByEvent.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title(strEventName + " by week for " + strCol_LabelText, System.Windows.Forms.DataVisualization.Charting.Docking.Top));
                chtA_WeeklyByEvent.Titles[0].Font = mfntTopTitle;

                chtA_WeeklyByEvent.ChartAreas[0].AxisX.Title = string.Empty;
                chtA_WeeklyByEvent.ChartAreas[0].AxisX.TitleFont = mfntXYLabels;
                chtA_WeeklyByEvent.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
                chtA_WeeklyByEvent.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                chtA_WeeklyByEvent.ChartAreas[0].AxisX.LabelStyle.Font = mfntXYLabels;

                chtA_WeeklyByEvent.ChartAreas[0].AxisY.Title = string.Empty;
                chtA_WeeklyByEvent.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;
                chtA_WeeklyByEvent.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chtA_WeeklyByEvent.ChartAreas[0].AxisY.LabelStyle.Font = mfntXYLabels;

                chtA_WeeklyByEvent.ChartAreas[0].AxisX.Interval = 1;

                chtA_WeeklyByEvent.Legends[0].Enabled = false;

                chtA_WeeklyByEvent.Series.Clear();
                chtA_WeeklyByEvent.Series.Add("weekly");
                chtA_WeeklyByEvent.Series[0].Font = mfntValueLabels;
                chtA_WeeklyByEvent.Series[0].IsValueShownAsLabel = true;

                // Chart points follow this view order, oldest first.
                dt.DefaultView.Sort = "WeekStartDate ASC";

                chtA_WeeklyByEvent.Series[0].Points.DataBind(dt.DefaultView, "Week", strCol_ColumnText, "ToolTip=WeekStartDate");

                chtA_WeeklyByEvent.Series[0].Color = Color.CornflowerBlue;

                // Setup grid

                InitGrid_A_Weekly(ref grdA_WeeklyByEvent, 201);

                // The grid is sorted newest first on its own.
                SS_UI_DataGrid.LoadSSDataGrid(ref grdA_WeeklyByEvent, dt, "WeekStartDate DESC", 0, 0);

                grdA_WeeklyByEvent.SetupRightClickMenu(false);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0,
                    string.Empty);
                return false;
            }
            finally { Cursor.Current = Cursors.Default; }
        }
    }
}
