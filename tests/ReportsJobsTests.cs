extern alias ssc;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;
using static Tests.MembershipDialogTests;

namespace Tests
{
    // The Reports screens the main window opens (Subgroups, Labels, Dashboard), on a fresh database
    // with the Smith household (John and Mary, current members at 12 Elm Street).
    public class ReportsJobsTests : IDisposable
    {
        // The report database is the program's static setting: the other tests get theirs back.
        private readonly string mstrReportDbLocation = SS_Project.Cls_Project.ReportDbLocation;
        private readonly string mstrReportDbConnString = SS_Project.Cls_Project.ReportDbConnString;

        public void Dispose()
        {
            SS_Project.Cls_Project.ReportDbLocation = mstrReportDbLocation;
            SS_Project.Cls_Project.ReportDbConnString = mstrReportDbConnString;
        }

        internal static string CreateDatabaseWithMembers()
        {
            string strDb = CreateDatabaseWithHousehold();
            Exec(strDb, "INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode) VALUES (1, 1, '12 Elm Street', 'Springfield', 'IL', '62701')");
            Exec(strDb, "UPDATE Households SET MailingAddressID = 1, PrimaryAddressID = 1");
            Exec(strDb, "UPDATE People SET IsMember = -1, ChurchParticipation = 'Active'");
            Exec(strDb, "INSERT INTO ComboOption (HelpContextID, CodeNumber, DisplayText, CodeText) VALUES (451000, 1, 'Visitor', 'Y')");
            string strWorkDb = Path.Combine(Path.GetTempPath(), "work-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.WriteAllBytes(strWorkDb, new byte[0]);
            SS_Project.Cls_Project.ReportDbLocation = strWorkDb;
            SS_Project.Cls_Project.ReportDbConnString = SS_Data.BuildAccessMDBConnectionString(strWorkDb);
            SS_UserInfo.Cls_UserDetail.UserID = "ADMIN";
            return strDb;
        }

        [Fact]
        public void StaticSubgroup_SavedWithThePeopleMovedIn_AndListedInTheSubgroupsGrid()
        {
            string strDb = CreateDatabaseWithMembers();
            using (var frm = new frmSubgroupStaticAddEdit("ADMIN", 0, 0, 0, string.Empty))
            {
                frm.Show();
                Ctl<CtlSSTextBox>(frm, "txtSubgroupName").Text = "Choir";
                Ctl<CtlSSListBox>(frm, "lboPossible").lboItems.SelectedIndex = 0;
                Ctl<CtlSSButton>(frm, "btnAddOne").PerformClick();
                Ctl<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("Static", Scalar(strDb, "SELECT SubgroupType FROM Subgroup WHERE SubgroupName = 'Choir'"));
            int intSubgroupID = Convert.ToInt32(Scalar(strDb, "SELECT SubgroupID FROM Subgroup"));
            Assert.Equal(1L, Convert.ToInt64(Scalar(strDb, "SELECT COUNT(*) FROM StaticList_" + intSubgroupID)));

            using (var frm = new frmSubgroupsGrid())
            {
                frm.Show();
                Assert.Equal(1, Ctl<CtlSSDataGrid>(frm, "grdSubgroups").DataGridViewControl.Rows.Count);
            }
        }

        [Fact]
        public void MailingLabels_OneHouseholdLabelForTheCurrentMembers()
        {
            CreateDatabaseWithMembers();
            using (var frm = new frmR_Labels(0))
            {
                frm.Show();
                Assert.NotNull(SS_Labels.CreateWorkTableForMailingLabels("MailingLabelsReport"));
                MethodInfo fill = typeof(frmR_Labels).GetMethod("FillWorkTableForMailingLabels", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True((bool)fill.Invoke(frm, new object[] { true, (int)SS_Labels.geLabelAddressee.HHAddresseeStyle1, 0 }));
            }
            string strWorkDb = SS_Project.Cls_Project.ReportDbLocation;
            Assert.Equal(1L, Convert.ToInt64(Scalar(strWorkDb, "SELECT COUNT(*) FROM MailingLabelsReport")));
            Assert.Equal("Smith Residence", Scalar(strWorkDb, "SELECT LabelLine1 FROM MailingLabelsReport"));
            Assert.Equal("12 Elm Street", Scalar(strWorkDb, "SELECT LabelLine2 FROM MailingLabelsReport"));
        }

        [Fact]
        public void Dashboard_CountsTheCurrentMembers()
        {
            CreateDatabaseWithMembers();
            using (var frm = new frmR_Dashboard(0, false))
            {
                frm.Show();
                Assert.Equal("Current members  (2)", Ctl<RadioButton>(frm, "rdoM_Count_CurrentMembers").Text);
            }
        }
    }
}
