/*
 * Edits one contribution fund in a dialog laid out by frmC_DialogLayout.BuildFields, whose Save
 * button calls SaveData and closes with OK only when it returns true. Load fills the three account
 * combos from the finance accounts table, each with a "(none)" entry of key 0 first. It then reads
 * the fund unless adding and selects each stored account ID in its combo. SaveData checks the name
 * and number and copies the controls into the same Cls_ContributionFunds. It also marks the fund
 * for web sync, stamps its revision time, and then updates it for edit or inserts it as a new fund
 * otherwise.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Adds, edits or copies a contribution fund (ContributionFunds, through Cls_ContributionFunds): its
    /// number, name, income and bank accounts, FASB 116 account, pledge renewal and whether it is inactive.
    /// AddEditMode takes an SS_UI.AddEditMode value; on OK, FundID holds the saved fund.
    /// </summary>
    public class frmC_FundAddEdit : Form
    {
        /// <summary>
        /// The fund being edited or copied; after an insert it holds the returned ID, which is zero
        /// or less when the insert reports failure.
        /// </summary>
        public int FundID { get; private set; }
        public byte AddEditMode { get; private set; }

        private readonly Cls_ContributionFunds clsFund = new Cls_ContributionFunds();
        private readonly TextBox txtFundNumber = new TextBox();
        private readonly TextBox txtFundName = new TextBox { MaxLength = 50 };
        /// <summary>
        /// The combos are not readonly because SS_UI.FindKeyInKeyValuePairComboBox takes them by
        /// ref.
        /// </summary>
        private ComboBox cboIncomeAccount = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cboBankAccount = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox chkUseFASB116 = new CheckBox { Text = "Use FASB 116" };
        private ComboBox cboFASB116Account = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox chkAllowPledgeRenewal = new CheckBox { Text = "Pledges to this fund may be renewed" };
        private readonly CheckBox chkIsInactive = new CheckBox { Text = "This fund is inactive" };

        public frmC_FundAddEdit(byte bytAddEditMode, int intFundID)
        {
            AddEditMode = bytAddEditMode;
            FundID = intFundID;
            Text = AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit fund" : "Add fund";
            // Labels and controls are paired by index. The empty labels sit beside the three check
            // boxes, which carry their own text. SaveData becomes the function the Save button
            // calls.
            frmC_DialogLayout.BuildFields(this, new[] { "Fund number:", "Fund name:", "Income account:", "Bank account:", "", "FASB account:", "", "" },
                new Control[] { txtFundNumber, txtFundName, cboIncomeAccount, cboBankAccount, chkUseFASB116, cboFASB116Account, chkAllowPledgeRenewal, chkIsInactive }, SaveData);
            Load += frmC_FundAddEdit_Load;
        }

        private void frmC_FundAddEdit_Load(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    foreach (ComboBox cbo in new[] { cboIncomeAccount, cboBankAccount, cboFASB116Account })
                    {
                        frmC_DialogLayout.LoadCombo(cnn, cbo, "SELECT AccountID, [Name] FROM " + SS_DB.T_FinanceAccounts + " ORDER BY [Name]");
                        // Put in after loading so "(none)" is the first item, giving a stored
                        // account ID of 0 an item with a matching key.
                        cbo.Items.Insert(0, new SS_Data.SS_KeyValuePair(0, "(none)"));
                    }
                    clsFund.InitializeClassMembers();
                    // Copy reads the chosen fund too, so its values fill the form; only Add keeps
                    // the initialised defaults.
                    if (AddEditMode != (byte)SS_UI.AddEditMode.Add) clsFund.DB_Read(cnn, FundID);
                }
                // A fund number of zero or less shows as an empty box, and an empty box saves as
                // 0.
                txtFundNumber.Text = clsFund.FundNumber > 0 ? clsFund.FundNumber.ToString() : "";
                txtFundName.Text = clsFund.FundName;
                SS_UI.FindKeyInKeyValuePairComboBox(ref cboIncomeAccount, clsFund.IncomeAccountID);
                SS_UI.FindKeyInKeyValuePairComboBox(ref cboBankAccount, clsFund.BankAccountID);
                SS_UI.FindKeyInKeyValuePairComboBox(ref cboFASB116Account, clsFund.FASB116AccountID);
                chkUseFASB116.Checked = clsFund.UseFASB116;
                chkAllowPledgeRenewal.Checked = clsFund.AllowPledgeRenewal;
                chkIsInactive.Checked = clsFund.IsInactive;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private bool SaveData()
        {
            int intFundNumber = 0;
            // Only the name is required. An empty number saves as 0, while a non-empty one must
            // parse as an int, so "12a" or "1.5" is refused.
            if (txtFundName.Text.Trim().Length == 0 || (txtFundNumber.Text.Trim().Length > 0 && !int.TryParse(txtFundNumber.Text, out intFundNumber)))
            {
                SS_Messaging.DisplayInfoMsg("Please enter the fund's name, and its number as a whole number.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            clsFund.FundNumber = intFundNumber;
            clsFund.FundName = txtFundName.Text.Trim();
            // With nothing selected, the key falls back to 0, the same key as "(none)".
            clsFund.IncomeAccountID = ((SS_Data.SS_KeyValuePair)cboIncomeAccount.SelectedItem)?.Key ?? 0;
            clsFund.BankAccountID = ((SS_Data.SS_KeyValuePair)cboBankAccount.SelectedItem)?.Key ?? 0;
            clsFund.FASB116AccountID = ((SS_Data.SS_KeyValuePair)cboFASB116Account.SelectedItem)?.Key ?? 0;
            clsFund.UseFASB116 = chkUseFASB116.Checked;
            clsFund.AllowPledgeRenewal = chkAllowPledgeRenewal.Checked;
            clsFund.IsInactive = chkIsInactive.Checked;
            clsFund.IsWebSyncRequired = true;   // WebTools' next sync sends the fund's number, name and state
            clsFund.RevisionDateTime = DateTime.Now;
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                // Only Edit updates in place; add and copy fall through to an insert.
                if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                    return clsFund.DB_Update(cnn, FundID);
                // A copy is a new fund with the chosen one's values; it keeps no note of the original.
                clsFund.NoteID = 0;
                clsFund.CreationDateTime = DateTime.Now;
                // DB_Insert's result is taken as the new ID, and only a result above zero counts
                // as a successful save.
                FundID = clsFund.DB_Insert(cnn, true);
                return FundID > 0;
            }
        }
    }
}
