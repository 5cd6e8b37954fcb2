/*
 * Keeps one Cls_Pledge for both loading and saving. On Load it fills the contributor, fund and
 * frequency lists. Outside Add mode it reads the pledge into clsPledge and shows its values.
 * SaveData, the save callback given to BuildFields, copies the fields into that same object. It
 * then updates the pledge in Edit mode or inserts a new one otherwise. Because a mode other than
 * Add keeps the values read on Load, a mode that is neither Add nor Edit saves a new pledge
 * starting from the loaded one.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Adds, edits or copies a pledge (ContribPledges through Cls_Pledge): contributor, fund,
    /// amount, frequency and dates. AddEditMode takes an SS_UI.AddEditMode value; on OK,
    /// PledgeID holds the saved pledge and DataHasChanged is true.
    /// </summary>
    public class frmC_PledgeAddEdit : Form
    {
        public int PledgeID { get; private set; }
        public byte AddEditMode { get; private set; }
        public bool DataHasChanged { get; private set; }

        private ComboBox cboContributor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cboFund = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cboFrequency = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtAmount = new TextBox();
        private readonly CtlSSDateBox dteBegin = new CtlSSDateBox();
        private readonly CtlSSDateBox dteEnd = new CtlSSDateBox();
        /// <summary>
        /// Shared by Load and SaveData, so fields the dialog does not show keep their read values
        /// when the pledge is saved.
        /// </summary>
        private readonly Cls_Pledge clsPledge = new Cls_Pledge();

        public frmC_PledgeAddEdit(byte bytAddEditMode, int intPledgeID)
        {
            AddEditMode = bytAddEditMode;
            PledgeID = intPledgeID;
            Text = AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit pledge" : "Add pledge";
            frmC_DialogLayout.BuildFields(this, new[] { "Contributor:", "Fund:", "Amount:", "Frequency:", "Begin date:", "End date:" },
                                    new Control[] { cboContributor, cboFund, txtAmount, cboFrequency, dteBegin, dteEnd }, SaveData);
            Load += frmC_PledgeAddEdit_Load;
        }

        private void frmC_PledgeAddEdit_Load(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    frmC_DialogLayout.LoadCombo(cnn, cboContributor, "SELECT ContributorID, EnvelopeNumber & ' - ' & EnvelopeName FROM " + SS_DB.T_Contributors + " ORDER BY EnvelopeNumber");
                    frmC_DialogLayout.LoadCombo(cnn, cboFund, "SELECT FundID, FundNumber & ' - ' & FundName FROM " + SS_DB.T_ContributionFunds + " ORDER BY FundNumber");
                    frmC_DialogLayout.LoadCombo(cnn, cboFrequency, "SELECT FrequencyID, DisplayText FROM " + SS_DB.T_ContribPledgeFrequency + " ORDER BY FrequencyID");
                    // When DB_Read returns false, the fields stay empty.
                    if (AddEditMode != (byte)SS_UI.AddEditMode.Add && clsPledge.DB_Read(cnn, PledgeID))
                    {
                        SS_UI.FindKeyInKeyValuePairComboBox(ref cboContributor, clsPledge.ContributorID);
                        SS_UI.FindKeyInKeyValuePairComboBox(ref cboFund, clsPledge.FundID);
                        SS_UI.FindKeyInKeyValuePairComboBox(ref cboFrequency, clsPledge.FrequencyID);
                        // An amount of 25 shows as "25.00".
                        txtAmount.Text = clsPledge.PledgeAmount.ToString("0.00");
                        dteBegin.DateBoxText = clsPledge.BeginDate?.ToShortDateString() ?? "";
                        dteEnd.DateBoxText = clsPledge.EndDate?.ToShortDateString() ?? "";
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private bool SaveData()
        {
            // Only contributor, fund and a parsable amount are required. The amount is parsed with
            // the current culture.
            if (!(cboContributor.SelectedItem is SS_Data.SS_KeyValuePair kvpContributor) || !(cboFund.SelectedItem is SS_Data.SS_KeyValuePair kvpFund) || !double.TryParse(txtAmount.Text, out double dblAmount))
            {
                SS_Messaging.DisplayInfoMsg("Please choose a contributor and a fund, and enter the amount pledged.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                // Only Add starts from a cleared object. Edit and the other modes build on what
                // Load read.
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add) clsPledge.InitializeClassMembers();
                clsPledge.ContributorID = kvpContributor.Key;
                clsPledge.FundID = kvpFund.Key;
                // No frequency chosen stores 0.
                clsPledge.FrequencyID = (cboFrequency.SelectedItem as SS_Data.SS_KeyValuePair)?.Key ?? 0;
                clsPledge.PledgeAmount = dblAmount;
                // The dates are optional, and whatever GetDate returns is stored as is.
                clsPledge.BeginDate = dteBegin.GetDate();
                clsPledge.EndDate = dteEnd.GetDate();
                clsPledge.RevisionDateTime = DateTime.Now;
                if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                    clsPledge.DB_Update(cnn, PledgeID);
                else
                {
                    clsPledge.CreationDateTime = DateTime.Now;
                    // DB_Insert with true returns the new pledge's id, which the caller reads from
                    // PledgeID.
                    PledgeID = clsPledge.DB_Insert(cnn, true);
                }
            }
            DataHasChanged = true;
            return true;
        }
    }
}
