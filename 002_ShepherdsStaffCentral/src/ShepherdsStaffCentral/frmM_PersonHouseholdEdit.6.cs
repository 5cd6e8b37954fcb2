using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

using static ShepherdsStaffCentral.SS_Project;
using static ConfigurationSettings;
using static SS_Field;
using static SS_ShepherdsCarePeopleGroupParticipationType;
using static System.Reflection.MethodBase;

using static SS_Project.Cls_Project;
using static SS_GridSetup;
//////////////////////////////////////////////////////////////////////////////////////////////////////////////

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        //--------------------------------------------------------------------------------------
    }
}
