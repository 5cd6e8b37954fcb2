extern alias ssc;
using System.IO;
using System.Linq;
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

        // Tools / Settings > Promote students > Promote (Yes): a first grader is in grade 2, by the grade's name too.
        [Fact]
        public void PromoteStudents_MovesTheGradeAndItsName()
        {
            using var settings = new StaffDatabase();
            settings.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, GradeNumber, SchoolGrade) VALUES (1, 1, 3, 'Tim', 'Smith', 7, 'Grade 1')");
            using (var tmr = new Timer { Interval = 200 })
            using (var frm = new frmU_PromoteStudents())
            {
                // The question is answered Yes; the count of those promoted is closed.
                tmr.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Button btnYes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                        if (btnYes != null) btnYes.PerformClick(); else f.Close();
                    }
                };
                tmr.Start();
                frm.Show();
                MembershipDialogTests.Ctl<Button>(frm, "btnPromote").PerformClick();
            }
            Assert.Equal("8|Grade 2", settings.Run("SELECT GradeNumber || '|' || SchoolGrade FROM People"));
        }
    }
}
