namespace ShepherdsStaffCentral
{
    // SS_Reporting members the Membership screen's Print button uses: the grids it prints for
    // (compared with CtlSSDataGrid.DataGridID, so each is that grid's geGrids_Membership value),
    // the print option of mailing labels, the filter kinds read from Filter1Type(), and the IDs
    // of the general grids, and the Membership grids under the CRM names its edit code reads.
    static public partial class SS_Reporting
    {
        public const short gcReportPrint_Households = (short)geGrids_Membership.Households;
        public const short gcReportPrint_NonHouseholds = (short)geGrids_Membership.NonHouseholds;
        public const short gcReportPrint_People = (short)geGrids_Membership.People;
        public const short gcReportPrint_Lists = (short)geGrids_Membership.Lists;
        public const short gcReportPrint_Anniversaries = (short)geGrids_Membership.Anniversaries;
        public const short gcReportPrint_TouchpointsPlanned = (short)geGrids_Membership.TouchpointsPlanned;
        public const short gcReportPrint_TouchpointsCompleted = (short)geGrids_Membership.TouchpointsCompleted;
        public const short gcReportPrint_Inactivity = (short)geGrids_Membership.Inactivity;
        public const short gcReportPrint_FollowUp = (short)geGrids_Membership.FollowUp;
        public const short gcReportPrint_Deaths = (short)geGrids_Membership.Deaths;
        public const short gcReportPrint_CR_Baptims = (short)geGrids_Membership.CR_Baptism;
        public const short gcReportPrint_CR_ChurchDef1 = (short)geGrids_Membership.CR_ChurchDef1;
        public const short gcReportPrint_CR_ChurchDef2 = (short)geGrids_Membership.CR_ChurchDef2;
        public const short gcReportPrint_CR_ChurchDef3 = (short)geGrids_Membership.CR_ChurchDef3;
        public const short gcReportPrint_CR_HistoricalEvents = (short)geGrids_Membership.CR_HistoricalEvents;
        public const short gcReportPrint_CR_Funerals = (short)geGrids_Membership.CR_Funeral;
        public const short gcReportPrint_CR_Officers = (short)geGrids_Membership.CR_Officers;
        public const short gcReportPrint_CR_MinistersClergy = (short)geGrids_Membership.CR_MinistersClergy;
        public const short gcReportPrint_CR_Weddings = (short)geGrids_Membership.CR_Wedding;
        public const short gcReportPrint_Volunteers = (short)geGrids_Membership.VolunteerPositions;
        public const short gcReportPrint_Parents = (short)geGrids_Membership.Parents;
        // The child-record grids are not on this screen; their IDs only keep the cases apart.
        public const short gcReportPrint_ChildRecords = 180;
        public const short gcReportPrint_ChildRecordCheckIn = 181;
        public const short gcReportPrint_ChildRecordLists = 182;
        public const short gcReportPrint_ChildRecordSelfPickup = 183;
        public const short gcReportPrint_ChildRecordAnniversaries = 184;
        public const short gcReportPrint_ChildRecordInactivity = 185;
        public const short gcReportPrint_ChildRecordFollowUp = 186;
        public const short gcReportPrint_ChildRecordUpdates = 187;

        /// <summary>The "Mailing labels" print option (report key 11 in the grids' ReportsList).</summary>
        public const byte gcPrintLabels = 11;

        public const byte gcControl1_Filter_Subgroup = (byte)geDataFilterType.Subgroup;
        public const byte gcControl1_Filter_List = (byte)geDataFilterType.List;

        public enum geGrids_General { PeopleListLiteView = 20, HouseholdListLiteView = 21 }
        public enum geGrids_CRM { CRM_Touchpoints = (int)geGrids_Membership.TouchpointsPlanned, CRM_Lists = (int)geGrids_Membership.Lists, CRM_AssignedFollowUps = (int)geGrids_Membership.FollowUp }
    }
}
