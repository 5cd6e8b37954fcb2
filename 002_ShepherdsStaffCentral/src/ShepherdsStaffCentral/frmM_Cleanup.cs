/*
 * Runs two deletes on one connection when its button is clicked. The first removes the households
 * of ordinary type that no person points to. The second removes the activity rows whose PersonID
 * matches no person. The two row counts go into the membership audit log and onto the result
 * label, and the button is then disabled.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The Membership screen's data cleanup tool: permanently deletes the households (not the
    /// non-households) that no person belongs to, and the activity records whose person has been deleted.
    /// </summary>
    public class frmM_Cleanup : Form
    {
        /// <summary>
        /// Empty until a cleanup runs; with AutoSize off, a long result wraps inside its fixed
        /// bounds.
        /// </summary>
        private readonly Label lblResult = new Label { AutoSize = false };
        private readonly CtlSSButton btnCleanUp = new CtlSSButton { Text = "Clean up" };
        private readonly CtlSSButton btnClose = new CtlSSButton { Text = "Close", DialogResult = DialogResult.Cancel };

        public frmM_Cleanup()
        {
            Text = "Clean up your membership data";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 170);
            Controls.Add(new Label
            {
                Text = "Permanently deletes the households that have no people in them, and the activity records whose person has been deleted.",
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
                using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Rows with IDType 0 or NULL are the ordinary households; other types, such as
                    // non-households, are kept. The subquery leaves out NULL HouseIDs because NOT
                    // IN against a list holding a NULL matches no row, which would delete nothing.
                    var cmd = new OleDbCommand("DELETE FROM " + SS_DB.T_Households + " WHERE (IDType = 0 OR IDType IS NULL) AND HouseID NOT IN (SELECT HouseID FROM " + SS_DB.T_People + " WHERE HouseID IS NOT NULL)", cnn);
                    int intHouseholds = cmd.ExecuteNonQuery();
                    // The same command is reused with new text; an activity row whose PersonID is
                    // NULL is not matched by NOT IN and stays.
                    cmd.CommandText = "DELETE FROM " + SS_DB.T_Activity + " WHERE PersonID NOT IN (SELECT PersonID FROM " + SS_DB.T_People + ")";
                    int intActivities = cmd.ExecuteNonQuery();
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Membership, "Cleaned up the membership data (" + intHouseholds.ToString() + " households, " + intActivities.ToString() + " activity records removed)", MethodBase.GetCurrentMethod().Name);
                    // N0 groups digits by the current culture, e.g. 1234 shows as 1,234 in
                    // English.
                    lblResult.Text = intHouseholds.ToString("N0") + " empty household(s) and " + intActivities.ToString("N0") + " activity record(s) removed.";
                }
                // Reached only on success, so a failed run can be tried again while a finished one
                // can't be repeated from this dialog.
                btnCleanUp.Enabled = false;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on success and failure alike, so the wait cursor is always reset.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
