extern alias ssc;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using ssc::System.Data.OleDb;
using ssc::ShepherdsStaffCentral;

namespace Tests
{
    // A fresh Staff database in its own folder, which the INI points at while it lives (the program finds
    // its database through the INI), signed in as the system administrator. The web service is this
    // machine's unless a test names its own (nothing answers there: the code's checks fail at once).
    public sealed class StaffDatabase : IDisposable
    {
        const string Ini = "/RENVATRA Shepherds Staff 8/staff8.ini";
        public const string Guid32 = "7F3A9C210B4D4E6A9D2E5C1B8A7F6E10";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "staffdb-" + Guid.NewGuid().ToString("N"));
        readonly byte[] oldIni;

        public StaffDatabase(string strMoreIniLines = "WebToolsURL=http://127.0.0.1:9/\r\n")
        {
            Directory.CreateDirectory(Dir);
            string strScript = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../002_ShepherdsStaffCentral/Database/create-database.sh");
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + strScript + "\" \"" + Dir + "/Staff.mdb\"") { UseShellExecute = false }))
                p.WaitForExit();
            Directory.CreateDirectory(Path.GetDirectoryName(Ini));
            oldIni = File.Exists(Ini) ? File.ReadAllBytes(Ini) : null;
            File.WriteAllText(Ini, "DatabasePath=" + Dir + "\r\nDatabaseName=Staff.mdb\r\n" + strMoreIniLines);
            foreach (string f in new[] { "mstrDatabasePathAndName", "mstrSSDatabaseConnectionString" })
                typeof(SS_Data).GetField(f, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, string.Empty);
            SS_UserInfo.Cls_UserDetail.UserID = "SYSADMIN";
            SS_UserInfo.Cls_UserDetail.IsSysAdmin = true;
            SS_Project.Cls_Project.DatabaseGuid = Guid32;
            SS_Project.Cls_Project.DbConnString = SS_Data.GetSSDatabaseConnectionString();
            // The report work database beside it, as the main window's start sets one up.
            File.WriteAllBytes(SS_Project.Cls_Project.ReportDbLocation = Dir + "/tsswork.mdb", new byte[0]);
            SS_Project.Cls_Project.ReportDbConnString = "Data Source=" + SS_Project.Cls_Project.ReportDbLocation;
        }

        public object Run(string strSQL, params object[] values)
        {
            using (var cnn = new OleDbConnection("Data Source=" + Dir + "/Staff.mdb"))
            {
                cnn.Open();
                var cmd = new OleDbCommand(strSQL, cnn);
                foreach (object v in values) cmd.Parameters.AddWithValue("@p", v);
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            if (oldIni == null) File.Delete(Ini); else File.WriteAllBytes(Ini, oldIni);
            Directory.Delete(Dir, true);
        }
    }
}
