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
}
