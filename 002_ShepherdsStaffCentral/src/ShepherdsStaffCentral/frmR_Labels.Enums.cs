/*
 * Declares the form's private alignment and font choices as nested enums.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmR_Labels : Form
    {
        private enum eAlignment { Left, Center, Right }
        private enum eFont { Arial, CourierNew }
    }
}
