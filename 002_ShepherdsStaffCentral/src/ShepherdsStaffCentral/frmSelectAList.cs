/*
 * Runs a cascade of three choices. Choosing a list type reloads the names from the database;
 * choosing a name reloads that name's categories. ReadDistinctValues runs both queries, using the
 * table and field names SS_UI.SetListDBObjectNames gives for the selected type. The constructor
 * attaches the handlers before preselecting the caller's type, name and category, so each
 * preselection triggers the next reload. The category box appears only when the name has real
 * categories beside the "(any category)" entry.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Picks a list: its type (activity, skill, training, grades, ministry group, person
    /// assigned), one of the names in use for that type and, optionally, one of that name's
    /// categories. GetSelectedList hands the three back.
    /// </summary>
    public class frmSelectAList : Form
    {
        private readonly ComboBox cboListType = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ListBox lboNames = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly ComboBox cboCategory = new ComboBox { Dock = DockStyle.Bottom, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Always item 0 of the category box. GetSelectedList turns index 0 into an empty category.
        /// </summary>
        private const string mstrAnyCategory = "(any category)";

        public frmSelectAList(byte bytListType, string strListName, string strListCategory, string strChurchSchoolCaption)
        {
            Text = "Select a list";
            ClientSize = new Size(360, 440);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(lboNames);
            Controls.Add(cboListType);
            Controls.Add(cboCategory);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            cboListType.DisplayMember = SS_Data.SS_ValueFieldName;
            foreach (SS_UI.eSS_ListTypes eType in Enum.GetValues(typeof(SS_UI.eSS_ListTypes)))
            {
                // Each caption is built with an empty name and category, then loses its trailing
                // colon and spaces.
                cboListType.Items.Add(new SS_Data.SS_KeyValuePair((int)eType, SS_UI.CreateListDisplayCaption((byte)eType, string.Empty, string.Empty, true).TrimEnd(':', ' ')));
            }
            cboListType.SelectedIndexChanged += (s, e) => LoadNames();
            lboNames.SelectedIndexChanged += (s, e) => LoadCategories();
            lboNames.DoubleClick += (s, e) => { if (lboNames.SelectedItem != null) btnOK.PerformClick(); };
            // OK with no name selected cancels the close, so the dialog stays open.
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && lboNames.SelectedItem == null) e.Cancel = true; };

            // Index 0 is selected first, so a type is always chosen and its names are loaded. The
            // loop then moves to the caller's type if it is found.
            cboListType.SelectedIndex = 0;
            for (int i = 0; i < cboListType.Items.Count; i++)
            {
                if (((SS_Data.SS_KeyValuePair)cboListType.Items[i]).Key == bytListType) cboListType.SelectedIndex = i;
            }
            // Selecting the name reloads the categories. That has to happen before the category is
            // preselected on the next line.
            lboNames.SelectedItem = strListName;
            if (strListCategory.Length > 0) cboCategory.SelectedItem = strListCategory;
        }

        /// <summary>
        /// Casts the selected item directly. This depends on the constructor always leaving a type
        /// selected.
        /// </summary>
        private byte SelectedListType { get { return (byte)((SS_Data.SS_KeyValuePair)cboListType.SelectedItem).Key; } }

        /// <summary>The distinct non-empty values of one field of the list's table, sorted; with a name, only that name's rows.</summary>
        private List<string> ReadDistinctValues(bool bCategories)
        {
            string strTable = string.Empty, strNameField = string.Empty, strCategoryField = string.Empty;
            SS_UI.SetListDBObjectNames(SelectedListType, ref strTable, ref strNameField, ref strCategoryField);
            string strField = bCategories ? strCategoryField : strNameField;
            List<string> lst = new List<string>();
            // No table gives an empty list. A type whose category field is its name field has no
            // separate categories, so its category box stays hidden.
            if (strTable.Length == 0 || (bCategories && strCategoryField == strNameField)) return lst;
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                using (OleDbCommand cmd = new OleDbCommand("SELECT DISTINCT " + strField + " FROM " + strTable + " WHERE " + strField + " IS NOT NULL"
                    + (bCategories ? " AND " + strNameField + " = ?" : string.Empty) + " ORDER BY " + strField + ";", cnn))
                {
                    // The selected name is bound to the ? in the query. Only category reads use
                    // it, and LoadCategories calls this only when a name is selected.
                    if (bCategories) cmd.Parameters.AddWithValue(strNameField, lboNames.SelectedItem.ToString());
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Values that are blank after trimming are skipped. Kept values are
                            // added untrimmed.
                            if (rdr[0].ToString().Trim().Length > 0) lst.Add(rdr[0].ToString());
                        }
                    }
                }
            }
            return lst;
        }

        private void LoadNames()
        {
            lboNames.Items.Clear();
            lboNames.Items.AddRange(ReadDistinctValues(false).ToArray());
            // Items.Clear above drops the name selection, so the categories reload to just "(any
            // category)" and the box hides.
            LoadCategories();
        }

        private void LoadCategories()
        {
            cboCategory.Items.Clear();
            cboCategory.Items.Add(mstrAnyCategory);
            if (lboNames.SelectedItem != null) cboCategory.Items.AddRange(ReadDistinctValues(true).ToArray());
            cboCategory.SelectedIndex = 0;
            // Visible only when at least one real category follows the sentinel, i.e. Count of 2
            // or more.
            cboCategory.Visible = cboCategory.Items.Count > 1;
        }

        public bool GetSelectedList(ref byte bytListType, ref string strListName, ref string strListCategory)
        {
            if (lboNames.SelectedItem == null) return false;
            bytListType = SelectedListType;
            strListName = lboNames.SelectedItem.ToString();
            // Index 0 ("any") or no selection gives an empty category.
            strListCategory = cboCategory.SelectedIndex > 0 ? cboCategory.SelectedItem.ToString() : string.Empty;
            return true;
        }
    }
}
