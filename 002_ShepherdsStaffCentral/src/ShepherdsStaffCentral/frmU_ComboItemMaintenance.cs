/*
 * Edits one drop-down's choices, stored as ComboOption rows that share one combo ID, and writes
 * each add, rename and delete to the database at once through its own short-lived connection. The
 * list box mirrors the stored display texts and stays sorted, so an added or renamed choice moves
 * into place. mbChanged records whether any write happened; the Close button and every other way
 * of closing turn it into DialogResult.OK, so the caller knows to reload the drop-down.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Keeps the choices of one drop-down (the ComboOption rows of one ComboID): add a choice,
    /// rename or delete the selected one. Each change is written at once; the dialog closes
    /// with OK when anything changed, so the drop-down reloads its choices.
    /// </summary>
    public class frmU_ComboItemMaintenance : Form
    {
        private readonly int mintComboID;
        /// <summary>
        /// Sorted keeps the choices alphabetical, so an item that is removed and added again lands
        /// in its sorted place.
        /// </summary>
        private readonly ListBox lboItems = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, Sorted = true };
        /// <summary>
        /// Set only after a write has run, and read when the dialog closes.
        /// </summary>
        private bool mbChanged;
        /// <summary>The code number of the next choice added: 0, or the list's own, counted up for each.</summary>
        private int mintNewCodeNumber;

        public frmU_ComboItemMaintenance(int intComboID, List<KeyValuePair<int, string>> lstItems, int intNewCodeNumber = 0)
        {
            mintComboID = intComboID;
            mintNewCodeNumber = intNewCodeNumber;
            Text = "Edit the choices";
            ClientSize = new Size(340, 360);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            // Only the display texts are kept and the keys of lstItems are dropped, so later
            // changes find rows by combo ID and text.
            lboItems.Items.AddRange(lstItems.Select(x => (object)x.Value).ToArray());
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            Button btnAdd = new Button { Text = "Add" }, btnRename = new Button { Text = "Rename" }, btnDelete = new Button { Text = "Delete" };
            Button btnClose = new Button { Text = "Close" };
            pnlButtons.Controls.AddRange(new Control[] { btnAdd, btnRename, btnDelete, btnClose });
            Controls.Add(lboItems);
            Controls.Add(pnlButtons);
            CancelButton = btnClose;
            // A null old text is what makes AddOrRename insert instead of rename.
            btnAdd.Click += (s, e) => AddOrRename(null);
            btnRename.Click += (s, e) => { if (lboItems.SelectedItem != null) AddOrRename(lboItems.SelectedItem.ToString()); };
            btnDelete.Click += (s, e) => DeleteSelected();
            btnClose.Click += (s, e) => { DialogResult = mbChanged ? DialogResult.OK : DialogResult.Cancel; Close(); };
            // Covers closing by the title bar, which skips btnClose's handler; without it a change
            // made before such a close would come back as Cancel.
            FormClosing += (s, e) => { if (mbChanged) DialogResult = DialogResult.OK; };
        }

        private void AddOrRename(string strOldText)
        {
            using (frmU_AddOrRenameItem frm = new frmU_AddOrRenameItem(strOldText ?? string.Empty, 255, strOldText == null ? "Add a choice" : "Rename"))
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;
                string strNewText = frm.NewName;
                // A blank name or one already listed is dropped without any write; Contains
                // compares the exact string, so "Red" and "red" can both exist.
                if (strNewText.Length == 0 || lboItems.Items.Contains(strNewText)) return;
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    if (strOldText == null)
                    {
                        using (SS_Combo.Cls_ComboOption opt = new SS_Combo.Cls_ComboOption())
                        {
                            opt.HelpContextID = mintComboID;
                            opt.DisplayText = strNewText;
                            opt.CodeText = string.Empty;
                            // Post-increment: with 7 this choice gets 7 and the next one gets 8;
                            // with 0 every new choice gets 0.
                            opt.CodeNumber = mintNewCodeNumber > 0 ? mintNewCodeNumber++ : 0;
                            opt.DB_Insert(cnn, false, null);
                        }
                    }
                    else
                    {
                        // OleDb binds the ? markers by position, not by name, so the three
                        // parameters below must be added in this order.
                        using (OleDbCommand cmd = new OleDbCommand("UPDATE " + SS_DB.T_ComboOption + " SET " + SS_DB.F_ComboOption_DisplayText + " = ? WHERE "
                            + SS_DB.F_ComboOption_OptionID + " = ? AND " + SS_DB.F_ComboOption_DisplayText + " = ?;", cnn))
                        {
                            cmd.Parameters.AddWithValue("NewText", strNewText);
                            cmd.Parameters.AddWithValue("OptionID", mintComboID);
                            cmd.Parameters.AddWithValue("OldText", strOldText);
                            cmd.ExecuteNonQuery();
                        }
                        // The old text leaves the list only after the update has run; the new text
                        // is added after the using block.
                        lboItems.Items.Remove(strOldText);
                    }
                }
                lboItems.Items.Add(strNewText);
                lboItems.SelectedItem = strNewText;
                mbChanged = true;
            }
        }

        private void DeleteSelected()
        {
            if (lboItems.SelectedItem == null) return;
            string strText = lboItems.SelectedItem.ToString();
            // Button2 makes No the default, so pressing Enter doesn't delete.
            if (!SS_Messaging.DisplayYesNoMessage("Delete the choice " + SS_DB.QuoteIt(strText) + "?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2)) return;
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            using (SS_Combo.Cls_ComboOption opt = new SS_Combo.Cls_ComboOption())
            {
                cnn.Open();
                opt.DB_Delete(cnn, mintComboID, strText);
            }
            lboItems.Items.Remove(strText);
            mbChanged = true;
        }
    }
}
