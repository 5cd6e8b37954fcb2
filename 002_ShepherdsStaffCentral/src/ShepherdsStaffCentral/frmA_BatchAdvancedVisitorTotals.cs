/*
 * Builds a fixed dialog in code with five rows, one per attendance type. Each row shows the
 * named-visitor count passed in and a spinner seeded from the header's stored count. Note edits
 * the header's VisitorNoteID straight away through ShowNoteForm. Save copies the spinners into the
 * caller's header object and writes it with DB_Update on a new connection, closing with OK only if
 * that succeeds.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The visitors of an attendance batch: for each attendance type the event takes, the
    /// visitors named in the batch (counted by the caller) and the count of unnamed visitors,
    /// which the user enters; plus the visitor note. Saving writes the counts to the batch header.
    /// </summary>
    public class frmA_BatchAdvancedVisitorTotals : Form
    {
        private readonly Cls_AttendanceBatchHeader mclsBatchHeader;
        private readonly int mintBatchID;
        /// <summary>
        /// Index i is attendance type i + 1, so intBatchTypes and boolEventTypes need at least five
        /// entries.
        /// </summary>
        private readonly NumericUpDown[] updnCounts = new NumericUpDown[5];
        /// <summary>
        /// Not readonly because it is passed by ref to ShowNoteForm.
        /// </summary>
        private CtlSSButton btnNote = new CtlSSButton { Text = "Note" };
        private readonly CtlSSButton btnSave = new CtlSSButton { Text = "Save" };
        private readonly CtlSSButton btnCancel = new CtlSSButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public frmA_BatchAdvancedVisitorTotals(int[] intBatchTypes, bool[] boolEventTypes, Cls_AttendanceBatchHeader clsBatchHeader, int intBatchID)
        {
            mclsBatchHeader = clsBatchHeader;
            mintBatchID = intBatchID;
            Text = "Visitors";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 250);
            Controls.Add(new Label { Text = "Named in this batch", Location = new Point(170, 12), AutoSize = true });
            Controls.Add(new Label { Text = "Other visitors", Location = new Point(300, 12), AutoSize = true });
            int[] arrCounts = { clsBatchHeader.VisitorCountType1, clsBatchHeader.VisitorCountType2, clsBatchHeader.VisitorCountType3, clsBatchHeader.VisitorCountType4, clsBatchHeader.VisitorCountType5 };
            for (int i = 0; i < 5; i++)
            {
                // Rows sit 28 pixels apart: row 0 at 40, row 4 at 152, above the buttons at 210.
                int intTop = 40 + 28 * i;
                // Types the event doesn't take are shown disabled, but their spinners are still
                // saved.
                Controls.Add(new Label { Text = SS_Project.Cls_Project.GetAttendanceTypeName(i + 1), Location = new Point(12, intTop + 3), AutoSize = true, Enabled = boolEventTypes[i] });
                Controls.Add(new Label { Text = intBatchTypes[i].ToString("N0"), Location = new Point(170, intTop + 3), AutoSize = true, Enabled = boolEventTypes[i] });
                updnCounts[i] = new NumericUpDown { Maximum = 100000, Enabled = boolEventTypes[i] };
                updnCounts[i].SetBounds(300, intTop, 100, 22);
                // Negative stored counts are clamped to 0 because setting Value below Minimum (0)
                // throws.
                updnCounts[i].Value = Math.Max(0, arrCounts[i]);
                Controls.Add(updnCounts[i]);
            }
            btnNote.SetBounds(12, 210, 85, 28);
            btnSave.SetBounds(225, 210, 85, 28);
            btnCancel.SetBounds(315, 210, 85, 28);
            Controls.AddRange(new Control[] { btnNote, btnSave, btnCancel });
            // Enter runs Save; Esc or Cancel closes with Cancel and writes nothing.
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            // The returned note ID is stored on the header; ref lets ShowNoteForm change the
            // button.
            btnNote.Click += (s, e) => mclsBatchHeader.VisitorNoteID = SS_UI.ShowNoteForm(this, mclsBatchHeader.VisitorNoteID, ref btnNote,
                (int)SS_UI.AddEditMode.Edit, "BatchID", SS_DB.T_AttendanceBatchHeader, mintBatchID, "Visitors", "VisitorNoteID");
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Comes before the Value reads; text typed into a NumericUpDown is not in Value
                // until it is validated.
                SS_PopUp.ReadTypedNumbers(this);
                // The header is the caller's object, so these counts stay changed even if
                // DB_Update below throws.
                mclsBatchHeader.VisitorCountType1 = (int)updnCounts[0].Value;
                mclsBatchHeader.VisitorCountType2 = (int)updnCounts[1].Value;
                mclsBatchHeader.VisitorCountType3 = (int)updnCounts[2].Value;
                mclsBatchHeader.VisitorCountType4 = (int)updnCounts[3].Value;
                mclsBatchHeader.VisitorCountType5 = (int)updnCounts[4].Value;
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    mclsBatchHeader.DB_Update(cnn, mintBatchID);
                }
                // Reached only after DB_Update succeeds; setting DialogResult closes the modal
                // form, while an error leaves it open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
