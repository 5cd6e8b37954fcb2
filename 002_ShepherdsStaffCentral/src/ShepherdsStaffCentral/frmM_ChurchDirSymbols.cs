/*
 * Lists every option of four ComboOption lists in one grid and writes the edited symbols back. On
 * Load, LoadSymbols reads each list by its HelpContextID and adds one row per option. It tags each
 * row with the list's HelpContextID and the option's CodeNumber, and btnSave_Click uses that pair
 * as the row's key in an UPDATE. Only the Symbol column can be edited, and rows can't be added or
 * deleted, so the rows saved are the rows loaded.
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
    /// The church directory's symbols (opened from the Membership reports): each option of the membership,
    /// membership code and participation lists with the symbol (its CodeText) the directory prints for it.
    /// The symbols are edited in the grid and saved back to ComboOption.
    /// </summary>
    public class frmM_ChurchDirSymbols : Form
    {
        /// <summary>
        /// With no new-row placeholder, every row in Rows carries the Tag that LoadSymbols gave it,
        /// which the save loop casts without checking.
        /// </summary>
        private readonly DataGridView grdSymbols = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public frmM_ChurchDirSymbols()
        {
            Text = "Church directory symbols";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 420);
            var btnSave = new CtlSSButton { Text = "Save", Dock = DockStyle.Right, Width = 85 };
            var btnClose = new CtlSSButton { Text = "Close", Dock = DockStyle.Right, Width = 85, DialogResult = DialogResult.Cancel };
            var pnlCommands = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            pnlCommands.Controls.AddRange(new Control[] { btnSave, btnClose });
            // The Fill grid goes in before the bottom panel, so WinForms docks the panel first and
            // the grid takes the space left above it.
            Controls.Add(grdSymbols);
            Controls.Add(pnlCommands);
            CancelButton = btnClose;
            grdSymbols.Columns.Add("List", "List");
            grdSymbols.Columns.Add("DisplayText", "Option");
            grdSymbols.Columns.Add("CodeText", "Symbol");
            // Only CodeText stays editable; the list name and option text are shown for reference.
            grdSymbols.Columns[0].ReadOnly = grdSymbols.Columns[1].ReadOnly = true;
            btnSave.Click += btnSave_Click;
            Load += (s, e) => LoadSymbols();
        }

        private static readonly int[] mintSymbolLists = { SS_Combo.Symbols_Membership, SS_Combo.Symbols_MembershipCode, SS_Combo.Symbols_ParticipationMember, SS_Combo.Symbols_ParticipationNonMember };
        /// <summary>
        /// Parallel to mintSymbolLists: the name at each index labels the rows of the list at the
        /// same index.
        /// </summary>
        private static readonly string[] mstrSymbolListNames = { "Membership", "Membership code", "Participation (member)", "Participation (non-member)" };

        private void LoadSymbols()
        {
            using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
            {
                cnn.Open();
                // One command serves all four lists; only the parameter's value changes, and each
                // reader is closed by its using before the next run.
                var cmd = new OleDbCommand("SELECT CodeNumber, DisplayText, CodeText FROM ComboOption WHERE HelpContextID = ? ORDER BY CodeNumber", cnn);
                var prm = cmd.Parameters.Add("@HelpContextID", OleDbType.Integer);
                for (int i = 0; i < mintSymbolLists.Length; i++)
                {
                    prm.Value = mintSymbolLists[i];
                    using (var rdr = cmd.ExecuteReader())
                        while (rdr.Read())
                        {
                            int intRow = grdSymbols.Rows.Add(mstrSymbolListNames[i], rdr["DisplayText"].ToString(), rdr["CodeText"].ToString());
                            // Mixing the int list code with the double CodeNumber makes this a
                            // double[], e.g. {list code, 3.0}, the type btnSave_Click casts Tag
                            // back to.
                            grdSymbols.Rows[intRow].Tag = new[] { mintSymbolLists[i], Convert.ToDouble(rdr["CodeNumber"]) };
                        }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // OleDb binds the ? markers by position, so the parameters below are added in
                    // marker order and their names play no part.
                    var cmd = new OleDbCommand("UPDATE ComboOption SET CodeText = ? WHERE HelpContextID = ? AND CodeNumber = ?", cnn);
                    foreach (DataGridViewRow row in grdSymbols.Rows)
                    {
                        var key = (double[])row.Tag;
                        cmd.Parameters.Clear();
                        // An empty Symbol cell is saved as empty text.
                        cmd.Parameters.AddWithValue("@CodeText", Convert.ToString(row.Cells["CodeText"].Value) ?? string.Empty);
                        // The list code was stored as a double in Tag and is turned back into an
                        // integer for the match.
                        cmd.Parameters.AddWithValue("@HelpContextID", (int)key[0]);
                        cmd.Parameters.AddWithValue("@CodeNumber", key[1]);
                        cmd.ExecuteNonQuery();
                    }
                }
                // Closes the dialog only after every row was written; on an error the dialog stays
                // open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
