/*
 * Edits the Unite token on frmU_UniteSync against a fresh StaffDatabase. The first call to the
 * private btnEditToken_Click enables the token box; the second disables it and writes its text to
 * UniteToken in the General table.
 */
extern alias ssc;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class UniteSyncTests
    {
        [Fact]
        public void EditingTheUniteToken_SavesItForTheNextStart()
        {
            using (var db = new StaffDatabase())
            using (var frm = new frmU_UniteSync())
            {
                Button btnEdit = (Button)frm.Controls.Find("btnEditToken", true)[0];
                TextBox txtToken = (TextBox)frm.Controls.Find("txtUniteToken", true)[0];
                // The same handler toggles: one call opens the box for editing, and the next call
                // saves and locks it.
                frm.GetType().GetMethod("btnEditToken_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { btnEdit, System.EventArgs.Empty });
                Assert.True(txtToken.Enabled);
                txtToken.Text = "UNITETOKEN0001";
                frm.GetType().GetMethod("btnEditToken_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { btnEdit, System.EventArgs.Empty });
                Assert.False(txtToken.Enabled);
                Assert.Equal("UNITETOKEN0001", db.Run("SELECT UniteToken FROM [General]"));
            }
        }
    }
}
