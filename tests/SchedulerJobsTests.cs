extern alias ssc;
using System;
using ssc::System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class SchedulerJobsTests
    {
        private static T Field<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);

        // A fresh Staff database made from the schema, with one room and two events, which the program then uses.
        private static void CreateDatabase()
        {
            string strDb = Path.Combine(Path.GetTempPath(), "sched-" + Guid.NewGuid().ToString("N") + ".mdb");
            string strScript = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../002_ShepherdsStaffCentral/Database/create-database.sh");
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + strScript + "\" \"" + strDb + "\"") { UseShellExecute = false }))
                p.WaitForExit();
            SS_Project.Cls_Project.DbConnString = "Data Source=" + strDb;
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                new OleDbCommand("INSERT INTO SchedulerRoom (RoomID, RoomName, RoomType, IsActive) VALUES (1, 'Fellowship Hall', 'Hall', True)", cnn).ExecuteNonQuery();
                foreach (var ev in new[] { (1, "Choir practice", 16), (2, "Bible study", 21) })
                {
                    var cmd = new OleDbCommand("INSERT INTO SchedulerEvent (EventID, EventName, EventDate, EventBeginTime, EventEndTime) VALUES (?, ?, ?, ?, ?)", cnn);
                    cmd.Parameters.AddWithValue("@EventID", ev.Item1);
                    cmd.Parameters.AddWithValue("@EventName", ev.Item2);
                    cmd.Parameters.AddWithValue("@EventDate", new DateTime(2099, 12, ev.Item3));
                    cmd.Parameters.AddWithValue("@EventBeginTime", new DateTime(1899, 12, 30, 18, 0, 0));
                    cmd.Parameters.AddWithValue("@EventEndTime", new DateTime(1899, 12, 30, 19, 0, 0));
                    cmd.ExecuteNonQuery();
                }
            }
            SS_Project.Cls_Project.ReportDbLocation = Path.GetTempPath();
            SS_Project.Cls_Project.ReportDbConnString = SS_Project.Cls_Project.DbConnString;
            SS_UserInfo.Cls_UserDetail.UserID = "MARY";
            SS_UserInfo.Cls_UserDetail.AccessScheduler = SS_UserInfo.Cls_UserDetail.SuperAccess;
        }

        // The scheduler screen, opened as the main window opens it, lists every event in its events grid.
        [Fact]
        public void SchedulerScreen_EventsGridShowsTheEvents()
        {
            CreateDatabase();
            using (var frm = new frmSS_Scheduler(0))
            {
                frm.Show();
                Application.DoEvents();
                Assert.Equal(2, Field<CtlSSDataGrid>(frm, "grdSchedEvents").DataGridViewControl.Rows.Count);
                frm.Close();
            }
        }
    }
}
