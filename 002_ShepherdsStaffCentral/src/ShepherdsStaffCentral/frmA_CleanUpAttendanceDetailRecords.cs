using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Attendance clean-up tool: counts the attendance records left behind by deleted people
    /// (not visitors) or deleted events, and deletes them when the user asks.
    /// </summary>
    public class frmA_CleanUpAttendanceDetailRecords : Form
    {
        private readonly string mstrConnection;
        private readonly Label lblCount = new Label { Bounds = new Rectangle(12, 12, 400, 60) };
        private readonly Button btnDelete = new Button { Text = "Delete them", Bounds = new Rectangle(226, 80, 95, 28) };
        private readonly string mstrWhere = " FROM " + SS_DB.T_AttendanceDetail + " WHERE (PersonID > 0 AND PersonID NOT IN (SELECT PersonID FROM " + SS_DB.T_People + ")) " +
                                            "OR EventID NOT IN (SELECT EventID FROM " + SS_DB.T_AttendanceEvent + ")";

        public frmA_CleanUpAttendanceDetailRecords(string strConnection)
        {
            mstrConnection = strConnection;
            Text = "Clean up attendance records";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(424, 120);
            var btnClose = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(327, 80, 85, 28) };
            Controls.AddRange(new Control[] { lblCount, btnDelete, btnClose });
            CancelButton = btnClose;
            Load += (s, e) => CountRecords();
            btnDelete.Click += (s, e) =>
            {
                if (!SS_Messaging.DisplayYesNoMessage("Delete these attendance records?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2)) return;
                Execute("DELETE" + mstrWhere);
                CountRecords();
            };
        }

        private int Execute(string strSQL)
        {
            using (var cnn = new OleDbConnection(mstrConnection))
            using (var cmd = new OleDbCommand(strSQL, cnn))
            {
                cnn.Open();
                return strSQL.StartsWith("SELECT") ? Convert.ToInt32(cmd.ExecuteScalar()) : cmd.ExecuteNonQuery();
            }
        }

        private void CountRecords()
        {
            int intCount = Execute("SELECT COUNT(*)" + mstrWhere);
            lblCount.Text = intCount == 0 ? "No attendance record belongs to a deleted person or event." : intCount + " attendance record(s) belong to a deleted person or event.";
            btnDelete.Enabled = intCount > 0;
        }
    }
}
