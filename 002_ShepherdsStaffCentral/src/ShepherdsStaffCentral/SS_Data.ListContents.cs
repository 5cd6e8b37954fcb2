namespace ShepherdsStaffCentral
{
    public static partial class SS_Data
    {
        /// <summary>What a denomination report's selection list holds, as frmU_SelectItemsFromList loads it.</summary>
        public static class SS_KeyValuePairContents
        {
            /// <summary>Income and dedicated accounts.</summary>
            public const int cmList_Accounts = 15;
            /// <summary>Events, with their attendance.</summary>
            public const int cmList_EventGroups = 201;
        }
    }
}
