/*
 * Fills three report-database tables from the form's choices, and picks the report template file
 * and column format codes that go with them. FillRWTables keeps one main-database connection open
 * throughout and opens the report database three times in turn. The first pass clears the tables,
 * writes the heading row and loads the chosen people. The second trims contributor pairs, fills
 * each column and adds photo data. The third computes sort keys and copies the rows in sorted
 * order into the final table. Main-database queries reach into the report tables with the IN
 * 'file' clause, so each report table must be written before a later query reads it.
 */
using CrystalDecisions.CrystalReports.Engine;
using static ShepherdsStaffCentral.SS_Project;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmR_ReportWriter : Form
    {
        #region Private Methods
        /// <summary>
        /// Returns true once the header, detail/sort and final tables are filled. Returns false
        /// when the user cancels the progress bar, cancels an event or fund pick, or an exception
        /// is caught and reported. The three table names are pasted straight into the SQL text, so
        /// they must be plain table names in the report database. Each call starts by deleting
        /// every row in all three tables, so rows from an earlier run never mix with this one.
        /// </summary>
        private bool FillRWTables(int intReportLayout, string strTableNameHeader, string strTableDetailAndSort,
                                  string strTableNameDetail_Final)
        {
            #region Variables
            StringBuilder sbdSQL = null;
            OleDbCommand cmdReportDb = null;
            OleDbConnection cnnMainDb = null;
            OleDbCommand cmdMainDb = null;
            OleDbConnection cnnReportDb = null;
            OleDbCommand cmdReportDbSecondaryWrite = null;
            string strOuterSource = String.Empty;
            string strUserDefinedVisitorsList = String.Empty;
            string strWhoFilter = String.Empty;
            StringBuilder sbdWhoWhere = null;
            // Stays true until the user picks an event, then becomes false so later event fields
            // reuse that one pick. It is set back to true before each field when the per-field
            // selection box is checked. blnSelectAFund works the same way for funds.
            bool blnSelectAnEvent = true;
            int intEventID = 0;
            string strEvent = String.Empty;
            bool blnSelectAFund = true;
            int intFundID = 0;
            string strFund = String.Empty;
            StringBuilder sbdFilter_Sort = null;
            string strFilePath = String.Empty;
            int intPersonID = 0;
            int intHouseID = 0;
            int intSortID = 0;
            OleDbCommand cmdInsert = null;
            #endregion

            // Progress marker handed to the error handler in the catch block. Each stage
            // overwrites it, so a failure reports the last stage reached, e.g. 145 while writing
            // the values of a column.
            int intStep = 100;

            // Dims the form for the whole run; the finally block undims it on every exit,
            // including the early returns.
            DimTheForm(true);

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                sbdSQL = new StringBuilder();
                // The main-database connection stays open for the whole method, across all three
                // report-database connections opened inside it. Every read of people, field values
                // and contributor pairs runs through cmdMainDb on this connection.
                using (cnnMainDb = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnnMainDb.Open();

                    cmdMainDb = new OleDbCommand();
                    cmdMainDb.Connection = cnnMainDb;

                    using (cnnReportDb = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        cnnReportDb.Open();

                        // Empties all three report tables first, in header, detail/sort, final
                        // order, so each run starts with no rows.
                        cmdReportDb = new OleDbCommand("DELETE * FROM " + strTableNameHeader + ";", cnnReportDb);
                        cmdReportDb.ExecuteNonQuery();

                        cmdReportDb.CommandText = "DELETE * FROM " + strTableDetailAndSort + ";";
                        cmdReportDb.ExecuteNonQuery();

                        cmdReportDb.CommandText = "DELETE * FROM " + strTableNameDetail_Final + ";";
                        cmdReportDb.ExecuteNonQuery();

                        intStep = 105;
                        sbdSQL.Clear();
                        // Builds one INSERT that lists a heading and a data-type column for every
                        // report column. With mintMAX_REPORT_COLUMNS at 2 the text is INSERT INTO
                        // h (ColHeading1, ColDataType1, ColHeading2, ColDataType2) VALUES
                        // (@ColHeading1, @ColDataType1, @ColHeading2, @ColDataType2); the last
                        // pair closes each list instead of adding a comma.
                        sbdSQL.Append("INSERT INTO " + strTableNameHeader + " (");
                        for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                        {
                            sbdSQL.Append("ColHeading" + (i + 1).ToString() + ", ");
                            sbdSQL.Append("ColDataType" + (i + 1).ToString() + (i == mintMAX_REPORT_COLUMNS - 1 ? ") " : ", "));
                        }
                        sbdSQL.Append("VALUES (");
                        for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                        {
                            sbdSQL.Append("@ColHeading" + (i + 1).ToString() + ", ");
                            sbdSQL.Append("@ColDataType" + (i + 1).ToString() + (i == mintMAX_REPORT_COLUMNS - 1 ? ");" : ", "));
                        }
                        intStep = 110;
                        cmdReportDb.CommandText = sbdSQL.ToString();
                        // OleDb binds parameters by position, not by name, so the calls below add
                        // a heading and then a data type for each column, in the same order as the
                        // placeholders.
                        cmdReportDb.Parameters.Clear();

                        Control[] arrControl = null;
                        for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                        {
                            // Searches the panel and its child controls for txtColumnHeading1,
                            // txtColumnHeading2 and so on. If a box is missing, arrControl is
                            // empty and indexing it throws into the catch block.
                            arrControl = pnlReportColumns.Controls.Find("txtColumnHeading" + (i + 1).ToString(), true);
                            cmdReportDb.Parameters.AddWithValue("@ColHeading" + (i + 1).ToString(), 
                                                                arrControl[0].Text.TrimSpacesOrDBNull());
                            // mlstFields must hold at least mintMAX_REPORT_COLUMNS entries. Each
                            // slot's data type becomes a format code through GetRPTFormattingCode,
                            // including slots with no field.
                            cmdReportDb.Parameters.AddWithValue("@ColDataType" + (i + 1).ToString(), 
                                                                GetRPTFormattingCode(mlstFields[i].DataTypeID));
                        }
                        // Writes exactly one header row for the whole report.
                        cmdReportDb.ExecuteNonQuery();

                        intStep = 115;
                        // The visitors IN-clause text is read over the main connection and passed
                        // by reference to the who-filter builder below.
                        strUserDefinedVisitorsList = SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(
                                                        ref cnnMainDb);

                        sbdWhoWhere = new StringBuilder();
                        // Turns the selected who option and the form's subgroup, list and person
                        // or household settings into a condition without the WHERE keyword. An
                        // empty result means every row of the source view is taken.
                        strWhoFilter = SS_Reporting.BuildSQL_WhoFilter(((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key,
                                                                       ref mstrReport_SubgroupTempTable, 
                                                                       mbytReport_ListType, ref mstrReport_ListName, 
                                                                       ref mstrReport_ListCategory,
                                                                       ref strUserDefinedVisitorsList,
                                                                       mintReport_PersonID, mintReport_HouseholdID,
                                                                       ref sbdWhoWhere);

                        intStep = 120;
                        // Only layout 4 honours the one-entry-per-household box, keeping rows
                        // whose HouseholdPosition is 1. AND is added only when a condition already
                        // exists, so the clause never starts with AND.
                        if (intReportLayout == 4)
                        {
                            if (chkOneEntryPerHousehold.Checked)
                            {
                                if (strWhoFilter.Length > 0) strWhoFilter += "AND ";
                                strWhoFilter += "(HouseholdPosition = 1) ";
                            }
                        }

                        // With no filter this becomes SELECT * FROM RW_HouseholdPersonSource_vw AS
                        // p ; and every row of the view is loaded.
                        cmdMainDb.CommandText = "SELECT * FROM RW_HouseholdPersonSource_vw AS p " +
                                                (strWhoFilter.Length > 0 ? "WHERE " + strWhoFilter : string.Empty) + ";";

                        // Each row read from the main database is written at once as a PersonID
                        // and HouseID row of the detail/sort table. The report columns stay unset
                        // until the per-field pass fills them.
                        using (OleDbDataReader dbrReportDb = cmdMainDb.ExecuteReader())
                        {
                            if (dbrReportDb.HasRows)
                            {
                                // The INSERT text is set once; only the parameters are rebuilt for
                                // each row, PersonID before HouseID as in the placeholders.
                                cmdReportDb.CommandText = "INSERT INTO " + strTableDetailAndSort +
                                                          " (PersonID, HouseID) VALUES (@PersonID, @HouseID);";
                                while (dbrReportDb.Read())
                                {
                                    cmdReportDb.Parameters.Clear();
                                    cmdReportDb.Parameters.AddWithValue("@PersonID", dbrReportDb["PersonID"]);
                                    cmdReportDb.Parameters.AddWithValue("@HouseID", dbrReportDb["HouseID"]);
                                    cmdReportDb.ExecuteNonQuery();
                                }
                            }
                        }

                        intStep = 130;
                    }

                    // Second report connection: it trims contributor pairs, fills each report
                    // column from its source view, and adds photo data for the photo layouts.
                    using (cnnReportDb = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        cnnReportDb.Open();

                        // This command carries every write of this stage while cmdMainDb holds a
                        // reader open on the main database.
                        cmdReportDbSecondaryWrite = new OleDbCommand();
                        cmdReportDbSecondaryWrite.Connection = cnnReportDb;

                        // When one contributor per envelope is wanted, each contributor record
                        // that pairs two people who are both in the list loses its second person
                        // from the detail/sort table. For example, a record with Person1ID 5 and
                        // Person2ID 8, both listed, deletes the row for person 8 and keeps person
                        // 5. Records with Person2ID 0 are skipped by the Person2ID > 0 test.
                        if (chkOneContributorPerEnv.Checked)
                        {
                            sbdSQL.Clear();
                            sbdSQL.Append("SELECT Person1ID, Person2ID FROM " + SS_DB.T_Contributors + " WHERE (Person2ID > 0) ");
                            // The subqueries read the report table over the main-database
                            // connection through the IN 'file' syntax, using the report database
                            // location quoted by QuoteIt.
                            sbdSQL.Append("AND (Person1ID IN (SELECT PersonID FROM " + strTableDetailAndSort + " IN " +
                                            SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + ")) ");
                            sbdSQL.Append("AND (Person2ID IN (SELECT PersonID FROM " + strTableDetailAndSort + " IN " +
                                            SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + "));");
                            cmdMainDb.CommandText = sbdSQL.ToString();

                            using (OleDbDataReader dbrReportDb = cmdMainDb.ExecuteReader())
                            {
                                if (dbrReportDb.HasRows)
                                {
                                    while (dbrReportDb.Read())
                                    {
                                        sbdSQL.Clear();
                                        sbdSQL.Append("DELETE * FROM " + strTableDetailAndSort + " WHERE " +
                                                        "PersonID = @PersonID;");
                                        cmdReportDbSecondaryWrite.CommandText = sbdSQL.ToString();
                                        cmdReportDbSecondaryWrite.Parameters.Clear();
                                        // The int cast needs a value in Person2ID, which the
                                        // Person2ID > 0 condition ensures for every row returned.
                                        cmdReportDbSecondaryWrite.Parameters.AddWithValue("@PersonID", 
                                                        (int)dbrReportDb["Person2ID"]);
                                        cmdReportDbSecondaryWrite.ExecuteNonQuery();
                                    }
                                }
                            }
                        }

                        intStep = 135;

                        // These are reset once before the column loop. An event or fund picked for
                        // one field is therefore reused for later fields unless the per-field
                        // selection box is checked.
                        strOuterSource = string.Empty;

                        blnSelectAnEvent = true;
                        intEventID = 0;
                        strEvent = String.Empty;

                        blnSelectAFund = true;
                        intFundID = 0;
                        strFund = String.Empty;

                        // The progress bar spans one step per report column and is advanced at the
                        // top of each pass.
                        InitProgressBar(mintMAX_REPORT_COLUMNS, true);

                        for (int intField = 0; intField < mintMAX_REPORT_COLUMNS; intField++)
                        {
                            // mbCancelProgressBar is a form field set outside this method.
                            // Checking it before each column stops the loop, and the code after
                            // the loop turns it into a false result.
                            if (mbCancelProgressBar)
                            {
                                break;
                            }

                            ctlSSProgressBar1.ProgressBarValue = intField + 1;
                            // DoEvents lets the form repaint and handle a cancel click between
                            // columns. The wait cursor is set again afterwards because processing
                            // messages can reset Cursor.Current.
                            Application.DoEvents();

                            Cursor.Current = Cursors.WaitCursor;

                            // A FieldID of 0 marks an empty column slot, so its ColumnN is never
                            // written for any row.
                            if (mlstFields[intField].FieldID > 0)
                            {
                                // Picks the view that supplies this field's value. Categories 600
                                // and 700 choose a view by FieldID, and every other category reads
                                // RW_HouseholdPersonSource_vw. IDs in 600 or 700 that match no
                                // branch, such as 702 or 711, leave strOuterSource as it was for
                                // the previous field, or empty for the first field.
                                switch (mlstFields[intField].CategoryID)
                                {
                                case 600:
                                    // Both ranges are inclusive; 623 to 629 and 654 to 679 match
                                    // none of these branches.
                                    if (mlstFields[intField].FieldID >= 600 && mlstFields[intField].FieldID <= 622)
                                    {
                                        strOuterSource = "RW_LastEverAttendedByType_vw";
                                    }
                                    else if (mlstFields[intField].FieldID >= 630 && mlstFields[intField].FieldID <= 653)
                                    {
                                        strOuterSource = "RW_AttSummarySource_vw";
                                    }
                                    //Person.Number Of Apparent Visits to {"<"}List Name{">"} in Last 12/16/24 Months
                                    else if (mlstFields[intField].FieldID == 681 || mlstFields[intField].FieldID == 682 || 
                                             mlstFields[intField].FieldID == 683)
                                    {
                                        strOuterSource = "RW_TimesAttForOneEvent_vw";
                                    }
                                    // Person.Last Apparent Visit To {"<"}List Name{">"}
                                    else if (mlstFields[intField].FieldID == 680)
                                    {
                                        strOuterSource = "RW_LastAttForOneEvent_vw";
                                    }
                                    break;
                                case 700:
                                    // Several IDs share one view, e.g. 715 and 725 both read
                                    // RW_GaveThisYear_vw. The value taken from that view still
                                    // differs because the select list uses each field's own
                                    // FieldSQL.
                                    switch (mlstFields[intField].FieldID)
                                    {
                                    case 700:
                                    case 701:
                                    case 703:
                                    case 704:
                                    case 705:
                                    case 706:
                                        strOuterSource = "RW_ContributorSource_vw";
                                        break;
                                    case 702:
                                    case 707:
                                    case 708:
                                    case 709:
                                        break;
                                    case 710:
                                        strOuterSource = "RW_LastDateGave_vw";
                                        break;
                                    case 711:
                                    case 712:
                                    case 713:
                                    case 714:
                                        break;
                                    case 715:
                                    case 725:
                                        strOuterSource = "RW_GaveThisYear_vw";
                                        break;
                                    case 716:
                                    case 726:
                                        strOuterSource = "RW_GaveLastYear_vw";
                                        break;
                                    case 717:
                                    case 727:
                                        strOuterSource = "RW_Gave2YearsAgo_vw";
                                        break;
                                    case 718:
                                    case 728:
                                        strOuterSource = "RW_Gave3YearsAgo_vw";
                                        break;
                                    case 719:
                                    case 729:
                                        strOuterSource = "RW_Gave4YearsAgo_vw";
                                        break;
                                    case 720:
                                    case 730:
                                        strOuterSource = "RW_GaveAllTime_vw";
                                        break;
                                    case 721:
                                    case 722:
                                    case 723:
                                    case 724:
                                        break;
                                    case 750:
                                        strOuterSource = "RW_LastDateGaveOneFund_vw";
                                        break;
                                    case 751:
                                        strOuterSource = "RW_GaveThisYearByFund_vw";
                                        break;
                                    case 752:
                                        strOuterSource = "RW_GaveLastYearByFund_vw";
                                        break;
                                    case 753:
                                        strOuterSource = "RW_Gave2YearsAgoByFund_vw";
                                        break;
                                    case 754:
                                        strOuterSource = "RW_Gave3YearsAgoByFund_vw";
                                        break;
                                    case 755:
                                        strOuterSource = "RW_Gave4YearsAgoByFund_vw";
                                        break;
                                    case 756:
                                        strOuterSource = "RW_GaveAllTimeByFund_vw";
                                        break;
                                    }
                                    break;
                                default:
                                    strOuterSource = "RW_HouseholdPersonSource_vw";
                                    break;
                                }

                                // The column query always returns two values per row, p.PersonID
                                // and an expression aliased ColumnInfo, whatever the field type.
                                sbdSQL.Clear();
                                sbdSQL.Append("SELECT p.PersonID, ");

                                // Date fields are formatted with the Windows short date pattern
                                // inside the query, and a value that ISDATE rejects passes through
                                // unchanged. With pattern M/d/yyyy and FieldSQL X the text is
                                // IIF(ISDATE(p.X), FORMAT(p.X, 'M/d/yyyy'),p.X).
                                if (mlstFields[intField].DataTypeID == 2)    // SQL date type.
                                {
                                    sbdSQL.Append("IIF(ISDATE(p." + mlstFields[intField].FieldSQL + "), ");
                                    sbdSQL.Append("FORMAT(p." + mlstFields[intField].FieldSQL +
                                                    ", '" + SS_UI.GetWindowsShortDatePattern() + "'),");
                                    sbdSQL.Append("p." + mlstFields[intField].FieldSQL + ") ");
                                }
                                else if (mlstFields[intField].DataTypeID == 4)    // SQL Boolean type.
                                {
                                    // Boolean fields are turned into the words Yes or No by the
                                    // database's FORMAT function.
                                    sbdSQL.Append("FORMAT(p." + mlstFields[intField].FieldSQL +
                                                    ", 'Yes/No') ");
                                }
                                else if (mlstFields[intField].CategoryID != 990)
                                {
                                    // Every other category except 990 reads the field's own SQL
                                    // expression from alias p unchanged.
                                    sbdSQL.Append("p." + mlstFields[intField].FieldSQL + " ");
                                }
                                else
                                {
                                    // Category 990 fields read nothing from the view and return a
                                    // fixed string for every person, giving columns of dots,
                                    // hyphens or underscores. An unknown ID puts an ERR text with
                                    // its number into the column instead.
                                    switch (mlstFields[intField].FieldID)
                                    {
                                    case 990:    // dots
                                        sbdSQL.Append("'. . . . . . . . . .' ");
                                        break;
                                    case 991:    // hyphens
                                        sbdSQL.Append("'- - - - - - - - - -' ");
                                        break;
                                    case 992:
                                        sbdSQL.Append("'___________' ");
                                        break;
                                    case 993:
                                        sbdSQL.Append("'____   ____' ");
                                        break;
                                    default:
                                        sbdSQL.Append("'ERR: field ID " + mlstFields[intField].FieldID + "' ");
                                        break;
                                    }
                                }

                                // WHERE is always followed at least by the PersonID condition
                                // added below, so an event or fund condition ends with AND to join
                                // it.
                                sbdSQL.Append("AS ColumnInfo FROM " + strOuterSource + " AS p WHERE ");

                                intStep = 140;    // box for event or fund selection
                                // Fields flagged for an event box add an EventID condition; fields
                                // flagged for a fund box add a FundID condition instead. A field
                                // flagged for both gets only the event condition because of the
                                // else.
                                if (mlstFields[intField].ShowEventSelectionWindow)
                                {
                                    if (chkShowSelectionWindowForEachField.Checked)
                                    {
                                        blnSelectAnEvent = true;
                                        intEventID = 0;
                                        strEvent = string.Empty;
                                    }
                                    // The picker opens only while no event is held. With the
                                    // per-field box unchecked, the user is asked once, at the
                                    // first such field, and that choice serves all later ones.
                                    if (blnSelectAnEvent)
                                    {
                                        DimTheForm(true);    // in case it had been dimmed before this point
                                        using (frmSelectARecord frmSelectEvent =
                                                        new frmSelectARecord(SS_DB.GetConnectionString(), 
                                                                             (int)SS_DB.Constants.PickLists.Events, 0))
                                        {
                                            // Cancelling the picker ends the whole fill with
                                            // false. The using blocks close both connections and
                                            // the finally block undims the form, leaving the
                                            // tables partly filled.
                                            if (frmSelectEvent.ShowDialog(this) == DialogResult.Cancel)
                                            {
                                                SS_Messaging.DisplayInfoMsg("You must select an event.", 
                                                                            "Cannot continue...");
                                                return false;
                                            }
                                            else
                                            {
                                                intEventID = frmSelectEvent.SelectedRecordID;
                                                strEvent = frmSelectEvent.SelectedRecordName;
                                                blnSelectAnEvent = false;
                                            }
                                        }
                                    }
                                    // The ID is written into the SQL as a number, e.g. (EventID =
                                    // 12) AND . The form is undimmed right after, whether or not
                                    // the picker was shown.
                                    sbdSQL.Append("(EventID = " + intEventID + ") AND ");
                                    DimTheForm(false);
                                }
                                else if (mlstFields[intField].ShowFundSelectionWindow)
                                {
                                    intStep = 142;    // box for event or fund selection
                                    if (chkShowSelectionWindowForEachField.Checked)
                                    {
                                        blnSelectAFund = true;
                                        intFundID = 0;
                                        strFund = string.Empty;
                                    }
                                    if (blnSelectAFund)
                                    {
                                        // Same flow as the event picker, but using the Funds pick
                                        // list; the dialog variable keeps the name frmSelectEvent.
                                        DimTheForm(true);    // in case it had been dimmed before this point
                                        using (frmSelectARecord frmSelectEvent =
                                                        new frmSelectARecord(SS_DB.GetConnectionString(), 
                                                                             (int)SS_DB.Constants.PickLists.Funds, 0))
                                        {
                                            if (frmSelectEvent.ShowDialog(this) == DialogResult.Cancel)
                                            {
                                                SS_Messaging.DisplayInfoMsg("You must select a fund.", 
                                                                            "Cannot continue...");
                                                return false;
                                            }
                                            else
                                            {
                                                intFundID = frmSelectEvent.SelectedRecordID;
                                                strFund = frmSelectEvent.SelectedRecordName;
                                                blnSelectAFund = false;
                                            }
                                        }
                                    }
                                    // A chosen fund with ID 3 adds (FundID = 3) AND in front of
                                    // the PersonID condition.
                                    sbdSQL.Append("(FundID = " + intFundID + ") AND ");
                                    DimTheForm(false);
                                }

                                // Limits the column query to people still in the detail/sort
                                // table, which may have lost rows in the contributor step. A
                                // finished query reads like SELECT p.PersonID, p.X AS ColumnInfo
                                // FROM RW_HouseholdPersonSource_vw AS p WHERE p.PersonID IN
                                // (SELECT PersonID FROM t IN 'report file');
                                sbdSQL.Append("p.PersonID IN (SELECT PersonID FROM " + strTableDetailAndSort + 
                                                " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + ");");
                                cmdMainDb.CommandText = sbdSQL.ToString();

                                intStep = 144;
                                using (OleDbDataReader dbrMainDb = cmdMainDb.ExecuteReader())
                                {
                                    intStep = 145;
                                    if (dbrMainDb.HasRows)
                                    {
                                        // Slot intField writes Column(intField + 1), so slot 0
                                        // fills Column1. The UPDATE text is fixed per field and
                                        // only the parameters change per row, ColumnInfo before
                                        // PersonID to match the placeholders.
                                        cmdReportDbSecondaryWrite.CommandText = "UPDATE " + strTableDetailAndSort + 
                                                                                " SET Column" + (intField + 1).ToString() + 
                                                                                " = @ColumnInfo WHERE " + "PersonID = @PersonID;";
                                        // Rows are updated one at a time. If the view returns
                                        // several rows for a person, the last one read is what
                                        // stays; a person with no row keeps the value the column
                                        // already had.
                                        while (dbrMainDb.Read())
                                        {
                                            cmdReportDbSecondaryWrite.Parameters.Clear();
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@ColumnInfo",
                                                                                              dbrMainDb["ColumnInfo"]);
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@PersonID",
                                                                                              dbrMainDb["PersonID"]);
                                            cmdReportDbSecondaryWrite.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                        // A cancel during the loop resets the flag for the next run and returns
                        // false, leaving the tables partly filled.
                        if (mbCancelProgressBar)
                        {
                            mbCancelProgressBar = false;
                            return false;
                        }
                        else
                        {
                            // The following line of code makes sure that the progress bar gets to the 100%
                            //   point.  If this is not done, it stays at some arbitrary percentage until the 
                            //   report is ready to be displayed or printed...
                            ctlSSProgressBar1.ProgressBarValue = 10;
                        }

                        intStep = 148;
                        // Layouts 3 and 4 also store a photo path, description, orientation and
                        // size code per person. Layout 3 takes the person's photo fields and
                        // layout 4 takes the household's.
                        if (intReportLayout == 3 || intReportLayout == 4)
                        {
                            sbdSQL.Clear();
                            sbdSQL.Append("SELECT PersonID, PhotoFilename, PhotoDescription, DefaultImageSize, " +
                                          "HHPhotoFilename, HHDefaultImageSize, HHPhotoDescription ");
                            sbdSQL.Append("FROM RW_HouseholdPersonSource_vw AS p WHERE " +
                                          "p.PersonID IN (SELECT PersonID FROM " + strTableDetailAndSort + 
                                          " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + ");");

                            cmdMainDb.CommandText = sbdSQL.ToString();
                            using (OleDbDataReader dbrMainDb = cmdMainDb.ExecuteReader())
                            {
                                if (dbrMainDb.HasRows)
                                {
                                    sbdSQL.Clear();
                                    sbdSQL.Append("UPDATE " + strTableDetailAndSort + " SET " +
                                                  "PhotoDescription = @PhotoDescription, " +
                                                  "PhotoFilePathAndName = @PhotoFilePathAndName, " +
                                                  "PhotoOrientation = @PhotoOrientation, " +
                                                  "PhotoAspect = @PhotoAspect " +
                                                  "WHERE PersonID = @PersonID;");
                                    cmdReportDbSecondaryWrite.CommandText = sbdSQL.ToString();
                                    string strReportFilePath = string.Empty;
                                    // Base folder for photos. It is joined to the path text and
                                    // the file name below with no separator added here.
                                    strFilePath = SS_System.GetPhotoFilePath(ref strReportFilePath);
                                    byte bytImageSizeCode = 0;
                                    byte bytHHImageSizeCode = 0;
                                    int intThisPersonID = 0;
                                    // Per-row working values. Only shtSizeOffset is reset at the
                                    // top of each row, so the others keep the previous row's
                                    // values until a branch sets them.
                                    double dblAspectRatio = 0f;
                                    short shtSizeOffset = -1;
                                    byte bytPhotoOrientation = 0;
                                    bool wideImageInNarrowSpace = false;
                                    // The chosen photo-size Key decides whether an image is
                                    // measured as stored or placed in a fixed square slot read
                                    // from a path with extra text in front of the file name.
                                    byte bytPhotoFormat = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboPhotoSize.SelectedItem).Key);
                                    string strPhotoFilename = string.Empty;
                                    string strEntryPhotoDesc = string.Empty;
                                    string strOmitPhotoFolder = string.Empty;

                                    intStep = 150;
                                    while (dbrMainDb.Read())
                                    {
                                        shtSizeOffset = -1;
                                        if (intReportLayout == 3)
                                        {
                                            intThisPersonID = (int)dbrMainDb["PersonID"];
                                            strPhotoFilename = dbrMainDb.ConvertNullToString("PhotoFilename");
                                            strEntryPhotoDesc = chkIncludePhotoDesc.Checked 
                                                                ? dbrMainDb.ConvertNullToString("PhotoDescription")
                                                                : string.Empty;
                                            // The byte cast needs DefaultImageSize to hold a byte
                                            // value; a null there throws into the catch block.
                                            bytImageSizeCode = (byte)dbrMainDb["DefaultImageSize"];
                                            // Choose between landscape picture, portrait picture or square picture, depending
                                            //   on the desired photo size, and which photo size was chosen when the photo 
                                            //   was uploaded (if at all).
                                            switch (bytPhotoFormat)
                                            {
                                            // For photo sizes 1 to 3 the text put in front of the
                                            // file name depends on the stored size code: 1 for
                                            // code 1 and 2 for code 0. Any other code keeps the
                                            // previous row's text and flag.
                                            case 1:
                                            case 2:
                                            case 3:
                                                if (bytImageSizeCode == 1)      // chosen photo size = portrait
                                                {
                                                    strOmitPhotoFolder = "1";
                                                    wideImageInNarrowSpace = true;
                                                }
                                                else if (bytImageSizeCode == 0) // chosen photo size = landscape
                                                {
                                                    strOmitPhotoFolder = "2";
                                                    wideImageInNarrowSpace = true;
                                                }
                                                break;
                                            // Size 4 always uses path text 1 and the fixed square
                                            // shape, whatever the stored size code.
                                            case 4:
                                                strOmitPhotoFolder = "1";
                                                wideImageInNarrowSpace = true;
                                                break;
                                            // Any other photo size reads the file straight from
                                            // the base folder and measures it.
                                            default:
                                                strOmitPhotoFolder = string.Empty;
                                                wideImageInNarrowSpace = false;
                                                break;
                                            }
                                        }
                                        else if (intReportLayout == 4)
                                        {
                                            intThisPersonID = (int)dbrMainDb["PersonID"];
                                            strPhotoFilename = dbrMainDb.ConvertNullToString("HHPhotoFilename");
                                            strEntryPhotoDesc = chkIncludePhotoDesc.Checked 
                                                                ? dbrMainDb.ConvertNullToString("HHPhotoDescription")
                                                                : string.Empty;
                                            // The household size code is read and cast, so a null
                                            // still throws, but the switch below depends only on
                                            // the chosen photo size.
                                            bytHHImageSizeCode = (byte)dbrMainDb["HHDefaultImageSize"];
                                            switch (bytPhotoFormat)
                                            {
                                            // Photo size 20 uses path text 1 and the square shape;
                                            // every other size reads from the base folder and is
                                            // measured.
                                            case 20:
                                                strOmitPhotoFolder = "1";
                                                wideImageInNarrowSpace = true;
                                                break;
                                            default:    // photo orientation is based on photo when taken & uploaded
                                                strOmitPhotoFolder = string.Empty;
                                                wideImageInNarrowSpace = false;
                                                break;
                                            }
                                        }

                                        intStep = 155;
                                        // Rows whose photo file does not exist get no UPDATE and
                                        // keep no photo path. The no-photo step in the next stage
                                        // relies on that to drop them.
                                        if (System.IO.File.Exists(strFilePath + strOmitPhotoFolder + strPhotoFilename))
                                        {
                                            if (wideImageInNarrowSpace)
                                            {
                                                bytPhotoOrientation = 2;    // square since wide picture not always wide then
                                                dblAspectRatio = 1.0;
                                            }
                                            else       //  get the image height & width
                                            {
                                                // Loads the file into picPhoto only to compare its
                                                // Width and Height. The ratio is always the shorter
                                                // side over the longer, so it lies between 0 and 1.
                                                picPhoto.ImageLocation = strFilePath + 
                                                                        strOmitPhotoFolder + strPhotoFilename;
                                                picPhoto.Load();
                                                if (picPhoto.Width < picPhoto.Height) 
                                                {
                                                    bytPhotoOrientation = 0;     // portrait
                                                    dblAspectRatio = (double)picPhoto.Width / picPhoto.Height;
                                                }
                                                else if (picPhoto.Width > picPhoto.Height)
                                                {
                                                    bytPhotoOrientation = 1;      // landscape
                                                    dblAspectRatio = (double)picPhoto.Height / picPhoto.Width;
                                                }
                                                else
                                                {
                                                    bytPhotoOrientation = 2;      // square
                                                    dblAspectRatio = 1.0;
                                                }
                                            }
                                            // The ratio picks the size code: 600 by 800 gives 0.75
                                            // and code 2, 400 by 800 gives 0.5 and code 1, and 950
                                            // by 1000 gives 0.95 and code 0. A forced square has
                                            // ratio 1.0, so it gets code 0 while its orientation
                                            // is 2.
                                            if (dblAspectRatio >= 0.7 && dblAspectRatio <= 0.9)
                                            {
                                                shtSizeOffset = 2;    // square
                                            }
                                            else if (dblAspectRatio < 0.7)
                                            {
                                                shtSizeOffset = 1;    // portrait
                                            }
                                            else 
                                            {
                                                shtSizeOffset = 0;    // landscape
                                            }
                                            // Parameters are added in placeholder order,
                                            // description, path, orientation, size code and then
                                            // PersonID, because OleDb binds by position.
                                            cmdReportDbSecondaryWrite.Parameters.Clear();
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@PhotoDescription",
                                                                strEntryPhotoDesc.TrimSpacesOrDBNull());
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@PhotoFilePathName", strFilePath +
                                                                                strOmitPhotoFolder + strPhotoFilename);
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@PhotoOrientation", bytPhotoOrientation);
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@PhotoAspect", shtSizeOffset);
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@PersonID", intThisPersonID);
                                            cmdReportDbSecondaryWrite.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Third and last report connection: it removes rows without a photo, computes
                    // the sort keys, and copies the sorted rows into the final table.
                    using (cnnReportDb = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        intStep = 160;
                        // Each layout fills up to three sort keys. aSortFields holds the names of
                        // the columns used to order the rows later, with an empty entry for an
                        // unused key.
                        int intSortFieldsCount = 3;
                        string[] aSortFields = new string[intSortFieldsCount];

                        cnnReportDb.Open();
                        cmdReportDbSecondaryWrite = new OleDbCommand();
                        cmdReportDbSecondaryWrite.Connection = cnnReportDb;

                        if (intReportLayout == 3 || intReportLayout == 4)
                        {
                            // Unless entries without a photo are wanted, rows that got no photo
                            // path in the previous stage are deleted before sorting.
                            if (!chkIncludeNoPhoto.Checked)
                            {
                                cmdReportDbSecondaryWrite.CommandText = "DELETE * FROM " + strTableDetailAndSort + 
                                                                        " WHERE PhotoFilePathAndName IS NULL;";
                                cmdReportDbSecondaryWrite.ExecuteNonQuery();
                            }

                            intStep = 162;
                            // Photo layouts always sort on the three text keys, filled from name
                            // fields of the source view.
                            aSortFields[0] = "SortText1";
                            aSortFields[1] = "SortText2";
                            aSortFields[2] = "SortText3";

                            sbdSQL.Clear();
                            sbdSQL.Append("SELECT p.PersonID, p.LastName, ");
                            sbdSQL.Append("p.FirstOrPreferredName, p.MiddleName, ");
                            sbdSQL.Append("p.HouseholdName, p.HHSalutation, p.MailingAddress1 ");
                            sbdSQL.Append("FROM RW_HouseholdPersonSource_vw AS p WHERE " +
                                          "p.PersonID IN (SELECT PersonID FROM " + strTableDetailAndSort + 
                                          " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + "); ");
                            cmdMainDb.CommandText = sbdSQL.ToString();
                            using (OleDbDataReader dbrMainDb = cmdMainDb.ExecuteReader())
                            {
                                if (dbrMainDb.HasRows)
                                {
                                    sbdSQL.Clear();
                                    sbdSQL.Append("UPDATE " + strTableDetailAndSort + " SET ");
                                    for (int intSortField = 0; intSortField < intSortFieldsCount; intSortField++)
                                    {
                                        sbdSQL.Append(aSortFields[intSortField] + " = @" + aSortFields[intSortField]);
                                        sbdSQL.Append(intSortField < intSortFieldsCount - 1 ? ", " : " ");
                                    }
                                    sbdSQL.Append("WHERE PersonID = @PersonID;");
                                    cmdReportDbSecondaryWrite.CommandText = sbdSQL.ToString();
                                    while (dbrMainDb.Read())
                                    {
                                        cmdReportDbSecondaryWrite.Parameters.Clear();
                                        // Layout 3 sorts by last, first-or-preferred and middle
                                        // name. Layout 4 sorts by household name, salutation and
                                        // first mailing address line. Values go in as read, nulls
                                        // included.
                                        if (intReportLayout == 3)
                                        {
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@" + aSortFields[0],
                                                                                              dbrMainDb["LastName"]);
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@" + aSortFields[1],
                                                                                              dbrMainDb["FirstOrPreferredName"]);
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@" + aSortFields[2],
                                                                                              dbrMainDb["MiddleName"]);
                                        }
                                        else if (intReportLayout == 4)
                                        {
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@" + aSortFields[0],
                                                                                              dbrMainDb["HouseholdName"]);
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@" + aSortFields[1],
                                                                                              dbrMainDb["HHSalutation"]);
                                            cmdReportDbSecondaryWrite.Parameters.AddWithValue("@" + aSortFields[2],
                                                                                              dbrMainDb["MailingAddress1"]);
                                        }
                                        cmdReportDbSecondaryWrite.Parameters.AddWithValue("@PersonID", 
                                                                                          (int)dbrMainDb["PersonID"]);
                                        cmdReportDbSecondaryWrite.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        else
                        {
                            intStep = 165;

                            // Other layouts sort by up to three report columns chosen in the sort
                            // boxes; a Key of 0 means no sort at that level. For example, keys 3,
                            // 0 and 1 give Column3, empty and Column1.
                            string[] aColumnSortNames = new string[intSortFieldsCount];
                            int[] aSortByColumns = 
                                    new int[] { ((SS_Data.SS_KeyValuePair)cboSortBy1.SelectedItem).Key, 
                                                ((SS_Data.SS_KeyValuePair)cboSortBy2.SelectedItem).Key, 
                                                ((SS_Data.SS_KeyValuePair)cboSortBy3.SelectedItem).Key, };
                            for (int intSortField = 0; intSortField < intSortFieldsCount; intSortField++)
                            {
                                aColumnSortNames[intSortField] = aSortByColumns[intSortField] == 0 ? 
                                                                 string.Empty :
                                                                 "Column" + aSortByColumns[intSortField].ToString();
                                aSortFields[intSortField] = string.Empty;
                            }

                            for (int intSortField = 0; intSortField < intSortFieldsCount; intSortField++)
                            {
                                if (aSortByColumns[intSortField] > 0)
                                {
                                    sbdSQL.Clear();
                                    sbdSQL.Append("UPDATE " + strTableDetailAndSort + " SET ");
                                    // The chosen column's field data type picks a typed sort
                                    // column, so dates, numbers and money order by value rather
                                    // than by characters. With a date in Column3 as the first key,
                                    // the statement is UPDATE t SET SortDate1 =
                                    // IIF(ISDATE(Column3), CDATE(Column3), NULL); values that fail
                                    // the test sort as NULL. Text keys keep the first 50
                                    // characters. The Key indexes mlstFields at Key minus 1.
                                    switch (mlstFields[aSortByColumns[intSortField] - 1].DataTypeID)
                                    {
                                    case 2:
                                        aSortFields[intSortField] = "SortDate" + (intSortField + 1).ToString();
                                        sbdSQL.Append(aSortFields[intSortField] + " = IIF(ISDATE(" + 
                                                      aColumnSortNames[intSortField] + "), CDATE(" + 
                                                      aColumnSortNames[intSortField] + "), NULL);");
                                        break;
                                    case 3:
                                        aSortFields[intSortField] = "SortNumber" + (intSortField + 1).ToString();
                                        sbdSQL.Append(aSortFields[intSortField] + " = IIF(ISNUMERIC(" + 
                                                      aColumnSortNames[intSortField] + "), VAL(" + 
                                                      aColumnSortNames[intSortField] + "), NULL);");
                                        break;
                                    case 5:
                                        aSortFields[intSortField] = "SortMoney" + (intSortField + 1).ToString();
                                        sbdSQL.Append(aSortFields[intSortField] + " = IIF(ISNUMERIC(" + 
                                                      aColumnSortNames[intSortField] + "), CCUR(" + 
                                                      aColumnSortNames[intSortField] + "), NULL);");
                                        break;
                                    default:
                                        aSortFields[intSortField] = "SortText" + (intSortField + 1).ToString();
                                        sbdSQL.Append(aSortFields[intSortField] + " = IIF(ISNULL(" + 
                                                      aColumnSortNames[intSortField] + "), NULL, LEFT(" + 
                                                      aColumnSortNames[intSortField] + ", 50));");
                                        break;
                                    }
                                    cmdReportDbSecondaryWrite.CommandText = sbdSQL.ToString();
                                    // Each statement has no WHERE clause, so one call sets that
                                    // sort key for every row in the table.
                                    cmdReportDbSecondaryWrite.ExecuteNonQuery();
                                }
                            }
                        }

                        intStep = 170;
                        sbdFilter_Sort = new StringBuilder();
                        sbdSQL.Clear();
                        sbdSQL.Append("SELECT * FROM " + strTableDetailAndSort + " ");
                        // Joins the non-empty sort keys in order, adding DESC where the matching
                        // descending box is checked. With SortText1 descending and SortDate3
                        // ascending, the clause is ORDER BY SortText1 DESC, SortDate3. No keys
                        // gives no ORDER BY, leaving the row order to the database.
                        if (aSortFields[0].Length > 0)
                        {
                            sbdFilter_Sort.Append(aSortFields[0] + (chkSortBy1Descending.Checked ? " DESC" : string.Empty));
                        }
                        if (aSortFields[1].Length > 0)
                        {
                            if (sbdFilter_Sort.Length > 0) sbdFilter_Sort.Append(", ");
                            sbdFilter_Sort.Append(aSortFields[1] + (chkSortBy2Descending.Checked ? " DESC" : string.Empty));
                        }
                        if (aSortFields[2].Length > 0)
                        {
                            if (sbdFilter_Sort.Length > 0) sbdFilter_Sort.Append(", ");
                            sbdFilter_Sort.Append(aSortFields[2] + (chkSortBy3Descending.Checked ? " DESC" : string.Empty));
                        }
                        sbdSQL.Append(sbdFilter_Sort.Length > 0 ? "ORDER BY " + sbdFilter_Sort.ToString() : string.Empty);
                        sbdSQL.Append(";");
                        cmdReportDbSecondaryWrite.CommandText = sbdSQL.ToString();

                        cmdReportDbSecondaryWrite.Parameters.Clear();
                        using (OleDbDataReader dbrReportDb = cmdReportDbSecondaryWrite.ExecuteReader())
                        {
                            if (dbrReportDb.HasRows)
                            {
                                // SortID counts up from 1 in the order the sorted reader returns
                                // rows, so the final table records the chosen order as a number.
                                intSortID = 0;

                                #region Make Final Table Now
                                sbdSQL.Clear();
                                // Lists PersonID, HouseID, every ColumnN, then SortID and the four
                                // photo fields. The parameters below are added in exactly this
                                // order because OleDb binds by position.
                                sbdSQL.Append("INSERT INTO " + strTableNameDetail_Final + 
                                              " (PersonID, HouseID, ");
                                for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                                {
                                    sbdSQL.Append("Column" + (i + 1).ToString() + ", ");
                                }
                                sbdSQL.Append("SortID, PhotoDescription, PhotoFilePathAndName, PhotoOrientation, PhotoAspect) ");
                                sbdSQL.Append("VALUES (@PersonID, @HouseID, ");
                                for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                                {
                                    sbdSQL.Append("@Column" + (i + 1).ToString() + ", ");
                                }
                                sbdSQL.Append("@SortID, @PhotoDescription, @PhotoFilePathAndName, @PhotoOrientation, @PhotoAspect);");
                                // cmdInsert runs on the same report connection while the sorted
                                // reader is still open on it.
                                cmdInsert = new OleDbCommand(sbdSQL.ToString(), cnnReportDb);

                                while (dbrReportDb.Read())
                                {
                                    intSortID += 1;
                                    intPersonID = (int)dbrReportDb["PersonID"];
                                    // The int casts need values in PersonID and HouseID; both were
                                    // copied from the source view in the first stage.
                                    intHouseID = (int)dbrReportDb["HouseID"];

                                    cmdInsert.Parameters.Clear();
                                    cmdInsert.Parameters.AddWithValue("@PersonID", intPersonID);
                                    cmdInsert.Parameters.AddWithValue("@HouseID", intHouseID);
                                    for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                                    {
                                        cmdInsert.Parameters.AddWithValue("@Column" + (i + 1).ToString(),
                                                                          dbrReportDb["Column" + (i + 1).ToString()]);
                                    }
                                    cmdInsert.Parameters.AddWithValue("@SortID", intSortID);
                                    cmdInsert.Parameters.AddWithValue("@PhotoDescription", dbrReportDb["PhotoDescription"]);
                                    cmdInsert.Parameters.AddWithValue("@PhotoFilePathAndName", dbrReportDb["PhotoFilePathAndName"]);
                                    // Orientation is narrowed to a byte and the size code passed
                                    // as an int, both read through the reader's ConvertToInt32
                                    // helper.
                                    cmdInsert.Parameters.AddWithValue("@PhotoOrientation", 
                                                                            (byte)dbrReportDb.ConvertToInt32("PhotoOrientation"));
                                    cmdInsert.Parameters.AddWithValue("@PhotoAspect", dbrReportDb.ConvertToInt32("PhotoAspect"));
                                    cmdInsert.ExecuteNonQuery();
                                }
                                #endregion
                            }
                        }
                        intStep = 190;
                    }
                }
                // Reached only when every stage finished without a cancel or an error; the report
                // connections have been closed by their using blocks.
                intStep = 200;
                return true;

            }
            catch (Exception ex)
            {
                // Reports the exception with the class name, the method name and the last intStep
                // reached, and the method then returns false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name, intStep);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early false returns, so the form is undimmed
                // and the normal cursor restored.
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Maps the form's layout choice to the layout code used by FillRWTables and
        /// GetRPTFilename: 0 for the portrait button, 1 for the landscape button, and otherwise the
        /// Key of the item chosen in cboLayout.
        /// </summary>
        private int GetSelectedReportLayout()
        {
            if (rdoLayoutPortrait.Checked)       return 0;
            else if (rdoLayoutLandscape.Checked) return 1;
            else return ((SS_Data.SS_KeyValuePair)cboLayout.SelectedItem).Key;
        }

        /// <summary>
        /// Names the report template file for a layout, or returns an empty string when no template
        /// fits or an error is caught. Column layouts depend on the highest used column slot and
        /// add a g when grouping by the first field is checked. Photo layouts depend on the
        /// photo-size box.
        /// </summary>
        private string GetRPTFilename(int intReportLayout)
        {
            try
            {
                string strReportFilename = string.Empty;
                int intMaxColumnsUsed = 0;

                string sCombineNames = (chkGroupByField1.Checked ? "g" : "");
                // Scans slots 9 down to 0 for the last one holding a field, so mlstFields needs at
                // least ten entries. Gaps below it still count: fields in slots 0, 1 and 6 give 7
                // columns used.
                for (int intFieldCounter = 9; intFieldCounter >= 0; intFieldCounter--)
                {
                    if (mlstFields[intFieldCounter].FieldID > 0)
                    {
                        intMaxColumnsUsed = intFieldCounter + 1;
                        break;
                    }
                }
                switch (intReportLayout)
                {
                case (int)SS_DB.Constants.ReportTemplateID.Portrait:
                    // Portrait never uses fewer than 4 columns: 3 used gives RW-04.rpt, 7 gives
                    // RW-07.rpt, and 7 with grouping gives RW-07g.rpt.
                    if (intMaxColumnsUsed > 4)
                        strReportFilename = "RW-" + intMaxColumnsUsed.ToString("00");
                    else
                        strReportFilename = "RW-04";
                    strReportFilename += sCombineNames;
                    break;
                case (int)SS_DB.Constants.ReportTemplateID.Landscape:
                    // Landscape starts at 5: 2 columns used gives RW-L05.rpt and 8 gives
                    // RW-L08.rpt.
                    if (intMaxColumnsUsed > 5)
                        strReportFilename = "RW-L" + intMaxColumnsUsed.ToString("00");
                    else
                        strReportFilename = "RW-L05";
                    strReportFilename += sCombineNames;
                    break;
                case (int)SS_DB.Constants.ReportTemplateID.Photo:
                    // Photo-size keys 1, 2, 12, 3, 4 and 13 each map to one of three templates.
                    // Any other key leaves the name empty, so an empty string is returned.
                    switch (((SS_Data.SS_KeyValuePair)cboPhotoSize.SelectedItem).Key)
                    {
                    case 1:          // portrait pictures
                        strReportFilename = "RW-PhotoP1";
                        break;
                    case 2:          // square pictures
                    case 12:
                        strReportFilename = "RW-PhotoP2";
                        break;
                    case 3:          // landscape pictures
                    case 4:
                    case 13:
                        strReportFilename = "RW-PhotoP3";
                        break;
                    default:
                        break;
                    }
                    break;
                // Household photo, label, sign-in and checklist layouts use one fixed name each;
                // only sign-in and checklists take the grouping suffix.
                case (int)SS_DB.Constants.ReportTemplateID.HouseholdPhoto:
                    strReportFilename = "RW-PhotoHH1";
                    break;
                case (int)SS_DB.Constants.ReportTemplateID.Signin:
                    strReportFilename = "RW-SignInSheet" + sCombineNames;
                    break;
                case (int)SS_DB.Constants.ReportTemplateID.ChecklistThree:
                case (int)SS_DB.Constants.ReportTemplateID.ChecklistTwo:
                case (int)SS_DB.Constants.ReportTemplateID.ChecklistEighteen:
                    strReportFilename = "RW-Checklist" + sCombineNames;
                    break;
                case (int)SS_DB.Constants.ReportTemplateID.Labels2x10:
                    strReportFilename = "RW-Labels2x10";
                    break;
                case (int)SS_DB.Constants.ReportTemplateID.Labels3x10:
                    strReportFilename = "RW-Labels3x10";
                    break;
                default:
                    strReportFilename = "";
                    break;
                }

                // The .rpt extension is added only to a non-empty name, so callers can test for an
                // empty result.
                if (strReportFilename.Length > 0) strReportFilename += ".rpt";
                return strReportFilename;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Turns a field data type into the format code stored as ColDataTypeN in the header row.
        /// Whole numbers get Number and money gets Currency; text, decimal, date, true/false and
        /// any unlisted type get Regular.
        /// </summary>
        private byte GetRPTFormattingCode(byte bytDataType)
        {
            switch (bytDataType)
            {
            case (byte)SS_DB.Constants.FieldDataTypes.Text:
            case (byte)SS_DB.Constants.FieldDataTypes.Decimal:
            case (byte)SS_DB.Constants.FieldDataTypes.Date:
            case (byte)SS_DB.Constants.FieldDataTypes.TrueFalse:
                return (byte)SS_DB.Constants.RW_FormatCode.Regular;
            case (byte)SS_DB.Constants.FieldDataTypes.Int:
                return (byte)SS_DB.Constants.RW_FormatCode.Number;
            case (byte)SS_DB.Constants.FieldDataTypes.Money:
                return (byte)SS_DB.Constants.RW_FormatCode.Currency;
            default:
                return (byte)SS_DB.Constants.RW_FormatCode.Regular;
            }
        }
        #endregion    // Private Methods
    }
}
