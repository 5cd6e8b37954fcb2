extern alias ssc;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class ProgramSettingsTests
    {
        [Fact]
        public void SaveChurchSettings_WritesTheChurchAsTheProgramReadsItAtStart()
        {
            using (var db = new StaffDatabase())
            using (var frm = new frmU_ProgramSettings(0))
            using (var closer = new Timer { Interval = 100 })
            {
                frm.Controls.Find("txtChurchName", true)[0].Text = "Grace Chapel";
                frm.Controls.Find("txtChurchCity", true)[0].Text = "Springfield";
                frm.Controls.Find("txtChurchCountry", true)[0].Text = "Canada";
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name == "MessageBoxForm") f.Close(); };
                closer.Start();
                frm.GetType().GetMethod("btnSaveChurchSettings_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                Assert.Equal("Grace Chapel", db.Run("SELECT ChurchName FROM ParishInfo"));
                Assert.Equal("Springfield", db.Run("SELECT ChurchCity FROM ParishInfo"));
                Assert.Equal("Canada", db.Run("SELECT ChurchCountry FROM ParishInfo"));
            }
        }
    }
}
