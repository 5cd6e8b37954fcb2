using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {
        /// <summary>
        /// PCA statistical report figures, as the report's info texts define them (frmR_DenominationPCA's
        /// CtlSSButtonControlsClass): communicant members are members with Membership Code 0 whose Participation is not
        /// 'Inactive'; the non-communicant members are those with the Membership Code 'Baptized Member' or
        /// 'Suspended Member', and communicant members removed by 'Discipline'.
        /// </summary>
        public partial class AnniversaryPCA
        {
            /// <summary>The question IDs of the report's info buttons (CtlSSButtonControlsClass.iQID).</summary>
            public class RptPCA_IssueTypes
            {
                public enum RptPCA_IssuesQIDs
                {
                    iCOMMUNICANT_ADDITIONS = 1, iCOMMUNICANT_LOSSES = 2, iAFFILIATE_MEMBERS = 4, iINACTIVE_MEMBERS = 5, iBAPTISMS = 7,
                    iTOTAL_ACTIVE_ELDERS = 8, iTOTAL_ACTIVE_DEACONS = 9, dGIVING_UNIT = 11, iGIVING_UNIT_GAVE = 12, iGIVING_UNITS_NOT_GAVE = 13,
                    iBAPTIZED_MEMBERS = 14, iSUSPENDED_MEMBERS = 15
                }
            }

            /// <summary>The people behind each question's figure, by question ID.</summary>
            public Dictionary<int, List<string>> dctPCA_RptIssues = new Dictionary<int, List<string>>();

            private const string mstrCommunicantAt = "IsMember AND (MembershipCode = 0) AND (ChurchParticipation IS NULL OR ChurchParticipation <> 'Inactive') " +
                "AND (ReceivedDate IS NULL OR ReceivedDate <= ?) AND (RemovedDate IS NULL OR RemovedDate > ?)";

            private void AddIssue2Dictionary(string strPersonName, int lngQID, string strIssue)
            {
                AddIssue(dctPCA_RptIssues, strPersonName, lngQID, strIssue);
            }

            private void Count(Dictionary<string, int> dct, string strBox, DataRow dr, RptPCA_IssueTypes.RptPCA_IssuesQIDs qid, string strIssue)
            {
                dct[strBox]++;
                AddIssue2Dictionary(dr["PersonName"].ToString(), (int)qid, strIssue);
            }

            /// <summary>The CodeNumber of the membership code named so, or -1 when the church has none.</summary>
            private static int MembershipCodeOf(OleDbConnection cnn, string strDisplayText)
            {
                using (var cmd = new OleDbCommand("SELECT CodeNumber FROM ComboOption WHERE HelpContextID = ? AND DisplayText = ?", cnn))
                {
                    cmd.Parameters.AddWithValue("?", SS_Combo.M_MembershipCode);
                    cmd.Parameters.AddWithValue("?", strDisplayText);
                    object objCode = cmd.ExecuteScalar();
                    return objCode == null || objCode == DBNull.Value ? -1 : Convert.ToInt32(objCode);
                }
            }

            /// <summary>The user's own entry saved in ReportLibrary: the beginning communicant membership of the prior year's report.</summary>
            private Dictionary<string, int> GetPreviouslyFilledInValuesFromReportLibrary(frmR_DenominationPCA frmCaller)
            {
                var dct = new Dictionary<string, int>();
                using (var cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                using (var cmd = new OleDbCommand("SELECT Setting1 FROM ReportLibrary WHERE ModuleID = ? AND FormID = ?", cnn))
                {
                    cmd.Parameters.AddWithValue("?", "Membership");
                    cmd.Parameters.AddWithValue("?", frmR_DenominationPCA.FormID);
                    cnn.Open();
                    if (int.TryParse(Convert.ToString(cmd.ExecuteScalar()), out int intValue))
                        dct.Add("txtBeginningCommunicantMembership", intValue);
                }
                return dct;
            }

            /// <summary>
            /// Gives the beginning membership per the database its place among the figures, and puts the user's saved
            /// entries back in the boxes they left empty.
            /// </summary>
            private void SetUpValuesForMiscTextBoxes(Dictionary<string, int> dctReportValues, Dictionary<string, int> dctPreviouslyFilledInValues, frmR_DenominationPCA frmCaller)
            {
                if (!dctReportValues.ContainsKey("txtBegCommunicantMembPerSS"))
                    dctReportValues.Add("txtBegCommunicantMembPerSS", 0);
                foreach (TextBox txt in frmCaller.dctSS_TextBoxes.Keys)
                {
                    if (dctPreviouslyFilledInValues.ContainsKey(txt.Name) && txt.Text.Trim().Length == 0)
                        txt.Text = dctPreviouslyFilledInValues[txt.Name].ToString();
                }
            }

            /// <summary>Communicant members received during the period: by profession of faith, by transfer, other.</summary>
            private Dictionary<string, int> GetMembershipGains(OleDbConnection cnn, frmR_DenominationPCA frmCaller)
            {
                var dct = new[] { "txtGainsProfessionOfFaith", "txtGainsTransfer", "txtGainsOther", "txtTotalGains" }.ToDictionary(s => s, s => 0);
                foreach (DataRow dr in AnniversaryELCA.GetPeople(cnn, "IsMember AND (MembershipCode = 0) AND (ReceivedDate BETWEEN ? AND ?)", gdteBegin, gdteEnd).Rows)
                {
                    string strBy = dr["ReceivedBy"].ToString().Trim().ToUpper();
                    string strBox = strBy.Contains("TRANSFER") || strBy.Contains("CERTIFICATE") || strBy.Contains("LETTER") ? "txtGainsTransfer"
                        : strBy.Contains("PROFESSION") || strBy.Contains("AFFIRM") || strBy.Contains("BAPTISM") || strBy.Contains("CONFIRMATION") ? "txtGainsProfessionOfFaith" : "txtGainsOther";
                    dct["txtTotalGains"]++;
                    Count(dct, strBox, dr, RptPCA_IssueTypes.RptPCA_IssuesQIDs.iCOMMUNICANT_ADDITIONS, "Received by '" + dr["ReceivedBy"] + "'");
                }
                return dct;
            }

            /// <summary>
            /// Communicant and suspended members removed during the period: by letter of transfer (or certificate), death,
            /// discipline, and the other reasons (removal from roll).
            /// </summary>
            private Dictionary<string, int> GetMembershipLosses(OleDbConnection cnn, frmR_DenominationPCA frmCaller)
            {
                var dct = new[] { "txtLossesTransfer", "txtLossesDeath", "txtLossesDiscipline", "txtLossesRemovalFromRoll", "txtTotalLosses" }.ToDictionary(s => s, s => 0);
                foreach (DataRow dr in AnniversaryELCA.GetPeople(cnn, "(MembershipCode IN (0, ?)) AND (RemovedDate BETWEEN ? AND ?)",
                    MembershipCodeOf(cnn, "Suspended Member"), gdteBegin, gdteEnd).Rows)
                {
                    string strBy = dr["RemovedBy"].ToString().Trim().ToUpper();
                    string strBox = strBy.Contains("TRANSFER") || strBy.Contains("CERTIFICATE") ? "txtLossesTransfer" : strBy == "DEATH" ? "txtLossesDeath"
                        : strBy == "DISCIPLINE" ? "txtLossesDiscipline" : "txtLossesRemovalFromRoll";
                    dct["txtTotalLosses"]++;
                    Count(dct, strBox, dr, RptPCA_IssueTypes.RptPCA_IssuesQIDs.iCOMMUNICANT_LOSSES, "Removed by '" + dr["RemovedBy"] + "'");
                }
                return dct;
            }

            /// <summary>Communicant members at the end of the period.</summary>
            private Dictionary<string, int> GetActiveMembership(OleDbConnection cnn, frmR_DenominationPCA frmCaller)
            {
                return new Dictionary<string, int> { { "txtEndingCommunicantMembership", AnniversaryELCA.GetPeople(cnn, mstrCommunicantAt, gdteEnd, gdteEnd).Rows.Count } };
            }

            /// <summary>
            /// Non-communicant members at the end of the period: baptized members, and suspended members (the Membership Code
            /// 'Suspended Member', or a communicant member removed by 'Discipline' by then); the total membership adds the
            /// communicant members.
            /// </summary>
            private Dictionary<string, int> GetBaptAndSuspendedMembership(OleDbConnection cnn, frmR_DenominationPCA frmCaller, Dictionary<string, int> dctReportValues)
            {
                var dct = new[] { "txtBaptizedMembers", "txtSuspendedMembers" }.ToDictionary(s => s, s => 0);
                foreach (DataRow dr in AnniversaryELCA.GetPeople(cnn, "(MembershipCode = ?) AND (RemovedDate IS NULL OR RemovedDate > ?)", MembershipCodeOf(cnn, "Baptized Member"), gdteEnd).Rows)
                    Count(dct, "txtBaptizedMembers", dr, RptPCA_IssueTypes.RptPCA_IssuesQIDs.iBAPTIZED_MEMBERS, "Baptized Member");
                foreach (DataRow dr in AnniversaryELCA.GetPeople(cnn, "((MembershipCode = ?) AND (RemovedDate IS NULL OR RemovedDate > ?)) OR " +
                    "((MembershipCode = 0) AND (RemovedBy = 'Discipline') AND (RemovedDate <= ?))", MembershipCodeOf(cnn, "Suspended Member"), gdteEnd, gdteEnd).Rows)
                    Count(dct, "txtSuspendedMembers", dr, RptPCA_IssueTypes.RptPCA_IssuesQIDs.iSUSPENDED_MEMBERS, dr["RemovedBy"].ToString() == "" ? "Suspended Member" : "Removed by 'Discipline'");
                dct.Add("txtNonCommunicantMembers", dct["txtBaptizedMembers"] + dct["txtSuspendedMembers"]);
                dct.Add("txtTotalMembership", dct["txtNonCommunicantMembers"] + dctReportValues["txtEndingCommunicantMembership"]);
                return dct;
            }

            /// <summary>
            /// Average weekly attendance of the events chosen in the Sunday school box (0) or the worship box (1): their
            /// EventSummary totals in the period over the weeks of the year.
            /// </summary>
            private Dictionary<string, int> GetAvgAttByEventSummary(OleDbConnection cnn, frmR_DenominationPCA frmCaller, byte bytSundaySchoolOrWorship)
            {
                string strWhich = bytSundaySchoolOrWorship == 0 ? "SundaySchool" : "Worship";
                var ctlBox = frmCaller.dctSS_SelectionBoxes.Keys.First(k => k.Name == "ctlSSDenomSelectionBox_lst" + strWhich);
                double dblTotal = 0;
                foreach (SS_Data.SS_KeyValuePair kvpEvent in ctlBox.chklbxItemsChosen.CheckedItems)
                    dblTotal += AnniversaryELCA.GetValue(cnn, "SELECT SUM(Total) FROM EventSummary WHERE (EventID = ?) AND ([Date] BETWEEN ? AND ?)", kvpEvent.Key, gdteBegin, gdteEnd);
                return new Dictionary<string, int> { { "txtAvg" + strWhich + "Attendance", (int)Math.Round(dblTotal / HowManyWeeksInThisYear(gdteEnd.Year), 0) } };
            }

            /// <summary>
            /// Baptisms of the period: infants (12 and under at baptism, with the Membership Code 'Baptized Member') and the
            /// others, on a profession of faith (age unknown counts as over 12).
            /// </summary>
            private Dictionary<string, int> GetBaptismCounts(OleDbConnection cnn, frmR_DenominationPCA frmCaller)
            {
                var dct = new[] { "txtInfantBaptisms", "txtAdultBaptisms" }.ToDictionary(s => s, s => 0);
                int intBaptizedMember = MembershipCodeOf(cnn, "Baptized Member");
                foreach (DataRow dr in AnniversaryELCA.GetPeople(cnn, "IsBaptized AND (BaptismDate BETWEEN ? AND ?)", gdteBegin, gdteEnd).Rows)
                {
                    int intAge = AnniversaryELCA.AgeAt(dr["BirthDate"], dr["BaptismDate"]);
                    bool bInfant = intAge >= 0 && intAge <= 12 && Convert.ToInt32(dr["MembershipCode"]) == intBaptizedMember;
                    Count(dct, bInfant ? "txtInfantBaptisms" : "txtAdultBaptisms", dr, RptPCA_IssueTypes.RptPCA_IssuesQIDs.iBAPTISMS,
                        (bInfant ? "Infant baptism" : "Profession of faith") + (intAge < 0 ? " (age unknown)" : " (age " + intAge + ")"));
                }
                return dct;
            }
        }
    }
}
