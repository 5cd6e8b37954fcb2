extern alias ssc;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ssc::System.Data.OleDb;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The Contributions module's jobs through its own forms, on a fresh database made by create-database.sh
    // with a signed-in user, three contributors and two funds.
    public sealed class ContributionsTests : IDisposable
    {
        readonly string db = Path.Combine(Path.GetTempPath(), "contrib-" + Guid.NewGuid().ToString("N") + ".mdb");

        public ContributionsTests()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "002_ShepherdsStaffCentral/Database/create-database.sh"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "002_ShepherdsStaffCentral/Database/create-database.sh") + "\" \"" + db + "\"") { UseShellExecute = false }))
                p.WaitForExit();
            SS_Project.Cls_Project.DbConnString = "Data Source=" + db;
            SS_Project.Cls_Project.ReportDbLocation = db;
            Sql("INSERT INTO UserSecurity (UserID, LastName, FirstName, Password, IsActive, AccessMembership, AccessAttendance, AccessContributions, AccessFinance, AccessScheduler) VALUES ('MARY', 'Smith', 'Mary', ?, True, 32767, 0, 32767, 0, 0)",
                SS_UserInfo.Cls_Login.EncodePassword("Smith", "lamb7"));
            Sql("INSERT INTO Contributors (ContributorID, EnvelopeNumber, EnvelopeName) VALUES (1, 101, 'Ruth Anderson'), (2, 102, 'Paul Baker'), (3, 103, 'Lydia Carter')");
            Sql("INSERT INTO ContributionFunds (FundID, FundNumber, FundName, IsInactive) VALUES (1, 1, 'General Fund', False), (2, 2, 'Building Fund', False)");
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                Assert.True(SS_UserInfo.Cls_Login.SignIn(cnn, "MARY", "lamb7"));
            }
        }

        public void Dispose() => File.Delete(db);

        void Sql(string sql, params object[] values)
        {
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            using (var cmd = new OleDbCommand(sql, cnn))
            {
                cnn.Open();
                foreach (object v in values) cmd.Parameters.AddWithValue("@v", v);
                cmd.ExecuteNonQuery();
            }
        }

        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        [Fact]
        public void ContributorsTab_ListsTheDatabasesContributors()
        {
            using (var frm = new frmSS_Contributions(0))
            {
                frm.Show();
                Find<TabControl>(frm, "tabGiving").SelectedIndex = 2;
                Application.DoEvents();

                DataGridView dgv = Find<CtlSSDataGrid>(frm, "grdContributors").DataGridViewControl;
                Assert.Equal(new[] { "Ruth Anderson", "Paul Baker", "Lydia Carter" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["EnvelopeName"].Value.ToString()));
            }
        }

        [Fact]
        public void PledgesTab_AddedPledgeIsSavedAndListed()
        {
            using (var frm = new frmSS_Contributions(0))
            using (var tmrDialog = new Timer { Interval = 100 })
            {
                frm.Show();
                Find<TabControl>(frm, "tabGiving").SelectedIndex = 3;
                Application.DoEvents();
                // The pledge is entered in the pledge dialog as a user would: envelope 101, General Fund, 300.
                tmrDialog.Tick += delegate
                {
                    Form frmPledge = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmC_PledgeAddEdit);
                    if (frmPledge == null) return;
                    tmrDialog.Stop();
                    foreach (ComboBox cbo in frmPledge.Controls.OfType<ComboBox>()) cbo.SelectedIndex = 0;
                    frmPledge.Controls.OfType<TextBox>().First().Text = "300";
                    frmPledge.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                tmrDialog.Start();
                var grdPledges = Find<CtlSSDataGrid>(frm, "grdPledges");
                grdPledges.Button_Add.PerformClick();

                Assert.Equal(1, grdPledges.DataGridViewControl.Rows.Count);
                Assert.Equal("Ruth Anderson", grdPledges.DataGridViewControl.Rows[0].Cells["EnvelopeName"].Value.ToString());
            }
        }

        [Fact]
        public void OfferingBatch_EnteredOfferingIsTotalledAndSaved()
        {
            Sql("INSERT INTO ContribBatchHeader (BatchID, BatchNumber, BatchDate) VALUES (7, 'B-7', #12/13/2026#)");
            using (var frmBatch = new frmC_OfferingBatchEntry(1, 7))
            using (var frmTotals = new frmC_OfferingBatchTotals(true))
            using (var tmrPopUp = new Timer { Interval = 100 })
            {
                frmBatch.Show();
                frmTotals.Show();
                // The offering is entered in the batch's pop-up, as a user would: envelope 102, Building Fund, 40.00.
                tmrPopUp.Tick += delegate
                {
                    Form frmPopUp = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmC_PopUpOfferingBatchEntry);
                    if (frmPopUp == null) return;
                    tmrPopUp.Stop();
                    foreach (string strCombo in new[] { "cboContributor", "cboFund" })
                    {
                        ComboBox cbo = Find<ComboBox>(frmPopUp, strCombo);
                        cbo.SelectedItem = cbo.Items.Cast<System.Collections.Generic.KeyValuePair<int, string>>().First(kvp => kvp.Key == 2);
                    }
                    Find<CtlSSMoneyTextbox>(frmPopUp, "txtAmount").SetAmountFromDecimal(40m);
                    Find<Button>(frmPopUp, "btnSave").PerformClick();
                };
                tmrPopUp.Start();
                frmBatch.grdOfferings.Button_Add.PerformClick();

                Assert.Equal("Total offering:" + Environment.NewLine + "$40.00", Find<Label>(frmTotals, "lblTotalOffering").Text);
                Assert.Equal("Number of funds:" + Environment.NewLine + "1", Find<Label>(frmTotals, "lblNumberOfFunds").Text);
                Assert.True(frmBatch.SaveBatch());
            }
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            using (var cmd = new OleDbCommand("SELECT ContributorID, FundID, GivingAmount FROM ContribBatchDetail WHERE BatchID = 7", cnn))
            {
                cnn.Open();
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    Assert.True(rdr.Read());
                    Assert.Equal(new object[] { 2, 2, 40.0 }, new[] { rdr[0], rdr[1], rdr[2] });
                    Assert.False(rdr.Read());
                }
            }
        }
    }
}
