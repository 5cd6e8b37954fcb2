/*
 * Drives the program settings and edition selection forms against a StaffDatabase fixture, and
 * checks what ends up in the database or in the static SS_Project and SS_UserInfo state. Private
 * methods such as LoadData and the click handlers are called by name through reflection with
 * BindingFlags.NonPublic, and the Field helper reads private fields the same way. Message boxes
 * are modal, so a WinForms Timer on the same UI thread scans Application.OpenForms for forms whose
 * type name is MessageBoxForm and closes or answers them; this lets the calls that raise them
 * return. The static settings are shared between tests, so the order in which a test sets them
 * matters.
 */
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
                // Set before LoadData so that the form picks it up. No postal text box is touched
                // afterwards, so the last assertion shows that the loaded value is written back on
                // save.
                SS_Project.Cls_Project.ChurchPostalCode = "62704";
                // LoadData fills the controls from the current settings. It must run before the
                // three text boxes are set, or it would overwrite them.
                frm.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                frm.Controls.Find("txtChurchName", true)[0].Text = "Grace Chapel";
                frm.Controls.Find("txtChurchCity", true)[0].Text = "Springfield";
                frm.Controls.Find("txtChurchCountry", true)[0].Text = "Canada";
                // Saving may show a message box. The timer closes it while the box's own message
                // loop runs, so the Invoke below can return.
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name == "MessageBoxForm") f.Close(); };
                closer.Start();
                // A null sender and EventArgs.Empty stand in for a click. The form is never shown,
                // because the handler is called directly.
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
                // Resetting the edition to 0 before DB_Read means the next assertion passes only
                // if DB_Read loads the Lutheran value from the database.
                SS_Project.Cls_Project.SoftwareEdition = 0;
                // The connection type comes through the ssc alias, the same one the program's
                // types are taken from.
                using (var cnn = new ssc::System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    SS_Project.Cls_Project.DB_Read(cnn);
                }
                Assert.Equal((byte)SS_Project.geSoftwareEdition.Lutheran, SS_Project.Cls_Project.SoftwareEdition);
                // Cleared again so that later tests don't see the Lutheran edition in the shared
                // static.
                SS_Project.Cls_Project.SoftwareEdition = 0;
            }
        }

        // Security tab: Add opens the user dialog; an empty password is refused, a full one is saved encoded as the
        // sign-in reads it, with an audit entry; the signed-in user cannot delete himself, another user is deleted.
        [Fact]
        public void SecurityTab_AddsAUserWhoCanSignIn_DeletesOthersButNotOneself()
        {
            using (var db = new StaffDatabase())
            using (var frm = new frmU_ProgramSettings(2))
            using (var closer = new Timer { Interval = 100 })
            {
                SS_UserInfo.Cls_UserDetail.AccessMembership = SS_UserInfo.Cls_UserDetail.SuperAccess;
                // A SYSADMIN row gives the delete loop a user that matches the signed-in ID set
                // further down.
                db.Run("INSERT INTO UserSecurity (UserID, LastName, IsActive) VALUES ('SYSADMIN', 'Admin', True)");
                frm.Show();
                var lstMessages = new System.Collections.Generic.List<string>();
                // The same handler plays both sides of the dialog sequence. Message boxes have
                // their title recorded and Yes pressed, or are closed if they have no Yes. The
                // add/edit dialog is filled only when its stage matches the message count: Tag
                // null with no messages for the first save, Tag "1" with one message (the refusal)
                // for the second. Tag "2" stops any further filling.
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            lstMessages.Add(f.Text);
                            Button btnYes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                            // BeginInvoke queues the click, so it runs after this Tick handler has
                            // returned, not inside it.
                            f.BeginInvoke(new System.Action(() => { if (btnYes != null) btnYes.PerformClick(); else f.Close(); }));
                        }
                        else if (f is frmU_UserSecurityAddEdit dlg && dlg.Visible && lstMessages.Count == (dlg.Tag == null ? 0 : 1) && !"2".Equals(dlg.Tag))
                        {
                            // Save first without a password (refused), then with one.
                            Field<TextBox>(dlg, "txtUserID").Text = "mary";
                            Field<TextBox>(dlg, "txtLastName").Text = "Smith";
                            // The test expects element 0 of the private nudAccess array to be
                            // stored as AccessMembership, and checks it for the value 3 below.
                            Field<NumericUpDown[]>(dlg, "nudAccess")[0].Value = 3;
                            // No password on the first pass, so that save is refused with the
                            // missing-information message.
                            if (dlg.Tag != null) Field<TextBox>(dlg, "txtPassword").Text = "lamb";
                            // Tag records the pass: null becomes "1" after the first fill, and "1"
                            // becomes "2" after the second.
                            dlg.Tag = dlg.Tag == null ? "1" : "2";
                            // Single requires exactly one button captioned "&Save" and throws
                            // otherwise.
                            dlg.BeginInvoke(new System.Action(dlg.Controls.OfType<Button>().Single(b => b.Text == "&Save").PerformClick));
                        }
                };
                closer.Start();
                var grd = Field<CtlSSDataGrid>(frm, "grdSecurity");
                // The assertions that follow depend on this call returning only after the timer
                // has driven both saves.
                grd.Button_Add.PerformClick();
                // By this point only the refusal has been recorded; the successful save adds no
                // message.
                Assert.Equal(new[] { SS_Messaging.Msg_RequiredInfoMissing }, lstMessages);
                Assert.Equal(3, System.Convert.ToInt32(db.Run("SELECT AccessMembership FROM UserSecurity WHERE UserID = 'MARY'")));
                // The ID was typed as "mary" and is expected to be stored in upper case.
                Assert.Equal("Added the user MARY", db.Run("SELECT Description FROM AuditLog"));
                using (var cnn = new ssc::System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Signing in with the typed ID and password succeeds only if the stored
                    // encoding matches what SignIn checks.
                    Assert.True(SS_UserInfo.Cls_Login.SignIn(cnn, "mary", "lamb"));
                }
                // SYSADMIN becomes the signed-in user, so deleting that row is the self-delete
                // case.
                SS_UserInfo.Cls_UserDetail.UserID = "SYSADMIN";

                DataGridView dgv = grd.DataGridViewControl;
                // Each user is selected through its UserID cell before Delete is pressed. The
                // timer answers Yes to any confirmation that appears.
                foreach (string strUser in new[] { "SYSADMIN", "MARY" })
                {
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["UserID"].Value == strUser).Cells["UserID"];
                    Field<Button>(grd, "btnDelete").PerformClick();
                }
                // group_concat joins all remaining IDs, so a MARY row left behind would show up in
                // the string.
                Assert.Equal("SYSADMIN", db.Run("SELECT group_concat(UserID) FROM UserSecurity"));
                Assert.Equal("Delete user...", lstMessages[1]);
            }
        }

        // The spreadsheet program set on the System tab is the one a grid's Export opens its file with.
        [Fact]
        public void AlternateSpreadsheetProgram_GridExportOpensItsFileThere()
        {
            using (var db = new StaffDatabase())
            using (var frm = new frmU_ProgramSettings(2))
            {
                db.Run("INSERT INTO UserSecurity (UserID, LastName, IsActive) VALUES ('SYSADMIN', 'Admin', True)");
                // The paths use "/" and the script is a shell script, so this test needs /bin/sh
                // and chmod.
                string strProgram = db.Dir + "/sheet.sh", strOpened = db.Dir + "/opened.csv";
                // The script copies the file it is handed to opened.csv, which puts the export at
                // a known path.
                System.IO.File.WriteAllText(strProgram, "#!/bin/sh\ncp \"$1\" " + strOpened + "\n");
                // WaitForExit makes sure the script is executable before Export can launch it.
                System.Diagnostics.Process.Start("chmod", "+x " + strProgram).WaitForExit();
                frm.Show();
                frm.GetType().GetMethod("SetAlternateSpreadsheetProgram", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { strProgram });
                Assert.Equal(strProgram, frm.Controls.Find("txtAlternateSpreadsheetProgram", true)[0].Text);
                Field<Button>(Field<CtlSSDataGrid>(frm, "grdSecurity"), "btnExport").PerformClick();
                // Polls up to 50 times at 100 ms, about five seconds, for the launched script to
                // write its copy.
                for (int i = 0; i < 50 && !System.IO.File.Exists(strOpened); i++) System.Threading.Thread.Sleep(100);
                Assert.True(System.IO.File.ReadAllText(strOpened).Contains("SYSADMIN"));
            }
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and
        /// GetValue then throws; a wrong T fails the cast.
        /// </summary>
        private static T Field<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
    }
}
