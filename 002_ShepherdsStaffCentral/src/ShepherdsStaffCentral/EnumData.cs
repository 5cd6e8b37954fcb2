namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The positions of the Membership screen's tab pages, in the order its designer adds them
    /// (code compares them with a tab control's SelectedIndex).
    /// </summary>
    public static class EnumData
    {
        /// <summary>tabSS_Membership.</summary>
        public enum MembershipTabPages { People = 0, Ministry = 1, ChurchRegister = 2, Reports = 3, Tools = 4 }

        /// <summary>tabPeople.</summary>
        public enum MembershipFocusTabPage { Individuals = 0, Households = 1, NonHouseholds = 2, Lists = 3, Anniversaries = 4, VolunteerPositions = 5, Parents = 6 }

        /// <summary>tabMinistry.</summary>
        public enum MinistryFocusTabPage { TouchpointsPlanned = 0, TouchpointsCompleted = 1, Inactivity = 2, FollowUp = 3, Deaths = 4 }

        /// <summary>tabChurchRegister; its last page holds the historical events grid.</summary>
        public enum ChurchRegisterTabPage { Weddings = 0, Funerals = 1, Baptisms = 2, ChurchDefined1 = 3, ChurchDefined2 = 4, ChurchDefined3 = 5, MinistersClergy = 6, Officers = 7, Volunteering = 8 }
    }

    /// <summary>
    /// Report keys that the Membership grids put in their Print lists (CtlSSDataGrid.ReportsList)
    /// and read back from SelectedPrintOption, and the grid columns hidden by position.
    /// </summary>
    public static class SS_Enum
    {
        public enum enumDetailFormID { HOUSE = 11, FIL_HOUSEHOLD = 21, MEMB_FOLLOW = 120, MEMB_FOLLOW_HOUSEHOLD = 121, MEMB_FOLLOW_MINGROUP = 122, MEMB_FOLLOW_PERSASSIGN = 123 }

        /// <summary>PersonID is the follow-up grid's first column.</summary>
        public enum enumFollowUpDataGridColumn { PersonID = 0 }

        /// <summary>HouseID is the households grid's first column.</summary>
        public enum enumHouseholdDataGridColumn { HouseID = 0 }
    }

    /// <summary>
    /// The keys under which the Membership screen saves each grid's column layout in its form
    /// settings (the same numbers its grid set-up reads back with GetDataGridSetting).
    /// </summary>
    public static class SS_Form
    {
        public enum eDataGridNameForSettings { People = 0, Households = 1, NonHouseholds = 2, Lists = 3, TouchpointsPlanned = 5, TouchpointsCompleted = 6, TabDeaths = 8, Anniversaries = 4 }
    }

    /// <summary>cboReportSortBy keys of the directory and phone book reports (LoadCombo_ReportSortBy).</summary>
    public static class SS_Enums
    {
        public enum ReportGroups { HouseholdNm = 1, MinistryGrp = 10, PersonAsgnd = 11, Grade = 15, PreferredType = 20 }
    }

    /// <summary>The directory's symbol kinds, in the order of its Symbols list (lboReportSymbols keys 1 to 4).</summary>
    public static class Cls_Symbols
    {
        public enum Symbol { LTR = 1, PREF = 2, SUFF = 3, NOTE = 4 }
    }

    /// <summary>
    /// cboReportSortBy keys by kind: sorted by household (1) or person (2), or grouped by
    /// ministry group (10) or person assigned (11).
    /// </summary>
    public static class Cls_Hierarchy_Attributes
    {
        public enum eSortRelationship { FamilyHousehold = 1, Name = 2, Family = 3 }
        public enum eSortMinTeamOrPaidStaffYN { MinistryGroup = 10, PaidAssignedPastoral = 11 }
    }

    /// <summary>Report layouts the Membership reports print.</summary>
    public static class Cls_Report
    {
        /// <summary>cboReportType keys of the directory and phone book reports.</summary>
        public enum eRptFormat
        {
            ClassicChurchDirectory = 1, StandardChurchDirectory = 2, StandardChurchDirectoryLabels = 3, TwoColumnPictorial = 5,
            TwoColumnPictorialPhotos = 6, MediumThreeColumnPictorial = 9, MediumThreeColumnPictorialPhotos = 10, LargeThreeColumnPictorial = 11,
            ChorChurchDirectory7x5 = 15, ChorChurchDirectory6x4 = 16,
            PhoneBookClassic = 30, PhoneBookWithHighHats = 31, PhoneBook2Column = 32, PhoneBook3Column = 33
        }
    }
}
