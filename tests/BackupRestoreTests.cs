/*
 * Runs the backup and restore form through its private controls and handlers, reached with the
 * reflection helpers below, against a StaffDatabase that each test opens and disposes. The first
 * test backs up to a zip and restores an earlier value from it. The second zips the photo and
 * attachment folders and restores only missing files. The third opens the form from the main menu
 * with Finance marked not installed.
 */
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
        /// <summary>
        /// Reads a private instance field by name. GetField with NonPublic doesn't find private
        /// fields of a base class. A wrong name gives null, so the test fails with an exception.
        /// </summary>
        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        /// <summary>
        /// Runs a private instance method; handlers get a null sender. An exception inside the
        /// method reaches the test wrapped in TargetInvocationException.
        /// </summary>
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
                    // The archive's comment must carry StaffDatabase.Guid32. EndsWith is
                    // case-sensitive, so the database entry must end in upper-case .MDB.
                    Assert.True(zip.Comment.Contains(StaffDatabase.Guid32));
                    Assert.True(zip.Entries.Any(e => e.FileName.EndsWith(".MDB")));
                }

                // The name is changed after the backup so that the final check passes only if the
                // restore writes the old name back.
                db.Run("UPDATE ParishInfo SET ChurchName = 'Changed'");
                using (var frm = new frmU_BackupRestore(0, 1))
                {
                    // A fresh form shows the path of the backup above, so the last destination
                    // outlives the first form.
                    Assert.Equal(strZip, Field<Label>(frm, "lblLastDBBackupDestination").Text);
                    Assert.True((bool)Call(frm, "UnzipFileAndExtractEntities", (byte)1, null, strZip, ""));
                }
                Assert.Equal("Grace Chapel", db.Run("SELECT ChurchName FROM ParishInfo"));
            }
        }

        [Fact]
        public void PhotoBackup_ZipsPhotosAndAttachments_RestoreOnlyMissingBringsADeletedPhotoBack()
        {
            using (var db = new StaffDatabase())
            using (var closer = new Timer { Interval = 100 })
            {
                // A WinForms Timer ticks only while messages are pumped, as a modal message box
                // does. Each tick closes every open form of type MessageBoxForm, so nothing waits
                // on a user.
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name == "MessageBoxForm") f.Close(); };
                closer.Start();
                System.IO.Directory.CreateDirectory(db.Dir + "/SS-Photos");
                System.IO.Directory.CreateDirectory(db.Dir + "/SS-Attachments");
                System.IO.File.WriteAllText(db.Dir + "/SS-Photos/P-mary.jpg", "photo of Mary");
                System.IO.File.WriteAllText(db.Dir + "/SS-Attachments/letter.txt", "a letter");
                db.Run("INSERT INTO People (PersonID, FirstName, LastName, PhotoFilename) VALUES (1, 'Mary', 'Smith', 'P-mary.jpg')");
                db.Run("INSERT INTO Attachment (RecordID, TableName, FileName) VALUES (1, 'People', 'letter.txt')");
                string strZip = db.Dir + "\\photos_" + StaffDatabase.Guid32 + ".PTS";
                using (var frm = new frmU_BackupRestore(0, 2))
                {
                    // The form is never shown, so its Shown handler is run by hand before the
                    // other controls are used.
                    Call(frm, "frmBackUpForm_Shown", null, EventArgs.Empty);
                    Field<RadioButton>(frm, "rdoPreviousPhotosLocations").Checked = true;
                    Field<Label>(frm, "lblZipFileName4Photos").Text = strZip;
                    Call(frm, "btnBackupPhotos_Click", null, EventArgs.Empty);
                    Assert.StartsWith("BACKUP PHOTOS\t1\t", frm.mstrBackupStatus);
                }
                using (ZipFile zip = ZipFile.Read(db.Dir + "/photos_" + StaffDatabase.Guid32 + ".PTS"))
                    Assert.Equal(new[] { "LETTER.TXT", "P-MARY.JPG" }, zip.Entries.Select(e => e.FileName.ToUpper()).Where(n => !n.EndsWith(".HVTXT")).OrderBy(n => n));

                System.IO.File.Delete(db.Dir + "/SS-Photos/P-mary.jpg");
                // The photo is removed and the letter changed: restoring only missing files must
                // bring the photo back and leave the changed letter alone.
                System.IO.File.WriteAllText(db.Dir + "/SS-Attachments/letter.txt", "a changed letter");
                using (var frm = new frmU_BackupRestore(0, 2))
                {
                    Call(frm, "frmBackUpForm_Shown", null, EventArgs.Empty);
                    Field<RadioButton>(frm, "rdoRestoreOnlyMissingImages").Checked = true;
                    // No archive path is given to this form, so the checks below pass only if the
                    // restore used the .PTS written above.
                    Call(frm, "btnRestorePhotos_Click", null, EventArgs.Empty);
                }
                Assert.Equal("photo of Mary", System.IO.File.ReadAllText(db.Dir + "/SS-Photos/P-mary.jpg"));
                Assert.Equal("a changed letter", System.IO.File.ReadAllText(db.Dir + "/SS-Attachments/letter.txt"));
            }
        }

        // Without Finance, Utilities > Backup and Restore Database offers no Finance check-out or Finance restore,
        // even when the database says Finance is checked out.
        [Fact]
        public void MainMenu_BackupAndRestoreDatabase_WithoutFinanceOffersNoFinanceRestore()
        {
            using (var db = new StaffDatabase())
            using (var frmMain = new frmMDI_Central("", "", 0))
            {
                db.Run("UPDATE ParishInfo SET Finance = 'F'");
                // The flag is static, so it is set back to false after the using block, for the
                // tests that follow.
                SS_System.FinanceIsNotInstalled = true;
                var menu = Field<MenuStrip>(frmMain, "menuMain");
                menu.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "&Utilities").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "&Backup and Restore Database").PerformClick();
                using (var frm = frmMain.MdiChildren.OfType<frmU_BackupRestore>().Single())
                {
                    Assert.False(Field<Button>(frm, "btnRestoreFinanceOnly").Enabled);
                    Assert.False(Field<CheckBox>(frm, "chkCheckOutFinance").Checked);
                }
            }
            SS_System.FinanceIsNotInstalled = false;
        }
    }
}
