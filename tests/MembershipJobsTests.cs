extern alias ssc;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;
using static Tests.MembershipDialogTests;
using static Tests.ReportsJobsTests;

namespace Tests
{
    // The Membership screen's jobs, from the screen as the main window opens it, on the Smith household
    // (John and Mary, current members at 12 Elm Street).
    public class MembershipJobsTests : System.IDisposable
    {
        private readonly ReportsJobsTests mReportDbSettings = new ReportsJobsTests();   // gives the report database setting back

        public void Dispose() => mReportDbSettings.Dispose();

        private static frmSS_Membership OpenMembership()
        {
            SS_UserInfo.Cls_UserDetail.AccessMembership = SS_UserInfo.Cls_UserDetail.SuperAccess;
            var frm = new frmSS_Membership(0);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        // Reports > Church Directory by household (0) and Church Phone Book (1) > Print: the preview lists the
        // household's people from the work table.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ChurchDirectoryAndPhoneBook_PreviewListTheHousehold(int intReport)
        {
            CreateDatabaseWithMembers();
            DataTable tblPreviewed = null;
            using (var frm = OpenMembership())
            using (var tmr = new Timer { Interval = 200 })
            {
                tmr.Tick += (s, e) =>
                {
                    Form frmPreview = Application.OpenForms.OfType<frmReportPreview>().FirstOrDefault();
                    if (frmPreview == null) return;
                    tmr.Stop();
                    tblPreviewed = ((DataSet)typeof(frmReportPreview).GetField("mdsReportData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frmPreview)).Tables[0].Copy();
                    frmPreview.Close();
                };
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 3;
                Application.DoEvents();
                Ctl<ListBox>(frm, "lboReportsList").SelectedIndex = intReport;
                tmr.Start();
                Ctl<CtlSSButton>(frm, "btnReportRun").PerformClick();
                frm.Close();
            }
            Assert.NotNull(tblPreviewed);
            Assert.NotEmpty(tblPreviewed.Rows);
            Assert.All(tblPreviewed.Rows.Cast<DataRow>(), r => Assert.Equal("Smith", r["HouseholdName"]));
        }

        // People > Anniversaries: each birthday and wedding date is a row (the grid's first filter).
        [Fact]
        public void Anniversaries_ListTheBirthdaysAndWeddings()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "UPDATE People SET BirthDate = '1970-03-15 00:00:00', WeddingDate = '1995-06-10 00:00:00' WHERE PersonID = 1");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 4;
                Application.DoEvents();
                var grid = Ctl<CtlSSDataGrid>(frm, "grdAnniversaries").DataGridViewControl;
                Assert.Equal(new[] { "Birthday|Mar 15|Smith, John", "Wedding|Jun 10|Smith, John" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AnnivTypeName"].Value + "|" + r.Cells["AnnivShortMthDay"].Value + "|" + r.Cells["PersonNameLF"].Value).OrderBy(s => s));
                frm.Close();
            }
        }

        // People > Lists: a person's activity is a row of the list grid.
        [Fact]
        public void Lists_ShowThePersonsActivity()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "INSERT INTO Activity (ActivityID, PersonID, Activity, Participation) VALUES (1, 1, 'Choir', 'Present')");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 3;
                Application.DoEvents();
                DataGridViewRow row = Assert.Single(Ctl<CtlSSDataGrid>(frm, "grdLists").DataGridViewControl.Rows.Cast<DataGridViewRow>());
                Assert.Equal("Choir|Present|Smith, John", row.Cells["ListName"].Value + "|" + row.Cells["ListCategory"].Value + "|" + row.Cells["PersonName"].Value);
                frm.Close();
            }
        }

        // People > Parents search > Find: the household's child is listed with the head and spouse as parents.
        [Fact]
        public void ParentsSearch_FindsTheChildAndParents()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, BirthDate, ChurchParticipation) VALUES (3, 1, 3, 'Tim', 'Smith', '2015-01-01 00:00:00', 'Active')");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 6;
                Application.DoEvents();
                Ctl<CtlSSButton>(frm, "btnParents_Find").PerformClick();
                DataGridViewRow row = Assert.Single(Ctl<CtlSSDataGrid>(frm, "grdParents").DataGridViewControl.Rows.Cast<DataGridViewRow>());
                Assert.Equal("Smith, Tim|John Smith|Mary Smith", row.Cells["ChildName"].Value + "|" + row.Cells["Parent1Name"].Value + "|" + row.Cells["Parent2Name"].Value);
                frm.Close();
            }
        }

        // Ministry > Inactivity and Participation: the adult current members with no attendance or gifts are listed.
        [Theory]
        [InlineData(2, "grdInactivity")]
        [InlineData(5, "grdActivity")]
        public void MinistryGrids_ListTheCurrentMembers(int intPage, string strGrid)
        {
            Exec(CreateDatabaseWithMembers(), "UPDATE People SET BirthDate = '1970-01-01 00:00:00'");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 1;
                Ctl<CtlSSTabControl>(frm, "tabMinistry").SelectedIndex = intPage;
                Application.DoEvents();
                Assert.Equal(new[] { "Smith, John", "Smith, Mary" }, Ctl<CtlSSDataGrid>(frm, strGrid).DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["PersonNameLF"].Value).OrderBy(s => s));
                frm.Close();
            }
        }
    }
}
