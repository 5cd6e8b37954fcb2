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
    public class AttendanceJobsTests
    {
        private static T Field<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);

        // A fresh Staff database made from the schema (the INI points at it), with one person and one event.
        private static StaffDatabase CreateDatabase()
        {
            var db = new StaffDatabase();
            db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, LastName, FirstName) VALUES (7, 1, 1, 'Smith', 'Mary')");
            db.Run("INSERT INTO Event (EventID, EventName, IsActive, Type1, Type2, Type3, Type4, Type5) VALUES (3, 'Sunday Worship', True, True, False, False, False, False)");
            return db;
        }

        // The attendance screen, opened as the main window opens it, lists the attendance records in its detail grid.
        [Fact]
        public void AttendanceScreen_DetailGridShowsTheRecords()
        {
            using StaffDatabase db = CreateDatabase();
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                new OleDbCommand("INSERT INTO AttendanceDetail (PersonID, EventID, [Date], Type1) VALUES (7, 3, #3/1/2026#, True)", cnn).ExecuteNonQuery();
                new OleDbCommand("INSERT INTO AttendanceDetail (PersonID, EventID, [Date], Type1) VALUES (7, 3, #3/8/2026#, True)", cnn).ExecuteNonQuery();
            }
            SS_Project.Cls_Project.ReportDbLocation = Path.GetTempPath();
            SS_Project.Cls_Project.ReportDbConnString = SS_Project.Cls_Project.DbConnString;
            SS_UserInfo.Cls_UserDetail.UserID = "MARY";
            SS_UserInfo.Cls_UserDetail.AccessAttendance = SS_UserInfo.Cls_UserDetail.SuperAccess;

            using (var frm = new frmSS_Attendance(0))
            {
                frm.Show();
                Application.DoEvents();
                Field<TabControl>(frm, "tabAttendance").SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(2, Field<CtlSSDataGrid>(frm, "grdAttendanceDetail").DataGridViewControl.Rows.Count);
                frm.Close();
            }
        }

        // Adding an attendance record through its add/edit form writes the row for the chosen person, event and date.
        [Fact]
        public void AddAttendanceRecord_SavesTheRow()
        {
            using StaffDatabase db = CreateDatabase();

            using (var frm = new frmA_AttendanceDetailAddEditCopy(0, (byte)SS_UI.AddEditMode.Add))
            {
                frm.Show();
                Application.DoEvents();
                ComboBox cboPerson = Field<ComboBox>(frm, "cboPersonNames");
                ComboBox cboEvent = Field<ComboBox>(frm, "cboEventNames");
                SS_UI.FindKeyInKeyValuePairComboBox(ref cboPerson, 7);
                SS_UI.FindKeyInKeyValuePairComboBox(ref cboEvent, 3);
                Field<CtlSSDateBox>(frm, "ctlDatebox1").DateBoxText = "3/1/2026";
                Field<CheckBox>(frm, "chkType1").Checked = true;
                Field<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }

            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                var cmd = new OleDbCommand("SELECT COUNT(*) FROM AttendanceDetail WHERE PersonID = 7 AND EventID = 3 AND Type1 = True", cnn);
                Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }
    }
}
