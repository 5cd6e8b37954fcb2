/*
 * Builds the monthly attendance views on the dashboard: one for a single event picked from a list,
 * and one for an event type summed across all events. Each method first creates a table with a
 * zero row for every month of every year in the chosen range. It then overlays per-month sums from
 * the EventSummary table, matched on the Year and Month key. The same table feeds the grid
 * directly and feeds the chart through per-year filtered row sets. A radio button picks which of
 * the three total columns is plotted, and the most recent years get fixed series colours.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace ShepherdsStaffCentral
{
    public partial class frmR_Dashboard : Form
    {



        /// <summary>
        /// Loads the monthly-by-event grid and chart for the event selected in lstA_MonthlyByEvent
        /// over the year range from cboA_MonthlyByEvent_Years. Returns true when both are rebuilt,
        /// and false if no event is selected or any step throws.
        /// </summary>
        private bool LoadData_A_MonthlyByEvent()
        {
            try
            {
                // Set before the event check so the finally block restores the default cursor on
                // every exit path, including the early return.
                Cursor.Current = Cursors.WaitCursor;

                int lngEventID = 0;
                string strEventName = string.Empty;

                // The list items are SS_KeyValuePair objects whose Key is the event ID used as the
                // query filter; the visible text is reused in the chart title.
                if (lstA_MonthlyByEvent.SelectedIndex >= 0)
                {
                    lngEventID = ((SS_Data.SS_KeyValuePair)lstA_MonthlyByEvent.SelectedItem).Key;
                    strEventName = lstA_MonthlyByEvent.Text;
                }
                else
                {
                    // Without a selection nothing is queried and the existing grid and chart stay
                    // as they were.
                    SS_Messaging.DisplayInfoMsg("Please select an event.", SS_Messaging.Msg_RequiredInfoMissing);
                    return false;
                }

                // The table has a composite key of Year (int) plus Month (a string without leading
                // zero). This key lets LoadDataRow later replace the zero placeholder rows instead
                // of adding duplicates.
                var dtbl = new DataTable();
                DataColumn[] pks = new DataColumn[2];
                DataColumn dc = new DataColumn("Year", typeof(int));
                pks[0] = dc;
                dtbl.Columns.Add(dc);
                dc = new DataColumn("Month", typeof(string));
                pks[1] = dc;
                dtbl.Columns.Add(dc);
                dtbl.Columns.Add("MonthName", typeof(string));
                dtbl.Columns.Add("AttTotal", typeof(int));
                dtbl.Columns.Add("NonVisitorsTotal", typeof(int));
                dtbl.Columns.Add("VisitorsTotal", typeof(int));
                // The primary key must be set before any LoadDataRow call. Without it, LoadDataRow
                // appends every row, and each month would appear twice wherever data exists.
                dtbl.PrimaryKey = pks;

                // The combo key is a count of years back from the current year, not a year itself.
                int intLastYear = ((SS_Data.SS_KeyValuePair)cboA_MonthlyByEvent_Years.SelectedItem).Key;
                // For example, a key of 2 gives a range from two years ago to this year: three
                // years, or 36 month rows.
                int intFirstYear = DateTime.Now.Year - intLastYear;
                int intCurrYear = DateTime.Now.Year;
                // The range runs from 1 January of the first year to 31 December of the current
                // year, so future months of this year are included and stay at zero. The bounds
                // are passed as strings in the current culture's short date format.
                string strDate1 = new DateTime(intFirstYear, 1, 1).ToShortDateString();
                string strDate2 = new DateTime(intCurrYear, 12, 31).ToShortDateString();

                // Builds the zero rows newest year first. Every month is present even when no
                // events happened, so each chart series has twelve points.
                for (int i = intCurrYear; i >= intFirstYear; i--)
                {
                    for (int j = 1; j <= 12; j++)
                    {
                        // The month is formatted with "#0" so month 3 becomes "3". The database
                        // rows below must use the same format for the key to match.
                        dtbl.LoadDataRow(new object[] { i, j.ToString("#0"), SS_UI.GetMonthName(j, false), 0, 0, 0 }, LoadOption.OverwriteChanges);
                    }
                }

                string strSumValue = string.Empty;
                string strSumType = string.Empty;

                // The connection is disposed at the end of the using block, after the reader has
                // been fully consumed.
                using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    dbConn.Open();

                    // Sums the three attendance totals per calendar year and month for one event
                    // within the date range. Column names are fixed text here, and only the event
                    // and dates are parameters.
                    var sqlCmd = new OleDbCommand(new StringBuilder("SELECT YEAR(e.Date) AS YearOfSum, MONTH(e.Date) AS MonthOfSum, SUM(" + "[Total]" + ") AS SumTotal, SUM(" + "TotalNonV" + ") AS SumNonV, SUM(" + "TotalV" + ") AS SumV FROM EventSummary AS e WHERE (e.EventID = @EventID) AND (e.[Date] BETWEEN @FromDate AND @ToDate) GROUP BY YEAR(e.[Date]), MONTH(e.[Date]) ORDER BY YEAR(e.[Date]), MONTH(e.[Date]);").ToString(), dbConn);
                    sqlCmd.Parameters.Clear();
                    // OleDb binds parameters by position, not by name, so these three must be
                    // added in the same order as @EventID, @FromDate and @ToDate appear in the
                    // SQL.
                    sqlCmd.Parameters.AddWithValue("@EventID", lngEventID);
                    sqlCmd.Parameters.AddWithValue("@FromDate", strDate1);
                    sqlCmd.Parameters.AddWithValue("@ToDate", strDate2);
                    // When the reader has no rows, every month keeps its placeholder zeros.
                    using (OleDbDataReader dbReader = sqlCmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (dbReader.HasRows)
                        {
                            while (dbReader.Read())
                            {
                                // Uses the same Year plus "#0" month key as the placeholder rows,
                                // so OverwriteChanges replaces the matching zero row with the
                                // summed totals.
                                dtbl.LoadDataRow(new object[] { dbReader.ConvertToInt32("YearOfSum"), dbReader.ConvertToInt32("MonthOfSum").ToString("#0"), SS_UI.GetMonthName(dbReader.ConvertToInt32("MonthOfSum"), false), dbReader.ConvertToInt32("SumTotal"), dbReader.ConvertToInt32("SumNonV"), dbReader.ConvertToInt32("SumV") }, LoadOption.OverwriteChanges);
                            }
                        }
                    }
                }

                // The grid is re-initialised on every load before the new table is bound to it.
                InitGrid_A_Monthly(ref grdA_MonthlyByEvent, 203);
                SS_UI_DataGrid.LoadSSDataGrid(ref grdA_MonthlyByEvent, dtbl, "");
                grdA_MonthlyByEvent.SetupRightClickMenu(false);

                // Only one of the three totals columns is charted. The grid shows all of them, and
                // the chosen radio's text also goes into the title.
                if (rdoA_MonthlyByEvent_Everyone.Checked == true)
                {
                    strSumValue = "AttTotal";
                    strSumType = rdoA_MonthlyByEvent_Everyone.Text;
                }
                else if (rdoA_MonthlyByEvent_NonVisitors.Checked == true)
                {
                    strSumValue = "NonVisitorsTotal";
                    strSumType = rdoA_MonthlyByEvent_NonVisitors.Text;
                }
                else if (rdoA_MonthlyByEvent_Visitors.Checked == true)
                {
                    strSumValue = "VisitorsTotal";
                    strSumType = rdoA_MonthlyByEvent_Visitors.Text;
                }

                // Titles are cleared first because this method runs again on each reload and would
                // otherwise stack titles.
                chtA_MonthlyByEvent.Titles.Clear();
                chtA_MonthlyByEvent.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title(strEventName + " by month for " + strSumType, System.Windows.Forms.DataVisualization.Charting.Docking.Top));
                chtA_MonthlyByEvent.Titles[0].Font = mfntTopTitle;
                chtA_MonthlyByEvent.ChartAreas[0].AxisX.Title = "";
                chtA_MonthlyByEvent.ChartAreas[0].AxisX.TitleFont = mfntXYLabels;
                chtA_MonthlyByEvent.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
                chtA_MonthlyByEvent.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                chtA_MonthlyByEvent.ChartAreas[0].AxisX.LabelStyle.Font = mfntXYLabels;
                chtA_MonthlyByEvent.ChartAreas[0].AxisY.Title = string.Empty;
                chtA_MonthlyByEvent.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
                chtA_MonthlyByEvent.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chtA_MonthlyByEvent.ChartAreas[0].AxisY.LabelStyle.Font = mfntXYLabels;
                // An interval of 1 labels every month on the X axis instead of letting the chart
                // skip labels.
                chtA_MonthlyByEvent.ChartAreas[0].AxisX.Interval = 1;
                chtA_MonthlyByEvent.Legends[0].Enabled = true;

                // Old series from a previous load are removed, so intSeries below matches the
                // index of the series just added.
                chtA_MonthlyByEvent.Series.Clear();

                // The series represent the years
                int intSeries = 0;
                // Adds one series per year, newest first, so the current year is series 0 and
                // appears first in the legend.
                for (int i = intCurrYear; i >= intFirstYear; i += -1)
                {
                    // The query is deferred and reads i when enumerated, so it has to be consumed
                    // within this iteration.
                    var substg = from r in dtbl.AsEnumerable().Where<DataRow>(r => r.Field<int>("Year") == i) select r;

                    // The series name is the year text, which is what the legend shows.
                    chtA_MonthlyByEvent.Series.Add(i.ToString());
                    chtA_MonthlyByEvent.Series[intSeries].Font = mfntValueLabels;
                    chtA_MonthlyByEvent.Series[intSeries].IsValueShownAsLabel = true;
                    // X values come from the Month string, Y values from the column chosen by the
                    // radio buttons, and the tooltip is bound to the row's Year.
                    chtA_MonthlyByEvent.Series[intSeries].Points.DataBind(substg, "Month", strSumValue, "Tooltip=Year");
                    // Only the current year and the six before it get fixed colours. Older years
                    // keep the colour the chart assigns by default.
                    if (i == intCurrYear)
                        chtA_MonthlyByEvent.Series[intSeries].Color = System.Drawing.Color.MediumSeaGreen;
                    else if (i == intCurrYear - 1)
                        chtA_MonthlyByEvent.Series[intSeries].Color = System.Drawing.Color.Goldenrod;
                    else if (i == intCurrYear - 2)
                        chtA_MonthlyByEvent.Series[intSeries].Color = System.Drawing.Color.CornflowerBlue;
                    else if (i == intCurrYear - 3)
                        chtA_MonthlyByEvent.Series[intSeries].Color = System.Drawing.Color.LightCoral;
                    else if (i == intCurrYear - 4)
                        chtA_MonthlyByEvent.Series[intSeries].Color = System.Drawing.Color.MediumPurple;
                    else if (i == intCurrYear - 5)
                        chtA_MonthlyByEvent.Series[intSeries].Color = System.Drawing.Color.Tan;
                    else if (i == intCurrYear - 6)
                        chtA_MonthlyByEvent.Series[intSeries].Color = System.Drawing.Color.DarkGray;
                    // Kept in step with Series.Add so each Series[intSeries] lookup refers to the
                    // series for year i.
                    intSeries = intSeries + 1;
                }

                // true tells the caller that both the grid and the chart were rebuilt.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a null combo selection or a database error, is reported
                // through the shared error handler with this class and method name, and the method
                // returns false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                // Runs after both the return paths and the error path, so the wait cursor never
                // stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as the by-event loader, but it sums one event type's columns across all events
        /// instead of filtering on a single event. The type is chosen by one of five radio buttons,
        /// and the year range comes from cboA_MonthlyByType_Years.
        /// </summary>
        private bool LoadData_A_MonthlyByType()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var dtbl = new DataTable();
                DataColumn[] pks = new DataColumn[2];
                DataColumn dc = new DataColumn("Year", typeof(int));
                pks[0] = dc;
                dtbl.Columns.Add(dc);
                dc = new DataColumn("Month", typeof(string));
                pks[1] = dc;
                dtbl.Columns.Add(dc);
                dtbl.Columns.Add("MonthName", typeof(string));
                dtbl.Columns.Add("AttTotal", typeof(int));
                dtbl.Columns.Add("NonVisitorsTotal", typeof(int));
                dtbl.Columns.Add("VisitorsTotal", typeof(int));
                dtbl.PrimaryKey = pks;

                // A key of N again means the current year plus the N years before it.
                int intLastYear = ((SS_Data.SS_KeyValuePair)cboA_MonthlyByType_Years.SelectedItem).Key;
                int intFirstYear = DateTime.Now.Year - intLastYear;
                int intCurrYear = DateTime.Now.Year;
                string strDate1 = new DateTime(intFirstYear, 1, 1).ToShortDateString();
                string strDate2 = new DateTime(intCurrYear, 12, 31).ToShortDateString();

                for (int i = intCurrYear; i >= intFirstYear; i--)
                {
                    for (int j = 1; j <= 12; j++)
                    {
                        // Zero rows for every month and year, so months with no data still chart
                        // as zero after the query rows overwrite the rest.
                        dtbl.LoadDataRow(new object[] { i, j.ToString("#0"), SS_UI.GetMonthName(j, false), 0, 0, 0 }, LoadOption.OverwriteChanges);
                    }
                }

                string strSumValue = string.Empty;
                string strSumType = string.Empty;
                string strSum1 = string.Empty;
                string strSum2 = string.Empty;
                string strSum3 = string.Empty;
                string strEventType = string.Empty;

                using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    dbConn.Open();

                    // Each type radio maps to its own trio of columns for the total, non-visitor
                    // and visitor counts. The radio text is also used in the chart title.
                    if (rdoA_Monthly_Type1.Checked == true)
                    {
                        strEventType = rdoA_Monthly_Type1.Text;
                        strSum1 = "TotalType1";
                        strSum2 = "TotalType1NonV";
                        strSum3 = "TotalType1V";
                    }
                    else if (rdoA_Monthly_Type2.Checked == true)
                    {
                        strEventType = rdoA_Monthly_Type2.Text;
                        strSum1 = "TotalType2";
                        strSum2 = "TotalType2NonV";
                        strSum3 = "TotalType2V";
                    }
                    else if (rdoA_Monthly_Type3.Checked == true)
                    {
                        strEventType = rdoA_Monthly_Type3.Text;
                        strSum1 = "TotalType3";
                        strSum2 = "TotalType3NonV";
                        strSum3 = "TotalType3V";
                    }
                    else if (rdoA_Monthly_Type4.Checked == true)
                    {
                        strEventType = rdoA_Monthly_Type4.Text;
                        strSum1 = "TotalType4";
                        strSum2 = "TotalType4NonV";
                        strSum3 = "TotalType4V";
                    }
                    else if (rdoA_Monthly_Type5.Checked == true)
                    {
                        strEventType = rdoA_Monthly_Type5.Text;
                        strSum1 = "TotalType5";
                        strSum2 = "TotalType5NonV";
                        strSum3 = "TotalType5V";
                    }

                    // The selected column names are joined into the SQL text, because SQL
                    // parameters can only carry values, not column names. There is no event
                    // filter, so every event in the date range contributes to the sums.
                    var sqlCmd = new OleDbCommand(new StringBuilder("SELECT YEAR(e.Date) AS YearOfSum, MONTH(e.Date) AS MonthOfSum, SUM(" + strSum1 + ") AS SumTotal, SUM(" + strSum2 + ") AS SumNonV, SUM(" + strSum3 + ") AS SumV FROM EventSummary AS e WHERE (e.[Date] BETWEEN @FromDate AND @ToDate) GROUP BY YEAR(e.[Date]), MONTH(e.[Date]) ORDER BY YEAR(e.[Date]), MONTH(e.[Date]);").ToString(), dbConn);
                    sqlCmd.Parameters.Clear();
                    // Only the two dates are bound, in the same order as @FromDate and @ToDate
                    // appear in the SQL.
                    sqlCmd.Parameters.AddWithValue("@FromDate", strDate1);
                    sqlCmd.Parameters.AddWithValue("@ToDate", strDate2);
                    using (OleDbDataReader dbReader = sqlCmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (dbReader.HasRows)
                        {
                            while (dbReader.Read())
                            {
                                // Overwrites the zero placeholder for the matching year and month,
                                // keyed exactly as in the placeholder loop.
                                dtbl.LoadDataRow(new object[] { dbReader.ConvertToInt32("YearOfSum"), dbReader.ConvertToInt32("MonthOfSum").ToString("#0"), SS_UI.GetMonthName(dbReader.ConvertToInt32("MonthOfSum"), false), dbReader.ConvertToInt32("SumTotal"), dbReader.ConvertToInt32("SumNonV"), dbReader.ConvertToInt32("SumV") }, LoadOption.OverwriteChanges);
                            }
                        }
                    }
                }

                // Same grid setup as the by-event view, but with its own grid control and number
                // argument.
                InitGrid_A_Monthly(ref grdA_MonthlyByType, 202);
                SS_UI_DataGrid.LoadSSDataGrid(ref grdA_MonthlyByType, dtbl, "");
                grdA_MonthlyByType.SetupRightClickMenu(false);

                // Chooses the plotted column, independently of which type radio chose the summed
                // source columns.
                if (rdoA_MonthlyByType_Everyone.Checked == true)
                {
                    strSumValue = "AttTotal";
                    strSumType = rdoA_MonthlyByType_Everyone.Text;
                }
                else if (rdoA_MonthlyByType_NonVisitors.Checked == true)
                {
                    strSumValue = "NonVisitorsTotal";
                    strSumType = rdoA_MonthlyByType_NonVisitors.Text;
                }
                else if (rdoA_MonthlyByType_Visitors.Checked == true)
                {
                    strSumValue = "VisitorsTotal";
                    strSumType = rdoA_MonthlyByType_Visitors.Text;
                }

                chtA_MonthlyByType.Titles.Clear();
                // The title combines the chosen type's radio text with the chosen total's radio
                // text.
                chtA_MonthlyByType.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title("Monthly " + strEventType + " for " + strSumType, System.Windows.Forms.DataVisualization.Charting.Docking.Top));
                chtA_MonthlyByType.Titles[0].Font = mfntTopTitle;
                chtA_MonthlyByType.ChartAreas[0].AxisX.Title = "";
                chtA_MonthlyByType.ChartAreas[0].AxisX.TitleFont = mfntXYLabels;
                chtA_MonthlyByType.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
                chtA_MonthlyByType.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                chtA_MonthlyByType.ChartAreas[0].AxisX.LabelStyle.Font = mfntXYLabels;
                chtA_MonthlyByType.ChartAreas[0].AxisY.Title = string.Empty;
                chtA_MonthlyByType.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
                chtA_MonthlyByType.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chtA_MonthlyByType.ChartAreas[0].AxisY.LabelStyle.Font = mfntXYLabels;
                chtA_MonthlyByType.ChartAreas[0].AxisX.Interval = 1;
                chtA_MonthlyByType.Legends[0].Enabled = true;

                chtA_MonthlyByType.Series.Clear();

                // The series represent the years
                int intSeries = 0;
                // One series per year, newest first, built the same way as in the by-event chart.
                for (int i = intCurrYear; i >= intFirstYear; i += -1)
                {
                    var substg = from r in dtbl.AsEnumerable().Where<DataRow>(r => r.Field<int>("Year") == i) select r;

                    chtA_MonthlyByType.Series.Add(i.ToString());
                    chtA_MonthlyByType.Series[intSeries].Font = mfntValueLabels;
                    chtA_MonthlyByType.Series[intSeries].IsValueShownAsLabel = true;
                    chtA_MonthlyByType.Series[intSeries].Points.DataBind(substg, "Month", strSumValue, "Tooltip=Year");
                    // Colour mapping by distance from the current year. Years more than six back
                    // keep the chart's default colours.
                    if (i == intCurrYear)
                        chtA_MonthlyByType.Series[intSeries].Color = System.Drawing.Color.MediumSeaGreen;
                    else if (i == intCurrYear - 1)
                        chtA_MonthlyByType.Series[intSeries].Color = System.Drawing.Color.Goldenrod;
                    else if (i == intCurrYear - 2)
                        chtA_MonthlyByType.Series[intSeries].Color = System.Drawing.Color.CornflowerBlue;
                    else if (i == intCurrYear - 3)
                        chtA_MonthlyByType.Series[intSeries].Color = System.Drawing.Color.LightCoral;
                    else if (i == intCurrYear - 4)
                        chtA_MonthlyByType.Series[intSeries].Color = System.Drawing.Color.MediumPurple;
                    else if (i == intCurrYear - 5)
                        chtA_MonthlyByType.Series[intSeries].Color = System.Drawing.Color.Tan;
                    else if (i == intCurrYear - 6)
                        chtA_MonthlyByType.Series[intSeries].Color = System.Drawing.Color.DarkGray;
                    intSeries = intSeries + 1;
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // On failure the grid and chart may be partly updated, since the error can occur
                // after either has been rebuilt.
                return false;
            }
            finally
            {
                // Restores the cursor whether the method returned normally or via the catch block.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
