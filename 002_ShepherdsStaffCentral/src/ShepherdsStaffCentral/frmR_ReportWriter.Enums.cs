/*
 * Gives the report writer form's three tabs names, numbered 0 to 2 in declaration order.
 */
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmR_ReportWriter : Form
    {
        private enum tabReportWriter_TabIndex
        {
            Content,
            Layout,
            Graph
        }
    }
}
