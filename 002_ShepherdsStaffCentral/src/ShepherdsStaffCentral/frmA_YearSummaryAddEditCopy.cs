/*
 * Edits one row of yearly attendance totals in a grid of spinners holding the non-visitor,
 * visitor, total and event counts for each of the five attendance types. For edit and copy, Load
 * reads the row into a Cls_AttendanceYearSummary and copies its numbers into the spinners. Each
 * change to a non-visitor or visitor spinner resets that type's total to their sum, while a total
 * entered directly stays until one of the two changes again. Save refuses a year already
 * summarised by another row and copies every spinner back into the same class. It then updates for
 * edit or inserts otherwise, logs the save and closes with OK.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Adds, edits or copies a year's attendance summary (AttendanceYearSummary): the year and,
    /// for each of the five attendance types, the non-visitors and visitors attended, the total
    /// (their sum, once either changes) and the number of events. The
    /// constructor takes the record's ID, then the mode (0 add, 1 edit, 2 copy). After a save
    /// RecordID is the row's ID.
    /// </summary>
    public class frmA_YearSummaryAddEditCopy : Form
    {
        /// <summary>
        /// The summary row's ID: given for edit and copy, and replaced after an insert by the ID
        /// found for the saved year.
        /// </summary>
        public int RecordID { get; set; }
        public byte AddEditMode { get; set; }
        public bool HasDataChanged { get; set; }

        private readonly Cls_AttendanceYearSummary clsYear = new Cls_AttendanceYearSummary();
        /// <summary>
        /// Years are kept between 1900 and 2200; Load clamps a stored year into this range so that
        /// setting Value does not throw.
        /// </summary>
        private readonly NumericUpDown updnYear = new NumericUpDown { Minimum = 1900, Maximum = 2200 };
        /// <summary>
        /// Parallel arrays with index 0 to 4 for attendance types 1 to 5, used for non-visitors,
        /// visitors, totals and events.
        /// </summary>
        private readonly NumericUpDown[] updnNonV = new NumericUpDown[5];
        private readonly NumericUpDown[] updnV = new NumericUpDown[5];
        private readonly NumericUpDown[] updnTotals = new NumericUpDown[5];
        private readonly NumericUpDown[] updnEvents = new NumericUpDown[5];
        private readonly CtlSSButton btnSave = new CtlSSButton { Text = "Save" };
        private readonly CtlSSButton btnCancel = new CtlSSButton { Text = "Cancel" };

        public frmA_YearSummaryAddEditCopy(int intRecordID, byte bytAddEditMode)
        {
            RecordID = intRecordID;
            AddEditMode = bytAddEditMode;
            Text = (AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit" : AddEditMode == (byte)SS_UI.AddEditMode.Copy ? "Copy" : "Add") + " a year's attendance";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(620, 260);
            Controls.Add(new Label { Text = "Year", Location = new Point(12, 15), AutoSize = true });
            updnYear.SetBounds(160, 12, 80, 22);
            Controls.Add(updnYear);
            Controls.Add(new Label { Text = "Non-visitors", Location = new Point(160, 45), AutoSize = true });
            Controls.Add(new Label { Text = "Visitors", Location = new Point(270, 45), AutoSize = true });
            Controls.Add(new Label { Text = "Total", Location = new Point(380, 45), AutoSize = true });
            Controls.Add(new Label { Text = "Events", Location = new Point(500, 45), AutoSize = true });
            for (int i = 0; i < 5; i++)
            {
                Controls.Add(new Label { Text = SS_Project.Cls_Project.GetAttendanceTypeName(i + 1), Location = new Point(12, 70 + 28 * i), AutoSize = true });
                // Each spinner allows values up to int.MaxValue and keeps the default minimum of
                // zero.
                updnNonV[i] = new NumericUpDown { Maximum = int.MaxValue };
                updnNonV[i].SetBounds(160, 67 + 28 * i, 100, 22);
                updnV[i] = new NumericUpDown { Maximum = int.MaxValue };
                updnV[i].SetBounds(270, 67 + 28 * i, 100, 22);
                updnTotals[i] = new NumericUpDown { Maximum = int.MaxValue };
                updnTotals[i].SetBounds(380, 67 + 28 * i, 100, 22);
                updnEvents[i] = new NumericUpDown { Maximum = int.MaxValue };
                updnEvents[i].SetBounds(500, 67 + 28 * i, 100, 22);
                // A copy of the loop index for the handlers; capturing i itself would leave every
                // handler reading 5 after the loop and indexing past the arrays.
                int k = i;
                // The total follows the sum: with 40 non-visitors and 12 visitors, changing either
                // one sets the total to 52.
                updnNonV[i].ValueChanged += (s, e) => updnTotals[k].Value = updnNonV[k].Value + updnV[k].Value;
                updnV[i].ValueChanged += (s, e) => updnTotals[k].Value = updnNonV[k].Value + updnV[k].Value;
                Controls.AddRange(new Control[] { updnNonV[i], updnV[i] });
                Controls.Add(updnTotals[i]);
                Controls.Add(updnEvents[i]);
            }
            btnSave.SetBounds(425, 220, 85, 28);
            btnCancel.SetBounds(515, 220, 85, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { btnSave, btnCancel });
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            btnSave.Click += btnSave_Click;
            Load += frmA_YearSummaryAddEditCopy_Load;
        }

        private void frmA_YearSummaryAddEditCopy_Load(object sender, EventArgs e)
        {
            try
            {
                clsYear.InitializeClassMembers();
                // A new summary defaults to the current year; for edit and copy, DB_Read
                // overwrites it.
                clsYear.Year = DateTime.Today.Year;
                if (AddEditMode != (byte)SS_UI.AddEditMode.Add && RecordID > 0)
                {
                    using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        clsYear.DB_Read(cnn, RecordID);
                    }
                }
                // Clamped to the spinner's range, e.g. a stored year of 0 shows as 1900.
                updnYear.Value = Math.Max(updnYear.Minimum, Math.Min(updnYear.Maximum, clsYear.Year));
                int[] arrTotals = { clsYear.TotalType1, clsYear.TotalType2, clsYear.TotalType3, clsYear.TotalType4, clsYear.TotalType5 };
                int[] arrEvents = { clsYear.EventsType1, clsYear.EventsType2, clsYear.EventsType3, clsYear.EventsType4, clsYear.EventsType5 };
                int[] arrNonV = { clsYear.TotalType1NonV, clsYear.TotalType2NonV, clsYear.TotalType3NonV, clsYear.TotalType4NonV, clsYear.TotalType5NonV };
                int[] arrV = { clsYear.TotalType1V, clsYear.TotalType2V, clsYear.TotalType3V, clsYear.TotalType4V, clsYear.TotalType5V };
                for (int i = 0; i < 5; i++)
                {
                    // Negative stored counts show as 0, because the spinners' minimum is zero.
                    updnNonV[i].Value = Math.Max(0, arrNonV[i]);
                    updnV[i].Value = Math.Max(0, arrV[i]);
                    // Set after the non-visitor and visitor spinners, whose handlers have just
                    // overwritten the total with their sum, so the stored total is what shows even
                    // where it differs from that sum.
                    updnTotals[i].Value = Math.Max(0, arrTotals[i]);
                    updnEvents[i].Value = Math.Max(0, arrEvents[i]);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Called on the whole form before any spinner's Value is read below.
                SS_PopUp.ReadTypedNumbers(this);
                int intYear = (int)updnYear.Value;
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // A positive ID for the same year blocks the save unless this is an edit of
                    // that very row, so a copy has to be given a year that has no summary yet.
                    int intSameYear = clsYear.GetAttendanceYearID(cnn, intYear);
                    if (intSameYear > 0 && (AddEditMode != (byte)SS_UI.AddEditMode.Edit || intSameYear != RecordID))
                    {
                        SS_Messaging.DisplayMsg("There is already a summary for " + intYear.ToString() + ".");
                        return;
                    }
                    clsYear.Year = intYear;
                    // Spinner index 0 fills the Type1 fields, and so on up to index 4 for Type5.
                    clsYear.TotalType1 = (int)updnTotals[0].Value; clsYear.EventsType1 = (int)updnEvents[0].Value;
                    clsYear.TotalType2 = (int)updnTotals[1].Value; clsYear.EventsType2 = (int)updnEvents[1].Value;
                    clsYear.TotalType3 = (int)updnTotals[2].Value; clsYear.EventsType3 = (int)updnEvents[2].Value;
                    clsYear.TotalType4 = (int)updnTotals[3].Value; clsYear.EventsType4 = (int)updnEvents[3].Value;
                    clsYear.TotalType5 = (int)updnTotals[4].Value; clsYear.EventsType5 = (int)updnEvents[4].Value;
                    clsYear.TotalType1NonV = (int)updnNonV[0].Value; clsYear.TotalType1V = (int)updnV[0].Value;
                    clsYear.TotalType2NonV = (int)updnNonV[1].Value; clsYear.TotalType2V = (int)updnV[1].Value;
                    clsYear.TotalType3NonV = (int)updnNonV[2].Value; clsYear.TotalType3V = (int)updnV[2].Value;
                    clsYear.TotalType4NonV = (int)updnNonV[3].Value; clsYear.TotalType4V = (int)updnV[3].Value;
                    clsYear.TotalType5NonV = (int)updnNonV[4].Value; clsYear.TotalType5V = (int)updnV[4].Value;
                    if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                        clsYear.DB_Update(cnn, RecordID);
                    else
                    {
                        clsYear.DB_Insert(cnn);
                        // The new row's ID is looked up by year, which the check above keeps
                        // unique.
                        RecordID = clsYear.GetAttendanceYearID(cnn, intYear);
                    }
                    // One audit text serves add, edit and copy alike.
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Attendance, "Saved the attendance summary for " + intYear.ToString(), MethodBase.GetCurrentMethod().Name);
                }
                HasDataChanged = true;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
