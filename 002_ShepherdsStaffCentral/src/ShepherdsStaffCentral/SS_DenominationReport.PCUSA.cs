using System.Collections.Generic;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {
        public partial class AnniversaryPCA_USA
        {
            /// <summary>The people behind each question's figure, by question ID, as AddIssue2Dictionary records them.</summary>
            public Dictionary<int, List<string>> dctPCAUSA_RptIssues = new Dictionary<int, List<string>>();
        }
    }
}
