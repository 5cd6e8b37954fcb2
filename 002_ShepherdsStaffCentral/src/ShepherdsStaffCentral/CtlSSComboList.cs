using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The option drop-down of the edit screens: a CtlSSComboBox whose options are loaded from
    /// the ComboOption table (or from LoadingCommandForOtherTable) by PopulateComboOptions, that
    /// can be read-only or a fixed drop-down list, and that names the options its maintenance
    /// must not change.
    /// </summary>
    public class CtlSSComboList : CtlSSComboBox
    {
        public event EventHandler ComboBox_SelectedIndexChanged;

        public CtlSSComboList()
        {
            cboOptions.SelectedIndexChanged += (s, e) => ComboBox_SelectedIndexChanged?.Invoke(this, e);
            // A pick from the list shows its item, as on Windows: Mono leaves the text as it is when the item picked is
            // the one still selected from before the text was set to another (a person loaded with no participation).
            cboOptions.SelectionChangeCommitted += (s, e) => { if (cboOptions.SelectedIndex >= 0) cboOptions.Text = cboOptions.GetItemText(cboOptions.SelectedItem); };
            // The edit button is shown once the click that focused the box is handled: shown at once, it narrows the box
            // under that click (Mono handles the click after Enter), and a click on the arrow did not open the list.
            Enter += (s, e) =>
            {
                btnEditComboItems.Visible = false;
                BeginInvoke((Action)(() => btnEditComboItems.Visible = ContainsFocus && !ReadOnly && !IsDropDownList));
            };
        }

        public int Text_MaxLength { get { return cboOptions.MaxLength; } set { cboOptions.MaxLength = value; } }
        public bool ReadOnly { get; set; }
        public bool IsDropDownList { get; set; }
        /// <summary>The options that must stay as they are; PopulateComboOptions keeps them in the list.</summary>
        public string[] lstUnChangeableFields { get; set; }
        /// <summary>When set, the options are (CodeNumber, DisplayText) pairs instead of (DisplayText, CodeNumber).</summary>
        public bool RetrieveIDs { get; set; }
        /// <summary>A SELECT whose first column gives the options, in place of the ComboOption table.</summary>
        public string LoadingCommandForOtherTable { get; set; } = string.Empty;
        public SS_Combo.CtlSS_ComboStates ComboState { get; set; }
        /// <summary>The highest CodeNumber among the loaded options.</summary>
        public int HighestCodeNumber { get; set; }
        private int mintSortOrder;

        /// <summary>An option typed into a list of IDs is numbered after the highest, so each has its own.</summary>
        protected override int NewCodeNumber() => RetrieveIDs ? HighestCodeNumber + 1 : 0;

        /// <summary>After an option is typed in or the choices are edited: the options again as PopulateComboOptions loaded them.</summary>
        protected override void PopulateComboBoxItems(bool bLoadAutoCompleteSource)
        {
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                PopulateComboOptions(cnn, RetrieveIDs, lstUnChangeableFields, mintSortOrder);
            }
        }

        /// <summary>Applies ReadOnly and IsDropDownList to the drop-down.</summary>
        public void SetupUI()
        {
            cboOptions.DropDownStyle = IsDropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            cboOptions.Enabled = !ReadOnly;
            if (ReadOnly) btnEditComboItems.Visible = false;
        }

        /// <summary>
        /// Loads the options of ComboID, sorted by their text, or by their CodeNumber when
        /// intSortOrder is 3; the unchangeable options are added when the table lacks them. False when
        /// loading failed (the error is reported).
        /// </summary>
        public bool PopulateComboOptions(in OleDbConnection cnn, bool bRetrieveIDs = false, string[] lstUnChangeable = null, int intSortOrder = 0)
        {
            try
            {
                RetrieveIDs = bRetrieveIDs;
                lstUnChangeableFields = lstUnChangeable;
                mintSortOrder = intSortOrder;
                string strText = cboOptions.Text;
                List<KeyValuePair<string, int>> lstOptions = new List<KeyValuePair<string, int>>();
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = cnn;
                    if (LoadingCommandForOtherTable.Length > 0)
                    {
                        cmd.CommandText = LoadingCommandForOtherTable;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT DISTINCT " + SS_DB.F_ComboOption_DisplayText + " AS ComboItem, " + SS_DB.F_ComboOption_CodeNumber + " AS CodeNumber FROM "
                            + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = ?;";
                        cmd.Parameters.AddWithValue("OptionID", ComboID);
                    }
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string strCode = rdr.FieldCount > 1 ? rdr[1].ToStringOrEmptyStringIfNull() : string.Empty;
                            lstOptions.Add(new KeyValuePair<string, int>(rdr[0].ToString(), int.TryParse(strCode, out int intCode) ? intCode : 0));
                        }
                    }
                }
                foreach (string strFixed in lstUnChangeable ?? new string[0])
                {
                    if (!lstOptions.Any(x => x.Key == strFixed)) lstOptions.Add(new KeyValuePair<string, int>(strFixed, 0));
                }
                lstOptions = intSortOrder == 3 ? lstOptions.OrderBy(x => x.Value).ThenBy(x => x.Key).ToList() : lstOptions.OrderBy(x => x.Key).ToList();
                HighestCodeNumber = lstOptions.Count == 0 ? 0 : lstOptions.Max(x => x.Value);

                cboOptions.Sorted = false;
                cboOptions.Items.Clear();
                cboOptions.AutoCompleteCustomSource.Clear();
                cboOptions.DisplayMember = bRetrieveIDs ? "Value" : "Key";
                cboOptions.ValueMember = bRetrieveIDs ? "Key" : "Value";
                foreach (KeyValuePair<string, int> kvp in lstOptions)
                {
                    cboOptions.Items.Add(bRetrieveIDs ? (object)new KeyValuePair<int, string>(kvp.Value, kvp.Key) : kvp);
                    cboOptions.AutoCompleteCustomSource.Add(kvp.Key);
                }
                cboOptions.AutoCompleteSource = AutoCompleteSource.CustomSource;
                cboOptions.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboOptions.Text = strText;
                SetupUI();
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
    }
}
