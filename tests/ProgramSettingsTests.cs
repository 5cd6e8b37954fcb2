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
                SS_Project.Cls_Project.ChurchPostalCode = "62704";
                frm.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                frm.Controls.Find("txtChurchName", true)[0].Text = "Grace Chapel";
                frm.Controls.Find("txtChurchCity", true)[0].Text = "Springfield";
                frm.Controls.Find("txtChurchCountry", true)[0].Text = "Canada";
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name == "MessageBoxForm") f.Close(); };
                closer.Start();
                frm.GetType().GetMethod("btnSaveChurchSettings_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                Assert.Equal("Grace Chapel", db.Run("SELECT ChurchName FROM ParishInfo"));
                Assert.Equal("Springfield", db.Run("SELECT ChurchCity FROM ParishInfo"));
                Assert.Equal("Canada", db.Run("SELECT ChurchCountry FROM ParishInfo"));
                // The postal code the settings were opened with is saved again, not emptied.
                Assert.Equal("62704", db.Run("SELECT ChurchPostal FROM ParishInfo"));
            }
        }

        [Fact]
        public void EditionSelection_KeepsTheEditionPicked_TheStartReadsItBack()
        {
            using (var db = new StaffDatabase())
            using (var frm = new frmU_EditionSelection())
            {
                frm.Show();
                ((RadioButton)frm.Controls.Find("rdoEditionLutheran", true)[0]).Checked = true;
                frm.GetType().GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                SS_Project.Cls_Project.SoftwareEdition = 0;
                using (var cnn = new ssc::System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    SS_Project.Cls_Project.DB_Read(cnn);
                }
                Assert.Equal((byte)SS_Project.geSoftwareEdition.Lutheran, SS_Project.Cls_Project.SoftwareEdition);
                SS_Project.Cls_Project.SoftwareEdition = 0;
            }
        }
    }
}
