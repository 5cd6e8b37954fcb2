/*
 * Builds two report work tables with Jet/Access SQL over OLE DB. FillWorkTable_QualifiedPeople
 * empties a named work table in the report database and refills it with the people who meet one
 * ministry position's rules, which are membership, removal status, an optional subgroup and
 * optional list requirements. FillReportWorkTable_AnnivCalendar copies a grid into a new work
 * table, then reads its anniversaries sorted by month and day and writes one calendar row per
 * month into the report table. Each calendar row has 42 day slots, one per cell of a six-week
 * Sunday-first grid. Both methods return false after passing any exception to
 * SS_ErrorHandling.ProcessError, and they restore the cursor or the progress bar in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        #region private bool FillWorkTable_QualifiedPeople(int intPositionID, string strWorkTableName)
        /// <summary>
        /// Returns true when the work table has been rebuilt. The work table is emptied first, so a
        /// failure partway through can leave it holding only some of the qualified people.
        /// </summary>
        private bool FillWorkTable_QualifiedPeople(int intPositionID, string strWorkTableName)
        {
            try
            {
                // The wait cursor is set back to the default in the finally block on every path.
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection DbCon = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    DbCon.Open();
                    // The one command object is used in turn for the delete, the position lookup,
                    // the people query and the list-requirement deletes, each time with new
                    // CommandText.
                    OleDbCommand DbCmd = new OleDbCommand();
                    DbCmd.Connection = DbCon;


                    //BEGIN: Delete first
                    DbCmd.CommandText = "DELETE * FROM [;Database=" + SS_Project.Cls_Project.ReportDbLocation + "].[" + strWorkTableName + "];";
                    // The main connection reaches the work table in the report database through
                    // Jet's [;Database=path].[table] syntax, so stale rows are cleared before new
                    // ones are added.
                    DbCmd.ExecuteNonQuery();
                    //END: Delete first



                    int intSubgroupID = 0;
                    // These defaults (no subgroup, no flags, no lists) stay in effect when no
                    // MinistryPositionManager row matches intPositionID, and then every person
                    // from the person source qualifies.
                    bool bIsMember = false;
                    bool bIsNotRemoved = false;
                    string strLists = string.Empty;
                    string strSubgroupType = string.Empty;

                    // The LEFT JOIN keeps the position row even when it has no matching Subgroup,
                    // in which case SubgroupType is null and becomes an empty string.
                    DbCmd.CommandText = "SELECT m.*, s.SubgroupType FROM MinistryPositionManager AS m LEFT JOIN Subgroup AS s ON m.SubgroupID = s.SubgroupID WHERE m.MPID = " + intPositionID.ToString() + ";";
                    using (OleDbDataReader DbReader = DbCmd.ExecuteReader(CommandBehavior.Default))
                    {
                        while (DbReader.Read())
                        {
                            // If the query returned more than one row, the values from the last
                            // row read are the ones used.
                            intSubgroupID = DbReader.ConvertToInt32("SubgroupID");
                            bIsMember = (bool)DbReader["IsMember"];
                            bIsNotRemoved = (bool)DbReader["IsNotRemoved"];
                            strLists = DbReader.ConvertNullToString("MPLists");
                            strSubgroupType = DbReader.ConvertNullToString("SubgroupType");
                        }
                    }

                    string strSubgroupTableName = string.Empty;
                    // A positive SubgroupID asks SS_Subgroups to build a temporary table of that
                    // subgroup's people and to return its name through the ref argument. An empty
                    // name afterwards means no subgroup filter is applied.
                    if (intSubgroupID > 0) SS_Subgroups.CreateAndFillSubgroupTempTable(DbCon, intSubgroupID, strSubgroupType, ref strSubgroupTableName, true, true);


                    //BEGIN: Create the workable SELECT statement
                    StringBuilder SbSQL = new StringBuilder("SELECT p.PersonID, p.PersonName, p.HouseholdName, p.ChurchParticipation, p.IsMember, p.IsRemoved, p.VisibleCellPhone, p.VisibleHomePhone1, p.VisiblePersonalEmail, p.VisibleHomeEmail, ");
                    // The column list is the same as the INSERT column list below, so each reader
                    // field maps by name to one work-table parameter.
                    SbSQL.Append("p.MailingAddress, p.MailingCityStatePostal, p.MailingCountry FROM " + SS_DB.V_PersonAndContactSource + " AS p ");
                    
                    // Conditions are collected separately and joined with AND, and WHERE is added
                    // only when at least one condition exists. For example, member-only plus
                    // subgroup gives "WHERE (p.IsMember = True) AND p.PersonID IN (...)".
                    StringBuilder SbWhere = new StringBuilder();
                    if (bIsMember)
                    {
                        SbWhere.Append("(p.IsMember = True) ");
                    }
                    if (bIsNotRemoved)
                    {
                        if (SbWhere.Length > 0) SbWhere.Append("AND ");
                        SbWhere.Append("(p.IsRemoved = False) ");
                    }
                    // The subgroup filter is a subquery against the temporary table, so only
                    // people listed there remain.
                    if (strSubgroupTableName.Length > 0)
                    {
                        if (SbWhere.Length > 0) SbWhere.Append("AND ");
                        SbWhere.Append("p.PersonID IN (SELECT PersonID FROM " + strSubgroupTableName + ") ");
                    }
                    if (SbWhere.Length > 0)
                    {
                        SbSQL.Append("WHERE " + SbWhere);
                        SbWhere.Clear();
                    }

                    // SbSQL is cleared here because it is reused below for the list-requirement
                    // deletes.
                    DbCmd.CommandText = SbSQL.ToString();
                    SbSQL.Clear();
                    //END: Create the workable SELECT statement



                    using (OleDbDataReader DbReader = DbCmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // The second connection to the report database is opened only when the
                        // query found people. The first reader stays open on DbCon while rows are
                        // inserted through WorkCon.
                        if (DbReader.HasRows)
                        {
                            //BEGIN: Insert selected people into work table
                            using (OleDbConnection WorkCon = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                            {
                                WorkCon.Open();
                                OleDbCommand WorkCmd = new OleDbCommand();
                                WorkCmd.Connection = WorkCon;

                                //BEGIN: Prepare insert statement
                                StringBuilder WorkSbSQL = new StringBuilder("INSERT INTO [" + strWorkTableName + "] ");
                                // OLE DB binds parameters by position, not by name, so the names
                                // in VALUES must be added below in exactly this order.
                                WorkSbSQL.Append("(PersonID, PersonName, HouseholdName, ChurchParticipation, IsMember, IsRemoved, VisibleCellPhone, VisibleHomePhone1, VisiblePersonalEmail, VisibleHomeEmail, ");
                                WorkSbSQL.Append("MailingAddress, MailingCityStatePostal, MailingCountry) ");
                                WorkSbSQL.Append("VALUES (@PersonID, @PersonName, @HouseholdName, @ChurchParticipation, @IsMember, @IsRemoved, @VisibleCellPhone, @VisibleHomePhone1, @VisiblePersonalEmail, @VisibleHomeEmail, ");
                                WorkSbSQL.Append("@MailingAddress, @MailingCityStatePostal, @MailingCountry);");

                                // The insert text is built once and reused for every row. Only the
                                // parameters change per person.
                                WorkCmd.CommandText = WorkSbSQL.ToString();
                                WorkSbSQL.Clear();
                                //END: Prepare insert statement

                                while (DbReader.Read())
                                {
                                    // Parameters are cleared for each row. Without this, values
                                    // would pile up from earlier rows and the positional binding
                                    // would be wrong.
                                    WorkCmd.Parameters.Clear();
                                    WorkCmd.Parameters.AddWithValue("@PersonID", (int)DbReader["PersonID"]);
                                    WorkCmd.Parameters.AddWithValue("@PersonName", DbReader.ConvertNullToString("PersonName"));
                                    WorkCmd.Parameters.AddWithValue("@HouseholdName", DbReader.ConvertNullToString("HouseholdName"));
                                    WorkCmd.Parameters.AddWithValue("@ChurchParticipation", DbReader.ConvertNullToString("ChurchParticipation"));
                                    WorkCmd.Parameters.AddWithValue("@IsMember", (bool)DbReader["IsMember"]);
                                    // IsRemoved is read from the view as a short and stored as a
                                    // boolean, with 0 giving false and any other value giving
                                    // true.
                                    WorkCmd.Parameters.AddWithValue("@IsRemoved", ((short)DbReader["IsRemoved"] == 0 ? false : true));
                                    WorkCmd.Parameters.AddWithValue("@VisibleCellPhone", DbReader.ConvertNullToString("VisibleCellPhone"));
                                    WorkCmd.Parameters.AddWithValue("@VisibleHomePhone1", DbReader.ConvertNullToString("VisibleHomePhone1"));
                                    WorkCmd.Parameters.AddWithValue("@VisiblePersonalEmail", DbReader.ConvertNullToString("VisiblePersonalEmail"));
                                    WorkCmd.Parameters.AddWithValue("@VisibleHomeEmail", DbReader.ConvertNullToString("VisibleHomeEmail"));
                                    WorkCmd.Parameters.AddWithValue("@MailingAddress", DbReader.ConvertNullToString("MailingAddress"));
                                    WorkCmd.Parameters.AddWithValue("@MailingCityStatePostal", DbReader.ConvertNullToString("MailingCityStatePostal"));
                                    WorkCmd.Parameters.AddWithValue("@MailingCountry", DbReader.ConvertNullToString("MailingCountry"));
                                    WorkCmd.ExecuteNonQuery();
                                }
                            }
                            //END: Insert selected people into work table
                        }
                    }



                    //BEGIN: Handle List requirements
                    if (strLists.Length > 0)
                    {
                        // MPLists holds requirements separated by '|'. Each requirement has
                        // tab-separated fields: a type letter (A, S or T), a list name, a category
                        // or "(All)", and a mode whose leading "O" changes the delete.
                        string[] arrListFilters = strLists.Split('|');

                        string strListType = string.Empty;
                        string strListTable = string.Empty;
                        string strCategoryField = string.Empty;
                        
                        for (int i = 0; i < arrListFilters.Length; i++)
                        {
                            // A requirement needs at least four tab fields, because indexes 1 to 3
                            // are read below.
                            string[] arrRequirementParts = arrListFilters[i].Split('\t');
                            if (arrRequirementParts[0].StartsWith("A"))
                            {
                                strListType = "Activity";
                                strListTable = "Activity";
                                strCategoryField = "Participation";
                            }
                            else if (arrRequirementParts[0].StartsWith("S"))
                            {
                                strListType = "Skill";
                                strListTable = "Skill";
                                strCategoryField = "Category";
                            }
                            else if (arrRequirementParts[0].StartsWith("T"))
                            {
                                strListType = "Training";
                                strListTable = "TrainingClass";
                                strCategoryField = "Category";
                            }
                            else
                            {
                                strListType = string.Empty;
                                strListTable = string.Empty;
                                strCategoryField = string.Empty;
                            }

                            if (strListType.Length > 0)
                            {
                                //BEGIN: Create the delete statement
                                SbSQL.Clear();
                                SbSQL.Append("DELETE * FROM [;Database=" + SS_Project.Cls_Project.ReportDbLocation + "].[" + strWorkTableName + "] WHERE PersonID ");


                                // With "O" the delete removes everyone not found on the list,
                                // which keeps only people on it. Any other mode removes the people
                                // who are on it. For example, "A\tChoir\t(All)\tO" leaves only
                                // people with an Activity row whose Activity is Choir.
                                if (arrRequirementParts[3].StartsWith("O"))
                                {
                                    SbSQL.Append("NOT IN ");
                                }
                                else
                                {
                                    SbSQL.Append("IN ");
                                }

                                SbSQL.Append("(SELECT PersonID FROM " + strListType + " WHERE " + strListTable + " = @ListName ");

                                // "(All)" leaves out the category condition, so any entry with the
                                // matching list name counts.
                                if (arrRequirementParts[2] != "(All)")
                                {
                                    SbSQL.Append("AND " + strCategoryField + " = @CategoryName ");
                                }

                                SbSQL.Append(");");

                                DbCmd.CommandText = SbSQL.ToString();
                                // @ListName is added before @CategoryName, which matches their
                                // order in the SQL text and is needed for positional binding. The
                                // category parameter is added only when the SQL contains it.
                                DbCmd.Parameters.Clear();
                                DbCmd.Parameters.AddWithValue("@ListName", arrRequirementParts[1]);
                                if (arrRequirementParts[2] != "(All)")
                                {
                                    DbCmd.Parameters.AddWithValue("@CategoryName", arrRequirementParts[2]);
                                }

                                // Each requirement removes people from the work table in turn, so
                                // several requirements have a combined, cumulative effect.
                                DbCmd.ExecuteNonQuery();
                                //END: Create the delete statement
                            }
                        }
                    }
                    //END: Handle List requirements
                }
                
                // Reaching this point means every delete and insert ran without throwing.
                return true;
            }
            catch (Exception Ex)
            {
                // The error is reported with this class and method name, and the caller gets false
                // instead of an exception.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region private bool FillReportWorkTable_AnnivCalendar(ref CtlSSDataGrid grd, string strReportTableName, int intSuffixChars, bool bIncludeYears)
        /// <summary>
        /// Returns true when the month rows have been written to strReportTableName. intSuffixChars
        /// sets how many leading characters of the anniversary type name are shown after each name,
        /// and bIncludeYears adds a count after it.
        /// </summary>
        private bool FillReportWorkTable_AnnivCalendar(ref CtlSSDataGrid grd, string strReportTableName, int intSuffixChars, bool bIncludeYears)
        {
            int intProgressStep = 0;
            // Used as the number of day slots per calendar row, 6 weeks × 7 days = 42, both for
            // the INSERT column pairs and for the slot arrays. The numbers given to
            // intProgressStep mark which stage was reached when an error is reported.
            int intProgressSteps = 42;
            try
            {
                StringBuilder SbSQLs = new StringBuilder();


                intProgressStep = 10;
                string strWorkTableName = string.Empty;
                // The grid supplies a table definition in the report database. That table is
                // created and then filled from the grid rows, and its name is taken for the
                // queries that follow.
                using (SS_DB.Cls_DatabaseTableDefinition WorkTableDef = grd.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true))
                {
                    if (WorkTableDef != null)
                    {
                        SS_Reporting.CreateWorkTableFromTableDef(WorkTableDef, true, false);
                        FillReportWorkTableFromGrid(ref grd, WorkTableDef);

                        strWorkTableName = WorkTableDef.TableName;
                    }
                }



                // Reads and writes both go through this one report-database connection: a reader
                // over the work table and an insert command for the report table.
                using (OleDbConnection WorkDbCon = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    intProgressStep = 20;

                    SbSQLs.Append("SELECT DISTINCT MONTH(Annivdate) AS AnnivMonth FROM " + strWorkTableName + " ORDER BY MONTH(Annivdate);");

                    WorkDbCon.Open();
                    OleDbCommand WorkDbCmd = new OleDbCommand(SbSQLs.ToString(), WorkDbCon);

                    intProgressStep = 75;


                    // This text replaces the earlier SELECT DISTINCT before anything runs. The
                    // sort by month and then day is required, because the loop below detects a new
                    // month only when the month number changes between consecutive rows.
                    WorkDbCmd.CommandText = "SELECT *, MONTH(AnnivDate) AS AnnivMonth, DAY(AnnivDate) AS AnnivDay FROM " + strWorkTableName + " ORDER BY MONTH(AnnivDate), DAY(AnnivDate), AnnivType, PersonNameLF ASC;";

                    WorkDbCmd.Parameters.Clear();
                    using (OleDbDataReader WorkDbReader = WorkDbCmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // When the work table has no rows, nothing is inserted and the method
                        // still returns true.
                        if (WorkDbReader.HasRows)
                        {
                            intProgressStep = 80;
                            OleDbCommand RptDbCmd = new OleDbCommand();
                            RptDbCmd.Connection = WorkDbCon;


                            //BEGIN: Prepare the insert command.
                            SbSQLs.Clear();
                            SbSQLs.Append("INSERT INTO " + strReportTableName + " (MonthNumber, YearNumber, ");
                            // The column list goes DayNumber1, Events1 through DayNumber42,
                            // Events42. The last pair closes the parenthesis instead of adding a
                            // comma.
                            for (int i = 1; i <= intProgressSteps; i++)
                            {
                                SbSQLs.Append("DayNumber" + i.ToString() + ", Events" + i.ToString() + (i < intProgressSteps ? ", " : ") "));
                            }
                            SbSQLs.Append("VALUES (@MonthNumber, @YearNumber, ");
                            for (int i = 1; i <= intProgressSteps; i++)
                            {
                                SbSQLs.Append("@DayNumber" + i.ToString() + ", @Events" + i.ToString() + (i < intProgressSteps ? ", " : ");"));
                            }
                            RptDbCmd.CommandText = SbSQLs.ToString();
                            //END: Prepare the insert command.

                            int intMonthNumber = 0;
                            int intDayOfMonth = 0;
                            int intYear = 0;
                            int intWeekday = 0;
                            int intPosition = 0;
                            int intLoopMonthNumber = 0;
                            int intLoopMaxDaysInMonth = 0;
                            int intLoopDayOfMonth = 0;

                            // Slot i is one cell of the grid. arrDayNumbers holds the day shown
                            // there, with 0 meaning blank, and strEvents holds that cell's lines
                            // of text.
                            int[] arrDayNumbers = new int[intProgressSteps];
                            string[] strEvents = new string[intProgressSteps];
                            StringBuilder SbEvent = new StringBuilder();

                            for (int i = 0; i < intProgressSteps; i++)
                            {
                                arrDayNumbers[i] = 0;
                                strEvents[i] = string.Empty;
                            }

                            int intYearsIfAvailable = 0;

                            // Each row adds one event to its month's slots. A month's row is
                            // written only after the first row of the next month is seen, or after
                            // the loop ends.
                            while (WorkDbReader.Read())
                            {
                                intProgressStep = 85;
                                intMonthNumber = WorkDbReader.ConvertToInt32("AnnivMonth");
                                // The first row sets the current month, so no insert happens
                                // before any data has been collected.
                                if (intLoopMonthNumber == 0) intLoopMonthNumber = intMonthNumber;
                                if (intMonthNumber != intLoopMonthNumber)
                                {
                                    //BEGIN: New month, insert
                                    DateTime TmpDate = new DateTime(intYear, intLoopMonthNumber, 1);
                                    // The last day of the month is found as the first of the next
                                    // month minus one day. For example, February of a leap year
                                    // gives 29.
                                    DateTime TmpDate2 = TmpDate.AddMonths(1);
                                    TmpDate2 = TmpDate2.AddDays(-1);
                                    intLoopMaxDaysInMonth = TmpDate2.Day;
                                    intLoopDayOfMonth = 0;
                                    // intWeekday still holds the starting weekday of the month
                                    // being closed, taken from its last row. Slots from that
                                    // weekday onward are numbered 1, 2, 3 and so on up to the
                                    // month's length, and only empty slots are filled. For
                                    // example, a 31-day month starting on Saturday (6) fills slots
                                    // 6 to 36.
                                    for (int ii = intWeekday; ii < intProgressSteps; ii++)
                                    {
                                        intLoopDayOfMonth += 1;
                                        if (arrDayNumbers[ii] == 0 && intLoopDayOfMonth <= intLoopMaxDaysInMonth) arrDayNumbers[ii] = intLoopDayOfMonth;
                                    }


                                    intProgressStep = 90;
                                    // intYear still belongs to the previous row, which is the
                                    // month being written, because it is recalculated for the new
                                    // row only after this block.
                                    RptDbCmd.Parameters.Clear();
                                    RptDbCmd.Parameters.AddWithValue("@MonthNumber", intLoopMonthNumber);
                                    RptDbCmd.Parameters.AddWithValue("@YearNumber", intYear);

                                    for (int i = 0; i < intProgressSteps; i++)
                                    {
                                        RptDbCmd.Parameters.AddWithValue("@DayNumber" + (i + 1).ToString(), arrDayNumbers[i]);
                                        RptDbCmd.Parameters.AddWithValue("@Events" + (i + 1).ToString(), strEvents[i].TrimSpacesOrDBNull());
                                    }
                                    RptDbCmd.ExecuteNonQuery();
                                    //END: New month, insert



                                    intLoopMonthNumber = intMonthNumber;

                                    // The slot arrays are reset so the new month starts from a
                                    // blank grid.
                                    for (int i = 0; i < intProgressSteps; i++)
                                    {
                                        arrDayNumbers[i] = 0;
                                        strEvents[i] = string.Empty;
                                    }
                                }

                                // Months from the current month onward are shown in this year and
                                // earlier months in next year. For example, in October a March
                                // anniversary is placed next March.
                                if (intMonthNumber >= DateTime.Today.Month)
                                {
                                    intYear = DateTime.Now.Year;
                                }
                                else
                                {
                                    intYear = DateTime.Now.Year + 1;
                                }

                                intProgressStep = 92;
                                intDayOfMonth = WorkDbReader.ConvertToInt32("AnnivDay");

                                // A February 29 anniversary is checked against the chosen year by
                                // building text such as "February 29, <year>". If IsDate rejects
                                // that text, the anniversary is moved to the 28th so that the date
                                // and slot stay valid.
                                if (intMonthNumber == 2 && intDayOfMonth == 29)
                                {
                                    intProgressStep = 92;
                                    SbEvent.Clear();
                                    SbEvent.Append(SS_UI.GetMonthName(intMonthNumber, false) + " " + intDayOfMonth.ToString() + ", " + intYear.ToString());
                                    if (!SbEvent.ToString().IsDate())
                                    {
                                        intDayOfMonth = 28;
                                    }
                                }

                                // DayOfWeek gives Sunday as 0, so this is the month's first-cell
                                // offset in a Sunday-first grid.
                                DateTime Tmp = new DateTime(intYear, intMonthNumber, 1);
                                intWeekday = (int)Tmp.DayOfWeek;

                                intProgressStep = 94;
                                // Day d falls in slot d + weekday − 1. For example, a month
                                // starting on Wednesday (3) puts day 10 in slot 12, and the
                                // largest index, 30 + 6 = 36, stays inside the 42 slots.
                                intPosition = intDayOfMonth + intWeekday - 1;
                                arrDayNumbers[intPosition] = intDayOfMonth;
                                // Several events on the same day share one slot, one event per
                                // line.
                                if (strEvents[intPosition].TrimSpacesOrEmptyString().Length > 0) strEvents[intPosition] += Environment.NewLine;



                                SbEvent.Clear();
                                SbEvent.Append(WorkDbReader.ConvertNullToString("PersonShortNameFL"));

                                if (!bIncludeYears)
                                {
                                    // The type suffix is the first intSuffixChars characters of
                                    // AnnivTypeName in lower case, inside parentheses with a
                                    // period. For example, with 3 and "Birthday" it is " (bir.)",
                                    // and 0 adds nothing.
                                    SbEvent.Append(intSuffixChars > 0 ? " (" + WorkDbReader.ConvertNullToString("AnnivTypeName").Substring(0, intSuffixChars).ToLower() + ".)" : string.Empty);
                                }
                                else
                                {
                                    SbEvent.Append(intSuffixChars > 0 ? " (" + WorkDbReader.ConvertNullToString("AnnivTypeName").Substring(0, intSuffixChars).ToLower() + ".)" : string.Empty);
                                    // The count shown is AnnivYears + 1, so 24 gives ", 25".
                                    // Values above 150 leave only the comma.
                                    intYearsIfAvailable = WorkDbReader.ConvertToInt32("AnnivYears");
                                    SbEvent.Append(", " + (intYearsIfAvailable <= 150 ? (intYearsIfAvailable + 1).ToString() : string.Empty));
                                }

                                strEvents[intPosition] += SbEvent.ToString();
                            }


                            //BEGIN: Insert the last month
                            DateTime TmpDate3 = new DateTime(intYear, intLoopMonthNumber, 1);
                            // After the loop, the slots still hold the final month, which is
                            // padded with day numbers the same way and then written.
                            DateTime TmpDate4 = TmpDate3.AddMonths(1);
                            TmpDate4 = TmpDate4.AddDays(-1);
                            intLoopMaxDaysInMonth = TmpDate4.Day;
                            intLoopDayOfMonth = 0;
                            // intWeekday here comes from the last row read, which belongs to this
                            // final month.
                            for (int i = intWeekday; i < intProgressSteps; i++)
                            {
                                intLoopDayOfMonth += 1;
                                if (arrDayNumbers[i] == 0 && intLoopDayOfMonth <= intLoopMaxDaysInMonth) arrDayNumbers[i] = intLoopDayOfMonth;
                            }

                            RptDbCmd.Parameters.Clear();
                            RptDbCmd.Parameters.AddWithValue("@MonthNumber", intMonthNumber);
                            // The year is worked out again from the final month number using the
                            // same rule as in the loop.
                            RptDbCmd.Parameters.AddWithValue("@YearNumber", (intMonthNumber >= DateTime.Today.Month ? DateTime.Now.Year : DateTime.Now.Year + 1));

                            for (int i = 0; i < intProgressSteps; i++)
                            {
                                RptDbCmd.Parameters.AddWithValue("@DayNumber" + (i + 1).ToString(), arrDayNumbers[i]);
                                RptDbCmd.Parameters.AddWithValue("@Events" + (i + 1).ToString(), strEvents[i].TrimSpacesOrDBNull());
                            }
                            RptDbCmd.ExecuteNonQuery();
                            //END: Insert the last month
                        }
                    }
                }


                // 100 marks that the work table was read completely and the final month's row was
                // inserted.
                intProgressStep = 100;
                return true;
            }
            catch (Exception Ex)
            {
                // The last progress step reached is passed to the error handler to show how far
                // the build got.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intProgressStep);
                return false;
            }
            finally
            {
                // The progress bar is reset whether the build succeeded or failed.
                ResetProgressBar();
            }
        }
        #endregion
    }
}
