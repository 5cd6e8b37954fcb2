/*
 * Fills work tables in the report database for the membership form's Activity, Follow Up,
 * Inactivity and Parents grids, and for the membership export. Each grid method reads the form's
 * filter controls and builds a SELECT on a view in the main database (Cls_Project.DbConnString).
 * It starts from the who filter returned by SS_Reporting.BuildSQL_WhoFilter and joins further
 * conditions with "AND ". While that reader is still open, it empties the named work table over a
 * second connection (Cls_Project.ReportDbConnString) and copies rows in through the grid's
 * BuildSQLFieldList and AddParametersAndExecute. Some methods then run further DELETEs on the work
 * table to prune rows by date or attendance count. Each method returns true on success; on an
 * exception it calls ProcessError and returns false, and by then the work table may already have
 * been emptied or part filled.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using static ShepherdsStaffCentral.SS_Data;
    using static ShepherdsStaffCentral.SS_DB;
    using static ShepherdsStaffCentral.SS_Email;
    using static ShepherdsStaffCentral.SS_ErrorHandling;
    using static ShepherdsStaffCentral.SS_Project;
    using static ShepherdsStaffCentral.SS_Reporting;
    using static ShepherdsStaffCentral.SS_Security;
    using static ShepherdsStaffCentral.SS_System;
    using OleDb = System.Data.OleDb;

    public partial class frmSS_Membership : Form
    {
        #region "Private and Public Procedures - Filling Tables"

        /// <summary>
        /// Rebuilds the Activity work table from ActivityGrid_vw, using the who, age group and
        /// activity-type checkboxes. strWorkTableName is joined into the SQL text as it is given,
        /// so it must be a plain table name.
        /// </summary>
        private bool FillWorkTable_ActivityGrid(string strWorkTableName)
        {
            try
            {
                // The wait cursor is put back in the finally block, so it is reset on both the
                // success path and the error path.
                Cursor.Current = Cursors.WaitCursor;

                // The main-database connection stays open until the end of the block, because the
                // reader that feeds the work-table insert is read from it.
                using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    OleDb.OleDbCommand cmd = new OleDb.OleDbCommand();
                    cmd.Connection = conn;

                    // The alias p is what the later age condition refers to, as in p.PersonAge.
                    StringBuilder sbSQL = new StringBuilder("SELECT * FROM ActivityGrid_vw AS p ");
                    // The selected item must be a Cls_DataFilterDefinition. An empty or different
                    // selection throws here, which ends the method with false before any table is
                    // touched.
                    int intFilterType = ((Cls_DataFilterDefinition)cboActivityWho.SelectedItem).FilterType;
                    // This runs before the who filter is built and receives the same filter type.
                    this.RefreshActivityWhoSource(intFilterType);
                    StringBuilder sbdelInClauseTemp = new StringBuilder();

                    // The subgroup table, list name, list category and visitor IN clause are
                    // passed by ref, so BuildSQL_WhoFilter can update these form fields. The zeros
                    // take the place of a person ID and a household ID. sbdelInClauseTemp is not
                    // read again in this method.
                    string strWhoFilter = SS_Reporting.BuildSQL_WhoFilter(intFilterType, ref mstrActivity_SubgroupTempTable, mbytActivity_ListType,
                        ref mstrActivity_ListName, ref mstrActivity_ListCategory, ref mstrVisitorDefINClause, 0, 0, in sbdelInClauseTemp);
                    // Each fragment ends with a space, so the next "AND " can be appended straight
                    // after it.
                    StringBuilder sbWhere = new StringBuilder(strWhoFilter);
                    if (strWhoFilter.Length > 0)
                    {
                        sbWhere.Append("AND ");
                    }
                    // This condition is always added, so sbWhere is never empty after this line.
                    // The length tests further down therefore always pass in this method.
                    sbWhere.Append("(IsRemoved = 0 AND ChurchParticipation <> 'Inactive') ");

                    // OleDb binds parameters by position, not by name. @FromAge must therefore be
                    // added before @ToAge, matching the order in which they appear in this text.
                    string strAgeCategory = "(p.PersonAge BETWEEN @FromAge AND @ToAge) ";
                    int intMinAge = 0; int intMaxAge = 0;
                    int intAgeGroup = ((SS_KeyValuePair)cboActivityAgeGroup.SelectedItem).Key;
                    // Maps the age group key to an inclusive BETWEEN range; 150 serves as an open
                    // top. For example, key 3 gives 45 to 64, so a 64-year-old is kept and a
                    // 65-year-old is not.
                    switch (intAgeGroup)
                    {
                        case 1: // All Adults
                            intMinAge = 18;
                            intMaxAge = 150;
                            break;
                        case 2: // 18 and Under 45
                            intMinAge = 18;
                            intMaxAge = 44;
                            break;
                        case 3: // 45 and Under 65
                            intMinAge = 45;
                            intMaxAge = 64;
                            break;
                        case 4: // 65 and Over
                            intMinAge = 65;
                            intMaxAge = 150;
                            break;
                        case 5: // 18 - 24
                            intMinAge = 18;
                            intMaxAge = 24;
                            break;
                        case 6: // 13 - 17
                            intMinAge = 13;
                            intMaxAge = 17;
                            break;
                        case 7: // 9 - 12
                            intMinAge = 9;
                            intMaxAge = 12;
                            break;
                        case 8: // 5 - 8
                            intMinAge = 5;
                            intMaxAge = 8;
                            break;
                        case 9: // 0 - 4
                            intMinAge = 0;
                            intMaxAge = 4;
                            break;
                        case 99: // No Age
                            // This text has no placeholders, so the parameter step below is
                            // skipped for key 99.
                            strAgeCategory = "(p.PersonAge IS NULL) ";
                            break;
                        // Key 0 and any key not listed drop the age condition entirely.
                        case 0: // All
                        default:
                            strAgeCategory = string.Empty;
                            break;
                    }
                    // The age condition is appended only when one was chosen; an empty string
                    // means no age filter.
                    if (strAgeCategory.Length > 0)
                    {
                        if (sbWhere.Length > 0)
                        {
                            sbWhere.Append("AND ");
                        }
                        sbWhere.Append(strAgeCategory);
                    }

                    if (sbWhere.Length > 0)
                    {
                        sbSQL.Append("WHERE " + sbWhere.ToString());
                    }

                    // The text is copied into the command before the builders are cleared, so the
                    // Clear calls only reset them.
                    cmd.CommandText = sbSQL.ToString();
                    sbSQL.Clear();
                    sbWhere.Clear();
                    cmd.Parameters.Clear();

                    // Parameters are added only when the age text contains placeholders. That
                    // excludes the empty case and key 99, which uses IS NULL.
                    if ((strAgeCategory.Length > 0) && (intAgeGroup != 99))
                    {
                        cmd.Parameters.AddWithValue("@FromAge", intMinAge);
                        cmd.Parameters.AddWithValue("@ToAge", intMaxAge);
                    }

                    // *** Create an OleDbDataReader to get all data from the grid currently built ***
                    // *****************************************************************************
                    using (OleDb.OleDbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // *** Now fill the work table ***
                        // *******************************
                        using (OleDb.OleDbConnection reportConn = new OleDb.OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            // The report connection is opened while the main reader is still open
                            // on the other connection, so both connections are live at once.
                            reportConn.Open();
                            var cmdWork = new OleDb.OleDbCommand
                            {
                                Connection = reportConn,
                                CommandText = "DELETE * FROM " + strWorkTableName + ";"
                            };
                            // The work table is emptied before the row check. A query that returns
                            // no rows therefore leaves the table empty, not holding the previous
                            // results.
                            cmdWork.ExecuteNonQuery();

                            if (dataReader.HasRows)
                            {
                                // Build an INSERT Command
                                StringBuilder sbINSERTWork = new StringBuilder("INSERT INTO [" + strWorkTableName + "] ");
                                // The false call supplies the column list and the true call
                                // supplies the VALUES list, as their positions in the INSERT
                                // statement show.
                                sbINSERTWork.Append(this.grdActivity.BuildSQLFieldList(false));
                                sbINSERTWork.Append("VALUES " + this.grdActivity.BuildSQLFieldList(true));

                                // The same command object is reused. It now carries the INSERT
                                // text, and the grid routine receives it together with the open
                                // reader.
                                cmdWork.CommandText = sbINSERTWork.ToString();
                                sbINSERTWork.Clear();

                                // use Grid built-in routine to transfer the suited records into the respective Work Table
                                // ***************************************************************************************
                                this.grdActivity.AddParametersAndExecute(ref cmdWork, dataReader);
                            }
                        }
                    }

                    // Special Filters Section
                    if ((chkActivityWhatWorship.Checked) || (chkActivityWhatCommunion.Checked) ||
                        (chkActivityWhatChurchSchool.Checked) || (chkActivityWhatGiving.Checked))
                    {
                        // Both dates are parsed from the date boxes' text in the current culture.
                        // Text that cannot be parsed throws here, after the work table has already
                        // been filled, and the method returns false.
                        DateTime dtmFrom = Convert.ToDateTime(this.dteActivityDateFrom.DateBoxText);
                        DateTime dtmTo = Convert.ToDateTime(this.dteActivityDateTo.DateBoxText);

                        // This is a fresh report connection; the one used for the copy was closed
                        // when its using block ended.
                        using (OleDb.OleDbConnection reportConn = new OleDb.OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            reportConn.Open();
                            var cmdWork = new OleDb.OleDbCommand();
                            cmdWork.Connection = reportConn;

                            // The checked types act cumulatively. Each one deletes rows whose date
                            // for that type is outside the range or null, so a row survives only
                            // if every checked type has a date inside the range.
                            if (chkActivityWhatWorship.Checked)
                            {
                                cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + " WHERE (LastDateAttendedType1 NOT BETWEEN @FromDate AND @ToDate) OR LastDateAttendedType1 IS NULL;";
                                cmdWork.Parameters.Clear();
                                // The dates go in as short date strings, with no time part.
                                // @FromDate is added first, matching its position in the text.
                                cmdWork.Parameters.AddWithValue("@FromDate", dtmFrom.ToShortDateString());
                                cmdWork.Parameters.AddWithValue("@ToDate", dtmTo.ToShortDateString());
                                
                                cmdWork.ExecuteNonQuery();
                            }

                            if (chkActivityWhatCommunion.Checked)
                            {
                                cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + " WHERE (LastDateAttendedType2 NOT BETWEEN @FromDate AND @ToDate) OR LastDateAttendedType2 IS NULL;";
                                // Parameters are cleared before each statement, so values from the
                                // previous delete are never sent twice.
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("@FromDate", dtmFrom.ToShortDateString());
                                cmdWork.Parameters.AddWithValue("@ToDate", dtmTo.ToShortDateString());

                                cmdWork.ExecuteNonQuery();
                            }

                            if (chkActivityWhatChurchSchool.Checked)
                            {
                                cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + " WHERE (LastDateAttendedType3 NOT BETWEEN @FromDate AND @ToDate) OR LastDateAttendedType3 IS NULL;";
                                // The Parameters.Clear call is needed here too, because OleDb
                                // binds by position and leftover parameters would shift the
                                // values.
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("@FromDate", dtmFrom.ToShortDateString());
                                cmdWork.Parameters.AddWithValue("@ToDate", dtmTo.ToShortDateString());

                                cmdWork.ExecuteNonQuery();
                            }

                            // Contribution date filter
                            if (chkActivityWhatGiving.Checked)
                            {
                                // A row is removed only when both the contribution date and the
                                // gift-in-kind date are outside the range or null. For example, a
                                // gift in kind inside the range keeps the row even if no
                                // contribution was made.
                                cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + " WHERE ((LastDateContributed NOT BETWEEN @FromDate AND @ToDate) OR LastDateContributed IS NULL) AND ((LastDateGiftInKind NOT BETWEEN @FromDate AND @ToDate) OR LastDateGiftInKind IS NULL);";
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("@FromDate", dtmFrom.ToShortDateString());
                                cmdWork.Parameters.AddWithValue("@ToDate", dtmTo.ToShortDateString());

                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception exc)
            {
                // The class and method names are taken by reflection and passed to ProcessError
                // along with the exception.
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                // A false result tells the caller that the work table may be empty or incomplete.
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the Follow Up work table from FollowUpGrid_vw. It filters by the follow-up
        /// reason and period, then prunes rows by completed touchpoints and by attendance count.
        /// </summary>
        private bool FillWorkTable_FollowUpGrid(string strWorkTableName)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The reason key selects one of the criteria in the switch below. The period key
                // is a number of days, and 0 means no time limit.
                int intFollowUpWith = ((SS_KeyValuePair)cboFollowUpWith.SelectedItem).Key;
                int intFollowUpInTheLast = ((SS_KeyValuePair)cboFollowUpInThePast.SelectedItem).Key;
                DateTime dtmFrom;
                // With no period set, a fixed early date is used, so every date test against
                // dtmFrom accepts all of history.
                if (intFollowUpInTheLast == 0)
                {
                    dtmFrom = new DateTime(1800, 1, 1);
                } else
                {
                    DateTime dtmNow = DateTime.Now;
                    // One extra day is subtracted. For example, key 30 moves the start back 31
                    // days from now.
                    dtmNow = dtmNow.AddDays((-intFollowUpInTheLast) - 1);
                    // The round trip through a short date string drops the time of day, so dtmFrom
                    // is midnight of that day.
                    dtmFrom = Convert.ToDateTime(dtmNow.ToShortDateString());
                }

                // The Grid
                using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    OleDb.OleDbCommand cmd = new OleDb.OleDbCommand();
                    cmd.Connection = conn;

                    StringBuilder sbSQL = new StringBuilder("SELECT * FROM FollowUpGrid_vw AS p ");
                    int intFilterType = ((Cls_DataFilterDefinition)cboFollowUpWho.SelectedItem).FilterType;
                    // This runs before the who filter is built, as in the other grid methods.
                    this.RefreshFollowUpWhoSource(intFilterType);
                    StringBuilder sbdelInClauseTemp = new StringBuilder();

                    // The same shared mstrVisitorDefINClause field is passed here as in the other
                    // methods; only the FollowUp-prefixed fields are specific to this grid.
                    string strWhoFilter = SS_Reporting.BuildSQL_WhoFilter(intFilterType, ref mstrFollowUp_SubgroupTempTable, mbytFollowUp_ListType,
                        ref mstrFollowUp_ListName, ref mstrFollowUp_ListCategory, ref mstrVisitorDefINClause, 0, 0, in sbdelInClauseTemp);
                    StringBuilder sbWhere = new StringBuilder(strWhoFilter);
                    // This limits the rows to people with nothing scheduled as a next touchpoint.
                    if (chkFollowUpExcludePlannedTouchpoint.Checked)
                    {
                        if (sbWhere.Length > 0)
                        {
                            sbWhere.Append("AND ");
                        }
                        sbWhere.Append("(p.NextTouchpoint IS NULL) ");
                    }

                    // The Follow Up criteria
                    switch (intFollowUpWith)
                    {
                        // Key 1: with no period, only people who have never had a touchpoint are
                        // kept. With a period, people whose last touchpoint is before dtmFrom are
                        // kept too.
                        case 1: // There's No Planned Touchpoint
                            if (sbWhere.Length > 0)
                            {
                                sbWhere.Append("AND ");
                            }
                            if (intFollowUpInTheLast == 0)
                            {
                                sbWhere.Append("(p.LastTouchpoint IS NULL) ");
                            } else
                            {
                                // The date is embedded as a short-date literal for CDATE to parse,
                                // not passed as a parameter, so the Access format and the current
                                // culture's format have to agree.
                                sbWhere.Append("((p.LastTouchpoint IS NULL) OR (p.LastTouchpoint < CDATE('" + dtmFrom.ToShortDateString() + "'))) ");
                            }
                            break;
                        // Key 2 follows the same pattern as key 1, but tests
                        // LastDateAttendedAnything.
                        case 2: // They Haven't Attended Church In the Last
                            if (sbWhere.Length > 0)
                            {
                                sbWhere.Append("AND ");
                            }
                            if (intFollowUpInTheLast == 0)
                            {
                                sbWhere.Append("(p.LastDateAttendedAnything IS NULL) ");
                            }
                            else
                            {
                                sbWhere.Append("((p.LastDateAttendedAnything IS NULL) OR (p.LastDateAttendedAnything < CDATE('" + dtmFrom.ToShortDateString() + "'))) ");
                            }
                            break;
                        // Key 3 adds a single condition on LastDateAttendedAnything and does not
                        // use the period.
                        case 3: // They Haven't Given Anything In the Last
                            if (sbWhere.Length > 0)
                            {
                                sbWhere.Append("AND ");
                            }
                            sbWhere.Append("(p.LastDateAttendedAnything IS NOT NULL) ");
                            break;
                        // Key 4 keeps people created on or after dtmFrom, but only when a period
                        // is set. With key 0, no creation-date condition is added.
                        case 4: // They're a New Getter
                            if (intFollowUpInTheLast != 0)
                            {
                                if (sbWhere.Length > 0)
                                {
                                    sbWhere.Append("AND ");
                                }
                                sbWhere.Append("(p.CreationDateTime IS NOT NULL) AND CDATE(p.CreationDateTime) >= CDATE('" + dtmFrom.ToShortDateString() + "') ");
                            }
                            break;
                    }

                    // The WHERE clause is attached only when at least one condition exists. With
                    // no who filter and no criteria, every row of the view is read.
                    if (sbWhere.Length > 0)
                    {
                        sbSQL.Append("WHERE " + sbWhere.ToString());
                    }
                    // This query has no parameters, because every value is written into the text.
                    cmd.Parameters.Clear();
                    cmd.CommandText = sbSQL.ToString();
                    sbSQL.Clear();
                    sbWhere.Clear();
                    
                    // *** Create an OleDbDataReader to get all data from the grid currently built ***
                    // *****************************************************************************
                    using (OleDb.OleDbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // *** Now fill the work table ***
                        // *******************************
                        using (OleDb.OleDbConnection reportConn = new OleDb.OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            reportConn.Open();
                            var cmdWork = new OleDb.OleDbCommand
                            {
                                Connection = reportConn,
                                CommandText = "DELETE * FROM " + strWorkTableName + ";"
                            };
                            // As in the other grids, emptying the table first means an empty
                            // result leaves an empty work table.
                            cmdWork.ExecuteNonQuery();

                            if (dataReader.HasRows)
                            {
                                // Build an INSERT Command
                                StringBuilder sbINSERTWork = new StringBuilder("INSERT INTO [" + strWorkTableName + "] ");
                                // The grdFollowUp column definitions decide both the column list
                                // and the VALUES placeholders, so they must match the work table's
                                // columns.
                                sbINSERTWork.Append(this.grdFollowUp.BuildSQLFieldList(false));
                                sbINSERTWork.Append("VALUES " + this.grdFollowUp.BuildSQLFieldList(true));

                                cmdWork.CommandText = sbINSERTWork.ToString();
                                sbINSERTWork.Clear();

                                // use Grid built-in routine to transfer the suited records into the respective Work Table
                                // ***************************************************************************************
                                this.grdFollowUp.AddParametersAndExecute(ref cmdWork, dataReader);
                            }
                        }
                    }

                    int intFollowUpCompletedTouchpointDays = 0;
                    // The pruning statements below run on their own report connection, after the
                    // copy has finished.
                    using (OleDb.OleDbConnection reportConn = new OleDb.OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        reportConn.Open();
                        var cmdWork = new OleDb.OleDbCommand();
                        cmdWork.Connection = reportConn;

                        // *** Special Touchpoints Section (requires filling 2nd D.B. work db) ***
                        // ***********************************************************************
                        if (intFollowUpWith != 1) // unless its > There's No Planned Touchpoint
                        {
                            // If excluded, adjust work table
                            if (chkFollowUpExcludeCompletedTouchpoint.Checked)
                            {
                                // This deletes people whose last touchpoint lies between N days
                                // ago and tomorrow. For example, N = 14 removes anyone touched in
                                // roughly the past two weeks. The step is skipped for key 1.
                                cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + " WHERE (LastTouchPoint BETWEEN @FromDate AND @ToDate);";
                                intFollowUpCompletedTouchpointDays = ((SS_KeyValuePair)cboFollowUpCompletedTouchpointDays.SelectedItem).Key;

                                // The window ends at tomorrow, so a touchpoint recorded today
                                // still falls inside it once the time is dropped by
                                // ToShortDateString.
                                DateTime dtmFromCompleted = DateTime.Now.AddDays(-intFollowUpCompletedTouchpointDays);
                                DateTime dtmToCompleted = DateTime.Now.AddDays(1);
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("@FromDate", dtmFromCompleted.ToShortDateString());
                                cmdWork.Parameters.AddWithValue("@ToDate", dtmToCompleted.ToShortDateString());
                                
                                cmdWork.ExecuteNonQuery();
                            }
                        }

                        // *** Special Attendance Section (requires filling 2nd D.B. work db) ***
                        // **********************************************************************
                        int intFollowUpTimesAttended = (int)this.updnFollowUpTimesAtt.Value;
                        // An attendance type key of 0 means any type, so no type column is tested.
                        int intFollowUpAttType = ((SS_KeyValuePair)cboFollowUpAttType.SelectedItem).Key;
                        // The empty path is passed by ref to GetDatabasePathAndName. Its result is
                        // quoted and used as the IN source for the subquery.
                        string strDatabasePath = string.Empty;

                        // sbSQL was already cleared after the grid query; it is reused here for
                        // the attendance delete.
                        sbSQL.Clear();
                        // The subquery reads AttendanceDetail from the main database through the
                        // IN clause, because this command runs on the report connection. People
                        // with no attendance rows since the start date are never in the subquery,
                        // so they are always deleted. Those at or below the set count are
                        // deleted too. For example, a count of 2 keeps only people who attended
                        // three times or more.
                        sbSQL.Append("DELETE * FROM " + strWorkTableName + " WHERE PersonID NOT IN (SELECT a.PersonID FROM AttendanceDetail AS a IN " +
                            SS_DB.QuoteIt(SS_System.GetDatabasePathAndName(ref strDatabasePath)) + " WHERE (a.[Date] >= CDATE('" + dtmFrom.ToShortDateString() + "')) ");
                        
                        // A positive key adds a test on the matching type column. For example, 2
                        // adds a.Type2 = True, so only rows flagged for type 2 are counted.
                        if (intFollowUpAttType > 0)
                        {
                            sbSQL.Append("AND (a.Type" + intFollowUpAttType.ToString() + " = True) ");
                        }
                        // Group and Having clause
                        sbSQL.Append("GROUP BY a.PersonID HAVING COUNT(a.PersonID) > " + intFollowUpTimesAttended.ToString() + ");");
                        // This delete runs for every reason key and whatever the checkboxes say.
                        // With no period, the count covers all attendance from the early date
                        // onward.
                        cmdWork.CommandText = sbSQL.ToString();
                        cmdWork.ExecuteNonQuery();
                    }
                }

                // Reaching this line means the copy and every pruning step completed.
                return true;
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                // The cursor is restored here whether the method returned true or false.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the Inactivity work table from InactivityGrid_vw. It then deletes people who
        /// did have activity within the chosen recent window, so the rows that remain are the
        /// inactive ones.
        /// </summary>
        private bool FillWorkTable_InactivityGrid(string strWorkTableName)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The key selects the kind of activity to test: 1 for attendance or contribution,
                // 2 for attendance, 3 for contribution, and 4 for touchpoint activity.
                int intInactivityWithNo = ((SS_KeyValuePair)cboInactivityWithNo.SelectedItem).Key;

                // The Grid
                using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    OleDb.OleDbCommand cmd = new OleDb.OleDbCommand();
                    cmd.Connection = conn;

                    StringBuilder sbSQL = new StringBuilder("SELECT * FROM InactivityGrid_vw AS p ");
                    int intFilterType = ((Cls_DataFilterDefinition)cboInactivityWho.SelectedItem).FilterType;
                    this.RefreshInactivityWhoSource(intFilterType);
                    StringBuilder sbdelInClauseTemp = new StringBuilder();

                    string strWhoFilter = SS_Reporting.BuildSQL_WhoFilter(intFilterType, ref mstrInactivity_SubgroupTempTable, mbytInactivity_ListType,
                        ref mstrInactivity_ListName, ref mstrInactivity_ListCategory, ref mstrVisitorDefINClause, 0, 0, in sbdelInClauseTemp);
                    StringBuilder sbWhere = new StringBuilder(strWhoFilter);
                    if (strWhoFilter.Length > 0)
                    {
                        sbWhere.Append("AND ");
                    }
                    // The parenthesis opened here is closed at the append below, so the optional
                    // inactive test stays grouped with IsRemoved.
                    sbWhere.Append("(IsRemoved = 0");
                    if (chkInactivityExcludeInactive.Checked)
                    {
                        sbWhere.Append(" AND ChurchParticipation <> 'Inactive'");
                    }
                    sbWhere.Append(") ");

                    string strAgeCategory = "(p.PersonAge BETWEEN @FromAge AND @ToAge) ";
                    int intMinAge = 0; int intMaxAge = 0;
                    int intAgeGroup = ((SS_KeyValuePair)cboInactivityAgeGroup.SelectedItem).Key;
                    // This is the same mapping as the Activity grid, but it has no cases for 8 or
                    // 9. Those keys reach the default branch and drop the age condition.
                    switch (intAgeGroup)
                    {
                        case 1: // All Adults
                            intMinAge = 18;
                            intMaxAge = 150;
                            break;
                        case 2: // 18 and Under 45
                            intMinAge = 18;
                            intMaxAge = 44;
                            break;
                        case 3: // 45 and Under 65
                            intMinAge = 45;
                            intMaxAge = 64;
                            break;
                        case 4: // 65 and Over
                            intMinAge = 65;
                            intMaxAge = 150;
                            break;
                        case 5: // 18 - 24
                            intMinAge = 18;
                            intMaxAge = 24;
                            break;
                        case 6: // 13 - 17
                            intMinAge = 13;
                            intMaxAge = 17;
                            break;
                        case 7: // 9 - 12
                            intMinAge = 9;
                            intMaxAge = 12;
                            break;
                        case 99: // No Age
                            strAgeCategory = "(p.PersonAge IS NULL) ";
                            break;
                        case 0: // All
                        default:
                            strAgeCategory = string.Empty;
                            break;
                    }
                    if (strAgeCategory.Length > 0)
                    {
                        if (sbWhere.Length > 0)
                        {
                            sbWhere.Append("AND ");
                        }
                        sbWhere.Append(strAgeCategory);
                    }

                    // Access stores True as -1, so this excludes anyone with any of the four
                    // alternate addresses flagged active. A NULL flag makes its comparison
                    // unknown, which also excludes the row.
                    if (chkInactivityExcludeActiveAltAddr.Checked)
                    {
                        if (sbWhere.Length > 0)
                        {
                            sbWhere.Append("AND ");
                        }
                        sbWhere.Append("(p.HouseAlt1IsActive <> -1 AND p.HouseAlt2IsActive <> -1 AND p.PersonAlt1IsActive <> -1 AND p.PersonAlt2IsActive <> -1) ");
                    }
                    if (chkInactivityExcludePlannedTouchpoint.Checked)
                    {
                        if (sbWhere.Length > 0)
                        {
                            sbWhere.Append("AND ");
                        }
                        sbWhere.Append("(p.NextTouchpoint IS NULL) ");
                    }

                    // For key 4 the inactivity test is done in this query, through the count of
                    // present activities, instead of by the date deletes later on.
                    if (intInactivityWithNo == 4) // No Touchpoint Activity
                    {
                        if (sbWhere.Length > 0)
                        {
                            sbWhere.Append("AND ");
                        }
                        sbWhere.Append("(p.NumberOfPresentActivities = 0) ");
                    }

                    if (sbWhere.Length > 0)
                    {
                        sbSQL.Append("WHERE " + sbWhere.ToString());
                    }

                    cmd.CommandText = sbSQL.ToString();
                    sbSQL.Clear();
                    sbWhere.Clear();
                    cmd.Parameters.Clear();

                    // As in the Activity grid, parameters are added only when the age text
                    // contains placeholders.
                    if ((strAgeCategory.Length > 0) && (intAgeGroup != 99))
                    {
                        cmd.Parameters.AddWithValue("@FromAge", intMinAge);
                        cmd.Parameters.AddWithValue("@ToAge", intMaxAge);
                    }

                    // *** Create an OleDbDataReader to get all data from the grid currently built ***
                    // *****************************************************************************
                    using (OleDb.OleDbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // *** Now fill the work table ***
                        // *******************************
                        using (OleDb.OleDbConnection reportConn = new OleDb.OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            reportConn.Open();
                            var cmdWork = new OleDb.OleDbCommand
                            {
                                Connection = reportConn,
                                CommandText = "DELETE * FROM " + strWorkTableName + ";"
                            };
                            // The table is emptied before the row check, so an empty result clears
                            // the previous contents.
                            cmdWork.ExecuteNonQuery();

                            if (dataReader.HasRows)
                            {
                                // Build an INSERT Command
                                StringBuilder sbINSERTWork = new StringBuilder("INSERT INTO [" + strWorkTableName + "] ");
                                // The column list and the VALUES list both come from
                                // grdInactivity, so the work table must have matching columns.
                                sbINSERTWork.Append(this.grdInactivity.BuildSQLFieldList(false));
                                sbINSERTWork.Append("VALUES " + this.grdInactivity.BuildSQLFieldList(true));

                                cmdWork.CommandText = sbINSERTWork.ToString();
                                sbINSERTWork.Clear();

                                // use Grid built-in routine to transfer the suited records into the respective Work Table
                                // ***************************************************************************************
                                this.grdInactivity.AddParametersAndExecute(ref cmdWork, dataReader);
                            }
                        }
                    }

                    // Both pruning steps below share one report connection and one command, with
                    // the parameters cleared before each statement.
                    int intInactivityCompletedTouchpointDays = 0;
                    using (OleDb.OleDbConnection reportConn = new OleDb.OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        reportConn.Open();
                        var cmdWork = new OleDb.OleDbCommand();
                        cmdWork.Connection = reportConn;

                        // *** Special Activity Section (requires filling 2nd D.B. work db) ***
                        // ********************************************************************
                        if (chkInactivityExcludeCompletedTouchpoint.Checked)
                        {
                            // This deletes people whose last touchpoint falls between N days ago
                            // and tomorrow. It runs for every reason key when the box is checked.
                            cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + " WHERE (LastTouchPoint BETWEEN @FromDate AND @ToDate);";
                            intInactivityCompletedTouchpointDays = ((SS_KeyValuePair)cboInactivityCompletedTouchpointDays.SelectedItem).Key;

                            DateTime dtmFromCompleted = DateTime.Now.AddDays(-intInactivityCompletedTouchpointDays);
                            DateTime dtmToCompleted = DateTime.Now.AddDays(1);
                            cmdWork.Parameters.Clear();
                            cmdWork.Parameters.AddWithValue("@FromDate", dtmFromCompleted.ToShortDateString());
                            cmdWork.Parameters.AddWithValue("@ToDate", dtmToCompleted.ToShortDateString());
                            
                            cmdWork.ExecuteNonQuery();
                        }

                        // For keys 1 to 3, this deletes rows whose chosen date falls inside the
                        // recent window. A null date never matches BETWEEN, so people with no date
                        // at all are kept.
                        if (intInactivityWithNo != 4) // unless its > No Touchpoint activity
                        {
                            if (intInactivityWithNo == 2) // Last Date Attended
                            {
                                cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + " WHERE (LastDateAttended BETWEEN @FromDate AND @ToDate);";
                            }
                            else if (intInactivityWithNo == 3) // Last Date Contributed
                            {
                                cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + " WHERE (LastDateContributed BETWEEN @FromDate AND @ToDate);";
                            }
                            else if (intInactivityWithNo == 1) // Last Date Attended & Last Date Contributed
                            {
                                // Key 1 deletes a row if either date is inside the window. The
                                // remaining rows have neither attended nor contributed in that
                                // time.
                                cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + " WHERE (LastDateAttended BETWEEN @FromDate AND @ToDate) OR (LastDateContributed BETWEEN @FromDate AND @ToDate);";
                            }
                            
                            int intInactivityForThePast = ((SS_KeyValuePair)cboInactivityForThePast.SelectedItem).Key;

                            // For example, key 90 makes the window run from 90 days ago to
                            // tomorrow, so activity today still counts as recent.
                            DateTime dtmFrom = DateTime.Now.AddDays(-intInactivityForThePast);
                            DateTime dtmTo = DateTime.Now.AddDays(1);
                            
                            cmdWork.Parameters.Clear();
                            // Unlike the other date windows in this file, these values are formed
                            // by passing the full ToString text through
                            // TypeExtensions.ToShortDate4DigitYear.
                            cmdWork.Parameters.AddWithValue("@FromDate", TypeExtensions.ToShortDate4DigitYear(dtmFrom.ToString()));
                            cmdWork.Parameters.AddWithValue("@ToDate", TypeExtensions.ToShortDate4DigitYear(dtmTo.ToString()));
                            
                            cmdWork.ExecuteNonQuery();
                        }
                    }
                }

                return true;
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the export work table described by clsTable with rows from PeopleGrid_vw, limited
        /// only by the report who filter. Unlike the grid methods, it does not change the cursor
        /// and has no finally block.
        /// </summary>
        private bool FillReportWorkTable_ExportMembershipData(ref SS_DB.Cls_DatabaseTableDefinition clsTable)
        {
            try
            {
                var sbSQL = new StringBuilder();
                
                // Both connections are opened inside nested using blocks, so both are closed on
                // success and on an exception.
                using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    using (OleDb.OleDbConnection reportConn = new OleDb.OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        // Clear the work table
                        reportConn.Open();
                        // The work table is emptied first, so an empty result leaves an empty
                        // table.
                        OleDb.OleDbCommand cmdWork = new OleDb.OleDbCommand("DELETE * FROM " + clsTable.TableName + ";", reportConn);
                        cmdWork.ExecuteNonQuery();

                        conn.Open();
                        // The command starts with the still-empty builder text; its real SELECT is
                        // assigned once the text has been built.
                        OleDb.OleDbCommand command = new OleDb.OleDbCommand(sbSQL.ToString(), conn);
                        sbSQL.Clear();

                        // PlaceHolderID is always 1. FirstOrPreferredName uses PreferredName and
                        // falls back to FirstName when it is null. BirthMonthDay gives a month
                        // abbreviation and day only for birth years after 1900; a null date, or a
                        // year of 1900 or earlier, gives an empty string.
                        sbSQL.Append("SELECT 1 AS PlaceHolderID, IIF(p.PreferredName IS NULL, p.FirstName, p.PreferredName) AS FirstOrPreferredName, IIF(BirthDate IS NOT NULL, IIF(YEAR(BirthDate) > 1900, FORMAT(BirthDate, 'mmm d'), ''), '') AS BirthMonthDay, * FROM PeopleGrid_vw AS p  ");
                        // Here the filter type comes from an SS_KeyValuePair key, whereas the grid
                        // methods read FilterType from a Cls_DataFilterDefinition.
                        int intFilterType = ((SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                        this.RefreshReportWhoSource(intFilterType);
                        StringBuilder sbdelInClauseTemp = new StringBuilder();
                        // Unlike the grid methods, this passes the form's report person ID and
                        // household ID in place of zeros.
                        string strWhoFilter = SS_Reporting.BuildSQL_WhoFilter(intFilterType, ref mstrReport_SubgroupTempTable, mbytReport_ListType,
                            ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, this.mintReport_PersonID, this.mintReport_HouseholdID, in sbdelInClauseTemp);
                        // The who filter is the only condition, so an empty filter exports every
                        // row of the view.
                        if (strWhoFilter.Length > 0)
                        {
                            sbSQL.Append("WHERE " + strWhoFilter);
                        }
                        command.CommandText = sbSQL.ToString();
                        
                        // *** Create an OleDbDataReader to get all data from the grid currently built ***
                        // *****************************************************************************
                        using (OleDb.OleDbDataReader dataReader = command.ExecuteReader(CommandBehavior.Default))
                        {
                            // *** Now fill the work table ***
                            // *******************************
                            if (dataReader.HasRows)
                            {
                                // The INSERT text is built from clsTable once and reused for every
                                // row.
                                cmdWork.CommandText = clsTable.BuildSQLToINSERTWithVALUES();
                                int intFieldCount = clsTable.mlstDatabaseFields.Count();

                                // Each row becomes one INSERT. The parameters are cleared and then
                                // re-added in list order, which must match the placeholder order,
                                // because OleDb binds by position.
                                while (dataReader.Read())
                                {
                                    cmdWork.Parameters.Clear();

                                    for (int i = 0; i < intFieldCount; i++)
                                    {
                                        // Each value is looked up by FieldName in the reader. A
                                        // field missing from the query result throws, which leaves
                                        // only the rows inserted so far.
                                        cmdWork.Parameters.AddWithValue(clsTable.mlstDatabaseFields[i].GetParameterName,
                                            dataReader[clsTable.mlstDatabaseFields[i].FieldName]);
                                    }
                                    cmdWork.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the Parents work table from ChildrenAndParentsSource_vw, filtered by child age,
        /// parents' membership, the head of household's marital status and the school.
        /// </summary>
        private bool FillWorkTable_ParentsGrid(string strWorkTableName)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The Grid
                using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    OleDb.OleDbCommand cmd = new OleDb.OleDbCommand();
                    cmd.Connection = conn;

                    StringBuilder sbSQL = new StringBuilder("SELECT * FROM ChildrenAndParentsSource_vw AS p ");
                    int intFilterType = ((Cls_DataFilterDefinition)cboParentsChildrenWho.SelectedItem).FilterType;
                    this.RefreshParentsWhoSource(intFilterType);
                    StringBuilder sbdelInClauseTemp = new StringBuilder();

                    string strWhoFilter = SS_Reporting.BuildSQL_WhoFilter(intFilterType, ref mstrParents_SubgroupTempTable, mbytParents_ListType,
                        ref mstrParents_ListName, ref mstrParents_ListCategory, ref mstrVisitorDefINClause, 0, 0, in sbdelInClauseTemp);
                    StringBuilder sbWhere = new StringBuilder(strWhoFilter);
                    // The "AND " is tested against the who filter itself, because sbWhere holds
                    // only that filter at this point.
                    if (this.chkParents_ChildrenNoInactiveOrRemoved.Checked)
                    {
                        if (strWhoFilter.Length > 0)
                        {
                            sbWhere.Append("AND ");
                        }
                        sbWhere.Append("(p.IsRemoved = 0 AND p.ChurchParticipation <> 'Inactive') ");
                    }

                    // these are so the 'p.ChildAge BETWEEN @FromAge AND @ToAge' of the where clause will 
                    // work correctly the param values need to be swapped when the FromAge > ToAge value
                    int intMinAge = (int)this.updnParents_ChildAgeFrom.Value;
                    int intMaxAge = (int)this.updnParents_ChildAgeTo.Value;
                    // For example, From 12 and To 5 become 5 and 12.
                    if (intMinAge > intMaxAge)
                    {
                        int intTemp = intMinAge;
                        intMinAge = intMaxAge;
                        intMaxAge = intTemp;
                    }

                    if (sbWhere.Length > 0)
                    {
                        sbWhere.Append("AND ");
                    }
                    // This condition is always added, so the two age parameters are always needed
                    // and are always supplied below.
                    sbWhere.Append("(p.ChildAge BETWEEN @FromAge AND @ToAge) ");

                    // Index 0 in the list means no membership filter.
                    if (this.cboParentsMemberFilter.SelectedIndex > 0)
                    {
                        if (sbWhere.Length > 0)
                        {
                            sbWhere.Append("AND ");
                        }
                        switch (((SS_KeyValuePair)this.cboParentsMemberFilter.SelectedItem).Key)
                        {
                            case 1: // At Least One Parent is a Member
                                sbWhere.Append("(Parent1IsMember = True OR Parent2IsMember = True) ");
                                break;
                            case 2: // One Parent is Member
                                // Key 2 matches exactly one member parent, either parent 1 alone
                                // or parent 2 alone.
                                sbWhere.Append("((Parent1IsMember = True AND Parent2IsMember = False) OR (Parent1IsMember = False AND Parent2IsMember = True)) ");
                                break;
                            case 3: // Both Parents are Member
                                sbWhere.Append("(Parent1IsMember = True AND Parent2IsMember = True) ");
                                break;
                            case 4: // Neither Parent is a Member
                                // Key 4 requires both flags to be False.
                                sbWhere.Append("(Parent1IsMember = False AND Parent2IsMember = False) ");
                                break;
                            default: // 0 - All
                                break;
                        }
                    }

                    if (this.cboParents_HeadOfHHMarital.SelectedIndex > 0)
                    {
                        if (sbWhere.Length > 0)
                        {
                            sbWhere.Append("AND ");
                        }
                        // Choosing "Married" also matches "Remarried". Any other choice must match
                        // Parent1Marital exactly, quoted through SS_DB.QuoteIt.
                        if (this.cboParents_HeadOfHHMarital.Text == "Married")
                        {
                            sbWhere.Append("(p.Parent1Marital = 'Married' OR p.Parent1Marital = 'Remarried') ");
                        } else
                        {
                            sbWhere.Append("(p.Parent1Marital = " + SS_DB.QuoteIt(this.cboParents_HeadOfHHMarital.Text) + ") ");
                        }
                    }

                    // sbWhere always holds the age condition by now, so only the selection decides
                    // whether the school test is added.
                    if ((this.cboParents_ChildSchoolName.SelectedIndex > 0) && (sbWhere.Length > 0))
                    {
                        sbWhere.Append("AND (p.SchoolName = " + SS_DB.QuoteIt(this.cboParents_ChildSchoolName.Text) + ") ");
                    }

                    if (sbWhere.Length > 0)
                    {
                        sbSQL.Append("WHERE " + sbWhere.ToString());
                    }

                    cmd.CommandText = sbSQL.ToString();
                    sbSQL.Clear();
                    sbWhere.Clear();
                    cmd.Parameters.Clear();

                    // @FromAge comes before @ToAge, matching its position in the text, since OleDb
                    // binds by position.
                    cmd.Parameters.AddWithValue("@FromAge", intMinAge);
                    cmd.Parameters.AddWithValue("@ToAge", intMaxAge);

                    // *** Create an OleDbDataReader to get all data from the grid currently built ***
                    // *****************************************************************************
                    using (OleDb.OleDbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // *** Now fill the work table ***
                        // *******************************
                        using (OleDb.OleDbConnection reportConn = new OleDb.OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            reportConn.Open();
                            var cmdWork = new OleDb.OleDbCommand();
                            cmdWork.Connection = reportConn;
                            cmdWork.CommandText = "DELETE * FROM " + strWorkTableName + ";";
                            // The table is emptied before the row check, so a query with no
                            // matches leaves it empty.
                            cmdWork.ExecuteNonQuery();

                            if (dataReader.HasRows)
                            {
                                // Build an INSERT Command
                                StringBuilder sbINSERTWork = new StringBuilder("INSERT INTO [" + strWorkTableName + "] ");
                                // The grdParents column definitions supply both the column list
                                // and the placeholders for the INSERT.
                                sbINSERTWork.Append(this.grdParents.BuildSQLFieldList(false));
                                sbINSERTWork.Append("VALUES " + this.grdParents.BuildSQLFieldList(true));

                                cmdWork.CommandText = sbINSERTWork.ToString();
                                sbINSERTWork.Clear();

                                // use Grid built-in routine to transfer the suited records into the respective Work Table
                                // ***************************************************************************************
                                this.grdParents.AddParametersAndExecute(ref cmdWork, dataReader);
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                // A false result tells the caller that the Parents work table may be empty or
                // incomplete.
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
