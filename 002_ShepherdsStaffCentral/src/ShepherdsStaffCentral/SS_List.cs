namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The list types a list filter can name: the SS_UI_DataGrid.geListTypes values, and the
    /// event enrollee lists, which (like the household lists) hold households.
    /// </summary>
    public static class SS_List
    {
        public enum geListType
        {
            Activity = 10, Skill = 11, Training = 12, ChurchSchoolGrade = 13, SchoolGrade = 14,
            HH_MinistryGroup = 15, HH_PersonAssigned = 16, P_MinistryGroup = 17, P_PersonAssigned = 18,
            EventEnrolleesHeads = 19, EventEnrolleesHelpers = 20
        }
    }
}
