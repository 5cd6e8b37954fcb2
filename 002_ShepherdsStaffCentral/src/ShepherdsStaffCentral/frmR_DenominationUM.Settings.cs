using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationUM : Form
    {
        /// <summary>
        /// The lists whose accounts are summed into one total (Q50 expenses, Q52-Q55 income) may
        /// not share an account, or its amount would be counted twice.
        /// </summary>
        private bool VerifyReportSettings()
        {
            // Each group holds the same lists as the fourth and fifth Memo columns in
            // SaveReportSettings, so the two must be kept in step.
            CtlSSDenomSelectionBoxBasic[][] arrGroups =
            {
                new[] { ctlQ29aList, ctlQ29bList, ctlQ30List, ctlQ31List, ctlQ32List, ctlQ33List, ctlQ34List, ctlQ35List,
                        ctlQ36aList, ctlQ36bList, ctlQ36cList, ctlQ36dList, ctlQ36eList, ctlQ36fList, ctlQ37List, ctlQ38List,
                        ctlQ39List, ctlQ40List, ctlQ41aList, ctlQ41bList, ctlQ41cList, ctlQ42aList, ctlQ42bList, ctlQ42cList,
                        ctlQ43List, ctlQ44List, ctlQ45List, ctlQ46List, ctlQ47List, ctlQ48List, ctlQ49List },
                new[] { ctlQ52dList, ctlQ52eList, ctlQ52fList, ctlQ52gList, ctlQ53aList, ctlQ53bList, ctlQ53cList, ctlQ53dList,
                        ctlQ54aList, ctlQ54bList, ctlQ54cList }
            };
            foreach (CtlSSDenomSelectionBoxBasic[] arrLists in arrGroups)
            {
                // A new map for each group lets an account appear once among the expenses and
                // again among the income.
                Dictionary<int, CtlSSDenomSelectionBoxBasic> dctSeen = new Dictionary<int, CtlSSDenomSelectionBoxBasic>();
                foreach (CtlSSDenomSelectionBoxBasic ctl in arrLists)
                {
                    foreach (SS_KeyValuePair kvp in ctl.ListBoxControl.Items)
                    {
                        // The same key twice inside one list is not reported; only a key shared
                        // between two lists is.
                        if (dctSeen.TryGetValue(kvp.Key, out CtlSSDenomSelectionBoxBasic ctlFirst) && ctlFirst != ctl)
                        {
                            SS_Messaging.DisplayMsg("You have duplicated item(s) between questions " + ctlFirst.ListItemCaption + " and " + ctl.ListItemCaption
                                + Environment.NewLine + Environment.NewLine + kvp.Value, "Duplicate entries found...");
                            return false;
                        }
                        // The later list overwrites the earlier, so a key in three lists is
                        // reported against the first two.
                        dctSeen[kvp.Key] = ctl;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the answers to this form's ReportLibrary row, as LoadReportSettings reads them back.
        /// </summary>
        private bool SaveReportSettings()
        {
            try
            {
                string[] arrSettings =
                {
                    txtCharge.Text, txtDistrict.Text, txtPastor.Text, txtGCFAChurchNum.Text, txtConferenceChurchNum.Text,
                    chkCharteredChurch.Checked.ToString(), chkMissionChurch.Checked.ToString(), chkNewChurchStart.Checked.ToString(),
                    chkSatelliteChurch.Checked.ToString(), txtParentChurchOfSatellite.Text, updnReportingYear.Value.ToString(),
                    ctlQ02d.QuestionValue.Text, ctlQ03c.QuestionValue.Text, ctlQ07a.QuestionValue.Text, ctlQ15.QuestionValue.Text,
                    ctlQ16.QuestionValue.Text, ctlQ17.QuestionValue.Text, ctlQ20a.QuestionValue.Text, ctlQ20b.QuestionValue.Text,
                    ctlQ21.QuestionValue.Text, ctlQ21a.QuestionValue.Text, ctlQ21b.QuestionValue.Text, ctlQ22.QuestionValue.Text,
                    ctlQ23.QuestionValue.Text, ctlQ28a.QuestionValue.Text, ctlQ28b.QuestionValue.Text
                };
                string[] arrMemos =
                {
                    JoinLists(ctlQ07List, ctlQ12List),
                    JoinLists(ctlQ11aList, ctlQ11bList, ctlQ11cList, ctlQ11dList, ctlQ13List, ctlQ14List, ctlQ18aList, ctlQ18bList, ctlQ19aList, ctlQ19bList),
                    JoinLists(ctlQ24List, ctlQ25List, ctlQ26List, ctlQ27List),
                    JoinLists(ctlQ29aList, ctlQ29bList, ctlQ30List, ctlQ31List, ctlQ32List, ctlQ33List, ctlQ34List, ctlQ35List,
                        ctlQ36aList, ctlQ36bList, ctlQ36cList, ctlQ36dList, ctlQ36eList, ctlQ36fList, ctlQ37List, ctlQ38List,
                        ctlQ39List, ctlQ40List, ctlQ41aList, ctlQ41bList, ctlQ41cList, ctlQ42aList, ctlQ42bList, ctlQ42cList,
                        ctlQ43List, ctlQ44List, ctlQ45List, ctlQ46List, ctlQ47List, ctlQ48List, ctlQ49List),
                    JoinLists(ctlQ52dList, ctlQ52eList, ctlQ52fList, ctlQ52gList, ctlQ53aList, ctlQ53bList, ctlQ53cList, ctlQ53dList,
                        ctlQ54aList, ctlQ54bList, ctlQ54cList)
                };

                using (OleDbConnection cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn.Open();
                    // The same WHERE clause targets the row in the count and in the update, so
                    // both statements act on one row.
                    const string strWhere = " WHERE ModuleID = 'Membership' AND FormID = '" + mucFormName + "'";
                    OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM " + mucSaveTableName + strWhere + ";", cn);
                    // The row is inserted only when missing; the update below runs on every save.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        cmd.CommandText = "SELECT MAX(RecordID) FROM " + mucSaveTableName + ";";
                        object objMax = cmd.ExecuteScalar();
                        cmd.CommandText = "INSERT INTO " + mucSaveTableName + " (RecordID, ModuleID, FormID, ReportName) VALUES (?, 'Membership', '"
                            + mucFormName + "', 'United Methodist Tables I/II/III');";
                        // On an empty table MAX gives DBNull, so the first RecordID is 1; with a
                        // highest of 41 the new one is 42.
                        cmd.Parameters.AddWithValue("@RecordID", (objMax == null || objMax == DBNull.Value ? 0 : Convert.ToInt32(objMax)) + 1);
                        cmd.ExecuteNonQuery();
                    }

                    StringBuilder sbSQL = new StringBuilder("UPDATE " + mucSaveTableName + " SET ");
                    // OleDb binds "?" by position, not name, so the insert's RecordID parameter
                    // would otherwise be bound to Setting1.
                    cmd.Parameters.Clear();
                    // The index decides the column: arrSettings[0] goes to Setting1, so reordering
                    // the array moves values between columns.
                    for (int i = 0; i < arrSettings.Length; i++)
                    {
                        // Every Setting gets a trailing comma because at least one Memo column
                        // always follows.
                        sbSQL.Append("Setting" + (i + 1) + " = ?, ");
                        cmd.Parameters.AddWithValue("@Setting" + (i + 1), arrSettings[i]);
                    }
                    for (int i = 0; i < arrMemos.Length; i++)
                    {
                        // Only the last Memo has no comma, so the WHERE clause attaches cleanly.
                        sbSQL.Append("Memo" + (i + 1) + " = ?" + (i < arrMemos.Length - 1 ? ", " : string.Empty));
                        cmd.Parameters.AddWithValue("@Memo" + (i + 1), arrMemos[i]);
                    }
                    cmd.CommandText = sbSQL.Append(strWhere + ";").ToString();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a partial save after the insert, is reported and yields
                // false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>The lists of one Memo column, each as CreateListBoxString gives it, between section markers.</summary>
        private string JoinLists(params CtlSSDenomSelectionBoxBasic[] arrLists)
        {
            List<string> lstParts = new List<string>();
            for (int i = 0; i < arrLists.Length; i++)
                lstParts.Add(CreateListBoxString(ref arrLists[i]));
            // Section order follows argument order, so the lists must be passed in the order the
            // loader splits them.
            return string.Join(mucSectionDiv, lstParts);
        }

        /// <summary>
        /// "(k1,k2,...)" of a list's keys, or of its texts quoted (less intTrimLeftChars leading
        /// characters) when bUseValueInsteadOfKey; only items whose key is intKeyFilter when it is
        /// given. Empty when no item is taken.
        /// </summary>
        private static string CreateINClauseFromListBox(ListBox lboList, bool bUseValueInsteadOfKey = false, int intKeyFilter = 0, int intTrimLeftChars = 0)
        {
            List<string> lstItems = new List<string>();
            foreach (SS_KeyValuePair kvp in lboList.Items)
            {
                // A filter of zero or less takes every item.
                if (intKeyFilter > 0 && kvp.Key != intKeyFilter) continue;
                // Math.Min keeps Substring from throwing on short texts, and doubling quotes keeps
                // the SQL literal intact; "12 Tithes" with a trim of 3 gives 'Tithes'.
                lstItems.Add(bUseValueInsteadOfKey ? "'" + kvp.Value.Substring(Math.Min(intTrimLeftChars, kvp.Value.Length)).Replace("'", "''") + "'" : kvp.Key.ToString());
            }
            // "()" is not a valid IN list, so callers get an empty string and must test for it.
            return lstItems.Count == 0 ? string.Empty : "(" + string.Join(",", lstItems) + ")";
        }
    }
}
