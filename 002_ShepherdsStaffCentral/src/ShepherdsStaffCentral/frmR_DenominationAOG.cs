namespace ShepherdsStaffCentral
{
    /// <summary>The Assemblies of God annual report (the year's membership statistics).</summary>
    public class frmR_DenominationAOG : frmR_DenominationAnnualSummary
    {
        public frmR_DenominationAOG() : base("Assemblies of God") { }
    }
}
