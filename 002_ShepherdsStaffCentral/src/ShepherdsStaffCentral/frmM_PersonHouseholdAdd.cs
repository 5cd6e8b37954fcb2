using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Adds a household (mode 1, as frmM_MoveUtility opens it): its name is saved as a new
    /// Households row and the dialog closes with OK. Only the mode that the built screens open is
    /// written; the household limit stays in force (no household is added when it is reached).
    /// </summary>
    public class frmM_PersonHouseholdAdd : Form
    {
        public int HouseID { get; private set; }

        private readonly TextBox txtHouseholdName = new TextBox { MaxLength = 255 };

        public frmM_PersonHouseholdAdd(int intMode)
        {
            Text = "Add a household";
            frmC_DialogLayout.BuildFields(this, new[] { "Household name:" }, new Control[] { txtHouseholdName }, SaveHousehold);
        }

        private bool SaveHousehold()
        {
            if (SS_System.SCE_IsHouseholdLimitExceeded)
            {
                SS_Messaging.DisplayInfoMsg("The limit of member households is reached: no household can be added.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            if (txtHouseholdName.Text.Trim().Length == 0)
            {
                SS_Messaging.DisplayInfoMsg("Please enter the household's name.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            using (var clsHousehold = new Cls_Household())
            {
                cnn.Open();
                clsHousehold.InitializeClassMembers();
                clsHousehold.HouseholdName = txtHouseholdName.Text.Trim();
                clsHousehold.CreationDateTime = clsHousehold.RevisionDateTime = DateTime.Now;
                HouseID = clsHousehold.DB_Insert(cnn, true);
            }
            return HouseID > 0;
        }
    }
}
