/*
 * Builds the work tables behind the church phone book and church directory reports from the
 * ChurchPhoneBookReport_vw view. The method first turns the checked report options into flags,
 * then empties the header and detail tables in the report database. It runs the filtered query
 * twice: once to count rows for the progress bar and once to write one header row per person. It
 * then gathers each person's phones and emails. Depending on bFillInDetailsTable, these go in as
 * separate detail rows through Report_AddContactToChurchPhoneBook, or are joined into text and
 * written back onto the header row with an UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {

        // *************************************************************************
        // FillReportWorkTable_ChurchPhoneBook
        // *************************************************************************
        private bool FillReportWorkTable_ChurchPhoneBook(string strHeaderTable, string strDetailTable, bool bFillInDetailsTable, int intWhichReport, int intGroupBy, ref bool bIncludePrivateInfo, ref bool bIncludeFilterDescription, ref bool bIncludeHomeAddrInfo, ref bool bIncludeAwayAddrInfo, ref bool bIncludeWorkContactInfo, ref bool bIncludeEmergencyInfo, ref Dictionary<string, string> dictMembership, ref Dictionary<string, string> dictMemberCode, ref Dictionary<string, string> dictParticipMember, ref Dictionary<string, string> dictParticipNonMember)
        {

            // Records the phase the method has reached. The catch block passes this value to
            // ProcessError, so a logged failure points to a region of the code. For example, an
            // exception while reading the email fields is logged with step 260, and one during the
            // DELETE statements with 115.
            int intStep = 100;
            // Set to true only after every row has been read and the user has not cancelled. The
            // no-data exit, an empty second read and a cancelled run all leave it false.
            bool bRetVal = false;

            try
            {

                // These local options start false on each call and are set only by items ticked in
                // lboReportInclude. The ref options passed in by the caller are only ever set to
                // true here, never back to false. An unticked ref option therefore keeps whatever
                // value the caller passed in.
                bool bIncludeDetailRecords = false;
                bool bIncludeDetailsBirthDateAge = false;
                bool bIncludeDetailsWeddingDate = false;
                bool bIncludeDetailsPrimaryMinistryGroup = false;
                bool bIncludeMemberNonMemberInfo = false;
                bool bIncludeContactInfoPreferred = false;
                bool bIncludeDetailsPrimaryPersonWorker = false;
                bool bIncludeGroupAssignments = false;

                // Membership markers are added to the name only when at least one of the four
                // symbol dictionaries has entries. If all four are empty, the PersonName text is
                // just the bold name.
                bool bUseMembershipSymbols = (dictMembership.Count > 0 || dictMemberCode.Count > 0 || dictParticipMember.Count > 0 || dictParticipNonMember.Count > 0);


                // Figure out what to include in the header record.
                // --------------------------------------------------
                intStep = 105;
                // Every ticked item is read by its integer Key. Only the keys that map to a print
                // option or to IncludeFilterDescription change anything in this method.
                foreach (SS_Data.SS_KeyValuePair sskvp in lboReportInclude.CheckedItems)
                {
                    // Keys not listed here fall to the default branch and are ignored, so a new
                    // report option has no effect until a case is added for it.
                    switch (sskvp.Key)
                    {
                        // ==== PRINT OPTIONS
                        case 21:    // DisplayDetailRecords
                            bIncludeDetailRecords = true;
                            break;
                        case 20:    // DisplayAgeAndBirthday
                            bIncludeDetailsBirthDateAge = true;
                            break;
                        case 22:    // DisplayWeddingDate
                            bIncludeDetailsWeddingDate = true;
                            break;
                        case 35:    // DisplayMinistryGroup
                            bIncludeDetailsPrimaryMinistryGroup = true;
                            break;
                        case 30:    // IncludeHouseholdHomeAddress
                            // These flags are ref parameters, so setting them also tells the
                            // caller which address, work, emergency and private sections were
                            // asked for.
                            bIncludeHomeAddrInfo = true;
                            break;
                        case 31:    // IncludeAlternateAddresses
                            bIncludeAwayAddrInfo = true;
                            break;
                        case 32:    // IncludeEmergencyInfo
                            bIncludeEmergencyInfo = true;
                            break;
                        case 33:    // IncludeWorkInfo
                            bIncludeWorkContactInfo = true;
                            break;
                        case 34:    // IncludeEmailAddresses
                            bIncludeContactInfoPreferred = true;
                            break;
                        case 38:    // IncludePrivateInformation
                            bIncludePrivateInfo = true;
                            break;
                        case 39:    // IncludePrimaryPersonWorker
                            bIncludeDetailsPrimaryPersonWorker = true;
                            break;
                        case 40:    // IncludeGroupAssignments
                            bIncludeGroupAssignments = true;
                            break;
                        case 42:    // IncludeMemberNonMemberInfo
                            bIncludeMemberNonMemberInfo = true;
                            break;
                        // ==== FILTERS
                        case 41:    // IncludeHomebound
                            // The filter entries from here down, apart from
                            // IncludeFilterDescription, only break out of the switch. They set no
                            // flag in this method, and the row selection comes from the who-filter
                            // built further down.
                            break;
                        case 90:    // IncludeFilterDescription
                            // The flag is only written back through the ref parameter. This method
                            // does not use it itself.
                            bIncludeFilterDescription = true;
                            break;
                        case 23:    // IncludeOnlyIsStaff
                            break;
                        case 24:    // IncludeOnlyInActiveNotVisitor
                            break;
                        case 25:    // Birthday -- HIDDEN no display on report
                            break;
                        case 26:    // Wedding Date -- HIDDEN no display on report
                            break;
                        case 27:    // Baptism/Dedication -- HIDDEN no display on report
                            break;
                        case 28:    // CurrentMinistryGroup
                            break;
                        case 29:    // CurrentPersonAssigned
                            break;
                        case 36:    // MinistryToPerson
                            break;
                        case 37:    // IncludeDemoInfo
                            break;
                        default:
                            break;
                    }
                }


                using
                (
                    OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString)
                )
                {
                    // cnn reads the source data through DbConnString. The report tables are
                    // written through the second connection, so reads and writes go to separate
                    // databases.
                    intStep = 110;

                    // Stores data in MS Access database table
                    StringBuilder sbSql = new StringBuilder();

                    using
                    (
                        OleDbConnection cnnOut = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString)
                    )
                    {

                        // The shared command created below is bound to cnnOut. That one command
                        // object is reused for the header INSERT, the detail INSERT and the
                        // contact UPDATE.
                        intStep = 115;

                        // Open report table in database
                        cnnOut.Open();

                        // Delete data in the header and details report tables
                        OleDbCommand command = new OleDbCommand("DELETE * FROM " + strHeaderTable + ";", cnnOut);
                        // Both work tables are emptied before the source query runs, so results
                        // from an earlier run never mix with this one. A run that later finds no
                        // data leaves both tables empty.
                        command.ExecuteNonQuery();
                        command.CommandText = "DELETE * FROM " + strDetailTable + ";";
                        command.ExecuteNonQuery();


                        // The source connection is opened only after the report tables have been
                        // cleared. Both connections are closed when their using blocks end,
                        // including on the early return and on an exception.
                        cnn.Open();     // open source data in Access database

                        // Calc query to get records
                        sbSql.Clear();
                        // The view supplies every field the loop reads, including the numbered
                        // HouseAlt, PersonAlt, PrimaryAddrPhone and EmergencyPhone columns.
                        sbSql.Append("SELECT * FROM ChurchPhoneBookReport_vw AS p ");


                        // WHERE clause for query
                        int intWhoTypeKey = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                        RefreshReportWhoSource(intWhoTypeKey);   // this section used for when the subgroups will NOT be printing different groups on different pages.
                        StringBuilder sbWhoFilter = new StringBuilder();
                        // BuildSQL_WhoFilter returns the condition text without the WHERE keyword
                        // and receives several form fields by ref or in. An empty result means no
                        // filter is applied, and every row of the view is selected.
                        string strWhoFilter = SS_Reporting.BuildSQL_WhoFilter(intWhoTypeKey, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, in sbWhoFilter);
                        // For example, a non-empty filter makes the statement read "SELECT * FROM
                        // ChurchPhoneBookReport_vw AS p WHERE <filter>;". With no filter, the
                        // semicolon follows the alias directly.
                        if (strWhoFilter.Length > 0)
                        {
                            sbSql.Append("WHERE " + strWhoFilter);
                        }


                        sbSql.Append(";");


                        intStep = 120;

                        // The same command is executed twice against the source: first only to
                        // count rows, then to read them. Each execution opens its own reader in
                        // turn, and each reader is disposed before the next starts.
                        OleDbCommand cmd = new OleDbCommand(sbSql.ToString(), cnn);

                        // intProgressCtr counts rows handled during the second pass for the
                        // progress bar. intCtr holds the total from the counting pass.
                        int intProgressCtr = 0;
                        int intCtr = 0;


                        //  _________________________________
                        // |                                 |
                        // | Count records and fill listbox. |
                        // |_________________________________|
                        using (OleDbDataReader drCount = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            // This pass only counts rows. The total gives the progress bar its
                            // maximum and decides the no-data exit below.
                            if (drCount.HasRows)
                            {
                                while (drCount.Read())
                                {
                                    intCtr++;
                                }
                            }
                        }
                        // if no records, exit
                        if (intCtr == 0)
                        {
                            // The user is told there is no data, and false is returned. The using
                            // blocks still close both connections, and the work tables stay empty
                            // from the DELETEs above.
                            SS_Messaging.DisplayNoDataFoundMsg();
                            return false;
                        }


                        // The bar is sized to the counted rows, so later values run from 0 up to
                        // intCtr.
                        InitProgressBar(intCtr, true);


                        //  ___________________________________________
                        // |                                           |
                        // | Actual data-retrieval and fill listboxes. |
                        // |___________________________________________|
                        using (OleDbDataReader drWork = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            intStep = 125;
                            // If the second execution returns no rows, nothing is written and
                            // bRetVal stays false.
                            if (drWork.HasRows)
                            {

                                // OleDb parameters are matched by position, not by name. The
                                // AddWithValue calls for each row must therefore follow this
                                // column list exactly, from HouseID through PAlt2BeginEndDates, 30
                                // values in all.
                                StringBuilder sbInsertHeaderSql = new StringBuilder("INSERT INTO " + strHeaderTable + " (HouseID, HouseholdName, GroupByValue, GroupByDisplayValue, PersonID, PersonName, HouseholdPosition, BirthDate, PersonAge, WeddingDate, PrimaryMinistryGroup, PrimaryPersonAssigned, MembershipInfo, PrimaryContactMethod, PrimaryAddress, PrimaryCityStatePostalCountry, MailingAddress, MailingCityStatePostalCountry, HHAlt1Address, HHAlt1CityStatePostalCountry, HHAlt1BeginEndDates, HHAlt2Address, HHAlt2CityStatePostalCountry, HHAlt2BeginEndDates, PAlt1Address, PAlt1CityStatePostalCountry, PAlt1BeginEndDates, PAlt2Address, PAlt2CityStatePostalCountry, PAlt2BeginEndDates) VALUES (@HouseID, @HouseholdName, @GroupByValue, @GroupByDisplayValue, @PersonID, @PersonName, @HouseholdPosition, @BirthDate, @PersonAge, @WeddingDate, @PrimaryMinistryGroup, @PrimaryPersonAssigned, @MembershipInfo, @PrimaryContactMethod, @PrimaryAddress, @PrimaryCityStatePostalCountry, @MailingAddress, @MailingCityStatePostalCountry, @HHAlt1Address, @HHAlt1CityStatePostalCountry, @HHAlt1BeginEndDates, @HHAlt2Address, @HHAlt2CityStatePostalCountry, @HHAlt2BeginEndDates, @PAlt1Address, @PAlt1CityStatePostalCountry, @PAlt1BeginEndDates, @PAlt2Address, @PAlt2CityStatePostalCountry, @PAlt2BeginEndDates);");
                                // This INSERT is used only when bFillInDetailsTable is true, with
                                // one row per contact for the person.
                                // Report_AddContactToChurchPhoneBook receives the shared command
                                // after its text is switched to this statement.
                                StringBuilder sbInsertDetailsSql = new StringBuilder("INSERT INTO " + strDetailTable + " (HouseID, PersonID, SortOrder, ContactInfoType, ContactInfo, ContactInfoIsPrivate) VALUES (@HouseID, @PersonID, @SortOrder, @ContactInfoType, @ContactInfo, @ContactInfoIsPrivate);");


                                // Both IDs are read once per row and reused for the group key, the
                                // header parameters and every contact written for that person.
                                int intHouseID = 0;
                                int intPersonID = 0;

                                // These builders are allocated once and cleared at the top of
                                // every row, so nothing carries over between people.
                                // sbAuxStringBuilder is a scratch buffer reused by each section
                                // and by every contact lookup.
                                StringBuilder sbInfo = new StringBuilder();
                                StringBuilder sbAuxStringBuilder = new StringBuilder();
                                // When contacts are merged onto the header row, sbPhone collects
                                // cell, work, emergency and person-alternate phones.
                                // sbPhonePreferred collects home phones and primary-address or
                                // household-alternate phones.
                                StringBuilder sbPhone = new StringBuilder();

                                int intAge = 0;

                                bool bContactInfoIsPrivate = false;

                                StringBuilder sbGroup = new StringBuilder();
                                StringBuilder sbGroupDisplay = new StringBuilder();

                                StringBuilder sbPhonePreferred = new StringBuilder();
                                // sbEmail holds the home email, and sbEmailPersonal holds personal
                                // and work emails. The four builders are filled only in the merged
                                // mode. In detail mode they stay empty.
                                StringBuilder sbEmail = new StringBuilder();
                                StringBuilder sbEmailPersonal = new StringBuilder();

                                // In detail mode this counter numbers the contacts within a group.
                                // Emergency phones count up from 41, address phones from 51 and
                                // emails from 91, so the highest value, 93, fits in a byte.
                                byte bytPhoneCtr = 0;

                                // Each source row is one person. Each row produces one header
                                // insert, then either several detail inserts or one UPDATE.
                                while (drWork.Read())
                                {

                                    // -----------------------
                                    // Clear out & initialize
                                    // -----------------------
                                    sbInfo.Clear();
                                    sbAuxStringBuilder.Clear();
                                    intAge = 0;
                                    // The private marker is reset so that a value from the
                                    // previous person's last contact cannot reach this person's
                                    // first contact.
                                    bContactInfoIsPrivate = false;

                                    sbPhone.Clear();
                                    sbPhonePreferred.Clear();
                                    sbEmail.Clear();
                                    sbEmailPersonal.Clear();


                                    // ------------------
                                    // Update Cancel Bar
                                    // ------------------
                                    if (!mbCancelProgressBar)
                                    {
                                        // The counter advances only while no cancel has been
                                        // requested. After a cancel the bar stops moving, but the
                                        // loop keeps reading rows.
                                        intProgressCtr++;
                                        // The bar is refreshed on even rows only. For example,
                                        // rows 2, 4 and 6 update it, and rows 1, 3 and 5 do not.
                                        if (intProgressCtr % 2 == 0)
                                        {
                                            ctlSSProgressBar.ProgressBarValue = (double)intProgressCtr;
                                            // DoEvents lets the form repaint and handle input,
                                            // such as a cancel click, in the middle of the loop.
                                            // The wait cursor is then set again.
                                            Application.DoEvents();
                                            Cursor.Current = Cursors.WaitCursor;
                                        }
                                    }


                                    // ===============================
                                    // Add New Record To Header Table
                                    // ===============================
                                    intStep = 130;
                                    // The command text is reset on every row because the previous
                                    // row left it set to the detail INSERT or the contact UPDATE.
                                    command.CommandText = sbInsertHeaderSql.ToString();
                                    // Parameters from the previous row, or from the UPDATE, are
                                    // removed so the positional list starts again at HouseID.
                                    command.Parameters.Clear();

                                    // These are direct casts from the reader value, so a null
                                    // HouseID or PersonID raises an exception. That exception ends
                                    // the run through the catch block with step 130.
                                    intHouseID = (int)drWork["HouseID"];
                                    intPersonID = (int)drWork["PersonID"];
                                    command.Parameters.AddWithValue("@HouseID", intHouseID);
                                    command.Parameters.AddWithValue("@HouseholdName", drWork["HouseholdName"]);


                                    // =======================
                                    // Generate strGroupName
                                    // =======================
                                    intStep = 140;
                                    sbGroup.Clear();
                                    sbGroupDisplay.Clear();

                                    // Each row gets a sort key (GroupByValue) and a display label
                                    // (GroupByDisplayValue), chosen by the grouping the caller
                                    // passes in.
                                    switch (intGroupBy)
                                    {
                                        case (int)SS_Enums.ReportGroups.HouseholdNm:
                                            // For example, household name X with HouseID 42 gives
                                            // the key "X - 0000000042". The padded ID keeps two
                                            // households with the same name in separate groups,
                                            // and the display value is just X.
                                            sbGroup.Append(drWork.ConvertNullToString("HouseholdName") + " - " + intHouseID.ToString("0000000000"));
                                            sbGroupDisplay.Append(drWork.ConvertNullToString("HouseholdName"));
                                            break;
                                        case (int)SS_Enums.ReportGroups.MinistryGrp:
                                            sbGroup.Append(drWork.ConvertNullToString("PrimaryMinistryGroup"));
                                            sbGroupDisplay.Append(drWork.ConvertNullToString("PrimaryMinistryGroup"));
                                            // An empty group name is replaced in both the key and
                                            // the label with a fixed placeholder, so ungrouped
                                            // people still form one labelled group.
                                            if (sbGroupDisplay.Length == 0)
                                            {
                                                sbGroup.Append("(no group assigned)");
                                                sbGroupDisplay.Append("(no group assigned)");
                                            }
                                            break;
                                        case (int)SS_Enums.ReportGroups.PersonAsgnd:
                                            sbGroup.Append(drWork.ConvertNullToString("PrimaryPersonAssigned"));
                                            sbGroupDisplay.Append(drWork.ConvertNullToString("PrimaryPersonAssigned"));
                                            if (sbGroupDisplay.Length == 0)
                                            {
                                                sbGroup.Append("(no person assigned)");
                                                sbGroupDisplay.Append("(no person assigned)");
                                            }
                                            break;
                                        case (int)SS_Enums.ReportGroups.Grade:
                                            // Grade sorts on the grade number but shows the grade
                                            // name. The placeholder test looks only at the display
                                            // name.
                                            sbGroup.Append(drWork.ConvertNullToString("ChurchSchoolGradeNumber"));
                                            sbGroupDisplay.Append(drWork.ConvertNullToString("ChurchSchoolGrade"));
                                            if (sbGroupDisplay.Length == 0)
                                            {
                                                sbGroup.Append("(no grade assigned)");
                                                sbGroupDisplay.Append("(no grade assigned)");
                                            }
                                            break;
                                        case (int)SS_Enums.ReportGroups.PreferredType:
                                            sbGroup.Append(drWork.ConvertNullToString("PrimaryContactMethod"));
                                            sbGroupDisplay.Append(drWork.ConvertNullToString("PrimaryContactMethod"));
                                            if (sbGroupDisplay.Length == 0)
                                            {
                                                sbGroup.Append("(no contact method specified)");
                                                sbGroupDisplay.Append("(no contact method specified)");
                                            }
                                            break;
                                        // Any other grouping value leaves both the key and the
                                        // label empty before they are trimmed.
                                        default:
                                            break;
                                    }

                                    // These two, followed by PersonID, fill the third through
                                    // fifth positions of the header INSERT, matching the column
                                    // list.
                                    command.Parameters.AddWithValue("@GroupByValue", sbGroup.ToString().TrimSpacesOrDBNull());
                                    command.Parameters.AddWithValue("@GroupByDisplayValue", sbGroupDisplay.ToString().TrimSpacesOrDBNull());
                                    command.Parameters.AddWithValue("@PersonID", intPersonID);


                                    // =========
                                    // PersonName
                                    // =========
                                    intStep = 150;
                                    sbInfo.Clear();

                                    // Add membership info to the name.
                                    if (bUseMembershipSymbols)
                                    {
                                        // The membership dictionary adds a Member or Non-Member
                                        // symbol to every row, plus Baptized and Confirmed symbols
                                        // when those flags are true. The lookups go through
                                        // GetSymbolFromDict using the keys shown.
                                        if (dictMembership.Count > 0)
                                        {
                                            if (drWork.ConvertNullToBool("IsMember"))
                                            {
                                                sbInfo.Append(GetSymbolFromDict("Member", ref dictMembership));
                                            }
                                            else
                                            {
                                                sbInfo.Append(GetSymbolFromDict("Non-Member", ref dictMembership));
                                            }
                                            if (drWork.ConvertNullToBool("IsBaptized"))
                                            {
                                                sbInfo.Append(GetSymbolFromDict("Baptized", ref dictMembership));
                                            }
                                            if (drWork.ConvertNullToBool("IsChurchDefined1"))
                                            {
                                                sbInfo.Append(GetSymbolFromDict("Confirmed", ref dictMembership));
                                            }
                                        }
                                        if (dictMemberCode.Count > 0)
                                        {
                                            // The membership code is looked up by its text form.
                                            // For example, code 3 is looked up under the key "3".
                                            sbInfo.Append(GetSymbolFromDict(Convert.ToString(drWork.ConvertToInt32("MembershipCode")), ref dictMemberCode));
                                        }
                                        // The participation symbol comes from one of two
                                        // dictionaries, chosen by IsMember. At most one of these
                                        // two lookups applies to a given row.
                                        if (dictParticipMember.Count > 0 && drWork.ConvertNullToBool("IsMember"))
                                        {
                                            sbInfo.Append(GetSymbolFromDict(drWork.ConvertNullToString("ChurchParticipation"), ref dictParticipMember));
                                        }
                                        if (dictParticipNonMember.Count > 0 && !drWork.ConvertNullToBool("IsMember"))
                                        {
                                            sbInfo.Append(GetSymbolFromDict(drWork.ConvertNullToString("ChurchParticipation"), ref dictParticipNonMember));
                                        }
                                    }


                                    // ---------------------------
                                    // Continue with person name.
                                    // ---------------------------
                                    intStep = 160;
                                    // Two spaces separate any symbols from the name. Without
                                    // symbols the name starts the text with no padding.
                                    if (sbInfo.Length > 0)
                                    {
                                        sbInfo.Append("  ");
                                    }
                                    // The name is wrapped in <b> tags, which are stored in the
                                    // table as part of the text. Every report other than
                                    // ChurchDirectory shows the full PersonName.
                                    if (intWhichReport != (int)ReportsList.ChurchDirectory)
                                    {
                                        sbInfo.Append("<b>" + drWork.ConvertNullToString("PersonName") + "</b>");
                                    }
                                    else
                                    {
                                        sbInfo.Append("<b>" + drWork.ConvertNullToString("FirstOrPreferredName") + "</b>");
                                        // The directory shows the first or preferred name, adding
                                        // the last name only when it differs from the household
                                        // name. With household X and last name Y, the result is
                                        // "<b>F</b> Y". With last name X, it is just "<b>F</b>".
                                        if (drWork.ConvertNullToString("HouseholdName") != drWork.ConvertNullToString("LastName"))
                                        {
                                            sbInfo.Append(" " + drWork.ConvertNullToString("LastName"));
                                        }
                                    }

                                    command.Parameters.AddWithValue("@PersonName", sbInfo.ToString().TrimSpacesOrDBNull());
                                    // The raw reader value is passed through, so a database null
                                    // stays null.
                                    command.Parameters.AddWithValue("@HouseholdPosition", (drWork["HouseholdPosition"]));


                                    // ==========
                                    // BirthDate
                                    // ==========
                                    sbAuxStringBuilder.Clear();
                                    // The birth month-day text is stored only when the
                                    // age-and-birthday option is ticked. Otherwise the builder
                                    // stays empty.
                                    if (bIncludeDetailsBirthDateAge)
                                    {
                                        sbAuxStringBuilder.Append(drWork.ConvertNullToString("BirthMonthDay"));
                                    }
                                    command.Parameters.AddWithValue("@BirthDate", sbAuxStringBuilder.ToString().TrimSpacesOrDBNull());


                                    // =======
                                    // Age (only shown for persons under 18)
                                    // =======
                                    intAge = -1;
                                    // -1 means no age is shown. An age is stored only when the
                                    // option is ticked, BirthMonthDay is present and the age is
                                    // under 18.
                                    if (bIncludeDetailsBirthDateAge)
                                    {
                                        if (drWork.ConvertNullToString("BirthMonthDay").Length > 0)
                                        {
                                            intAge = drWork.ConvertToInt32("PersonAge");
                                            // For example, a stored age of 12 is kept. An age of
                                            // 40 becomes -1, and so does a missing BirthMonthDay.
                                            if (intAge >= 18)
                                            {
                                                intAge = -1;
                                            }
                                        }
                                    }
                                    command.Parameters.AddWithValue("@PersonAge", intAge);


                                    if (bIncludeDetailsWeddingDate)
                                    {
                                        // The comparison is exact and case-sensitive. Only
                                        // MaritalStatus "Married" or "Remarried" passes the
                                        // WeddingDate through, and every other status gets null.
                                        if (drWork.ConvertNullToString("MaritalStatus") == "Married" ||
                                            drWork.ConvertNullToString("MaritalStatus") == "Remarried")
                                        {
                                            command.Parameters.AddWithValue("@WeddingDate", drWork["WeddingDate"]);
                                        }
                                        else
                                        {
                                            command.Parameters.AddWithValue("@WeddingDate", DBNull.Value);
                                        }
                                    }
                                    else
                                    {
                                        command.Parameters.AddWithValue("@WeddingDate", DBNull.Value);
                                    }


                                    intStep = 170;

                                    // ===================
                                    // Primary Ministry Group, Primary Person Assigned
                                    // ===================
                                    if (bIncludeGroupAssignments)
                                    {
                                        // Both values are passed through unchanged when
                                        // IncludeGroupAssignments is ticked. DisplayMinistryGroup,
                                        // despite its name, does not control these columns.
                                        command.Parameters.AddWithValue("@PrimaryMinistryGroup", drWork["PrimaryMinistryGroup"]);
                                        command.Parameters.AddWithValue("@PrimaryPersonAssigned", drWork["PrimaryPersonAssigned"]);
                                    }
                                    else
                                    {
                                        command.Parameters.AddWithValue("@PrimaryMinistryGroup", DBNull.Value);
                                        command.Parameters.AddWithValue("@PrimaryPersonAssigned", DBNull.Value);
                                    }


                                    // =============
                                    // MembershipInfo
                                    // =============
                                    sbAuxStringBuilder.Clear();
                                    if (bIncludeMemberNonMemberInfo)
                                    {
                                        // For example, a member with participation P gives
                                        // "Member, P", and a non-member with no participation
                                        // gives "Non-member, " before trimming.
                                        sbAuxStringBuilder.Append(drWork.ConvertNullToBool("IsMember") ? "Member, " : "Non-member, ");
                                        sbAuxStringBuilder.Append(drWork.ConvertNullToString("ChurchParticipation"));
                                    }
                                    command.Parameters.AddWithValue("@MembershipInfo", sbAuxStringBuilder.ToString().TrimSpacesOrDBNull());


                                    // ==========
                                    // Communication
                                    // ==========
                                    sbAuxStringBuilder.Clear();
                                    // The primary contact method column is filled only when the
                                    // IncludePrimaryPersonWorker option is ticked.
                                    if (bIncludeDetailsPrimaryPersonWorker)
                                    {
                                        sbAuxStringBuilder.Append(drWork.ConvertNullToString("PrimaryContactMethod"));
                                    }
                                    command.Parameters.AddWithValue("@PrimaryContactMethod", sbAuxStringBuilder.ToString().TrimSpacesOrDBNull());


                                    intStep = 180;

                                    // ======================
                                    // PrimaryAddress, MailingAddress
                                    // ======================
                                    string strPrimaryAddress = string.Empty;
                                    string strPrimaryCityStatePostCountry = string.Empty;
                                    // The address and city line are filled only when
                                    // IncludeHouseholdHomeAddress is ticked. Otherwise both
                                    // parameters get empty text before trimming.
                                    if (bIncludeHomeAddrInfo)
                                    {
                                        strPrimaryAddress = drWork.ConvertNullToString("PrimaryAddress");
                                        // The city line joins CityStatePostal, four spaces, and
                                        // the country returned by SuppressNativeCountry. For
                                        // example, "C, S P" plus country K gives "C, S P    K".
                                        strPrimaryCityStatePostCountry = drWork.ConvertNullToString("PrimaryCityStatePostal") + "    " + SS_Reporting.SuppressNativeCountry(drWork.ConvertNullToString("PrimaryCountry"));
                                    }
                                    command.Parameters.AddWithValue("@PrimaryAddress", strPrimaryAddress.TrimSpacesOrDBNull());
                                    command.Parameters.AddWithValue("@PrimaryCityStatePostalCountry", strPrimaryCityStatePostCountry.TrimSpacesOrDBNull());

                                    // The same two locals are reused for the mailing address,
                                    // under the same option as the primary address.
                                    strPrimaryAddress = string.Empty;
                                    strPrimaryCityStatePostCountry = string.Empty;
                                    if (bIncludeHomeAddrInfo)
                                    {
                                        strPrimaryAddress = drWork.ConvertNullToString("MailingAddress");
                                        strPrimaryCityStatePostCountry = drWork.ConvertNullToString("MailingCityStatePostal") + "    " + SS_Reporting.SuppressNativeCountry(drWork.ConvertNullToString("MailingCountry"));
                                    }
                                    command.Parameters.AddWithValue("@MailingAddress", strPrimaryAddress.TrimSpacesOrDBNull());
                                    command.Parameters.AddWithValue("@MailingCityStatePostalCountry", strPrimaryCityStatePostCountry.TrimSpacesOrDBNull());


                                    // ---------------
                                    // Alt Addresses
                                    // ---------------
                                    if (bIncludeAwayAddrInfo)
                                    {
                                        intStep = 200;

                                        // Household alt addresses.
                                        for (int n = 1; n <= 2; n++)
                                        {

                                            // Household alternates 1 and 2 each add three
                                            // parameters, in the order Address,
                                            // CityStatePostalCountry, BeginEndDates. This matches
                                            // the HHAlt1 then HHAlt2 column order.
                                            strPrimaryAddress = string.Empty;
                                            strPrimaryCityStatePostCountry = string.Empty;
                                            sbAuxStringBuilder.Clear();
                                            // only continue for the current address
                                            if (drWork.ConvertNullToBool("HouseAlt" + n.ToString() + "IsActiveOrFuture"))
                                            {
                                                // Only an address flagged active or future is
                                                // filled. The date text is "begin - end", so with no
                                                // end date it ends in " - ", and with neither date
                                                // it is just " - ".
                                                strPrimaryAddress = drWork.ConvertNullToString("HouseAlt" + n.ToString() + "Address");
                                                strPrimaryCityStatePostCountry = drWork.ConvertNullToString("HouseAlt" + n.ToString() + "CityStatePostal") + "    " + SS_Reporting.SuppressNativeCountry(drWork.ConvertNullToString("HouseAlt" + n.ToString() + "Country"));
                                                // A missing begin or end date is left blank.
                                                sbAuxStringBuilder.Append(drWork.ConvertToNullableDateTime("HouseAlt" + n.ToString() + "BeginDate")?.ToShortDateString() + " - " + drWork.ConvertToNullableDateTime("HouseAlt" + n.ToString() + "EndDate")?.ToShortDateString());
                                            }

                                            // Fill in db fields.
                                            command.Parameters.AddWithValue("@HHAlt" + n.ToString() + "Address", strPrimaryAddress.TrimSpacesOrDBNull());
                                            command.Parameters.AddWithValue("@HHAlt" + n.ToString() + "CityStatePostalCountry", strPrimaryCityStatePostCountry.TrimSpacesOrDBNull());
                                            // If the alternate is not active or future, all three
                                            // parameters for that slot are still added, with empty
                                            // text, so the positional count stays correct.
                                            command.Parameters.AddWithValue("@HHAlt" + n.ToString() + "BeginEndDates", sbAuxStringBuilder.ToString().TrimSpacesOrDBNull());


                                        }

                                        intStep = 210;

                                        // Person alt addresses.
                                        for (int n = 1; n <= 2; n++)
                                        {

                                            // Person alternates follow the household ones. This
                                            // keeps the PAlt1 and PAlt2 parameters after HHAlt2 in
                                            // the positional list.
                                            strPrimaryAddress = string.Empty;
                                            strPrimaryCityStatePostCountry = string.Empty;
                                            sbAuxStringBuilder.Clear();
                                            // only continue for the current address
                                            if (drWork.ConvertNullToBool("PersonAlt" + n.ToString() + "IsActiveOrFuture"))
                                            {
                                                strPrimaryAddress = drWork.ConvertNullToString("PersonAlt" + n.ToString() + "Address");
                                                strPrimaryCityStatePostCountry = drWork.ConvertNullToString("PersonAlt" + n.ToString() + "CityStatePostal") + "    " + SS_Reporting.SuppressNativeCountry(drWork.ConvertNullToString("PersonAlt" + n.ToString() + "Country"));
                                                sbAuxStringBuilder.Append(drWork.ConvertToNullableDateTime("PersonAlt" + n.ToString() + "BeginDate")?.ToShortDateString() + " - " + drWork.ConvertToNullableDateTime("PersonAlt" + n.ToString() + "EndDate")?.ToShortDateString());
                                            }

                                            // Fill in db fields.
                                            command.Parameters.AddWithValue("@PAlt" + n.ToString() + "Address", strPrimaryAddress.TrimSpacesOrDBNull());
                                            command.Parameters.AddWithValue("@PAlt" + n.ToString() + "CityStatePostalCountry", strPrimaryCityStatePostCountry.TrimSpacesOrDBNull());
                                            command.Parameters.AddWithValue("@PAlt" + n.ToString() + "BeginEndDates", sbAuxStringBuilder.ToString().TrimSpacesOrDBNull());
                                        }
                                    }
                                    else
                                    {
                                        intStep = 220;
                                        // This loop adds the 12 null values in a different order
                                        // from the column list. Because every value is null, each
                                        // column still receives null.
                                        for (int n = 1; n <= 2; n++)
                                        {
                                            command.Parameters.AddWithValue("@HHAlt" + n.ToString() + "Address", DBNull.Value);
                                            command.Parameters.AddWithValue("@HHAlt" + n.ToString() + "CityStatePostalCountry", DBNull.Value);
                                            command.Parameters.AddWithValue("@HHAlt" + n.ToString() + "BeginEndDates", DBNull.Value);
                                            command.Parameters.AddWithValue("@PAlt" + n.ToString() + "Address", DBNull.Value);
                                            command.Parameters.AddWithValue("@PAlt" + n.ToString() + "CityStatePostalCountry", DBNull.Value);
                                            command.Parameters.AddWithValue("@PAlt" + n.ToString() + "BeginEndDates", DBNull.Value);
                                        }
                                    }


                                    // ============
                                    // Header record data is set.
                                    // ============
                                    command.ExecuteNonQuery();



                                    // ------------
                                    // Clean slate
                                    // ------------
                                    sbPhonePreferred.Clear();
                                    // The contact builders are cleared here, before any contact
                                    // for this person is gathered.
                                    sbPhone.Clear();
                                    sbEmail.Clear();
                                    sbEmailPersonal.Clear();



                                    // After the header row is inserted, the command is switched
                                    // either to the detail INSERT or to the UPDATE that writes
                                    // merged contact text onto the header.
                                    if (bFillInDetailsTable)
                                    {
                                        command.CommandText = sbInsertDetailsSql.ToString();
                                    }
                                    else
                                    {
                                        // The UPDATE parameters are added later in this exact
                                        // order, with PersonID last to match its position in the
                                        // WHERE clause.
                                        command.CommandText = "UPDATE " + strHeaderTable + " SET ContactPhoneNumbers = @ContactPhoneNumbers, ContactEmailAddresses = @ContactEmailAddresses, HomeContactInfo = @HomeContactInfo, PersonContactInfo = @PersonContactInfo WHERE PersonID = @PersonID;";
                                    }


                                    // ====================
                                    // Contact: CellPhone
                                    // ====================
                                    intStep = 230;
                                    // Report_GetContactForChurchForBook fills sbAuxStringBuilder
                                    // and the private marker for one contact. The caller treats an
                                    // empty buffer afterwards as nothing to record.
                                    Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("CellPhone"), drWork.ConvertNullToString("CellPhoneDescription"), drWork.ConvertNullToBool("CellPhoneIsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                    if (sbAuxStringBuilder.Length > 0)
                                    {
                                        if (bFillInDetailsTable)
                                        {
                                            // In detail mode the cell phone is written with number
                                            // 1 and label "c:". The home phones use 2 and 3, and
                                            // the work phone uses 4.
                                            Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, 1, "c:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                        }
                                        else
                                        {
                                            if (sbPhone.Length > 0)
                                            {
                                                sbPhone.Append("; ");
                                            }
                                            // In merged mode the cell phone starts the
                                            // person-level list. For example, cell number N gives
                                            // "c: N".
                                            sbPhone.Append("c: " + sbAuxStringBuilder.ToString());
                                        }
                                    }


                                    // ====================
                                    // Contact: HomePhone1
                                    // ====================
                                    intStep = 232;
                                    Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("HomePhone1"), string.Empty, drWork.ConvertNullToBool("HomePhone1IsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                    if (sbAuxStringBuilder.Length > 0)
                                    {
                                        // The first home phone is skipped when its text already
                                        // appears in sbPhonePreferred. In detail mode that builder
                                        // stays empty, so the entry is always written.
                                        if (!(sbPhonePreferred.ToString().Contains(sbAuxStringBuilder.ToString())))
                                        {
                                            if (bFillInDetailsTable)
                                            {
                                                Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, 2, "h:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                            }
                                            else
                                            {
                                                if (sbPhonePreferred.Length > 0)
                                                {
                                                    sbPhonePreferred.Append("; ");
                                                }
                                                // The directory lists home phones without the "h: "
                                                // label. The other reports keep it.
                                                if (intWhichReport != (int)ReportsList.ChurchDirectory)
                                                {
                                                    sbPhonePreferred.Append("h: ");
                                                }
                                                sbPhonePreferred.Append(sbAuxStringBuilder.ToString());
                                            }
                                        }
                                    }


                                    // ====================
                                    // Contact: HomePhone2
                                    // ====================
                                    Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("HomePhone2"), string.Empty, drWork.ConvertNullToBool("HomePhone2IsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                    // The second home phone is written without a check for
                                    // duplicates.
                                    if (sbAuxStringBuilder.Length > 0)
                                    {
                                        if (bFillInDetailsTable)
                                        {
                                            Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, 3, "h:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                        }
                                        else
                                        {
                                            if (sbPhonePreferred.Length > 0)
                                            {
                                                sbPhonePreferred.Append("; ");
                                            }
                                            if (intWhichReport != (int)ReportsList.ChurchDirectory)
                                            {
                                                sbPhonePreferred.Append("h: ");
                                            }
                                            sbPhonePreferred.Append(sbAuxStringBuilder.ToString());
                                        }
                                    }


                                    // ==================
                                    // Contact: WorkPhone
                                    // ==================
                                    intStep = 234;
                                    // The work phone is read only when IncludeWorkInfo is ticked.
                                    // It is checked against the person-level list rather than the
                                    // home list.
                                    if (bIncludeWorkContactInfo)
                                    {
                                        Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("WorkPhone"), drWork.ConvertNullToString("WorkPhoneDescription"), drWork.ConvertNullToBool("WorkPhoneIsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                        if (sbAuxStringBuilder.Length > 0)
                                        {
                                            if (!(sbPhone.ToString().Contains(sbAuxStringBuilder.ToString())))
                                            {
                                                if (bFillInDetailsTable)
                                                {
                                                    Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, 4, "w:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                                }
                                                else
                                                {
                                                    if (sbPhone.Length > 0)
                                                    {
                                                        sbPhone.Append("; ");
                                                    }
                                                    sbPhone.Append("w: " + sbAuxStringBuilder.ToString());
                                                }
                                            }
                                        }
                                    }


                                    // ===========================
                                    // Contacts: EmergencyPhone1,2
                                    // ===========================
                                    intStep = 236;
                                    if (bIncludeEmergencyInfo)
                                    {
                                        // Emergency phones count from 41, so in detail mode the
                                        // first two get 41 and 42.
                                        bytPhoneCtr = 40;
                                        for (int n = 1; n <= 2; n++)
                                        {
                                            // Unlike the other lookups, the row's private flag and
                                            // the two report options are replaced here by the
                                            // constants false, true and true.
                                            Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("EmergencyPhone" + n.ToString()), drWork.ConvertNullToString("EmergencyPhone" + n.ToString() + "Description"), false, true, true, ref bContactInfoIsPrivate);
                                            if (sbAuxStringBuilder.Length > 0)
                                            {
                                                if (bFillInDetailsTable)
                                                {
                                                    bytPhoneCtr++;
                                                    Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, bytPhoneCtr, "emg" + n.ToString() + ":", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                                }
                                                else
                                                {
                                                    if (sbPhone.Length > 0)
                                                    {
                                                        sbPhone.Append("; ");
                                                    }
                                                    // In merged mode both emergency phones are labelled
                                                    // "emg:". The detail rows use "emg1:" and "emg2:".
                                                    sbPhone.Append("emg: " + sbAuxStringBuilder.ToString());
                                                }
                                            }
                                        }
                                    }


                                    // ====================
                                    // Contacts: Alt Phone - Primary Address
                                    // ====================
                                    if (bIncludeHomeAddrInfo)
                                    {
                                        intStep = 240;
                                        // Up to three phones for the primary address are numbered
                                        // from 51, giving 51 to 53 in detail mode, and are checked
                                        // against the home list.
                                        bytPhoneCtr = 50;
                                        for (int n = 1; n <= 3; n++)
                                        {
                                            Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("PrimaryAddrPhone" + n.ToString()), drWork.ConvertNullToString("PrimaryAddrPhone" + n.ToString() + "Desc"), drWork.ConvertNullToBool("PrimaryAddrPhone" + n.ToString() + "IsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                            if (sbAuxStringBuilder.Length > 0)
                                            {
                                                if (!(sbPhonePreferred.ToString().Contains(sbAuxStringBuilder.ToString())))
                                                {
                                                    if (bFillInDetailsTable)
                                                    {
                                                        bytPhoneCtr++;
                                                        Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, bytPhoneCtr, "a:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                                    }
                                                    else
                                                    {
                                                        if (sbPhonePreferred.Length > 0)
                                                        {
                                                            sbPhonePreferred.Append("; ");
                                                        }
                                                        sbPhonePreferred.Append("a: " + sbAuxStringBuilder.ToString());
                                                    }
                                                }
                                            }
                                        }
                                    }


                                    // ====================
                                    // Contacts: Alt Phone - Away Addresses
                                    // ====================
                                    if (bIncludeAwayAddrInfo)
                                    {
                                        intStep = 250;
                                        // The counter is set to 50 again, so in detail mode the
                                        // alternate-address phones are also numbered from 51
                                        // upward.
                                        bytPhoneCtr = 50;
                                        for (int n = 1; n <= 2; n++)   // household
                                        {
                                            // The phones of a household alternate are read only
                                            // when that alternate is active or future, the same
                                            // test used for its address above.
                                            if (drWork.ConvertNullToBool("HouseAlt" + n.ToString() + "IsActiveOrFuture"))
                                            {
                                                for (int x = 1; x <= 3; x++)
                                                {
                                                    Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("HouseAlt" + n.ToString() + "Phone" + x.ToString()), drWork.ConvertNullToString("HouseAlt" + n.ToString() + "Phone" + x.ToString() + "Desc"), drWork.ConvertNullToBool("HouseAlt" + n.ToString() + "Phone" + x.ToString() + "IsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                                    if (sbAuxStringBuilder.Length > 0)
                                                    {
                                                        if (!(sbPhonePreferred.ToString().Contains(sbAuxStringBuilder.ToString())))
                                                        {
                                                            if (bFillInDetailsTable)
                                                            {
                                                                bytPhoneCtr++;
                                                                Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, bytPhoneCtr, "a:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                                            }
                                                            else
                                                            {
                                                                if (sbPhonePreferred.Length > 0)
                                                                {
                                                                    sbPhonePreferred.Append("; ");
                                                                }
                                                                sbPhonePreferred.Append("a: " + sbAuxStringBuilder.ToString());
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            if (drWork.ConvertNullToBool("PersonAlt" + n.ToString() + "IsActiveOrFuture"))
                                            {
                                                for (int x = 1; x <= 3; x++)
                                                {
                                                    Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("PersonAlt" + n.ToString() + "Phone" + x.ToString()), drWork.ConvertNullToString("PersonAlt" + n.ToString() + "Phone" + x.ToString() + "Desc"), drWork.ConvertNullToBool("PersonAlt" + n.ToString() + "Phone" + x.ToString() + "IsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                                    if (sbAuxStringBuilder.Length > 0)
                                                    {
                                                        // Person-alternate phones are checked against both
                                                        // phone lists before being added to the person-level
                                                        // list.
                                                        if (!(sbPhone.ToString().Contains(sbAuxStringBuilder.ToString()) || sbPhonePreferred.ToString().Contains(sbAuxStringBuilder.ToString())))
                                                        {
                                                            if (bFillInDetailsTable)
                                                            {
                                                                bytPhoneCtr++;
                                                                Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, bytPhoneCtr, "a:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                                            }
                                                            else
                                                            {
                                                                if (sbPhone.Length > 0)
                                                                {
                                                                    sbPhone.Append("; ");
                                                                }
                                                                sbPhone.Append("a: " + sbAuxStringBuilder.ToString());
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }


                                    // ==============
                                    // Contacts: Email
                                    // ==============
                                    if (bIncludeContactInfoPreferred)
                                    {
                                        intStep = 260;
                                        // Emails are numbered from 91: home is 91, personal is 92,
                                        // and work is 93 when all three are present in detail
                                        // mode.
                                        bytPhoneCtr = 90;

                                        Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("HomeEmail"), string.Empty, drWork.ConvertNullToBool("HomeEmailIsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                        if (sbAuxStringBuilder.Length > 0)
                                        {
                                            // The home email is compared only with sbEmail, which
                                            // is empty at this point for every person.
                                            if (!(sbEmail.ToString().Contains(sbAuxStringBuilder.ToString())))
                                            {
                                                if (bFillInDetailsTable)
                                                {
                                                    bytPhoneCtr++;
                                                    Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, bytPhoneCtr, "h:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                                }
                                                else
                                                {
                                                    if (sbEmail.Length > 0)
                                                    {
                                                        sbEmail.Append("; ");
                                                    }
                                                    if (intWhichReport != (int)ReportsList.ChurchDirectory)
                                                    {
                                                        sbEmail.Append("h: ");
                                                    }
                                                    sbEmail.Append(sbAuxStringBuilder.ToString());
                                                }
                                            }
                                        }

                                        Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("PersonalEmailAddress"), string.Empty, drWork.ConvertNullToBool("PersonalEmailIsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                        if (sbAuxStringBuilder.Length > 0)
                                        {
                                            // The personal email goes to sbEmailPersonal without a
                                            // label. A later work email is checked against this
                                            // list.
                                            if (!(sbEmailPersonal.ToString().Contains(sbAuxStringBuilder.ToString())))
                                            {
                                                if (bFillInDetailsTable)
                                                {
                                                    bytPhoneCtr++;
                                                    Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, bytPhoneCtr, "p:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                                }
                                                else
                                                {
                                                    if (sbEmailPersonal.Length > 0)
                                                    {
                                                        sbEmailPersonal.Append("; ");
                                                    }
                                                    sbEmailPersonal.Append(sbAuxStringBuilder.ToString());
                                                }
                                            }
                                        }

                                        // The work email needs both IncludeEmailAddresses and
                                        // IncludeWorkInfo to be ticked.
                                        if (bIncludeWorkContactInfo)
                                        {
                                            Report_GetContactForChurchForBook(ref sbAuxStringBuilder, drWork.ConvertNullToString("WorkEmailAddress"), string.Empty, drWork.ConvertNullToBool("WorkEmailIsPrivate"), bIncludePrivateInfo, bIncludeDetailsPrimaryMinistryGroup, ref bContactInfoIsPrivate);
                                            if (sbAuxStringBuilder.Length > 0)
                                            {
                                                if (!(sbEmailPersonal.ToString().Contains(sbAuxStringBuilder.ToString())))
                                                {
                                                    if (bFillInDetailsTable)
                                                    {
                                                        bytPhoneCtr++;
                                                        Report_AddContactToChurchPhoneBook(ref command, intHouseID, intPersonID, bytPhoneCtr, "w:", ref sbAuxStringBuilder, bContactInfoIsPrivate);
                                                    }
                                                    else
                                                    {
                                                        if (sbEmailPersonal.Length > 0)
                                                        {
                                                            sbEmailPersonal.Append("; ");
                                                        }
                                                        sbEmailPersonal.Append("w: " + sbAuxStringBuilder.ToString());
                                                    }
                                                }
                                            }
                                        }
                                    }


                                    // ------------------------------
                                    // Update db record if necessary
                                    // ------------------------------
                                    if (!bFillInDetailsTable)
                                    {

                                        // The header INSERT parameters are removed so that the
                                        // UPDATE's five positional parameters start clean.
                                        command.Parameters.Clear();

                                        // When both lists have entries, person-level phones come
                                        // first. For example, "c: N" and "h: M" give "c: N; h: M".
                                        // If only one list is filled, that list is used alone, and
                                        // if neither is filled, empty text is trimmed.
                                        if (sbPhone.Length > 0 && sbPhonePreferred.Length > 0)
                                        {
                                            command.Parameters.AddWithValue("@ContactPhoneNumbers", (sbPhone.ToString() + "; " + sbPhonePreferred.ToString()).TrimSpacesOrDBNull());
                                        }
                                        else if (sbPhonePreferred.Length > 0)
                                        {
                                            command.Parameters.AddWithValue("@ContactPhoneNumbers", sbPhonePreferred.ToString().TrimSpacesOrDBNull());
                                        }
                                        else
                                        {
                                            command.Parameters.AddWithValue("@ContactPhoneNumbers", sbPhone.ToString().TrimSpacesOrDBNull());
                                        }

                                        // Home emails come before personal and work emails, joined
                                        // by "; " when both lists are filled.
                                        if (sbEmail.Length > 0 && sbEmailPersonal.Length > 0)
                                        {
                                            command.Parameters.AddWithValue("@ContactEmailAddresses", (sbEmail.ToString() + "; " + sbEmailPersonal.ToString()).TrimSpacesOrDBNull());
                                        }
                                        else if (sbEmailPersonal.Length > 0)
                                        {
                                            command.Parameters.AddWithValue("@ContactEmailAddresses", sbEmailPersonal.ToString().TrimSpacesOrDBNull());
                                        }
                                        else
                                        {
                                            command.Parameters.AddWithValue("@ContactEmailAddresses", sbEmail.ToString().TrimSpacesOrDBNull());
                                        }

                                        // Home contact info is the home email followed by the
                                        // home-type phones, joined by "; " when both are present.
                                        if (sbEmail.Length > 0 && sbPhonePreferred.Length > 0)
                                        {
                                            command.Parameters.AddWithValue("@HomeContactInfo", (sbEmail.ToString() + "; " + sbPhonePreferred.ToString()).TrimSpacesOrDBNull());
                                        }
                                        else if (sbPhonePreferred.Length > 0)
                                        {
                                            command.Parameters.AddWithValue("@HomeContactInfo", sbPhonePreferred.ToString().TrimSpacesOrDBNull());
                                        }
                                        else
                                        {
                                            command.Parameters.AddWithValue("@HomeContactInfo", sbEmail.ToString().TrimSpacesOrDBNull());
                                        }

                                        // Person contact info puts the person-level phones first,
                                        // then the personal and work emails.
                                        if (sbEmailPersonal.Length > 0 && sbPhone.Length > 0)
                                        {
                                            command.Parameters.AddWithValue("@PersonContactInfo", (sbPhone.ToString() + "; " + sbEmailPersonal.ToString()).TrimSpacesOrDBNull());
                                        }
                                        else if (sbPhone.Length > 0)
                                        {
                                            command.Parameters.AddWithValue("@PersonContactInfo", sbPhone.ToString().TrimSpacesOrDBNull());
                                        }
                                        else
                                        {
                                            command.Parameters.AddWithValue("@PersonContactInfo", sbEmailPersonal.ToString().TrimSpacesOrDBNull());
                                        }

                                        // PersonID goes last because it fills the WHERE clause
                                        // after the four SET values.
                                        command.Parameters.AddWithValue("@PersonID", intPersonID);
                                        command.ExecuteNonQuery();
                                    }

                                    // This marks the end of one person. Any error from here to the
                                    // next row's header work is logged with this step.
                                    intStep = 270;

                                }


                                // Complete the progress bar
                                if (!mbCancelProgressBar)
                                {
                                    // A completed run fills the bar to the counted total and
                                    // reports success.
                                    ctlSSProgressBar.ProgressBarValue = intCtr;
                                    bRetVal = true;
                                }
                                else
                                {
                                    // A cancelled run returns false and clears the flag so the
                                    // next report starts without a pending cancel.
                                    mbCancelProgressBar = false;
                                }

                            }
                        }

                    }

                }

                // The result is true only if the rows were read to the end without a cancel. The
                // no-data exit and an empty second read both return false.
                return bRetVal;

            }

            catch (Exception ex)
            {
                // Every exception, whether from SQL, casts or the helpers, is logged with the
                // class name, the method name and the last intStep. The method then returns false
                // instead of rethrowing.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intStep, string.Empty);
                return false;
            }
        }
    }
}
