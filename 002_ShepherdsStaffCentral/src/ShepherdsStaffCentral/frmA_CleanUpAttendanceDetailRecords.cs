/*
 * Runs a one-shot clean-up from a small fixed dialog. The Clean up button opens its own connection
 * on the connection string given to the constructor. It selects every attendance detail whose
 * PersonID is missing from the people table or whose EventID is missing from the event table, and
 * hands that query to frmSS_Attendance.DeleteAttendanceDetails. It then writes an audit entry with
 * the returned count and shows the result in a label. The button is disabled after any run that
 * raised no exception, so each dialog does one clean-up.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cleans up the attendance data of the database the connection string names: removes the
    /// attendance records whose person or event no longer exists as the attendance grid's Delete
    /// does, taking each off its event, person and year summaries.
    /// </summary>
    public class frmA_CleanUpAttendanceDetailRecords : Form
    {
        /// <summary>
        /// Kept from the constructor; each click opens and disposes its own connection on it rather
        /// than holding one open.
        /// </summary>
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
                Text = "Removes attendance records whose person or event has been deleted, and takes them off the event, person and year summaries.",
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
                    // The query supplies each detail's ID and, through a correlated subquery, the
                    // person's name, which is null when the person no longer exists. A row
                    // qualifies by either NOT IN test, so a record that has lost both its person
                    // and its event is still selected only once.
                    var cmd = new OleDbCommand("SELECT a.AttendanceDetailID, (SELECT " + SS_DB.SQL_PersonNameLastFirstMiddle + " FROM " + SS_DB.T_People + " AS p WHERE p.PersonID = a.PersonID) AS PersonName FROM " +
                        SS_DB.T_AttendanceDetail + " AS a WHERE a.PersonID NOT IN (SELECT PersonID FROM " + SS_DB.T_People + ") OR a.EventID NOT IN (SELECT EventID FROM " + SS_DB.T_AttendanceEvent + ")", cnn);
                    int intRemoved = frmSS_Attendance.DeleteAttendanceDetails(cmd);
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Attendance, "Cleaned up the attendance data (" + intRemoved.ToString() + " records removed)", MethodBase.GetCurrentMethod().Name);
                    // A negative count is shown as a failure to remove them all; otherwise the
                    // count is formatted with group separators, e.g. 1234 shows as "1,234" under
                    // an English culture.
                    lblResult.Text = intRemoved < 0 ? "The attendance records could not all be removed." : intRemoved.ToString("N0") + " attendance record(s) removed, and taken off the summaries.";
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
