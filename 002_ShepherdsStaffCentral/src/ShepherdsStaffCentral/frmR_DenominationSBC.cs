namespace ShepherdsStaffCentral
{
    /// <summary>The Southern Baptist Convention annual report (the year's membership statistics).</summary>
    public class frmR_DenominationSBC : frmR_DenominationAnnualSummary
    {
        public frmR_DenominationSBC() : base("Southern Baptist Convention") { }
    }
}
