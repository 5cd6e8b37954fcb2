/*
 * Builds the report staging tables used by the membership form. The church directory method reads
 * a filtered view of people, one row per person. It writes one row per household with up to 25
 * people's names, birth info and contact details, plus optional cross-reference label rows. The
 * survey method copies activity or skill names from ComboOption into a two-column table. Both read
 * through the main connection, write through a separate report connection, and empty the target
 * table first so each run starts clean. Both send failures to the shared error handler and return
 * false so the caller can skip producing a report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;
using System.Data.SqlTypes;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when the second read finds rows and the run was not cancelled. Returns
        /// false when the count finds no rows, when cancelled, or on an exception. The ref flags
        /// bIncludeFilterDescription, bIncludeMG and bIncludePA are only ever set to true here, so
        /// a true value passed in by the caller is kept. The four dictionaries are checked for
        /// entries and handed to GetSymbolFromDict to prefix names with symbols. intGroupBy chooses
        /// the HHGrouping value written for each household.
        /// </summary>
        private bool FillReportWorkTable_ChurchDirectory(
            int intWhichReport, 
            int intGroupBy, 
            string strTableName, 
            ref bool bIncludeFilterDescription,
            ref bool bIncludeMG, 
            ref bool bIncludePA, 
            ref Dictionary<string, string> dictMembership, 
            ref Dictionary<string, string> dictMemberCode,
            ref Dictionary<string, string> dictParticipMember,
            ref Dictionary<string, string> dictParticipNonMember)
        {
            // intStep records how far the method got. It is reassigned at each stage and handed to
            // the error handler in the catch, so a failure report shows the stage; 100 means no
            // database work had started.
            int intStep = 100;
            // Clears any cancel request left over from an earlier run. The flag is read in the row
            // loop and again after it to decide the return value.
            mbCancelProgressBar = false;
            //------------------------------------------------------------------------------------------------
            // Populates the Church Directory report table from the ChurchDirectoryReport_vw view
            //
            // Parameters:
            //             intWhichReport (I) - an integer indicating which type of Church Directory is being printed (1 = no bold names)
            //             strTableName   (I) - the Name of the Report Table to be populated
            //
            //------------------------------------------------------------------------------------------------

            bool blnReturnValue = false;

            try
            {
                // Each hide filter applies only when its checkbox is both visible and checked, so
                // a checkbox that is checked but not shown has no effect.
                bool bHideRemoved = chkHHPersonFilterHideRemoved.Visible && chkHHPersonFilterHideRemoved.Checked;
                bool bHideNonMembers = chkHHPersonFilterHideNonMembers.Visible && chkHHPersonFilterHideNonMembers.Checked;
                bool bHideInactive = chkHHPersonFilterHideInactive.Visible && chkHHPersonFilterHideInactive.Checked;

                // Only each person's first name is wrapped in these tags. Report type 1 blanks
                // both, so names print without bold markup.
                var strBoldOn = "<b>";
                var strBoldOff = "</b>";
                if (intWhichReport == 1)
                {
                    strBoldOn = string.Empty;
                    strBoldOff = string.Empty;
                }

                // Every column switch starts off and is turned on only by a checked entry in the
                // include list below.
                bool bIncludeBirthdayAge = false;
                bool bIncludeAlternateAddress = false;
                bool bIncludeBirthday = false;
                bool bShowAllLastNames = false;
                bool bIncludeCell = false;
                bool bIncludePersonalEmail = false;
                bool bUsePreferredName = false;
                bool bIncludeTitle = false;
                bool bIncludeHouseLabels = false;
                bool bUCASEHouseholdNames = false;
                bool bIncludeHomeEmail = false;
                // Symbols are considered only when at least one of the four dictionaries has
                // entries. Each dictionary is then tested again on its own, so an empty one adds
                // nothing.
                bool bIncludeSymbols = dictMembership.Count > 0 || dictMemberCode.Count > 0 || dictParticipMember.Count > 0 || dictParticipNonMember.Count > 0;
                #region "Decode which columns to include in the report table"
                // Each checked item's integer Key turns on one switch. Keys not matched by a case
                // are ignored, and unchecked items leave their switch false.
                foreach (var item1 in lboReportInclude.CheckedItems)
                {
                    switch (((SS_KeyValuePair)item1).Key)
                    {
                        case 21:
                            bIncludeBirthdayAge = true;
                            break;
                        case 31:
                            bIncludeAlternateAddress = true;
                            break;
                        case 20:
                            bIncludeBirthday = true;
                            break;
                        case 15:
                            bShowAllLastNames = true;
                            break;
                        case 40:
                            bIncludeMG = true;
                            break;
                        case 41:
                            bIncludePA = true;
                            break;
                        case 42:
                            bIncludeHomeEmail = true;
                            break;
                        case 32:
                            bIncludeCell = true;
                            break;
                        case 33:
                            bIncludePersonalEmail = true;
                            break;
                        case 11:
                            bUsePreferredName = true;
                            break;
                        case 10:
                            bIncludeTitle = true;
                            break;
                        case 16:
                            bIncludeHouseLabels = true;
                            break;
                        case 90:
                            bIncludeFilterDescription = true;
                            break;
                        case 91:
                            bUCASEHouseholdNames = true;
                            break;
                    }
                }
                #endregion


                // conn reads the directory view from the main database, while connStaging writes
                // into the report table in the report database; both are disposed when their using
                // blocks end.
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    intStep = 110;
                    StringBuilder strBuilder = new StringBuilder();

                    using (OleDbConnection connStaging = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        intStep = 115;
                        connStaging.Open();
                        // The target table is emptied before the query runs, so the report holds
                        // only rows written by this run. It stays empty when the query later finds
                        // nothing.
                        OleDbCommand cmd_Staging = new OleDbCommand("DELETE * FROM " + strTableName + ";", connStaging);
                        _ = cmd_Staging.ExecuteNonQuery();

                        conn.Open();
                        strBuilder.Clear();
                        #region "Build SQL String"
                        strBuilder.Append("SELECT * FROM ChurchDirectoryReport_vw AS h ");

                        // The who/household combo must have a selected SS_KeyValuePair; its Key
                        // picks which filter is built and which source is refreshed.
                        int intWhoHHFilterKeySelected = ((SS_KeyValuePair)cboReportWhoHH.SelectedItem).Key;

                        // Update Who_HH filters to reflect where clause and order by clause filters
                        RefreshReportWhoHHSource(intWhoHHFilterKeySelected);

                        StringBuilder sbWhoHHFilterDescription = null;
                        // Returns the condition text for the WHERE clause, empty when there is no
                        // filter. The subgroup temp table, list name, list category and visitor
                        // IN-clause fields are passed by ref and can be changed by this call.
                        string tmpFilter = SS_Reporting.BuildSQL_WhoHHFilter(intWhoHHFilterKeySelected, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, in sbWhoHHFilterDescription);
                        // An empty filter adds no WHERE clause, so every row of the view is read.
                        if (tmpFilter.Length > 0)
                        {
                            strBuilder.Append("WHERE " + tmpFilter);
                        }
                        #endregion

                        // The row loop depends on this order. All people of one household arrive
                        // together, lowest HouseholdPosition first, with ties broken by age,
                        // oldest first. The first row of each household creates its report row,
                        // and each later row updates it.
                        strBuilder.Append("ORDER BY HouseID ASC, HouseholdPosition ASC, PersonAge DESC;");
                        intStep = 120;
                        // The same command is executed twice below: once to count rows and once to
                        // process them.
                        var cmd_Conn = new OleDbCommand(strBuilder.ToString(), conn);

                        #region "RETRIEVE TOTAL NUMBER OF RECORD IN QUERY"
                        // The full count is taken before processing so the progress bar's maximum
                        // matches the rows the second read will visit.
                        int intProgressBarCounter = 0;
                        int intTotalRecordCount = 0;
                        using (var dr = cmd_Conn.ExecuteReader(CommandBehavior.Default))
                        {
                            if (dr.HasRows)
                            {
                                while (dr.Read())
                                {
                                    intTotalRecordCount++;
                                }
                            }
                        }
                        // With zero rows the user is shown the no-data message, and the method
                        // returns before the progress bar is set up.
                        if (intTotalRecordCount == 0)
                        {
                            SS_Messaging.DisplayNoDataFoundMsg();
                            return false; // return false is necessary in order to avoid the creation of an empty report
                        }

                        // The bar's range is the counted rows; each row read below advances it by
                        // one.
                        InitProgressBar(intTotalRecordCount, true);
                        #endregion


                        // Second execution of the same query. From here each row is either
                        // inserted as a new household row or merged into the previous one.
                        using (var dr = cmd_Conn.ExecuteReader(CommandBehavior.Default))
                        {
                            intStep = 125;
                            if (dr.HasRows)
                            {
                                #region "Process Each Row of Current Individual Being Processed"
                                int intHouseID = 0; // household of the row being read
                                var strHHName = string.Empty;
                                var strHHGrouping = string.Empty;
                                int tmpHouseID = 0; // used to keep track of current household info
                                var tmpHCount = (byte)0; // count number of HH Members within single Household (up to 25)
                                var strAddress = string.Empty;
                                var strCityStatePostal = string.Empty;
                                var strCountry = string.Empty;
                                var strBeginEndDates = string.Empty;
                                var strPhone1 = string.Empty;
                                // bIsMarried carries from a household's first row to its
                                // position-2 person, and is reset at every new household.
                                bool bIsMarried = false;

                                // These builders are reused for every person and cleared before
                                // each use, so text from one person never carries into the next.
                                StringBuilder sbBirthInfo = new StringBuilder();
                                StringBuilder sbPersonName = new StringBuilder();
                                StringBuilder strPhotoFilePathAndName = new StringBuilder();

                                var strTempStringHolder = string.Empty;
                                int currentAge = 0;
                                string strPhotoPath = string.Empty;
                                var bHideCurrentSelection = false;

                                // The full INSERT is built once and put back on the command at
                                // each new household. The same command object is switched to
                                // UPDATE and label INSERT statements in between. OleDb binds
                                // parameters by position, not by name, so the AddWithValue calls
                                // below must stay in the column order listed here.
                                var sText = new StringBuilder("INSERT INTO " + strTableName + " (HouseID, PersonID, HouseholdName, HHGrouping, MinistryGroup, PersonAssigned, HomePhone, HomeEmailAddress, MailingAddressLine, MailingCityStatePostalCountry, AlternateAddressLine, AlternateCityStatePostalCountry, " +
                                    "AlternatePhone, AlternateBeginEndDates, PersonName1, BirthInfo1, CellPhone1, PersonalEmailAddress1, PhotoFilenameAndPath) " +
                                    "VALUES (@HouseID, @PersonID, @HouseholdName, @HHGrouping, @MinistryGroup, @PersonAssigned, @HomePhone, @HomeEmailAddress, @MailingAddressLine, @MailingCityStatePostalCountry, @AlternateAddressLine, @AlternateCityStatePostalCountry, @AlternatePhone, @AlternateBeginEndDates, @PersonName1, @BirthInfo1, @CellPhone1, @PersonalEmailAddress1," +
                                    " @PhotoFilenameAndPath);");

                                while (dr.Read())
                                {
                                    // Once cancel is requested the bar stops advancing, but rows
                                    // keep being read and written. The request only changes the
                                    // return value after the loop.
                                    if (!mbCancelProgressBar)
                                    {
                                        intProgressBarCounter += 1;
                                        // Any integer modulo 1 is 0, so the bar is updated on
                                        // every row.
                                        if ((intProgressBarCounter % 1) == 0)
                                        {
                                            ctlSSProgressBar.ProgressBarValue = intProgressBarCounter;
                                            // DoEvents lets pending window messages, such as a
                                            // cancel click, run while this loop holds the UI
                                            // thread.
                                            System.Windows.Forms.Application.DoEvents();
                                            Cursor.Current = Cursors.WaitCursor;
                                        }
                                    }

                                    // HouseID is cast directly, so the view must supply a non-null
                                    // integer. Because tmpHouseID starts at 0, the first row
                                    // always counts as a new household unless its HouseID is 0.
                                    intHouseID = (int)dr["HouseID"];
                                    strHHName = TypeExtensions.ConvertNullToString(dr, "HouseholdName");

                                    // A change of HouseID marks a household's first row, which
                                    // inserts the report row with that person in slot 1. A row
                                    // with the same HouseID as the previous one goes to the else
                                    // branch and updates that report row.
                                    if (intHouseID != tmpHouseID)
                                    {
                                        intStep = 130;

                                        // NEW HOUSEHOLD FOUND: 
                                        // ADDING NEW HOUSEHOLD RECORD TO TABLE  
                                        // THEN UPDATING LATER IF MORE FAMILY MEMBERS FROM SAME HOUSEHOLD FOUND
                                        bIsMarried = false;
                                        tmpHCount = 1; // set back to 1 because we are starting a new
                                        // The command may still hold an UPDATE or label INSERT
                                        // from the previous household, so the household INSERT
                                        // text and an empty parameter list are restored first.
                                        cmd_Staging.CommandText = sText.ToString();
                                        cmd_Staging.Parameters.Clear();
                                        cmd_Staging.Parameters.AddWithValue("@HouseID", intHouseID);
                                        cmd_Staging.Parameters.AddWithValue("@PersonID", TypeExtensions.ConvertToInt32(dr, "PersonID"));
                                        // The household name is upper-cased only when include key
                                        // 91 was checked. Like most text values here, it is passed
                                        // through TrimSpacesOrDBNull.
                                        cmd_Staging.Parameters.AddWithValue("@HouseholdName", TypeExtensions.TrimSpacesOrDBNull(bUCASEHouseholdNames ? strHHName.ToUpper() : strHHName));

                                        // Force grouping by Household
                                        if (intGroupBy == 1)
                                        {
                                            // Example: household name Smith with HouseID 42 gives
                                            // "Smith - 0000000042". Padding to ten digits keeps
                                            // households that share a name in separate groups,
                                            // ordered by ID within that name.
                                            strHHGrouping = strHHName + " - " + intHouseID.ToString("0000000000");
                                        }
                                        // Force grouping by Ministry Group (HHGrouping = StaffCategory)
                                        else if (intGroupBy == 10)
                                        {
                                            strHHGrouping = TypeExtensions.ConvertNullToString(dr, "HouseholdMinistryGroup");
                                        }
                                        // Force grouping by Person Assigned (HHGrouping = StaffGroup)
                                        else if (intGroupBy == 11)
                                        {
                                            strHHGrouping = TypeExtensions.ConvertNullToString(dr, "HouseholdPersonAssigned");
                                        }
                                        else
                                        {
                                            // Any intGroupBy other than 10 or 11 gets the same
                                            // per-household grouping as 1.
                                            strHHGrouping = strHHName + " - " + intHouseID.ToString("0000000000");
                                        }
                                        cmd_Staging.Parameters.AddWithValue("@HHGrouping", TypeExtensions.TrimSpacesOrDBNull(strHHGrouping));


                                        // These view values are written as read, DBNull included.
                                        // Ministry group and person assigned are stored whether or
                                        // not their include keys were checked.
                                        cmd_Staging.Parameters.AddWithValue("@MinistryGroup", dr["HouseholdMinistryGroup"]);
                                        cmd_Staging.Parameters.AddWithValue("@PersonAssigned", dr["HouseholdPersonAssigned"]);
                                        cmd_Staging.Parameters.AddWithValue("@HomePhone", dr["VisibleHomePhone1"]);
                                        // Home email is written only when include key 42 was
                                        // checked; otherwise the column gets DBNull.
                                        cmd_Staging.Parameters.AddWithValue("@HomeEmailAddress", bIncludeHomeEmail ? dr["VisibleHomeEmail"] : DBNull.Value);

                                        #region "  Mailing Address  01-2018"
                                        strCountry = TypeExtensions.ConvertNullToString(dr, "MailingCountry");

                                        // Block USA as country for USA churches
                                        if (Cls_Project.IsChurchInUSA() && SS_Reporting.IsCountryUSA(ref strCountry))
                                        {
                                            // The country is dropped when it is the church's own
                                            // country, so domestic addresses print without it.
                                            // IsCountryUSA and IsCountryCanada take the country by
                                            // ref and can change the text.
                                            strCountry = string.Empty;
                                        }
                                        // Block CANADA as country for CANADIAN churches
                                        else if (Cls_Project.IsChurchInCanada() && SS_Reporting.IsCountryCanada(ref strCountry))
                                        {
                                            strCountry = string.Empty;
                                        }

                                        cmd_Staging.Parameters.AddWithValue("@MailingAddressLine", dr["MailingAddress"]);
                                        // A kept country follows the city/state/postal text after
                                        // two spaces. With no country, the city/state/postal text
                                        // is used alone.
                                        cmd_Staging.Parameters.AddWithValue("@MailingCityStatePostalCountry", TypeExtensions.TrimSpacesOrDBNull(TypeExtensions.ConvertNullToString(dr, "MailingCityStatePostal") + (strCountry.Length > 0 ? "  " + strCountry : "")));
                                        #endregion

                                        #region "  Alternate Addresses  01 2018"
                                        // The alternate fields are reset for each household, so an
                                        // earlier household's alternate address is never repeated
                                        // when this one has none or the option is off.
                                        strAddress = string.Empty;
                                        strCityStatePostal = string.Empty;
                                        strCountry = string.Empty;
                                        strPhone1 = string.Empty;
                                        strBeginEndDates = string.Empty;

                                        if (bIncludeAlternateAddress)
                                        {
                                            // At most one alternate address is shown: the first
                                            // one flagged active or future, with alternate 1
                                            // checked before alternate 2.
                                            if (TypeExtensions.ConvertNullToBool(dr, "HouseAlt1IsActiveOrFuture"))
                                            {
                                                strAddress = TypeExtensions.ConvertNullToString(dr, "HouseAlt1Address");
                                                strCityStatePostal = TypeExtensions.ConvertNullToString(dr, "HouseAlt1CityStatePostal");
                                                strPhone1 = TypeExtensions.ConvertNullToString(dr, "HouseAlt1Phone1");
                                                strCountry = TypeExtensions.ConvertNullToString(dr, "HouseAlt1Country");
                                                // Block USA as country for USA churches
                                                if (Cls_Project.IsChurchInUSA() && SS_Reporting.IsCountryUSA(ref strCountry))
                                                {                            
                                                    strCountry = string.Empty;
                                                }
                                                // Block CANADA as country for CANADIAN churches
                                                else if (Cls_Project.IsChurchInCanada() && SS_Reporting.IsCountryCanada(ref strCountry))
                                                {
                                                    strCountry = string.Empty;
                                                }
                                                // A missing begin or end date is left blank.
                                                strBeginEndDates = dr.ConvertToNullableDateTime("HouseAlt1BeginDate")?.ToShortDateString() + " to " + dr.ConvertToNullableDateTime("HouseAlt1EndDate")?.ToShortDateString();
                                            }
                                            else if (TypeExtensions.ConvertNullToBool(dr, "HouseAlt2IsActiveOrFuture"))
                                            {
                                                // Same steps as alternate 1 above, read from the
                                                // HouseAlt2 columns.
                                                strAddress = TypeExtensions.ConvertNullToString(dr, "HouseAlt2Address");
                                                strCityStatePostal = TypeExtensions.ConvertNullToString(dr, "HouseAlt2CityStatePostal");
                                                strPhone1 = TypeExtensions.ConvertNullToString(dr, "HouseAlt2Phone1");
                                                strCountry = TypeExtensions.ConvertNullToString(dr, "HouseAlt2Country");
                                                // Block USA as country for USA churches
                                                if (Cls_Project.IsChurchInUSA() && SS_Reporting.IsCountryUSA(ref strCountry))
                                                {
                                                    strCountry = string.Empty;
                                                }
                                                // Block CANADA as country for CANADIAN churches
                                                else if (Cls_Project.IsChurchInCanada() && SS_Reporting.IsCountryCanada(ref strCountry))
                                                {
                                                    strCountry = string.Empty;
                                                }
                                                // The dates are joined with " - ". A missing date
                                                // leaves its side blank, so a begin date with no end
                                                // date ends in the separator.
                                                strBeginEndDates = dr.ConvertToNullableDateTime("HouseAlt2BeginDate")?.ToShortDateString() + " - " + dr.ConvertToNullableDateTime("HouseAlt2EndDate")?.ToShortDateString();
                                            }
                                        }
                                        // These four parameters are added even when alternates are
                                        // off, so the positional list always lines up with the
                                        // INSERT's columns.
                                        cmd_Staging.Parameters.AddWithValue("@AlternateAddressLine", TypeExtensions.TrimSpacesOrDBNull(strAddress));
                                        cmd_Staging.Parameters.AddWithValue("@AlternateCityStatePostalCountry", TypeExtensions.TrimSpacesOrDBNull(strCityStatePostal + (strCountry.Length > 0 ? "  " + strCountry : "")));
                                        cmd_Staging.Parameters.AddWithValue("@AlternatePhone", TypeExtensions.TrimSpacesOrDBNull(strPhone1));
                                        cmd_Staging.Parameters.AddWithValue("@AlternateBeginEndDates", TypeExtensions.TrimSpacesOrDBNull(strBeginEndDates));
                                        #endregion


                                        // A person is hidden when any active filter matches:
                                        // removed, non-member, or participation exactly
                                        // "Inactive". A hidden first person still produces the
                                        // household row with its address and phone data, but with
                                        // blank name, birth info, cell and personal email, so the
                                        // household stays in the directory.
                                        bHideCurrentSelection = (bHideRemoved && TypeExtensions.ConvertNullToBool(dr, "IsRemoved"));
                                        if (!bHideCurrentSelection) bHideCurrentSelection = (bHideNonMembers && !TypeExtensions.ConvertNullToBool(dr, "IsMember"));
                                        if (!bHideCurrentSelection) bHideCurrentSelection = (bHideInactive && TypeExtensions.ConvertNullToString(dr, "ChurchParticipation") == "Inactive");


                                        #region "Name1: Symbols, Professional Title, First Name, Last Name"
                                        // Cleared even for a hidden person, so slot 1 is empty
                                        // rather than holding the previous household's name.
                                        sbPersonName.Clear();

                                        if (!bHideCurrentSelection)
                                        {
                                            if (bIncludeSymbols)
                                            {
                                                // Membership symbols: Member or Non-Member always,
                                                // then Baptized and Confirmed when those flags are
                                                // set. IsChurchDefined1 is what drives the Confirmed
                                                // symbol.
                                                if (dictMembership.Count > 0)
                                                {
                                                    if (TypeExtensions.ConvertNullToBool(dr, "IsMember"))
                                                    {
                                                        sbPersonName.Append(GetSymbolFromDict("Member", ref dictMembership));
                                                    }
                                                    else
                                                    {
                                                        sbPersonName.Append(GetSymbolFromDict("Non-Member", ref dictMembership));
                                                    }

                                                    if (TypeExtensions.ConvertNullToBool(dr, "IsBaptized"))
                                                    {
                                                        sbPersonName.Append(GetSymbolFromDict("Baptized", ref dictMembership));
                                                    }
                                                    if (TypeExtensions.ConvertNullToBool(dr, "IsChurchDefined1"))
                                                    {
                                                        sbPersonName.Append(GetSymbolFromDict("Confirmed", ref dictMembership));
                                                    }
                                                }
                                                if (dictMemberCode.Count > 0)
                                                {
                                                    // The membership code is looked up as its integer
                                                    // text; for example, code 3 looks up key "3".
                                                    sbPersonName.Append(GetSymbolFromDict(Convert.ToString(TypeExtensions.ConvertToInt32(dr, "MembershipCode")), ref dictMemberCode));
                                                }
                                                // Participation symbols come from either the member
                                                // or the non-member dictionary depending on
                                                // IsMember, so a person gets at most one of the two.
                                                if (dictParticipMember.Count > 0 && TypeExtensions.ConvertNullToBool(dr, "IsMember"))
                                                {
                                                    sbPersonName.Append(GetSymbolFromDict(TypeExtensions.ConvertNullToString(dr, "ChurchParticipation"), ref dictParticipMember));
                                                }
                                                if (dictParticipNonMember.Count > 0 && !TypeExtensions.ConvertNullToBool(dr, "IsMember"))
                                                {
                                                    sbPersonName.Append(GetSymbolFromDict(TypeExtensions.ConvertNullToString(dr, "ChurchParticipation"), ref dictParticipNonMember));
                                                }
                                            }

                                            if (bIncludeTitle) sbPersonName.Append(TypeExtensions.ConvertNullToString(dr, "ProfessionalTitle")); // Title - ie "PRESIDENT", "MR", "DR"
                                            // Symbols and title run together with no separator. A
                                            // single space then separates them from the first
                                            // name, and is added only when something precedes the
                                            // name.
                                            if (sbPersonName.Length > 0) sbPersonName.Append(" ");

                                            sbPersonName.Append(strBoldOn);
                                            if (bUsePreferredName)
                                            {
                                                sbPersonName.Append(TypeExtensions.ConvertNullToString(dr, "FirstOrPreferredName"));
                                            }
                                            else
                                            {
                                                sbPersonName.Append(TypeExtensions.ConvertNullToString(dr, "FirstName"));
                                            }
                                            sbPersonName.Append(strBoldOff);
                                            // The last name is added only when this option is on
                                            // and it differs from the household name. For example,
                                            // LastName Brown in household Smith prints the first
                                            // name followed by " Brown".
                                            if (bShowAllLastNames && TypeExtensions.ConvertNullToString(dr, "LastName") != strHHName)
                                            {
                                                sbPersonName.Append(" " + TypeExtensions.ConvertNullToString(dr, "LastName"));
                                            }
                                        }
                                        // Filled or empty, this value always goes into slot 1 of
                                        // the household row.
                                        cmd_Staging.Parameters.AddWithValue("@PersonName1", TypeExtensions.TrimSpacesOrDBNull(sbPersonName.ToString()));
                                        #endregion


                                        #region "Birth Info: Birthday, Age (If < 18yrs)"
                                        sbBirthInfo.Clear();

                                        if (!bHideCurrentSelection)
                                        {
                                            if (bIncludeBirthday)
                                            {
                                                // Example: BirthMonthDay "Dec-02" becomes
                                                // "b.Dec-02"; an empty value adds nothing.
                                                strTempStringHolder = TypeExtensions.ConvertNullToString(dr, "BirthMonthDay");
                                                if (strTempStringHolder.Length > 0) sbBirthInfo.Append("b." + strTempStringHolder);   // b.Apr-15
                                            }
                                            // Age is shown only when a birth month/day exists,
                                            // even if the birthday itself is not printed. Only
                                            // ages 0 to 17 are appended; for example, age 5 with
                                            // the birthday option off yields "(5)".
                                            if (bIncludeBirthdayAge && TypeExtensions.ConvertNullToString(dr, "BirthMonthDay").Length > 0)
                                            {
                                                // Add Age if Person is Under 18 Years
                                                currentAge = TypeExtensions.ConvertToInt32(dr, "PersonAge");
                                                if (currentAge >= 0 && currentAge < 18)
                                                {
                                                    if (sbBirthInfo.Length > 0) sbBirthInfo.Append(" ");
                                                    sbBirthInfo.Append("(" + Convert.ToString(TypeExtensions.ConvertToInt32(dr, "PersonAge")) + ")"); // b.Apr-15 (17)
                                                }
                                            }
                                        }
                                        cmd_Staging.Parameters.AddWithValue("@BirthInfo1", TypeExtensions.TrimSpacesOrDBNull(sbBirthInfo.ToString()));
                                        #endregion
                                        // Cell phone and personal email depend on both their
                                        // include key and the hide result.
                                        cmd_Staging.Parameters.AddWithValue("@CellPhone1", (bIncludeCell && !bHideCurrentSelection) ? dr["VisibleCellPhone"] : DBNull.Value);
                                        cmd_Staging.Parameters.AddWithValue("@PersonalEmailAddress1", (bIncludePersonalEmail && !bHideCurrentSelection) ? dr["VisiblePersonalEmail"] : DBNull.Value);

                                        #region "  Photo Path & File for Household  01 2018"
                                        strPhotoFilePathAndName.Clear();
                                        if (TypeExtensions.ConvertNullToString(dr, "HHPhotoFileName").Length > 0)
                                        {
                                            // The path is the photo folder from GetPhotoFilePath,
                                            // then "1", then the household photo file name. With
                                            // no photo file name the column is written empty.
                                            strPhotoFilePathAndName.Append(SS_System.GetPhotoFilePath(ref strPhotoPath) + "1" + TypeExtensions.ConvertNullToString(dr, "HHPhotoFileName"));
                                        }
                                        cmd_Staging.Parameters.AddWithValue("@PhotoFilenameAndPath", TypeExtensions.TrimSpacesOrDBNull(strPhotoFilePathAndName.ToString()));
                                        #endregion

                                        // Writes the household row. Later people in this household
                                        // only fill slots through an UPDATE keyed on HouseID.
                                        cmd_Staging.ExecuteNonQuery();
                                        intStep = 150;


                                        #region "Mailing Labels..."
                                        // Create a "Last Name" mailing label row (if the person's last name does not match the HH Name)
                                        if (bIncludeHouseLabels && !bHideCurrentSelection)
                                        {
                                            // Cross-reference label: when a person's last name
                                            // differs from the household name, an extra row lists
                                            // them under their own name and points to the
                                            // household. Example: last name Brown, suffix Jr,
                                            // first name Ann, in household Smith gives "Brown Jr,
                                            // Ann" with address line "See Smith".
                                            sbPersonName.Clear();
                                            sbPersonName.Append(TypeExtensions.ConvertNullToString(dr, "LastName"));
                                            if (sbPersonName.ToString() != strHHName)
                                            {
                                                if (TypeExtensions.ConvertNullToString(dr, "NameSuffix") != string.Empty) sbPersonName.Append(" " + TypeExtensions.ConvertNullToString(dr, "NameSuffix"));
                                                sbPersonName.Append(", ");
                                                sbPersonName.Append(bUsePreferredName ? TypeExtensions.ConvertNullToString(dr, "FirstOrPreferredName") : TypeExtensions.ConvertNullToString(dr, "FirstName"));

                                                cmd_Staging.CommandText = "INSERT INTO " + strTableName + " (HouseID, HouseholdName, HHGrouping, MailingAddressLine) " + "VALUES (@HouseID, @HouseholdName, @HHGrouping, @MailingAddressLine);";
                                                cmd_Staging.Parameters.Clear();
                                                // HouseID 0 keeps this row from matching the UPDATE
                                                // statements keyed on the real HouseID, so it never
                                                // receives other people's slots. Grouping on the
                                                // person's name sorts the label under that name
                                                // rather than with the household.
                                                cmd_Staging.Parameters.AddWithValue("@HouseID", 0);
                                                cmd_Staging.Parameters.AddWithValue("@HouseholdName", TypeExtensions.TrimSpacesOrDBNull(sbPersonName.ToString()));
                                                cmd_Staging.Parameters.AddWithValue("@HHGrouping", TypeExtensions.TrimSpacesOrDBNull(sbPersonName.ToString()));
                                                // The pointer follows the upper-case household-name
                                                // option, so it matches how the household name is
                                                // written above.
                                                cmd_Staging.Parameters.AddWithValue("@MailingAddressLine", "See " + (bUCASEHouseholdNames ? strHHName.ToUpper() : strHHName));
                                                cmd_Staging.ExecuteNonQuery();
                                            }
                                        }
                                        #endregion
                                        intStep = 155;

                                        // Marriage is noted only when the household's first row is
                                        // at position 1 and is married. The flag is acted on when
                                        // a position-2 person's row arrives.
                                        bIsMarried = (byte)dr["HouseholdPosition"] == 1 && TypeExtensions.ConvertNullToBool(dr, "IsMarried");

                                        // Storing the HouseID here is what sends this household's
                                        // later rows to the else branch.
                                        tmpHouseID = intHouseID;
                                    }
                                    // WE KNOW THIS IS AN ADDITIONAL PERSON FROM AN EXISTING HH - UPDATING EXISTING HH ROW TO ADD THIS PERSON ID PROPERTIES
                                    else
                                    {
                                        intStep = 160;
                                        // Same three hide tests as for the first row. A hidden
                                        // later person takes no slot, gets no label row and does
                                        // not trigger the married update.
                                        bHideCurrentSelection = (bHideRemoved && TypeExtensions.ConvertNullToBool(dr, "IsRemoved"));
                                        if (!bHideCurrentSelection) bHideCurrentSelection = (bHideNonMembers && !TypeExtensions.ConvertNullToBool(dr, "IsMember"));
                                        if (!bHideCurrentSelection) bHideCurrentSelection = (bHideInactive && TypeExtensions.ConvertNullToString(dr, "ChurchParticipation") == "Inactive");

                                        if (!bHideCurrentSelection)
                                        {
                                            // Write the Name & Birthdate
                                            tmpHCount = (byte)(tmpHCount + 1);
                                            // Slots 2 to 25 are filled in reading order, and a
                                            // visible person beyond slot 25 is read but not
                                            // written. Only visible later people advance the
                                            // count, so hidden members leave no gaps.
                                            if (tmpHCount <= 25)
                                            {
                                                // Column and parameter names are built from the slot
                                                // number. For example, slot 3 sets PersonName3,
                                                // BirthInfo3, CellPhone3 and PersonalEmailAddress3
                                                // on the row with the matching HouseID.
                                                cmd_Staging.CommandText = "UPDATE " + strTableName + " SET PersonName" + tmpHCount + " = @PersonName" + tmpHCount + ", BirthInfo" + tmpHCount + " = @BirthInfo" + tmpHCount + ", CellPhone" + tmpHCount + " = @CellPhone" + tmpHCount + ", PersonalEmailAddress" + tmpHCount + " = @PersonalEmailAddress" + tmpHCount + " WHERE HouseID = @HouseID;";
                                                cmd_Staging.Parameters.Clear();
                                                sbPersonName.Clear();

                                                // The name is built the same way as for slot 1, so
                                                // any change to name formatting has to be made in
                                                // both places.
                                                if (bIncludeSymbols)
                                                {
                                                    if (dictMembership.Count > 0)
                                                    {
                                                        if (TypeExtensions.ConvertNullToBool(dr, "IsMember"))
                                                        {
                                                            sbPersonName.Append(GetSymbolFromDict("Member", ref dictMembership));
                                                        }
                                                        else
                                                        {
                                                            sbPersonName.Append(GetSymbolFromDict("Non-Member", ref dictMembership));
                                                        }

                                                        if (TypeExtensions.ConvertNullToBool(dr, "IsBaptized"))
                                                        {
                                                            sbPersonName.Append(GetSymbolFromDict("Baptized", ref dictMembership));
                                                        }
                                                        if (TypeExtensions.ConvertNullToBool(dr, "IsChurchDefined1"))
                                                        {
                                                            sbPersonName.Append(GetSymbolFromDict("Confirmed", ref dictMembership));
                                                        }
                                                    }
                                                    if (dictMemberCode.Count > 0)
                                                    {
                                                        sbPersonName.Append(GetSymbolFromDict(Convert.ToString(TypeExtensions.ConvertToInt32(dr, "MembershipCode")), ref dictMemberCode));
                                                    }
                                                    if (dictParticipMember.Count > 0 && TypeExtensions.ConvertNullToBool(dr, "IsMember"))
                                                    {
                                                        sbPersonName.Append(GetSymbolFromDict(TypeExtensions.ConvertNullToString(dr, "ChurchParticipation"), ref dictParticipMember));
                                                    }
                                                    if (dictParticipNonMember.Count > 0 && !TypeExtensions.ConvertNullToBool(dr, "IsMember"))
                                                    {
                                                        sbPersonName.Append(GetSymbolFromDict(TypeExtensions.ConvertNullToString(dr, "ChurchParticipation"), ref dictParticipNonMember));
                                                    }
                                                }

                                                if (bIncludeTitle) sbPersonName.Append(TypeExtensions.ConvertNullToString(dr, "ProfessionalTitle")); // Title - ie "PRESIDENT", "MR", "DR"
                                                if (sbPersonName.Length > 0) sbPersonName.Append(" ");

                                                sbPersonName.Append(strBoldOn);
                                                if (bUsePreferredName)
                                                {
                                                    sbPersonName.Append(TypeExtensions.ConvertNullToString(dr, "FirstOrPreferredName"));
                                                }
                                                else
                                                {
                                                    sbPersonName.Append(TypeExtensions.ConvertNullToString(dr, "FirstName"));
                                                }
                                                sbPersonName.Append(strBoldOff);
                                                if (bShowAllLastNames && TypeExtensions.ConvertNullToString(dr, "LastName") != strHHName) sbPersonName.Append(" " + TypeExtensions.ConvertNullToString(dr, "LastName"));
                                                // The parameter name carries the slot number to
                                                // match the UPDATE text, but OleDb still binds it by
                                                // its position in the list.
                                                cmd_Staging.Parameters.AddWithValue("@PersonName" + tmpHCount, TypeExtensions.TrimSpacesOrDBNull(sbPersonName.ToString()));

                                                sbBirthInfo.Clear();

                                                if (bIncludeBirthday)
                                                {
                                                    strTempStringHolder = TypeExtensions.ConvertNullToString(dr, "BirthMonthDay");
                                                    // Same birth-info and under-18 age rules as for slot
                                                    // 1.
                                                    if (strTempStringHolder.Length > 0) sbBirthInfo.Append("b." + strTempStringHolder); // MMM-DD ex:"Dec 02"
                                                }

                                                if (bIncludeBirthdayAge && TypeExtensions.ConvertNullToString(dr, "BirthMonthDay").Length > 0)
                                                {
                                                    // Add Age if Person is Under 18 Years
                                                    currentAge = TypeExtensions.ConvertToInt32(dr, "PersonAge");
                                                    if (currentAge >= 0 && currentAge < 18)
                                                    {
                                                        if (sbBirthInfo.Length > 0) sbBirthInfo.Append(" ");
                                                        sbBirthInfo.Append("(" + Convert.ToString(TypeExtensions.ConvertToInt32(dr, "PersonAge")) + ")"); // b.Apr-15 (17)
                                                    }
                                                }
                                                cmd_Staging.Parameters.AddWithValue("@BirthInfo" + tmpHCount, TypeExtensions.TrimSpacesOrDBNull(sbBirthInfo.ToString()));
                                                // Unlike slot 1, these do not test the hide result,
                                                // because hidden people never reach this point.
                                                cmd_Staging.Parameters.AddWithValue("@CellPhone" + tmpHCount, bIncludeCell ? dr["VisibleCellPhone"] : DBNull.Value);
                                                cmd_Staging.Parameters.AddWithValue("@PersonalEmailAddress" + tmpHCount, bIncludePersonalEmail ? dr["VisiblePersonalEmail"] : DBNull.Value);
                                                // HouseID is added last because it is the last
                                                // placeholder in the UPDATE text and OleDb matches
                                                // parameters by position.
                                                cmd_Staging.Parameters.AddWithValue("@HouseID", intHouseID);
                                                cmd_Staging.ExecuteNonQuery();
                                                intStep = 170;

                                                // HouseholdPosition must come back as a byte for
                                                // this cast to succeed. IsMarried is set on the
                                                // household row when the position-2 person follows a
                                                // married position-1 head. Clearing the flag
                                                // afterwards stops any later row from repeating the
                                                // update.
                                                if ((byte)dr["HouseholdPosition"] == 2 && bIsMarried)
                                                {
                                                    cmd_Staging.CommandText = "UPDATE " + strTableName + " SET IsMarried = True WHERE HouseID = @HouseID;";
                                                    cmd_Staging.Parameters.Clear();
                                                    cmd_Staging.Parameters.AddWithValue("@HouseID", intHouseID);
                                                    cmd_Staging.ExecuteNonQuery();
                                                    bIsMarried = false;
                                                }
                                                intStep = 175;

                                                #region "Mailing Labels 2..."
                                                // Create a "Last Name" mailing label row (if the person's last name does not match the HH Name)
                                                if (bIncludeHouseLabels)
                                                {
                                                    // Same cross-reference label as for the first
                                                    // person; the hide test has already been applied by
                                                    // the enclosing branch.
                                                    sbPersonName.Clear();
                                                    sbPersonName.Append(TypeExtensions.ConvertNullToString(dr, "LastName"));
                                                    if (sbPersonName.ToString() != strHHName)
                                                    {
                                                        if (TypeExtensions.ConvertNullToString(dr, "NameSuffix") != string.Empty) sbPersonName.Append(" " + TypeExtensions.ConvertNullToString(dr, "NameSuffix"));
                                                        sbPersonName.Append(", ");
                                                        sbPersonName.Append(bUsePreferredName ? TypeExtensions.ConvertNullToString(dr, "FirstOrPreferredName") : TypeExtensions.ConvertNullToString(dr, "FirstName"));

                                                        cmd_Staging.CommandText = "INSERT INTO " + strTableName + " (HouseID, HouseholdName, HHGrouping, MailingAddressLine) " + "VALUES (@HouseID, @HouseholdName, @HHGrouping, @MailingAddressLine);";
                                                        cmd_Staging.Parameters.Clear();
                                                        cmd_Staging.Parameters.AddWithValue("@HouseID", 0);
                                                        cmd_Staging.Parameters.AddWithValue("@HouseholdName", TypeExtensions.TrimSpacesOrDBNull(sbPersonName.ToString()));
                                                        cmd_Staging.Parameters.AddWithValue("@HHGrouping", TypeExtensions.TrimSpacesOrDBNull(sbPersonName.ToString()));
                                                        cmd_Staging.Parameters.AddWithValue("@MailingAddressLine", "See " + (bUCASEHouseholdNames ? strHHName.ToUpper() : strHHName));
                                                        cmd_Staging.ExecuteNonQuery();
                                                    }
                                                }
                                                #endregion
                                            }
                                        }
                                    }
                                }

                                // Reached after every row has been read. Cancelling does not end
                                // the loop early; it only decides the result here.
                                if (!mbCancelProgressBar)
                                {
                                    // Fills the bar to its maximum and marks the run as
                                    // successful.
                                    ctlSSProgressBar.ProgressBarValue = intTotalRecordCount;
                                    blnReturnValue = true;
                                }
                                else
                                {
                                    // Resets the flag for the next run and leaves the result
                                    // false, so the caller skips the report even though the
                                    // staging table was filled.
                                    mbCancelProgressBar = false;
                                }
                                #endregion
                            }
                        }
                    }
                }

                // Still false if the second read found no rows, since the success flag is only set
                // inside the HasRows branch.
                return blnReturnValue;
            }
            catch (Exception ex)
            {
                // The exception, the class and method names, and the last intStep go to the shared
                // error handler; the caller gets false and no report is produced.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intStep);
                return false;
            }
        }

        #region "Non-Household (Survey) Report Methods"


        /// <summary>
        /// Fills a staging table with one row per ComboOption entry of the chosen kind, each paired
        /// with a readable type label. Returns true when the copy finishes, even when no options
        /// exist. Returns false only after an exception, which is reported with step 0.
        /// </summary>
        private bool FillReportWorkTable_ListsSurvey(byte bytWhichReport, string strTableName)
        {
            //------------------------------------------------------------------------------------------------
            // Populates the report table with the Activity or Skill / Spiritual Gift names
            // taken from the [ComboOption] list
            //------------------------------------------------------------------------------------------------

            try
            {
                StringBuilder strBuild = new StringBuilder();

                // According to the bytWhichReport type, set the ComboOption HelpContextID used to retrieve the activity or skill names
                int intTempHold = 0;
                // For any report other than the two below, the lookup ID stays 0 and the type
                // label stays empty, so the query reads options whose HelpContextID is 0.
                var strASTType = string.Empty;
                // Going by the constants assigned, the skills-information report copies the
                // activity list and the gift-assessment report copies the skill list.
                if (bytWhichReport == (byte)enSS_MembershipReports.enSki_Information)
                {
                    intTempHold = SS_Combo.AST_Activity;
                    strASTType = "Activities";
                }
                else if (bytWhichReport == (byte)enSS_MembershipReports.enSGift_Assessment)
                {
                    intTempHold = SS_Combo.AST_Skill;
                    strASTType = "Skills / Spiritual Gifts";
                }

                // First, clear the temp table that we are about to append records to
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    // As in the directory method, options are read from the main database and
                    // written into the report database.
                    using (OleDbConnection connStaging = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        connStaging.Open();
                        // The table is cleared first so no rows from an earlier run remain, even
                        // when no options are found.
                        OleDbCommand cmd_Staging = new OleDbCommand("DELETE * FROM " + strTableName + ";", connStaging);
                        _ = cmd_Staging.ExecuteNonQuery();

                        conn.Open();

                        strBuild.Clear();
                        // The lookup ID is an int from the constants above, joined directly into
                        // the SQL text.
                        strBuild.Append("SELECT DisplayText AS ASTName FROM ComboOption WHERE HelpContextID = " + intTempHold + ";");
                        OleDbCommand cmd_Ref = new OleDbCommand(strBuild.ToString(), conn);

                        using (var dr = cmd_Ref.ExecuteReader(CommandBehavior.Default))
                        {
                            if (dr.HasRows)
                            {
                                strBuild.Clear();
                                // The command text is set once and only the parameters change per
                                // row. They must stay in ASTName, ASTType order because OleDb
                                // binds them by position.
                                strBuild.Append("INSERT INTO " + strTableName + " (ASTName, ASTType) ");
                                strBuild.Append("VALUES (@ASTName, @ASTType);");
                                cmd_Staging.CommandText = strBuild.ToString();

                                while (dr.Read())
                                {
                                    cmd_Staging.Parameters.Clear();
                                    // The direct string cast needs DisplayText to be non-null; a
                                    // DBNull value throws, and the catch makes the method return
                                    // false.
                                    cmd_Staging.Parameters.AddWithValue("@ASTName", (string)dr["ASTName"]);
                                    cmd_Staging.Parameters.AddWithValue("@ASTType", strASTType);
                                    cmd_Staging.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

                // True even when the reader had no rows, which leaves the staging table empty.
                return true;
            }
            catch (Exception ex)
            {
                // Step 0 is passed because this method keeps no stage counter.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
        }


        #endregion
    }
}
