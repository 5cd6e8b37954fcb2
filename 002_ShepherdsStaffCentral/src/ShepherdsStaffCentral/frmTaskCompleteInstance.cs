/*
 * Records completion of one task instance. The form lets the user pick a completion date and who
 * did it, and enter comments, with "Completed by" filled in with the signed-in user. On OK it
 * reads the instance row, sets the completion fields plus who marked it and when, and updates the
 * row. The dialog closes with OK only if the update succeeds, so a caller can treat any other
 * result as not completed.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Marks one task instance completed: when, by whom, with comments. OK saves the instance; Cancel leaves it
    /// as it was, and the task manager then clears the tick it came from.
    /// </summary>
    public class frmTaskCompleteInstance : Form
    {
        /// <summary>
        /// The row read and updated on OK. It is fixed for the life of the dialog.
        /// </summary>
        private readonly int intInstanceID;
        private readonly DateTimePicker dtpDateCompleted = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 120 };
        private readonly TextBox txtCompletedBy = new TextBox { Width = 300, MaxLength = 255 };
        /// <summary>
        /// Comments wrap over several lines but are limited to 255 characters in total.
        /// </summary>
        private readonly TextBox txtComments = new TextBox { Width = 300, Height = 80, Multiline = true, MaxLength = 255 };

        public frmTaskCompleteInstance(int intTaskInstanceID)
        {
            intInstanceID = intTaskInstanceID;
            Text = "Complete task";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(340, 260);
            Button btnOK = new Button { Text = "OK" };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            pnl.Controls.AddRange(new Control[] { new Label { Text = "Date completed:", AutoSize = true }, dtpDateCompleted,
                new Label { Text = "Completed by:", AutoSize = true }, txtCompletedBy, new Label { Text = "Comments:", AutoSize = true }, txtComments });
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(pnl);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // This is only a default. The person who did the task can differ from the user marking
            // it, and both are saved separately.
            txtCompletedBy.Text = SS_UserInfo.Cls_UserDetail.UserID;
            btnOK.Click += btnOK_Click;
        }

        /// <summary>
        /// btnOK has no DialogResult, so the form closes only when this handler sets OK after a
        /// successful update.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                using (Cls_TaskInstance clsInstance = new Cls_TaskInstance())
                {
                    cnn.Open();
                    // Reading first keeps the instance's other columns intact when DB_Update
                    // writes the object back.
                    clsInstance.DB_Read(cnn, intInstanceID);
                    clsInstance.IsCompleted = true;
                    // Only the date part is kept. A pick of 5 March at 14:37 is saved as 5 March
                    // 00:00.
                    clsInstance.DateCompleted = dtpDateCompleted.Value.Date;
                    clsInstance.CompletedBy = txtCompletedBy.Text.Trim();
                    // The entry time and the signed-in user record who marked the task and when.
                    // These can differ from the completion date and the "Completed by" name above.
                    clsInstance.DateMarkedCompleted = DateTime.Now;
                    clsInstance.MarkedCompletedBy = SS_UserInfo.Cls_UserDetail.UserID;
                    clsInstance.Comments = txtComments.Text.Trim();
                    clsInstance.RevisionDateTime = DateTime.Now;
                    if (clsInstance.DB_Update(cnn, intInstanceID)) DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the shared handler, and the dialog stays open
                // without a result.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
    }
}
