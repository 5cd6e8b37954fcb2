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

        // A fresh Staff database made from the schema (the INI points at it while it lives), with one room and two
        // events (the first in the room), which the program then uses.
        private static StaffDatabase CreateDatabase()
        {
            var db = new StaffDatabase();
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                new OleDbCommand("INSERT INTO SchedulerRoom (RoomID, RoomName, RoomType, IsActive) VALUES (1, 'Fellowship Hall', 'Hall', True)", cnn).ExecuteNonQuery();
                new OleDbCommand("INSERT INTO SchedulerEventRoomXRef (XRefID, EventID, RoomID, DisplayOrder) VALUES (1, 1, 1, 1)", cnn).ExecuteNonQuery();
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
            return db;
        }

        // The scheduler screen, opened as the main window opens it, lists every event in its events grid, with its rooms.
        [Fact]
        public void SchedulerScreen_EventsGridShowsTheEvents()
        {
            using (CreateDatabase())
            using (var frm = new frmSS_Scheduler(0))
            {
                frm.Show();
                Application.DoEvents();
                DataGridView dgv = Field<CtlSSDataGrid>(frm, "grdSchedEvents").DataGridViewControl;
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal("Fellowship Hall", dgv.Rows[0].Cells["RoomName1"].Value);
                frm.Close();
            }
        }

        // Adding an event: its room chooser names it and assigns the room, then the date and times are
        // entered and Save writes the event and its room.
        [Fact]
        public void AddEvent_SavesTheEventAndItsRoom()
        {
            using (CreateDatabase())
            {
                var tmr = new Timer { Interval = 200 };
                tmr.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (!(f is frmS_EventChooseRooms chooser) || !chooser.Visible) continue;
                        tmr.Stop();
                        Field<CtlSSTextBox>(chooser, "txtEventName").Text = "Youth night";
                        Field<CtlSSButton>(chooser, "btnAssignAllRooms").PerformClick();
                        Field<CtlSSButton>(chooser, "btnContinue").PerformClick();
                        return;
                    }
                };
                tmr.Start();
                using (var frm = new frmS_EventAddEdit((byte)SS_UI.AddEditMode.Add))
                {
                    frm.Show();
                    Application.DoEvents();
                    Field<CtlSSDateBox>(frm, "dteEventDate").DateBoxText = "12/24/2099";
                    Field<CtlSSTextBox>(frm, "txtBeginTime").Text = "6:00 PM";
                    Field<CtlSSTextBox>(frm, "txtEndTime").Text = "8:00 PM";
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                tmr.Dispose();
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    Assert.Equal(1, Convert.ToInt32(new OleDbCommand("SELECT COUNT(*) FROM SchedulerEvent e INNER JOIN SchedulerEventRoomXRef x ON x.EventID = e.EventID WHERE e.EventName = 'Youth night' AND x.RoomID = 1", cnn).ExecuteScalar()));
                }
            }
        }
    }
}
