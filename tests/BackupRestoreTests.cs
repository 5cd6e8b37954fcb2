extern alias ssc;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class BackupRestoreTests
    {
        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        internal static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        [Fact]
        public void Backup_WritesAVerifiedZipOfTheDatabase_RestorePutsItBack()
        {
            using (var db = new StaffDatabase())
            {
                db.Run("UPDATE ParishInfo SET ChurchName = 'Grace Chapel'");
                string strZip = db.Dir + "\\first.WELVANIX";
                using (var frm = new frmU_BackupRestore(0, 1))
                {
                    Field<RadioButton>(frm, "rdoPreviousDBLocations").Checked = true;
                    Field<Label>(frm, "lblZipFileName4DB").Text = strZip;
                    Call(frm, "btnBackupDatabase_Click", null, EventArgs.Empty);
                    Assert.StartsWith("BACKUP DATABASE\t1\t", frm.mstrBackupStatus);
                }
                using (ZipFile zip = ZipFile.Read(db.Dir + "/first.WELVANIX"))
                {
                    Assert.True(zip.Comment.Contains(StaffDatabase.Guid32));
                    Assert.True(zip.Entries.Any(e => e.FileName.EndsWith(".MDB")));
                }

                db.Run("UPDATE ParishInfo SET ChurchName = 'Changed'");
                using (var frm = new frmU_BackupRestore(0, 1))
                {
                    Assert.Equal(strZip, Field<Label>(frm, "lblLastDBBackupDestination").Text);
                    Assert.True((bool)Call(frm, "UnzipFileAndExtractEntities", (byte)1, null, strZip, ""));
                }
                Assert.Equal("Grace Chapel", db.Run("SELECT ChurchName FROM ParishInfo"));
            }
        }
    }
}
