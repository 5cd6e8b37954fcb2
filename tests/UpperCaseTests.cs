/*
 * Runs frmU_UpperCase's conversion on a fresh database holding upper-case person, household and
 * address rows. Only the person-name and household-name boxes are ticked. The test checks that
 * those names become mixed case while the address stays as it was.
 */
extern alias ssc;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class UpperCaseTests
    {
        [Fact]
        public void Convert_TurnsCheckedUpperCaseNamesToMixedCase_LeavesTheOthers()
        {
            using (var db = new StaffDatabase())
            {
                db.Run("INSERT INTO People (PersonID, FirstName, LastName) VALUES (1, 'MARY ANN', 'SMITH')");
                db.Run("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'THE SMITH AND JONES FAMILY')");
                db.Run("INSERT INTO Addresses (AddressID, Line1, City) VALUES (1, '12 OAK STREET', 'SPRINGFIELD')");
                using (var frm = new frmU_UpperCase())
                using (var closer = new Timer { Interval = 100 })
                {
                    frm.Show();
                    // OnClick is protected, so it is invoked by reflection on each check box to
                    // toggle it as a user's click would.
                    foreach (string strBox in new[] { "chkConvertPersonNames", "chkConvertHHNames" })
                        typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm.Controls.Find(strBox, true)[0], new object[] { System.EventArgs.Empty });
                    // The screen tells of the last backup and of the end in message boxes: each is closed.
                    closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f != frm) f.Close(); };
                    // The timer starts before Convert is clicked because the click shows message
                    // boxes, and it keeps closing every form except the converter.
                    closer.Start();
                    ((Button)frm.Controls.Find("ctlSSBTN_Convert", true)[0]).PerformClick();
                }
                Assert.Equal("Mary Ann", db.Run("SELECT FirstName FROM People"));
                Assert.Equal("Smith", db.Run("SELECT LastName FROM People"));
                // 'and' inside the household name stays lower case, while the other words are
                // capitalised.
                Assert.Equal("The Smith and Jones Family", db.Run("SELECT HouseholdName FROM Households"));
                Assert.Equal("12 OAK STREET", db.Run("SELECT Line1 FROM Addresses"));
            }
        }
    }
}
