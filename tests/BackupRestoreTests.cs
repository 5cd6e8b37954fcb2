extern alias ssc;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using ssc::System.Data.OleDb;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The backup screen run on a fresh database that the INI points at, as the program finds it.
    public class BackupRestoreTests : IDisposable
    {
        const string Ini = "/RENVATRA Shepherds Staff 8/staff8.ini";
        const string Guid8 = "7F3A9C21-0B4D-4E6A-9D2E-5C1B8A7F6E10";
        readonly string dir = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid().ToString("N"));
        readonly byte[] oldIni;

        public BackupRestoreTests()
        {
            Directory.CreateDirectory(dir);
            string strScript = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../002_ShepherdsStaffCentral/Database/create-database.sh");
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + strScript + "\" \"" + dir + "/Staff.mdb\"") { UseShellExecute = false }))
                p.WaitForExit();
            oldIni = File.Exists(Ini) ? File.ReadAllBytes(Ini) : null;
            File.WriteAllText(Ini, "DatabasePath=" + dir + "\r\nDatabaseName=Staff.mdb\r\n");
            foreach (string f in new[] { "mstrDatabasePathAndName", "mstrSSDatabaseConnectionString" })
                typeof(SS_Data).GetField(f, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, string.Empty);
            SS_UserInfo.Cls_UserDetail.UserID = "SYSADMIN";
            SS_UserInfo.Cls_UserDetail.IsSysAdmin = true;
            SS_Project.Cls_Project.DatabaseGuid = Guid8;
            ChurchName("Grace Chapel");
        }

        public void Dispose()
        {
            if (oldIni == null) File.Delete(Ini); else File.WriteAllBytes(Ini, oldIni);
            Directory.Delete(dir, true);
        }

        string ChurchName(string strNew = null)
        {
            using (var cnn = new OleDbConnection("Data Source=" + dir + "/Staff.mdb"))
            {
                cnn.Open();
                if (strNew != null) new OleDbCommand("UPDATE ParishInfo SET ChurchName = '" + strNew + "'", cnn).ExecuteNonQuery();
                return (string)new OleDbCommand("SELECT ChurchName FROM ParishInfo", cnn).ExecuteScalar();
            }
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        [Fact]
        public void Backup_WritesAVerifiedZipOfTheDatabase_RestorePutsItBack()
        {
            string strZip = dir + "\\first.WELVANIX";
            using (var frm = new frmU_BackupRestore(0, 1))
            {
                Field<RadioButton>(frm, "rdoPreviousDBLocations").Checked = true;
                Field<Label>(frm, "lblZipFileName4DB").Text = strZip;
                Call(frm, "btnBackupDatabase_Click", null, EventArgs.Empty);
                Assert.StartsWith("BACKUP DATABASE\t1\t", frm.mstrBackupStatus);
            }
            using (ZipFile zip = ZipFile.Read(dir + "/first.WELVANIX"))
            {
                Assert.True(zip.Comment.Contains(Guid8));
                Assert.True(zip.Entries.Any(e => e.FileName.EndsWith(".MDB")));
            }

            ChurchName("Changed");
            using (var frm = new frmU_BackupRestore(0, 1))
            {
                Assert.Equal(strZip, Field<Label>(frm, "lblLastDBBackupDestination").Text);
                Assert.True((bool)Call(frm, "UnzipFileAndExtractEntities", (byte)1, null, strZip, ""));
            }
            Assert.Equal("Grace Chapel", ChurchName());
        }
    }
}
