// Written for this build: the user-defined holidays dialog that the scheduler's tools tab opens (no
// file held it). Edits the UserDefinedHolidays rows that Cls_Calendar reads.
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Dialog that lists the user-defined holiday rows in an editable grid and, on Save, writes
    /// each added, changed or deleted row back to the table one command at a time. Cancel leaves
    /// the table untouched.
    /// </summary>
    public class frmS_CustomHolidays : Form
    {
        private readonly DataGridView grdHolidays = new DataGridView { Dock = DockStyle.Fill };
        /// <summary>
        /// Holds the loaded rows and tracks each one's RowState. Save relies on those states, so
        /// nothing may call AcceptChanges before Save runs.
        /// </summary>
        private readonly DataTable mtblHolidays = new DataTable();

        public frmS_CustomHolidays()
        {
            Text = "Custom holidays";
            ClientSize = new Size(460, 320);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button btnSave = new Button { Text = "Save" };
            btnSave.Click += btnSave_Click;
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnSave });
            // The grid is added before the button panel, so the panel docks to the bottom first
            // and the grid fills the space left over.
            Controls.Add(grdHolidays);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            Load += (s, e) =>
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    // Fill opens and closes the connection itself, so the connection is never
                    // opened here.
                    new OleDbDataAdapter(new OleDbCommand("SELECT UserDefinedDateID, HolidayDate, Description FROM " + SS_DB.T_UserDefinedHolidays + " ORDER BY HolidayDate", cnn)).Fill(mtblHolidays);
                }
                grdHolidays.DataSource = mtblHolidays;
                // The ID column is loaded but hidden, because Save needs it to find the rows it
                // updates or deletes.
                grdHolidays.Columns["UserDefinedDateID"].Visible = false;
            };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Pushes the cell still being edited into its row, so the loop below sees that change.
            grdHolidays.EndEdit();
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                // Deleted rows stay in Rows with state Deleted. Unchanged rows reach the continue
                // and send nothing.
                foreach (DataRow row in mtblHolidays.Rows)
                {
                    OleDbCommand cmd = new OleDbCommand { Connection = cnn };
                    if (row.RowState == DataRowState.Deleted)
                    {
                        cmd.CommandText = "DELETE FROM " + SS_DB.T_UserDefinedHolidays + " WHERE UserDefinedDateID = ?";
                        // A deleted row's current values can't be read, so its ID comes from the
                        // Original version.
                        cmd.Parameters.AddWithValue("@ID", row["UserDefinedDateID", DataRowVersion.Original]);
                    }
                    else if (row.RowState == DataRowState.Added)
                    {
                        // No ID is sent, so the database assigns it. UserDefinedDate receives the
                        // same HolidayDate value.
                        cmd.CommandText = "INSERT INTO " + SS_DB.T_UserDefinedHolidays + " (UserDefinedDate, HolidayDate, Description) VALUES (?, ?, ?)";
                        cmd.Parameters.AddWithValue("@UserDefinedDate", row["HolidayDate"]);
                        cmd.Parameters.AddWithValue("@HolidayDate", row["HolidayDate"]);
                        cmd.Parameters.AddWithValue("@Description", row["Description"]);
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        // OleDb binds ? placeholders by position and ignores the parameter names,
                        // so the AddWithValue order must match the placeholders, with the ID last.
                        cmd.CommandText = "UPDATE " + SS_DB.T_UserDefinedHolidays + " SET UserDefinedDate = ?, HolidayDate = ?, Description = ? WHERE UserDefinedDateID = ?";
                        cmd.Parameters.AddWithValue("@UserDefinedDate", row["HolidayDate"]);
                        cmd.Parameters.AddWithValue("@HolidayDate", row["HolidayDate"]);
                        cmd.Parameters.AddWithValue("@Description", row["Description"]);
                        cmd.Parameters.AddWithValue("@ID", row["UserDefinedDateID"]);
                    }
                    else continue;
                    cmd.ExecuteNonQuery();
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
