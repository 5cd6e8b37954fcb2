/*
 * Fills the dialog from the gift's row when the mode is not Add, and saves it back when the user
 * confirms. The constructor hands SaveData to frmC_DialogLayout.BuildFields as the save callback.
 * The Load handler fills the contributor list, then reads the row with id GIK_ID. SaveData updates
 * that row only in Edit mode. Every other mode inserts a new row, so a mode that is neither Add
 * nor Edit starts from the loaded row's values and saves them as a new gift.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Adds, edits or copies a gift in kind (ContribGiftInKind): contributor, date, description
    /// and value. A contributor ID above 0 chooses that contributor.
    /// AddEditMode takes an SS_UI.AddEditMode value; on OK, GIK_ID holds the saved row and
    /// DataHasChanged is true.
    /// </summary>
    public class frmC_GiftsInKindAddEdit : Form
    {
        public int GIK_ID { get; private set; }
        public byte AddEditMode { get; private set; }
        public bool DataHasChanged { get; private set; }

        /// <summary>
        /// The contributor to preselect, applied only in Add mode and only when above 0.
        /// </summary>
        private readonly int mintContributorID;
        private ComboBox cboContributor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CtlSSDateBox dteDate = new CtlSSDateBox();
        private readonly TextBox txtDescription = new TextBox { MaxLength = 100 };
        private readonly TextBox txtValue = new TextBox();

        public frmC_GiftsInKindAddEdit(int intContributorID, int intGIK_ID, byte bytAddEditMode)
        {
            mintContributorID = intContributorID;
            GIK_ID = intGIK_ID;
            AddEditMode = bytAddEditMode;
            Text = AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit gift in kind" : "Add gift in kind";
            frmC_DialogLayout.BuildFields(this, new[] { "Contributor:", "Date:", "Description:", "Value:" },
                                          new Control[] { cboContributor, dteDate, txtDescription, txtValue }, SaveData);
            Load += frmC_GiftsInKindAddEdit_Load;
        }

        private void frmC_GiftsInKindAddEdit_Load(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    frmC_DialogLayout.LoadCombo(cnn, cboContributor, "SELECT ContributorID, EnvelopeNumber & ' - ' & EnvelopeName FROM " + SS_DB.T_Contributors + " ORDER BY EnvelopeNumber");
                    // The query runs in Add mode too, but the && below short-circuits before
                    // rdr.Read, so the fields stay blank.
                    using (var cmd = new OleDbCommand("SELECT ContributorID, GIK_Date, GIK_Description, PledgeValue FROM " + SS_DB.T_ContribGiftInKind + " WHERE GIK_ID = ?", cnn))
                    {
                        cmd.Parameters.AddWithValue("@GIK_ID", GIK_ID);
                        using (OleDbDataReader rdr = cmd.ExecuteReader())
                        {
                            if (AddEditMode != (byte)SS_UI.AddEditMode.Add && rdr.Read())
                            {
                                SS_UI.FindKeyInKeyValuePairComboBox(ref cboContributor, Convert.ToInt32(rdr["ContributorID"]));
                                // A DBNull date fails the DateTime pattern and leaves the box
                                // empty.
                                dteDate.DateBoxText = rdr["GIK_Date"] is DateTime dte ? dte.ToShortDateString() : "";
                                txtDescription.Text = Convert.ToString(rdr["GIK_Description"]);
                                // Only a double value is shown, formatted to two places (12.5
                                // becomes "12.50"); any other stored type or DBNull leaves the box
                                // empty.
                                txtValue.Text = rdr["PledgeValue"] is double dbl ? dbl.ToString("0.00") : "";
                            }
                        }
                    }
                    // This runs after the row is loaded, so in the other modes the row's own
                    // contributor is kept.
                    if (mintContributorID > 0 && AddEditMode == (byte)SS_UI.AddEditMode.Add)
                        SS_UI.FindKeyInKeyValuePairComboBox(ref cboContributor, mintContributorID);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private bool SaveData()
        {
            // All four fields are required. The description is checked after trimming, so spaces
            // alone fail. The value is parsed with the current culture.
            if (!(cboContributor.SelectedItem is SS_Data.SS_KeyValuePair kvpContributor) || !dteDate.GetDate().HasValue || txtDescription.Text.Trim().Length == 0 || !double.TryParse(txtValue.Text, out double dblValue))
            {
                SS_Messaging.DisplayInfoMsg("Please choose a contributor and enter the date, a description and the value of the gift.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            bool bEdit = AddEditMode == (byte)SS_UI.AddEditMode.Edit;
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                // OleDb binds ? placeholders by position, not by name, so the AddWithValue calls
                // below must follow the order of the ? marks in each statement.
                using (var cmd = new OleDbCommand(bEdit ? "UPDATE " + SS_DB.T_ContribGiftInKind + " SET ContributorID = ?, GIK_Date = ?, GIK_Description = ?, PledgeValue = ?, RevisionDateTime = ? WHERE GIK_ID = ?"
                                                        : "INSERT INTO " + SS_DB.T_ContribGiftInKind + " (ContributorID, GIK_Date, GIK_Description, PledgeValue, RevisionDateTime, CreationDateTime) VALUES (?, ?, ?, ?, ?, ?)", cnn))
                {
                    cmd.Parameters.AddWithValue("@ContributorID", kvpContributor.Key);
                    cmd.Parameters.AddWithValue("@GIK_Date", dteDate.GetDate().Value);
                    cmd.Parameters.AddWithValue("@GIK_Description", txtDescription.Text.Trim());
                    cmd.Parameters.AddWithValue("@PledgeValue", dblValue);
                    cmd.Parameters.AddWithValue("@Revision", DateTime.Now);
                    // GIK_ID comes last because it fills the UPDATE's WHERE. For an INSERT, the
                    // creation time takes the sixth place instead.
                    if (bEdit) cmd.Parameters.AddWithValue("@GIK_ID", GIK_ID);
                    else cmd.Parameters.AddWithValue("@Creation", DateTime.Now);
                    cmd.ExecuteNonQuery();
                }
                // The new row's id is read on the same connection right after the insert and
                // becomes GIK_ID for the caller.
                if (!bEdit)
                    GIK_ID = SS_Data.GetNewIdentityValue(in cnn, SS_DB.T_ContribGiftInKind, "GIK_ID");
            }
            DataHasChanged = true;
            return true;
        }
    }
}
