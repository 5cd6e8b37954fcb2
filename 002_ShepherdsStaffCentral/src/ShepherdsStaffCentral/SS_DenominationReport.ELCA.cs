/*
 * Works out the ELCA congregational report's figures from the People, AttendanceDetail and
 * EventSummary tables and from the accounts chosen on the calling form, and writes them into that
 * form's question, sub-question and selection-box values. CalculateReportELCA keeps the form in
 * frmCaller, opens one OleDb connection and runs the questions in order. Each question's people
 * are read through GetPeople and sorted by question ID into dctELCA_RptIssues with AddIssue.
 * SetSubQuestion and IssuesOf then read those lists back, so a list must be filled before it is
 * read. GetPeople, GetValue and AgeAt are static and internal, so other report classes can use
 * them with their own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {
        /// <summary>
        /// ELCA congregational report calculations: the membership figures (questions 1 to 8) as the form's help texts
        /// define them, and the receipts, indebtedness and disbursements of the accounts chosen in its selection boxes.
        /// The report year runs from gdteBegin to gdteEnd, which the form sets before calling.
        /// </summary>
        public class AnniversaryELCA
        {
            /// <summary>Age at confirmation up to which a confirmed member counts as a youth (question 6).</summary>
            private const int mintYouthAge = 18;
            /// <summary>Age at baptism up to which a member received by baptism counts as a child (question 2a).</summary>
            private const int mintChildAge = 15;

            /// <summary>
            /// Question ID to the issue texts recorded under it: 21 to 25 for how members were
            /// received, 31 to 33 for how they were removed, and 6 for youth confirmations.
            /// </summary>
            private readonly Dictionary<int, List<string>> dctELCA_RptIssues = new Dictionary<int, List<string>>();
            /// <summary>
            /// Box, SetQuestion, SetSubQuestion and SumOfBoxes all read the form through this
            /// field, so it must be set before any of them runs.
            /// </summary>
            private frmR_DenominationELCA frmCaller;

            /// <summary>
            /// Returns true once all the figures are set, or false after any exception has been
            /// passed to the error handler; figures set before the failure stay on the form.
            /// </summary>
            public bool CalculateReportELCA(frmR_DenominationELCA frmCallingForm)
            {
                frmCaller = frmCallingForm;
                try
                {
                    int intYear = gdteEnd.Year;
                    // The day before the report year begins, for example 2022-12-31 when gdteBegin
                    // is 2023-01-01; question 1 counts membership as of this day.
                    DateTime dteEndPrior = gdteBegin.AddDays(-1);
                    using (var cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                        cnn.Open();
                        // OleDb fills the ? marks by position, so the values go in this order:
                        // removal date, then received date. A member removed on the date itself is
                        // no longer counted, and a member with no ReceivedDate fails the last test
                        // and is left out.
                        const string strBaptizedMembersAt = "IsMember AND IsBaptized AND (RemovedDate IS NULL OR RemovedDate > ?) AND (ReceivedDate <= ?)";

                        // 1. and 4. Baptized membership at the end of the prior year and of the report year
                        SetQuestion("ctlSSDenomQuestion_txt01", GetPeople(cnn, strBaptizedMembersAt, dteEndPrior, dteEndPrior).Rows.Count);
                        SetQuestion("ctlSSDenomQuestion_txt04", GetPeople(cnn, strBaptizedMembersAt, gdteEnd, gdteEnd).Rows.Count);

                        // 2. Baptized members received during the year, by how they were received
                        DataTable dtReceived = GetPeople(cnn, "IsMember AND IsBaptized AND (Year(ReceivedDate) = ?)", intYear);
                        // Questions 2, 3, 6 and 7 match the calendar year of gdteEnd, not the
                        // range gdteBegin to gdteEnd.
                        foreach (DataRow dr in dtReceived.Rows)
                        {
                            // Trimming and upper-casing let entries such as " baptism" match; the
                            // other branches only test the start of the text or the whole text.
                            string strBy = dr["ReceivedBy"].ToString().Trim().ToUpper();
                            if (strBy == "BAPTISM")
                            {
                                // AgeAt gives -1 when either date is missing, which fails the test
                                // and falls to 22. For example, born 2010-06-15 and baptized
                                // 2023-06-14 gives age 12, so the person goes to 21.
                                int intAge = AgeAt(dr["BirthDate"], dr["BaptismDate"]);
                                // No birth or baptism date: counted as an adult
                                if (intAge >= 0 && intAge <= mintChildAge)
                                    AddIssue(dctELCA_RptIssues, dr["PersonName"].ToString(), 21, "Received by Baptism (age " + intAge + ")");
                                else
                                    AddIssue(dctELCA_RptIssues, dr["PersonName"].ToString(), 22, "Received by Baptism" + (intAge < 0 ? " (no birth or baptism date)" : " (age " + intAge + ")"));
                            }
                            else if (strBy == "AFFIRMATION OF FAITH" || strBy == "PROFESSION OF FAITH")
                                AddIssue(dctELCA_RptIssues, dr["PersonName"].ToString(), 23, "Received by " + dr["ReceivedBy"]);
                            else if (strBy.StartsWith("TRANSFER"))
                                AddIssue(dctELCA_RptIssues, dr["PersonName"].ToString(), 24, "Received by " + dr["ReceivedBy"]);
                            else
                                AddIssue(dctELCA_RptIssues, dr["PersonName"].ToString(), 25, "Received by '" + dr["ReceivedBy"] + "'");
                        }
                        // The total is the row count, while the sub-questions below are the sizes
                        // of the issue lists under IDs 21 to 25.
                        SetQuestion("ctlSSDenomQuestion_txt02Total", dtReceived.Rows.Count);
                        SetSubQuestion("ctlSSDenomSubQuestion_txt02a", 21);
                        SetSubQuestion("ctlSSDenomSubQuestion_txt02b", 22);
                        SetSubQuestion("ctlSSDenomSubQuestion_txt02c", 23);
                        SetSubQuestion("ctlSSDenomSubQuestion_txt02d", 24);
                        SetSubQuestion("ctlSSDenomSubQuestion_txt02e", 25);

                        // 3. Baptized members removed during the year, by how they were removed
                        DataTable dtRemoved = GetPeople(cnn, "IsMember AND IsBaptized AND (Year(RemovedDate) = ?)", intYear);
                        foreach (DataRow dr in dtRemoved.Rows)
                        {
                            string strBy = dr["RemovedBy"].ToString().Trim().ToUpper();
                            // DEATH gives 31 and text starting with TRANSFER or RELEASE gives 32.
                            // Anything else, including a blank RemovedBy, gives 33.
                            int intQID = strBy == "DEATH" ? 31 : (strBy.StartsWith("TRANSFER") || strBy.StartsWith("RELEASE")) ? 32 : 33;
                            AddIssue(dctELCA_RptIssues, dr["PersonName"].ToString(), intQID, "Removed by '" + dr["RemovedBy"] + "'");
                        }
                        SetQuestion("ctlSSDenomQuestion_txt03Total", dtRemoved.Rows.Count);
                        SetSubQuestion("ctlSSDenomSubQuestion_txt03a", 31);
                        SetSubQuestion("ctlSSDenomSubQuestion_txt03b", 32);
                        SetSubQuestion("ctlSSDenomSubQuestion_txt03c", 33);

                        // 5. Confirmed membership at the end of the year
                        const string strConfirmedMembers = "IsMember AND IsBaptized AND IsChurchDefined1 AND (RemovedDate IS NULL OR RemovedDate > ?) AND (ReceivedDate <= ?)";
                        // There are three placeholders, filled in order: removal, receipt, then
                        // confirmation date. A null ChurchDefined1Date counts as confirmed.
                        SetQuestion("ctlSSDenomQuestion_txt05", GetPeople(cnn, strConfirmedMembers + " AND (ChurchDefined1Date IS NULL OR ChurchDefined1Date <= ?)",
                            gdteEnd, gdteEnd, gdteEnd).Rows.Count);

                        // 6. Baptized youth confirmed during the year
                        foreach (DataRow dr in GetPeople(cnn, strConfirmedMembers + " AND (Year(ChurchDefined1Date) = ?)", gdteEnd, gdteEnd, intYear).Rows)
                        {
                            // Age is taken at the confirmation date. People up to and including 18
                            // are recorded, and a missing date gives -1, so the person is not
                            // counted at all.
                            int intAge = AgeAt(dr["BirthDate"], dr["ChurchDefined1Date"]);
                            if (intAge >= 0 && intAge <= mintYouthAge)
                                AddIssue(dctELCA_RptIssues, dr["PersonName"].ToString(), 6, "Confirmed at age " + intAge);
                        }
                        // The figure is the size of the list under ID 6; SetQuestion returns the
                        // question object so the same list can be attached to it.
                        SetQuestion("ctlSSDenomQuestion_txt06", IssuesOf(6).Count).lstELCA_Issues = IssuesOf(6);

                        // 7. Average weekly worship attendance: the year's totals of the chosen events over the weeks of the year
                        double dblTotal = 0;
                        foreach (SS_Data.SS_KeyValuePair kvpEvent in Box("ctlSSDenomSelectionBox_lstEvent1").chklbxItemsChosen.CheckedItems)
                        {
                            // GetValue turns a SUM over no rows into 0, so an event with no
                            // summaries that year adds nothing.
                            dblTotal += Convert.ToDouble(GetValue(cnn, "SELECT SUM(Total) FROM EventSummary WHERE (EventID = ?) AND (Year([Date]) = ?)", kvpEvent.Key, intYear));
                        }
                        // For example, 2,610 attendances over 52 weeks is 50.19, which becomes 50.
                        // Math.Round with no mode rounds halves to the even number.
                        SetQuestion("ctlSSDenomQuestion_txt07", (int)Math.Round(dblTotal / HowManyWeeksInThisYear(intYear), 0));

                        // 8. People who attended during the year: members not removed nor inactive, and non-members
                        SetQuestion("ctlSSDenomQuestion_txt08", GetPeople(cnn, "PersonID IN (SELECT PersonID FROM AttendanceDetail WHERE Year([Date]) = ?) " +
                            "AND ((NOT IsMember) OR ((RemovedDate IS NULL OR RemovedDate > ?) AND (ChurchParticipation IS NULL OR UCase(ChurchParticipation) <> 'INACTIVE')))",
                            intYear, gdteEnd).Rows.Count);

                        // 9. Receipts, 10. indebtedness at the end of the year, 11. disbursements
                        frmCaller.dctSS_DenomQuestions.First(k => k.Key.Name == "ctlSSDenomQuestion_txt09").Value.sValue = SumOfBoxes(cnn, "I", "09a", "09b", "09c", "09d", "09e");
                        var ctlDebt = Box("ctlSSDenomSelectionBox_lst10");
                        // The format "{0:#,0}" shows a whole number with group separators, for
                        // example 12345.6 as "12,346".
                        frmCaller.dctSS_SelectionBoxes[ctlDebt].sValueTop = string.Format("{0:#,0}", Convert.ToDouble(GetAccountYTD(cnn, ctlDebt.chklbxItemsChosen)));
                        // "E" totals the disbursement boxes, as "I" totals the receipt boxes for
                        // question 9.
                        frmCaller.dctSS_DenomQuestions.First(k => k.Key.Name == "ctlSSDenomQuestion_txt11").Value.sValue = SumOfBoxes(cnn, "E",
                            "11a", "11b", "11c", "11d", "11e", "11f", "11g1", "11g2", "11g3", "11g4", "11g5", "11g6", "11h", "11i");
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // A name that matches no control also ends here, because First throws when
                    // nothing matches.
                    SS_ErrorHandling.ProcessError(null, ex, "7040", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }
            }

            /// <summary>The people (PersonID, PersonName and the dates and reasons the questions read) who meet the condition.</summary>
            internal static DataTable GetPeople(OleDbConnection cnn, string strWhere, params object[] arrValues)
            {
                var dt = new DataTable();
                // Rows with HouseholdPosition 0 or less are never returned. The caller's condition
                // is appended after AND, so a top-level OR in strWhere must be wrapped in
                // parentheses.
                using (var cmd = new OleDbCommand("SELECT PersonID, LastName + ', ' + FirstName AS PersonName, BirthDate, BaptismDate, ChurchDefined1Date, " +
                    "ReceivedBy, RemovedBy, Sex, EthnicOrigin, HouseID, ChurchSchoolGradeNumber, MembershipCode FROM People WHERE (HouseholdPosition > 0) AND " + strWhere, cnn))
                {
                    // Values are added in the order of the ? marks; OleDb ignores the "?" name.
                    foreach (object objValue in arrValues)
                        cmd.Parameters.AddWithValue("?", objValue);
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                        dt.Load(rdr);
                }
                return dt;
            }

            internal static double GetValue(OleDbConnection cnn, string strSQL, params object[] arrValues)
            {
                using (var cmd = new OleDbCommand(strSQL, cnn))
                {
                    foreach (object objValue in arrValues)
                        cmd.Parameters.AddWithValue("?", objValue);
                    object objResult = cmd.ExecuteScalar();
                    // A query with no row gives null and a SUM over no rows gives DBNull; both
                    // become 0.
                    return objResult == null || objResult == DBNull.Value ? 0 : Convert.ToDouble(objResult);
                }
            }

            /// <summary>Whole years from the birth date to the date, or -1 when either is missing.</summary>
            internal static int AgeAt(object objBirth, object objDate)
            {
                // Anything that is not a DateTime, such as DBNull, counts as missing.
                if (!(objBirth is DateTime) || !(objDate is DateTime))
                    return -1;
                DateTime dteBirth = (DateTime)objBirth, dteDate = (DateTime)objDate;
                // One year is taken off if the birthday (month*100+day) has not yet come. For
                // example, birth 0615 against date 0614 in 2023 from 2010 gives 13 - 1 = 12. A 29
                // February birthday counts as reached only on 1 March in non-leap years.
                return dteDate.Year - dteBirth.Year - (dteBirth.Month * 100 + dteBirth.Day > dteDate.Month * 100 + dteDate.Day ? 1 : 0);
            }

            private List<string> IssuesOf(int intQID)
            {
                // An ID with no issues gives a new empty list that is not stored, so changes to it
                // are not kept.
                return dctELCA_RptIssues.ContainsKey(intQID) ? dctELCA_RptIssues[intQID] : new List<string>();
            }

            private ctlSSDenomSelectionBox Box(string strName)
            {
                // First throws InvalidOperationException when no box has this name.
                return frmCaller.dctSS_SelectionBoxes.Keys.First(k => k.Name == strName);
            }

            private frmR_DenominationELCA.CustomQuestionControlsClass SetQuestion(string strName, int intValue)
            {
                var objQuestion = frmCaller.dctSS_DenomQuestions.First(k => k.Key.Name == strName).Value;
                // The count is stored as text; questions 9 and 11 are set to formatted amounts
                // instead.
                objQuestion.sValue = intValue.ToString();
                return objQuestion;
            }

            private void SetSubQuestion(string strName, int intQID)
            {
                var objSubQuestion = frmCaller.dctSS_DenomSubQuestions.First(k => k.Key.Name == strName).Value;
                // The sub-question shares the dictionary's list itself, and its value is that
                // list's count.
                objSubQuestion.lstELCA_Issues = IssuesOf(intQID);
                objSubQuestion.sValue = objSubQuestion.lstELCA_Issues.Count.ToString();
            }

            /// <summary>Each box's ledger total of its accounts in the year ("I" receipts, "E" disbursements) and the sum of them all.</summary>
            private string SumOfBoxes(OleDbConnection cnn, string strSumType, params string[] arrBoxes)
            {
                double dblSum = 0;
                foreach (string strBox in arrBoxes)
                {
                    // For example, "09a" names the box ctlSSDenomSelectionBox_lst09a.
                    var ctlBox = Box("ctlSSDenomSelectionBox_lst" + strBox);
                    double dblBox = GetDenomRptLedgerTotal(cnn, ctlBox.chklbxItemsChosen, strSumType);
                    // Each box shows its own rounded total while the sum adds the unrounded
                    // amounts, so 10.4 and 10.4 show as 10 and 10 with a total of 21.
                    frmCaller.dctSS_SelectionBoxes[ctlBox].sValueTop = string.Format("{0:#,0}", Math.Round(dblBox, 0));
                    dblSum += dblBox;
                }
                return string.Format("{0:#,0}", Math.Round(dblSum, 0));
            }
        }
    }
}
