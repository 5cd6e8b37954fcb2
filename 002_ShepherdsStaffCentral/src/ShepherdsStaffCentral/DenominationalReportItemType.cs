namespace ShepherdsStaffCentral
{
    /// <summary>
    /// What a denomination report's selection list holds: the content type that
    /// frmU_SelectItemsFromList loads (accounts by type, activities and training, events).
    /// </summary>
    public static class DenominationalReportItemType
    {
        /// <summary>Bank accounts: financial and liquid assets.</summary>
        public const int Amount = 11;
        /// <summary>Non-bank asset accounts: land, buildings, vehicles and equipment.</summary>
        public const int Value = 12;
        /// <summary>Liability accounts.</summary>
        public const int Debt = 2;
        /// <summary>Expense and dedicated accounts: amounts paid.</summary>
        public const int Dollar = 16;
        /// <summary>Income and dedicated accounts: revenue beyond giving.</summary>
        public const int ExtraRevenue = 15;
        /// <summary>Activities: membership in groups.</summary>
        public const int Information = 100;
        /// <summary>Activities and training: people in classes and study groups.</summary>
        public const int NonExtraStudyPopulation = 103;
        /// <summary>Activities and training: people in extra classes (confirmation, VBS).</summary>
        public const int ExtraStudyPopulation = 103;
        /// <summary>Events, with their attendance.</summary>
        public const int WorshipAttendance = 201;
    }
}
