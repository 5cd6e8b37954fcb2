namespace ShepherdsStaffCentral
{
    /// <summary>Codes stored in the giving (contribution batch) tables.</summary>
    public static class SS_BF_Enums
    {
        /// <summary>Where a batch came from: the SourceType column of the batch header.</summary>
        public enum ContributionSourceType : byte { General = 0, EmailOrImportFile = 1, RecurringGiving = 2, ManagedEnvelopes = 3 }
    }
}
