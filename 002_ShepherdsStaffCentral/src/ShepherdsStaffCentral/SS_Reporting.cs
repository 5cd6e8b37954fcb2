/*
 * Supports report generation by keeping report settings objects, building SQL filter conditions
 * for people and households, and filling tables in a per-user work database (an .mdb file) that
 * reports read from. The usual sequence is: SetUpWorkDatabase makes sure the work file exists; a
 * CreateReportWorkTable_* method defines a table and creates it through
 * CreateWorkTableFromTableDef; then a Fill* method reads the main database through OleDb and
 * inserts rows into that table with positional parameters. Connection strings and paths come from
 * SS_Project.Cls_Project. Queries on the main connection reach work tables through the SQL IN
 * clause that names the work file. Most methods report errors through
 * SS_ErrorHandling.ProcessError and signal failure by returning false, null, an empty string or
 * "ERROR".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Text;

namespace ShepherdsStaffCentral
{
    static public partial class SS_Reporting
    {
        /// <summary>
        /// SetUpWorkDatabase appends this file name to the per-user temporary folder, so every
        /// report work table created here lives in this one file.
        /// </summary>
        static public string gstrReportWorkDatabaseFilename = "tsswork.mdb";
        /// <summary>
        /// Blank template that SetUpWorkDatabase copies into place when the work file is missing or
        /// has just been deleted. It is looked up under SS_System.SysLocationSSProgramFiles.
        /// </summary>
        static public string gstrReportWorkDatabaseMasterFile = "tssworkblank.mdb";
        /// <summary>
        /// LoadCombo_ReportFonts adds this text as the first entry of a font list, ahead of the
        /// installed families, and selects it. It is display text, not the name of a font family.
        /// </summary>
        static public string gstrDefaultFontText = "(Default)";
        static public short gsiReportTitleLengthLimit = 500;  //Length for report titles on reports and/or in report designer.
        static public string gucPrivateInfoFlag = "!**"; //This flag is prefixed to the output on all reports to denote the following information is PRIVATE and should not be shared.

        /// <summary>
        /// Holds one named report parameter. The value is kept as a string, and the IsDataType*
        /// helpers let a caller decide how to convert it based on ParameterDataType.
        /// </summary>
        public class Cls_CrystalReportsParameter : IDisposable
        {
            /// <summary>
            /// Stores the three values exactly as given. Nothing is checked, so a null name or type
            /// is kept.
            /// </summary>
            public Cls_CrystalReportsParameter(string strParameterName, Type typParameterDataType, string strParameterValue)
            {
                ParameterName = strParameterName; ParameterDataType = typParameterDataType; ParameterValue = strParameterValue;
            }
            public string ParameterName { get; set; }
            public Type ParameterDataType { get; set; }
            public string ParameterValue { get; set; }

            /// <summary>
            /// Writes this object's three properties onto an existing target instead of returning a
            /// new object, so the caller must create the target first. The in modifier only stops
            /// the reference itself from being reassigned; the target's properties are still set.
            /// </summary>
            public void CreateDeepCopy(in Cls_CrystalReportsParameter cls)
            {
                cls.ParameterName = ParameterName;
                cls.ParameterDataType = ParameterDataType;
                cls.ParameterValue = ParameterValue;
            }

            /// <summary>
            /// Resets the object to an empty text parameter: name and value become empty and the
            /// type becomes string, so IsDataTypeText then returns true.
            /// </summary>
            public void InitializeClassMembers()
            {
                ParameterName = string.Empty;
                ParameterDataType = typeof(string);
                ParameterValue = string.Empty;
            }
            /// <summary>
            /// Returns true only for DateTime itself. Nullable DateTime is a different Type and
            /// returns false.
            /// </summary>
            public bool IsDataTypeDateTime()
            {
                if (ParameterDataType == typeof(DateTime)) { return true; }
                else { return false; }
            }

            /// <summary>
            /// Treats int, short and byte as integer types. A type that belongs to none of the
            /// groups, such as long or uint, makes all four IsDataType* helpers return false.
            /// </summary>
            public bool IsDataTypeInt()
            {
                if (ParameterDataType == typeof(int) || ParameterDataType == typeof(short) || ParameterDataType == typeof(byte)) { return true; }
                else { return false; }
            }

            /// <summary>
            /// Groups decimal, double and float together. A caller that converts ParameterValue
            /// after a true result must be able to handle all three.
            /// </summary>
            public bool IsDataTypeDouble()
            {
                if (ParameterDataType == typeof(decimal) || ParameterDataType == typeof(double) || ParameterDataType == typeof(float)) { return true; }
                else { return false; }
            }

            /// <summary>
            /// Only string counts as text. char and nullable types return false here.
            /// </summary>
            public bool IsDataTypeText()
            {
                if (ParameterDataType == typeof(string)) { return true; }
                else { return false; }
            }

            /// <summary>
            /// Standard dispose pattern. The protected overload is empty, so disposing only
            /// suppresses finalization; its real use is letting the object sit in a using block.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Empty hook where a derived class could release its own resources.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
            }
        }

        /// <summary>
        /// Holds up to three sort keys for a report. Each key has a field name, a caption, a
        /// direction and a flag that marks the key as a formula rather than a plain field. Unused
        /// keys hold empty strings.
        /// </summary>
        public class Cls_CrystalReportsSortField : IDisposable
        {
            /// <summary>
            /// Constructor for two or three keys. The third key defaults to empty, ascending and
            /// not a formula, so a two-key sort needs only the first eight arguments.
            /// </summary>
            public Cls_CrystalReportsSortField(string strFieldName1, string strDisplayText1, bool bSortDescending1, bool bIsFormula1,
                                               string strFieldName2, string strDisplayText2, bool bSortDescending2, bool bIsFormula2,
                                               string strFieldName3 = "", string strDisplayText3 = "", bool bSortDescending3 = false, bool bIsFormula3 = false)
            {
                FieldName1 = strFieldName1; DisplayText1 = strDisplayText1; SortDescending1 = bSortDescending1; IsFormula1 = bIsFormula1;
                FieldName2 = strFieldName2; DisplayText2 = strDisplayText2; SortDescending2 = bSortDescending2; IsFormula2 = bIsFormula2;
                FieldName3 = strFieldName3; DisplayText3 = strDisplayText3; SortDescending3 = bSortDescending3; IsFormula3 = bIsFormula3;
            }

            /// <summary>
            /// Single-key constructor. Keys two and three get empty names and captions, so
            /// CombinedDisplayText shows only the first caption.
            /// </summary>
            public Cls_CrystalReportsSortField(string strFieldName1, string strDisplayText1, bool bSortDescending1, bool bIsFormula1 = false)
            {
                FieldName1 = strFieldName1; DisplayText1 = strDisplayText1; SortDescending1 = bSortDescending1; IsFormula1 = bIsFormula1;
                FieldName2 = string.Empty; DisplayText2 = string.Empty; SortDescending2 = false; IsFormula2 = false;
                FieldName3 = string.Empty; DisplayText3 = string.Empty; SortDescending2 = false; IsFormula3 = false;
            }

            public string FieldName1 { get; set; }
            public string DisplayText1 { get; set; }
            public bool SortDescending1 { get; set; }
            public bool IsFormula1 { get; set; }
            public string FieldName2 { get; set; }
            public string DisplayText2 { get; set; }
            public bool SortDescending2 { get; set; }
            public bool IsFormula2 { get; set; }
            public string FieldName3 { get; set; }
            public string DisplayText3 { get; set; }
            public bool SortDescending3 { get; set; }
            public bool IsFormula3 { get; set; }

            /// <summary>
            /// Same copy-into-target pattern as the parameter class: all twelve properties are
            /// written onto an object the caller already has.
            /// </summary>
            public void CreateDeepCopy(in Cls_CrystalReportsSortField cls)
            {
                cls.FieldName1 = FieldName1;
                cls.DisplayText1 = DisplayText1;
                cls.SortDescending1 = SortDescending1;
                cls.IsFormula1 = IsFormula1;
                cls.FieldName2 = FieldName2;
                cls.DisplayText2 = DisplayText2;
                cls.SortDescending2 = SortDescending2;
                cls.IsFormula2 = IsFormula2;
                cls.FieldName3 = FieldName3;
                cls.DisplayText3 = DisplayText3;
                cls.SortDescending3 = SortDescending3;
                cls.IsFormula3 = IsFormula3;
            }

            /// <summary>
            /// Clears all three keys and makes each one ascending and not a formula.
            /// </summary>
            public void InitializeClassMembers()
            {
                FieldName1 = string.Empty;
                DisplayText1 = string.Empty;
                SortDescending1 = false;
                IsFormula1 = false;
                FieldName2 = string.Empty;
                DisplayText2 = string.Empty;
                SortDescending2 = false;
                IsFormula2 = false;
                FieldName3 = string.Empty;
                DisplayText3 = string.Empty;
                SortDescending3 = false;
                IsFormula3 = false;
            }

            /// <summary>
            /// Joins the captions with ", ". Key 3 appears only when key 2 has text. For example,
            /// DisplayText1 "Name", DisplayText2 "" and DisplayText3 "Zip" give just "Name", while
            /// "", "Date", "Zip" skip the leading separator and give "Date, Zip". DisplayText2 and
            /// DisplayText3 must not be null because their Length is read; both constructors and
            /// InitializeClassMembers set them to strings.
            /// </summary>
            public string CombinedDisplayText
            {
                get
                {
                    if (DisplayText2.Length > 0 && DisplayText3.Length == 0)
                    { return DisplayText1 + (DisplayText1.Length > 0 ? ", " : string.Empty) + DisplayText2; }
                    else if(DisplayText2.Length > 0 && DisplayText3.Length > 0)
                    { return DisplayText1 + (DisplayText1.Length > 0 ? ", " : string.Empty) + DisplayText2 + ", " + DisplayText3; }
                    else { return DisplayText1; }
                }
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
        /// Describes a saved data filter: the filter kind (a geDataFilterType value stored as a
        /// byte), its name, optional SQL, and the record or list it points to. Version is a plain
        /// field set to "1.0" whenever an instance is constructed.
        /// </summary>
        [Serializable()]
        public class Cls_DataFilterDefinition : IDisposable
        {
            public string Version = "1.0";
            /// <summary>
            /// Leaves every property at its default: null strings and zero numbers, with FilterType
            /// 0 (All).
            /// </summary>
            public Cls_DataFilterDefinition() { }
            /// <summary>
            /// Chains to the three-argument constructor with an empty SQL string, so SQL is never
            /// null on this path.
            /// </summary>
            public Cls_DataFilterDefinition(SS_Reporting.geDataFilterType eFilterType, string strFilterName) : this(eFilterType, strFilterName, string.Empty) { }
            /// <summary>
            /// The enum is cast to byte. All geDataFilterType values lie between 0 and 99, so the
            /// cast loses nothing. Action stays 0.
            /// </summary>
            public Cls_DataFilterDefinition(SS_Reporting.geDataFilterType eFilterType, string strFilterName, string strFilterSQL)
            { FilterType = (byte)eFilterType; FilterName = strFilterName; SQL = strFilterSQL; }
            /// <summary>
            /// Like the three-argument constructor, but also sets Action. Its meaning is left to
            /// the code that reads it.
            /// </summary>
            public Cls_DataFilterDefinition(SS_Reporting.geDataFilterType eFilterType, string strFilterName, string strFilterSQL, byte bytAction)
            { FilterType = (byte)eFilterType; FilterName = strFilterName; SQL = strFilterSQL; Action = bytAction; }
            public string FilterName { get; set; }
            public byte FilterType { get; set; }
            public string SQL { get; set; }   //needed only when bytFilterTypeis SQL
            public byte Action { get; set; }
            public int DisplayOrder { get; set; }
            //*Note:  Constraint will build from one of these (List, Subgroup, OnePerson, OneFamily) fields depending on filter type;;
            public int RecordID { get; set; }  //applies to OnePerson & OneFamily (References PersonID or HouseholdID, respectively), List (the Created Date), and Subgroup
            /// <summary>
            /// ListType, ListName and ListCategory hold the same kinds of values that
            /// BuildSQL_WhoFilter takes as bytSelectedListType, strSelectedListName and
            /// strSelectedListCategory.
            /// </summary>
            public byte ListType { get; set; }
            public string ListName { get; set; }
            public string ListCategory { get; set; }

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
        /// Settings handed to a report viewer: parameter and sort lists plus file, title, font and
        /// viewer options. Both lists are created with the object, and InitializeClassMembers
        /// empties them in place instead of replacing them, so references held elsewhere stay
        /// valid.
        /// </summary>
        public class Cls_CrystalReportViewerSettings : IDisposable
        {
            public List<Cls_CrystalReportsParameter> CrystalParameterList = new List<Cls_CrystalReportsParameter>();
            public List<Cls_CrystalReportsSortField> CrystalSortFieldsList = new List<Cls_CrystalReportsSortField>();

            public string ReportDBLocation { get; set; }
            public string ReportDefaultTitle { get; set; }
            /// <summary>
            /// ReportDBLocation, ReportDefaultTitle and ReportFileName are plain strings with no
            /// checks. InitializeClassMembers sets each of them to empty.
            /// </summary>
            public string ReportFileName { get; set; }  //Just the report filename and path that is in the "reports" subfolder of the Shepherd's Staff executable folder.
            public string ReportFontName { get; set; }  //font name will be set to system default if empty; set by the report signature
            /// <summary>
            /// InitializeClassMembers sets this to 0, the same value LoadCombo_ReportFontScale
            /// selects by default in its list of scales.
            /// </summary>
            public float ReportFontScale { get; set; }
            public bool ShowDrillDown { get; set; }  //While on a report with a detail/group section, take the user to the details of a record.
            public bool ShowTree { get; set; }

            /// <summary>
            /// Resets the object for reuse: paths and title become empty, the font comes from
            /// SS_Project.Cls_Project.DefaultReportFontName, the scale becomes 0, both viewer
            /// switches are turned off, and both lists are emptied.
            /// </summary>
            public void InitializeClassMembers()
            {
                ReportDBLocation = string.Empty;
                ReportDefaultTitle = string.Empty;
                ReportFileName = string.Empty;
                ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
                ReportFontScale = 0F;
                ShowDrillDown = false;
                ShowTree = false;
                CrystalParameterList.Clear();
                CrystalSortFieldsList.Clear();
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
        /// Grid identifiers grouped by module. Membership values are in the 100s, attendance in the
        /// 200s, contributions in the 300s, scheduler in the 400s and system below 100, so no
        /// number is reused across these enums when stored as a plain integer.
        /// </summary>
        public enum geGrids_Attendance
        {
            Batches = 210, AttendanceDetail = 211, AttByPersonByEvent = 212, AttByPersonByType = 213, AttByPersonByWeek = 214, AttByPersonByYear = 215, AttByYear = 216,
            Events = 220, EventSummaryByDate = 221, EventSummaryByYear = 222, EventEnrollees = 223
        }
        public enum geGrids_Contributions
        {
            Batches = 310, Funds = 311, Contributors = 312, Pledges = 313, Offerings = 314, GiftInKind = 315, RecurrentOfferings = 316,
            //Special Reports:
            ByContributorFundYear = 320, ByContributorYear = 321, ByYearMonth = 322,
            ByFundDay = 323, ByFundYearMonth = 324, ByFundYear = 325, ByFundYearAcross = 326
        }
        public enum geGrids_Membership
        {
            Households = 110, NonHouseholds = 111, People = 112, Lists = 115, Anniversaries = 116, Activity = 117,
            TouchpointsPlanned = 120, TouchpointsCompleted = 121, Inactivity = 126, FollowUp = 127,
            Deaths = 129,
            CR_Baptism = 130, CR_ChurchDef1 = 131, CR_ChurchDef2 = 132, CR_ChurchDef3 = 133, CR_HistoricalEvents = 134, CR_Funeral = 135, CR_Officers = 136,
            CR_MinistersClergy = 137, CR_Wedding = 138,
            /// <summary>
            /// Many names here are aliases of earlier values. For example, HHNonHHGroup equals
            /// NonHouseholds (111), DeathImpact equals Deaths (129) and ReunionSummary equals
            /// VolunteerPositions (150). A switch cannot list both names of a pair as separate
            /// cases, and ToString on such a value may return either name.
            /// </summary>
            VolunteerPositions = 150, VolunteerQualifiedPeople = 151, Parents = 152, MovePersonIntoDifferentHH = 153, HHNonHHGroup = NonHouseholds, Touchpoint = TouchpointsPlanned, TouchpointSent = TouchpointsCompleted, DeathImpact = Deaths, InactivityByBadAddrIndicator = Inactivity, FollowUpByAttIndicator = FollowUp, ChildrenOfParent = Parents, MembershipChildrenOfParent = 167, Membership_Duplicates = 168, Membership_DuplicatesPrimaryRow = 169, Membership_DuplicateHouseholds = 170, Membership_Touchpoints = TouchpointsCompleted, ReunionSummary = VolunteerPositions
        }
        public enum geGrids_Scheduler
        {
            Events = 410, Rooms = 420, Contacts = 430, Inventory = 440, Vehicles = 441, Keys = 442, Maintenance = 443, Loans = 444,
            Routes = 450, RouteSummary = 451, RouteContacts = 452, RouteWorkers = 453
        }
        public enum geGrids_System { AuditLog = 10, UserSecurity = 11 }
        /// <summary>
        /// Person-level filter kinds that BuildSQL_WhoFilter switches on, passed in as integers. A
        /// value with no case there produces an empty condition.
        /// </summary>
        public enum geDataFilterType
        {
            //Common to People and Households Reports:
            All = 0, Subgroup = 1, List = 2, OnePerson = 3, OneHousehold = 4,
            //People only:
            AllButRemovedPeople = 9, CurrentMembers = 10, InactiveMembers = 11, RemovedMembers = 12, AllMembers = 13, Visitors = 14, NonMembers = 15, Confirmed = 16, CurrentMembersAndVisitors = 17, Deceased = 18, NonRemovedPeople = 19,
            AttAllAttendees = 20, AttNonVisitors = 21, AttVisitors = 22, Enrollees = 23, AllInChurchSchool = 24,
            //Contributions only:
            AllContributors = 30,
            //Age filters:
            Age0To18 = 40, Age18To24 = 41,
            //Newsletter filters:
            NewsletterPrint = 50, NewsletterDigital = 51, NewsLetterAny = 52,
            //Other:
            SQL = 99
        }
        /// <summary>
        /// Household-level filter kinds for BuildSQL_WhoHHFilter. Several numbers repeat those of
        /// geDataFilterType (1 subgroup, 2 list, 50–52 newsletters, 99 SQL), but OneHousehold is 3
        /// here and 4 there. A stored byte therefore has to be read with the enum that matches the
        /// report type.
        /// </summary>
        public enum geDataFilterTypeHH
        {
            //Households only:
            AllHouseholds = 0, WithAPersonInASubgroup = 1, WithAPersonInAList = 2, OneHousehold = 3, NonHouseholds = 9, WithACurrentMember = 10,
            WithAConfirmedMember = 11, WithAnyMember = 12, WithAVisitor = 13, WithANonRemovedPerson = 14,
            WithAnInactiveMember = 15, WithARemovedMember = 16, WithANonMember = 17, WithANonRemovedMember = 18,
            WithSomeoneInChurchSchool = 20, WithAContributor = 30,
            //Newsletter
            NewsletterPrint = 50, NewsletterDigital = 51, NewsLetterAny = 52,
            //Other:
            SQL = 99
        }
        
        /// <summary>
        /// Returns an SQL condition on a People row aliased p, chosen by intWho (a geDataFilterType
        /// value), for the caller to add to its WHERE clause. strbConstraint is an extra condition
        /// from the caller that only the Enrollees case reads. An unmatched intWho, or a case whose
        /// input is empty or zero, returns "". On an exception the error is reported and "" is
        /// returned, which looks the same to a caller as no filter.
        /// </summary>
        static public string BuildSQL_WhoFilter(int intWho, ref string strSelectedSubgroupTempTable, byte bytSelectedListType, ref string strSelectedListName,
                ref string strSelectedListCategory, ref string strVisitorDef, int intSelectedPersonID, int intSelectedHouseID, in StringBuilder strbConstraint)
        {
            try
            {
                // A fresh builder is used for the result. strbConstraint, despite its similar
                // name, is only read and is never written to.
                StringBuilder strbConstraint1 = new StringBuilder();
                // Values without a case here, such as All, Deceased, NonRemovedPeople,
                // CurrentMembersAndVisitors, the attendance values, AllContributors and SQL, fall
                // through and return "".
                switch(intWho)
                {
                    // Compares with 0 while the other cases compare with True and False. The
                    // Access engine accepts both forms, with False equal to 0.
                    case (int)SS_Reporting.geDataFilterType.AllButRemovedPeople: { strbConstraint1.Append("(p.IsRemoved = 0) "); }; break;
                    // Participation is compared in upper case, so "Inactive" and "inactive" are
                    // excluded too. A NULL ChurchParticipation makes the <> test unknown, so such
                    // members are left out of the current set.
                    case (int)SS_Reporting.geDataFilterType.CurrentMembers: { strbConstraint1.Append("(p.IsMember = True AND p.IsRemoved = False AND UCASE(p.ChurchParticipation) <> 'INACTIVE') "); }; break;
                    case (int)SS_Reporting.geDataFilterType.InactiveMembers: { strbConstraint1.Append("(p.IsMember = True AND p.IsRemoved = False AND UCASE(p.ChurchParticipation) = 'INACTIVE') "); }; break;
                    case (int)SS_Reporting.geDataFilterType.RemovedMembers: { strbConstraint1.Append("(p.IsMember = True AND p.IsRemoved = True) "); }; break;
                    case (int)SS_Reporting.geDataFilterType.AllMembers: { strbConstraint1.Append("(p.IsMember = True) "); }; break;
                    // The expression '' & p.ChurchSchoolGrade turns a NULL grade into an empty
                    // string before TRIM, so people with a NULL grade and people with a blank
                    // grade are both excluded.
                    case (int)SS_Reporting.geDataFilterType.AllInChurchSchool: { strbConstraint1.Append("(TRIM('' & p.ChurchSchoolGrade) <> '' AND p.IsRemoved = False) "); }; break;
                    // When there is no caller constraint, anyone listed in EventEnrollee
                    // qualifies. Otherwise the caller's condition goes inside the subquery, which
                    // joins the attendance event table as e, so the condition may refer to n or e
                    // columns. For example, "e.EventID = 7" gives EXISTS (... WHERE n.EnrolleeID =
                    // p.PersonID AND e.EventID = 7).
                    case (int)SS_Reporting.geDataFilterType.Enrollees:
                        {
                            if (strbConstraint.Length == 0) { strbConstraint1.Append("EXISTS (SELECT n.EnrolleeID FROM EventEnrollee AS n WHERE n.EnrolleeID = p.PersonID) "); }
                            else
                            {
                                strbConstraint1.Append("EXISTS (SELECT n.EnrolleeID FROM EventEnrollee AS n ");
                                strbConstraint1.Append("INNER JOIN " + SS_DB.T_AttendanceEvent + " AS e ON n.EventID = e.EventID ");
                                strbConstraint1.Append("WHERE n.EnrolleeID = p.PersonID AND " + strbConstraint.ToString() + ") ");
                            }
                        }; break;
                    // strVisitorDef is pasted directly after IN, so it must already be a
                    // parenthesised list of quoted values, for example ('Visitor','Guest'). When
                    // it is empty, no condition is added.
                    case (int)SS_Reporting.geDataFilterType.Visitors: { if (strVisitorDef.Length > 0) { strbConstraint1.Append("(p.ChurchParticipation IN " + strVisitorDef + ") "); } }; break;
                    case (int)SS_Reporting.geDataFilterType.NonMembers: { strbConstraint1.Append("(p.IsMember = False) "); }; break;
                    case (int)SS_Reporting.geDataFilterType.Confirmed: { strbConstraint1.Append("(p.IsMember = True AND p.IsChurchDefined1 = True) "); }; break;
                    case (int)SS_Reporting.geDataFilterType.Subgroup:
                        {
                            // Members are looked up in a temp table with a PersonID column, such
                            // as the one ShowSubgroupSelectionWindow gets from
                            // SS_Subgroups.CreateAndFillSubgroupTempTable. The table name is put
                            // into the SQL without brackets or quotes.
                            if (strSelectedSubgroupTempTable.Length > 0)
                            { strbConstraint1.Append("EXISTS (SELECT PersonID FROM " + strSelectedSubgroupTempTable + " WHERE " + strSelectedSubgroupTempTable + ".PersonID = p.PersonID) "); }
                        }; break;
                    case (int)SS_Reporting.geDataFilterType.List:
                        {
                            // SS_UI.SetListDBObjectNames maps the list type to the table, name
                            // column and category column to search. Nothing is added when no list
                            // name is given.
                            if (strSelectedListName.Length > 0)
                            {
                                string strListParentTable = string.Empty; string strListNameField = string.Empty; string strListCategoryField = string.Empty;
                                SS_UI.SetListDBObjectNames(bytSelectedListType, ref strListParentTable, ref strListNameField, ref strListCategoryField);
                                // Event enrollee head and helper lists are matched by household:
                                // anyone who shares a HouseID with a listed row qualifies. Every
                                // other list type matches PersonID directly.
                                if (bytSelectedListType == (byte)SS_List.geListType.EventEnrolleesHeads || bytSelectedListType == (byte)SS_List.geListType.EventEnrolleesHelpers)
                                { strbConstraint1.Append("EXISTS (SELECT p2.PersonID FROM " + strListParentTable + " AS l INNER JOIN " + SS_DB.T_People + " AS p2 ON l.HouseID = p2.HouseID WHERE l.HouseID = p.HouseID "); }
                                else { strbConstraint1.Append("EXISTS (SELECT PersonID FROM " + strListParentTable + " AS l WHERE p.PersonID = l.PersonID "); }
                                // Single quotes are doubled for the SQL literal, so a list named
                                // St. Mark's becomes 'St. Mark''s'. The category test is added
                                // only when a category is given.
                                strbConstraint1.Append("AND l." + strListNameField + " = '" + strSelectedListName.Replace("'", "''") + "' ");
                                if (strSelectedListCategory.Length > 0) { strbConstraint1.Append("AND l." + strListCategoryField + " = '" + strSelectedListCategory.Replace("'", "''") + "' "); }
                                // This parenthesis closes the EXISTS opened by whichever branch
                                // ran above.
                                strbConstraint1.Append(")");
                            }
                        }; break;
                    // A zero or negative ID adds nothing, so an unset selection produces ""
                    // instead of a condition that matches no one. The same applies to OneHousehold
                    // below.
                    case (int)SS_Reporting.geDataFilterType.OnePerson: { if (intSelectedPersonID > 0) { strbConstraint1.Append("(p.PersonID = " + intSelectedPersonID.ToString() + ") "); } }; break;
                    case (int)SS_Reporting.geDataFilterType.OneHousehold: { if (intSelectedHouseID > 0) { strbConstraint1.Append("(p.HouseID = " + intSelectedHouseID.ToString() + ") "); } }; break;
                    // The print and digital filters also accept people whose method is SS_Data's
                    // "all" value, so such a person appears under either filter.
                    case (int)SS_Reporting.geDataFilterType.NewsletterPrint: { strbConstraint1.Append("(p.NewsletterMethod = '" + SS_Data.NewsletterMethod_Print + "' OR p.NewsletterMethod = '" + SS_Data.NewsletterMethod_All + "') "); }; break;
                    case (int)SS_Reporting.geDataFilterType.NewsletterDigital: { strbConstraint1.Append("(p.NewsletterMethod = '" + SS_Data.NewsletterMethod_Digital + "' OR p.NewsletterMethod = '" + SS_Data.NewsletterMethod_All + "') "); }; break;
                    // Any non-NULL method passes, including an empty string.
                    case (int)SS_Reporting.geDataFilterType.NewsLetterAny: { strbConstraint1.Append("(p.NewsletterMethod IS NOT NULL) "); }; break;
                    // BETWEEN includes both ends, so a person aged exactly 18 matches both
                    // Age0To18 and Age18To24.
                    case (int)SS_Reporting.geDataFilterType.Age0To18: { strbConstraint1.Append("(p.PersonAge BETWEEN 0 AND 18) "); }; break;
                    case (int)SS_Reporting.geDataFilterType.Age18To24: { strbConstraint1.Append("(p.PersonAge BETWEEN 18 AND 24) "); }; break;
                }

                return strbConstraint1.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Household version of BuildSQL_WhoFilter. It returns a condition on a household row
        /// aliased h, usually an EXISTS over the People rows (p) with the same HouseID. An
        /// unmatched intWho, missing inputs, or an exception give "".
        /// </summary>
        static public string BuildSQL_WhoHHFilter(int intWho, ref string strSelectedSubgroupTempTable, byte bytSelectedListType, ref string strSelectedListName,
            ref string strSelectedListCategory, ref string strVisitorDef, int intSelectedPersonID, int intSelecedtHouseID, in StringBuilder strbConstraint)
        {
            try
            {
                StringBuilder strbConstraint1 = new StringBuilder();
                switch (intWho)
                {
                    // AllHouseholds and NonHouseholds test the household's own IDType (0 and 1
                    // respectively) instead of looking at its people.
                    case (int)SS_Reporting.geDataFilterTypeHH.AllHouseholds: { strbConstraint1.Append("h.IDType = 0 "); }; break;
                    case (int)SS_Reporting.geDataFilterTypeHH.NonHouseholds: { strbConstraint1.Append("h.IDType = 1 "); }; break;
                    // In this method a person counts as removed when RemovedBy is not NULL. The
                    // person-level filters read the IsRemoved flag instead.
                    case (int)SS_Reporting.geDataFilterTypeHH.WithSomeoneInChurchSchool: { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (TRIM('' & p.ChurchSchoolGrade) <> '' AND p.RemovedBy IS NULL)) "); }; break;
                    // As in the person filter, participation is compared in upper case, and a NULL
                    // participation fails the <> 'INACTIVE' test.
                    case (int)SS_Reporting.geDataFilterTypeHH.WithACurrentMember: { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.IsMember = True AND p.RemovedBy IS NULL AND UCASE(p.ChurchParticipation) <> 'INACTIVE')) "); }; break;
                    case (int)SS_Reporting.geDataFilterTypeHH.WithAnInactiveMember: { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.IsMember = True AND p.RemovedBy IS NULL AND UCASE(p.ChurchParticipation) = 'INACTIVE')) "); }; break;
                    case (int)SS_Reporting.geDataFilterTypeHH.WithARemovedMember: { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.IsMember = True AND p.RemovedBy IS NOT NULL)) "); }; break;
                    case (int)SS_Reporting.geDataFilterTypeHH.WithANonRemovedMember: { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.IsMember = True AND p.RemovedBy IS NULL)) "); }; break;
                    case (int)SS_Reporting.geDataFilterTypeHH.WithAnyMember: { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.IsMember = True)) "); }; break;
                    // Uses the same pre-built IN list as the person Visitors case. An empty list
                    // produces "".
                    case (int)SS_Reporting.geDataFilterTypeHH.WithAVisitor: { if (strVisitorDef.Length > 0) { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.ChurchParticipation IN " + strVisitorDef + ")) "); } }; break;
                    case (int)SS_Reporting.geDataFilterTypeHH.WithANonMember: { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.IsMember = False)) "); }; break;
                    case (int)SS_Reporting.geDataFilterTypeHH.WithANonRemovedPerson: { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.RemovedBy IS NULL)) "); }; break;
                    // This case checks only IsChurchDefined1. The person-level Confirmed case also
                    // requires IsMember = True.
                    case (int)SS_Reporting.geDataFilterTypeHH.WithAConfirmedMember: { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.IsChurchDefined1 = True)) "); }; break;
                    // A nested EXISTS: the household qualifies when any of its people appears in
                    // the subgroup temp table.
                    case (int)SS_Reporting.geDataFilterTypeHH.WithAPersonInASubgroup: { if (strSelectedSubgroupTempTable.Length > 0) { strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND EXISTS (SELECT PersonID FROM " + strSelectedSubgroupTempTable + " WHERE " + strSelectedSubgroupTempTable + ".PersonID = p.PersonID)) "); } }; break;
                    // Applies the same list rules as the person filter inside an outer EXISTS over
                    // the household's people. For enrollee head or helper lists, the inner test
                    // only needs a listed row with the same HouseID.
                    case (int)SS_Reporting.geDataFilterTypeHH.WithAPersonInAList:
                        {
                            if (strSelectedListName.Length > 0)
                            {
                                string strListParentTable = string.Empty; string strListNameField = string.Empty; string strListCategoryField = string.Empty;
                                SS_UI.SetListDBObjectNames(bytSelectedListType, ref strListParentTable, ref strListNameField, ref strListCategoryField);

                                strbConstraint1.Append("EXISTS (SELECT 1 FROM People AS p WHERE (p.HouseID = h.HouseID) AND EXISTS ");
                                if (bytSelectedListType == (byte)SS_List.geListType.EventEnrolleesHeads || bytSelectedListType == (byte)SS_List.geListType.EventEnrolleesHelpers)
                                { strbConstraint1.Append("(SELECT p2.PersonID FROM " + strListParentTable + " AS l INNER JOIN " + SS_DB.T_People + " AS p2 ON l.HouseID = p2.HouseID WHERE l.HouseID = p.HouseID "); }
                                else { strbConstraint1.Append("(SELECT PersonID FROM " + strListParentTable + " AS l WHERE p.PersonID = l.PersonID "); }
                                // Name and category are escaped by doubling quotes, as in the
                                // person version. The closing ")) " ends both the inner and the
                                // outer subquery.
                                strbConstraint1.Append("AND l." + strListNameField + " = '" + strSelectedListName.Replace("'", "''") + "' ");
                                if (strSelectedListCategory.Length > 0) { strbConstraint1.Append("AND l." + strListCategoryField + " = '" + strSelectedListCategory.Replace("'", "''") + "' "); }
                                strbConstraint1.Append(")) ");
                            }
                        }; break;
                    // Only a positive HouseID adds a condition. Here the ID is compared with the
                    // household row, not with its people.
                    case (int)SS_Reporting.geDataFilterTypeHH.OneHousehold: { if (intSelecedtHouseID > 0) { strbConstraint1.Append("(h.HouseID = " + intSelecedtHouseID.ToString() + ") "); } }; break;
                    // The household newsletter tests use the literals 'Print' and 'Digital' and
                    // have no "all" alternative. The person filters use the SS_Data constants
                    // instead.
                    case (int)SS_Reporting.geDataFilterTypeHH.NewsletterPrint: { strbConstraint1.Append("(h.NewsletterMethod = 'Print') "); }; break;
                    case (int)SS_Reporting.geDataFilterTypeHH.NewsletterDigital: { strbConstraint1.Append("(h.NewsletterMethod = 'Digital') "); }; break;
                    case (int)SS_Reporting.geDataFilterTypeHH.NewsLetterAny: { strbConstraint1.Append("(h.NewsletterMethod IS NOT NULL) "); }; break;
                }

                return strbConstraint1.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Deletes all rows from a work table on a connection the caller has already opened. Any
        /// failure of the DELETE itself, such as a missing table, is swallowed and true is still
        /// returned. The outer catch returns false only for an exception raised outside that inner
        /// block.
        /// </summary>
        static public bool ClearWorkTable(in OleDbConnection cnn, string strTableName)
        {
            try
            {
                //If the table does not exist, the error is ignored rather than shown to the user.
                try
                {
#pragma warning disable CA2100 // Review SQL queries for security vulnerabilities
                    // Access SQL accepts the DELETE * form. The brackets let table names that
                    // contain spaces work.
                    using (OleDbCommand cmd = new OleDbCommand("DELETE * FROM [" + strTableName + "];", cnn)) { cmd.ExecuteNonQuery(); }
#pragma warning restore CA2100 // Review SQL queries for security vulnerabilities
                }
                catch (Exception ex) //fail silently
                { _ =  ex;  }
                
                return true;
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);  return false; }
        }

        /// <summary>
        /// Copies notes whose NoteIDs are listed in a work-database table into another work table,
        /// turning marked note text back into plain text first. The reader runs on the main
        /// database and reaches strInputTable through the IN clause. Rows are inserted into
        /// strOutputTable over a second connection to the work database while the reader is still
        /// open. Rows with NoteID 0 or less are skipped. Returns true when there are no notes to
        /// copy.
        /// </summary>
        static public bool CopyNotesIntoWorkTable(string strInputTable, string strOutputTable)
        {
            try
            {
                using (OleDbConnection cnn3 = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn3.Open();
                    OleDbCommand cmd2 = new OleDbCommand();
                    cmd2.Connection = cnn3;
                    // Writing IN 'path' after a table name makes the Access engine read that table
                    // from another database file. So the subquery reads strInputTable in the work
                    // database while the outer query reads Note in the main one. SS_DB.QuoteIt
                    // supplies the quoted path.
                    StringBuilder strb = new StringBuilder("SELECT * FROM [Note] WHERE NoteID IN (SELECT NoteID FROM " + strInputTable + " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + ");");
                    cmd2.CommandText = strb.ToString();
                    using (OleDbDataReader cmdReader2 = cmd2.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (cmdReader2.HasRows)
                        {
                            using (OleDbConnection cnn4 = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                            {
                                cnn4.Open();
                                // OleDb matches parameters by position, not by name, so
                                // AddWithValue must add NoteID first and NoteText second, matching
                                // the order of the placeholders.
                                OleDbCommand cmd3 = new OleDbCommand("INSERT INTO " + strOutputTable + "(NoteID, NoteText) VALUES (@NoteID, @NoteText);", cnn4);
                                string strNoteText = string.Empty;
                                while (cmdReader2.Read())
                                {
                                    if (cmdReader2.ConvertToInt32("NoteID") > 0)
                                    {
                                        strNoteText = cmdReader2.ConvertNullToString("Note");
                                        // Text that starts with the six-character marker goes
                                        // through SS_Security.EncryptDecryptText, keyed with the
                                        // database GUID, with the marker removed. Text without the
                                        // marker is copied as stored. strPassword only exists to
                                        // fill the ref argument.
                                        if (strNoteText.StartsWith("*1869*"))
                                        { string strPassword = string.Empty; strNoteText = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, strNoteText.Substring(6), ref strPassword); }

                                        // Clearing the parameters for each row lets one command
                                        // object be reused for every insert.
                                        cmd3.Parameters.Clear();
                                        cmd3.Parameters.AddWithValue("NoteID", cmdReader2.ConvertToInt32("NoteID"));
                                        cmd3.Parameters.AddWithValue("NoteText", strNoteText);
                                        cmd3.ExecuteNonQuery();
                                    }
                                }
                            }
                        }   //Else, no notes to be copied
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return false;
            }
        }

        /// <summary>
        /// Builds a table in the work database from clsTable. Unless bPreserveExistingTable is set,
        /// a table with the same name (compared case-insensitively) is dropped and then recreated
        /// from clsTable.BuildSQLToCREATETable. If the drop fails, the message is shown and the
        /// create is skipped, leaving the old table and its rows in place. With
        /// bPreserveExistingTable true, nothing is dropped or created and true is returned. False
        /// comes only from an exception while connecting, reading the schema or creating the table.
        /// </summary>
        static public bool CreateWorkTableFromTableDef(SS_DB.Cls_DatabaseTableDefinition clsTable, bool bCreateSortPlacholderFields = false, bool bPreserveExistingTable = false)
        {
            try
            {
                bool bProceed = false;

                // An empty path only shows a message. Execution still goes on to the connection
                // attempt below.
                if (clsTable.ReportDBLocation.Length == 0)
                { SS_Messaging.DisplayMsg("The work database path has not been filled in!", "An error occurred..."); }
                //If an error occurs while dropping the table, the table is not recreated and its data is preserved.
                using (OleDbConnection cnn = new OleDbConnection(SS_Data.BuildAccessMDBConnectionString(clsTable.ReportDBLocation)))
                {
                    cnn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = cnn;

                    if (!bPreserveExistingTable)
                    {
                        bool bTableExists = false;
                        // Restricting the schema query to the TABLE type leaves out views and
                        // system tables. Item 2 of each schema row is TABLE_NAME.
                        using (DataTable schema = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" }))
                        { if (schema.Rows.OfType<DataRow>().Any(r => r.ItemArray[2].ToString().ToLower() == clsTable.TableName.ToLower())) { bTableExists = true; } }

                        if (bTableExists)
                        {
                            // If DROP TABLE throws, bProceed is set, and the block below then
                            // skips the CREATE.
                            try { cmd.CommandText = "DROP TABLE " + clsTable.TableName + ";"; cmd.ExecuteNonQuery(); }
                            catch (Exception ex) { _ = ex.Message; SS_Messaging.DisplayMsg(ex.Message, MethodBase.GetCurrentMethod().Name + " - Drop Table"); bProceed = true; }
                        }
                    }

                    if (!bProceed && !bPreserveExistingTable)
                    {
                        // bCreateSortPlacholderFields is passed straight through to the
                        // definition's CREATE builder.
                        cmd.CommandText = clsTable.BuildSQLToCREATETable(bCreateSortPlacholderFields);
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return false;
            }
        }

        /// <summary>
        /// Defines the wide person/household work table used by record reports, creates it in the
        /// work database, and returns the definition so callers can use its name and fields. A
        /// single field object is reused throughout: InitializeClassMembers refills it before each
        /// AddFieldDefinition call, which takes it by ref. The third argument is 50 for most
        /// fields, and larger values such as 120, 255 or 5000 are used for emails, addresses and
        /// long text. Returns null after reporting an exception.
        /// </summary>
        static public SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_PersonHHRecord(string strTableName)
        {
            try
            {
                SS_DB.Cls_DatabaseTableDefinition tbl = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
                // The first field is set with an object initializer. Every later field is written
                // onto this same object.
                SS_DB.Cls_DatabaseFieldDefinition fld = new SS_DB.Cls_DatabaseFieldDefinition() { FieldName = "HouseID", DataType = typeof(int) };

                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHName", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHType", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHMinistryGroup", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHPersonAssigned", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAddresseeStyle1", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAddresseeStyle2", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHSalutation", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHSendNewsletter", typeof(bool), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHNewsletterMethod", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                // Adds HHUserOption, HHUserText, HHUserDate and HHUserYesNo for each of 1, 2 and
                // 3, which makes twelve fields. The names match the HHUser columns read in
                // FillReportWorkTable_PersonHHRecord.
                for (int i = 1; i <= 3; i++)
                {
                    fld.InitializeClassMembers("HHUserOption" + i.ToString(), typeof(string), 50);
                    tbl.AddFieldDefinition(ref fld);
                    fld.InitializeClassMembers("HHUserText" + i.ToString(), typeof(string), 50);
                    tbl.AddFieldDefinition(ref fld);
                    fld.InitializeClassMembers("HHUserDate" + i.ToString(), typeof(DateTime), 50);
                    tbl.AddFieldDefinition(ref fld);
                    fld.InitializeClassMembers("HHUserYesNo" + i.ToString(), typeof(bool), 50);
                    tbl.AddFieldDefinition(ref fld);
                }
                fld.InitializeClassMembers("HomePhone1", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HomePhone2", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HomeEmailAddress", typeof(string), 120);
                tbl.AddFieldDefinition(ref fld);
                // HHNotes is not in the main INSERT of FillReportWorkTable_PersonHHRecord. A later
                // UPDATE fills it for household reports.
                fld.InitializeClassMembers("HHNotes", typeof(string), 5000); tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PersonID", typeof(int), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PersonName", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PriorSurname", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("BirthDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("BirthPlace", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PersonAge", typeof(int), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("Sex", typeof(string), 10);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("EthnicOrigin", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("FathersName", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("MothersName", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HouseholdPosition", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HouseholdPositionNumber", typeof(byte), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("FamilyRelationship", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("MaritalStatus", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("WeddingDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("SpouseName", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("DivorcedDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("WidowedDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("DeathDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("DeathPlace", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("BibleVerse", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("ChurchBackground", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("SchoolGrade", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("SchoolName", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("GraduationYear", typeof(Int16), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("EducationLevel", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("MilitaryStatus", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("OccupationTitle", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("EmployerInformation", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("WorkShift", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("NumberOfChildren", typeof(byte), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("ChildrenLiving", typeof(byte), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("IsMember", typeof(bool), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("MembershipCode", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("ChurchParticipation", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("ReceivedBy", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("ReceivedDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("RemovedBy", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("RemovedDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("IsBaptized", typeof(bool), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("BaptismDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("BaptismNotes", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                // Adds IsChurchDefined, ChurchDefined#Date and ChurchDefined#Notes for 1 to 3,
                // which makes nine fields.
                for (int i = 1; i <= 3; i++)
                {
                    fld.InitializeClassMembers("IsChurchDefined" + i.ToString(), typeof(bool), 50);
                    tbl.AddFieldDefinition(ref fld);
                    fld.InitializeClassMembers("ChurchDefined" + i.ToString() + "Date", typeof(DateTime), 50);
                    tbl.AddFieldDefinition(ref fld);
                    fld.InitializeClassMembers("ChurchDefined" + i.ToString() + "Notes", typeof(string), 255);
                    tbl.AddFieldDefinition(ref fld);
                }
                fld.InitializeClassMembers("MinistryGroup", typeof(string), 25);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PersonAssigned", typeof(string), 25);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("RegisterNumber", typeof(string), 25);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("ChurchSchoolGradeAndSection", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("Salutation", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("ContactMethod", typeof(string), 20);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("CellPhone", typeof(string), 30);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("CellPhoneCarrier", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("WorkPhone", typeof(string), 30);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PersonalEmailAddress", typeof(string), 120);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("WorkEmailAddress", typeof(string), 120);
                tbl.AddFieldDefinition(ref fld);
                // Same pattern for the person's own user fields: option, text, date and yes/no for
                // 1 to 3.
                for (int i = 1; i <= 3; i++)
                {
                    fld.InitializeClassMembers("UserOption" + i.ToString(), typeof(string), 50);
                    tbl.AddFieldDefinition(ref fld);
                    fld.InitializeClassMembers("UserText" + i.ToString(), typeof(string), 50);
                    tbl.AddFieldDefinition(ref fld);
                    fld.InitializeClassMembers("UserDate" + i.ToString(), typeof(DateTime), 50);
                    tbl.AddFieldDefinition(ref fld);
                    fld.InitializeClassMembers("UserYesNo" + i.ToString(), typeof(bool), 50);
                    tbl.AddFieldDefinition(ref fld);
                }
                fld.InitializeClassMembers("LastTouchpointInfo", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("EmergencyPhone1AndDescription", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("EmergencyPhone2AndDescription", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PrimaryAddress", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PrimaryCityStatePostalCountry", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("MailingAddress", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("MailingCityStatePostalCountry", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAlt1Address", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAlt1CityStatePostalCountry", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAlt1BeginEndDates", typeof(string), 30);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAlt1Phone1", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAlt2Address", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAlt2CityStatePostalCountry", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAlt2BeginEndDates", typeof(string), 30);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("HHAlt2Phone1", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PAlt1Address", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PAlt1CityStatePostalCountry", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PAlt1BeginEndDates", typeof(string), 30);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PAlt1Phone1", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PAlt2Address", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PAlt2CityStatePostalCountry", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PAlt2BeginEndDates", typeof(string), 30);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PAlt2Phone1", typeof(string), 50);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PhotoFilenameAndPath", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);
                // LastAttended, Activities, Skills, Training, MedicalAllergy, PersonalNotes,
                // ServicePlanning and PastoralCare are also not in the main INSERT. Per-person
                // UPDATEs fill them after the rows exist.
                fld.InitializeClassMembers("LastAttended", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("Activities", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("Skills", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("Training", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("MedicalAllergy", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PersonalNotes", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("ServicePlanning", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("PastoralCare", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);

                //Create the table
                CreateWorkTableFromTableDef(tbl, false, false);

                return tbl;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return null;
            }
        }

        /// <summary>
        /// Two-column table, NoteID and NoteText, created the same way. CopyNotesIntoWorkTable
        /// inserts into exactly these two columns.
        /// </summary>
        static public SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_Notes(string strTableName)
        {
            try
            {
                SS_DB.Cls_DatabaseTableDefinition tbl = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
                SS_DB.Cls_DatabaseFieldDefinition fld = new SS_DB.Cls_DatabaseFieldDefinition() { FieldName = "NoteID", DataType = typeof(int) };

                tbl.AddFieldDefinition(ref fld);
                fld.InitializeClassMembers("NoteText", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);

                //Create the table
                CreateWorkTableFromTableDef(tbl, false, false);

                return tbl;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return null;
            }
        }

        /// <summary>
        /// Copies every row behind a data grid into a work table that was created from the grid's
        /// own definition. The INSERT comes from clsTable.BuildSQLToINSERTWithVALUES. For each row,
        /// one parameter is added per grid column that is not marked ExcludeFromReport, in column
        /// order. Because OleDb binds by position, the grid's columns and the table definition must
        /// agree on which columns are included and in what order. intJustInCaseVariable records how
        /// far the method got and is passed to the error handler along with the grid ID and table
        /// name.
        /// </summary>
        static public bool FillReportWorkTableFromCTSGrid(ref CtlSSDataGrid grd, in SS_DB.Cls_DatabaseTableDefinition clsTable)
        {
            int intJustInCaseVariable = 100;
            try
            {
                int intColCount = grd.DataGridViewControl.ColumnCount;
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    cnn.Open(); intJustInCaseVariable = 110;
                    using (OleDbCommand cmd = new OleDbCommand(new StringBuilder(clsTable.BuildSQLToINSERTWithVALUES()).ToString(), cnn))
                    {
                        intJustInCaseVariable = 120;
                        // Takes a snapshot of the grid's source rows as a DataTable. When it has
                        // no rows, nothing is inserted and true is returned.
                        DataTable dtbl = grd.DataGridViewSource.ToTable();
                        if (dtbl.Rows.Count > 0)
                        {
                            foreach (DataRow row in dtbl.Rows)
                            {
                                cmd.Parameters.Clear();
                                for (int i = 0; i < intColCount; i++)
                                {
                                    if (!grd.DataGridViewColumns[i].ExcludeFromReport)
                                    {
                                        // The value is read from the row by the column's
                                        // DatabaseFieldName. The parameter name from
                                        // GetParameterName does not affect binding.
                                        cmd.Parameters.AddWithValue(grd.DataGridViewColumns[i].GetParameterName, row[grd.DataGridViewColumns[i].DatabaseFieldName]);
                                    }
                                }
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intJustInCaseVariable, grd.DataGridID.ToString() + ":" + clsTable.TableName); return false; }
        }

        /// <summary>
        /// Fills the person/household work table for record reports in stages. First it selects
        /// rows from the combined view (or its archive version): for one record by ID, otherwise
        /// through an intermediate work table made from the grid's rows. Each source row becomes
        /// one inserted row with a built name, flagged private contacts and joined address lines.
        /// Note and list fields are then filled by UPDATEs keyed by PersonID or HouseID. strType
        /// "P" keys by person and "H" by household. Returns false after reporting an error, passing
        /// the stage number intJustInCaseVariable.
        /// </summary>
        static public bool FillReportWorkTable_PersonHHRecord(string strType, ref CtlSSDataGrid grdSource, string strReportWorkTable, bool bPrintForOne, bool bPrintingForArchived, int intRecordID, bool bIncludePhoto, 
                                                                bool bIncludeHHNotes, bool bIncludePersonNotes, bool bIncludeServicePlanning, bool bIncludePastoralCare)
        {
            int intJustInCaseVariable = 10;
            try
            {
                string strPwd = string.Empty;
                string strWorkTable = string.Empty;
                string strNoteText = string.Empty;
                StringBuilder strbSQL = new StringBuilder();
                StringBuilder strbTemp = new StringBuilder();

                // Archived printing reads the archive view instead. Both views must provide the
                // same column names, because all the reading code below is shared.
                string strBaseTableName = bPrintingForArchived ? "ArchivePersonHHCombinedSource_vw" : "PersonHHCombinedSource_vw";

                // For a set of records, the grid's rows are first copied into a new work table,
                // named by the grid's definition. That table then limits the main query through
                // EXISTS.
                if (!bPrintForOne)
                {
                    //Build the intermediate work table that stores the filtered records
                    using (SS_DB.Cls_DatabaseTableDefinition clsTable = grdSource.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true))
                    {
                        CreateWorkTableFromTableDef(clsTable, false, false);
                        FillReportWorkTableFromCTSGrid(ref grdSource, in clsTable);

                        strWorkTable = clsTable.TableName;

                        //Use the work to the intermediate work table join to select the desired records.
                        strbSQL.Append("SELECT * FROM " + strBaseTableName + " AS p");
                        // For strType "P" and a work table W this produces: SELECT * FROM
                        // PersonHHCombinedSource_vw AS p WHERE EXISTS (SELECT 1 FROM W IN '<work
                        // path>' WHERE W.PersonID = p.PersonID);
                        strbSQL.Append(" WHERE EXISTS (SELECT 1 FROM " + strWorkTable + " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE " + strWorkTable);
                        if (strType == "P") { strbSQL.Append(".PersonID = p.PersonID); "); }
                        else if (strType == "H") { strbSQL.Append(".HouseID = p.HouseID);"); }
                    }
                }

                // The single-record query matches p.PersonID or p.HouseID. With "H", every person
                // in that household is returned, and each becomes its own work row.
                if (bPrintForOne)
                {
                    strbSQL.Append("SELECT * FROM " + strBaseTableName + " AS p WHERE ");
                    if (strType == "P") { strbSQL.Append("p.PersonID = " + intRecordID.ToString() + "; "); }
                    else if (strType == "H") { strbSQL.Append("p.HouseID = " + intRecordID.ToString() + "; "); }
                }
                intJustInCaseVariable = 20;
                // The source query runs on the main database. The inserts go through a second
                // connection to the work database, which is opened only when there are rows.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    OleDbCommand cmd1 = new OleDbCommand(strbSQL.ToString(), cnn);
                    using (OleDbDataReader cmdReader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (cmdReader.HasRows)
                        {
                            using (OleDbConnection cnn2 = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                            {
                                strbSQL.Clear();
                                strbSQL.Append("INSERT INTO " + strReportWorkTable);
                                // Parameters are bound in the order they are added, and the
                                // AddWithValue calls below follow this column list one for one.
                                // The placeholder names in VALUES play no part in the matching, so
                                // a new column needs its AddWithValue call at the same position as
                                // its name in this list.
                                strbSQL.Append(" (HouseID, HHName, HHType, HHMinistryGroup, HHPersonAssigned, HHAddresseeStyle1, HHAddresseeStyle2, HHSalutation, HHSendNewsLetter, HHNewsLetterMethod, ");
                                strbSQL.Append("HHUserOption1, HHUserText1, HHUserDate1, HHUserYesNo1, HHUserOption2, HHUserText2, HHUserDate2, HHUserYesNo2, HHUserOption3, HHUserText3, HHUserDate3, HHUserYesNo3, ");
                                strbSQL.Append("HomeEmailAddress, HomePhone1, HomePhone2, PersonID, PersonName, PriorSurname, BirthDate, BirthPlace, PersonAge, Sex, EthnicOrigin, FathersName, MothersName, ");
                                strbSQL.Append("HouseholdPosition, HouseholdPositionNumber, FamilyRelationship, MaritalStatus, WeddingDate, SpouseName, DivorcedDate, WidowedDate, DeathDate, DeathPlace, BibleVerse, ");
                                strbSQL.Append("ChurchBackground, SchoolGrade, SchoolName, GraduationYear, EducationLevel, MilitaryStatus, OccupationTitle, EmployerInformation, WorkShift, NumberOfChildren, ");
                                strbSQL.Append("ChildrenLiving, IsMember, MembershipCode, ChurchParticipation, ReceivedBy, ReceivedDate, RemovedBy, RemovedDate, IsBaptized, BaptismDate, BaptismNotes, ");
                                strbSQL.Append("IsChurchDefined1, ChurchDefined1Date, ChurchDefined1Notes, IsChurchDefined2, ChurchDefined2Date, ChurchDefined2Notes, IsChurchDefined3, ");
                                strbSQL.Append("ChurchDefined3Date, ChurchDefined3Notes, MinistryGroup, PersonAssigned, ChurchSchoolGradeAndSection, Salutation, ContactMethod, CellPhone, CellPhoneCarrier, WorkPhone, ");
                                strbSQL.Append("PersonalEmailAddress, WorkEmailAddress, UserOption1, UserText1, UserDate1, UserYesNo1, UserOption2, UserText2, UserDate2, UserYesNo2, UserOption3, UserText3, ");
                                strbSQL.Append("UserDate3, UserYesNo3, EmergencyPhone1AndDescription, EmergencyPhone2AndDescription, PrimaryAddress, PrimaryCityStatePostalCountry, MailingAddress, ");
                                strbSQL.Append("MailingCityStatePostalCountry, HHAlt1Address, HHAlt1CityStatePostalCountry, HHAlt1BeginEndDates, HHAlt1Phone1, HHAlt2Address, ");
                                strbSQL.Append("HHAlt2CityStatePostalCountry, HHAlt2BeginEndDates, HHAlt2Phone1, PAlt1Address, PAlt1CityStatePostalCountry, PAlt1BeginEndDates, PAlt1Phone1, PAlt2Address, ");
                                strbSQL.Append("PAlt2CityStatePostalCountry, PAlt2BeginEndDates, PAlt2Phone1, PhotoFilenameAndPath) ");
                                strbSQL.Append("VALUES (@HouseID, @HHName, @HHType, @HHMinistryGroup, @HHPersonAssigned, @HHAddresseeStyle1, @HHAddresseeStyle2, @HHSalutation, @HHSendNewsLetter, @HHNewsLetterMethod, ");
                                strbSQL.Append("@HHUserOption1, @HHUserOption2, @HHUserOption3, @HHUserText1, @HHUserText2, @HHUserText3, @HHUserDate1, @HHUserDate2, @HHUserDate3, @HHUserYesNo1, @HHUserYesNo2, @HHUserYesNo3, ");
                                strbSQL.Append("@HomeEmailAddress, @HomePhone1, @HomePhone2, @PersonID, @PersonName, @PriorSurname, @BirthDate, @BirthPlace, @PersonAge, @Sex, @EthnicOrigin, @FathersName, @MothersName, ");
                                strbSQL.Append("@HouseholdPosition, @HouseholdPositionNumber, @FamilyRelationship, @MaritalStatus, @WeddingDate, @SpouseName, @DivorcedDate, @WidowedDate, @DeathDate, @DeathPlace, @BibleVerse, ");
                                strbSQL.Append("@ChurchBackground, @SchoolGrade, @SchoolName, @GraduationYear, @EducationLevel, @MilitaryStatus, @OccupationTitle, @EmployerInformation, @WorkShift, @NumberOfChildren, ");
                                strbSQL.Append("@ChildrenLiving, @IsMember, @MembershipCode, @ChurchParticipation, @ReceivedBy, @ReceivedDate, @RemovedBy, @RemovedDate, @IsBaptized, @BaptismDate, @BaptismNotes, ");
                                strbSQL.Append("@IsChurchDefined1, @ChurchDefined1Date, @ChurchDefined1Notes, @IsChurchDefined2, @ChurchDefined2Date, @ChurchDefined2Notes, @IsChurchDefined3, @ChurchDefined3Date, ");
                                strbSQL.Append("@ChurchDefined3Notes, @MinistryGroup, @PersonAssigned, @ChurchSchoolGradeAndSection, @Salutation, @ContactMethod, @CellPhone, @CellPhoneCarrier, @WorkPhone, ");
                                strbSQL.Append("@PersonalEmailAddress, @WorkEmailAddress, @UserOption1, @UserText1, @UserDate1, @UserYesNo1, @UserOption2, @UserText2, @UserDate2, @UserYesNo2, @UserOption3, @UserText3, ");
                                strbSQL.Append("@UserDate3, @UserYesNo3, @EmergencyPhone1AndDescription, @EmergencyPhone2AndDescription, @PrimaryAddress, @PrimaryCityStatePostalCountry, @MailingAddress, ");
                                strbSQL.Append("@MailingCityStatePostalCountry, @HHAlt1Address, @HHAlt1CityStatePostalCountry, @HHAlt1BeginEndDates, @HHAlt1Phone1, @HHAlt2Address, @HHAlt2CityStatePostalCountry, ");
                                strbSQL.Append("@HHAlt2BeginEndDates, @HHAlt2Phone1, @PAlt1Address, @PAlt1CityStatePostalCountry, @PAlt1BeginEndDates, @PAlt1Phone1, @PAlt2Address, @PAlt2CityStatePostalCountry, ");
                                strbSQL.Append("@PAlt2BeginEndDates, @PAlt2Phone1, @PhotoFilenameAndPath);");
                                cnn2.Open();
                                OleDbCommand cmd2 = new OleDbCommand(strbSQL.ToString(), cnn2);

                                // Prefix for private contact values: the same text as
                                // gucPrivateInfoFlag followed by a space. For example, a private
                                // cell phone number is stored as "!** " followed by the number.
                                string strCorePersonDatafieldPrivateFlag = "!** ";

                                intJustInCaseVariable = 30;
                                //loop thru each row in the data
                                while (cmdReader.Read())
                                {
                                    cmd2.Parameters.Clear();
                                    // Convert.ToInt32 throws on DBNull, so every source row must
                                    // have a HouseID and a PersonID. Other raw reader values go
                                    // into parameters unchanged, so a DBNull arrives in the work
                                    // table as NULL.
                                    cmd2.Parameters.AddWithValue("@HouseID", Convert.ToInt32(cmdReader["HouseID"]));
                                    cmd2.Parameters.AddWithValue("@HHName", cmdReader["HouseholdName"]);
                                    cmd2.Parameters.AddWithValue("@HHType", cmdReader["HouseholdType"]);
                                    cmd2.Parameters.AddWithValue("@HHMinistryGroup", cmdReader["HouseholdMinistryGroup"]);
                                    cmd2.Parameters.AddWithValue("@HHPersonAssigned", cmdReader["HouseholdPersonAssigned"]);
                                    cmd2.Parameters.AddWithValue("@HHAddresseeStyle1", cmdReader["HHAddresseeStyle1"]);
                                    cmd2.Parameters.AddWithValue("@HHAddresseeStyle2", cmdReader["HHAddresseeStyle2"]);
                                    cmd2.Parameters.AddWithValue("@HHSalutation", cmdReader["HHSalutation"]);
                                    cmd2.Parameters.AddWithValue("@HHSendNewsLetter", cmdReader["SendNewsletter"]);
                                    cmd2.Parameters.AddWithValue("@HHNewsLetterMethod", cmdReader["NewsletterMethod"]);
                                    for (int i = 1; i <= 3; i++)
                                    {
                                        cmd2.Parameters.AddWithValue("@HHUserOption" + i.ToString(), cmdReader["HHUserOption" + i.ToString()]);
                                        cmd2.Parameters.AddWithValue("@HHUserText" + i.ToString(), cmdReader["HHUserText" + i.ToString()]);
                                        cmd2.Parameters.AddWithValue("@HHUserDate" + i.ToString(), cmdReader["HHUserDate" + i.ToString()]);
                                        cmd2.Parameters.AddWithValue("@HHUserYesNo" + i.ToString(), cmdReader["HHUserYesNo" + i.ToString()]);
                                    }
                                    intJustInCaseVariable = 40;
                                    strbTemp.Clear();
                                    // Here the flag is added whenever the private bit is set, even
                                    // if the email is empty. The cell, work phone and email fields
                                    // below add the flag only when there is a value.
                                    strbTemp.Append(cmdReader.ConvertNullToBool("HomeEmailIsPrivate") ? strCorePersonDatafieldPrivateFlag : string.Empty);
                                    strbTemp.Append(cmdReader.ConvertNullToString("HomeEmail"));
                                    cmd2.Parameters.AddWithValue("@HomeEmailAddress", strbTemp.ToString().TrimSpacesOrDBNull());
                                    intJustInCaseVariable = 45;
                                    cmd2.Parameters.AddWithValue("@HomePhone1", cmdReader["VisibleHomePhone1"]);
                                    cmd2.Parameters.AddWithValue("@HomePhone2", cmdReader["VisibleHomePhone2"]);
                                    cmd2.Parameters.AddWithValue("@PersonID", Convert.ToInt32(cmdReader["PersonID"]));
                                    intJustInCaseVariable = 50;
                                    strbTemp.Clear();
                                    strbTemp.Append(cmdReader.ConvertNullToString("Title"));
                                    // The titles Mr., Mrs., Miss and Ms. (in any case) are
                                    // dropped, and any other title is kept with a space after it.
                                    // For example, title "Dr.", first "John", preferred "Jack",
                                    // last "Doe", suffix "Jr." gives "Dr. John (Jack) Doe Jr.". An
                                    // empty title is not in the list, so it contributes a single
                                    // leading space.
                                    if (strbTemp.ToString().ToUpper() == "MR." || strbTemp.ToString().ToUpper() == "MRS." || strbTemp.ToString().ToUpper() == "MISS" || strbTemp.ToString().ToUpper() == "MS.") { strbTemp.Clear(); }
                                    else { strbTemp.Append(" "); }
                                    strbTemp.Append(cmdReader.ConvertNullToString("FirstName") + " ");
                                    if (cmdReader.ConvertNullToString("MiddleName").Length > 0) { strbTemp.Append(cmdReader.ConvertNullToString("MiddleName") + " "); }
                                    if (cmdReader.ConvertNullToString("PreferredName").Length > 0) { strbTemp.Append("(" + cmdReader.ConvertNullToString("PreferredName") + ") "); }
                                    strbTemp.Append((cmdReader.ConvertNullToString("LastName") + " " + cmdReader.ConvertNullToString("NameSuffix")).Trim());
                                    cmd2.Parameters.AddWithValue("@PersonName", strbTemp.ToString().ToStringOrEmptyStringIfNull());
                                    cmd2.Parameters.AddWithValue("@PriorSurname", cmdReader["PriorSurname"]);
                                    cmd2.Parameters.AddWithValue("@BirthDate", cmdReader["BirthDate"]);
                                    cmd2.Parameters.AddWithValue("@BirthPlace", cmdReader["BirthPlace"]);
                                    cmd2.Parameters.AddWithValue("@PersonAge", cmdReader["PersonAge"]);
                                    cmd2.Parameters.AddWithValue("@Sex", cmdReader["Sex"]);
                                    cmd2.Parameters.AddWithValue("@EthnicOrigin", cmdReader["EthnicOrigin"]);
                                    cmd2.Parameters.AddWithValue("@FathersName", cmdReader["FathersName"]);
                                    cmd2.Parameters.AddWithValue("@MothersName", cmdReader["MothersName"]);
                                    // The work table's HouseholdPosition gets the view's text
                                    // column, and HouseholdPositionNumber gets the view's numeric
                                    // HouseholdPosition. MembershipCode likewise takes
                                    // MembershipCodeText.
                                    cmd2.Parameters.AddWithValue("@HouseholdPosition", cmdReader["HouseholdPositionText"]);
                                    cmd2.Parameters.AddWithValue("@HouseholdPositionNumber", cmdReader["HouseholdPosition"]);
                                    cmd2.Parameters.AddWithValue("@FamilyRelationship", cmdReader["FamilyRelationship"]);
                                    cmd2.Parameters.AddWithValue("@MaritalStatus", cmdReader["MaritalStatus"]);
                                    cmd2.Parameters.AddWithValue("@WeddingDate", cmdReader["WeddingDate"]);
                                    cmd2.Parameters.AddWithValue("@SpouseName", cmdReader["SpouseName"]);
                                    cmd2.Parameters.AddWithValue("@DivorcedDate", cmdReader["DivorcedDate"]);
                                    cmd2.Parameters.AddWithValue("@WidowedDate", cmdReader["WidowedDate"]);
                                    cmd2.Parameters.AddWithValue("@DeathDate", cmdReader["DeathDate"]);
                                    cmd2.Parameters.AddWithValue("@DeathPlace", cmdReader["DeathPlace"]);
                                    cmd2.Parameters.AddWithValue("@BibleVerse", cmdReader["BibleVerse"]);
                                    cmd2.Parameters.AddWithValue("@ChurchBackground", cmdReader["ChurchBackground"]);
                                    cmd2.Parameters.AddWithValue("@SchoolGrade", cmdReader["SchoolGrade"]);
                                    cmd2.Parameters.AddWithValue("@SchoolName", cmdReader["SchoolName"]);
                                    cmd2.Parameters.AddWithValue("@GraduationYear", cmdReader["GraduationYear"]);
                                    cmd2.Parameters.AddWithValue("@EducationLevel", cmdReader["EducationLevel"]);
                                    cmd2.Parameters.AddWithValue("@MilitaryStatus", cmdReader["MilitaryStatus"]);
                                    cmd2.Parameters.AddWithValue("@OccupationTitle", cmdReader["OccupationTitle"]);
                                    cmd2.Parameters.AddWithValue("@EmployerInformation", cmdReader["EmployerInformation"]);
                                    cmd2.Parameters.AddWithValue("@WorkShift", cmdReader["WorkShift"]);
                                    cmd2.Parameters.AddWithValue("@NumberOfChildren", cmdReader["NumberOfChildren"]);
                                    cmd2.Parameters.AddWithValue("@ChildrenLiving", cmdReader["ChildrenLiving"]);
                                    cmd2.Parameters.AddWithValue("@IsMember", cmdReader["IsMember"]);
                                    cmd2.Parameters.AddWithValue("@MembershipCode", cmdReader["MembershipCodeText"]);
                                    cmd2.Parameters.AddWithValue("@ChurchParticipation", cmdReader["ChurchParticipation"]);
                                    cmd2.Parameters.AddWithValue("@ReceivedBy", cmdReader["ReceivedBy"]);
                                    cmd2.Parameters.AddWithValue("@ReceivedDate", cmdReader["ReceivedDate"]);
                                    cmd2.Parameters.AddWithValue("@RemovedBy", cmdReader["RemovedBy"]);
                                    cmd2.Parameters.AddWithValue("@RemovedDate", cmdReader["RemovedDate"]);
                                    cmd2.Parameters.AddWithValue("@IsBaptized", cmdReader["IsBaptized"]);
                                    cmd2.Parameters.AddWithValue("@BaptismDate", cmdReader["BaptismDate"]);
                                    cmd2.Parameters.AddWithValue("@BaptismNotes", cmdReader["BaptismNotes"]);
                                    for (int i = 1; i <= 3; i++)
                                    {
                                        cmd2.Parameters.AddWithValue("@IsChurchDefined" + i.ToString(), cmdReader["IsChurchDefined" + i.ToString()]);
                                        cmd2.Parameters.AddWithValue("@ChurchDefined" + i.ToString() + "Date", cmdReader["ChurchDefined" + i.ToString() + "Date"]);
                                        cmd2.Parameters.AddWithValue("@ChurchDefined" + i.ToString() + "Notes", cmdReader["ChurchDefined" + i.ToString() + "Notes"]);
                                    }
                                    // MinistryGroup and PersonAssigned come from the view's
                                    // Primary* columns.
                                    cmd2.Parameters.AddWithValue("@MinistryGroup", cmdReader["PrimaryMinistryGroup"]);
                                    cmd2.Parameters.AddWithValue("@PersonAssigned", cmdReader["PrimaryPersonAssigned"]);
                                    intJustInCaseVariable = 70;
                                    strbTemp.Clear();
                                    strbTemp.Append(cmdReader.ConvertNullToString("ChurchSchoolGrade"));
                                    // Grade and section are joined as "3 / B". A section without a
                                    // grade is dropped, and a grade with no section stays as it
                                    // is.
                                    if (strbTemp.ToString().Length > 0 && cmdReader.ConvertNullToString("ChurchSchoolSection").Length > 0)
                                    { strbTemp.Append(" / " + cmdReader.ConvertNullToString("ChurchSchoolSection")); }
                                    cmd2.Parameters.AddWithValue("@ChurchSchoolGradeAndSection", strbTemp.ToString().TrimSpacesOrDBNull());
                                    cmd2.Parameters.AddWithValue("@Salutation", cmdReader["Salutation"]);
                                    cmd2.Parameters.AddWithValue("@ContactMethod", cmdReader["ContactMethod"]);
                                    intJustInCaseVariable = 75;
                                    strbTemp.Clear();
                                    // The private flag is added only when there is a number, so an
                                    // empty private cell phone stays empty. The work phone and
                                    // both email fields below follow the same rule.
                                    if (cmdReader.ConvertNullToString("CellPhone").Length > 0)
                                    {
                                        strbTemp.Append(cmdReader.ConvertNullToBool("CellPhoneIsPrivate") ? strCorePersonDatafieldPrivateFlag : string.Empty);
                                        strbTemp.Append(cmdReader.ConvertNullToString("CellPhone"));
                                    }
                                    cmd2.Parameters.AddWithValue("@CellPhone", strbTemp.ToString().TrimSpacesOrDBNull());
                                    cmd2.Parameters.AddWithValue("@CellPhoneCarrier", cmdReader["CellPhoneCarrier"]);
                                    strbTemp.Clear();
                                    if (cmdReader.ConvertNullToString("WorkPhone").Length > 0)
                                    {
                                        strbTemp.Append(cmdReader.ConvertNullToBool("WorkPhoneIsPrivate") ? strCorePersonDatafieldPrivateFlag : string.Empty);
                                        strbTemp.Append(cmdReader.ConvertNullToString("WorkPhone"));
                                    }
                                    cmd2.Parameters.AddWithValue("@WorkPhone", strbTemp.ToString().TrimSpacesOrDBNull());
                                    intJustInCaseVariable = 80;
                                    strbTemp.Clear();
                                    if (cmdReader.ConvertNullToString("PersonalEmailAddress").Length > 0)
                                    {
                                        strbTemp.Append(cmdReader.ConvertNullToBool("PersonalEmailIsPrivate") ? strCorePersonDatafieldPrivateFlag : string.Empty);
                                        strbTemp.Append(cmdReader.ConvertNullToString("PersonalEmailAddress"));
                                    }
                                    cmd2.Parameters.AddWithValue("@PersonalEmailAddress", strbTemp.ToString().TrimSpacesOrDBNull());
                                    strbTemp.Clear();
                                    if (cmdReader.ConvertNullToString("WorkEmailAddress").Length > 0)
                                    {
                                        strbTemp.Append(cmdReader.ConvertNullToBool("WorkEmailIsPrivate") ? strCorePersonDatafieldPrivateFlag : string.Empty);
                                        strbTemp.Append(cmdReader.ConvertNullToString("WorkEmailAddress"));
                                    }
                                    cmd2.Parameters.AddWithValue("@WorkEmailAddress", strbTemp.ToString().TrimSpacesOrDBNull());
                                    intJustInCaseVariable = 90;
                                    for (int i = 1; i <= 3; i++)
                                    {
                                        cmd2.Parameters.AddWithValue("@UserOption" + i.ToString(), cmdReader["UserOption" + i.ToString()]);
                                        cmd2.Parameters.AddWithValue("@UserText" + i.ToString(), cmdReader["UserText" + i.ToString()]);
                                        cmd2.Parameters.AddWithValue("@UserDate" + i.ToString(), cmdReader["UserDate" + i.ToString()]);
                                        cmd2.Parameters.AddWithValue("@UserYesNo" + i.ToString(), cmdReader["UserYesNo" + i.ToString()]);
                                    }
                                    intJustInCaseVariable = 95;
                                    // Each emergency phone, 1 and 2, becomes "number,
                                    // description". Without a description it is just the number,
                                    // and with only a description the text starts with ", ".
                                    for (int i = 1; i <= 2; i++)
                                    {
                                        strbTemp.Clear();
                                        strbTemp.Append(cmdReader.ConvertNullToString("EmergencyPhone" + i.ToString()));
                                        if (cmdReader.ConvertNullToString("EmergencyPhone" + i.ToString() + "Description").Length > 0)
                                        { strbTemp.Append(", " + cmdReader.ConvertNullToString("EmergencyPhone" + i.ToString() + "Description")); }
                                        cmd2.Parameters.AddWithValue("@EmergencyPhone" + i.ToString() + "AndDescription", strbTemp.ToString().TrimSpacesOrDBNull());
                                    }
                                    intJustInCaseVariable = 100;
                                    cmd2.Parameters.AddWithValue("@PrimaryAddress", cmdReader["PrimaryAddress"]);
                                    // City/state/postal and country are joined by three spaces
                                    // here. The alternate addresses below use two.
                                    strbTemp.Clear(); strbTemp.Append(cmdReader.ConvertNullToString("PrimaryCityStatePostal") + "   " + cmdReader.ConvertNullToString("PrimaryCountry"));
                                    cmd2.Parameters.AddWithValue("@PrimaryCityStatePostalCountry", strbTemp.ToString().TrimSpacesOrDBNull());
                                    cmd2.Parameters.AddWithValue("@MailingAddress", cmdReader["MailingAddress"]);
                                    strbTemp.Clear(); strbTemp.Append(cmdReader.ConvertNullToString("MailingCityStatePostal") + "   " + cmdReader.ConvertNullToString("MailingCountry"));
                                    cmd2.Parameters.AddWithValue("@MailingCityStatePostalCountry", strbTemp.ToString().TrimSpacesOrDBNull());
                                    for (int i = 1; i <= 2; i++)
                                    {
                                        intJustInCaseVariable = 105;
                                        cmd2.Parameters.AddWithValue("@HHAlt" + i.ToString() + "Address", cmdReader["HouseAlt" + i.ToString() + "Address"]);
                                        strbTemp.Clear();
                                        strbTemp.Append(cmdReader.ConvertNullToString("HouseAlt" + i.ToString() + "CityStatePostal"));
                                        strbTemp.Append("  " + cmdReader.ConvertNullToString("HouseAlt" + i.ToString() + "Country"));
                                        cmd2.Parameters.AddWithValue("@HHAlt" + i.ToString() + "CityStatePostalCountry", strbTemp.ToString().TrimSpacesOrDBNull());
                                        intJustInCaseVariable = 107;
                                        // Begin/end dates are only formatted when the alternate
                                        // address has a city/state/postal or country. In that case
                                        // each date that is present is converted with
                                        // Convert.ToDateTime, and a null date is left blank.
                                        if (strbTemp.ToString().Trim().Length > 0)
                                        {
                                            strbTemp.Clear();
                                            // A null date yields null through ?., and
                                            // StringBuilder.Append ignores null, so only the " - "
                                            // separator remains for that side. ToShortDateString
                                            // follows the current culture.
                                            strbTemp.Append(cmdReader.ConvertToNullableDateTime("HouseAlt" + i.ToString() + "BeginDate")?.ToShortDateString());
                                            strbTemp.Append(" - " + cmdReader.ConvertToNullableDateTime("HouseAlt" + i.ToString() + "EndDate")?.ToShortDateString());
                                            cmd2.Parameters.AddWithValue("@HHAlt" + i.ToString() + "BeginEndDates", strbTemp.ToString().TrimSpacesOrDBNull());
                                        }
                                        else { cmd2.Parameters.AddWithValue("@HHAlt" + i.ToString() + "BeginEndDates", DBNull.Value); }
                                        cmd2.Parameters.AddWithValue("@HHAlt" + i.ToString() + "Phone1", cmdReader["HouseAlt" + i.ToString() + "Phone1"]);
                                    }
                                    for (int i = 1; i <= 2; i++)
                                    {
                                        intJustInCaseVariable = 110;
                                        cmd2.Parameters.AddWithValue("@PAlt" + i.ToString() + "Address", cmdReader["PersonAlt" + i.ToString() + "Address"]);
                                        strbTemp.Clear();
                                        strbTemp.Append(cmdReader.ConvertNullToString("PersonAlt" + i.ToString() + "CityStatePostal"));
                                        strbTemp.Append("  " + cmdReader.ConvertNullToString("PersonAlt" + i.ToString() + "Country"));
                                        cmd2.Parameters.AddWithValue("@PAlt" + i.ToString() + "CityStatePostalCountry", strbTemp.ToString().TrimSpacesOrDBNull());
                                        intJustInCaseVariable = 112;
                                        if (strbTemp.ToString().Trim().Length > 0)
                                        {
                                            strbTemp.Clear();
                                            strbTemp.Append(cmdReader.ConvertToNullableDateTime("PersonAlt" + i.ToString() + "BeginDate")?.ToShortDateString());
                                            strbTemp.Append(" - " + cmdReader.ConvertToNullableDateTime("PersonAlt" + i.ToString() + "EndDate")?.ToShortDateString());
                                            cmd2.Parameters.AddWithValue("@PAlt" + i.ToString() + "BeginEndDates", strbTemp.ToString().TrimSpacesOrDBNull());
                                        }
                                        else { cmd2.Parameters.AddWithValue("@PAlt" + i.ToString() + "BeginEndDates", DBNull.Value); }
                                        cmd2.Parameters.AddWithValue("@PAlt" + i.ToString() + "Phone1", cmdReader["PersonAlt" + i.ToString() + "Phone1"]);
                                    }
                                    strbTemp.Clear();
                                    if (bIncludePhoto)
                                    {
                                        intJustInCaseVariable = 190;
                                        // The photo path is SS_System.GetPhotoFilePath, then a
                                        // literal "1", then the stored file name. The two
                                        // spellings PhotoFilename and PhotoFileName reach the same
                                        // column because the reader falls back to a
                                        // case-insensitive name match.
                                        if (cmdReader.ConvertNullToString("PhotoFilename").Length > 0)
                                        { strbTemp.Append(SS_System.GetPhotoFilePath(ref strPwd) + "1" + cmdReader.ConvertNullToString("PhotoFileName")); }
                                    }
                                    // An empty value is written when photos are not wanted or no
                                    // file name is stored.
                                    cmd2.Parameters.AddWithValue("@PhotoFilenameAndPath", strbTemp.ToString().TrimSpacesOrDBNull());
                                    intJustInCaseVariable = 200;
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                        }
                        //no data, nothing to do
                    }
                    //Fill notes
                    strNoteText = string.Empty;
                    intJustInCaseVariable = 300;
                    // The note stage runs after the first reader has closed. It reuses cmd1 on the
                    // still-open main connection for source queries, while cmd2 and cmd2a write to
                    // the work database through cnn3.
                    using (OleDbConnection cnn3 = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        cnn3.Open();
                        OleDbCommand cmd2 = new OleDbCommand();
                        cmd2.Connection = cnn3;

                        // Here & is a non-short-circuit AND on two bools, and it gives the same
                        // result as &&.
                        if (strType == "H" & bIncludeHHNotes)
                        {
                            intJustInCaseVariable = 302;
                            strbSQL.Clear();
                            // Household notes are loaded only for "H" reports, joining Households
                            // to Note where NoteID is positive. For a set of records, the same
                            // EXISTS on the intermediate work table reached through IN limits the
                            // rows.
                            strbSQL.Append("SELECT h.HouseID, n.[Note] AS NoteText FROM " + SS_DB.T_Households + " AS h INNER JOIN " + SS_DB.T_Note + " AS n ON h.NoteID = n.NoteID WHERE (h.NoteID > 0) AND ");
                            if (bPrintForOne) { strbSQL.Append("(h.HouseID = " + intRecordID.ToString() + ");"); }
                            else if (!bPrintForOne)
                            {
                                strbSQL.Append("EXISTS (SELECT 1 FROM " + strWorkTable + " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE " + strWorkTable);
                                strbSQL.Append(".HouseID = h.HouseID);");
                            }
                            // cmd1 keeps the connection from the first query. Clearing its
                            // parameters removes anything left from an earlier use before the new
                            // text runs.
                            cmd1.CommandText = strbSQL.ToString(); cmd1.Parameters.Clear();
                            using (OleDbDataReader cmdReader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                            {
                                if (cmdReader.HasRows)
                                {
                                    // One UPDATE runs per household note, so every person row of
                                    // that household gets the same HHNotes text.
                                    cmd2.CommandText = "UPDATE " + strReportWorkTable + " SET HHNotes = @NoteText WHERE HouseID = @HouseID;";
                                    while (cmdReader.Read())
                                    {
                                        cmd2.Parameters.Clear();
                                        strNoteText = cmdReader.ConvertNullToString("NoteText");
                                        if (strNoteText.StartsWith("*1869*"))
                                        { strNoteText = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, strNoteText.Substring(6), ref strPwd); }
                                        cmd2.Parameters.AddWithValue("@NoteText", strNoteText.TrimSpacesOrDBNull());
                                        // The direct (int) cast unboxes, so HouseID must come back
                                        // as an Int32 and never as DBNull.
                                        cmd2.Parameters.AddWithValue("@HouseID", (int)cmdReader["HouseID"]);
                                        cmd2.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        strbSQL.Clear();
                        // Medical and allergy notes are loaded with no include switch and no
                        // access check, unlike the personal and touchpoint notes further down.
                        strbSQL.Append("SELECT p.PersonID, n.[Note] AS NoteText FROM " + SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Note + " AS n ON p.MedicalAllergyNoteID = n.NoteID WHERE (p.MedicalAllergyNoteID > 0) AND ");
                        // When a household is printed alone, the match is by HouseID, so every
                        // member's medical note is included.
                        if (bPrintForOne) { strbSQL.Append("(p." + (strType == "P" ? "PersonID" : "HouseID") + " = " + intRecordID.ToString() + ");"); }
                        else if (!bPrintForOne)
                        {
                            strbSQL.Append("EXISTS (SELECT 1 FROM " + strWorkTable + " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE " + strWorkTable);
                            if (strType == "P") { strbSQL.Append(".PersonID = p.PersonID);"); }
                            else if (strType == "H") { strbSQL.Append(".HouseID = p.HouseID);"); }
                        }
                        cmd1.CommandText = strbSQL.ToString(); cmd1.Parameters.Clear();
                        using (OleDbDataReader cmdReader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                        {
                            if (cmdReader.HasRows)
                            {
                                cmd2.CommandText = "UPDATE " + strReportWorkTable + " SET MedicalAllergy = @NoteText WHERE PersonID = @PersonID;";
                                while (cmdReader.Read())
                                {
                                    cmd2.Parameters.Clear();
                                    strNoteText = cmdReader.ConvertNullToString("NoteText");
                                    if (strNoteText.StartsWith("*1869*")) { strNoteText = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, strNoteText.Substring(6), ref strPwd); }
                                    cmd2.Parameters.AddWithValue("@NoteText", strNoteText.TrimSpacesOrDBNull());
                                    cmd2.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                        }
                        //Others additional notes

                        intJustInCaseVariable = 350;
                        // cmd2a does the writes while cmd2's reader over the work table's
                        // PersonIDs is still open on the same connection cnn3.
                        OleDbCommand cmd2a = new OleDbCommand();
                        cmd2a.Connection = cnn3;

                        // DISTINCT makes each person go through the four lookups once, even if the
                        // work table holds that person on more than one row.
                        cmd2.CommandText = "SELECT DISTINCT PersonID FROM " + strReportWorkTable + ";";
                        cmd2.Parameters.Clear();
                        using (OleDbDataReader cmdReader = cmd2.ExecuteReader(System.Data.CommandBehavior.Default))
                        {
                            while (cmdReader.Read())
                            {
                                intJustInCaseVariable = 360;
                                // For each person, four lookups run in turn on the main database:
                                // activities, skills, training and last attendance. Each result is
                                // joined into a comma-separated list and written only when it is
                                // not empty, so people without such data keep NULL in those
                                // fields.
                                cmd2a.CommandText = "UPDATE " + strReportWorkTable + " SET Activities = @Activities WHERE PersonID = @PersonID;";
                                cmd1.CommandText = "SELECT * FROM " + SS_DB.T_Activity + " WHERE PersonID = @PersonID;";
                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                strbTemp.Clear(); strNoteText = string.Empty;
                                using (OleDbDataReader cmdReader1 = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                                {
                                    if (cmdReader1.HasRows)
                                    {
                                        while (cmdReader1.Read())
                                        {
                                            if (strbTemp.Length > 0) { strbTemp.Append(", "); }
                                            // Each activity is written as "name (participation)",
                                            // for example "Choir (Member), Ushers (Leader)".
                                            strbTemp.Append(cmdReader1.ConvertNullToString("Activity") + " (" + cmdReader1.ConvertNullToString("Participation") + ")");
                                        }
                                    }
                                }
                                if (strbTemp.Length > 0)
                                {
                                    cmd2a.Parameters.Clear(); cmd2a.Parameters.AddWithValue("@Activities", strbTemp.ToString().TrimSpacesOrDBNull());
                                    cmd2a.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                    cmd2a.ExecuteNonQuery();
                                }

                                intJustInCaseVariable = 370;
                                cmd2a.CommandText = "UPDATE " + strReportWorkTable + " SET Skills = @Skills WHERE PersonID = @PersonID;";
                                cmd1.CommandText = "SELECT * FROM " + SS_DB.T_Skill + " WHERE PersonID = @PersonID;";
                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                strbTemp.Clear(); strNoteText = string.Empty;
                                using (OleDbDataReader cmdReader1 = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                                {
                                    if (cmdReader1.HasRows)
                                    {
                                        while (cmdReader1.Read())
                                        {
                                            if (strbTemp.Length > 0) { strbTemp.Append(", "); }
                                            strbTemp.Append(cmdReader1.ConvertNullToString("Skill"));
                                        }
                                    }
                                }
                                if (strbTemp.Length > 0)
                                {
                                    cmd2a.Parameters.Clear(); cmd2a.Parameters.AddWithValue("@Skills", strbTemp.ToString().TrimSpacesOrDBNull());
                                    cmd2a.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                    cmd2a.ExecuteNonQuery();
                                }

                                intJustInCaseVariable = 380;
                                cmd2a.CommandText = "UPDATE " + strReportWorkTable + " SET Training = @Training WHERE PersonID = @PersonID;";
                                cmd1.CommandText = "SELECT * FROM " + SS_DB.T_Training + " WHERE PersonID = @PersonID;";
                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                strbTemp.Clear(); strNoteText = string.Empty;
                                using (OleDbDataReader cmdReader1 = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                                {
                                    if (cmdReader1.HasRows)
                                    {
                                        while (cmdReader1.Read())
                                        {
                                            if (strbTemp.Length > 0) { strbTemp.Append(", "); }
                                            // Each class is written with its completion date in
                                            // "MMM d, yyyy" form in parentheses. The month
                                            // abbreviation follows the current culture, and the
                                            // date part is left out when DateCompleted is NULL.
                                            strbTemp.Append(cmdReader1.ConvertNullToString("TrainingClass") + (cmdReader1.IsDBNull(cmdReader1.GetOrdinal("DateCompleted")) ? string.Empty : " (" +
                                                Convert.ToDateTime(cmdReader1["DateCompleted"]).ToString("MMM d, yyyy") + ")"));
                                        }
                                    }
                                }
                                if (strbTemp.Length > 0)
                                {
                                    cmd2a.Parameters.Clear(); cmd2a.Parameters.AddWithValue("@Training", strbTemp.ToString().TrimSpacesOrDBNull());
                                    cmd2a.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                    cmd2a.ExecuteNonQuery();
                                }

                                intJustInCaseVariable = 390;
                                cmd2a.CommandText = "UPDATE " + strReportWorkTable + " SET LastAttended = @LastAttended WHERE PersonID = @PersonID;";
                                // Returns one row per event name with the latest date the person
                                // attended it, newest first and ties ordered by event name. Each
                                // row is written as "EventName (date)".
                                cmd1.CommandText = "SELECT a.PersonID, MAX(a.[Date]) AS LastDate, e.EventName FROM " + SS_DB.T_AttendanceDetail + " AS a INNER JOIN " + SS_DB.T_AttendanceEvent +
                                    " AS e ON a.EventID = e.EventID WHERE a.PersonID = @PersonID " +
                                     " GROUP BY a.PersonID, e.EventName ORDER BY MAX(a.[Date]) DESC, e.EventName ASC;";
                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                strbTemp.Clear(); strNoteText = string.Empty;
                                using (OleDbDataReader cmdReader1 = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                                {
                                    if (cmdReader1.HasRows)
                                    {
                                        while (cmdReader1.Read())
                                        {
                                            if (strbTemp.Length > 0) { strbTemp.Append(", "); }
                                            strbTemp.Append(cmdReader1.ConvertNullToString("EventName") + (cmdReader1.IsDBNull(cmdReader1.GetOrdinal("LastDate")) ? string.Empty : " (" +
                                                Convert.ToDateTime(cmdReader1["LastDate"]).ToString("MMM d, yyyy") + ")"));
                                        }
                                    }
                                }
                                if (strbTemp.Length > 0)
                                {
                                    cmd2a.Parameters.Clear(); cmd2a.Parameters.AddWithValue("@LastAttended", strbTemp.ToString().TrimSpacesOrDBNull());
                                    cmd2a.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                    cmd2a.ExecuteNonQuery();
                                }
                            }
                        }

                        intJustInCaseVariable = 400;
                        intJustInCaseVariable = 410;
                        // Personal notes need both the caller's switch and the user's note access
                        // right from SS_UserInfo.Cls_UserDetail.
                        if (bIncludePersonNotes && SS_UserInfo.Cls_UserDetail.HasPersonNoteAccess)
                        {
                            strbSQL.Clear();
                            strbSQL.Append("SELECT p.PersonID, n.[Note] AS NoteText FROM " + SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Note + " AS n ON p.NoteID = n.NoteID WHERE (p.NoteID > 0) AND ");
                            if (bPrintForOne) { strbSQL.Append("(p." + (strType == "P" ? "PersonID" : "HouseID") + " = " + intRecordID.ToString() + ");"); }
                            else if (!bPrintForOne)
                            {
                                strbSQL.Append("EXISTS (SELECT 1 FROM " + strWorkTable + " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE " + strWorkTable);
                                if (strType == "P") { strbSQL.Append(".PersonID = p.PersonID);"); }
                                else if (strType == "H") { strbSQL.Append(".HouseID = p.HouseID);"); }
                            }
                            cmd1.CommandText = strbSQL.ToString(); cmd1.Parameters.Clear();
                            using (OleDbDataReader cmdReader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                            {
                                if (cmdReader.HasRows)
                                {
                                    cmd2.CommandText = "UPDATE " + strReportWorkTable + " SET PersonalNotes = @NoteText WHERE PersonID = @PersonID;";
                                    while (cmdReader.Read())
                                    {
                                        cmd2.Parameters.Clear();
                                        strNoteText = cmdReader.ConvertNullToString("NoteText");
                                        if (strNoteText.StartsWith("*1869*"))
                                        { strNoteText = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, strNoteText.Substring(6), ref strPwd); }
                                        cmd2.Parameters.AddWithValue("@NoteText", strNoteText.TrimSpacesOrDBNull());
                                        cmd2.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                        cmd2.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        intJustInCaseVariable = 420;
                        // Service planning notes need the caller's switch plus both touchpoints
                        // access and touchpoints note access for the current user.
                        if (bIncludeServicePlanning && SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess && SS_UserInfo.Cls_UserDetail.HasTouchpointsNoteAccess)
                        {
                            strbSQL.Clear();
                            strbSQL.Append("SELECT p.PersonID, n.[Note] AS NoteText FROM " + SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Note + " AS n ON p.ServicePlanningID = n.NoteID WHERE (p.ServicePlanningID > 0) AND ");
                            if (bPrintForOne) { strbSQL.Append("(p." + (strType == "P" ? "PersonID" : "HouseID") + " = " + intRecordID.ToString() + ");"); }
                            else if (!bPrintForOne)
                            {
                                strbSQL.Append("EXISTS (SELECT 1 FROM " + strWorkTable + " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE " + strWorkTable + ".PersonID = p.PersonID);");
                            }
                            cmd1.CommandText = strbSQL.ToString(); cmd1.Parameters.Clear();
                            using (OleDbDataReader cmdReader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                            {
                                if (cmdReader.HasRows)
                                {
                                    cmd2.CommandText = "UPDATE " + strReportWorkTable + " SET ServicePlanning = @NoteText WHERE PersonID = @PersonID;";
                                    while (cmdReader.Read())
                                    {
                                        cmd2.Parameters.Clear();
                                        strNoteText = cmdReader.ConvertNullToString("NoteText");
                                        if (strNoteText.StartsWith("*1869*"))
                                        { strNoteText = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, strNoteText.Substring(6), ref strPwd); }
                                        cmd2.Parameters.AddWithValue("@NoteText", strNoteText.TrimSpacesOrDBNull());
                                        cmd2.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                        cmd2.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        intJustInCaseVariable = 430;
                        // Pastoral care notes use the same three-part check as service planning
                        // notes.
                        if (bIncludePastoralCare && SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess && SS_UserInfo.Cls_UserDetail.HasTouchpointsNoteAccess)
                        {
                            strbSQL.Clear();
                            strbSQL.Append("SELECT p.PersonID, n.[Note] AS NoteText FROM " + SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Note + " AS n ON p.PastoralCareID = n.NoteID WHERE (p.PastoralCareID > 0) AND ");
                            // For a household printed on its own, intRecordID is a HouseID, so the
                            // match switches to p.HouseID.
                            if (bPrintForOne) { strbSQL.Append("(p." + (strType == "P" ? "PersonID" : "HouseID") + " = " + intRecordID.ToString() + ");"); }
                            else if (!bPrintForOne)
                            {
                                strbSQL.Append("EXISTS (SELECT 1 FROM " + strWorkTable + " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE " + strWorkTable);
                                if (strType == "P") { strbSQL.Append(".PersonID = p.PersonID);"); }
                                else if (strType == "H") { strbSQL.Append(".HouseID = p.HouseID);"); }
                            }
                            cmd1.CommandText = strbSQL.ToString(); cmd1.Parameters.Clear();
                            using (OleDbDataReader cmdReader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default))
                            {
                                if (cmdReader.HasRows)
                                {
                                    cmd2.CommandText = "UPDATE " + strReportWorkTable + " SET PastoralCare = @NoteText WHERE PersonID = @PersonID;";
                                    while (cmdReader.Read())
                                    {
                                        cmd2.Parameters.Clear();
                                        strNoteText = cmdReader.ConvertNullToString("NoteText");
                                        if (strNoteText.StartsWith("*1869*"))
                                        { strNoteText = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, strNoteText.Substring(6), ref strPwd); }
                                        cmd2.Parameters.AddWithValue("@NoteText", strNoteText.TrimSpacesOrDBNull());
                                        cmd2.Parameters.AddWithValue("@PersonID", (int)cmdReader["PersonID"]);
                                        cmd2.ExecuteNonQuery();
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
                // The stage number tells where the failure happened: 10 before any query, 20 at
                // the source query, 30 to 200 inside the per-row insert, and 300 to 430 in the
                // note and list updates.
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intJustInCaseVariable); return false;
            }
        }

        /// <summary>
        /// Builds a single address line, for example "12 Oak St, Apt 4, Springfield, IL  62701".
        /// Canadian churches keep a seven-character postal code such as "K1A 0B1" whole, and only
        /// the first five characters of a longer one, so "12345-6789" becomes "12345". The country
        /// is appended after two spaces when it is foreign to the church's country, or always when
        /// the church is in neither the USA nor Canada. Returns "ERROR" if formatting throws.
        /// </summary>
        static public string FormatAddressOnOneLine(bool bChurchIsInUSA, bool bChurchIsInCanada, string strAddress1, string strAddress2, string strAddress3, string strCity, string strState, string strPostalCode, string strCountry)
        {
            // Null address, city or state strings make the Length check or concatenation fail, so
            // "ERROR" is returned. City and state are always appended with ", " even when empty,
            // so blank inputs leave ", , " in the text.
            try
            {
                StringBuilder strbAddress = new StringBuilder(strAddress1);
                if (strAddress2.Length > 0) { strbAddress.Append(", " + strAddress2); }
                if (strAddress3.Length > 0) { strbAddress.Append(", " + strAddress3); }
                strbAddress.Append(", " + strCity + ", " + strState);

                // The postal code is shortened only for Canadian churches and only when it is
                // longer than seven characters. A US church keeps "12345-6789" whole.
                if (bChurchIsInCanada && strPostalCode.Length > 7) { strbAddress.Append("  " + strPostalCode.Substring(0, 5)); }
                else { strbAddress.Append("  " + strPostalCode); }

                //The country is only shown when it differs from the church's own country.
                if (bChurchIsInUSA && !IsCountryUSA(ref strCountry)) { strbAddress.Append("  " + strCountry); }
                else if (bChurchIsInCanada && !IsCountryCanada(ref strCountry)) { strbAddress.Append("  " + strCountry); }
                else if (!bChurchIsInUSA && !bChurchIsInCanada) { strbAddress.Append("  " + strCountry); }

                return strbAddress.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return "ERROR";
            }
        }

        /// <summary>
        /// Version for an address that is already joined with city and state. It applies the same
        /// postal-code and country rules as the version above.
        /// </summary>
        static public string FormatAddressOnOneLine(bool bChurchIsInUSA, bool bChurchIsInCanada, string strAddressCityState, string strPostalCode, string strCountry)
        {
            try
            {
                StringBuilder strbAddress = new StringBuilder(strAddressCityState);

                if (bChurchIsInCanada && strPostalCode.Length > 7) { strbAddress.Append("  " + strPostalCode.Substring(0, 5)); }
                else { strbAddress.Append("  " + strPostalCode); }

                if (bChurchIsInUSA && !IsCountryUSA(ref strCountry)) { strbAddress.Append("  " + strCountry); }
                else if (bChurchIsInCanada && !IsCountryCanada(ref strCountry)) { strbAddress.Append("  " + strCountry); }
                else if (!bChurchIsInUSA && !bChurchIsInCanada) { strbAddress.Append("  " + strCountry); }

                return strbAddress.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return "ERROR";
            }
        }

        /// <summary>
        /// Case-insensitive match against three spellings. There is no trimming, so "Canada " with
        /// a trailing space does not match. The ref parameter is never reassigned.
        /// </summary>
        static public bool IsCountryCanada(ref string strCountry)
        {
            string strCountryUpper = strCountry.ToUpper();
            if (strCountryUpper == "CAN" || strCountryUpper == "CANADA" || strCountryUpper == "CANADIAN") { return true; }
            else { return false; }
        }

        /// <summary>
        /// A blank or one of five spellings, compared in upper case without trimming, counts as the
        /// USA. A null country throws at ToUpper.
        /// </summary>
        static public bool IsCountryUSA(ref string strCountry)
        {
            //A blank country is treated as the USA.
            string strCountryUpper = strCountry.ToUpper();
            if (strCountryUpper == "" || strCountryUpper == "USA" || strCountryUpper == "U.S.A." || strCountryUpper == "UNITED STATES" || strCountryUpper == "US" || strCountryUpper == "U.S.") { return true; }
            else { return false; }
        }

        /// <summary>
        /// Blanks out the country when it is the church's own, using the same spelling rules. A
        /// blank input for a US church stays blank, and for a church in neither country the input
        /// comes back unchanged.
        /// </summary>
        static public string SuppressNativeCountry(string strCountry)
        {
            if (SS_Project.Cls_Project.IsChurchInUSA() && IsCountryUSA(ref strCountry)) { return string.Empty; }
            if (SS_Project.Cls_Project.IsChurchInCanada() && IsCountryCanada(ref strCountry)) { return string.Empty; }
            return strCountry;
        }

        /// <summary>
        /// Fills a font combo with the default entry first, then each installed family that has a
        /// non-empty name, and selects index 0 so the default entry shows. On error the combo may
        /// be left partly filled.
        /// </summary>
        static public void LoadCombo_ReportFonts(ref ComboBox cbo)
        {
            try
            {
                cbo.Items.Clear();
                cbo.Items.Add(gstrDefaultFontText);
                // InstalledFontCollection is disposable, so it is released once the names have
                // been copied into the combo.
                using (InstalledFontCollection fonts = new InstalledFontCollection())
                {
                    foreach (System.Drawing.FontFamily family in fonts.Families)
                    {
                        if (family.Name.Length > 0) { cbo.Items.Add(family.Name); }
                    }
                }
                cbo.SelectedIndex = 0;
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Seventeen scale steps as text, from -4.0 to 4.0 in steps of 0.5. FindStringExact selects
        /// the "0" entry.
        /// </summary>
        static public void LoadCombo_ReportFontScale(ref ComboBox cbo)
        {
            try
            {
                cbo.Items.Clear();
                string[] arrScales = { "-4.0", "-3.5", "-3.0", "-2.5", "-2.0", "-1.5", "-1.0", "-0.5", "0", "0.5", "1.0", "1.5", "2.0", "2.5", "3.0", "3.5", "4.0" };
                foreach (string strScale in arrScales) { cbo.Items.Add(strScale); }
                cbo.SelectedIndex = cbo.FindStringExact("0");
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Fills a favorites list box with one user's saved actions for one module. FavoriteSortBy
        /// 1 sorts by name, 2 by newest first, and any other value by DisplayOrder. The user ID
        /// goes in as a parameter, while the byte module ID is written into the SQL as digits. Each
        /// item is a Cls_UserAction shown by ActionName and valued by UserActionID. With
        /// bMaintainState the previous index is restored when it is still in range, otherwise the
        /// first item is selected. With no rows the list stays empty and nothing is selected.
        /// </summary>
        static public void LoadListbox_UserActions(in OleDbConnection cnn, ref CtlSSFavoritesList lboFav, string strUserID, byte bytModuleID, bool bMaintainState)
        {
            try
            {
                int intSelectedIndex = 0;
                // The index has to be read before Items.Clear, because clearing resets the
                // selection.
                if (bMaintainState) { intSelectedIndex = lboFav.ListBoxControl.SelectedIndex; }
                lboFav.ListBoxControl.Items.Clear();
                lboFav.ListBoxControl.ValueMember = "UserActionID";
                lboFav.ListBoxControl.DisplayMember = "ActionName";

                StringBuilder strbSQL = new StringBuilder("SELECT * FROM UserActions WHERE UserID = @UserID AND ModuleID = " + bytModuleID.ToString() + " ORDER BY ");
                if (lboFav.FavoriteSortBy == 1) { strbSQL.Append("ActionName ASC, CreationDateTime DESC;"); }
                else if (lboFav.FavoriteSortBy == 2) { strbSQL.Append("CreationDateTime DESC, ActionName ASC;"); }
                else { strbSQL.Append("DisplayOrder ASC, CreationDateTime DESC;"); }

                using (OleDbCommand cmd = new OleDbCommand(strbSQL.ToString(), cnn))
                {
                    cmd.Parameters.AddWithValue("@UserID", strUserID ?? string.Empty);
                    using (OleDbDataReader cmdReader = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (cmdReader.HasRows)
                        {
                            while (cmdReader.Read())
                            {
                                SS_Favorites.Cls_UserAction clsAction = new SS_Favorites.Cls_UserAction();
                                clsAction.DB_Read(in cmdReader);
                                lboFav.ListBoxControl.Items.Add(clsAction);
                            }
                            // A previous index of -1 (nothing selected) or one past the new end
                            // falls back to the first item.
                            if (intSelectedIndex < 0 || intSelectedIndex >= lboFav.ListBoxControl.Items.Count) { intSelectedIndex = 0; }
                            lboFav.ListBoxControl.SelectedIndex = intSelectedIndex;
                        }
                    }
                }
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Same pattern for saved reports: the UserReports table, ReportName for display and
        /// UserReportID as the value, sorted by the same three FavoriteSortBy options.
        /// </summary>
        static public void LoadListbox_UserReports(in OleDbConnection cnn, ref CtlSSFavoritesList lboFav, string strUserID, byte bytModuleID, bool bMaintainState)
        {
            try
            {
                int intSelectedIndex = 0;
                if (bMaintainState) { intSelectedIndex = lboFav.ListBoxControl.SelectedIndex; }
                lboFav.ListBoxControl.Items.Clear();
                lboFav.ListBoxControl.ValueMember = "UserReportID";
                lboFav.ListBoxControl.DisplayMember = "ReportName";

                StringBuilder strbSQL = new StringBuilder("SELECT * FROM UserReports WHERE UserID = @UserID AND ModuleID = " + bytModuleID.ToString() + " ORDER BY ");
                if (lboFav.FavoriteSortBy == 1) { strbSQL.Append("ReportName ASC, CreationDateTime DESC;"); }
                else if (lboFav.FavoriteSortBy == 2) { strbSQL.Append("CreationDateTime DESC, ReportName ASC;"); }
                else { strbSQL.Append("DisplayOrder ASC, CreationDateTime DESC;"); }

                using (OleDbCommand cmd = new OleDbCommand(strbSQL.ToString(), cnn))
                {
                    cmd.Parameters.AddWithValue("@UserID", strUserID ?? string.Empty);
                    using (OleDbDataReader cmdReader = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (cmdReader.HasRows)
                        {
                            while (cmdReader.Read())
                            {
                                SS_Favorites.Cls_UserReport clsReport = new SS_Favorites.Cls_UserReport();
                                clsReport.DB_Read(in cmdReader);
                                lboFav.ListBoxControl.Items.Add(clsReport);
                            }
                            if (intSelectedIndex < 0 || intSelectedIndex >= lboFav.ListBoxControl.Items.Count) { intSelectedIndex = 0; }
                            lboFav.ListBoxControl.SelectedIndex = intSelectedIndex;
                        }
                    }
                }
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Same pattern for saved views: the UserViews table, ViewName for display and UserViewID
        /// as the value.
        /// </summary>
        static public void LoadListbox_UserViews(in OleDbConnection cnn, ref CtlSSFavoritesList lboFav, string strUserID, byte bytModuleID, bool bMaintainState)
        {
            try
            {
                int intSelectedIndex = 0;
                if (bMaintainState) { intSelectedIndex = lboFav.ListBoxControl.SelectedIndex; }
                lboFav.ListBoxControl.Items.Clear();
                lboFav.ListBoxControl.ValueMember = "UserViewID";
                lboFav.ListBoxControl.DisplayMember = "ViewName";

                StringBuilder strbSQL = new StringBuilder("SELECT * FROM UserViews WHERE UserID = @UserID AND ModuleID = " + bytModuleID.ToString() + " ORDER BY ");
                if (lboFav.FavoriteSortBy == 1) { strbSQL.Append("ViewName ASC, CreationDateTime DESC;"); }
                else if (lboFav.FavoriteSortBy == 2) { strbSQL.Append("CreationDateTime DESC, ViewName ASC;"); }
                else { strbSQL.Append("DisplayOrder ASC, CreationDateTime DESC;"); }

                using (OleDbCommand cmd = new OleDbCommand(strbSQL.ToString(), cnn))
                {
                    cmd.Parameters.AddWithValue("@UserID", strUserID ?? string.Empty);
                    using (OleDbDataReader cmdReader = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (cmdReader.HasRows)
                        {
                            while (cmdReader.Read())
                            {
                                SS_Favorites.Cls_UserView clsView = new SS_Favorites.Cls_UserView();
                                clsView.DB_Read(in cmdReader);
                                lboFav.ListBoxControl.Items.Add(clsView);
                            }
                            if (intSelectedIndex < 0 || intSelectedIndex >= lboFav.ListBoxControl.Items.Count) { intSelectedIndex = 0; }
                            lboFav.ListBoxControl.SelectedIndex = intSelectedIndex;
                        }
                    }
                }
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Returns the full path of the per-user work database under local application data and
        /// creates the folder when needed. With bKillWorkDatabase an existing file is deleted
        /// first. Whenever the file is missing, a fresh copy of the blank master is made. If the
        /// master itself is missing, a message is shown and the path is still returned even though
        /// no file exists there. On an exception "" is returned.
        /// </summary>
        static public string SetUpWorkDatabase(bool bKillWorkDatabase)
        {
            try
            {
                // SpecialFolderOption.Create makes the local application data folder exist before
                // the subfolder name is appended.
                string strWorkFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create) + "\\" + SS_System.SysFolderUserLocalAppDataSSTemp + "\\";
                string strWorkDatabase = strWorkFolder + gstrReportWorkDatabaseFilename;

                if (!Directory.Exists(strWorkFolder)) { Directory.CreateDirectory(strWorkFolder); }

                bool bWorkDatabaseExists = File.Exists(strWorkDatabase);
                // A non-short-circuit & on two bools, with the same result as &&.
                if (bWorkDatabaseExists & bKillWorkDatabase)
                {
                    File.Delete(strWorkFolder + gstrReportWorkDatabaseFilename);
                    // DoEvents lets pending window messages run before the file is checked again.
                    // That second check decides whether a fresh copy is made.
                    Application.DoEvents();
                    bWorkDatabaseExists = File.Exists(strWorkDatabase);
                }

                //A fresh work database is copied from the blank master file.
                if (!bWorkDatabaseExists)
                {
                    if (!File.Exists(SS_System.SysLocationSSProgramFiles + gstrReportWorkDatabaseMasterFile))
                    { SS_Messaging.DisplayMsg("The master work database was not found under the Shepherd's Staff program files!  Please contact Software Support for assistance.", "A problem occurred..."); }
                    else { File.Copy(SS_System.SysLocationSSProgramFiles + gstrReportWorkDatabaseMasterFile, strWorkDatabase); }
                }
                return strWorkDatabase;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return string.Empty;
            }
        }

        /// <summary>
        /// Shows the list picker centred on the parent window. On OK, the chosen list is written
        /// back through the ref arguments and true is returned. Cancel, or a false result from
        /// GetSelectedList, returns false and leaves the arguments unchanged.
        /// </summary>
        static public bool ShowListSelectionWindow(Form frmParent, ref byte bytListType, ref string strListName, ref string strListCategory)
        {
            try
            {
                bool bListSelected = false;
                using (frmSelectAList frmList = new frmSelectAList(bytListType, strListName, strListCategory, SS_Project.Cls_Project.UDF_ChurchSchool))
                {
                    Form frm = frmList;
                    SS_UI.CenterFormToParent(in frm, in frmParent, 0, 0);
                    if (frmList.ShowDialog(frmParent) == DialogResult.Cancel) { bListSelected = false; }
                    else if (frmList.GetSelectedList(ref bytListType, ref strListName, ref strListCategory)) { bListSelected = true; }
                }
                return bListSelected;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(frmParent, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return false;
            }
        }

        /// <summary>
        /// Shows the subgroup picker. On OK with a valid selection, the subgroup's members are
        /// written to a temp table whose name comes back in strSubgroupTable, ready for
        /// BuildSQL_WhoFilter's Subgroup case. Any result other than Cancel returns true. The
        /// finally block restores the default cursor even after an error.
        /// </summary>
        static public bool ShowSubgroupSelectionWindow(Form frmParent, ref int intSubgroupID, ref string strSubgroupName, ref string strSubgroupTable)
        {
            try
            {
                bool bSubgroupSelected = false;
                using (frmSelectASubgroup frmSubgroup = new frmSelectASubgroup(intSubgroupID, "", SS_UserInfo.Cls_UserDetail.IsSysAdmin, SS_UserInfo.Cls_UserDetail.HasMembSubgroupsAccess,
                                                                                SS_UserInfo.Cls_UserDetail.HasAttSubgroupsAccess, SS_UserInfo.Cls_UserDetail.HasContribSubgroupsAccess))
                {
                    Form frm = frmSubgroup;
                    SS_UI.CenterFormToParent(in frm, in frmParent, 0, 0);
                    if (frmSubgroup.ShowDialog(frmParent) == DialogResult.Cancel) { bSubgroupSelected = false; }
                    else
                    {
                        string strSubgroupType = string.Empty;
                        if (frmSubgroup.GetSelectedSubgroup(ref intSubgroupID, ref strSubgroupType, ref strSubgroupName))
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The wait cursor stays on while the temp table is filled, and the
                            // finally block puts the normal cursor back.
                            SS_Subgroups.CreateAndFillSubgroupTempTable(intSubgroupID, ref strSubgroupType, ref strSubgroupName, ref strSubgroupTable, true, true);
                        }
                        bSubgroupSelected = true;
                    }
                }
                return bSubgroupSelected;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(frmParent, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return false;
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Shows the record picker, opened on intDefaultRecordID. Cancel sets the ID to 0 and the
        /// name to empty. OK copies the chosen ID and name. On an exception the ID becomes 0, the
        /// name becomes "ERROR", and false is returned.
        /// </summary>
        static public bool ShowRecordSelectionWindow(Form frmParent, short siRecordType, ref int intRecordID, ref string strRecordName, int intDefaultRecordID)
        {
            try
            {
                bool bRecordSelected = false;
                using (frmSelectARecord frmRecord = new frmSelectARecord(SS_DB.GetConnectionString(), siRecordType, intDefaultRecordID))
                {
                    Form frm = frmRecord;
                    SS_UI.CenterFormToParent(in frm, in frmParent, 0, 0);
                    if (frmRecord.ShowDialog(frmParent) == DialogResult.Cancel)
                    {
                        intRecordID = 0;
                        strRecordName = string.Empty;
                    }
                    else
                    {
                        intRecordID = frmRecord.SelectedRecordID;
                        strRecordName = frmRecord.SelectedRecordName;
                        bRecordSelected = true;
                    }
                }
                return bRecordSelected;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(frmParent, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                intRecordID = 0;
                strRecordName = "ERROR";
                return false;
            }
        }
    }
}
