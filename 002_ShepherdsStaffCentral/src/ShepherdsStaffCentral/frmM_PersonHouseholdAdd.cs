using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Adds a person (mode 0) or a household (mode 1), as the Membership screen, the person/household
    /// editor and frmM_MoveUtility open it. A person goes into the household picked (the given
    /// household is picked first) or, with "(new household)", into a new household named after the
    /// person's last name, of which the person is the head. The dialog closes with OK and hands back
    /// PersonID and HouseID; OpenEditWindowAfterCompletion tells the caller to open the new record.
    /// The household limit stays in force (no household is added when it is reached).
    /// </summary>
    public class frmM_PersonHouseholdAdd : Form
    {
        public int HouseID { get; private set; }
        public int PersonID { get; private set; }
        public bool OpenEditWindowAfterCompletion => chkOpenRecord.Checked;

        private const int NewHousehold = 0;
        private readonly int mintMode;
        private readonly bool mbNonHousehold;
        private readonly TextBox txtHouseholdName = new TextBox { MaxLength = 255 };
        private readonly TextBox txtFirstName = new TextBox { MaxLength = 255 };
        private readonly TextBox txtLastName = new TextBox { MaxLength = 255 };
        private readonly ComboBox cboHousehold = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox chkOpenRecord = new CheckBox { Text = "Open the record after adding" };

        /// <param name="intMode">0 adds a person, 1 a household.</param>
        /// <param name="intHouseID">The household a new person is put in first (-1 or 0: a new household).</param>
        /// <param name="bNonHousehold">Adds a non-household group (Households.IDType 1), as the Non-households grid lists them.</param>
        /// <param name="bAskToOpenRecord">Shows the choice to open the new record.</param>
        /// <param name="bOpenEditWindowAfterCompletion">Whether that choice starts checked.</param>
        public frmM_PersonHouseholdAdd(int intMode, int intHouseID = -1, bool bNonHousehold = false, bool bAskToOpenRecord = true, bool bOpenEditWindowAfterCompletion = true)
        {
            mintMode = intMode;
            mbNonHousehold = bNonHousehold;
            chkOpenRecord.Checked = bOpenEditWindowAfterCompletion;
            if (intMode == (int)SS_General.DatabaseHHInd.Person)
            {
                Text = "Add a person";
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    frmC_DialogLayout.LoadCombo(cnn, cboHousehold, "SELECT HouseID, HouseholdName FROM " + SS_DB.V_HouseholdWithHeadOfHousehold + " ORDER BY HouseholdName");
                }
                cboHousehold.Items.Insert(0, new SS_Data.SS_KeyValuePair(NewHousehold, "(new household)"));
                cboHousehold.SelectedIndex = 0;
                for (int i = 1; i < cboHousehold.Items.Count; i++)
                    if (((SS_Data.SS_KeyValuePair)cboHousehold.Items[i]).Key == intHouseID) cboHousehold.SelectedIndex = i;
                frmC_DialogLayout.BuildFields(this, new[] { "First name:", "Last name:", "Household:", "" },
                    new Control[] { txtFirstName, txtLastName, cboHousehold, chkOpenRecord }, SavePerson);
            }
            else
            {
                Text = "Add a household";
                frmC_DialogLayout.BuildFields(this, new[] { "Household name:", "" }, new Control[] { txtHouseholdName, chkOpenRecord }, SaveHousehold);
            }
            chkOpenRecord.Visible = bAskToOpenRecord;
        }

        private bool SaveHousehold()
        {
            if (txtHouseholdName.Text.Trim().Length == 0)
            {
                SS_Messaging.DisplayInfoMsg("Please enter the household's name.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                return InsertHousehold(cnn, txtHouseholdName.Text.Trim());
            }
        }

        private bool SavePerson()
        {
            if (txtFirstName.Text.Trim().Length == 0 || txtLastName.Text.Trim().Length == 0)
            {
                SS_Messaging.DisplayInfoMsg("Please enter the person's first and last name.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            using (var clsPerson = new Cls_Person())
            {
                cnn.Open();
                HouseID = ((SS_Data.SS_KeyValuePair)cboHousehold.SelectedItem).Key;
                bool bNewHousehold = HouseID == NewHousehold;
                if (bNewHousehold && !InsertHousehold(cnn, txtLastName.Text.Trim())) return false;

                clsPerson.InitializeClassMembers();
                clsPerson.HouseID = HouseID;
                // The head of a new household; in an existing one, "other person" (4) until it is edited.
                clsPerson.HouseholdPosition = (byte)(bNewHousehold ? 1 : 4);
                clsPerson.FirstName = txtFirstName.Text.Trim();
                clsPerson.LastName = txtLastName.Text.Trim();
                PersonID = clsPerson.DB_Insert(cnn, true);
            }
            return PersonID > 0;
        }

        private bool InsertHousehold(OleDbConnection cnn, string strName)
        {
            if (SS_System.SCE_IsHouseholdLimitExceeded)
            {
                SS_Messaging.DisplayInfoMsg("The limit of member households is reached: no household can be added.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            using (var clsHousehold = new Cls_Household())
            {
                clsHousehold.InitializeClassMembers();
                clsHousehold.HouseholdName = strName;
                clsHousehold.IDType = (byte)(mbNonHousehold ? 1 : 0);
                HouseID = clsHousehold.DB_Insert(cnn, true);
            }
            return HouseID > 0;
        }
    }
}
