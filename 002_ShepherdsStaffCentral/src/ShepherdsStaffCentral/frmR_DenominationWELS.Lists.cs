using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationWELS
    {
        /// <summary>True when the two lists share an item (by key); each shared item's text goes on a line of sbDupeList.</summary>
        private static bool DuplicateItemsExist(ListBox lboList1, ListBox lboList2, ref StringBuilder sbDupeList)
        {
            HashSet<int> hsKeys = new HashSet<int>();
            foreach (SS_KeyValuePair kvp in lboList1.Items) hsKeys.Add(kvp.Key);
            bool bFound = false;
            foreach (SS_KeyValuePair kvp in lboList2.Items)
            {
                if (hsKeys.Contains(kvp.Key))
                {
                    sbDupeList.AppendLine(kvp.Value);
                    bFound = true;
                }
            }
            return bFound;
        }
    }
}
