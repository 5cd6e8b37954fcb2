/*
 * Makes this partial class a Form and names its tab indices.
 */
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmWebToolsManager : Form
    {
        /// <summary>
        /// Values match the order the pages are added to tabWebTools.
        /// </summary>
        private enum eTabs : int
        {
            Sync = 0,
            Tools = 1,
            Register = 2,
        }
    }
}
