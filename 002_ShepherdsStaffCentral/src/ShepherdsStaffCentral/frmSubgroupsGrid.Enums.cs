/*
 * Holds two private enums for the subgroups grid form: one naming its tabs and one naming subgroup
 * reports.
 */
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSubgroupsGrid : Form
    {
        #region Tab enum

        /// <summary>
        /// Members take implicit values 0 to 3 in declaration order.
        /// </summary>
        enum eTabs
        {
            Subgroups,
            People,
            Reports,
            Security
        }

        #endregion

        #region Reports  enum

        enum eReports_Subgroups
        {
            /// <summary>
            /// Report values are explicit and consecutive from 50.
            /// </summary>
            SubgroupList = 50,
            SubgroupSecurity = 51,
            SubgroupsByPerson = 52,
            SubgroupCleanUp = 53,
            SubgroupDefinitions = 54
        }

        #endregion
    }
}
