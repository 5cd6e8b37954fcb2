/*
 * Declares, as part of the partial form class, two static search-panel heights and a set of
 * private enumerations; there is no logic here, only values. Enums without explicit numbers take
 * 0, 1, 2… in declaration order, so inserting or reordering members changes every later value,
 * while enums with explicit numbers keep their values however members are ordered.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.Odbc;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance : Form
    {
        #region Panel - Search Criteria

        /// <summary>
        /// Static and not readonly, so there is one value per process, shared by every instance of
        /// the form, and an assignment anywhere changes it for all of them.
        /// </summary>
        static int mucDefaultSearchPanelHeight = 135;
        /// <summary>
        /// This is 115 more than the default height above (250 - 135).
        /// </summary>
        static int mucExpandedSearchPanelHeight = 250;

        #endregion Panel - Search Criteria

        #region Enumerations

        /// <summary>
        /// Members take implicit values 0 through 6, from Batches to AttByYear.
        /// </summary>
        private enum eAttendanceSubTabs
        {
            Batches,
            AttDetail,
            AttByPersonByEvent,
            AttByPersonByType,
            AttByPersonByWeek,
            AttByPersonByYear,
            AttByYear
        }

        private enum eBatchEntryMethod
        {
            Default,
            Basic,
            Advanced
        }

        private enum eEventSubTabs
        {
            Event,
            EventByDate,
            EventByYear,
            EventEnrollees
        }

        private enum eExploreByPerson
        {
            ByPersonByEvent,
            ByPersonByType
        }

        /// <summary>
        /// The first seven members line up numerically with eAttendanceSubTabs (AttBatch and
        /// Batches are both 0, and AttByYear is 6 in both), and Events through EventEnrollees
        /// continue at 7 to 10.
        /// </summary>
        private enum eFormSettings_DataGrids
        {
            AttBatch,
            AttDetail,
            AttByPersonByEvent,
            AttByPersonByType,
            AttByPersonByWeek,
            AttByPersonByYear,
            AttByYear,
            Events,
            EventByDate,
            EventByYear,
            EventEnrollees
        }

        private enum ePatternFilter
        {
            AnyPattern,
            AttendedAtLeastOnce,
            AtLeast50Pct,
            LessThan50Pct,
            IncreaseInAtt,
            DecreaseInAtt,
            NoChange,
            NoAttendance,
            PerfectAttendance
        }

        /// <summary>
        /// Explicit values 200 to 204, so casts between int and this enum rely on these numbers
        /// rather than on member order.
        /// </summary>
        private enum eReports_Attendance
        {
            AttendanceBehavior = 200,
            AttendanceByEvent = 201,
            AttendanceComparison = 202,
            AttendanceRoster = 203,
            EventSummary = 204
        }

        private enum eRptAttBehaviors
        {
            Any,
            DidNotAttend,
            MissedMoreThan,
            AttendedAtLeast,
            PerfectAttendance,
            MissedOnly
        }

        private enum eRptAttPeriods
        {
            Weekly,
            Monthly,
            Quarterly,
            Yearly
        }

        private enum eRptAttRosterFormat
        {
            GroupByGrade,
            GroupByGradeAndSection,
            MasterListByName,
            MasterListByGrade,
            MasterListByHousehold
        }

        private enum eRptAttRosterIncrementBy
        {
            Week,
            Day,
            TwoWeeks
        }

        private enum eRptAttRosterType
        {
            ChurchSchool,
            Generic,
            BlankForm
        }

        private enum eRptSettings_Include
        {
            AttendanceRoster,
            AttBehaviorReport,
            AttBehaviorReportWithVisitInfo,
            AttByEventReport,
            EventSummary,
            AttendanceRoster2
        }

        /// <summary>
        /// Values are explicit and not contiguous: 4 to 8 and 14 to 19 have no member, so casting
        /// one of those ints gives an unnamed value for which Enum.IsDefined returns false.
        /// </summary>
        private enum eRptSortBy
        {
            Event = 0,
            EventAgeGroup = 1,
            AgeGroup = 2,
            LastDateAttended = 3,
            Household = 9,
            Person = 10,
            EthnicOrigin = 11,
            Sex = 12,
            MaritalStatus = 13,
            MembershipCode = 20,
            ChurchParticipation = 21,
            MinistryGroup = 22,
            PersonAssigned = 23,
            ChurchSchoolGrade = 24,
            ChurchSchoolGradeAndSection = 25,
            MinistryGroupLastDateAtt = 26,
            PersonAssignedLastDateAtt = 27,
            MinistryGroupHousehold = 28,
            PersonAssignedHousehold = 29,
            ChurchSchoolGradeNoPageBreak = 30
        }

        /// <summary>
        /// Values are spaced by prefix: 50, then 100 to 103 for Contact_, 110 to 122 for M_, and
        /// 200 to 205 for A_; 102 has no member.
        /// </summary>
        private enum eRpt_Include
        {
            SubgroupOrListName = 50,
            Contact_CurrentAddress = 100,
            Contact_PhoneAndEmail = 101,
            Contact_PreferredMethod = 103,
            M_BirthDateAgeSex = 110,
            M_BirthMonthAndDay = 111,
            M_FamilyInfo = 112,
            M_MemberInfo = 120,
            M_VisitInfo = 121,
            M_FirstMiddleInitialAndPreferred = 122,
            A_BlanksForVisitorNames = 200,
            A_CheckmarksForPrior = 201,
            A_ThoseWithoutAGrade = 202,
            A_EventInfo = 203,
            A_EventNote = 204,
            A_VisitorNotes = 205
        }

        /// <summary>
        /// Members take implicit values 0 through 3.
        /// </summary>
        private enum eSS_Tabs
        {
            Attendance,
            Event,
            Reports,
            ToolsAndSettings
        }

        #endregion Enumerations
    }
}
