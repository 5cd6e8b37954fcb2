using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

using static ShepherdsStaffCentral.SS_Project;
using static System.Reflection.MethodBase;

using static ShepherdsStaffCentral.SS_Project.Cls_Project;
//////////////////////////////////////////////////////////////////////////////////////////////////////////////

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        //--------------------------------------------------------------------------------------
    }
}
