/*
 * Shows a caller-filled table of counts in a read-only grid, with the subgroup's name on a label
 * above it and a single OK button below. The grid is bound straight to the caller's DataTable
 * rather than to a copy, so it shows that table's rows as they stand when the dialog opens.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Shows the counts of a subgroup (one row a group: Group, Count) under the subgroup's name,
    /// in the order the caller added the rows.
    /// </summary>
    public class frmSubgroups_Counts : Form
    {
        public frmSubgroups_Counts(ref DataTable dtCounts, string strTitle, string strSubgroupName)
        {
            Text = strTitle;
            ClientSize = new Size(320, 340);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Label lblSubgroup = new Label { Dock = DockStyle.Top, Height = 28, Text = strSubgroupName, TextAlign = ContentAlignment.MiddleLeft };
            // Users cannot add or delete rows, and the grid is read-only, so the dialog does not
            // change the bound table's contents.
            DataGridView grdCounts = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, DataSource = dtCounts
            };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            pnlButtons.Controls.Add(btnOK);
            // The grid is added first and the button panel last. WinForms lays out docked controls
            // from the last-added back to the first, so the button strip and the label claim their
            // edges before the grid fills the rest. Adding the grid last would let it spread under
            // them.
            Controls.Add(grdCounts);
            Controls.Add(lblSubgroup);
            Controls.Add(pnlButtons);
            // Enter and Esc both press OK. Its DialogResult closes the dialog with OK either way.
            AcceptButton = CancelButton = btnOK;
        }
    }
}
