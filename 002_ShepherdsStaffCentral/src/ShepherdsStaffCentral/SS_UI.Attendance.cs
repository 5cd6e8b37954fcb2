using System.Data.OleDb;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;

namespace ShepherdsStaffCentral
{
    // SS_UI members that the attendance screens (and the static subgroup editor) call (see SS_UI.cs for the rest).
    public static partial class SS_UI
    {
        /// <summary>What LoadCombo_WithRecords lists: people, or attendance events (20).</summary>
        public enum CBOlist : byte { Membership = 10, AttendanceEvent = 20 }

        /// <summary>
        /// Fills the combo with SS_KeyValuePair items read from the open connection: current people
        /// (PersonID, "Last, First") or attendance events (EventID, EventName), by name. With
        /// bIncludeBlank a (0, "") item comes first; intSelectID, when listed, is selected.
        /// </summary>
        public static void LoadCombo_WithRecords(in OleDbConnection cnn, ref ComboBox cbo, byte bytWhich, bool bIncludeBlank = false, int intSelectID = 0)
        {
            string strSQL = bytWhich == (byte)CBOlist.Membership
                ? "SELECT PersonID, LastName & ', ' & FirstName AS FullName FROM " + SS_DB.T_People + " WHERE ArchivalDateTime IS NULL ORDER BY LastName, FirstName"
                : "SELECT EventID, EventName FROM " + SS_DB.T_AttendanceEvent + " ORDER BY EventName";
            cbo.Items.Clear();
            cbo.ValueMember = SS_KeyFieldName;
            cbo.DisplayMember = SS_ValueFieldName;
            if (bIncludeBlank) cbo.Items.Add(new SS_KeyValuePair(0, string.Empty));
            using (var cmd = new OleDbCommand(strSQL, cnn))
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                    cbo.Items.Add(new SS_KeyValuePair(rdr.GetInt32(0), rdr.IsDBNull(1) ? string.Empty : rdr.GetString(1)));
            }
            if (intSelectID > 0) FindKeyInKeyValuePairComboBox(ref cbo, intSelectID);
        }

        /// <summary>Selects the Cls_DataFilterDefinition item whose filter type is intKey.</summary>
        public static bool FindKeyInDataFilterDefComboBox(ref ComboBox cbo, int intKey)
        {
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                if (cbo.Items[i] is SS_Reporting.Cls_DataFilterDefinition def && def.FilterType == intKey)
                {
                    cbo.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }
    }
}
