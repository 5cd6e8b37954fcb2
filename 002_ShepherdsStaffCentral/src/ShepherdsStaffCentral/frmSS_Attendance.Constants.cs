namespace ShepherdsStaffCentral
{
    // Keys of the report choices that the report code compares against. The "who" keys are the
    // data filter types the who combos hold; person and household are the record types that
    // SS_Reporting.ShowRecordSelectionWindow picks from (10 households, 11 people).
    public partial class frmSS_Attendance
    {
        private enum eSortOrder { Attendance_None = 0, Attendance_Event = 1 }

        // Keys of the roster type list (LoadCombo_RosterType): 0 church school, 1 generic, 2 blank form (no people).
        private enum cSelectListRosterIndex { CURRENTMONTH = 0, ALLMONTHS = 2 }

        private enum cAttendanceRosterFormat { SINGLEPAGE, TWOPAGE, SINGLEPAGE_COMBINED_MALE_FEMALE, CHILDREN, MEMBER_SUMMARY }

        private enum cSelectEverythingWhoIndex { ALL = SS_Reporting.geDataFilterType.All }

        private enum cSelectWhoIndex { HOUSEHOLD = 10, PERSON = 11 }

        private enum Cls_ReportWhoConstants
        {
            SubgroupID = SS_Reporting.geDataFilterType.Subgroup, ListDefinitionID = SS_Reporting.geDataFilterType.List,
            PersonID = SS_Reporting.geDataFilterType.OnePerson, HouseholdID = SS_Reporting.geDataFilterType.OneHousehold
        }

        private enum ListType { ByPerson = SS_Reporting.geDataFilterType.OnePerson, ByHousehold = SS_Reporting.geDataFilterType.OneHousehold }

        private enum AttendanceCompFilterEnum { Services, Quarters, Months, Days }
    }
}
