/*
 * Builds the work tables behind an attendance report in a separate report database, for the people
 * chosen in the form's filter controls. It empties the people, events and event-detail work
 * tables, copies each selected person from the source database with optional contact, personal,
 * family and member text blocks, then adds optional last-touchpoint text for each person and
 * household. Events and per-person attendance counts are inserted next, and then one of the filter
 * behaviours prunes people or attendance rows and each remaining person's last attendance is
 * written back. Progress-bar updates and the shared cancel flag run through both row-by-row loops.
 * The source and report connections are used side by side, so a reader on one connection can feed
 * inserts and updates through the other.
 */
namespace ShepherdsStaffCentral
{
    using static ShepherdsStaffCentral.SS_Data;
    using static ShepherdsStaffCentral.SS_Project;
    using static ShepherdsStaffCentral.SS_UserInfo;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmSS_Attendance : Form
    {
        /// <summary>
        /// Returns true only when the people work table ends up with at least one row. It returns
        /// false when the who-filter finds nobody, when the user cancels, when a data-block helper
        /// or the GroupBy helper reports failure, or when an exception is handled. On success
        /// bHasEventDetail is set to whether any event-detail rows remain, and intBehavior is
        /// replaced with the key of the selected report filter.
        /// </summary>
        private bool FillReportWorkTable_AttBehavior(string strWorkTableName_People, string strWorkTableName_Events, string strWorkTableName_EventDetail, int intSortBy, ref bool bShowEventDetail, ref int intBehavior, ref bool bHasEventDetail)
        {
            // Sets the Report elements.
            int intErrLocation = 100;
            int intNumRecords = 0;
            int intRecordCounter = 0;
            string strDateFrom;
            string strDateTo;
            StringBuilder sbWorkINClause;
            bool bIncSchoolFamilyAddress = false;
            bool bIncPhone = false;
            bool bIncUserData = false;
            bool bIncFamily = false;
            bool bIncMember = false;
            bool bIncTouchpointInfo = false;
            StringBuilder sb;
            StringBuilder sbDataBlock;
            OleDbCommand dbCommand;
            int intPersonID;
            string strSourceTablePersonOrHousehold_SelectStatement;
            OleDbCommand dbCommandPackets;
            int intMaxOccurrences;
            // Set by the filter switch when that behaviour only prunes attendance rows, so people
            // left without any event-detail rows must then be dropped from the people table too.
            bool bIncGroupFilterOrderBy;
            try
            {
                // Initializes the progress bar.
                intNumRecords = 0;
                intRecordCounter = 0;
                // The cancel flag is shared with the progress bar and is read inside both row
                // loops, so it is cleared before either loop can start.
                mbCancelProgressBar = false;
                // Locates fields from the UI.
                strDateFrom = txtReportDateFrom.DateBoxText;
                strDateTo = txtReportDateTo.DateBoxText;
                // Builds the "WHERE" clause of any event attendance records to include in the report dataset.
                sbWorkINClause = BuildSQL_EventstoInclude();
                sb = new StringBuilder();
                // intErrLocation is advanced at each stage and passed to the error handler, so a
                // logged failure shows which stage was running.
                intErrLocation = 110;
                // Determines what data to include in subordinate contact databoxes.
                this.GetReportInclusions(ref bIncSchoolFamilyAddress, ref bIncPhone, ref bIncUserData, ref bIncFamily, ref bIncMember, ref bIncTouchpointInfo, ref bShowEventDetail);
                // Populates the person list.
                using (OleDbConnection oleconSource = new OleDbConnection(Cls_Project.DbConnString))
                {
                    // This source connection stays open for the whole method, and dbCommand on it
                    // is reused for the who-filter query, the events insert and the event-detail
                    // select.
                    oleconSource.Open();
                    dbCommand = new OleDbCommand();
                    dbCommand.Connection = oleconSource;
                    // Removes pre-existing records from the "true" temporary table.
                    dbCommand.CommandText = "DELETE * FROM [" + ";Database=" + Cls_Project.ReportDbLocation + "]." + "[" + strWorkTableName_People + "];";
                    dbCommand.ExecuteNonQuery();
                    dbCommand.CommandText = "DELETE * FROM [" + ";Database=" + Cls_Project.ReportDbLocation + "]." + "[" + strWorkTableName_Events + "];";
                    dbCommand.ExecuteNonQuery();
                    dbCommand.CommandText = "DELETE * FROM [" + ";Database=" + Cls_Project.ReportDbLocation + "]." + "[" + strWorkTableName_EventDetail + "];";
                    dbCommand.ExecuteNonQuery();
                    sb.Append("SELECT * FROM " + SS_DB.V_PersonAndContactSource + " AS p ");
                    // The selected entry's key is the person ID given to the who-filter, and the
                    // same value is used to refresh the report's who source first. A combo box
                    // with no selection makes the cast throw, and the catch block handles it.
                    intPersonID = ((SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                    RefreshReportWhoSource(intPersonID);
                    // An empty filter string means no WHERE clause is added, so every row of the
                    // person-and-contact source is selected.
                    strSourceTablePersonOrHousehold_SelectStatement = SS_Reporting.BuildSQL_WhoFilter(intPersonID, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, sbWorkINClause);
                    if (strSourceTablePersonOrHousehold_SelectStatement.Length > 0)
                    {
                        sb.Append("WHERE " + strSourceTablePersonOrHousehold_SelectStatement);
                    }
                    dbCommand.CommandText = sb.ToString();
                    // Reads the persons for count.
                    intNumRecords = 0;
                    intRecordCounter = 0;
                    // This first pass over the query only counts rows so the progress bar can be
                    // sized. The same command text is executed again below to do the actual copy.
                    using (OleDbDataReader dbReader = dbCommand.ExecuteReader(CommandBehavior.Default))
                    {
                        if (dbReader.HasRows)
                        {
                            while (dbReader.Read())
                            {
                                intNumRecords += 1;
                            }
                        }
                    }
                    // When the filter matches nobody, the "no data" message is shown and the work
                    // tables are left empty.
                    if (intNumRecords == 0)
                    {
                        SS_Messaging.DisplayNoDataFoundMsg();
                        return false;
                    }
                    // Begins a new progress bar.
                    using (OleDbDataReader dbReader = dbCommand.ExecuteReader(CommandBehavior.Default))
                    {
                        // The bar's maximum is the count from the first pass, so both passes must
                        // return the same rows for the bar to end at its maximum.
                        InitProgressBar(intNumRecords, true);
                        // Inserts go through a second connection to the report database because
                        // the open reader holds the source connection while it is being read.
                        using (OleDbConnection olecon = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            // Prepares insert statement.
                            olecon.Open();
                            dbCommandPackets = new OleDbCommand();
                            dbCommandPackets.Connection = olecon;
                            sb.Clear();
                            // The column list and the VALUES list have to stay in the same order.
                            // OleDb binds parameters by position, not by name, so the parameters
                            // below are added in exactly this order.
                            sb.Append("INSERT INTO [" + ";Database=" + Cls_Project.ReportDbLocation + "]." + "[" + strWorkTableName_People + "] ");
                            sb.Append("(GroupByValue, GroupByDisplayText, GroupByValue2, GroupByDisplayText2, PersonID, HouseID, PersonName, ContactInfo1, ContactInfo2, PersonalInfo, FamilyInfo, MemberInfo) ");
                            sb.Append("VALUES (@GroupByValue, @GroupByDisplayText, @GroupByValue2, @GroupByDisplayText2, @PersonID, @HouseID, @PersonName, @ContactInfo1, @ContactInfo2, @PersonalInfo, @FamilyInfo, @MemberInfo) ");
                            dbCommandPackets.CommandText = sb.ToString();
                            // Loops each source row.
                            sbDataBlock = new StringBuilder();
                            intRecordCounter = 0;
                            // Each source row becomes one people work-table row. The loop stops
                            // early on cancel, and it returns false without inserting the current
                            // row when a helper fails.
                            while (dbReader.Read())
                            {
                                // A break here leaves a partly filled people table. The check
                                // after the loop turns that into a false return.
                                if (mbCancelProgressBar)
                                {
                                    break;
                                }
                                intRecordCounter += 1;
                                // The bar and the message pump are refreshed only on every fifth
                                // row, for example after rows 5, 10 and 15. Application.DoEvents
                                // lets the cancel button set the flag between rows.
                                if (intRecordCounter % 5 == 0)
                                {
                                    ctlSSProgressBarWpf1.ProgressBarValue = intRecordCounter;
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;
                                }
                                sbDataBlock.Clear();
                                // Parameters are cleared and rebuilt for each row. The GroupBy
                                // helper supplies the first two positional values, which must come
                                // before the household and person values that follow.
                                dbCommandPackets.Parameters.Clear();
                                // Sets the parameters for the GroupBy column(s).
                                if (!SetReportParameters_GroupBy(intSortBy, ref dbCommandPackets, dbReader))
                                {
                                    return false;
                                }
                                // The household name plus the HouseID zero-padded to eleven digits
                                // makes the secondary group key, so households with the same name
                                // stay apart. For example, name "North" and HouseID 42 give "North
                                // - 00000000042". An empty name gives "(none)".
                                dbCommandPackets.Parameters.AddWithValue("@GroupByValue2", dbReader.ConvertNullToString("HouseholdName").Length > 0 ? dbReader.ConvertNullToString("HouseholdName") + " - " + ((int)dbReader["HouseID"]).ToString("00000000000") : "(none)");
                                // The display text uses the plain household name, without the
                                // padded ID. It shares the "(none)" fallback with the group key so
                                // that both stay in line.
                                dbCommandPackets.Parameters.AddWithValue("@GroupByDisplayText2", dbReader.ConvertNullToString("HouseholdName").Length == 0 ? "(none)" : dbReader.ConvertNullToString("HouseholdName"));
                                dbCommandPackets.Parameters.AddWithValue("@PersonID", (int)dbReader["PersonID"]);
                                dbCommandPackets.Parameters.AddWithValue("@HouseID", (int)dbReader["HouseID"]);
                                dbCommandPackets.Parameters.AddWithValue("@PersonName", dbReader.ConvertNullToString("PersonName"));
                                // * * * * * * * * * * *
                                // * Build data blocks
                                // * * * * * * * * * * *
                                // Builds data block field 1, person's current address.
                                if (bIncSchoolFamilyAddress)
                                {
                                    // Each included block is written into sbDataBlock by its
                                    // helper and passed as text. A false from any helper ends the
                                    // whole method with false.
                                    if (!SetReportParameter_CurrentAddress(ref sbDataBlock, dbReader))
                                    {
                                        return false;
                                    }
                                    dbCommandPackets.Parameters.AddWithValue("@ContactInfo1", sbDataBlock.ToString());
                                }
                                else
                                {
                                    // Excluded blocks still need a parameter in their position, so
                                    // DBNull.Value is sent and the column stays empty.
                                    dbCommandPackets.Parameters.AddWithValue("@ContactInfo1", DBNull.Value);
                                }
                                // Builds data block field 2, person's phone and email.
                                if (bIncPhone)
                                {
                                    if (!SetReportParameter_PhoneAndEmail(ref sbDataBlock, dbReader))
                                    {
                                        return false;
                                    }
                                    dbCommandPackets.Parameters.AddWithValue("@ContactInfo2", sbDataBlock.ToString());
                                }
                                else
                                {
                                    dbCommandPackets.Parameters.AddWithValue("@ContactInfo2", DBNull.Value);
                                }
                                // Builds data block field 3, date of birth, age, and gender.
                                if (bIncUserData)
                                {
                                    if (!SetReportParameter_BirthAgeSex(ref sbDataBlock, dbReader))
                                    {
                                        return false;
                                    }
                                    dbCommandPackets.Parameters.AddWithValue("@PersonalInfo", sbDataBlock.ToString());
                                }
                                else
                                {
                                    dbCommandPackets.Parameters.AddWithValue("@PersonalInfo", DBNull.Value);
                                }
                                // Builds data block field 4, person's family status.
                                if (bIncFamily)
                                {
                                    if (!SetReportParameter_FamilyInfo(ref sbDataBlock, dbReader))
                                    {
                                        return false;
                                    }
                                    dbCommandPackets.Parameters.AddWithValue("@FamilyInfo", sbDataBlock.ToString());
                                }
                                else
                                {
                                    dbCommandPackets.Parameters.AddWithValue("@FamilyInfo", DBNull.Value);
                                }
                                // Builds data block field 5, person's church status.
                                if (bIncMember)
                                {
                                    if (!SetReportParameter_MemberInfo(ref sbDataBlock, dbReader))
                                    {
                                        return false;
                                    }
                                    dbCommandPackets.Parameters.AddWithValue("@MemberInfo", sbDataBlock.ToString());
                                }
                                else
                                {
                                    dbCommandPackets.Parameters.AddWithValue("@MemberInfo", DBNull.Value);
                                }
                                // The row is inserted at once, one statement per person, on the
                                // report connection.
                                dbCommandPackets.ExecuteNonQuery();
                            }
                        }
                        // After a full pass the bar is set to its maximum, since the loop only
                        // updated it every fifth row. After a cancel the flag is cleared and false
                        // is returned.
                        if (!mbCancelProgressBar)
                        {
                            ctlSSProgressBarWpf1.ProgressBarValue = intNumRecords;
                        }
                        else
                        {
                            mbCancelProgressBar = false;
                            return false;
                        }
                    }
                    intErrLocation = 150;
                    // Populates the touchpoint info, if requested.
                    if ((bIncTouchpointInfo) && (Cls_UserDetail.HasTouchpointsAccess))
                    {
                        // Retrieves the TouchpointInfo string.
                        sb.Clear();
                        // The correlated subquery picks one completed touchpoint per person, the
                        // latest CompletedDateTime, with the higher TouchpointID winning ties. It
                        // formats the result as date, category, "by" and who, and appends the
                        // summary only when one exists. A person with no completed touchpoint gets
                        // a null LastTouchpointInfo.
                        sb.Append("SELECT p.PersonID, " +
                            "(SELECT TOP 1 FORMAT(t.CompletedDateTime) & ', ' & TRIM('' & t.TouchpointCategory) & ' by ' & TRIM('' & t.TouchpointBy) "+
                            "& IIF(t.TouchpointSummary IS NULL, '', ', summary: ' & t.TouchpointSummary) "+
                            "FROM Touchpoints AS t "+
                            "WHERE (t.CompletedDateTime IS NOT NULL) AND t.PersonID = p.PersonID ORDER BY t.CompletedDateTime DESC, t.TouchpointID DESC) AS LastTouchpointInfo ");
                        // The "IN 'path'" clause is the Access form for reading a table in another
                        // database file. It limits the query to people already copied into the
                        // people work table.
                        sb.Append("FROM " + SS_DB.T_People + " AS p WHERE p.PersonID IN (SELECT PersonID FROM " + strWorkTableName_People +
                            " IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + ");");
                        // This command runs on the source connection and is reused below for the
                        // household query, so its text is replaced between the two readers.
                        using (OleDbCommand dbCommandReport = new OleDbCommand(sb.ToString(), dbCommand.Connection))
                        {
                            using (OleDbDataReader dbReader = dbCommandReport.ExecuteReader(CommandBehavior.Default))
                            {
                                if (dbReader.HasRows)
                                {
                                    // Updates go through their own report connection because the
                                    // reader holds the source connection. A null
                                    // LastTouchpointInfo is turned into a string before quoting.
                                    using (OleDbConnection olecon = new OleDbConnection(Cls_Project.ReportDbConnString))
                                    {
                                        // Prepares update statement.
                                        olecon.Open();
                                        OleDbCommand dbCommandUpdate = new OleDbCommand();
                                        dbCommandUpdate.Connection = olecon;
                                        // Enumerates the results of the dataset.
                                        while (dbReader.Read())
                                        {
                                            sb.Clear();
                                            // The person-level touchpoint text is stored in
                                            // VisitInfo1, matched on PersonID.
                                            sb.Append("UPDATE " + "[" + ";Database=" + Cls_Project.ReportDbLocation + "]." + "[" + strWorkTableName_People + "] ");
                                            sb.Append("SET VisitInfo1 = " +
                                                SS_DB.QuoteIt(dbReader.ConvertNullToString("LastTouchpointInfo")) + "" +
                                                "WHERE PersonID = " + ((int)dbReader["PersonID"]).ToString() +  ";");
                                            dbCommandUpdate.CommandText = sb.ToString();
                                            dbCommandUpdate.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                            // Retrieves the TouchpointInfo string.
                            intErrLocation = 152;
                            sb.Clear();
                            // This repeats the person query at household level, matching
                            // touchpoints on HouseID for every household present in the people
                            // work table.
                            sb.Append("SELECT h.HouseID, " +
                                "(SELECT TOP 1 FORMAT(t.CompletedDateTime) & ', ' & TRIM('' & t.TouchpointCategory) & ' by ' & TRIM('' & t.TouchpointBy) " +
                                "& IIF(t.TouchpointSummary IS NULL, '', ', summary: ' & t.TouchpointSummary) " +
                                "FROM Touchpoints AS t " +
                                "WHERE (t.CompletedDateTime IS NOT NULL) AND t.HouseID = h.HouseID ORDER BY t.CompletedDateTime DESC, t.TouchpointID DESC) AS LastTouchpointInfo ");
                            sb.Append("FROM " + SS_DB.T_Households + " AS h WHERE h.HouseID IN (SELECT HouseID FROM " + strWorkTableName_People +
                                " IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + ");");
                            dbCommandReport.CommandText = sb.ToString();
                            using (OleDbDataReader dbReader = dbCommandReport.ExecuteReader(CommandBehavior.Default))
                            {
                                if (dbReader.HasRows)
                                {
                                    using (OleDbConnection olecon = new OleDbConnection(Cls_Project.ReportDbConnString))
                                    {
                                        // Prepares update statement.
                                        olecon.Open();
                                        OleDbCommand dbCommandUpdate = new OleDbCommand();
                                        dbCommandUpdate.Connection = olecon;
                                        // Enumerates the results of the dataset.
                                        while (dbReader.Read())
                                        {
                                            sb.Clear();
                                            sb.Append("UPDATE " + "[" + ";Database=" + Cls_Project.ReportDbLocation + "]." + "[" + strWorkTableName_People + "] ");
                                            // Every people row that shares the HouseID gets the
                                            // same household text in VisitInfo2, so members of one
                                            // household show the same line.
                                            sb.Append("SET VisitInfo2 = " +
                                                SS_DB.QuoteIt(dbReader.ConvertNullToString("LastTouchpointInfo")) + "" +
                                                "WHERE HouseID = " + ((int)dbReader["HouseID"]).ToString() + ";");
                                            dbCommandUpdate.CommandText = sb.ToString();
                                            dbCommandUpdate.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    intErrLocation = 154;
                    // Populates the events and event details tables.
                    BuildSQL_EventTableINSERT(ref sb, strWorkTableName_Events, strDateFrom, strDateTo, sbWorkINClause);
                    dbCommand.CommandText = sb.ToString();
                    dbCommand.ExecuteNonQuery();
                    // This select produces the per-person, per-event attendance rows. Like the
                    // people query, it is run twice: once to count and once to copy.
                    BuildSQL_EventDetailsTableSELECT(ref sb, strWorkTableName_People, strWorkTableName_Events, strDateFrom, strDateTo);
                    dbCommand.CommandText = sb.ToString();
                    // Counts the number or persons that match the criteria.
                    intNumRecords = 0;
                    intRecordCounter = 0;
                    // The counters are reset because the progress bar is started again for the
                    // event-detail pass.
                    using (OleDbDataReader dbReader = dbCommand.ExecuteReader(CommandBehavior.Default))
                    {
                        if (dbReader.HasRows)
                        {
                            while (dbReader.Read())
                            {
                                intNumRecords += 1;
                            }
                        }
                    }
                    if (intNumRecords > 0)
                    {
                        // DoEvents runs here so the re-initialised bar is drawn before the second
                        // query starts.
                        InitProgressBar(intNumRecords, true);
                        Application.DoEvents();
                        // Reads the results of the report dataset.
                        intErrLocation = 180;
                        using (OleDbDataReader dbReader0 = dbCommand.ExecuteReader(CommandBehavior.Default))
                        {
                            if (dbReader0.HasRows)
                            {
                                using (OleDbConnection olecon = new OleDbConnection(Cls_Project.ReportDbConnString))
                                {
                                    // Prepares insert statement.
                                    olecon.Open();
                                    // The INSERT text comes from BuildSQL_EventDetailsTableINSERT,
                                    // and the parameters below must follow its column order
                                    // because of positional binding.
                                    BuildSQL_EventDetailsTableINSERT(ref sb, strWorkTableName_EventDetail);
                                    OleDbCommand dbCommandInsert = new OleDbCommand(sb.ToString(), olecon);
                                    DateTime? dmtLastAttended;
                                    string strColumnName = string.Empty;
                                    while (dbReader0.Read())
                                    {
                                        if (mbCancelProgressBar)
                                        {
                                            break;
                                        }
                                        intRecordCounter += 1;
                                        if (intRecordCounter % 5 == 0)
                                        {
                                            ctlSSProgressBarWpf1.ProgressBarValue = intRecordCounter;
                                            Application.DoEvents();
                                            Cursor.Current = Cursors.WaitCursor;
                                        }
                                        // Saves the temporary record.
                                        dbCommandInsert.Parameters.Clear();
                                        // The int casts need each of these columns to come back as
                                        // an integer. Any other type throws, and the catch block
                                        // handles it.
                                        dbCommandInsert.Parameters.AddWithValue("@PersonID", ((int)dbReader0["PersonID"]));
                                        dbCommandInsert.Parameters.AddWithValue("@EventID", ((int)dbReader0["EventID"]));
                                        dbCommandInsert.Parameters.AddWithValue("@EventOccurred", ((int)dbReader0["EventOccurred"]));
                                        dbCommandInsert.Parameters.AddWithValue("@EventCount", ((int)dbReader0["EventCount"]));
                                        // This adds Type1Count through Type5Count in ascending
                                        // order, so those five values take the positions that come
                                        // after EventCount.
                                        for (int intCount = 1; intCount <= 5; intCount++)
                                        {
                                            strColumnName = "Type" + intCount.ToString() + "Count";
                                            dbCommandInsert.Parameters.AddWithValue("@" + strColumnName, Convert.ToInt32(dbReader0[strColumnName]));
                                        }
                                        dmtLastAttended = dbReader0.ConvertToNullableDateTime("LastAttendedThisEvent");
                                        // A null last-attended value turns into an empty string
                                        // through Nullable<DateTime>.ToString before it is passed
                                        // on to TrimSpacesOrDBNull.
                                        dbCommandInsert.Parameters.AddWithValue("@LastAttendedThisEvent", dmtLastAttended.ToString().TrimSpacesOrDBNull());
                                        dbCommandInsert.ExecuteNonQuery();
                                    }
                                }
                            }
                            // Same ending as the people pass: the bar is filled after a full run,
                            // or the flag is cleared and false is returned after a cancel.
                            if (!mbCancelProgressBar)
                            {
                                ctlSSProgressBarWpf1.ProgressBarValue = intNumRecords;
                            }
                            else
                            {
                                mbCancelProgressBar = false;
                                return false;
                            }
                        }
                    }
                    // Updates the Group By to be report date, if requested.
                    intErrLocation = 200;
                    // Sort option 3 regroups people by their last attended date. At this point
                    // intBehavior still holds the value passed in by the caller, because it is
                    // read from the filter combo only further down.
                    if (intSortBy == 3 && intBehavior != 1)
                    {
                        using (OleDbConnection olecon = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            // Looks up the data in the temp table.
                            sb.Clear();
                            // This takes each person's latest LastAttendedThisEvent across all of
                            // that person's event-detail rows in the report database.
                            sb.Append("SELECT p.PersonID, MAX(p.LastAttendedThisEvent) AS LastAtt FROM " + strWorkTableName_EventDetail + " AS p GROUP BY p.PersonID;");
                            olecon.Open();
                            using (OleDbCommand dbCommandReport = new OleDbCommand(sb.ToString(), olecon))
                            {
                                using (OleDbDataReader dbReader = dbCommandReport.ExecuteReader(CommandBehavior.Default))
                                {
                                    if (dbReader.HasRows)
                                    {
                                        // A second report connection carries the updates, because
                                        // the first one is busy with the open grouping reader.
                                        using (OleDbConnection olecon0 = new OleDbConnection(Cls_Project.ReportDbConnString))
                                        {
                                            // Prepares update statement.
                                            olecon0.Open();
                                            OleDbCommand dbCommandUpdate = new OleDbCommand();
                                            dbCommandUpdate.Connection = olecon0;
                                            // Enumerates the results of the dataset.
                                            while (dbReader.Read())
                                            {
                                                sb.Clear();
                                                sb.Append("UPDATE " + strWorkTableName_People + " SET ");
                                                // The group key is written as yyyy-MM-dd, so the
                                                // text sorts in date order. The display text uses
                                                // the short date format of the current culture.
                                                sb.Append("GroupByValue = '" + ((DateTime)dbReader["LastAtt"]).ToString("yyyy-MM-dd") + "', ");
                                                sb.Append("GroupByDisplayText = '" + ((DateTime)dbReader["LastAtt"]).ToShortDateString() + "' ");
                                                sb.Append("WHERE PersonID = " + ((int)dbReader["PersonID"]) + ";");
                                                dbCommandUpdate.CommandText = sb.ToString();
                                                dbCommandUpdate.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    intErrLocation = 250;
                    // Filters the report if requested.
                    sb.Clear();
                    // From here on, intBehavior is the key of the selected filter entry, and the
                    // caller receives this value through the ref parameter.
                    intBehavior = ((SS_KeyValuePair)((ComboBox)cboReportFilter1).SelectedItem).Key;
                    // The up-down value is the threshold shared by the count-based filters:
                    // minimum attendances for behaviour 3, and missed occurrences for behaviours 2
                    // and 5.
                    intMaxOccurrences = (int)this.updnReportFilter1.Value;
                    bIncGroupFilterOrderBy = false;
                    // Populates the event count in the secondary table.
                    using (OleDbConnection olecon = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        olecon.Open();
                        OleDbCommand dbCommandUpdate = new OleDbCommand();
                        dbCommandUpdate.Connection = olecon;
                        // EventOccurred on every detail row is overwritten with the event's
                        // Occurrences. Behaviours 2, 4 and 5 subtract EventCount from it to get
                        // the number of missed occurrences.
                        dbCommandUpdate.CommandText = "UPDATE " + strWorkTableName_EventDetail + " AS d INNER JOIN " + strWorkTableName_Events + " AS e ON d.EventID = e.EventID SET d.EventOccurred = e.Occurrences;";
                        dbCommandUpdate.ExecuteNonQuery();
                        switch (intBehavior)
                        {
                            // Behaviour 3 keeps attendance that meets a minimum. Without the
                            // aggregate box, each event row is tested alone. With it, a person's
                            // rows are summed. For a threshold of 4 with counts 3 and 2, both rows
                            // are deleted when tested singly, but both are kept when summed,
                            // because 5 is not below 4.
                            case 3:
                                // Eliminates all attendance records that do not have at least the specified number of occurrences.
                                if (!this.chkReportSearchBy_Aggregate.Checked)
                                {
                                    dbCommandUpdate.CommandText = "DELETE * FROM " + strWorkTableName_EventDetail + " AS d WHERE d.EventCount < " + intMaxOccurrences.ToString() + ";";
                                }
                                else
                                {
                                    sb.Clear();
                                    // The EXISTS subquery groups the person's rows and tests the
                                    // sum, so either every row of a person is deleted or none are.
                                    sb.Append("DELETE * FROM " + strWorkTableName_EventDetail +
                                        " AS w WHERE EXISTS (SELECT 1 FROM " + strWorkTableName_EventDetail +
                                            " WHERE " + strWorkTableName_EventDetail + ".PersonID = w.PersonID" +
                                            " GROUP BY " + strWorkTableName_EventDetail + ".PersonID" +
                                            " HAVING SUM(" + strWorkTableName_EventDetail + ".EventCount) < " + intMaxOccurrences.ToString() + ");");
                                    dbCommandUpdate.CommandText = sb.ToString();
                                }
                                dbCommandUpdate.ExecuteNonQuery();
                                bIncGroupFilterOrderBy = true;
                                break;
                            // Behaviour 1 lists people with no attendance, so it deletes people
                            // who have any event-detail row and leaves the detail table as it is.
                            case 1:
                                // Keeps only the people without any event records:
                                dbCommandUpdate.CommandText = "DELETE * FROM " + strWorkTableName_People + " AS p WHERE EXISTS (SELECT PersonID FROM " + strWorkTableName_EventDetail + " WHERE PersonID = p.PersonID);";
                                dbCommandUpdate.ExecuteNonQuery();
                                bIncGroupFilterOrderBy = false;
                                break;
                            case 2:
                                // Deletes porsons with only the specified attendance.
                                sb.Append("DELETE * FROM " + strWorkTableName_People + " AS p WHERE p.PersonID IN (SELECT PersonID FROM " + strWorkTableName_EventDetail + " WHERE (EventOccurred - EventCount) <= " + intMaxOccurrences.ToString() + ");");
                                dbCommandUpdate.CommandText = sb.ToString();
                                dbCommandUpdate.ExecuteNonQuery();
                                sb.Clear();
                                sb.Append("DELETE * FROM " + strWorkTableName_EventDetail + " AS d WHERE (EventOccurred - EventCount) <= " + intMaxOccurrences.ToString() + ";");
                                dbCommandUpdate.CommandText = sb.ToString();
                                dbCommandUpdate.ExecuteNonQuery();
                                bIncGroupFilterOrderBy = false;
                                break;
                            case 5:
                                // Deletes the attendance records with more than the specified number of attendance occurrences.
                                sb.Append("DELETE * FROM " + strWorkTableName_EventDetail + " AS d WHERE (EventOccurred - EventCount) > " + intMaxOccurrences.ToString() + ";");
                                dbCommandUpdate.CommandText = sb.ToString();
                                dbCommandUpdate.ExecuteNonQuery();
                                bIncGroupFilterOrderBy = true;
                                break;
                            case 4:
                                // Deletes all persons with non-max attendance.
                                sb.Append("DELETE * FROM " + strWorkTableName_EventDetail + " AS d WHERE (EventOccurred - EventCount) <> 0;");
                                dbCommandUpdate.CommandText = sb.ToString();
                                dbCommandUpdate.ExecuteNonQuery();
                                bIncGroupFilterOrderBy = true;
                                break;
                        }
                        intErrLocation = 280;
                        // Removes from consideration all no-longer-qualifying persons:
                        if (bIncGroupFilterOrderBy)
                        {
                            // For behaviours 3, 4 and 5, people whose last detail row was just
                            // deleted are removed. Any other key leaves the flag false, and this
                            // step is skipped.
                            dbCommandUpdate.CommandText = "DELETE * FROM " + strWorkTableName_People + " AS p WHERE NOT EXISTS (SELECT PersonID FROM " + strWorkTableName_EventDetail + " WHERE PersonID = p.PersonID);";
                            dbCommandUpdate.ExecuteNonQuery();
                        }
                        intErrLocation = 300;
                        // Queries the database for each person's most resent event, updating the values in the report table.
                        using (OleDbConnection oleconData = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            sb.Clear();
                            // The last attended event is read from the full attendance tables in
                            // the source database. The EXISTS clauses use the "IN 'path'" form to
                            // test rows against the report work tables.
                            sb.Append("SELECT d.PersonID, e.EventID, e.EventName, MAX(d.[" + SS_DB.F_AttendanceDetail_EventDate + "]) AS LastAtt FROM " + SS_DB.T_AttendanceDetail + " AS d ");
                            sb.Append("INNER JOIN " + SS_DB.T_AttendanceEvent + " AS e ON d.EventID = e.EventID ");
                            // Behaviours 1 and 2 look for the latest attendance with no event or
                            // date limit. The others limit it to the reported events and to dates
                            // up to the end date.
                            if (intBehavior == 1 || intBehavior == 2)
                            {
                                sb.Append("WHERE EXISTS (SELECT PersonID FROM [" + strWorkTableName_People + "] AS p IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + " WHERE p.PersonID = d.PersonID) ");
                                sb.Append("GROUP BY d.PersonID, e.EventID, e.EventName ");
                            }
                            else
                            {
                                sb.Append("WHERE EXISTS (SELECT EventID FROM [" + strWorkTableName_Events + "] AS e2 IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + " WHERE e2.EventID = e.EventID) ");
                                sb.Append("AND EXISTS (SELECT PersonID FROM [" + strWorkTableName_People + "] AS p IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + " WHERE p.PersonID = d.PersonID) ");
                                // Both placeholders are positional "?" markers, bound in order by
                                // the two DateTo parameters added below. CDATE turns the date-box
                                // text into a date.
                                sb.Append("AND (d.[Date] <= CDATE(?)) ");
                                sb.Append("GROUP BY d.PersonID, e.EventID, e.EventName HAVING MAX(d.[Date]) <= CDATE(?) ");
                            }
                            sb.Append("ORDER BY d.PersonID, MAX(d.[Date]) DESC;");
                            oleconData.Open();
                            using (OleDbCommand dbCommandReport = new OleDbCommand(sb.ToString(), oleconData))
                            {
                                if (intBehavior != 1 && intBehavior != 2)
                                {
                                    // These are added only when the query text contains the two
                                    // placeholders. Adding them for behaviours 1 or 2 would leave
                                    // extra parameters with nothing to bind to.
                                    dbCommandReport.Parameters.AddWithValue("@DateTo", strDateTo);
                                    dbCommandReport.Parameters.AddWithValue("@DateToHaving", strDateTo);
                                }
                                using (OleDbDataReader dbReader = dbCommandReport.ExecuteReader(CommandBehavior.Default))
                                {
                                    if (dbReader.HasRows)
                                    {
                                        // Rows are ordered by person and then by latest date
                                        // descending, so each person's first row carries the
                                        // newest event. A change of PersonID marks the row to
                                        // write. A PersonID of 0 never differs from the starting
                                        // value, so it would not be written.
                                        int intCurPersonID = 0;
                                        while (dbReader.Read())
                                        {
                                            if ((int)dbReader["PersonID"] != intCurPersonID)
                                            {
                                                intCurPersonID = (int)dbReader["PersonID"];
                                                sb.Clear();
                                                sb.Append("UPDATE " + strWorkTableName_People + " SET ");
                                                sb.Append("LastAttDate = '" + ((DateTime)dbReader["LastAtt"]).ToString("yyyy-MM-dd") + "', ");
                                                sb.Append("LastAttDesc = " + SS_DB.QuoteIt(dbReader.ConvertNullToString("EventName")) + " ");
                                                sb.Append("WHERE PersonID = " + ((int)dbReader["PersonID"]) + ";");
                                                // dbCommandUpdate belongs to the report connection
                                                // while the reader is on oleconData, so updates and
                                                // reads run on different connections.
                                                dbCommandUpdate.CommandText = sb.ToString();
                                                dbCommandUpdate.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        intErrLocation = 350;
                        bool bHasRows = false;
                        // Detects whether the data should not be loaded due to notification of "no data":
                        dbCommandUpdate.CommandText = "SELECT TOP 1 PersonID FROM " + strWorkTableName_People + ";";
                        using (OleDbDataReader dbReader = dbCommandUpdate.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                        {
                            if (!dbReader.HasRows)
                            {
                                SS_Messaging.DisplayNoDataFoundMsg();
                            }
                            else
                            {
                                bHasRows = true;
                            }
                        }
                        // Detects whether the View Details is possible:
                        if (bHasRows)
                        {
                            // bHasEventDetail is set only when people remain. Otherwise the
                            // caller's value is left as it was.
                            dbCommandUpdate.CommandText = "SELECT TOP 1 PersonID FROM " + strWorkTableName_EventDetail + ";";
                            using (OleDbDataReader dbReader = dbCommandUpdate.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                            {
                                bHasEventDetail = dbReader.HasRows;
                            }
                        }
                        // Returns true when people remain. The early returns above cover the
                        // cancel, helper-failure and no-source-data cases.
                        return bHasRows;
                    }
                }
            }
            catch (Exception exc)
            {
                // The declaring type, method name and the last intErrLocation checkpoint are
                // passed to the shared error handler, and the method then reports failure with
                // false.
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrLocation, string.Empty);
                return false;
            }
        }
    }
}
