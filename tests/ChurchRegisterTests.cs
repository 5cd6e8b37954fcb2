extern alias ssc;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;
using static Tests.MembershipDialogTests;

namespace Tests
{
    // Membership > Church Register: the record dialogs, as the register's Add button opens them.
    public class ChurchRegisterTests
    {
        [Fact]
        public void WeddingAdd_FillsTheResidenceOfThePersonPickedAndSaves()
        {
            string strDb = CreateDatabaseWithHousehold();
            Exec(strDb, "INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode) VALUES (1, 1, '12 Oak St', 'Springfield', 'IL', '62701')");
            Exec(strDb, "UPDATE Households SET PrimaryAddressID = 1");
            bool bError = false;
            using (var tmr = new Timer { Interval = 200 })
            using (var frm = new frmM_CR_Wedding((byte)SS_UI.AddEditMode.Add))
            {
                // An error the dialog reports is closed and remembered, so the test fails rather than waits.
                tmr.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<frmU_ErrorReport>().ToList()) { bError = true; f.Close(); } };
                tmr.Start();
                frm.Show();
                Ctl<ComboBox>(frm, "cboWifeName").SelectedIndex = 0;
                Ctl<ComboBox>(frm, "cboHusbandName").SelectedIndex = 0;
                Assert.False(bError);
                Assert.Equal("12 Oak St Springfield, IL 62701", Ctl<CtlSSTextBox>(frm, "txtWifeResidence").Text);
                Ctl<CtlSSDateBox>(frm, "dteWeddingDate").DateBoxText = "06/15/2020";
                Ctl<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("Smith, John|Smith, Mary|12 Oak St Springfield, IL 62701|2020-06-15", Scalar(strDb, "SELECT PersonName1 || '|' || PersonName2 || '|' || PersonResidence2 || '|' || substr(EventDate, 1, 10) FROM ChurchRegisterWedding"));
            File.Delete(strDb);
        }
    }
}
