using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Adds a list requirement to a volunteer position: the list type (activity, skill or training),
    /// the list, its category or "(All)", and whether a qualified person must be on the list or not
    /// on it. Save raises RequirementGrid_Changed with NewRow, the four values in the requirements
    /// grid's column order, as the qualified-people search reads them (type A/S/T, list, category,
    /// a condition starting with "O" for on the list).
    /// </summary>
    public class frmM_VolunteerManagerAddRequirement : Form
    {
        public static event EventHandler RequirementGrid_Changed;

        public string[] NewRow { get; private set; }

        private const string AllCategories = "(All)";
        private readonly ComboBox cboListType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboList = new ComboBox();
        private readonly ComboBox cboCategory = new ComboBox();
        private readonly ComboBox cboCondition = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public frmM_VolunteerManagerAddRequirement()
        {
            Text = "Add requirement";
            cboListType.Items.AddRange(new object[] { "Activity", "Skill", "Training" });
            cboCondition.Items.AddRange(new object[] { "On the list", "Not on the list" });
            cboListType.SelectedIndexChanged += (s, e) => LoadLists();
            frmC_DialogLayout.BuildFields(this, new[] { "List type:", "List:", "Category:", "Condition:" },
                new Control[] { cboListType, cboList, cboCategory, cboCondition }, SaveRequirement);
            cboListType.SelectedIndex = 0;
            cboCondition.SelectedIndex = 0;
        }

        /// <summary>The lists and categories of the chosen type, from its table (Activity, Skill or TrainingClass in Training).</summary>
        private void LoadLists()
        {
            string strTable = cboListType.Text, strListField = strTable == "Training" ? "TrainingClass" : strTable;
            string strCategoryField = strTable == "Activity" ? "Participation" : "Category";
            cboList.Items.Clear();
            cboCategory.Items.Clear();
            cboCategory.Items.Add(AllCategories);
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                using (var rdr = new OleDbCommand("SELECT DISTINCT " + strListField + " FROM " + strTable + " WHERE " + strListField + " IS NOT NULL ORDER BY 1", cnn).ExecuteReader())
                    while (rdr.Read()) cboList.Items.Add(rdr[0].ToString());
                using (var rdr = new OleDbCommand("SELECT DISTINCT " + strCategoryField + " FROM " + strTable + " WHERE " + strCategoryField + " IS NOT NULL ORDER BY 1", cnn).ExecuteReader())
                    while (rdr.Read()) cboCategory.Items.Add(rdr[0].ToString());
            }
            cboCategory.SelectedIndex = 0;
        }

        private bool SaveRequirement()
        {
            if (cboList.Text.Trim().Length == 0)
            {
                SS_Messaging.DisplayInfoMsg("Please choose the list.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            NewRow = new[] { cboListType.Text, cboList.Text.Trim(), cboCategory.Text.Trim().Length == 0 ? AllCategories : cboCategory.Text.Trim(), cboCondition.Text };
            RequirementGrid_Changed?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
