extern alias ssc;
using System.IO;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class MembershipScreenTests
    {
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
