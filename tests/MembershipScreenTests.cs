extern alias ssc;
using System.IO;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class MembershipScreenTests
    {
        // The Membership screen, opened as the main window's Membership menu opens it, lists the people in its Individuals grid.
        [Fact]
        public void MembershipScreen_IndividualsGridShowsThePeople()
        {
            MembershipDialogTests.CreateDatabaseWithHousehold();
            SS_Project.Cls_Project.ReportDbLocation = Path.GetTempPath();
            SS_Project.Cls_Project.ReportDbConnString = SS_Project.Cls_Project.DbConnString;
            SS_UserInfo.Cls_UserDetail.UserID = "MARY";
            SS_UserInfo.Cls_UserDetail.AccessMembership = SS_UserInfo.Cls_UserDetail.SuperAccess;

            using (var frm = new frmSS_Membership(0))
            {
                frm.Show();
                Application.DoEvents();
                var grid = MembershipDialogTests.Ctl<CtlSSDataGrid>(frm, "grdPeople").DataGridViewControl;
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Smith, John", grid.Rows[0].Cells["PersonNameLF"].Value);
                frm.Close();
            }
        }

        // The Membership data cleanup deletes the households no one belongs to and keeps the others.
        [Fact]
        public void Cleanup_DeletesOnlyTheEmptyHouseholds()
        {
            using var settings = new StaffDatabase();   // the INI and the signed-in user that the audit log entry reads
            string strDb = MembershipDialogTests.CreateDatabaseWithHousehold();
            MembershipDialogTests.Exec(strDb, "INSERT INTO Households (HouseID, HouseholdName) VALUES (9, 'Empty')");

            using (var frm = new frmM_Cleanup())
            {
                frm.Show();
                MembershipDialogTests.Ctl<CtlSSButton>(frm, "btnCleanUp").PerformClick();
            }
            Assert.Equal("1", MembershipDialogTests.Scalar(strDb, "SELECT group_concat(HouseID) FROM Households").ToString());
        }
    }
}
