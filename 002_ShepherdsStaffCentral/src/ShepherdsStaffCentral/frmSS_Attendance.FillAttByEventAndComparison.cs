/*
 * Fills work tables in a separate report database for four attendance reports: attendance per
 * person and event, two period comparisons (periods across columns or down rows), and a summary of
 * each event occurrence. Each method reads the form's filter controls, queries the main database
 * and writes rows to the report database. Some methods insert row by row with parameterized
 * commands; others run INSERT ... SELECT statements that reach the report file through the
 * [;Database=path] table prefix. The row loops share the mbCancelProgressBar field with the
 * progress bar: it is reset at the start, checked on each row, and reset again when a cancel ends
 * a loop. Each method returns a Boolean. False follows a cancel, a failed helper, an exception
 * sent to SS_ErrorHandling, or, in three of the four methods, a no-data message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;


using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// This class represents the form used to display Attendance.
    /// </summary>
    public partial class frmSS_Attendance : Form
    {
        #region Methods.

        /// <summary>
        /// Builds the three work tables for the attendance-by-event report in three steps. Step one
        /// fills the people table row by row from the person view, filtered by Who. Step two fills
        /// the events table with a single statement for the date range. Step three fills the event
        /// detail table row by row from a query over the first two tables. Steps one and three each
        /// have their own progress bar and cancel check. The result is true only when the event
        /// detail table ends up with at least one row.
        /// </summary>
        private Boolean FillReportWorkTable_AttByEvent(String strTableName_People, String strTableName_Events, String strTableName_EventDetail, Int32 intSortBy)
        {
            try
            {
                // Reset before any loop so that a cancel left over from an earlier run does not
                // stop this run on its first row.
                mbCancelProgressBar = false;

                // Pull date info.
                var strReport_DateFrom = txtReportDateFrom.DateBoxText;
                // Both dates stay as the text in the date boxes and are handed as-is to the step
                // two and step three SQL builders; nothing here parses or checks them.
                var strReport_DateTo = txtReportDateTo.DateBoxText;

                // Pull included event IDs, if any apply.
                var objList = BuildSQL_EventstoInclude();

                // Setup other variables.
                Boolean bReport_IncAddress = false;
                Boolean bReport_IncPhoneEmail = false;
                Boolean bReport_IncBirthAgeSex = false;
                Boolean bReport_IncFamilyInfo = false;
                Boolean bReport_IncMemberInfo = false;
                Boolean bReport_IncNoteText = false;
                Boolean bReport_IncZeroAtt = false;
                // GetReportInclusions sets the seven flags through ref. Five of them decide which
                // optional text columns of the people table get data in step one. The
                // zero-attendance flag decides whether step two keeps events with no occurrences.
                GetReportInclusions(ref bReport_IncAddress, ref bReport_IncPhoneEmail, ref bReport_IncBirthAgeSex, ref bReport_IncFamilyInfo, ref bReport_IncMemberInfo, ref bReport_IncNoteText, ref bReport_IncZeroAtt);

                // This connection is to the main database. The clearing DELETEs and the step two
                // statements still act on report database tables, because each names its table
                // with the [;Database=...] prefix. That way both files are reached over one
                // connection.
                using (OleDbConnection cnnOLEDB = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnnOLEDB.Open();

                    using (OleDbCommand cmdOLEDB = new OleDbCommand())
                    {
                        cmdOLEDB.Connection = cnnOLEDB;

                        // Clear report work tables.
                        cmdOLEDB.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName_People + "];";
                        cmdOLEDB.ExecuteNonQuery();
                        cmdOLEDB.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName_Events + "];";
                        cmdOLEDB.ExecuteNonQuery();
                        cmdOLEDB.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName_EventDetail + "];";
                        cmdOLEDB.ExecuteNonQuery();

                        //
                        // Step one, populate people table with list of people attending an event in the specified date range.
                        //

                        StringBuilder sb = new StringBuilder("SELECT * FROM " + SS_DB.V_PersonAndContactSource + " AS p ");

                        String strReport_Where = String.Empty;
                        // The selected Who item's key picks the population. RefreshReportWhoSource
                        // runs first. BuildSQL_WhoFilter then returns the body of the WHERE clause
                        // and can update the subgroup temp table, list name, list category and
                        // visitor IN clause fields through its ref arguments.
                        Int32 intReport_Who = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                        RefreshReportWhoSource(intReport_Who);
                        strReport_Where = SS_Reporting.BuildSQL_WhoFilter(intReport_Who, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, objList);

                        // An empty filter leaves the SELECT without a WHERE clause, so every row
                        // of the person view becomes a candidate for the people table.
                        if (strReport_Where.Length > 0)
                        {
                            sb.Append("WHERE " + strReport_Where);
                        }

                        cmdOLEDB.CommandText = sb.ToString();

                        // Get record count.
                        Int32 intRecordCount = 0;
                        Int32 intIndex = 0;
                        // The reader is walked once only to count rows, because InitProgressBar
                        // needs a maximum before the work starts. The same command is then
                        // executed a second time to do the inserts, so the person query runs
                        // twice.
                        using (OleDbDataReader drdOLEDB = cmdOLEDB.ExecuteReader(CommandBehavior.Default))
                        {
                            if (drdOLEDB.HasRows)
                            {
                                while (drdOLEDB.Read())
                                {
                                    intRecordCount++;
                                }
                            }
                        }

                        // With no people there is nothing for step three to join against, so the
                        // method stops here with the message and false, before any insert.
                        if (intRecordCount == 0)
                        {
                            SS_Messaging.DisplayNoDataFoundMsg();
                            return false;
                        }
                        else
                        {
                            using (OleDbDataReader drdPeopleOLEDB = cmdOLEDB.ExecuteReader(CommandBehavior.Default))
                            {
                                // Display progress bar.
                                InitProgressBar(intRecordCount, true);

                                using (OleDbConnection cnnOLEDBReport = new OleDbConnection(Cls_Project.ReportDbConnString))
                                {
                                    cnnOLEDBReport.Open();
                                    // Every people insert shares this one transaction on the
                                    // report connection, and all are committed together after the
                                    // loop. That includes the case where a cancel breaks the loop
                                    // early.
                                    OleDbTransaction objPeopleTransactionSource = (OleDbTransaction)cnnOLEDBReport.BeginTransaction(IsolationLevel.ReadUncommitted);

                                    OleDbCommand cmdReportOLEDB = new OleDbCommand();
                                    cmdReportOLEDB.Connection = cnnOLEDBReport;
                                    cmdReportOLEDB.Transaction = objPeopleTransactionSource;

                                    sb.Clear();
                                    sb.Append("INSERT INTO " + strTableName_People + " ");
                                    // OleDb binds parameters by position, not by name. The
                                    // parameters added in the loop must therefore follow this
                                    // column order exactly: the two group-by values first, then
                                    // PersonID, HouseID, PersonName, the two contact columns, and
                                    // the personal, family and member columns.
                                    sb.Append("(GroupByValue, GroupByDisplayText, PersonID, HouseID, PersonName, ContactInfo1, ContactInfo2, PersonalInfo, FamilyInfo, MemberInfo) ");
                                    sb.Append("VALUES (@GroupByValue, @GroupByDisplayText, @PersonID, @HouseID, @PersonName, @ContactInfo1, @ContactInfo2, @PersonalInfo, @FamilyInfo, @MemberInfo) ");
                                    cmdReportOLEDB.CommandText = sb.ToString();

                                    StringBuilder sbData = new StringBuilder();

                                    // Loop through the table, saving records as we go.
                                    while (drdPeopleOLEDB.Read())
                                    {
                                        // mbCancelProgressBar is checked once per row. A cancel
                                        // ends the loop, the rows already inserted are still
                                        // committed below, and the check after the connection
                                        // block then returns false.
                                        if (mbCancelProgressBar)
                                        {
                                            // We need to break out of this loop.  Check the variable declared just outside this loop later on outside all using blocks.
                                            break;
                                        }
                                        else
                                        {
                                            // Only update the progress bar every 5 records.
                                            intIndex++;
                                            // For example, with 23 people the bar moves at rows 5,
                                            // 10, 15 and 20, and the final value of 23 is set
                                            // after the loop. Application.DoEvents lets pending UI
                                            // events run at these points, which is what gives a
                                            // cancel request a chance to set the flag. The wait
                                            // cursor is set again afterwards.
                                            if (intIndex % 5 == 0)
                                            {
                                                ctlSSProgressBarWpf1.ProgressBarValue = intIndex;
                                                Application.DoEvents();
                                                Cursor.Current = Cursors.WaitCursor;
                                            }

                                            sbData.Clear();
                                            // The command object is reused for every row, so its
                                            // parameters are cleared first. Without this, each row
                                            // would append another full set, and the count would
                                            // no longer match the VALUES list.
                                            cmdReportOLEDB.Parameters.Clear();

                                            // We have to clear out parameters for records that may get skipped.

                                            // Group by data
                                            if (!SetReportParameters_GroupBy(intSortBy, ref cmdReportOLEDB, drdPeopleOLEDB)) { return false; }

                                            // Person Details
                                            cmdReportOLEDB.Parameters.AddWithValue("@PersonID", (Int32)drdPeopleOLEDB["PersonID"]);
                                            // PersonID and HouseID are unboxed straight to Int32,
                                            // so a null or a value of another type in the view
                                            // throws and ends in the catch block. PersonName goes
                                            // through ConvertNullToString instead.
                                            cmdReportOLEDB.Parameters.AddWithValue("@HouseID", (Int32)drdPeopleOLEDB["HouseID"]);
                                            cmdReportOLEDB.Parameters.AddWithValue("@PersonName", TypeExtensions.ConvertNullToString(drdPeopleOLEDB, "PersonName"));

                                            // Contact Info
                                            if (bReport_IncAddress)
                                            {
                                                // Each optional section works the same way. When its
                                                // flag is set, a helper formats text into sbData and
                                                // that text becomes the parameter; a helper that
                                                // returns false ends the whole method with false.
                                                // When the flag is clear, the column gets DBNull, so
                                                // the parameter count still matches the INSERT.
                                                if (!SetReportParameter_CurrentAddress(ref sbData, drdPeopleOLEDB)) { return false; }
                                                cmdReportOLEDB.Parameters.AddWithValue("@ContactInfo1", sbData.ToString());
                                            }
                                            else
                                            {
                                                cmdReportOLEDB.Parameters.AddWithValue("@ContactInfo1", DBNull.Value);
                                            }
                                            if (bReport_IncPhoneEmail)
                                            {
                                                if (!SetReportParameter_PhoneAndEmail(ref sbData, drdPeopleOLEDB)) { return false; }
                                                cmdReportOLEDB.Parameters.AddWithValue("@ContactInfo2", sbData.ToString());
                                            }
                                            else
                                            {
                                                cmdReportOLEDB.Parameters.AddWithValue("@ContactInfo2", DBNull.Value);
                                            }

                                            // Personal Info
                                            if (bReport_IncBirthAgeSex)
                                            {
                                                if (!SetReportParameter_BirthAgeSex(ref sbData, drdPeopleOLEDB)) { return false; }
                                                cmdReportOLEDB.Parameters.AddWithValue("@PersonalInfo", sbData.ToString());
                                            }
                                            else
                                            {
                                                cmdReportOLEDB.Parameters.AddWithValue("@PersonalInfo", DBNull.Value);
                                            }

                                            // Family Info
                                            if (bReport_IncFamilyInfo)
                                            {
                                                if (!SetReportParameter_FamilyInfo(ref sbData, drdPeopleOLEDB)) { return false; }
                                                cmdReportOLEDB.Parameters.AddWithValue("@FamilyInfo", sbData.ToString());
                                            }
                                            else
                                            {
                                                cmdReportOLEDB.Parameters.AddWithValue("@FamilyInfo", DBNull.Value);
                                            }

                                            // Member Info
                                            if (bReport_IncMemberInfo)
                                            {
                                                if (!SetReportParameter_MemberInfo(ref sbData, drdPeopleOLEDB)) { return false; }
                                                cmdReportOLEDB.Parameters.AddWithValue("@MemberInfo", sbData.ToString());
                                            }
                                            else
                                            {
                                                cmdReportOLEDB.Parameters.AddWithValue("@MemberInfo", DBNull.Value);
                                            }

                                            // One INSERT per person, run inside the shared
                                            // transaction, so nothing from this step is permanent
                                            // until the commit below.
                                            cmdReportOLEDB.ExecuteNonQuery();

                                        } // If the cancel button isn't pressed, do this... otherwise we go nowhere.
                                    } // End While loop thru records.

                                    // Reached after the loop ends normally or through the cancel
                                    // break; the transaction is disposed right after it is
                                    // committed.
                                    objPeopleTransactionSource.Commit();
                                    objPeopleTransactionSource.Dispose();

                                } // End cnnOLEDBReport using.

                                // Updates the Progress Bar with the completion of this record.
                                if (!mbCancelProgressBar)
                                {
                                    // Sets the bar to its maximum, because the every-fifth-row
                                    // updates can leave it up to four rows short.
                                    ctlSSProgressBarWpf1.ProgressBarValue = intRecordCount;
                                }
                                else
                                {
                                    // The flag is cleared before returning so that the next report
                                    // run starts uncancelled. The people already committed stay in
                                    // the table, and steps two and three do not run.
                                    mbCancelProgressBar = false;
                                    return false;
                                }
                            } // drdPeopleOLEDB using
                        }

                        //
                        // Step two, build the summary event table.
                        //
                        BuildSQL_EventTableINSERT(ref sb, strTableName_Events, strReport_DateFrom, strReport_DateTo, objList);
                        // BuildSQL_EventTableINSERT rewrites sb with one statement that fills the
                        // events table, using the date range and the included events. It runs as a
                        // single call on the main connection, so this step has no per-row loop and
                        // no cancel point.
                        cmdOLEDB.CommandText = sb.ToString();

                        // No progress bar here, because no data is actually ientified at this point, so it would be difficult to calculate the number of iterations.
                        cmdOLEDB.ExecuteNonQuery();

                        // When zero-attendance events are not wanted, rows whose Occurrences is 0
                        // are deleted after the insert rather than being kept out of it.
                        if (!bReport_IncZeroAtt)
                        {
                            // Delete 0 attendance occurrences.
                            cmdOLEDB.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName_Events + "] WHERE Occurrences = 0;";
                            cmdOLEDB.ExecuteNonQuery();
                        }

                        //
                        // Step three, run query on people table to complete event details table.
                        //

                        BuildSQL_EventDetailsTableSELECT(ref sb, strTableName_People, strTableName_Events, strReport_DateFrom, strReport_DateTo);
                        // The detail query is built over the people table and events table already
                        // written to the report database, using the same dates. It therefore sees
                        // the people committed in step one.
                        cmdOLEDB.CommandText = sb.ToString();

                        // Get record count.
                        intRecordCount = 0;
                        intIndex = 0;
                        using (OleDbDataReader drdOLEDB = cmdOLEDB.ExecuteReader(CommandBehavior.Default))
                        {
                            if (drdOLEDB.HasRows)
                            {
                                while (drdOLEDB.Read())
                                {
                                    intRecordCount++;
                                }
                            }
                        }
                        // We don't need to display "no data found" here, because if no records were inserted into the people table, there won't be anything to iterate here.
                        if (intRecordCount > 0)
                        {
                            // Display new progress bar.
                            InitProgressBar(intRecordCount, true);
                            // DoEvents right after InitProgressBar lets the new bar be drawn
                            // before the first batch of detail rows is processed.
                            Application.DoEvents();

                            using (OleDbDataReader drdPeopleOLEDB = cmdOLEDB.ExecuteReader(CommandBehavior.Default))
                            {
                                if (drdPeopleOLEDB.HasRows)
                                {
                                    using (OleDbConnection cnnOLEDBReport = new OleDbConnection(Cls_Project.ReportDbConnString))
                                    {
                                        cnnOLEDBReport.Open();

                                        BuildSQL_EventDetailsTableINSERT(ref sb, strTableName_EventDetail);

                                        // Unlike step one, this command has no transaction, so
                                        // each detail insert is saved on its own as soon as it
                                        // runs.
                                        OleDbCommand cmdReportOLEDB = new OleDbCommand(sb.ToString(), cnnOLEDBReport);
                                        DateTime? dttLastAtt;
                                        String strAttType = string.Empty;

                                        // Loop through the table, saving records as we go.
                                        while (drdPeopleOLEDB.Read())
                                        {
                                            if (mbCancelProgressBar)
                                            {
                                                // We need to break out of this loop.  Check the variable declared just outside this loop later on outside all using blocks.
                                                break;
                                            }
                                            else
                                            {
                                                // Only update the progress bar every 5 records.
                                                intIndex++;
                                                if (intIndex % 5 == 0)
                                                {
                                                    ctlSSProgressBarWpf1.ProgressBarValue = intIndex;
                                                    Application.DoEvents();
                                                    Cursor.Current = Cursors.WaitCursor;
                                                }

                                                cmdReportOLEDB.Parameters.Clear();

                                                // Attendee.
                                                cmdReportOLEDB.Parameters.AddWithValue("@PersonID", (Int32)drdPeopleOLEDB["PersonID"]);

                                                // Summary info for each event occurrence.
                                                cmdReportOLEDB.Parameters.AddWithValue("@EventID", (Int32)drdPeopleOLEDB["EventID"]);
                                                cmdReportOLEDB.Parameters.AddWithValue("@EventOccurred", (Int32)drdPeopleOLEDB["EventOccurred"]);
                                                cmdReportOLEDB.Parameters.AddWithValue("@EventCount", (Int32)drdPeopleOLEDB["EventCount"]);

                                                // Adds @Type1Count to @Type5Count in that order,
                                                // each read from the column of the same name.
                                                // Because OleDb binds by position, the order must
                                                // match the INSERT text from
                                                // BuildSQL_EventDetailsTableINSERT. Convert.ToInt32
                                                // accepts whatever numeric type the query returns
                                                // for these counts. The ID and event columns above
                                                // are unboxed directly and must already be Int32.
                                                for (int i = 1; i <= 5; i++)
                                                {
                                                    strAttType = "Type" + i.ToString() + "Count";
                                                    cmdReportOLEDB.Parameters.AddWithValue("@" + strAttType, Convert.ToInt32(drdPeopleOLEDB[strAttType]));
                                                }

                                                // A missing last-attended date gives a null
                                                // DateTime?, whose ToString() is an empty string,
                                                // and TrimSpacesOrDBNull decides what is stored from
                                                // that. A present date is turned into text in the
                                                // current culture's default date and time format.
                                                dttLastAtt = TypeExtensions.ConvertToNullableDateTime(drdPeopleOLEDB, "LastAttendedThisEvent");
                                                cmdReportOLEDB.Parameters.AddWithValue("@LastAttendedThisEvent", TypeExtensions.TrimSpacesOrDBNull(dttLastAtt.ToString()));

                                                cmdReportOLEDB.ExecuteNonQuery();
                                            } // If the cancel button isn't pressed, do this... otherwise we go nowhere.
                                        } // End While loop thru records.

                                    } // Close connection.
                                } // Only open connection if there are records to iterate thru.

                                // Updates the Progress Bar with the completion of this record.
                                if (!mbCancelProgressBar)
                                {
                                    ctlSSProgressBarWpf1.ProgressBarValue = intRecordCount;
                                }
                                else
                                {
                                    // Same cancel handling as step one, except that no transaction
                                    // is involved: detail rows inserted before the cancel stay in
                                    // the table.
                                    mbCancelProgressBar = false;
                                    return false;
                                }
                            } // drdPeopleOLEDB using
                        }
                    } // cmdOLEDB using.
                } // cnnOLEDB using.

                // The final check reads at most one row of the event detail table on the report
                // database. This also covers the case where step three found no rows and skipped
                // its own message: an empty detail table ends here with the no-data message and
                // false.
                using (OleDbConnection cnnOLEDB = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    cnnOLEDB.Open();
                    using (OleDbCommand cmdOLEDB = new OleDbCommand("SELECT * FROM " + strTableName_EventDetail + ";", cnnOLEDB))
                    {
                        using (OleDbDataReader drdOLEDB = cmdOLEDB.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            if (drdOLEDB.HasRows)
                            {
                                return true;
                            }
                            else
                            {
                                SS_Messaging.DisplayNoDataFoundMsg();
                                return false;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception in the three steps, such as a failed cast or a SQL error, is
                // passed to ProcessError with this class and method name, and the caller gets
                // false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Fills a work table for the comparison report that lays periods across columns.
        /// Attendance is grouped by event, year and period. Each group becomes up to five rows, one
        /// per attendance type with a positive total. The total goes in the AttTotal column whose
        /// number equals the period, and every other AttTotal column gets zero. strPeriodName is
        /// set through ref as the label for the period kind.
        /// </summary>
        private Boolean FillReportWorkTable_AttComparison_Across(String strTableName, ref String strPeriodName, ref Int32 intActualPeriods)
        {
            try
            {
                mbCancelProgressBar = false;

                Int32 intReport_WhoID = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                var objList = BuildSQL_EventstoInclude();
                Int32 intYearFrom = (Int32)updnReportYearFrom.Value;
                Int32 intYearTo = (Int32)updnReportYearTo.Value;
                // The years are swapped when needed so that the BETWEEN clause always has the
                // smaller year first; for example, 2024 to 2021 becomes 2021 to 2024.
                if (intYearFrom > intYearTo)
                {
                    Int32 intTemp = intYearFrom;
                    intYearFrom = intYearTo;
                    intYearTo = intTemp;
                }
                Int32 intReport_Filter = ((SS_Data.SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;

                // All 54 AttTotal columns are written for every row, whatever the period kind.
                // Week numbers use more of them than months (1 to 12) or quarters (1 to 4), which
                // only fill the first few.
                Int32 intTotalColumns = 54;
                String strPeriodSQL = String.Empty;
                // Filter key 3 is grouped by month here, the same as key 1. The Down variant below
                // treats key 3 as whole years instead.
                switch (intReport_Filter)
                {
                    case 0:
                        strPeriodName = "Week";
                        strPeriodSQL = "ww";
                        break;
                    case 1:
                        strPeriodName = "Month";
                        strPeriodSQL = "m";
                        break;
                    case 2:
                        strPeriodName = "Quarter";
                        strPeriodSQL = "q";
                        break;
                    case 3:
                        strPeriodName = "Month";
                        strPeriodSQL = "m";
                        break;
                }

                StringBuilder sb = new StringBuilder();
                using (OleDbConnection cnnOLEDB = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnnOLEDB.Open();

                    // AttPeriod comes from DATEPART with the code chosen above, so it is 1 to 12
                    // for months and 1 to 4 for quarters. The loop later uses it as the AttTotal
                    // column number.
                    sb.Append("SELECT e.EventID, e.EventName, YEAR(es.[Date]) AS AttYear, DATEPART('" + strPeriodSQL + "', es.[Date]) AS AttPeriod, ");
                    // Who keys 20, 21 and 22 choose which set of per-type columns is summed: the
                    // plain TotalType columns, the NonV columns or the V columns. Each set is
                    // aliased Type1 to Type5, so the reading loop below does not depend on the
                    // choice.
                    switch (intReport_WhoID)
                    {
                        case 20:
                            sb.Append("SUM(es.TotalType1) AS Type1, SUM(es.TotalType2) AS Type2, SUM(es.TotalType3) AS Type3, SUM(es.TotalType4) AS Type4, SUM(es.TotalType5) AS Type5 ");
                            break;
                        case 21:
                            sb.Append("SUM(es.TotalType1NonV) AS Type1, SUM(es.TotalType2NonV) AS Type2, SUM(es.TotalType3NonV) AS Type3, SUM(es.TotalType4NonV) AS Type4, SUM(es.TotalType5NonV) AS Type5 ");
                            break;
                        case 22:
                            sb.Append("SUM(es.TotalType1V) AS Type1, SUM(es.TotalType2V) AS Type2, SUM(es.TotalType3V) AS Type3, SUM(es.TotalType4V) AS Type4, SUM(es.TotalType5V) AS Type5 ");
                            break;
                    }

                    sb.Append("FROM " + SS_DB.T_AttEventSummaryByDate + " AS es INNER JOIN " + SS_DB.T_AttendanceEvent + " AS e ON es.EventID = e.EventID ");
                    // objList holds the event-inclusion condition. When it is empty, only the year
                    // range filters the summary rows.
                    if (objList.Length > 0)
                    {
                        sb.Append("WHERE " + objList.ToString() + " AND ");
                    }
                    else
                    {
                        sb.Append("WHERE ");
                    }
                    sb.Append("(YEAR(es.[Date]) BETWEEN " + intYearFrom.ToString() + " AND " + intYearTo.ToString() + ") ");
                    // Grouping by event, year and period gives one row per event per period, with
                    // the five type totals summed inside it.
                    sb.Append("GROUP BY e.EventID, e.EventName, YEAR(es.[Date]), DATEPART('" + strPeriodSQL + "', es.[Date]);");

                    OleDbCommand cmdOLEDB = new OleDbCommand(sb.ToString(), cnnOLEDB);
                    Int32 intRecordCount = 0;
                    Int32 intIndex = 0;

                    // The grouped query is read once to count rows for the progress bar, then
                    // executed again for the inserts.
                    using (OleDbDataReader drdOLEDB = cmdOLEDB.ExecuteReader(CommandBehavior.Default))
                    {
                        if (drdOLEDB.HasRows)
                        {
                            while (drdOLEDB.Read())
                            {
                                intRecordCount++;
                            }
                        }
                    }

                    if (intRecordCount == 0)
                    {
                        SS_Messaging.DisplayNoDataFoundMsg();
                        return false;
                    }
                    else
                    {
                        using (OleDbDataReader drdGroupsOLEDB = cmdOLEDB.ExecuteReader(CommandBehavior.Default))
                        {
                            if (drdGroupsOLEDB.HasRows)
                            {
                                using (OleDbConnection cnnOLEDBReport = new OleDbConnection(Cls_Project.ReportDbConnString))
                                {
                                    cnnOLEDBReport.Open();

                                    // The INSERT lists AttYear, AttType, AttTotal1 to AttTotal54,
                                    // SectionID and SectionName. The loop adds its parameters in
                                    // exactly this order, because OleDb binds them by position.
                                    StringBuilder sbTemp = new StringBuilder("INSERT INTO [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName + "] (AttYear, AttType, ");
                                    for (int i = 1; i <= intTotalColumns; i++)
                                    {
                                        sbTemp.Append("AttTotal" + i.ToString() + ", ");
                                    }
                                    sbTemp.Append("SectionID, SectionName) VALUES (@AttYear, @AttType, ");
                                    for (int i = 1; i <= intTotalColumns; i++)
                                    {
                                        sbTemp.Append("@AttTotal" + i.ToString() + ", ");
                                    }
                                    sbTemp.Append("@SectionID, @SectionName);");

                                    OleDbCommand cmdInsertOLEDB = new OleDbCommand(sbTemp.ToString(), cnnOLEDBReport);

                                    // The bar's maximum is the number of grouped rows, not the
                                    // number of rows inserted, since one grouped row can yield up
                                    // to five inserts.
                                    InitProgressBar(intRecordCount, true);

                                    while (drdGroupsOLEDB.Read())
                                    {
                                        if (mbCancelProgressBar)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            intIndex++;

                                            // Unlike the other loops, this one updates the bar and
                                            // calls DoEvents on every grouped row, not every fifth
                                            // one.
                                            ctlSSProgressBarWpf1.ProgressBarValue = intIndex;
                                            Application.DoEvents();
                                            Cursor.Current = Cursors.WaitCursor;

                                            Int32 intSubtotal = 0;
                                            Int32 intAttPeriod = 0;
                                            // Example: a row for one event in March 2023 has Type1
                                            // = 40, Type3 = 5 and the other types 0. It inserts
                                            // two rows: AttType 1 with AttTotal3 = 40, and AttType
                                            // 3 with AttTotal3 = 5, with every other AttTotal at
                                            // 0. A type whose total is 0 or less inserts nothing.
                                            for (int intType = 1; intType <= 5; intType++)
                                            {
                                                intSubtotal = TypeExtensions.ConvertToInt32(drdGroupsOLEDB, "Type" + intType.ToString());
                                                if (intSubtotal > 0)
                                                {
                                                    // AttPeriod and AttYear are unboxed as Int16, so the
                                                    // query must return both as 16-bit integers; any
                                                    // other type throws InvalidCastException and ends in
                                                    // the catch block.
                                                    intAttPeriod = (Int16)drdGroupsOLEDB["AttPeriod"];

                                                    cmdInsertOLEDB.Parameters.Clear();
                                                    cmdInsertOLEDB.Parameters.AddWithValue("@AttYear", (Int16)drdGroupsOLEDB["AttYear"]);
                                                    cmdInsertOLEDB.Parameters.AddWithValue("@AttType", intType);
                                                    for (int intWeek = 1; intWeek <= intTotalColumns; intWeek++)
                                                    {
                                                        // Only the column whose number equals the period
                                                        // gets the subtotal. That parameter's name is built
                                                        // from intAttPeriod, which equals intWeek at this
                                                        // point, so the names and the positional order stay
                                                        // in sequence.
                                                        if (intWeek == intAttPeriod)
                                                        {
                                                            cmdInsertOLEDB.Parameters.AddWithValue("@AttTotal" + intAttPeriod.ToString(), intSubtotal);
                                                        }
                                                        else
                                                        {
                                                            cmdInsertOLEDB.Parameters.AddWithValue("@AttTotal" + intWeek.ToString(), 0);
                                                        }
                                                    }
                                                    cmdInsertOLEDB.Parameters.AddWithValue("@SectionID", (Int32)drdGroupsOLEDB["EventID"]);
                                                    cmdInsertOLEDB.Parameters.AddWithValue("@SectionName", TypeExtensions.ConvertNullToString(drdGroupsOLEDB, "EventName"));

                                                    cmdInsertOLEDB.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                    }

                                    // Updates the Progress Bar with the completion of this record.
                                    if (!mbCancelProgressBar)
                                    {
                                        ctlSSProgressBarWpf1.ProgressBarValue = intRecordCount;
                                    }
                                    else
                                    {
                                        // On cancel the flag is cleared and false is returned.
                                        // Rows already inserted stay in the table, because these
                                        // inserts run without a transaction.
                                        mbCancelProgressBar = false;
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Fills a work table for the comparison report that runs periods down the rows. For every
        /// year in the range and every period in that year, one INSERT ... SELECT writes at most
        /// one row. The row holds the five type totals, the overall total, a count of event
        /// occurrences, a display label and a numeric sort key. The number of rows written is
        /// returned through intActualPeriods, and zero means no data.
        /// </summary>
        private Boolean FillReportWorkTable_AttComparison_Down(String strTableName, ref String strPeriodName, ref Int32 intActualPeriods)
        {
            try
            {
                mbCancelProgressBar = false;
                Int32 intReport_WhoID = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                var objList = BuildSQL_EventstoInclude();
                Int32 intYearFrom = (Int32)updnReportYearFrom.Value;
                Int32 intYearTo = (Int32)updnReportYearTo.Value;
                if (intYearFrom > intYearTo)
                {
                    Int32 intTemp = intYearFrom;
                    intYearFrom = intYearTo;
                    intYearTo = intTemp;
                }
                // Inclusive count of years; for example, 2021 to 2023 gives 3.
                Int32 intYearCount = intYearTo - intYearFrom + 1;
                Int32 intReport_Filter = ((SS_Data.SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;

                // Setup stuff.
                Byte bytMaxTotalColumns = 0;
                Int32 intMinPeriods = 0;
                String strPeriodSQL = String.Empty;
                // bytMaxTotalColumns is the number of periods per year, and intMinPeriods only
                // sets the progress bar's maximum. Example for months over 3 years: 12 periods per
                // year and a maximum of 36. Weeks start at 0 so that the loop works out the week
                // count from the calendar, and the bar assumes 52 per year.
                switch (intReport_Filter)
                {
                    case 0:
                        bytMaxTotalColumns = 0;
                        intMinPeriods = intYearCount * 52;
                        strPeriodName = "Week";
                        strPeriodSQL = "ww";
                        break;
                    case 1:
                        bytMaxTotalColumns = 12;
                        intMinPeriods = intYearCount * bytMaxTotalColumns;
                        strPeriodName = "Month";
                        strPeriodSQL = "m";
                        break;
                    case 2:
                        bytMaxTotalColumns = 4;
                        intMinPeriods = intYearCount * bytMaxTotalColumns;
                        strPeriodName = "Quarter";
                        strPeriodSQL = "q";
                        break;
                    case 3:
                        bytMaxTotalColumns = 1;
                        intMinPeriods = intYearCount;
                        strPeriodName = "Year";
                        // For years no DATEPART test is added later, because YEAR(...) equal to
                        // the loop year already selects the whole period.
                        strPeriodSQL = "yyyy";
                        break;
                }

                StringBuilder sbSQL = new StringBuilder();
                StringBuilder sbInsert = new StringBuilder();
                StringBuilder sbSelect = new StringBuilder();

                // sbInsert and sbSelect hold the parts shared by every period; only the subquery,
                // label, sort key and WHERE clause change from one statement to the next. The
                // SELECT columns must line up one-for-one with this column list: AttYear, five
                // types, TotalAtt, EventCount, SectionName, SortOrder.
                sbInsert.Append("INSERT INTO [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName + "] ");
                sbInsert.Append("(AttYear, Type1, Type2, Type3, Type4, Type5, TotalAtt, EventCount, SectionName, SortOrder) ");

                sbSelect.Append("SELECT YEAR(es.[Date]) AS AttYear, ");
                // Who keys 20, 21 and 22 pick the plain, NonV or V column sets, including the
                // matching overall total. Each is aliased to the same names, so the rest of the
                // statement is the same for all three.
                switch (intReport_WhoID)
                {
                    case 20:
                        sbSelect.Append("SUM(es.TotalType1) AS Type1, SUM(es.TotalType2) AS Type2, SUM(es.TotalType3) AS Type3, SUM(es.TotalType4) AS Type4, SUM(es.TotalType5) AS Type5, SUM(es.Total) AS TotalAtt, ");
                        break;
                    case 21:
                        sbSelect.Append("SUM(es.TotalType1NonV) AS Type1, SUM(es.TotalType2NonV) AS Type2, SUM(es.TotalType3NonV) AS Type3, SUM(es.TotalType4NonV) AS Type4, SUM(es.TotalType5NonV) AS Type5, SUM(es.TotalNonV) AS TotalAtt, ");
                        break;
                    case 22:
                        sbSelect.Append("SUM(es.TotalType1V) AS Type1, SUM(es.TotalType2V) AS Type2, SUM(es.TotalType3V) AS Type3, SUM(es.TotalType4V) AS Type4, SUM(es.TotalType5V) AS Type5, SUM(es.TotalV) AS TotalAtt, ");
                        break;
                }

                using (OleDbConnection cnnOLEDB = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnnOLEDB.Open();

                    // Clear common attendance table.
                    using (OleDbCommand cmdOLEDB = new OleDbCommand())
                    {
                        cmdOLEDB.Connection = cnnOLEDB;
                        // The report table is emptied over the main connection through the
                        // [;Database=...] prefix before any period is written, so its rows come
                        // from this run only.
                        cmdOLEDB.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName + "];";
                        cmdOLEDB.ExecuteNonQuery();
                    }

                    InitProgressBar(intMinPeriods, true);
                    int intSoFar = 0;

                    for (int intYear = intYearFrom; intYear <= intYearTo; intYear++)
                    {
                        // Pull true weeks in this year.
                        if (bytMaxTotalColumns == 0)
                        {
                            // GetWeekOfYear for 31 December, with the FirstDay rule and Sunday as
                            // first day, counts the week holding 1 January as week 1 and starts a
                            // new week each Sunday. The result is the number of weeks the year
                            // touches: 2023 begins on a Sunday and gives 53.
                            bytMaxTotalColumns = (Byte)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(new DateTime(intYear, 12, 31), CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                        }

                        for (int intPeriod = 1; intPeriod <= bytMaxTotalColumns; intPeriod++)
                        {
                            // Show progress bar.
                            intSoFar++;
                            // The bar and DoEvents advance once per period statement; there is no
                            // cancel check in this loop.
                            ctlSSProgressBarWpf1.ProgressBarValue = intSoFar;
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;

                            sbSQL.Clear();
                            sbSQL.Append(sbInsert.ToString());
                            sbSQL.Append(sbSelect.ToString());

                            // Event counting sub query.
                            sbSQL.Append("(SELECT COUNT(es2.EventID) FROM " + SS_DB.T_AttEventSummaryByDate + " AS es2 ");
                            // The EventCount subquery counts rows of the summary table in the same
                            // year and period, that is, how many occurrences of the included
                            // events fall there. The event table is joined into it only when there
                            // is an inclusion condition.
                            if (objList.Length > 0)
                            {
                                sbSQL.Append("INNER JOIN " + SS_DB.T_AttendanceEvent + " AS e ON es2.EventID = e.EventID WHERE " + objList.ToString() + " AND ");
                            }
                            else
                            {
                                sbSQL.Append("WHERE ");
                            }

                            sbSQL.Append("YEAR(es2.[Date]) = " + intYear.ToString() + " ");
                            // With the year filter the whole year is the period, so no DATEPART
                            // test is added. The outer WHERE below follows the same rule.
                            if (intReport_Filter != 3)
                            {
                                sbSQL.Append("AND DATEPART('" + strPeriodSQL + "', es2.[Date]) = " + intPeriod.ToString());
                            }
                            sbSQL.Append(") AS EventCount, ");

                            // The label is a string literal written into the SQL: 'Week 7', the
                            // month name from SS_UI.GetMonthName, 'Quarter 2', or the year itself
                            // such as '2023'.
                            switch (intReport_Filter)
                            {
                                case 0:
                                    sbSQL.Append("'" + strPeriodName + " " + intPeriod.ToString() + "' ");
                                    break;
                                case 1:
                                    sbSQL.Append("'" + SS_UI.GetMonthName(intPeriod, false) + "' ");
                                    break;
                                case 2:
                                    sbSQL.Append("'" + strPeriodName + " " + intPeriod.ToString() + "' ");
                                    break;
                                case 3:
                                    sbSQL.Append("'" + intYear.ToString() + "' ");
                                    break;
                            }
                            sbSQL.Append("AS SectionName, ");

                            // SortOrder is the period number, or the year under the year filter.
                            // It gives a numeric order for labels such as month names, which do
                            // not sort by calendar as text.
                            if (intReport_Filter != 3)
                            {
                                sbSQL.Append(intPeriod.ToString() + " AS SortOrder ");
                            }
                            else
                            {
                                sbSQL.Append(intYear.ToString() + " AS SortOrder ");
                            }
                            // The outer query reads EventSummary with the same year, period and
                            // inclusion conditions as the subquery. It groups by year, so it
                            // returns a single row, or none when no summary rows match; in that
                            // case nothing is inserted for the period.
                            sbSQL.Append("FROM EventSummary AS es ");
                            if (objList.Length > 0)
                            {
                                sbSQL.Append("INNER JOIN " + SS_DB.T_AttendanceEvent + " AS e ON es.EventID = e.EventID WHERE " + objList.ToString() + " AND ");
                            }
                            else
                            {
                                sbSQL.Append("WHERE ");
                            }
                            sbSQL.Append("(Year(es.[Date]) = " + intYear.ToString() + ") ");
                            if (intReport_Filter != 3)
                            {
                                sbSQL.Append("AND DATEPART('" + strPeriodSQL + "', es.[Date]) = " + intPeriod.ToString() + " ");
                            }
                            sbSQL.Append("GROUP BY YEAR(es.[Date]);");

                            // A new command per period runs each INSERT ... SELECT on the main
                            // connection, writing to the report table through the [;Database=...]
                            // prefix.
                            using (OleDbCommand cmdOLEDB = new OleDbCommand())
                            {
                                cmdOLEDB.Connection = cnnOLEDB;
                                cmdOLEDB.CommandText = sbSQL.ToString();
                                cmdOLEDB.ExecuteNonQuery();
                            }
                        }
                    }
                }

                using (OleDbConnection cnnOLEDB = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    cnnOLEDB.Open();
                    // DISTINCT applies to the one row that COUNT returns, not to the names.
                    // ActualPeriods is therefore the number of rows with a non-null SectionName,
                    // one for each period that produced a row.
                    using (OleDbCommand cmdOLEDB = new OleDbCommand("SELECT DISTINCT COUNT(SectionName) AS ActualPeriods FROM " + strTableName + ";", cnnOLEDB))
                    {
                        using (OleDbDataReader drdOLEDB = cmdOLEDB.ExecuteReader())
                        {
                            drdOLEDB.Read();
                            intActualPeriods = (Int32)drdOLEDB["ActualPeriods"];
                        }
                    }
                }

                // Zero rows across all periods means no matching attendance in the whole year
                // range for the chosen events and Who choice.
                if (intActualPeriods == 0)
                {
                    SS_Messaging.DisplayNoDataFoundMsg();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Copies one row per event occurrence in the date range into the event summary work table.
        /// Each row carries the event, its date, the visitor and non-visitor totals, the five type
        /// totals and, when ticked in the include list, the event and visitor note text. There is
        /// no progress bar or cancel check. The method returns true even when no occurrence
        /// matches, leaving the table empty.
        /// </summary>
        private Boolean FillReportWorkTable_EventSummary(String strTableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                String strReport_DateFrom = txtReportDateFrom.DateBoxText;
                String strReport_DateTo = txtReportDateTo.DateBoxText;

                // Pull included event IDs, if any apply.
                var objList = BuildSQL_EventstoInclude();

                Boolean bIncludeEventNotes = false;
                Boolean bIncludeVisitNotes = false;

                // Include-list keys 204 and 205 turn on event notes and visitor notes. Any other
                // checked key is ignored by this method.
                foreach (var objItem in lboReportInclude.CheckedItems)
                {
                    switch (((SS_Data.SS_KeyValuePair)objItem).Key)
                    {
                        case 204:
                            bIncludeEventNotes = true;
                            break;
                        case 205:
                            bIncludeVisitNotes = true;
                            break;
                    }
                }

                using (OleDbConnection cnnSource = new OleDbConnection(Cls_Project.DbConnString))
                {
                    using (OleDbConnection cnnReport = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        cnnReport.Open();

                        // First clear the report table.
                        OleDbCommand cmdReport = new OleDbCommand("DELETE * FROM " + strTableName + ";", cnnReport);
                        // The report table is cleared first. The same command object is then
                        // reused for every insert below, with its text and parameters reset on
                        // each row.
                        cmdReport.ExecuteNonQuery();

                        sb.Append("SELECT es.EventSummaryID, e.EventID, e.EventName, es.[" + SS_DB.F_AttEventSummaryByDate_Date + "] AS EventDate, ");
                        sb.Append("es.TotalNonV AS TotalNonVisitors, es.TotalV AS TotalVisitors, es.[Total] AS TotalAttendance, ");
                        sb.Append("es.TotalType1, es.TotalType2, es.TotalType3, es.TotalType4, es.TotalType5, ");
                        sb.Append("es.NoteID AS EventNoteID, es.NoteIDV AS VisitorNoteID ");
                        sb.Append("FROM " + SS_DB.T_AttEventSummaryByDate + " AS es INNER JOIN " + SS_DB.T_AttendanceEvent + " AS e ON es.EventID = e.EventID ");
                        // CDATE converts the two date strings to dates within the SQL, and BETWEEN
                        // includes both end dates. The parameters must be added DateFrom then
                        // DateTo, because OleDb binds them by position.
                        sb.Append("WHERE es.[" + SS_DB.F_AttEventSummaryByDate_Date + "] BETWEEN  CDATE(@DateFrom) AND CDATE(@DateTo)");
                        if (objList.Length > 0)
                        {
                            sb.Append(" AND " + objList.ToString());
                        }
                        sb.Append(";");

                        // The source connection is opened only now, after the report table has
                        // been cleared over the report connection.
                        cnnSource.Open();
                        OleDbCommand cmdSource = new OleDbCommand(sb.ToString(), cnnSource);
                        cmdSource.Parameters.AddWithValue("@DateFrom", strReport_DateFrom);
                        cmdSource.Parameters.AddWithValue("@DateTo", strReport_DateTo);
                        using (OleDbDataReader drdSource = cmdSource.ExecuteReader(CommandBehavior.Default))
                        {
                            if (drdSource.HasRows)
                            {
                                while (drdSource.Read())
                                {
                                    // The INSERT text is rebuilt on each row even though it never
                                    // changes. The parameter order below must match its column
                                    // list.
                                    sb.Clear();
                                    sb.Append("INSERT INTO " + strTableName + " (EventSummaryID, EventID, EventName, EventDate, TotalNonVisitors, TotalVisitors, TotalAttendance, ");
                                    sb.Append("TotalType1, TotalType2, TotalType3, TotalType4, TotalType5, EventNotes, VisitorNotes) ");
                                    sb.Append("VALUES (@EventSummaryID, @EventID, @EventName, @EventDate, @TotalNonVisitors, @TotalVisitors, @TotalAttendance, ");
                                    sb.Append("@TotalType1, @TotalType2, @TotalType3, @TotalType4, @TotalType5, @EventNotes, @VisitorNotes);");

                                    cmdReport.Connection = cnnReport;
                                    cmdReport.CommandText = sb.ToString();
                                    cmdReport.Parameters.Clear();

                                    cmdReport.Parameters.AddWithValue("@EventSummaryID", (Int32)drdSource["EventSummaryID"]);
                                    cmdReport.Parameters.AddWithValue("@EventID", (Int32)drdSource["EventID"]);
                                    cmdReport.Parameters.AddWithValue("@EventName", TypeExtensions.ConvertNullToString(drdSource, "EventName"));
                                    // EventDate is stored as text from ToShortDateString, so its
                                    // format follows the current culture. The totals go through
                                    // ConvertToInt32, while the two IDs are unboxed directly and
                                    // must already be Int32.
                                    cmdReport.Parameters.AddWithValue("@EventDate", ((DateTime)drdSource["EventDate"]).ToShortDateString());
                                    cmdReport.Parameters.AddWithValue("@TotalNonVisitors", TypeExtensions.ConvertToInt32(drdSource, "TotalNonVisitors"));
                                    cmdReport.Parameters.AddWithValue("@TotalVisitors", TypeExtensions.ConvertToInt32(drdSource, "TotalVisitors"));
                                    cmdReport.Parameters.AddWithValue("@TotalAttendance", TypeExtensions.ConvertToInt32(drdSource, "TotalAttendance"));
                                    cmdReport.Parameters.AddWithValue("@TotalType1", TypeExtensions.ConvertToInt32(drdSource, "TotalType1"));
                                    cmdReport.Parameters.AddWithValue("@TotalType2", TypeExtensions.ConvertToInt32(drdSource, "TotalType2"));
                                    cmdReport.Parameters.AddWithValue("@TotalType3", TypeExtensions.ConvertToInt32(drdSource, "TotalType3"));
                                    cmdReport.Parameters.AddWithValue("@TotalType4", TypeExtensions.ConvertToInt32(drdSource, "TotalType4"));
                                    cmdReport.Parameters.AddWithValue("@TotalType5", TypeExtensions.ConvertToInt32(drdSource, "TotalType5"));

                                    if (bIncludeEventNotes)
                                    {
                                        // Note text is fetched per row with GetNoteText on the
                                        // source connection, using the stored note ID and 5000 as
                                        // the last argument. Notes that are not ticked are stored
                                        // as empty strings, not DBNull.
                                        cmdReport.Parameters.AddWithValue("@EventNotes", SS_Data.GetNoteText(cnnSource, TypeExtensions.ConvertToInt32(drdSource, "EventNoteID"), 5000));
                                    }
                                    else
                                    {
                                        cmdReport.Parameters.AddWithValue("@EventNotes", string.Empty);
                                    }
                                    if (bIncludeVisitNotes)
                                    {
                                        cmdReport.Parameters.AddWithValue("@VisitorNotes", SS_Data.GetNoteText(cnnSource, TypeExtensions.ConvertToInt32(drdSource, "VisitorNoteID"), 5000));
                                    }
                                    else
                                    {
                                        cmdReport.Parameters.AddWithValue("@VisitorNotes", string.Empty);
                                    }

                                    cmdReport.ExecuteNonQuery();
                                } // All records finished.
                            }
                        }
                    } // cnnReport using.
                } // cnnSource using.

                // Reached whether or not any rows were copied, so an empty table still returns
                // true here.
                return true;

            }
            catch (Exception ex)
            {
                // Any exception while clearing, reading or inserting is passed to ProcessError
                // with this class and method name, and false is returned.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        #endregion Methods.
    }
}
