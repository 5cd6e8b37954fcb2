/*
 * Lets the user pick an event and a date, shows how many attendance details match that pair, and
 * removes them on request. Every query goes through PostingCommand, which adds the same EventID
 * and date filter to whatever SQL it is given. As a result the count, the deletion and the summary
 * update all act on the same event and day. The count is refreshed on load, whenever the event or
 * the date changes, and after a removal. Each refresh also enables Remove only when there is
 * something to remove.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Fixes an attendance posting made by mistake: for the chosen event and date it shows how
    /// many attendance records were posted and, when asked, removes them as the attendance grid's
    /// Delete does, taking each off the event's summary for that date, the person's and the year's,
    /// and takes the posted unnamed visitors off that event summary.
    /// </summary>
    public class frmA_FixAttendanceMistakes : Form
    {
        private readonly string mstrConnString;
        /// <summary>
        /// Not readonly because SS_UI.LoadCombo_WithRecords takes it by ref.
        /// </summary>
        private ComboBox cboEvent = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DateTimePicker dtpDate = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly Label lblCount = new Label { AutoSize = false };
        private readonly CtlSSButton btnRemove = new CtlSSButton { Text = "Remove" };
        private readonly CtlSSButton btnClose = new CtlSSButton { Text = "Close", DialogResult = DialogResult.Cancel };

        public frmA_FixAttendanceMistakes(string strConnString)
        {
            mstrConnString = strConnString;
            Text = "Fix attendance posting mistakes";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 170);
            Controls.Add(new Label { Text = "Event", Location = new Point(12, 15), AutoSize = true });
            cboEvent.SetBounds(80, 12, 328, 22);
            Controls.Add(new Label { Text = "Date", Location = new Point(12, 47), AutoSize = true });
            dtpDate.SetBounds(80, 44, 130, 22);
            lblCount.Bounds = new Rectangle(12, 80, 396, 40);
            btnRemove.SetBounds(230, 130, 85, 28);
            btnClose.SetBounds(323, 130, 85, 28);
            Controls.AddRange(new Control[] { cboEvent, dtpDate, lblCount, btnRemove, btnClose });
            CancelButton = btnClose;
            // ShowCount runs after the combo is filled; if nothing is selected, PostingCommand
            // filters on EventID 0.
            Load += (s, e) =>
            {
                using (var cnn = new OleDbConnection(mstrConnString))
                {
                    cnn.Open();
                    SS_UI.LoadCombo_WithRecords(in cnn, ref cboEvent, (byte)SS_UI.CBOlist.AttendanceEvent);
                }
                ShowCount();
            };
            cboEvent.SelectedIndexChanged += (s, e) => ShowCount();
            dtpDate.ValueChanged += (s, e) => ShowCount();
            btnRemove.Click += btnRemove_Click;
        }

        /// <summary>
        /// Adds a WHERE clause, so the SQL passed in must not already have one. OleDb binds the ?
        /// markers by position, so EventID has to be added before Date. With no selected event, 0
        /// is bound. The date is the picker's day with its time part dropped.
        /// </summary>
        private OleDbCommand PostingCommand(OleDbConnection cnn, string strSQL)
        {
            var cmd = new OleDbCommand(strSQL + " WHERE EventID = ? AND [Date] = ?", cnn);
            cmd.Parameters.AddWithValue("@EventID", (cboEvent.SelectedItem as SS_KeyValuePair)?.Key ?? 0);
            cmd.Parameters.AddWithValue("@Date", dtpDate.Value.Date);
            return cmd;
        }

        private void ShowCount()
        {
            using (var cnn = new OleDbConnection(mstrConnString))
            {
                cnn.Open();
                // The COUNT(*) scalar is converted to int; Remove is enabled only when it is above
                // zero.
                int intCount = Convert.ToInt32(PostingCommand(cnn, "SELECT COUNT(*) FROM " + SS_DB.T_AttendanceDetail).ExecuteScalar());
                lblCount.Text = intCount.ToString("N0") + " attendance record(s) posted for this event on this date.";
                btnRemove.Enabled = intCount > 0;
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is removed unless the confirmation is accepted.
                if (!SS_Messaging.DisplaySanityCheckMsg("Remove the attendance posted for " + cboEvent.Text + " on " + dtpDate.Value.ToShortDateString() + "?"))
                    return;
                using (var cnn = new OleDbConnection(mstrConnString))
                {
                    cnn.Open();
                    // The same select as the clean-up dialog, limited by PostingCommand to this
                    // event and date; the count it returns goes into the audit entry.
                    int intRemoved = frmSS_Attendance.DeleteAttendanceDetails(PostingCommand(cnn, "SELECT a.AttendanceDetailID, (SELECT " + SS_DB.SQL_PersonNameLastFirstMiddle +
                        " FROM " + SS_DB.T_People + " AS p WHERE p.PersonID = a.PersonID) AS PersonName FROM " + SS_DB.T_AttendanceDetail + " AS a"));
                    // A posted batch's unnamed visitors went onto the date's event summary (PostAttendanceBatch), not onto a record: they go with the posting.
                    PostingCommand(cnn, "UPDATE " + SS_DB.T_AttEventSummaryByDate + " SET TotalType1 = TotalType1NonV, TotalType2 = TotalType2NonV, TotalType3 = TotalType3NonV, TotalType4 = TotalType4NonV, " +
                        "TotalType5 = TotalType5NonV, Total = TotalNonV, TotalType1V = 0, TotalType2V = 0, TotalType3V = 0, TotalType4V = 0, TotalType5V = 0, TotalV = 0").ExecuteNonQuery();
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Attendance, "Removed " + intRemoved.ToString() + " attendance records posted for " + SS_DB.QuoteIt(cboEvent.Text) + " (" + dtpDate.Value.ToShortDateString() + ")", MethodBase.GetCurrentMethod().Name);
                }
                // Recounting refreshes the label and turns Remove off once no records remain for
                // the pair.
                ShowCount();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
