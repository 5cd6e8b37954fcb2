namespace ShepherdsStaffCentral
{
    /// <summary>Values the attachments window hands to SS_ErrorHandling.ProcessError.</summary>
    public static class SS_Constants
    {
        /// <summary>How an error is reported: Interactive shows it to the user (trace number 0).</summary>
        public enum enmProcessErrorMode { Interactive = 0 }
    }
}
