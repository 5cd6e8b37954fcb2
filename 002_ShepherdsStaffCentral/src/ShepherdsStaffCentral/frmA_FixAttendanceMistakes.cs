using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Attendance repair tool: moves an event's attendance records entered under a wrong date to
    /// the right date.
    /// </summary>
    public class frmA_FixAttendanceMistakes : Form
    {
        private readonly string mstrConnection;
        private ComboBox cboEvent = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CtlSSDateBox dteWrong = new CtlSSDateBox();
        private readonly CtlSSDateBox dteRight = new CtlSSDateBox();

        public frmA_FixAttendanceMistakes(string strConnection)
        {
            mstrConnection = strConnection;
            Text = "Fix attendance entered on the wrong date";
            frmC_DialogLayout.BuildFields(this, new[] { "Event:", "Wrong date:", "Right date:" }, new Control[] { cboEvent, dteWrong, dteRight }, MoveRecords);
            Load += (s, e) =>
            {
                using (var cnn = new OleDbConnection(mstrConnection))
                {
                    cnn.Open();
                    frmC_DialogLayout.LoadCombo(cnn, cboEvent, "SELECT EventID, EventName FROM " + SS_DB.T_AttendanceEvent + " ORDER BY EventName");
                }
            };
        }

        private bool MoveRecords()
        {
            if (!(cboEvent.SelectedItem is SS_Data.SS_KeyValuePair kvpEvent) || !dteWrong.GetDate().HasValue || !dteRight.GetDate().HasValue)
            {
                SS_Messaging.DisplayInfoMsg("Please choose the event and enter both dates.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            using (var cnn = new OleDbConnection(mstrConnection))
            using (var cmd = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceDetail + " SET [Date] = ?, RevisionDateTime = ? WHERE EventID = ? AND [Date] = ?", cnn))
            {
                cnn.Open();
                cmd.Parameters.AddWithValue("@Right", dteRight.GetDate().Value);
                cmd.Parameters.AddWithValue("@Revision", DateTime.Now);
                cmd.Parameters.AddWithValue("@EventID", kvpEvent.Key);
                cmd.Parameters.AddWithValue("@Wrong", dteWrong.GetDate().Value);
                SS_Messaging.DisplayInfoMsg(cmd.ExecuteNonQuery() + " attendance record(s) moved.", Text);
            }
            return true;
        }
    }
}
