/*
 * Each test builds a fresh database with create-database.sh in its own temporary folder, opened
 * here through Mono's SQLite provider. It then writes the fixed INI so the MainForm constructed
 * afterwards uses that database. Helpers seed rows, read single values and reach the form's
 * private encoding methods by reflection. During a button click, Click runs a timer that records
 * and closes every other open form, so message boxes cannot block the test and their texts can be
 * asserted. Dispose closes the form, restores or removes the INI and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    // Church360Importer's jobs through its MainForm, on a fresh database made by create-database.sh and found,
    // as the program finds it, through /RENVATRA Shepherds Staff 8/Staff8.INI.
    public sealed class ImporterJobsTests : IDisposable
    {
        /// <summary>
        /// Stored as ParishInfo.DatabaseWebToken and also used as the key when the test enciphers a
        /// note, so the two must match.
        /// </summary>
        const string Token = "7D1E4C2A-0B55-4F7B";
        static readonly string Ini = "/RENVATRA Shepherds Staff 8/Staff8.INI";
        readonly string dir = Path.Combine(Path.GetTempPath(), "c360-" + Guid.NewGuid().ToString("N"));
        readonly string db;
        /// <summary>
        /// Null when no INI existed before the test, which tells Dispose to delete it rather than
        /// restore it.
        /// </summary>
        readonly byte[] oldIni;
        readonly Form form;
        readonly List<string> messages = new List<string>();

        public ImporterJobsTests()
        {
            Directory.CreateDirectory(dir);
            db = Path.Combine(dir, "Staff.mdb");
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "002_ShepherdsStaffCentral/Database/create-database.sh"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Started directly rather than through bash; the exit code is asserted so a failed
            // build stops the test here.
            Process p = Process.Start(new ProcessStartInfo(Path.Combine(root, "002_ShepherdsStaffCentral/Database/create-database.sh"), "\"" + db + "\"") { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);

            Directory.CreateDirectory(Path.GetDirectoryName(Ini));
            oldIni = File.Exists(Ini) ? File.ReadAllBytes(Ini) : null;
            // Written before the form is made, so its start finds this test's folder and file
            // name.
            File.WriteAllText(Ini, "DatabasePath=" + dir + "\r\nDatabaseName=Staff.mdb\r\n");
            form = new Church360Importer.MainForm();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The form is disposed first, before the folder holding its database is deleted.
            form.Dispose();
            if (oldIni == null) File.Delete(Ini); else File.WriteAllBytes(Ini, oldIni);
            Directory.Delete(dir, true);
        }

        void Sql(string sql, params object[] values)
        {
            using (SqliteConnection cnn = new SqliteConnection("Data Source=" + db))
            using (SqliteCommand cmd = new SqliteCommand(sql, cnn))
            {
                cnn.Open();
                // Parameters are named @v0, @v1 and so on, in the order of values.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@v" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Convert.ToString turns a missing row (null) or DBNull into an empty string.
        /// </summary>
        string Scalar(string sql)
        {
            using (SqliteConnection cnn = new SqliteConnection("Data Source=" + db))
            using (SqliteCommand cmd = new SqliteCommand(sql, cnn)) { cnn.Open(); return Convert.ToString(cmd.ExecuteScalar()); }
        }

        /// <summary>
        /// Takes the first match anywhere among nested controls and throws IndexOutOfRangeException
        /// when no control has the name.
        /// </summary>
        T Control<T>(string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        // Clicks a button of the form; a message box that the click shows is noted and closed.
        void Click(string button)
        {
            using (Timer closer = new Timer { Interval = 100 })
            {
                // A Windows Forms timer ticks on the UI thread, so it still fires every 100 ms
                // while a modal message box runs its own loop, until the timer is disposed.
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f != form)
                        {
                            // Reads the form's private msgbox_text field when its type has one,
                            // otherwise its caption.
                            messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) ?? f.Text);
                            f.Close();
                        }
                };
                closer.Start();
                Control<Button>(button).PerformClick();
                // Lets queued messages run before the timer is disposed.
                Application.DoEvents();
            }
        }

        void AddSysadmin(string password)
        {
            // The stored password is what the form's private EncryptDecryptFor_SS8x returns for
            // the row's last name and the given password.
            MethodInfo encode = form.GetType().GetMethod("EncryptDecryptFor_SS8x", BindingFlags.NonPublic | BindingFlags.Instance);
            Sql("INSERT INTO UserSecurity (UserID, LastName, Password) VALUES ('SYSADMIN', 'Whitfield', @v0)", encode.Invoke(form, new object[] { "Whitfield", password }));
        }

        void SignIn(string password)
        {
            // Typed in lower case while the stored UserID is upper case.
            Control<TextBox>("txtUserID").Text = "sysadmin";
            Control<TextBox>("txtPassword").Text = password;
            Click("btnLogin");
        }

        [Fact]
        public void SignInTakesTheRightPasswordAndRefusesAWrongOne()
        {
            AddSysadmin("right");
            Sql("INSERT INTO ParishInfo (DatabaseWebToken) VALUES (@v0)", Token);

            SignIn("wrong");
            Assert.Equal(new[] { "Incorrect UserID and/or Password!" }, messages);
            Assert.True(Control<Button>("btnLogin").Visible);
            Assert.False(Control<Button>("btnDecryptAllRecords").Visible);

            SignIn("right");
            // This is still the single message from the wrong attempt, because the right password
            // adds none.
            Assert.Single(messages);
            Assert.False(Control<Button>("btnLogin").Visible);
            Assert.True(Control<Button>("btnDecryptAllRecords").Visible);
        }

        [Fact]
        public void DecryptAllNotesWritesThePlainNotesToNotesBackup()
        {
            AddSysadmin("right");
            Sql("INSERT INTO ParishInfo (DatabaseWebToken) VALUES (@v0)", Token);
            // The argument array Invoke passes to EncDecProcedure: the token, a byte, the plain
            // text and an empty string.
            object[] encrypt = { Token, (byte)69, "Visited the Kowalski family", "" };
            string cipher = (string)form.GetType().GetMethod("EncDecProcedure").Invoke(form, encrypt);
            // Note 7 holds the cipher behind a fixed prefix and note 8 holds plain text; both must
            // come out as plain text in NotesBackup.
            Sql("INSERT INTO Note (NoteID, Note) VALUES (7, @v0), (8, 'Called about the choir')", "*1869*" + cipher);

            SignIn("right");
            Click("btnDecryptAllRecords");

            Assert.Equal(new[] { "Successfully finished preparing database for Church 360!" }, messages);
            Assert.Equal("Visited the Kowalski family", Scalar("SELECT Note FROM NotesBackup WHERE NoteID = 7"));
            Assert.Equal("Called about the choir", Scalar("SELECT Note FROM NotesBackup WHERE NoteID = 8"));
            // The source Note row is left as it was.
            Assert.Equal("*1869*" + cipher, Scalar("SELECT Note FROM Note WHERE NoteID = 7"));
            Assert.True(Control<Label>("lblStatusMessage").Visible);
        }
    }
}
