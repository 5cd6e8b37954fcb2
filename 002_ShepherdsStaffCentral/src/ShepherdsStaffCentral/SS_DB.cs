/*
 * Builds SQL text for an Access database over OLE DB. The helpers here produce a connection string
 * from the configured database path, format dates, strings and NULL as SQL literals, and test
 * whether a table or field exists by running a probe query and treating any exception as
 * "missing". The class also holds the table, field and view names that other code places in SQL.
 * The nested schema classes hold an ordered list of field definitions. AddFieldDefinition copies
 * each definition into that list, and BuildSQLToCREATETable and BuildSQLToINSERTWithVALUES walk
 * the list in order to emit statements. Failures in the schema methods go to
 * SS_ErrorHandling.ProcessError, and the method then returns false or an empty string instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DB
    {
        /// <summary>
        /// Returns an empty string when the database path is seven characters or fewer, so callers
        /// must check for empty before opening a connection. The server path that SS_System fills
        /// through the ref argument is not used here.
        /// </summary>
        public static string GetConnectionString()
        {
            string strReturn = string.Empty;
            string strServerPath = string.Empty;
            string strDatabasePath = SS_System.GetDatabasePathAndName(ref strServerPath);
            if (strDatabasePath.Length > 7)
            {
                strReturn = SS_Data.BuildAccessMDBConnectionString(strDatabasePath);
            }
            return strReturn;
        }

        /// <summary>
        /// A null date becomes the bare keyword NULL, and any other date becomes CDATE('...')
        /// around ToShortDateString(). The date text therefore follows the current culture's short
        /// date pattern, and Access must parse it under that same pattern.
        /// </summary>
        public static string DateToCDateOrNullSQL(DateTime? dteDate)
        {
            if (dteDate.HasValue)
            {
                return "CDATE('" + dteDate.Value.ToShortDateString() + "')";
            }

            return "NULL";
        }

        /// <summary>
        /// Null becomes "", and so does a ToString() that returns null. Every other value is passed
        /// through ToString().
        /// </summary>
        public static string NullToString(object objValue)
        {
            return objValue?.ToString() ?? "";
        }

        /// <summary>
        /// Wraps the text in double quotes and leaves any embedded quotes as they are, unlike
        /// QuoteItOrNullSQL. Null or empty input gives a pair of quotes, not NULL.
        /// </summary>
        public static string QuoteIt(string strText)
        {
            if (!String.IsNullOrEmpty(strText))
            {
                return "\"" + strText + "\"";
            }
            return "\"\"";
        }

        /// <summary>
        /// Embedded double quotes are doubled inside the wrapping quotes, so He said "hi" becomes
        /// "He said ""hi""". Null or empty input gives the unquoted keyword NULL, so an empty
        /// string is stored as a null.
        /// </summary>
        public static string QuoteItOrNullSQL(string strText)
        {
            if (!String.IsNullOrEmpty(strText))
            {
                return "\"" + strText.Replace("\"", "\"\"") + "\"";
            }
            return "NULL";
        }

        /// <summary>
        /// Runs SELECT TOP 1 against the object and reports true only if execution does not throw.
        /// Any failure, including a closed connection or a syntax error, reads as "does not exist".
        /// The name is inserted without brackets, so bracketed constants such as T_Version can be
        /// passed directly. The ref argument is never changed.
        /// </summary>
        public static bool DoesTableOrViewExist(in OleDbConnection cnn, ref string strObjectName)
        {
            bool bReturn;
            try
            {
                using (OleDbCommand odbCmdVerify = new OleDbCommand())
                {
                    odbCmdVerify.Connection = cnn;
                    odbCmdVerify.CommandText = "SELECT TOP 1 'X' FROM " + strObjectName + ";";
                    odbCmdVerify.ExecuteNonQuery();
                    bReturn = true;
                }
            }
            catch (Exception ExcLoc)
            {
                string sError = ExcLoc.Message;
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// Same probe as DoesTableOrViewExist, but both names are wrapped in brackets here, so they
        /// are expected without brackets. The rows returned are ignored, and only whether the
        /// statement throws decides the result.
        /// </summary>
        public static bool DoesFieldExist(in OleDbConnection cnn, string strTableName, string strFieldName)
        {
            bool bReturn;
            try
            {
                using (OleDbCommand odbCmdVerify = new OleDbCommand())
                {
                    odbCmdVerify.Connection = cnn;
                    odbCmdVerify.CommandText = "SELECT TOP 1 [" + strFieldName + "] FROM [" + strTableName + "];";
                    odbCmdVerify.ExecuteNonQuery();
                    bReturn = true;
                }
            }
            catch (Exception ExcLoc)
            {
                string sError = ExcLoc.Message;
                bReturn = false;
            }
            return bReturn;
        }

        //Person SQL -------------------------------------------------
        public static string SQL_PersonNameLastFirstMI = "(p.LastName & IIF(p.NameSuffix IS NULL, \"\", \"\" & p.NameSuffix)) & \", \" & p.FirstName & IIF(p.MiddleName IS NULL, \"\", \" \" & LEFT(p.MiddleName,1) & \".\") & IIF(p.PreferredName IS NULL, \"\", \" (\" & p.PreferredName & \") \") ";
        /// <summary>
        /// Access expression that needs the People table aliased as p. For LastName Smith,
        /// NameSuffix Jr, FirstName John, MiddleName Paul and PreferredName Jack it yields "Smith
        /// Jr, John Paul (Jack) " with a trailing space. Each null part is dropped through IIF.
        /// </summary>
        public static string SQL_PersonNameLastFirstMiddle = "(p.LastName & IIF(p.NameSuffix IS NULL, \"\", \" \" & p.NameSuffix)) & \", \" & p.FirstName & IIF(p.MiddleName IS NULL, \"\", \" \" & p.MiddleName & \"\") & IIF(p.PreferredName IS NULL, \"\", \" (\" & p.PreferredName & \") \") ";

        #region Table and Field Constants ----------------------------------------

        //General purpose tables
        public static string T_Version = "[Version]";
        /// <summary>
        /// These names are static fields, not const, so code can reassign them at run time and
        /// every reader sees the change. Some values, such as T_Version, T_Subgroup and
        /// T_Attachment, already carry square brackets for direct use in SQL text, and the rest are
        /// bare.
        /// </summary>
        public static string T_ComboOption = "ComboOption";
        public static string T_FormPositionAndSettings = "FormPositionAndSettings";
        public static string T_UserDefinedHolidays = "[UserDefinedHolidays]";
        public static string T_MinistryPositionManager = "MinistryPositionManager";
        public static string T_MembershipSummary = "MembershipSummary";
        public static string T_TaskInstance = "TaskInstance";
        public static string T_TaskTemplate = "TaskTemplate";
        public static string T_Subgroup = "[Subgroup]";
        public static string T_UserSecurity = "UserSecurity";
        public static string T_TaskAction = "TaskAction";
        /// <summary>
        /// The constant name and the table name differ, and SQL must use the value ParishInfo.
        /// </summary>
        public static string T_ChurchInfo = "ParishInfo";
        public static string T_Attachment = "[Attachment]";
        public static string T_UserDefinedField = "UserDefinedField";

        //Specific field constants
        public static string F_ComboOption_OptionID = "HelpContextID";
        public static string F_ComboOption_DisplayText = "DisplayText";
        public static string F_ComboOption_CodeText = "CodeText";
        public static string F_ComboOption_CodeNumber = "CodeNumber";

        //Views
        public static string V_HouseholdPrimaryContactInfo = "HouseholdPrimaryContactInfo_vw";
        public static string V_PersonRecordSource = "PersonRecordSource_vw";
        public static string V_HouseholdWithHeadOfHousehold = "HouseholdWithHeadOfHousehold_vw";
        public static string V_HouseholdTree_vw = "HouseholdTree_vw";
        public static string V_AnniversariesSource_vw = "AnniversariesSource_vw";

        //Households
        public static string T_Households = "Households";
        public static string F_Households_HouseholdName = "HouseholdName";
        public static string T_HouseholdPosition = "HouseholdPosition";
        public static string F_Households_MinistryGroup = "MinistryGroup";
        public static string F_Households_PersonAssigned = "PersonAssigned";

        //Addresses
        public static string T_Addresses = "[Addresses]";

        //People
        public static string T_People = "People";
        public static string F_People_RemovedDate = "RemovedDate";
        public static string F_People_MinistryGroup = "MinistryGroup";
        public static string F_People_PersonAssigned = "PersonAssigned";
        public static string F_People_MembershipCode = "MembershipCode";
        public static string F_People_PreferredName = "PreferredName";
        public static string F_People_SchoolGrade = "SchoolGrade";
        public static string F_People_SchoolGradeNumber = "GradeNumber";
        public static string F_People_SchoolName = "SchoolName";
        public static string F_People_ChurchSchoolGrade = "ChurchSchoolGrade";
        public static string F_People_ChurchSchoolGradeNumber = "ChurchSchoolGradeNumber";
        public static string F_People_ChurchSchoolSection = "ChurchSchoolSection";
        public static string F_People_HouseholdPosition = "HouseholdPosition";

        //Notes
        public static string T_Note = "[Note]";
        /// <summary>
        /// Field and table share the bracketed name [Note], so the brackets are already in place
        /// when either goes into SQL.
        /// </summary>
        public static string F_Note_Note = "[Note]";
        public static string F_Note_RevisionDateTime = "RevisionDateTime";

        //Death
        public static string T_Death = "Death";
        /// <summary>
        /// The key column of the Death table is named just ID.
        /// </summary>
        public static string F_Death_DeathID = "ID";
        public static string F_Death_DateOfDeath = "DateOfDeath";
        public static string F_Death_NameOfDeceased = "NameOfDeceased";

        //Views
        public static string V_PersonAndContactSource = "PersonAndContactSource_vw";
        public static string V_HouseholdAndContactSource = "HouseholdAndContactSource_vw";
        public static string V_HouseholdRecordSource = "HouseholdRecordSource_vw";
        public static string V_TouchpointsPlannedSource = "TouchpointsPlannedSource_vw";
        public static string V_TouchpointsCompletedSource = "TouchpointsCompletedSource_vw";
        public static string V_TouchpointCombinedSource = "TouchpointsCombinedSource_vw";
        public static string V_DeathsGridSource = "DeathsGridSource_vw";


        //Church register
        public static string T_CR_Baptism = "ChurchRegisterBaptism";
        /// <summary>
        /// The constant names are numbered, but their values are the register table names, such as
        /// ChurchRegisterConfirm and ChurchRegisterFC.
        /// </summary>
        public static string T_CR_ChurchDef1 = "ChurchRegisterConfirm";
        public static string T_CR_ChurchDef2 = "ChurchRegisterFC";
        public static string T_CR_ChurchDef3 = "ChurchRegisterUserDef3";
        public static string T_CR_HistoricalEvent = "ChurchRegisterEvent";
        public static string T_CR_Funeral = "ChurchRegisterFuneral";
        public static string T_CR_Officer = "ChurchRegisterOfficer";
        public static string T_CR_MinisterClergy = "ChurchRegisterPastor";
        public static string T_CR_Wedding = "ChurchRegisterWedding";

        //Attendance Header
        public static string T_AttendanceBatchHeader = "AttendanceBatch";
        public static string T_AttendanceBatchDetail = "Attendance";
        public static string T_AttendanceDetail = "AttendanceDetail";
        /// <summary>
        /// The column is named Date, so SQL text may need it in brackets.
        /// </summary>
        public static string F_AttendanceDetail_EventDate = "Date";

        //Attendance Summary
        public static string T_AttendanceSummary = "AttendanceSummary";
        public static string F_AttendanceSummary_Year = "Year";
        public static string F_AttendanceSummary_RevisionDateTime = "RevisionDateTime";
        public static string F_AttendanceSummary_NoteID = "NoteID";
        public static string F_AttendanceSummary_Total = "Total";
        public static string F_AttendanceSummary_TotalType = "TotalType";

        //Attendance Year Summary
        public static string T_AttendanceYearSummary = "AttendanceYearSummary";

        //Attendance Event 
        public static string T_AttendanceEvent = "Event";
        public static string T_AttEventSummaryByDate = "EventSummary";
        public static string F_Event_EnrolleeCount = "EnrolleeCount";
        public static string F_AttEventSummaryByDate_Date = "Date";
        public static string T_EventEnrollee = "EventEnrollee";


        //Attendance Queries
        public static string V_TimesAttendedTY1 = "TimesAttendedTY1";
        public static string V_TimesAttendedTY2 = "TimesAttendedTY2";
        public static string V_TimesAttendedTY3 = "TimesAttendedTY3";
        public static string V_TimesAttendedTY4 = "TimesAttendedTY4";
        public static string V_TimesAttendedTY5 = "TimesAttendedTY5";
        public static string V_TimesAttendedLY1 = "TimesAttendedLY1";
        public static string V_TimesAttendedLY2 = "TimesAttendedLY2";
        public static string V_TimesAttendedLY3 = "TimesAttendedLY3";
        public static string V_TimesAttendedLY4 = "TimesAttendedLY4";
        public static string V_TimesAttendedLY5 = "TimesAttendedLY5";

        //Kiosk stations
        public static string T_KioskStations = "KioskStations";

        //Contributions
        public static string T_Contributor_OLD = "Contributor";
        public static string T_Contribution_OLD = "Contribution";
        public static string T_ContributionFund_OLD = "ContributionFund";
        public static string T_ContributionTotal_OLD = "ContributionTotal";
        public static string T_ContributorSummary_OLD = "ContributorSummary";
        public static string T_recurrent_offering_OLD = "recurrent_offering";
        public static string T_OfferingBatchDetail_OLD = "Offering";
        public static string T_OfferingBatchHeader_OLD = "OfferingBatch";
        public static string T_Pledge_OLD = "Pledge";
        public static string T_GiftsInKind_OLD = "GiftsInKind";
        public static string F_Contributions_Envelope_OLD = "Envelope";
        public static string V_ContributionListQuery_OLD = "ContributionListQ";
        public static string V_PledgeListQuery_OLD = "PledgeListQ";

        /// <summary>
        /// Table names for the contribution tables used without the _OLD suffix.
        /// </summary>
        public static string T_ContribPledgeFrequency = "ContribPledgeFrequency";
        public static string T_ContributionFunds = "ContributionFunds";
        public static string T_Contributors = "Contributors";
        public static string T_ContribPledges = "ContribPledges";
        public static string T_Contributions = "Contributions";
        public static string T_ContribGiftInKind = "ContribGiftInKind";
        public static string T_ContribRecurrentOfferings = "ContribRecurrentOfferings";
        public static string T_ContribROFrequency = "ContribROFrequency";

        public static string T_ContributionFundSummary = "ContributionFundSummary";
        public static string T_ContributorYearlyFundSummary = "ContributorYearlyFundSummary";
        public static string T_ContribBatchHeader = "ContribBatchHeader";
        public static string T_ContribBatchDetail = "ContribBatchDetail";

        //Views
        public static string V_ContributorsGrid_vw = "ContributorsGrid_vw";
        public static string V_ContributorCountsByYear_vw = "ContributorCountsByYear_vw";
        public static string V_ContributionsByFundYearMonth_vw = "ContributionsByFundYearMonth_vw";
        public static string V_DistinctContributorFundYear_vw = "DistinctContributorFundYear_vw";
        public static string V_DistinctContributorsInBatch_vw = "DistinctContributorsInBatch_vw";
        public static string V_DistinctContributorYear_vw = "DistinctContributorYear_vw";
        public static string V_DistinctContributorYearPledged_vw = "DistinctContributorYearPledged_vw";
        public static string V_DistinctContributorYearNotPledged_vw = "DistinctContributorYearNotPledged_vw";


        //Ministry
        public static string T_Activity = "Activity";
        /// <summary>
        /// The name column is also called Activity, the same as its table, and the category column
        /// is Participation.
        /// </summary>
        public static string F_Activity_PrimaryKey = "ActivityID";
        public static string F_Activity_Name = "Activity";
        public static string F_Activity_Category = "Participation";

        public static string T_Skill = "Skill";
        public static string F_Skill_PrimaryKey = "SkillID";
        public static string F_Skill_Name = "Skill";
        public static string F_Skill_Category = "Category";

        public static string T_Training = "Training";
        public static string F_Training_PrimaryKey = "TrainingID";
        /// <summary>
        /// The training name is held in the column TrainingClass.
        /// </summary>
        public static string F_Training_Name = "TrainingClass";
        public static string F_Training_Category = "Category";

        public static string T_Touchpoints = "Touchpoints";

        public static string T_Vendor = "Vendor";

        public static string T_SchedulerContact = "SchedulerContact";
        public static string T_SchedulerEvent = "SchedulerEvent";
        public static string T_SchedulerEventContactXRef = "SchedulerEventContactXRef";
        public static string T_SchedulerEventInventoryXRef = "SchedulerEventInventoryXRef";
        public static string T_SchedulerEventRoomXRef = "SchedulerEventRoomXRef";
        public static string T_SchedulerInventory = "SchedulerInventory";
        public static string T_SchedulerLoan = "SchedulerLoan";
        public static string T_SchedulerMaintenance = "SchedulerMaintenance";
        public static string T_SchedulerRoom = "SchedulerRoom";
        public static string T_SchedulerRoomContactXRef = "SchedulerRoomContactXRef";
        public static string T_SchedulerRoomInventoryXRef = "SchedulerRoomInventoryXRef";
        public static string T_SchedulerRoute = "SchedulerRoute";
        public static string T_SchedulerRouteRiderXRef = "SchedulerRouteRiderXRef";
        public static string T_SchedulerRouteSummary = "SchedulerRouteSummary";
        public static string T_SchedulerRouteWorkerXRef = "SchedulerRouteWorkerXRef";

        /// <summary>
        /// This table name is lower case with an underscore, unlike the others.
        /// </summary>
        public static string T_ChurchKeys = "church_keys";

        public static string V_SchedulerContactSource_vw = "SchedulerContactsSource_vw";
        public static string V_SchedulerEventsGrid = "SchedulerEventsGrid_vw";

        public static string T_ARAccount = "ARAccount";
        public static string F_ARAccount_AccountType = "AccountType";

        /// <summary>
        /// Column name SS_ID, kept apart from any one table's group.
        /// </summary>
        public static string F_SS_ID = "SS_ID";

        /// <summary>
        /// The finance account table is named Account.
        /// </summary>
        public static string T_FinanceAccounts = "Account";

        #endregion

        #region DatabaseSchemaClasses

        /// <summary>
        /// Describes one table as an ordered list of fields. The list order sets the column order
        /// in both the CREATE TABLE and the INSERT statements built here. Dispose releases nothing,
        /// so a using block only limits scope.
        /// </summary>
        public class Cls_DatabaseTableDefinition : IDisposable
        {
            public string TableName { get; set; }
            public string ReportDBLocation { get; set; }

            /// <summary>
            /// Public, so fields can also be added here directly, skipping the copy that
            /// AddFieldDefinition makes.
            /// </summary>
            public List<Cls_DatabaseFieldDefinition> mlstDatabaseFields =
                new List<Cls_DatabaseFieldDefinition>();

            public Cls_DatabaseTableDefinition(string strTableName, string strReportDBLocation)
            {
                TableName = strTableName;
                ReportDBLocation = strReportDBLocation;
            }

            /// <summary>
            /// Stores a copy, not the caller's object, so later changes to the caller's instance do
            /// not reach the table definition. A null argument throws inside the try and is
            /// reported through ProcessError, and the method then returns false.
            /// </summary>
            public bool AddFieldDefinition(ref Cls_DatabaseFieldDefinition cls)
            {
                try
                {
                    Cls_DatabaseFieldDefinition clsDFD = new Cls_DatabaseFieldDefinition();
                    cls.CreateDeepCopy(clsDFD);
                    mlstDatabaseFields.Add(clsDFD);
                    return true;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        0, "");
                    return false;
                }
            }

            /// <summary>
            /// Builds the SQL needed to create this table, adding special bonus
            /// fields for sorting.
            /// </summary>
            /// <param name="bAddDummySortFields"></param>
            /// <returns></returns>
            public string BuildSQLToCREATETable(bool bAddDummySortFields = false)
            {
                try
                {
                    // Example: field ID (Int32, required, PrimaryKey) followed by Name (String,
                    // TextSize 50) gives "CREATE TABLE [T] ([ID] INT NOT NULL, [Name] TEXT(50)
                    // NULL, CONSTRAINT PK_Primary PRIMARY KEY CLUSTERED (ID) );".
                    StringBuilder bld = new StringBuilder();
                    StringBuilder bldPK = new StringBuilder();
                    int intFieldCount = this.mlstDatabaseFields.Count;
                    // An empty table name or an empty field list returns an empty string, not an
                    // error. A null TableName throws, is reported, and also ends in an empty
                    // string.
                    if (TableName.Length > 0 && intFieldCount > 0)
                    {
                        bld.Append("CREATE TABLE [" + TableName + "] (");
                        int intCurrentField = 0;
                        foreach (Cls_DatabaseFieldDefinition clsField in mlstDatabaseFields)
                        {
                            intCurrentField++;
                            bld.Append("[" + clsField.FieldName + "] ");

                            //Create Data Type
                            switch (Type.GetTypeCode(clsField.DataType))
                            {
                                case TypeCode.String:
                                    // The cutoff is 255 characters: TextSize 50 gives TEXT(50),
                                    // and 300 gives LONGTEXT.
                                    if (clsField.TextSize <= 255)
                                        bld.Append("TEXT(" + clsField.TextSize + ") ");
                                    else
                                        bld.Append("LONGTEXT ");
                                    break;
                                case TypeCode.Byte:
                                    bld.Append("BYTE ");
                                    break;
                                case TypeCode.Int16:
                                    bld.Append("INT ");
                                    break;
                                case TypeCode.Int32:
                                    bld.Append("INT ");
                                    break;
                                case TypeCode.Boolean:
                                    bld.Append("BIT ");
                                    break;
                                case TypeCode.DateTime:
                                    bld.Append("DATETIME ");
                                    break;
                                case TypeCode.Double:
                                    bld.Append("DOUBLE ");
                                    break;
                                default:
                                    bld.Append("INT ");
                                    break;
                            }

                            //Create Default Value, if any.
                            if (clsField.DefaultValue.Length > 0)
                            {
                                if (Type.GetTypeCode(clsField.DataType) == TypeCode.String)
                                {
                                    // Single quotes in the value are doubled, and no quotes are
                                    // added around it, so any quoting comes from the stored value
                                    // itself.
                                    bld.Append("DEFAULT " + clsField.DefaultValue.Replace("'", "''") + " ");
                                }
                                else if (Type.GetTypeCode(clsField.DataType) == TypeCode.DateTime)
                                {
                                    // For a date column, only a value containing NOW in any letter
                                    // case produces DEFAULT NOW(). Any other date default is left
                                    // out of the statement.
                                    if (clsField.DefaultValue.ToUpper().Contains("NOW"))
                                    {
                                        bld.Append("DEFAULT NOW() ");
                                    }
                                }
                                else if (clsField.DefaultValue.IsNumeric())
                                {
                                    if (Type.GetTypeCode(clsField.DataType) == TypeCode.Byte ||
                                        Type.GetTypeCode(clsField.DataType) == TypeCode.Int16 ||
                                        Type.GetTypeCode(clsField.DataType) == TypeCode.Int32 ||
                                        Type.GetTypeCode(clsField.DataType) == TypeCode.Double)
                                    {
                                        bld.Append("DEFAULT " + clsField.DefaultValue + " ");
                                    }
                                }
                            }

                            //Create IsRequired
                            if (clsField.IsRequired == true)
                            {
                                bld.Append("NOT NULL");
                            }
                            else
                            {
                                bld.Append("NULL");
                            }

                            //Add the comma, if needed
                            if (intCurrentField < intFieldCount)
                            {
                                bld.Append(", ");
                            }

                            //Remember any index we see and add it onto its own string
                            if (clsField.IndexType == geFieldIndexType.PrimaryKey)
                            {
                                if (bldPK.Length > 0)
                                    bldPK.Append(", ");
                                bldPK.Append(clsField.FieldName);
                            }
                        }

                        //We're not fully vetted for an appended comma, because we want to be
                        //sure that the dummy fields get added regardless.
                        if (bAddDummySortFields == true)
                        {
                            bld.Append(", [" + SS_Reporting.gstrSortPlaceholderField1 + "] TEXT(5)");
                            bld.Append(", [" + SS_Reporting.gstrSortPlaceholderField2 + "] TEXT(5)");
                            bld.Append(", [" + SS_Reporting.gstrSortPlaceholderField3 + "] TEXT(5)");
                        }

                        //If one or more indexes were detectd, modify this table statment to build the index automatically
                        if (bldPK.Length > 0)
                        {
                            bld.Append(", CONSTRAINT PK_Primary PRIMARY KEY CLUSTERED (" +
                                bldPK.ToString() + ") ");
                            bldPK.Clear();
                        }

                        bld.Append(");");
                    }
                    return bld.ToString();
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, 0,
                        "");
                    return string.Empty;
                }
            }

            public string BuildSQLToINSERTWithVALUES()
            {
                try
                {
                    StringBuilder bld = new StringBuilder();
                    int count = this.mlstDatabaseFields.Count;
                    if (TableName.Length > 0 && count > 0)
                    {
                        bld.Append("INSERT INTO [" + TableName + "] ");
                        bld.Append(" (");
                        int intCounter = 0;
                        foreach (Cls_DatabaseFieldDefinition col in mlstDatabaseFields)
                        {
                            intCounter++;
                            bld.Append("[" + col.FieldName + "]");
                            if (intCounter < count)
                            {
                                bld.Append(", ");
                            }
                        }
                        bld.Append(") VALUES (");
                        intCounter = 0;
                        foreach (Cls_DatabaseFieldDefinition col in mlstDatabaseFields)
                        {
                            intCounter++;
                            // The placeholders follow the column order. OLE DB binds parameters by
                            // position, not by name, so parameters must be added in
                            // mlstDatabaseFields order.
                            bld.Append(col.GetParameterName);
                            if (intCounter < count)
                            {
                                bld.Append(", ");
                            }
                        }
                        bld.Append(");");
                    }
                    return bld.ToString();
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, 0,
                        "");
                    return string.Empty;
                }
            }

            /// <summary>
            /// Remove uses reference equality because Equals is not overridden. Passing the object
            /// that was handed to AddFieldDefinition finds nothing, since the list holds a copy, so
            /// pass an item taken from mlstDatabaseFields. Null returns false.
            /// </summary>
            public bool RemoveFieldDefinition(Cls_DatabaseFieldDefinition cls)
            {
                try
                {
                    bool bReturn = false;
                    if (cls != null)
                    {
                        bReturn = mlstDatabaseFields.Remove(cls);
                    }
                    return bReturn;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, 0,
                        "");
                    return false;
                }
            }

            /// <summary>
            /// Standard dispose pattern with nothing to release.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Empty hook that subclasses can override to release resources.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
            }
        }

        /// <summary>
        /// Describes one column: name, .NET type, default text, required flag, index type and text
        /// length. BuildSQLToCREATETable turns these values into column SQL.
        /// </summary>
        public class Cls_DatabaseFieldDefinition : IDisposable
        {
            //Private member variables
            private string mstrFieldName = String.Empty;
            private Type mtypDataType;
            private bool mbIsRequired;
            private geFieldIndexType meIndexType;
            private string mstrDefaultValue = String.Empty;
            /// <summary>
            /// A new definition starts with a text length of 50, which becomes TEXT(50) for a
            /// string column.
            /// </summary>
            private short msiTextSize = 50;

            public string FieldName
            {
                get { return mstrFieldName; }
                set { mstrFieldName = value; }
            }

            public Type DataType
            {
                get { return mtypDataType; }
                set { mtypDataType = value; }
            }


            public string DefaultValue
            {
                get { return mstrDefaultValue; }
                set { mstrDefaultValue = value; }
            }

            public bool IsRequired
            {
                get { return mbIsRequired; }
                set { mbIsRequired = value; }
            }

            /// <summary>
            /// True for any index type other than None, even though the CREATE TABLE builder acts
            /// only on PrimaryKey.
            /// </summary>
            public bool IsIndexed
            {
                get { return (meIndexType != geFieldIndexType.None ? true : false); }
            }

            public geFieldIndexType IndexType
            {
                get { return meIndexType; }
                set { meIndexType = value; }
            }

            public short TextSize
            {
                get { return msiTextSize; }
                set { msiTextSize = value; }
            }

            public string GetParameterName
            {
                get { return "@" + mstrFieldName; }
            }

            /// <summary>
            /// Copies from this instance into the argument, not the other way round. The in
            /// modifier only stops the reference itself being reassigned, so the target's
            /// properties can still be set.
            /// </summary>
            public void CreateDeepCopy(in Cls_DatabaseFieldDefinition cls)
            {
                cls.FieldName = this.FieldName;
                cls.DataType = this.DataType;
                cls.IsRequired = this.IsRequired;
                cls.TextSize = this.TextSize;
                cls.IndexType = this.IndexType;
                cls.DefaultValue = this.DefaultValue;
            }

            /// <summary>
            /// Resets every member: IsRequired becomes false, the index type becomes None and the
            /// default becomes empty. Only the name, type and text length come from the arguments,
            /// with TextSize defaulting to 50.
            /// </summary>
            public void InitializeClassMembers(string strFieldName = "", Type t = null, short siTextSize = 50)
            {
                mstrFieldName = strFieldName;
                mtypDataType = t;
                mbIsRequired = false;
                msiTextSize = siTextSize;
                meIndexType = geFieldIndexType.None;
                mstrDefaultValue = string.Empty;
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
            }
        }

        /// <summary>
        /// Index kinds for a field. Only PrimaryKey changes the generated CREATE TABLE, and any
        /// value other than None makes IsIndexed true.
        /// </summary>
        public enum geFieldIndexType
        {
            None,
            PrimaryKey,
            Unique,
            NonUnique
        }

        #endregion
    }
}
