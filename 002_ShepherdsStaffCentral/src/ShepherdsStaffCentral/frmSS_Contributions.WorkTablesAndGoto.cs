using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ShepherdsStaffWPFControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the accumulated figures for one year, stored at the array index equal to the year.
        /// The month totals include every contribution. The Pledge fields hold only the part with a
        /// positive PledgeID. A slot whose ContribYear is still 0 was never written and is skipped
        /// when saving.
        /// </summary>
        private struct YearlyContributionData
        {
            public int ContribYear;
            public int ContributorCount1;
            public int ContributorCount2;
            public double JanuaryTotal;
            public double FebruaryTotal;
            public double MarchTotal;
            public double AprilTotal;
            public double MayTotal;
            public double JuneTotal;
            public double JulyTotal;
            public double AugustTotal;
            public double SeptemberTotal;
            public double OctoberTotal;
            public double NovemberTotal;
            public double DecemberTotal;
            public double PledgeJanuaryTotal;
            public double PledgeFebruaryTotal;
            public double PledgeMarchTotal;
            public double PledgeAprilTotal;
            public double PledgeMayTotal;
            public double PledgeJuneTotal;
            public double PledgeJulyTotal;
            public double PledgeAugustTotal;
            public double PledgeSeptemberTotal;
            public double PledgeOctoberTotal;
            public double PledgeNovemberTotal;
            public double PledgeDecemberTotal;
        }

        /// <summary>
        /// Builds the by-year-and-month summary in the report work table strTableName from every
        /// contribution, with three rows per year. strTableName goes straight into the INSERT text,
        /// so it must be a bare table name. Returns true when finished, and false after an error
        /// has been reported.
        /// </summary>
        private bool FillGridWorkTable_ByYearMonth(ref string strTableName)
        {
            bool GridWorkTable_ByYearMonth = default;
            // Populate the Grid Work table with data from the Contributions table.
            // Grab only what we need for the report.

            try
            {
                var strSQL = new System.Text.StringBuilder();

                // Contributions are read through the main database connection, and the summary is
                // written through the separate report database connection.
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    using (var cnnReport = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        cnnReport.Open();
                        var cmdReport = new OleDbCommand();
                        cmdReport.Connection = cnnReport;

                        strSQL.Clear();
                        strSQL.Append("SELECT c.PledgeID, c.ContributionYear AS ContribYear, c.ContributionMonth AS ContribMonth, c.ContributionAmount FROM Contributions AS c ");
                        strSQL.Append("ORDER BY c.ContributionDate ASC;");

                        // The array is indexed by the contribution year itself.
                        int MaxYearCount = 9999;

                        // Use an array of structure since this will accommodate all the year totals.
                        // (Each array item represents a year.)
                        var aryTotals = new YearlyContributionData[MaxYearCount];


                        cnn.Open();
                        var cmd = new OleDbCommand(strSQL.ToString(), cnn);
                        {
                            using (var rst = cmd.ExecuteReader())
                            {
                                // Loop through all contributions in the table to establish the year totals and contributor counts
                                // thereby also determining the range of years included in the report.
                                if (rst.HasRows)
                                {
                                    // Prepare to loop through all the data.
                                    int intMonth1 = 0;
                                    int intContribYear = 0;
                                    int intPledgeID = 0;
                                    double dblContributionAmount;

                                    // Loop through all contributions, summing and counting them.
                                    while (rst.Read())
                                    {
                                        intMonth1 = rst.ConvertToInt32("ContribMonth");
                                        intContribYear = rst.ConvertToInt32("ContribYear");
                                        intPledgeID = rst.ConvertToInt32("PledgeID");
                                        dblContributionAmount = rst.ConvertToDouble("ContributionAmount");

                                        // Set the year and count the contribution for this year.
                                        aryTotals[intContribYear].ContribYear = intContribYear;
                                        // This counts contribution rows, not distinct people. The
                                        // view read below overwrites it with a unique count where
                                        // one exists.
                                        aryTotals[intContribYear].ContributorCount1 += 1;
                                        // Any PledgeID above zero counts as a pledge gift. Zero or
                                        // a negative value counts as not from a pledge.
                                        if (intPledgeID > 0)
                                        {
                                            aryTotals[intContribYear].ContributorCount2 += 1;
                                        }

                                        // Sum data into month totals.
                                        switch (intMonth1)
                                        {
                                            case 1:
                                                {
                                                    aryTotals[intContribYear].JanuaryTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeJanuaryTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 2:
                                                {
                                                    aryTotals[intContribYear].FebruaryTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeFebruaryTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 3:
                                                {
                                                    aryTotals[intContribYear].MarchTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeMarchTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 4:
                                                {
                                                    aryTotals[intContribYear].AprilTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeAprilTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 5:
                                                {
                                                    aryTotals[intContribYear].MayTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeMayTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 6:
                                                {
                                                    aryTotals[intContribYear].JuneTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeJuneTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 7:
                                                {
                                                    aryTotals[intContribYear].JulyTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeJulyTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 8:
                                                {
                                                    aryTotals[intContribYear].AugustTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeAugustTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 9:
                                                {
                                                    aryTotals[intContribYear].SeptemberTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeSeptemberTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 10:
                                                {
                                                    aryTotals[intContribYear].OctoberTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeOctoberTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 11:
                                                {
                                                    aryTotals[intContribYear].NovemberTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeNovemberTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                            case 12:
                                                {
                                                    aryTotals[intContribYear].DecemberTotal += dblContributionAmount;
                                                    if (intPledgeID > 0)
                                                    {
                                                        aryTotals[intContribYear].PledgeDecemberTotal += dblContributionAmount;
                                                    }

                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                        } // cmd


                        // Get the unique counts of contributors for the year
                        cmd.CommandText = "SELECT * FROM " + SS_DB.V_ContributorCountsByYear_vw + ";";
                        // The first reader has been disposed by this point. That lets the same
                        // command and connection run the view query.
                        using (var rst = cmd.ExecuteReader())
                        {
                            if (rst.HasRows)
                            {
                                int ContribYear;
                                int ContribCount;

                                while (rst.Read())
                                {
                                    ContribYear = rst.ConvertToInt32("ContribYear");
                                    ContribCount = rst.ConvertToInt32("ContributorCount");

                                    switch (rst.ConvertToInt32("Category"))
                                    {
                                        case 1:  // Unique counts for the year
                                            {
                                                // The unique counts from the view replace the
                                                // running tallies from the first pass. A year with
                                                // no category 1 row in the view keeps its tally of
                                                // contribution rows. That figure counts gifts, not
                                                // people. The same holds for category 2 and
                                                // ContributorCount2.
                                                aryTotals[ContribYear].ContributorCount1 = ContribCount;
                                                break;
                                            }

                                        case 2: // Unique count of contributors whose contributions were from pledges
                                            {
                                                aryTotals[ContribYear].ContributorCount2 = ContribCount;
                                                break;
                                            }

                                        case 3: // Unique count of contributors whose contributions were not from a pledge
                                            {
                                                // Not used; the non-pledge count is calculated below.
                                                break;
                                            }
                                    }
                                }
                            }
                        }

                        // Loop through the array and save the results of each populated year item in the report work table.
                        strSQL.Clear();
                        strSQL.Append("INSERT INTO " + strTableName + " (ContribYear, SummaryType, ContributorCount, YearTotal, ");
                        for (int intMonth = 1; intMonth <= 12; intMonth++)
                        {
                            strSQL.Append("Month" + intMonth.ToString());
                            if (intMonth < 12)
                                strSQL.Append(", ");
                        }

                        // The @Month1 to @Month12 placeholders follow the same order as the Month1
                        // to Month12 columns above. The parameters below must be added in that
                        // same order, since OleDb binds them by position.
                        strSQL.Append(") VALUES (@ContribYear, @SummaryType, @ContributorCount, @YearTotal,");
                        for (int intMonth = 1; intMonth <= 12; intMonth++)
                        {
                            strSQL.Append("@Month" + intMonth.ToString());
                            if (intMonth < 12)
                                strSQL.Append(", ");
                        }

                        strSQL.Append(");");
                        cmdReport.CommandText = strSQL.ToString();
                        double dblTotal = 0;
                        double dblPledgeTotal = 0;
                        // Only slots that got at least one contribution have a nonzero
                        // ContribYear, so years with no gifts are skipped. Each populated year
                        // writes three rows, in ascending year order: total given, from pledges,
                        // not from pledges.
                        for (int intArrIndex = 0, loopTo = MaxYearCount - 1; intArrIndex <= loopTo; intArrIndex++)
                        {
                            if (aryTotals[intArrIndex].ContribYear > 0)
                            {
                                var yr = aryTotals[intArrIndex];
                                dblTotal = yr.JanuaryTotal + yr.FebruaryTotal + yr.MarchTotal + yr.AprilTotal + yr.MayTotal + yr.JuneTotal + yr.JulyTotal + yr.AugustTotal + yr.SeptemberTotal + yr.OctoberTotal + yr.NovemberTotal + yr.DecemberTotal;
                                dblPledgeTotal = yr.PledgeJanuaryTotal + yr.PledgeFebruaryTotal + yr.PledgeMarchTotal + yr.PledgeAprilTotal + yr.PledgeMayTotal + yr.PledgeJuneTotal + yr.PledgeJulyTotal + yr.PledgeAugustTotal + yr.PledgeSeptemberTotal + yr.PledgeOctoberTotal + yr.PledgeNovemberTotal + yr.PledgeDecemberTotal;

                                // Save the first row in the report work table specifically for the total givings for the year.
                                cmdReport.Parameters.Clear();
                                cmdReport.Parameters.AddWithValue("@ContribYear", yr.ContribYear);
                                cmdReport.Parameters.AddWithValue("@SummaryType", "Total given");
                                cmdReport.Parameters.AddWithValue("@ContributorCount", yr.ContributorCount1);
                                cmdReport.Parameters.AddWithValue("@YearTotal", dblTotal);
                                cmdReport.Parameters.AddWithValue("@Month1", yr.JanuaryTotal);
                                cmdReport.Parameters.AddWithValue("@Month2", yr.FebruaryTotal);
                                cmdReport.Parameters.AddWithValue("@Month3", yr.MarchTotal);
                                cmdReport.Parameters.AddWithValue("@Month4", yr.AprilTotal);
                                cmdReport.Parameters.AddWithValue("@Month5", yr.MayTotal);
                                cmdReport.Parameters.AddWithValue("@Month6", yr.JuneTotal);
                                cmdReport.Parameters.AddWithValue("@Month7", yr.JulyTotal);
                                cmdReport.Parameters.AddWithValue("@Month8", yr.AugustTotal);
                                cmdReport.Parameters.AddWithValue("@Month9", yr.SeptemberTotal);
                                cmdReport.Parameters.AddWithValue("@Month10", yr.OctoberTotal);
                                cmdReport.Parameters.AddWithValue("@Month11", yr.NovemberTotal);
                                cmdReport.Parameters.AddWithValue("@Month12", yr.DecemberTotal);
                                cmdReport.ExecuteNonQuery();

                                // Save the second row in the report work table specifically for the givings from pledges.
                                cmdReport.Parameters.Clear();
                                cmdReport.Parameters.AddWithValue("@ContribYear", yr.ContribYear);
                                cmdReport.Parameters.AddWithValue("@SummaryType", "From pledges");
                                cmdReport.Parameters.AddWithValue("@ContributorCount", yr.ContributorCount2);
                                cmdReport.Parameters.AddWithValue("@YearTotal", dblPledgeTotal);
                                cmdReport.Parameters.AddWithValue("@Month1", yr.PledgeJanuaryTotal);
                                cmdReport.Parameters.AddWithValue("@Month2", yr.PledgeFebruaryTotal);
                                cmdReport.Parameters.AddWithValue("@Month3", yr.PledgeMarchTotal);
                                cmdReport.Parameters.AddWithValue("@Month4", yr.PledgeAprilTotal);
                                cmdReport.Parameters.AddWithValue("@Month5", yr.PledgeMayTotal);
                                cmdReport.Parameters.AddWithValue("@Month6", yr.PledgeJuneTotal);
                                cmdReport.Parameters.AddWithValue("@Month7", yr.PledgeJulyTotal);
                                cmdReport.Parameters.AddWithValue("@Month8", yr.PledgeAugustTotal);
                                cmdReport.Parameters.AddWithValue("@Month9", yr.PledgeSeptemberTotal);
                                cmdReport.Parameters.AddWithValue("@Month10", yr.PledgeOctoberTotal);
                                cmdReport.Parameters.AddWithValue("@Month11", yr.PledgeNovemberTotal);
                                cmdReport.Parameters.AddWithValue("@Month12", yr.PledgeDecemberTotal);
                                cmdReport.ExecuteNonQuery();

                                // Save the third row in the report work table specifically for the givings not from pledges.
                                cmdReport.Parameters.Clear();
                                cmdReport.Parameters.AddWithValue("@ContribYear", yr.ContribYear);
                                cmdReport.Parameters.AddWithValue("@SummaryType", "Not from pledges");
                                // The non-pledge row is not read from the data. It is found by
                                // subtracting the pledge figures from the totals. For example, 40
                                // contributors and 500.00 in total, with 25 pledging contributors
                                // giving 300.00, is written here as 15 contributors and 200.00.
                                cmdReport.Parameters.AddWithValue("@ContributorCount", yr.ContributorCount1 - yr.ContributorCount2);
                                cmdReport.Parameters.AddWithValue("@YearTotal", dblTotal - dblPledgeTotal);
                                cmdReport.Parameters.AddWithValue("@Month1", yr.JanuaryTotal - yr.PledgeJanuaryTotal);
                                cmdReport.Parameters.AddWithValue("@Month2", yr.FebruaryTotal - yr.PledgeFebruaryTotal);
                                cmdReport.Parameters.AddWithValue("@Month3", yr.MarchTotal - yr.PledgeMarchTotal);
                                cmdReport.Parameters.AddWithValue("@Month4", yr.AprilTotal - yr.PledgeAprilTotal);
                                cmdReport.Parameters.AddWithValue("@Month5", yr.MayTotal - yr.PledgeMayTotal);
                                cmdReport.Parameters.AddWithValue("@Month6", yr.JuneTotal - yr.PledgeJuneTotal);
                                cmdReport.Parameters.AddWithValue("@Month7", yr.JulyTotal - yr.PledgeJulyTotal);
                                cmdReport.Parameters.AddWithValue("@Month8", yr.AugustTotal - yr.PledgeAugustTotal);
                                cmdReport.Parameters.AddWithValue("@Month9", yr.SeptemberTotal - yr.PledgeSeptemberTotal);
                                cmdReport.Parameters.AddWithValue("@Month10", yr.OctoberTotal - yr.PledgeOctoberTotal);
                                cmdReport.Parameters.AddWithValue("@Month11", yr.NovemberTotal - yr.PledgeNovemberTotal);
                                cmdReport.Parameters.AddWithValue("@Month12", yr.DecemberTotal - yr.PledgeDecemberTotal);
                                cmdReport.ExecuteNonQuery();
                            }
                        }
                    }
                }

                GridWorkTable_ByYearMonth = true;
                return GridWorkTable_ByYearMonth;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return GridWorkTable_ByYearMonth;
            }
        }

        /// <summary>
        /// Copies one attendance batch into the header and detail report work tables. Returns true
        /// when finished, and false after an error has been reported. If the batch has no header
        /// row, the header table stays empty but its detail rows are still copied.
        /// </summary>
        private bool FillReportWorkTable_AttendanceBatch(int intBatchID, string strTableNameHeader, string strTableNameDetail)
        {
            bool AttendanceWorkTable_Populated = default;

            try
            {
                var strSQL = new System.Text.StringBuilder();

                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    using (var cnnRpt = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        cnnRpt.Open();

                        // Both work tables are emptied first, so rows from an earlier batch never
                        // mix with this one.
                        var cmdRpt = new OleDbCommand(@"DELETE * FROM " + strTableNameHeader + ";", cnnRpt);
                        cmdRpt.ExecuteNonQuery();
                        cmdRpt.CommandText = @"DELETE * FROM " + strTableNameDetail + ";";
                        cmdRpt.ExecuteNonQuery();

                        strSQL.Append("SELECT b.BatchID, b.UserID AS EnteredByUserID, b.EventDate, e.EventName, b.NoteID, b.VisitorNoteID, b.VisitorCountType1, b.VisitorCountType2, b.VisitorCountType3, b.VisitorCountType4, b.VisitorCountType5 ");
                        strSQL.Append($"FROM {SS_DB.T_AttendanceBatchHeader} AS b INNER JOIN {SS_DB.T_AttendanceEvent} AS e ON b.EventID = e.EventID ");
                        strSQL.Append("WHERE b.BatchID = " + intBatchID.ToString() + ";");
                        cnn.Open();
                        var cmd = new OleDbCommand(strSQL.ToString(), cnn);
                        {
                            using (var rst = cmd.ExecuteReader(CommandBehavior.SingleRow))
                            {
                                if (rst.HasRows)
                                {
                                    rst.Read();
                                    strSQL.Clear();
                                    strSQL.Append("INSERT INTO " + strTableNameHeader + " (BatchID, EnteredByUserID, EventDate, EventName, NoteText, VisitorNoteText, VisitorCountType1, VisitorCountType2, VisitorCountType3, VisitorCountType4, VisitorCountType5) ");
                                    strSQL.Append("VALUES (@BatchID, @EnteredByUserID, @EventDate, @EventName, @NoteText, @VisitorNoteText, @VisitorCountType1, @VisitorCountType2, @VisitorCountType3, @VisitorCountType4, @VisitorCountType5);");
                                    cmdRpt.CommandText = strSQL.ToString();
                                    cmdRpt.Parameters.Clear();
                                    cmdRpt.Parameters.AddWithValue("@BatchID", rst["BatchID"]);
                                    cmdRpt.Parameters.AddWithValue("@EnteredByUserID", rst.ConvertNullToString("EnteredByUserID"));
                                    // EventDate is stored as short-date text in the current
                                    // culture's format, not as a date value.
                                    cmdRpt.Parameters.AddWithValue("@EventDate", Conversions.ToDate(rst["EventDate"]).ToShortDateString());
                                    cmdRpt.Parameters.AddWithValue("@EventName", rst.ConvertNullToString("EventName"));
                                    // Note text is looked up on the main connection while this
                                    // reader is still open on it.
                                    cmdRpt.Parameters.AddWithValue("@NoteText", SS_Data.GetNoteText(in cnn, rst.ConvertToInt32("NoteID"), 5000));
                                    cmdRpt.Parameters.AddWithValue("@VisitorNoteText", SS_Data.GetNoteText(in cnn, rst.ConvertToInt32("VisitorNoteID"), 5000));
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        cmdRpt.Parameters.AddWithValue("@VisitorCountType" + i.ToString(), rst.ConvertToInt32("VisitorCountType" + i.ToString()));
                                    }

                                    cmdRpt.ExecuteNonQuery();
                                }
                            }
                        } // cmd                      



                        strSQL.Clear();
                        strSQL.Append("SELECT b.BatchID, b.PersonID, " + SS_DB.SQL_PersonNameLastFirstMiddle + " AS PersonName, b.Type1, b.Type2, b.Type3, b.Type4, b.Type5, b.Visitor ");
                        // Because of the INNER JOIN, a detail row whose PersonID has no People row
                        // is not copied.
                        strSQL.Append($"FROM {SS_DB.T_AttendanceBatchDetail} AS b INNER JOIN {SS_DB.T_People} AS p ON b.PersonID = p.PersonID ");
                        strSQL.Append("WHERE b.BatchID = " + intBatchID.ToString() + ";");

                        // The header reader is disposed by here, so the same command is reused for
                        // the detail query.
                        cmd.CommandText = strSQL.ToString();
                        using (var rst = cmd.ExecuteReader())
                        {
                            if (rst.HasRows)
                            {
                                strSQL.Clear();
                                strSQL.Append("INSERT INTO " + strTableNameDetail + " (BatchID, PersonID, PersonName, VisitorFlag, HasType1, HasType2, HasType3, HasType4, HasType5) ");
                                strSQL.Append("VALUES (@BatchID, @PersonID, @PersonName, @VisitorFlag, @HasType1, @HasType2, @HasType3, @HasType4, @HasType5);");
                                cmdRpt.CommandText = strSQL.ToString();
                                while (rst.Read())
                                {
                                    cmdRpt.Parameters.Clear();
                                    cmdRpt.Parameters.AddWithValue("@BatchID", rst["BatchID"]);
                                    cmdRpt.Parameters.AddWithValue("@PersonID", rst["PersonID"]);
                                    cmdRpt.Parameters.AddWithValue("@PersonName", rst.ConvertNullToString("PersonName"));
                                    cmdRpt.Parameters.AddWithValue("@VisitorFlag", rst.ConvertNullToString("Visitor"));
                                    cmdRpt.Parameters.AddWithValue("@HasType1", rst["Type1"]);
                                    cmdRpt.Parameters.AddWithValue("@HasType2", rst["Type2"]);
                                    cmdRpt.Parameters.AddWithValue("@HasType3", rst["Type3"]);
                                    cmdRpt.Parameters.AddWithValue("@HasType4", rst["Type4"]);
                                    cmdRpt.Parameters.AddWithValue("@HasType5", rst["Type5"]);
                                    cmdRpt.ExecuteNonQuery();
                                }
                            }
                        }

                    }
                }

                AttendanceWorkTable_Populated = true;
                return AttendanceWorkTable_Populated;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return AttendanceWorkTable_Populated;
            }
        }

        /// <summary>
        /// Inserts every row of the grid's data source into the report table described by clsTable.
        /// A progress bar is shown, and the user can cancel. Returns true only when all rows were
        /// written.
        /// </summary>
        private bool FillReportWorkTableFromGrid(ref CtlSSDataGrid grd, in SS_DB.Cls_DatabaseTableDefinition clsTable)
        {
            bool FillReportWorkTableFromGrid = default;
            // intDebugLine records the last step reached. It is passed to the error handler to
            // locate where a failure happened.
            int intDebugLine = 100;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool bProgressBarPopulated = false;
                int intNumColumnsInGrid = grd.DataGridViewControl.ColumnCount;
                // The cancel flag is cleared up front so a cancel left over from an earlier run
                // cannot stop this one.
                mbCancelProgressBar = false;

                using (var cnnReport = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    cnnReport.Open();

                    intDebugLine = 110;
                    using (var cmdInsert = new OleDbCommand(new System.Text.StringBuilder(clsTable.BuildSQLToINSERTWithVALUES()).ToString(), cnnReport))
                    {
                        intDebugLine = 120;
                        var tblSource = grd.DataGridViewSource.ToTable();
                        int intCount = tblSource.Rows.Count;

                        if (intCount > 0)
                        {
                            int iRow = 0;
                            InitProgressBar(intCount, true);
                            foreach (DataRow row in tblSource.Rows)
                            {
                                if (mbCancelProgressBar)
                                    break;

                                iRow += 1;
                                // Progress is shown and messages are pumped only on every 19th
                                // row, so the insert loop is not slowed by redraws. DoEvents is
                                // also the only point where a cancel click can set
                                // mbCancelProgressBar. After a click, the current row is still
                                // inserted and the loop stops before the next one.
                                if (iRow % 19 == 0)
                                {
                                    ctlSSProgressBarWpf1.ProgressBarValue = iRow;
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;
                                }

                                cmdInsert.Parameters.Clear();
                                int ColIndex = 0;
                                for (ColIndex = 0; ColIndex < intNumColumnsInGrid; ColIndex++)
                                {
                                    if (!grd.DataGridViewColumns[ColIndex].ExcludeFromReport)
                                    {
                                        string strDatabaseFieldName = grd.DataGridViewColumns[ColIndex].DatabaseFieldName;
                                        string strParameterName = grd.DataGridViewColumns[ColIndex].GetParameterName;
                                        // OleDb binds parameters by position, not by name. They
                                        // are added in grid column order, so that order must match
                                        // the column list from BuildSQLToINSERTWithVALUES. A
                                        // column flagged ExcludeFromReport gets no parameter.
                                        cmdInsert.Parameters.AddWithValue(strParameterName, row[strDatabaseFieldName]);
                                    }
                                }

                                cmdInsert.ExecuteNonQuery();
                            }

                            if (!mbCancelProgressBar)
                            {
                                ctlSSProgressBarWpf1.ProgressBarValue = intCount;
                                bProgressBarPopulated = true;
                            }
                            else
                            {
                                // After a cancel the flag is cleared here, and
                                // bProgressBarPopulated stays false, so the caller receives false.
                                mbCancelProgressBar = false;
                            }
                        }
                    }
                }
                // The result is true only when every row was inserted. An empty source table or a
                // cancelled run returns false.
                FillReportWorkTableFromGrid = bProgressBarPopulated;
                return FillReportWorkTableFromGrid;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intDebugLine);
                return FillReportWorkTableFromGrid;
            }
            finally
            {
                // The cursor is restored after success, cancel or error alike.
                Cursor.Current = Cursors.Default;
            }
        }

        private void Form_AllowUserInput()
        {
            // Undoes Form_PreventUserInput, so the two calls should always be paired.
            tabSS_Contributions.Enabled = true;
            pnlFavorites.Enabled = true;
            Cursor.Current = Cursors.Default;
            DimTheForm(false);
        }

        private void Form_PreventUserInput()
        {
            // Blocks input while a long task runs. Form_AllowUserInput must run afterwards, or the
            // tabs stay disabled.
            DimTheForm(true);
            tabSS_Contributions.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Finds the distinct dates on which an event occurred, up to siOccurrences of them, oldest
        /// or newest first. The dates are written into dteDates from index 0, and the number found
        /// is returned. Returns 0 when there are none or on error.
        /// </summary>
        private int GetActualEventOccurrences(int intSelectedEventID, short siOccurrences, bool bOldestFirst, ref DateTime?[] dteDates)
        {
            try
            {
                int actualEventOccurrences = 0;

                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Grouping by date makes several summary rows on one date count as a single
                    // occurrence.
                    var strSQL = new System.Text.StringBuilder("SELECT TOP " + siOccurrences.ToString() + " (es.[Date]) AS EventDate FROM EventSummary AS es WHERE es.EventID = " + intSelectedEventID.ToString() + " GROUP BY es.[Date] ORDER BY es.[Date] ");
                    if (bOldestFirst)
                    {
                        strSQL.Append("ASC;");
                    }
                    else
                    {
                        strSQL.Append("DESC;");
                    }

                    using (var cmd = new OleDbCommand(strSQL.ToString(), cnn))
                    {
                        {
                            using (var rst = cmd.ExecuteReader())
                            {
                                if (rst.HasRows)
                                {
                                    var dtbl = new DataTable();
                                    dtbl.Load(rst);
                                    actualEventOccurrences = dtbl.Rows.Count;
                                }
                            }

                            // The command runs a second time because DataTable.Load used up the
                            // first reader. dteDates needs at least as many slots as there are
                            // rows, and TOP caps the rows at siOccurrences. If the array is
                            // shorter, the assignment throws, the error is reported and the method
                            // returns 0.
                            using (var rst = cmd.ExecuteReader())
                            {
                                int iCounter = 0;
                                while (rst.Read())
                                {
                                    dteDates[iCounter] = (DateTime)rst["EventDate"];
                                    iCounter += 1;
                                }
                            }
                        }
                    } // cmd
                } // cnn

                return actualEventOccurrences;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        /// <summary>
        /// Each flag is only ever set to true and never back to false, so callers must pass them in
        /// as false. Checked keys not listed here are ignored.
        /// </summary>
        private void GetReportInclusions(ref bool bCurrentAddress, ref bool bPhoneEmail, ref bool bBirthAgeSex, ref bool bFamilyInfo, ref bool bMemberInfo, ref bool bVisitInfo, ref bool bAttEventInfo)
        {
            // Loop through the checked items of the list of available Reports
            // to determine which ones should be included.
            foreach (SS_Data.SS_KeyValuePair chkedItem in lboReportInclude.CheckedItems)
            {
                switch (chkedItem.Key)
                {
                    case 100:
                        {
                            // siRptCON_CurrentAddress
                            bCurrentAddress = true;
                            break;
                        }
                    case 101:
                        {
                            // siRptCON_PhoneEmail
                            bPhoneEmail = true;
                            break;
                        }
                    case 110:
                        {
                            // siRptCON_BirthAgeSex
                            bBirthAgeSex = true;
                            break;
                        }
                    case 112:
                        {
                            // siRptCON_FamilyInfo
                            bFamilyInfo = true;
                            break;
                        }
                    case 120:
                        {
                            // siRptCON_MemberInfo
                            bMemberInfo = true;
                            break;
                        }
                    case 121:
                        {
                            // siRptCON_VisitInfo
                            bVisitInfo = true;
                            break;
                        }
                    case 203:
                        {
                            // siRptATT_EventInfo
                            bAttEventInfo = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Maps a grid ID to its grid control. These are the same IDs that SwitchToDataGridView
        /// receives. An unknown ID returns null, which GotoUserView reports as a view that cannot
        /// be restored.
        /// </summary>
        private CtlSSDataGrid GetSelectedDataGridControlByGridID(int intGridID)
        {
            try
            {
                switch (intGridID)
                {
                    case 310:
                        {
                            return grdOffBatch;
                        }

                    case 311:
                        {
                            return grdFunds;
                        }

                    case 312:
                        {
                            return grdContributors;
                        }

                    case 313:
                        {
                            return grdPledges;
                        }

                    case 314:
                        {
                            return grdOfferings;
                        }

                    case 315:
                        {
                            return grdGiftsInKind;
                        }

                    case 316:
                        {
                            return grdRecurrentOfferings;
                        }

                    case 322:
                        {
                            return grdByYearMonth;
                        }

                    case 325:
                        {
                            return grdByFundYear;
                        }

                    case 326:
                        {
                            return grdByFundYearAcross;
                        }

                    case 324:
                        {
                            return grdByFundYearMonth;
                        }

                    case 323:
                        {
                            return grdByFundDay;
                        }

                    case 321:
                        {
                            return grdByContributorYear;
                        }

                    case 320:
                        {
                            return grdByContributorFundYear;
                        }

                    default:
                        {
                            return null;
                        }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Runs a favorite action. The grid is switched first so that its Add button acts on the
        /// grid now shown. An unlisted action ID does nothing.
        /// </summary>
        private void GotoUserAction(short siActionID)
        {
            try
            {
                switch (siActionID)
                {
                    case 100:
                        {
                            SwitchToDataGridView(310);
                            grdOffBatch.Button_Add.PerformClick();
                            break;
                        }

                    case 101:
                        {
                            SwitchToDataGridView(311);
                            grdFunds.Button_Add.PerformClick();
                            break;
                        }

                    case 102:
                        {
                            SwitchToDataGridView(321);
                            grdByContributorYear.Button_Add.PerformClick();
                            break;
                        }

                    case 110:
                        {
                            SwitchToDataGridView(312);
                            break;
                        }

                    case 111:
                        {
                            SwitchToDataGridView(313);
                            break;
                        }

                    case 150:
                        {
                            // If the OK button is disabled, nothing is run and the user is simply
                            // left on this tab.
                            tabSS_Contributions.SelectedIndex = 3;
                            if (btnToolsOK.Enabled)
                            {
                                rdoTools_RecalculatePledges.Checked = true; // Automatically trigger the recalculate action since the user has already seen the option for their tool.

                                btnToolsOK.PerformClick();
                            }

                            // DoEvents lets the tab change and any tool that was started paint
                            // before the method returns.
                            Application.DoEvents();
                            break;
                        }

                    case 151:
                        {
                            tabSS_Contributions.SelectedIndex = 3;
                            if (btnToolsOK.Enabled)
                            {
                                rdoTools_MassAddPledges.Checked = true; // Automatically trigger the mass add action since the user has already seen the option for their tool.

                                btnToolsOK.PerformClick();
                            }

                            Application.DoEvents();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Restores a saved view in this order: grid, filters, data load, sort, then column layout.
        /// A report is printed afterwards only when asked for.
        /// </summary>
        private void GotoUserView(SS_Favorites.Cls_UserView clsView, bool bPrintReport = false)
        {
            try
            {
                var grid = GetSelectedDataGridControlByGridID(clsView.DataGridID);

                if (grid is object)
                {
                    // Suspend the grid's data source refresh while the view is restored.
                    grid.SuspendDataSourceRefresh = true;

                    // Switch to the grid view which matches the User Favorite selection.
                    SwitchToDataGridView(clsView.DataGridID);

                    // Restore the Search and Filter fields to their favorite settings.
                    grid.SetRowFilters(clsView.Search1Text, clsView.SearchOperatorID, clsView.Search2Text, clsView.Filter1, clsView.Filter2, clsView.LimitIsEnabled);

                    // Refresh is turned back on only after every filter is set. The explicit load
                    // below then fetches the data once, not once per filter.
                    grid.SuspendDataSourceRefresh = false;
                    LoadGridDataByGridID(ref grid);

                    // Restore the column sorting.  Don't attempt to restore sorting if no sorting is specified.
                    if (!clsView.SortOrder.IsBlankEmptyOrWhiteSpace())
                    {
                        // The sort is applied after the load so it works on the data just loaded.
                        // A blank sort leaves the order from the load.
                        grid.DataGridViewSource.Sort = clsView.SortOrder;
                    }

                    // Restore the column width and display order.
                    string colSettings = clsView.ColumnSettings;
                    // Column widths and display order are applied last, once the loaded data is in
                    // place.
                    grid.ApplyGridColumnWidthAndOrder(in colSettings);

                    // If requested and the grid shows its print button, run the report.
                    if (bPrintReport && grid.ShowPrintButton)
                    {
                        // Print report button Click
                        grid.Button_Reports.PerformClick();
                    }
                }
                else
                {
                    // A favorite whose grid ID no longer maps to a grid can't be restored, so the
                    // user is told to recreate it.
                    SS_Messaging.DisplayMsg("We could not determine the grid assigned to this view.  Please delete the view and recreate it.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
