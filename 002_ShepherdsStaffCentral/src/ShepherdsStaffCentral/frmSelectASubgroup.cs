/*
 * Builds a single subgroup query from the administrator flag, the per-module access flags and an
 * optional category. It reads the results once into the list box, keeping each subgroup's type in
 * a side dictionary. The caller's subgroup is selected as its row is read. After an OK close,
 * GetSelectedSubgroup hands back the ID and name from the selected item and the type from the
 * dictionary.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Picks one subgroup. A system administrator sees every subgroup; other users see the
    /// subgroups of the modules (membership, attendance, contributions) they have subgroup
    /// access to. GetSelectedSubgroup hands back the chosen ID, type and name.
    /// </summary>
    public class frmSelectASubgroup : Form
    {
        private readonly ListBox lboSubgroups = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Maps subgroup ID to type text, because the list items carry only the ID and the name.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<int, string> mdicTypes = new System.Collections.Generic.Dictionary<int, string>();

        public frmSelectASubgroup(int intSubgroupID, string strCategory, bool bIsSysAdmin, bool bMembership, bool bAttendance, bool bContributions)
        {
            Text = "Select a subgroup";
            ClientSize = new Size(380, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(lboSubgroups);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            lboSubgroups.DisplayMember = SS_Data.SS_ValueFieldName;

            // "WHERE 1 = 1" lets each optional filter below start with AND.
            StringBuilder sb = new StringBuilder("SELECT SubgroupID, SubgroupName, SubgroupType FROM " + SS_DB.T_Subgroup + " WHERE 1 = 1");
            if (!bIsSysAdmin)
            {
                // A module without access becomes the always-false "1 = 0". With membership access
                // only, the filter reads "(IsMembership <> 0 OR 1 = 0 OR 1 = 0)"; a
                // non-administrator with no module access gets no rows.
                sb.Append(" AND (" + (bMembership ? "IsMembership <> 0" : "1 = 0") + " OR " + (bAttendance ? "IsAttendance <> 0" : "1 = 0")
                    + " OR " + (bContributions ? "IsContributions <> 0" : "1 = 0") + ")");
            }
            if (strCategory.Length > 0) sb.Append(" AND SubgroupCategory = ?");
            sb.Append(" ORDER BY SubgroupName;");
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                using (OleDbCommand cmd = new OleDbCommand(sb.ToString(), cnn))
                {
                    if (strCategory.Length > 0) cmd.Parameters.AddWithValue("SubgroupCategory", strCategory);
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            int intID = Convert.ToInt32(rdr["SubgroupID"]);
                            // An indexer assignment, so a repeated ID overwrites the entry instead
                            // of throwing.
                            mdicTypes[intID] = rdr["SubgroupType"].ToString();
                            SS_Data.SS_KeyValuePair kvp = new SS_Data.SS_KeyValuePair(intID, rdr["SubgroupName"].ToString());
                            lboSubgroups.Items.Add(kvp);
                            if (intID == intSubgroupID) lboSubgroups.SelectedItem = kvp;
                        }
                    }
                }
            }
            lboSubgroups.DoubleClick += (s, e) => { if (lboSubgroups.SelectedItem != null) btnOK.PerformClick(); };
            // OK with nothing selected cancels the close.
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && lboSubgroups.SelectedItem == null) e.Cancel = true; };
        }

        public bool GetSelectedSubgroup(ref int intSubgroupID, ref string strSubgroupType, ref string strSubgroupName)
        {
            SS_Data.SS_KeyValuePair kvp = lboSubgroups.SelectedItem as SS_Data.SS_KeyValuePair;
            if (kvp == null) return false;
            intSubgroupID = kvp.Key;
            // Every list item was added together with its dictionary entry, so this lookup finds
            // the type.
            strSubgroupType = mdicTypes[kvp.Key];
            strSubgroupName = kvp.Value;
            return true;
        }
    }
}
