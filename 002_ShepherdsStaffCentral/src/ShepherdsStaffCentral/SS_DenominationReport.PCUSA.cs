using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {
        /// <summary>
        /// PC(USA) statistical report figures, as the form's text box names, info texts and printed rows define them.
        /// Active members are members with Membership Code 0 (Communicant) whose Participation is not 'Inactive',
        /// received by and not removed at the date; code 1 is Inactive and 2 Affiliate, as the PCA report reads them.
        /// </summary>
        public partial class AnniversaryPCA_USA
        {
            /// <summary>The people behind each question's figure, by question ID, as AddIssue2Dictionary records them.</summary>
            public Dictionary<int, List<string>> dctPCAUSA_RptIssues = new Dictionary<int, List<string>>();

            /// <summary>People already counted in Christian Education (grades, teachers/officers, young adults, over 25).</summary>
            private List<int> mlstPeopleInEducation = new List<int>();

            private const string mstrActiveAt = "IsMember AND (MembershipCode = 0) AND (ChurchParticipation IS NULL OR ChurchParticipation <> 'Inactive') " +
                "AND (ReceivedDate IS NULL OR ReceivedDate <= ?) AND (RemovedDate IS NULL OR RemovedDate > ?)";
            private const string mstrNotRemovedAt = "(RemovedDate IS NULL OR RemovedDate > ?)";
            private static readonly string[] marrEthnicGroups = { "Asian", "African", "AfricanAmerican", "Black", "Hispanic", "MiddleEastern", "NativeAmerican", "White", "Other", "Errors", "Total" };

            private static DataTable People(OleDbConnection cnn, string strWhere, params object[] arrValues)
            {
                return AnniversaryELCA.GetPeople(cnn, strWhere, arrValues);
            }

            private static void Add(Dictionary<string, int> dct, string strName, int intBy = 1)
            {
                dct[strName] = (dct.ContainsKey(strName) ? dct[strName] : 0) + intBy;
            }

            /// <summary>Counts the person in the total and, by sex, in the male or the female figure.</summary>
            private static void AddBySex(Dictionary<string, int> dct, DataRow dr, string strMale, string strFemale, string strTotal)
            {
                string strSex = dr["Sex"].ToString().Trim().ToUpper();
                Add(dct, strTotal);
                if (strSex.StartsWith("M")) Add(dct, strMale);
                else if (strSex.StartsWith("F")) Add(dct, strFemale);
            }

            private static Dictionary<string, int> Zeros(params string[] arrNames)
            {
                return arrNames.ToDictionary(s => s, s => 0);
            }

            /// <summary>The racial ethnic group of the person's Ethnic Origin, as the form's txtEthnic... names it ("Errors" when blank).</summary>
            private static string EthnicGroup(DataRow dr)
            {
                string s = dr["EthnicOrigin"].ToString().Replace(" ", "").Replace("-", "").ToUpper();
                if (s.Length == 0) return "Errors";
                if (s.Contains("AFRICANAMERICAN")) return "AfricanAmerican";
                if (s.Contains("MIDDLEEAST")) return "MiddleEastern";
                if (s.Contains("NATIVE") || s.Contains("AMERICANINDIAN")) return "NativeAmerican";
                if (s.Contains("HISPANIC") || s.Contains("LATIN")) return "Hispanic";
                if (s.Contains("CAUCASIAN")) return "White";
                foreach (string strGroup in new[] { "Asian", "African", "Black", "White" })
                    if (s.Contains(strGroup.ToUpper())) return strGroup;
                return "Other";
            }

            private static bool IsTransfer(string strBy)
            {
                strBy = strBy.Trim().ToUpper();
                return strBy.StartsWith("TRANSFER") || strBy.StartsWith("CERTIFICATE") || strBy.StartsWith("LETTER");
            }

            /// <summary>The user's own entries saved in ReportLibrary: the persons with a disability (Setting4 to Setting7).</summary>
            private Dictionary<string, int> GetPreviouslyFilledInValuesFromReportLibrary(frmR_DenominationPCUSA frmCaller)
            {
                var dct = new Dictionary<string, int>();
                using (var cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                using (var cmd = new OleDbCommand("SELECT Setting4, Setting5, Setting6, Setting7 FROM ReportLibrary WHERE ModuleID = ? AND FormID = ?", cnn))
                {
                    cmd.Parameters.AddWithValue("?", "Membership");
                    cmd.Parameters.AddWithValue("?", "frmRptPCUSA");
                    cnn.Open();
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                int.TryParse(rdr[i].ToString(), out int intValue);
                                dct.Add("txtDisability" + i, intValue);
                            }
                        }
                    }
                }
                return dct;
            }

            /// <summary>
            /// Puts the user's own entries back on the form's text boxes and gives the beginning membership per the database
            /// its place, before the beginning membership is worked out.
            /// </summary>
            private void SetUpValuesForMiscTextBoxes(Dictionary<string, int> dctAllTextBoxes, Dictionary<string, int> dctFilledInTextboxes, frmR_DenominationPCUSA frmCaller)
            {
                if (!dctAllTextBoxes.ContainsKey("txtBegActiveMembPerSS"))
                    dctAllTextBoxes.Add("txtBegActiveMembPerSS", 0);
                foreach (var kvp in frmCaller.dctSS_TextBoxes)
                {
                    if (dctFilledInTextboxes.ContainsKey(kvp.Key.Name))
                        kvp.Value.sValue = dctAllTextBoxes[kvp.Key.Name].ToString();
                }
            }

            /// <summary>2. Communicant members received during the year: by certificate, by profession at 17 and under or 18 and over, other.</summary>
            private Dictionary<string, int> GetMembershipGains(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller)
            {
                var dct = Zeros("txtGains17AndUnder", "txtGains18AndOver", "txtGainsCertificate", "txtGainsOther", "txtTotalGains");
                foreach (DataRow dr in People(cnn, "IsMember AND (MembershipCode = 0) AND (Year(ReceivedDate) = ?)", gdteEnd.Year).Rows)
                {
                    string strBy = dr["ReceivedBy"].ToString();
                    string strUpper = strBy.Trim().ToUpper();
                    string strBox = "txtGainsOther";
                    if (IsTransfer(strBy))
                        strBox = "txtGainsCertificate";
                    else if (strUpper.Contains("PROFESSION") || strUpper.Contains("BAPTISM") || strUpper.Contains("CONFIRMATION"))
                    {
                        int intAge = AnniversaryELCA.AgeAt(dr["BirthDate"], gdteEnd);
                        strBox = intAge >= 0 && intAge <= 17 ? "txtGains17AndUnder" : "txtGains18AndOver";
                    }
                    Add(dct, strBox);
                    Add(dct, "txtTotalGains");
                    AddIssue2Dictionary(dr["PersonName"].ToString(), 1, "Received by '" + strBy + "'");
                }
                return dct;
            }

            /// <summary>3. Communicant members removed during the year: by certificate, by death, other.</summary>
            private Dictionary<string, int> GetMembershipLosses(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller)
            {
                var dct = Zeros("txtLossesCertificate", "txtLossesDeath", "txtLossesOther", "txtTotalLosses");
                foreach (DataRow dr in People(cnn, "IsMember AND (MembershipCode = 0) AND (Year(RemovedDate) = ?)", gdteEnd.Year).Rows)
                {
                    string strBy = dr["RemovedBy"].ToString();
                    Add(dct, IsTransfer(strBy) ? "txtLossesCertificate" : strBy.Trim().ToUpper() == "DEATH" ? "txtLossesDeath" : "txtLossesOther");
                    Add(dct, "txtTotalLosses");
                    AddIssue2Dictionary(dr["PersonName"].ToString(), 2, "Removed by '" + strBy + "'");
                }
                return dct;
            }

            /// <summary>4. Active members at the end of the year by sex, 7. by age, 15a. by racial ethnic group.</summary>
            private Dictionary<string, int> GetActiveMembership(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller)
            {
                var dct = Zeros("txtActiveMembershipMale", "txtActiveMembershipFemale", "txtTotalEndingActiveMembership",
                    "txtNoAgeErrorMale", "txtNoAgeErrorFemale", "txtNoAgeErrorTotal", "txtAgeTotal");
                for (int i = 1; i <= 5; i++)
                    dct = dct.Concat(Zeros("txtAge" + i + "M", "txtAge" + i + "F", "txtAge" + i + "Total")).ToDictionary(x => x.Key, x => x.Value);
                foreach (string strGroup in marrEthnicGroups)
                    dct = dct.Concat(Zeros("txtEthnic" + strGroup + "M", "txtEthnic" + strGroup + "F", "txtEthnic" + strGroup)).ToDictionary(x => x.Key, x => x.Value);

                foreach (DataRow dr in People(cnn, mstrActiveAt, gdteEnd, gdteEnd).Rows)
                {
                    AddBySex(dct, dr, "txtActiveMembershipMale", "txtActiveMembershipFemale", "txtTotalEndingActiveMembership");

                    // Age at the end of the year: 25 and under, 26-45, 46-55, 56-65, over 65
                    int intAge = AnniversaryELCA.AgeAt(dr["BirthDate"], gdteEnd);
                    if (intAge < 0)
                    {
                        AddBySex(dct, dr, "txtNoAgeErrorMale", "txtNoAgeErrorFemale", "txtNoAgeErrorTotal");
                        AddIssue2Dictionary(dr["PersonName"].ToString(), 3, "No birth date");
                    }
                    else
                    {
                        int intGroup = intAge <= 25 ? 1 : intAge <= 45 ? 2 : intAge <= 55 ? 3 : intAge <= 65 ? 4 : 5;
                        AddBySex(dct, dr, "txtAge" + intGroup + "M", "txtAge" + intGroup + "F", "txtAge" + intGroup + "Total");
                    }
                    Add(dct, "txtAgeTotal");

                    string strGroup = EthnicGroup(dr);
                    AddBySex(dct, dr, "txtEthnic" + strGroup + "M", "txtEthnic" + strGroup + "F", "txtEthnic" + strGroup);
                    AddBySex(dct, dr, "txtEthnicTotalM", "txtEthnicTotalF", "txtEthnicTotal");
                    if (strGroup == "Errors")
                        AddIssue2Dictionary(dr["PersonName"].ToString(), 10, "No Ethnic Origin");
                }
                return dct;
            }

            /// <summary>5. Baptized people who are not communicant members, not removed at the end of the year; 6. adherents (active plus baptized).</summary>
            private Dictionary<string, int> GetBaptizedMembership(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller, Dictionary<string, int> dctAllTextBoxes)
            {
                var dct = Zeros("txtBaptizedMembershipMale", "txtBaptizedMembershipFemale", "txtBaptizedMembership");
                foreach (DataRow dr in People(cnn, "IsBaptized AND NOT (IsMember AND MembershipCode = 0) AND (BaptismDate IS NULL OR BaptismDate <= ?) AND " + mstrNotRemovedAt,
                    gdteEnd, gdteEnd).Rows)
                {
                    AddBySex(dct, dr, "txtBaptizedMembershipMale", "txtBaptizedMembershipFemale", "txtBaptizedMembership");
                    AddIssue2Dictionary(dr["PersonName"].ToString(), 14, "Baptized, not a communicant member");
                }
                dct.Add("txtTotalAdherentsMale", dct["txtBaptizedMembershipMale"] + dctAllTextBoxes["txtActiveMembershipMale"]);
                dct.Add("txtTotalAdherentsFemale", dct["txtBaptizedMembershipFemale"] + dctAllTextBoxes["txtActiveMembershipFemale"]);
                dct.Add("txtTotalAdherents", dct["txtBaptizedMembership"] + dctAllTextBoxes["txtTotalEndingActiveMembership"]);
                return dct;
            }

            /// <summary>9. Average worship attendance: the year's totals of the chosen events over the weeks of the year, shown in the box.</summary>
            private Dictionary<string, int> GetAvgAttByEventSummary(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller, byte bAttendanceReportedOnGenBuilder)
            {
                var ctlBox = frmCaller.dctSS_SelectionBoxes.Keys.First(k => k.Name == "ctlSSDenomSelectionBox_lstAvgWorshipAttendance");
                double dblTotal = 0;
                foreach (SS_Data.SS_KeyValuePair kvpEvent in ctlBox.chklbxItemsChosen.CheckedItems)
                    dblTotal += AnniversaryELCA.GetValue(cnn, "SELECT SUM(Total) FROM EventSummary WHERE (EventID = ?) AND (Year([Date]) = ?)", kvpEvent.Key, gdteEnd.Year);
                frmCaller.dctSS_SelectionBoxes[ctlBox].sValueTop = Math.Round(dblTotal / HowManyWeeksInThisYear(gdteEnd.Year), 0).ToString("#,##0");
                return new Dictionary<string, int>();
            }

            /// <summary>8. Affiliate (code 2) and inactive (code 1, or Communicant with a Participation of 'Inactive') members at the end of the year.</summary>
            private Dictionary<string, int> GetAffiliateAndInactiveMembers(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller)
            {
                var dct = Zeros("txtAffiliateMembers", "txtInactiveMembers");
                foreach (DataRow dr in People(cnn, "IsMember AND (MembershipCode IN (1, 2) OR (MembershipCode = 0 AND ChurchParticipation = 'Inactive')) AND " +
                    "(ReceivedDate IS NULL OR ReceivedDate <= ?) AND " + mstrNotRemovedAt, gdteEnd, gdteEnd).Rows)
                {
                    bool bAffiliate = Convert.ToInt32(dr["MembershipCode"]) == 2;
                    Add(dct, bAffiliate ? "txtAffiliateMembers" : "txtInactiveMembers");
                    AddIssue2Dictionary(dr["PersonName"].ToString(), bAffiliate ? 4 : 5, bAffiliate ? "Affiliate Member" : "Inactive Member");
                }
                return dct;
            }

            /// <summary>
            /// 10. Christian Education by Sunday School grade (Church School grade number 1-4 birth to 3, 5 age 4, 6 kindergarten,
            /// 7-18 grades 1 to 12, the numbers Promote Students moves on) of the people not removed; each person counts once.
            /// </summary>
            private Dictionary<string, int> GetSundaySchoolCounts(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller)
            {
                var dct = Zeros(new[] { "txtCEBirthTo3", "txtCEAge4", "txtCEKindergarten" }.Concat(Enumerable.Range(1, 12).Select(i => "txtCEGrade" + i)).ToArray());
                foreach (DataRow dr in People(cnn, "(ChurchSchoolGradeNumber BETWEEN 1 AND 18) AND " + mstrNotRemovedAt, gdteEnd).Rows)
                {
                    int intGrade = Convert.ToInt32(dr["ChurchSchoolGradeNumber"]);
                    string strBox = intGrade <= 4 ? "txtCEBirthTo3" : intGrade == 5 ? "txtCEAge4" : intGrade == 6 ? "txtCEKindergarten" : "txtCEGrade" + (intGrade - 6);
                    Add(dct, strBox);
                    mlstPeopleInEducation.Add(Convert.ToInt32(dr["PersonID"]));
                    AddIssue2Dictionary(dr["PersonName"].ToString(), 6, strBox.Substring(5));
                }
                dct.Add("txtChristianEdTotal", dct.Values.Sum());
                return dct;
            }

            /// <summary>11. Baptisms of the year: children (12 and under at baptism) and adults (older or age unknown), by sex.</summary>
            private Dictionary<string, int> GetBaptismCounts(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller)
            {
                var dct = Zeros("txtBaptismsChildM", "txtBaptismsChildF", "txtBaptismsChildTotal", "txtBaptismsAdultM", "txtBaptismsAdultF", "txtBaptismsAdultTotal");
                foreach (DataRow dr in People(cnn, "IsBaptized AND (Year(BaptismDate) = ?)", gdteEnd.Year).Rows)
                {
                    int intAge = AnniversaryELCA.AgeAt(dr["BirthDate"], dr["BaptismDate"]);
                    string strKind = intAge >= 0 && intAge <= 12 ? "Child" : "Adult";
                    AddBySex(dct, dr, "txtBaptisms" + strKind + "M", "txtBaptisms" + strKind + "F", "txtBaptisms" + strKind + "Total");
                    AddIssue2Dictionary(dr["PersonName"].ToString(), 7, strKind + " baptism" + (intAge < 0 ? " (age unknown)" : " (age " + intAge + ")"));
                }
                return dct;
            }

            /// <summary>
            /// 12. Active officers: Session (present in the chosen Session activities) and Deacons (present in 'Deacon' or
            /// 'Deaconess'), by sex; 15b. each group by racial ethnic group.
            /// </summary>
            private Dictionary<string, int> GetActiveOfficerCounts(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller, CheckedListBox chklbSession)
            {
                var dct = Zeros("txtActiveOfficersSessionMen", "txtActiveOfficersSessionWomen", "txtActiveOfficersSessionTotal",
                    "txtActiveOfficersDeaconsMen", "txtActiveOfficersDeaconsWomen", "txtActiveOfficersDeaconsTotal");
                foreach (string strGroup in marrEthnicGroups)
                    dct = dct.Concat(Zeros("txtEthnic" + strGroup + "Session", "txtEthnic" + strGroup + "Deacon")).ToDictionary(x => x.Key, x => x.Value);

                var lstSession = chklbSession.CheckedItems.Cast<SS_Data.SS_KeyValuePair>().Select(k => (object)k.Value).ToList();
                var arrDeacons = new object[] { "Deacon", "Deaconess", "Deaconness" };
                foreach (var (strOffice, lstActivities) in new[] { ("Session", lstSession), ("Deacon", arrDeacons.ToList()) })
                {
                    if (lstActivities.Count == 0)
                        continue;
                    string strIn = string.Join(", ", lstActivities.Select(a => "?"));
                    var arrValues = new object[] { gdteEnd }.Concat(lstActivities).ToArray();
                    foreach (DataRow dr in People(cnn, mstrNotRemovedAt + " AND PersonID IN (SELECT PersonID FROM Activity WHERE Participation = 'Present' AND Activity IN (" + strIn + "))", arrValues).Rows)
                    {
                        string strBox = strOffice == "Session" ? "txtActiveOfficersSession" : "txtActiveOfficersDeacons";
                        AddBySex(dct, dr, strBox + "Men", strBox + "Women", strBox + "Total");
                        Add(dct, "txtEthnic" + EthnicGroup(dr) + strOffice);
                        Add(dct, "txtEthnicTotal" + strOffice);
                        AddIssue2Dictionary(dr["PersonName"].ToString(), 16, strOffice);
                    }
                }
                return dct;
            }

            /// <summary>
            /// 16. Potential giving units: households with an active member at the end of the year; those of them with a
            /// contribution of one of their people in the year gave, the others did not.
            /// </summary>
            private Dictionary<string, int> GetFamilyUnits(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller)
            {
                var dctHouseholds = new Dictionary<int, string>();
                foreach (DataRow dr in People(cnn, mstrActiveAt, gdteEnd, gdteEnd).Rows)
                {
                    if (dr["HouseID"] != DBNull.Value && !dctHouseholds.ContainsKey(Convert.ToInt32(dr["HouseID"])))
                        dctHouseholds.Add(Convert.ToInt32(dr["HouseID"]), dr["PersonName"].ToString());
                }
                int intGave = 0;
                foreach (var kvp in dctHouseholds)
                {
                    bool bGave = AnniversaryELCA.GetValue(cnn, "SELECT COUNT(*) FROM (" + SS_DB.T_Contributions + " AS c INNER JOIN " + SS_DB.T_Contributors + " AS k ON c.ContributorID = k.ContributorID) INNER JOIN People AS p ON (p.PersonID = k.Person1ID OR p.PersonID = k.Person2ID) " +
                        "WHERE p.HouseID = ? AND c.ContributionDate BETWEEN ? AND ?", kvp.Key, gdteBegin, gdteEnd) > 0;
                    if (bGave) intGave++;
                    AddIssue2Dictionary(kvp.Value, bGave ? 12 : 13, bGave ? "Gave" : "Did Not Give");
                }
                var pgFinancials1 = frmCaller.Controls["tabDenom"].Controls["pgFinancials1"];
                pgFinancials1.Controls["lblPercentageFamilyUntisGave"].Text = dctHouseholds.Count == 0 ? "" : Math.Round(100.0 * intGave / dctHouseholds.Count, 1) + "%";
                pgFinancials1.Controls["lblPercentageFamilyUntisDidNotGive"].Text = dctHouseholds.Count == 0 ? "" : Math.Round(100.0 * (dctHouseholds.Count - intGave) / dctHouseholds.Count, 1) + "%";
                return new Dictionary<string, int> { { "txtPotentialGivingUnits", dctHouseholds.Count }, { "txtGivingUnitsGave", intGave }, { "txtGivingUnitsDidNotGive", dctHouseholds.Count - intGave } };
            }

            /// <summary>The chosen accounts' Actual (or, with bolSumBudget, Budget) amounts of AccountBudget over the report's months.</summary>
            private double GetAcctBudgetTotal(OleDbConnection cnn, frmR_DenominationPCUSA frmCaller, CheckedListBox chklbAccounts, bool bolSumBudget = false)
            {
                double dblSum = 0;
                foreach (SS_Data.SS_KeyValuePair kvpAccount in chklbAccounts.CheckedItems)
                {
                    dblSum += AnniversaryELCA.GetValue(cnn, "SELECT SUM(Val(" + (bolSumBudget ? "Budget" : "Actual") + ")) FROM AccountBudget WHERE AccountID = ? AND " +
                        "((Month >= ? AND Year = ?) OR (Month <= ? AND Year = ?))", kvpAccount.Key, gdteBegin.Month, gdteBegin.Year, gdteEnd.Month, gdteEnd.Year);
                }
                return dblSum;
            }
        }
    }
}
