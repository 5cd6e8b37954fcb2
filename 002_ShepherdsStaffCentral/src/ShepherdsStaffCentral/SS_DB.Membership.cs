namespace ShepherdsStaffCentral
{
    public static partial class SS_DB
    {
        /// <summary>Data grid values shared by the Membership screen.</summary>
        public static class modDataGrid
        {
            /// <summary>The Lists grid's report keys (PrintReport_Lists; 11 is mailing labels).</summary>
            public enum enumReportTypes { ListMailingLabels = 11, ListTypeAndName = 110, ListPerson = 111, ListSurveyActivities = 112, ListSurveySkillsSpiritualGifts = 113 }
        }
    }
}
