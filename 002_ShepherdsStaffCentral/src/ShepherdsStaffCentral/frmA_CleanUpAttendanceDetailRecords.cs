using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cleans up the attendance data of the database the connection string names: removes the
    /// attendance records whose person or event no longer exists, then runs the program's
    /// attendance repairs (event summary dates, last attended dates, year totals).
    /// </summary>
    public class frmA_CleanUpAttendanceDetailRecords : Form
    {
        private readonly string mstrConnString;
        private readonly Label lblResult = new Label { AutoSize = false };
        private readonly CtlSSButton btnCleanUp = new CtlSSButton { Text = "Clean up" };
        private readonly CtlSSButton btnClose = new CtlSSButton { Text = "Close", DialogResult = DialogResult.Cancel };

        public frmA_CleanUpAttendanceDetailRecords(string strConnString)
        {
            mstrConnString = strConnString;
            Text = "Clean up your attendance data";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 170);
            Controls.Add(new Label
            {
                Text = "Removes attendance records whose person or event has been deleted, then recalculates the event, person and year summaries.",
                Bounds = new Rectangle(12, 12, 396, 50)
            });
            lblResult.Bounds = new Rectangle(12, 70, 396, 50);
            btnCleanUp.SetBounds(230, 130, 85, 28);
            btnClose.SetBounds(323, 130, 85, 28);
            Controls.AddRange(new Control[] { lblResult, btnCleanUp, btnClose });
            CancelButton = btnClose;
            btnCleanUp.Click += btnCleanUp_Click;
        }

        private void btnCleanUp_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var cnn = new OleDbConnection(mstrConnString))
                {
                    cnn.Open();
                    var cmd = new OleDbCommand("DELETE FROM " + SS_DB.T_AttendanceDetail + " WHERE PersonID NOT IN (SELECT PersonID FROM " + SS_DB.T_People +
                        ") OR EventID NOT IN (SELECT EventID FROM " + SS_DB.T_AttendanceEvent + ")", cnn);
                    int intRemoved = cmd.ExecuteNonQuery();
                    bool bRepaired = SS_Data.RepairData_BadEventSummaryDateBug(in cnn)
                        && SS_Data.RepairData_AttendanceSummaryLastAttendedDates(in cnn)
                        && SS_Data.RepairData_RecalculateAttendanceYearSummaries(in cnn);
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Attendance, "Cleaned up the attendance data (" + intRemoved.ToString() + " records removed)", MethodBase.GetCurrentMethod().Name);
                    lblResult.Text = intRemoved.ToString("N0") + " attendance record(s) removed. " + (bRepaired ? "The summaries were recalculated." : "The summaries could not all be recalculated.");
                }
                btnCleanUp.Enabled = false;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
