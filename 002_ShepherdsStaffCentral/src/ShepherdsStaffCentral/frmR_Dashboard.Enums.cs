#pragma warning disable CS1591
namespace ShepherdsStaffCentral {
    public partial class frmR_Dashboard
        : global::System.Windows.Forms.Form {
        private enum eAttDashboardGrids: int  {// very  close to eAttArrayCols
            WeeklyByType = 200,
            WeeklyByEvent = 201,
            MonthlyByType = 202,
            MonthlyByEvent = 203
        }

        private enum eAttSubTabs: int  {
            WeeklyByType = 0,
            WeeklyByEvent = 1,
            MonthlyByType = 2,
            MonthlyByEvent = 3
        }

        // These numbers have to move sequentially across all the age groups and are in the dataset.  If one
        // was removed or a different numbering strategy used, major code overhauls would be required.
        private enum eM_AgeGroup: int  {
            Age0to5 = 1,
            Age6to12 = 2,
            Age13to17 = 3,
            Age18to22 = 4,
            Age23to29 = 5,
            Age30to39 = 6,
            Age40to49 = 7,
            Age50to64 = 8,
            Age65to79 = 9,
            Age80to99 = 10,
            Age100Plus = 11,
            AgeAll = 12,
            AgeNone = 13,
            MedianAge = 14
        }

        // M_Stats4_Behaviors in Store Proc - Membership behavior levels only
        private enum eM_Behaviors: int  {
            Total = 1,
            Attendance = 2,
            Communion = 3,
            Giving = 4,
            CommunionAndGiving = 5
        }

        // M_Stats2_Changes in Store Proc - Membership change levels only
        private enum eM_Changes: int  {
            Last18Months = 1,
            ThisYear = 2,
            LastYear = 3,
            TwoYearsAgo = 4,
            ThreeYearsAgo = 5,
            FourYearsAgo = 6,
            FiveYearsAgo = 7
        }

        private enum eMembDashboardGrids: int  {// close to eM_stats, but not same
            BehaviorActivity = 100,
            BehaviorInactivity = 101,
            Changes = 105,
            Counts = 110,
            ByAge = 115,
            Statistics = 117,
            Anniversaries = 120
        }

        private enum eMembSubTabs: int  {
            Behavior = 0,
            Changes = 1,
            Counts = 2,
            ByAge = 3,
            Statistics = 4
        }

        private enum eMemberStats: int  {
            // Misc counts, M_Stats3
            // Not 'church defined' so hard-code words
            Received = 0,
            Removed = 1,
            // visitors should == registered "membership status" = vis
            VisitorsAdded = 2,
            Baptized = 3,
            // church defined items (only would show if they're populated)
            ChurchDefined1 = 7,
            ChurchDefined2 = 8,
            ChurchDefined3 = 9 // may not match up perfectly with number in membership status
        }

        private enum eTab: int  {
            Membership = 0,
            Attendance = 1,
            Contributions = 2,
            Finance = 3,
            Scheduler = 4
        }
    }
}
#pragma warning restore CS1591
