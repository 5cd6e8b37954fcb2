namespace ShepherdsStaffCentral
{
    /// <summary>The Presbyterian Church in America annual report (the year's membership statistics).</summary>
    public class frmR_DenominationPCA : frmR_DenominationAnnualSummary
    {
        public frmR_DenominationPCA() : base("Presbyterian Church in America") { }
    }
}
