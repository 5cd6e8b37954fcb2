/*
 * Fills the denomination report form from the database. It opens one OleDb connection and reads
 * the report date range. Then it walks the calling form's tab pages by control name, calls query
 * helpers, and writes each formatted result into the form's dictionaries (dctSS_DenomQuestions,
 * dctSS_DenomSubQuestions, dctSS_SelectionBoxes), which are keyed by the control. The membership
 * helpers build Access SQL with gdteEnd spliced in and compute each person's age at a reference
 * date. They sort people into age buckets held in the shared arrays intAgeBreakout and mintByAge,
 * and record per-person notes through AddIssue2Dictionary in dctVELNOTRA_RptIssues, keyed by issue
 * number. Call order matters: the date range is read before any query, and some later steps read
 * shared state (intValue, intAveMemberAge) that earlier calls leave behind.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Management.Instrumentation;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices.WindowsRuntime;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {
        /// <summary>
        /// Annivesary VELNOTRA calculations
        /// </summary>
        public partial class AnnivesaryVELNOTRA
        {

            //Populate Virtual Report Table table with results and then display the report                                                                                  
            public bool CalculateReportVELNOTRA(Form frmCallingForm)
            {
                // This flag is what the method returns to its caller.
                bool blnVELNOTRAAutoFixFound = false;
                // Do page 1
                ResetVariable((int)enumIssueSummaryArrayPosition.MemberAge, 0, "");
                // The age cutoff comes from the church info page, is stored in the shared
                // intAgeCutoff field and is passed to the Q2 helper. That helper counts a person
                // as a child when their age at baptism is at most this value.
                intAgeCutoff = Convert.ToUInt16((((NumericUpDown)frmCallingForm.Controls["tabDenom"].Controls["pgChurchInfo"].Controls["updnAgeCutoffForChildren"]).Value).ToString());

                using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    // One open connection is shared by every helper below. It is closed explicitly
                    // before the using block disposes it.
                    cnn.Open();

                    // Get the start and end dates 
                    GetBeginAndEndDates(frmCallingForm);

                    // oPage starts as the membership page so Q1–Q4 controls can be found on it. It
                    // is later reassigned to the financials page.
                    TabPage oPage = (TabPage)frmCallingForm.Controls["tabDenom"].Controls["pgMembership"];
                    // intAveMemberAge is passed by ref first to GetBaptizedMembers and then to
                    // GetConfirmedMembers, and is finally shown as Q18.
                    int intAveMemberAge = 0;
                    frmR_DenominationVELNOTRA frmCaller = (frmR_DenominationVELNOTRA)frmCallingForm;
                    // Besides returning the Q1 count, GetBaptizedMembers fills Q19 and the
                    // age-range rows on the second membership page, and sets intAveMemberAge to
                    // the baptized average when any age is known.
                    frmCaller.dctSS_DenomQuestions[((CtlSSDenomQuestion)oPage.Controls["ctlQ01_TotalBaptizedMembership"])].sValue = GetBaptizedMembers(cnn, ref intAveMemberAge, frmCallingForm).ToString(); // Q1 Num baptized members
                    frmCaller.dctSS_DenomQuestions[((CtlSSDenomQuestion)oPage.Controls["ctlQ02_BaptizedDuringYear"])].sValue = GetBaptizedThisYearByAge(cnn, (int)intAgeCutoff, frmCallingForm).ToString(); // Q2 Num baptized this year
                    // GetConfirmedMembers overwrites intAveMemberAge only when at least one
                    // confirmed member has a usable age. Otherwise Q18 on the next line still
                    // shows the baptized average from Q1, or 0.
                    frmCaller.dctSS_DenomQuestions[((CtlSSDenomQuestion)oPage.Controls["ctlQ03_TotalConfirmedMembers"])].sValue = GetConfirmedMembers(cnn, ref intAveMemberAge); // Q3 Num Confirmed members
                    frmCaller.dctSS_DenomQuestions[((CtlSSDenomQuestion)(frmCallingForm.Controls["tabDenom"].Controls["pgMembership2"].Controls["ctlQ18_AveAgeOfConfirmedMembers"]))].sValue = intAveMemberAge.ToString(); // Q18 Average age of confirmed members
                    // Gains and losses are separate sub-question entries under the same Q4
                    // heading.
                    frmCaller.dctSS_DenomSubQuestions[((CtlSSDenomSubQuestion)oPage.Controls["ctlQ04_TotalGains"])].sValue = GetConfirmedGains(cnn, frmCallingForm); // Q4 Total gains
                    frmCaller.dctSS_DenomSubQuestions[((CtlSSDenomSubQuestion)oPage.Controls["ctlQ04_TotalLosses"])].sValue = GetConfirmedLosses(cnn, frmCallingForm); // Q4 Total losses

                    // Do page 5 
                    int intEventCount = 0;
                    // The selected events from the first selection box drive the weekend average.
                    // intEventCount comes back by ref and feeds the "Complete weekends" label
                    // text.
                    frmCaller.dctSS_DenomQuestions[((CtlSSDenomQuestion)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomQuestion_AverageWeekendAttendance"])].sValue = GetAvgAttByWeekendES(cnn,
                        ((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstEvent1"]).chklbxItemsChosen, frmCallingForm, ref intEventCount).ToString(); // Q5 Average weekend attendance
                    ((Label)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["lbl05Weekends"]).Text = "Complete weekends: " + intEventCount.ToString(); // Q5 numWeekendsWithEventsWithValues

                    // The events label right after this reads the shared intValue array at the
                    // Event2 slot rather than a return value, so it must stay after this call.
                    frmCaller.dctSS_DenomQuestions[((CtlSSDenomQuestion)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomQuestion_VacationBibleSchool"])].sValue = GetAvgAttByEventES_Subtotal(cnn,
                        ((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstEvent2"]).chklbxItemsChosen, frmCallingForm); // Q7 Average VBS attendance
                    ((Label)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["label5"]).Text = "Events: " + intValue[(int)enumIssueSummaryArrayPosition.Event2].ToString().Trim(); // Q7 numEventsWithValues

                    // Q6 Visitor and non-visitor attendance 
                    frmCaller.dctSS_DenomQuestions[((CtlSSDenomQuestion)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomQuestion1_AverageNonVisitor"])].sValue = intValue[(int)enumIssueSummaryArrayPosition.WeekendNonVisitor].ToString(); // Q6 Average NonVisitor attendance
                    // Both Q6 values are read from the shared intValue array after the attendance
                    // calls above; they run no query of their own.
                    frmCaller.dctSS_DenomQuestions[((CtlSSDenomQuestion)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomQuestion_AverageVisitor"])].sValue = intValue[(int)enumIssueSummaryArrayPosition.WeekendVisitor].ToString(); // Q6 Average Visitor attendance

                    // Q37 - 
                    String[] strList = new String[100];
                    // Sunday School Members
                    frmCaller.dctSS_SelectionBoxes[((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstSSMembers"])].sValueTop =
                        GetSSGradeBreakdown(cnn, true, ref strList);

                    // strList is a 100-slot array handed by ref to each breakdown call and then to
                    // PopulateDictionaryList. That method's return value replaces strList before
                    // the next breakdown call reuses it, and the same pattern repeats for each
                    // selection box below.
                    strList = PopulateDictionaryList(frmCaller, strList, ((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstSSMembers"]));

                    // Sunday School Non-members
                    frmCaller.dctSS_SelectionBoxes[((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstSSNonMembers"])].sValueTop =
                        GetSSGradeBreakdown(cnn, false, ref strList);

                    // Same hand-off as for the Sunday School members box, but for the non-member
                    // breakdown (second argument false).
                    strList = PopulateDictionaryList(frmCaller, strList, ((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstSSNonMembers"]));

                    //Confirmation grade breakout
                    ctlSSDenomSelectionBox ctlAdditional1 = (ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstAST1"];
                    // The AST2 selection feeds the weekday school boxes and the AST1 selection
                    // feeds the confirmation boxes. In each pair, only the last boolean differs
                    // between the member and non-member calls.
                    ctlSSDenomSelectionBox ctlAdditional2 = (ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstAST2"];
                    // Weekday School Members
                    frmCaller.dctSS_SelectionBoxes[((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstWeekdaySSMembers"])].sValueTop =
                        GetTrainingClassBySSGrade(cnn, ctlAdditional2.chklbxItemsChosen, true, true, ref strList);

                    // The weekday members breakdown is pushed into the dictionary before strList
                    // is reused for non-members.
                    strList = PopulateDictionaryList(frmCaller, strList, ((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstWeekdaySSMembers"]));

                    // Weekday School Non-members
                    frmCaller.dctSS_SelectionBoxes[((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstWeekdaySSNonMembers"])].sValueTop =
                        GetTrainingClassBySSGrade(cnn, ctlAdditional2.chklbxItemsChosen, true, false, ref strList);

                    // Weekday non-member results are stored before the confirmation calls reuse
                    // strList.
                    strList = PopulateDictionaryList(frmCaller, strList, ((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstWeekdaySSNonMembers"]));

                    // Confirmation Members
                    frmCaller.dctSS_SelectionBoxes[((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstConfirmationSSMembers"])].sValueTop =
                        GetTrainingClassBySSGrade(cnn, ctlAdditional1.chklbxItemsChosen, true, true, ref strList);

                    // The confirmation members breakdown uses the AST1 selection captured above.
                    strList = PopulateDictionaryList(frmCaller, strList, ((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstConfirmationSSMembers"]));

                    // Confirmation Non-members
                    frmCaller.dctSS_SelectionBoxes[((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstConfirmationSSNonMembers"])].sValueTop =
                        GetTrainingClassBySSGrade(cnn, ctlAdditional1.chklbxItemsChosen, true, false, ref strList);

                    // The returned strList is not used again after this last breakdown.
                    strList = PopulateDictionaryList(frmCaller, strList, ((ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgAttendance"].Controls["ctlSSDenomSelectionBox_lstConfirmationSSNonMembers"]));


                    // Do page 6
                    ctlSSDenomSelectionBox ctlF1 = (ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgFinancials1"].Controls["ctlSSDenomSelectionBox_lstFinance1"];
                    // The five finance boxes split as follows: boxes 1–2 feed receipts, and boxes
                    // 3–5 feed disbursements.
                    ctlSSDenomSelectionBox ctlF2 = (ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgFinancials1"].Controls["ctlSSDenomSelectionBox_lstFinance2"];
                    ctlSSDenomSelectionBox ctlF3 = (ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgFinancials1"].Controls["ctlSSDenomSelectionBox_lstFinance3"];
                    ctlSSDenomSelectionBox ctlF4 = (ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgFinancials1"].Controls["ctlSSDenomSelectionBox_lstFinance4"];
                    ctlSSDenomSelectionBox ctlF5 = (ctlSSDenomSelectionBox)frmCallingForm.Controls["tabDenom"].Controls["pgFinancials1"].Controls["ctlSSDenomSelectionBox_lstFinance5"];

                    // Reassigned so the receipts and disbursements question controls are looked up
                    // on the financials page.
                    oPage = (TabPage)frmCallingForm.Controls["tabDenom"].Controls["pgFinancials1"];
                    
                    // Receipts
                    CtlSSDenomQuestion ctlTotalReceipts = (CtlSSDenomQuestion)oPage.Controls["ctlSSDenomQuestion_txtTotalReceipts"];
                    
                    // Person Ledger Ledger Table contains global, group and person transactions
                    // We only want to include global transactions using FromID = 0
                    // UI and Group are the same for Denom Rpt                                                                                                                                                                                                  
                    double db_DenomLedgerTotal = GetDenomRptLedgerTotal(cnn, ctlF1.chklbxItemsChosen, "I");
                    // Both receipt totals use type code "I" and differ only by the chosen items.
                    double db_DenomCorpLedgerTotal = GetDenomRptLedgerTotal(cnn, ctlF2.chklbxItemsChosen, "I");
                    // The person component of receipts is fixed at 0, so the receipts net is box 1
                    // plus box 2.
                    double db_DenomPersonTotal = 0;
                    // Example: 1234.5 + 100.2 + 0 = 1334.7, which Math.Round makes 1335 and
                    // "{0:#,0}" shows as "1,335".
                    double db_Net = (db_DenomLedgerTotal + db_DenomCorpLedgerTotal + db_DenomPersonTotal);

                    // Each box and the total are rounded separately with Math.Round's default
                    // to-even rule, so the parts shown can differ from the total. For example, 0.4
                    // and 0.4 each show "0" while the net 0.8 shows "1", and 2.5 rounds to 2.
                    frmCaller.dctSS_SelectionBoxes[ctlF1].sValueBottom = string.Format("{0:#,0}", Math.Round(db_DenomLedgerTotal, 0));
                    frmCaller.dctSS_SelectionBoxes[ctlF2].sValueBottom = string.Format("{0:#,0}", Math.Round(db_DenomCorpLedgerTotal, 0));

                    // The receipts question shows the rounded sum of the unrounded box totals.
                    frmCaller.dctSS_DenomQuestions[ctlTotalReceipts].sValue = string.Format("{0:#,0}", Math.Round(db_Net, 0));

                    // Disbursements 
                    CtlSSDenomQuestion ctlTotalDisbursements = (CtlSSDenomQuestion)oPage.Controls["ctlSSDenomQuestion_txtTotalDisbursements"];
    
                    // UI and Group are the same for Denom Rpt                                                                                                                                                                                                                                                                         
                    db_DenomLedgerTotal = GetDenomRptLedgerTotal(cnn, ctlF3.chklbxItemsChosen, "E");
                    // Disbursements use type code "E" for all three boxes.
                    db_DenomCorpLedgerTotal = GetDenomRptLedgerTotal(cnn, ctlF4.chklbxItemsChosen, "E");
                    // Unlike receipts, disbursements include a fifth box in the person component.
                    db_DenomPersonTotal = GetDenomRptLedgerTotal(cnn, ctlF5.chklbxItemsChosen, "E");
                    // The net reuses the three variables after they were reassigned for
                    // disbursements.
                    db_Net = (db_DenomLedgerTotal + db_DenomCorpLedgerTotal + db_DenomPersonTotal);

                    frmCaller.dctSS_SelectionBoxes[ctlF3].sValueBottom = string.Format("{0:#,0}", Math.Round(db_DenomLedgerTotal, 0));
                    frmCaller.dctSS_SelectionBoxes[ctlF4].sValueBottom = string.Format("{0:#,0}", Math.Round(db_DenomCorpLedgerTotal, 0));
                    // Each disbursement box shows its own rounded total, so the three may not add
                    // exactly to the question value below.
                    frmCaller.dctSS_SelectionBoxes[ctlF5].sValueBottom = string.Format("{0:#,0}", Math.Round(db_DenomPersonTotal, 0));

                    // Same formatting as receipts: rounded to a whole number with thousands
                    // separators.
                    frmCaller.dctSS_DenomQuestions[ctlTotalDisbursements].sValue = string.Format("{0:#,0}", Math.Round(db_Net, 0));

                    // The connection is closed here, inside the using block that disposes it.
                    cnn.Close();
                }
                return blnVELNOTRAAutoFixFound;
            }
            /// <summary>
            /// Counts baptized members who are current as of gdteEnd and sorts their ages at that
            /// date into the intAgeBreakout buckets. When any age is known, it also fills Q19 and
            /// the age-range rows with counts, percentages and issue lists. The return value is the
            /// number of rows read; if an exception occurs, the error is reported and the count
            /// read so far is returned.
            /// </summary>
            public long GetBaptizedMembers(OleDbConnection cnn, ref int intAveMemberAge, Form frmCallingForm)
            {
                long intNumBaptized = -1;
                // intBaptizedTotal counts every row read and is the denominator for every
                // percentage below.
                long intBaptizedTotal = 0;
                string sPersonName = "";
                int intAge = -1;
                int intIssueNum = -1;
                // intTotalAge and intNumWithAge include only people whose computed age is under
                // 150.
                int intTotalAge = 0;
                int intNumWithAge = 0;
                string sTemp = "";
                string sIssue;
                
                // Just the bare stats - no sub-categories.
                string sqlData = "SELECT PersonID, LastName +', ' + FirstName AS PersonName, EthnicOrigin, IIF(Birthdate IS NULL, True, False) AS NoBirthdate, YEAR(CDATE('" + gdteEnd.ToShortDateString() + "')) " +
                              "-YEAR(Birthdate) + IIF(MONTH(Birthdate) * 100 + DAY(Birthdate) > (MONTH(CDATE('" + gdteEnd.ToShortDateString() + "')) * 100 + DAY(CDATE('" + gdteEnd.ToShortDateString() + "'))), -1, 0) AS AgeInYears FROM People " +
                              " WHERE(HouseholdPosition > 0) AND(IsMember) AND(IsBaptized) AND(RemovedDate Is Null OR RemovedDate > CDATE('" + gdteEnd.ToShortDateString() + "')) " +
                              "AND(ReceivedDate <= CDATE('" + gdteEnd.ToShortDateString() + "'));";

                // The SQL computes age as the year difference minus one when the birthday
                // (month*100+day) falls after the end date's month*100+day. For example, a
                // difference of 14 with birthday code 715 against end code 630 gives 13. The rows
                // are people with HouseholdPosition > 0 who are members and baptized, not removed
                // by the end date and received on or before it.
                try
                {
                    // Runs inside the try, so an exception from it also goes to the 7024 handler.
                    ResetVariable((int)enumIssueSummaryArrayPosition.BaptismMissing, 0, "");

                    bool blnRowsExist = false;
                    // blnRowsExist is set through ref by GetData, and the reader loop runs only
                    // when it is true.
                    using (OleDbDataReader dr = SS_Email.GetData(sqlData, cnn, ref blnRowsExist))
                    {
                        if (blnRowsExist)
                        {
                            while (dr.Read())
                            {
                                intBaptizedTotal = intBaptizedTotal + 1;
                                long personID = Convert.ToInt64(dr["PersonID"].ToString());
                                sPersonName = dr["PersonName"].ToString();
                                // Any NoBirthdate text other than "0" is treated as a missing
                                // birth date.
                                if ((dr["NoBirthDate"].ToString().Trim() == "0") ? false : true)
                                {
                                    // Missing birth dates share the Missing bucket with incomplete
                                    // ones (age 150 or more), but get their own issue number 2006.
                                    intAgeBreakout[(int)enumAgeBreakout.Missing]++;

                                    intIssueNum = 2006;  // Missing birth date
                                    intNumBaptized++;
                                    sTemp = "(missing birth date)";
                                }
                                else
                                {
                                    // The age is appended to the name so the issue entry shows it.
                                    intAge = Convert.ToInt32(dr["AgeInYears"].ToString());
                                    sPersonName = sPersonName + " (age: " + intAge.ToString() + ")";

                                    // Ages of 150 or more are treated as an incomplete birth date
                                    // and left out of the average.
                                    if (intAge < 150)
                                    {
                                        intNumWithAge++;
                                        intTotalAge = intTotalAge + intAge;
                                        // The when-guards are tested top to bottom, so each case
                                        // needs only an upper bound. For example, age 40 fails
                                        // <15, <19 and <35 and matches <50, giving Under50 and
                                        // issue 2003. A negative age, from a birth date after
                                        // gdteEnd, lands in Under15.
                                        switch (intAge)
                                        {
                                            case var expression when intAge < 15:  // under 15
                                                intAgeBreakout[(int)enumAgeBreakout.Under15]++;
                                                intIssueNum = 2000;
                                                sTemp = "Under 15";
                                                break;

                                            case var expression2 when intAge < 19:  // 15 to 18
                                                intAgeBreakout[(int)enumAgeBreakout.Under19]++;
                                                intIssueNum = 2001;
                                                sTemp = "15 to 18";
                                                break;

                                            case var expression3 when intAge < 35:  // 19 to 34
                                                intAgeBreakout[(int)enumAgeBreakout.Under35]++;
                                                intIssueNum = 2002;
                                                sTemp = "19 to 34";
                                                break;

                                            case var expression4 when intAge < 50:  // 35 to 49
                                                intAgeBreakout[(int)enumAgeBreakout.Under50]++;
                                                intIssueNum = 2003;
                                                sTemp = "35 to 49";
                                                break;

                                            case var expression5 when intAge < 65:  // 50 to 64
                                                intAgeBreakout[(int)enumAgeBreakout.Under65]++;
                                                intIssueNum = 2004;
                                                sTemp = "50 to 64";
                                                break;

                                            default:  // 65 and up
                                                intAgeBreakout[(int)enumAgeBreakout.OverAndEq65]++;
                                                intIssueNum = 2005;
                                                sTemp = "65 and up";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        intAgeBreakout[(int)enumAgeBreakout.Missing]++;
                                        intIssueNum = 100;
                                        intNumBaptized++;
                                        sTemp = "(incomplete birth date)";
                                    }
                                }
                                // sTemp holds the label of whichever branch ran for this row.
                                sIssue = "Baptized Members " + sTemp;
                                // Each person is recorded once under the issue number of their
                                // bucket.
                                AddIssue2Dictionary(sPersonName, intIssueNum, sIssue);
                            }
                        }
                    }

                    // Calculate Average Member Age
                    if (intNumWithAge > 0)
                    {
                        // The average uses only people with ages under 150 and Math.Round's
                        // to-even rule: a total of 101 over 2 people gives 50.5, which rounds to
                        // 50. The block runs only when some age was known; otherwise Q19 and the
                        // age rows are left untouched.
                        intAveMemberAge = Convert.ToInt32(Math.Round(Convert.ToDouble(intTotalAge) / intNumWithAge, 0));
                        frmR_DenominationVELNOTRA frmCaller = (frmR_DenominationVELNOTRA)frmCallingForm;
                        
                        // Each key gets an empty list first, so the dctVELNOTRA_RptIssues[...] lookups
                        // below can't throw when a bucket had no people.
                        int[] intKeys2 = { 2006, 2000, 2001, 2002, 2003, 2004, 2005, 100 };

                        foreach (int intKeyCtr in intKeys2)
                        {
                            if (!dctVELNOTRA_RptIssues.ContainsKey(intKeyCtr)) // Check to make sure the key doesn't already exist
                            {
                                List<string> lstVELNOTRA_Issues = new List<string>();
                                dctVELNOTRA_RptIssues.Add(intKeyCtr, lstVELNOTRA_Issues);
                            }
                        }

                        // Q19 receives the baptized-member average computed here.
                        CtlSSDenomQuestion ctlQ19 = (CtlSSDenomQuestion)(frmCallingForm.Controls["tabDenom"].Controls["pgMembership2"].Controls["ctlQ19_AveAgeOfTotaldMembers"]);
                        frmCaller.dctSS_DenomQuestions[ctlQ19].sValue = intAveMemberAge.ToString();

                        // Fill the controls for each age-range

                        CtlSSDenomSubQuestion ctlYrToDate = (CtlSSDenomSubQuestion)(frmCallingForm.Controls["tabDenom"].Controls["pgMembership2"].Controls["ctlSSDenomSubQuestion_Under15"]);
                        // The count is appended to whatever text the entry already holds.
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sText += " (Count = " + intAgeBreakout[(int)enumAgeBreakout.Under15].ToString() + ")";
                        // The percentage is the bucket count over all rows read, with one decimal:
                        // 3 of 40 gives 7.5, shown as "7.5%".
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sValue =
                            Convert.ToString(string.Format("{0:#0.0}", Math.Round((Convert.ToDouble(intAgeBreakout[(int)enumAgeBreakout.Under15]) / intBaptizedTotal) * 100, 1))) + "%";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].lstVELNOTRA_Issues = dctVELNOTRA_RptIssues[2000];

                        // Despite its name, ms_percent is a running sum of bucket counts, starting
                        // with Under15. The total-percent row uses it.
                        int ms_percent = intAgeBreakout[(int)enumAgeBreakout.Under15];
                        string ms_count = " (Count = " + intAgeBreakout[(int)enumAgeBreakout.Under19].ToString() + ")";
                        string ms_value = Convert.ToString(string.Format("{0:#0.0}", Math.Round((Convert.ToDouble(intAgeBreakout[(int)enumAgeBreakout.Under19]) / intBaptizedTotal) * 100, 1))) + "%";
                        List<string> ms_issues = dctVELNOTRA_RptIssues[2001];
                        string ms_control1 = "ctlSSDenomSubQuestion_15_18";
                        string ms_page = "pgMembership2";
                        ms_percent += intAgeBreakout[(int)enumAgeBreakout.Under19];

                        // The 15–18 row goes through PopulateDictionaryWithNewValues, using
                        // control and page names instead of the inline dictionary writes used by
                        // the other rows.
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCaller, ms_count, ms_value, ms_issues, ms_control1, ms_page);

                        ctlYrToDate = (CtlSSDenomSubQuestion)(frmCallingForm.Controls["tabDenom"].Controls["pgMembership2"].Controls["ctlSSDenomSubQuestion_19_34"]);
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sText += " (Count = " + intAgeBreakout[(int)enumAgeBreakout.Under35].ToString() + ")";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sValue =
                            Convert.ToString(string.Format("{0:#0.0}", Math.Round((Convert.ToDouble(intAgeBreakout[(int)enumAgeBreakout.Under35]) / intBaptizedTotal) * 100, 1))) + "%";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].lstVELNOTRA_Issues = dctVELNOTRA_RptIssues[2002];
                        // Each later bucket is added to the running count after its row is
                        // written.
                        ms_percent += intAgeBreakout[(int)enumAgeBreakout.Under35];

                        ctlYrToDate = (CtlSSDenomSubQuestion)(frmCallingForm.Controls["tabDenom"].Controls["pgMembership2"].Controls["ctlSSDenomSubQuestion_35_49"]);
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sText += " (Count = " + intAgeBreakout[(int)enumAgeBreakout.Under50].ToString() + ")";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sValue =
                            Convert.ToString(string.Format("{0:#0.0}", Math.Round((Convert.ToDouble(intAgeBreakout[(int)enumAgeBreakout.Under50]) / intBaptizedTotal) * 100, 1))) + "%";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].lstVELNOTRA_Issues = dctVELNOTRA_RptIssues[2003];
                        ms_percent += intAgeBreakout[(int)enumAgeBreakout.Under50];

                        ctlYrToDate = (CtlSSDenomSubQuestion)(frmCallingForm.Controls["tabDenom"].Controls["pgMembership2"].Controls["ctlSSDenomSubQuestion_50_64"]);
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sText += " (Count = " + intAgeBreakout[(int)enumAgeBreakout.Under65].ToString() + ")";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sValue =
                            Convert.ToString(string.Format("{0:#0.0}", Math.Round((Convert.ToDouble(intAgeBreakout[(int)enumAgeBreakout.Under65]) / intBaptizedTotal) * 100, 1))) + "%";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].lstVELNOTRA_Issues = dctVELNOTRA_RptIssues[2004];
                        ms_percent += intAgeBreakout[(int)enumAgeBreakout.Under65];

                        ctlYrToDate = (CtlSSDenomSubQuestion)(frmCallingForm.Controls["tabDenom"].Controls["pgMembership2"].Controls["ctlSSDenomSubQuestion_65AndUp"]);
                        // The 65-and-up row uses the default branch of the switch, so it covers
                        // every age from 65 up to 149.
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sText += " (Count = " + intAgeBreakout[(int)enumAgeBreakout.OverAndEq65].ToString() + ")";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sValue =
                            Convert.ToString(string.Format("{0:#0.0}", Math.Round((Convert.ToDouble(intAgeBreakout[(int)enumAgeBreakout.OverAndEq65]) / intBaptizedTotal) * 100, 1))) + "%";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].lstVELNOTRA_Issues = dctVELNOTRA_RptIssues[2005];
                        ms_percent += intAgeBreakout[(int)enumAgeBreakout.OverAndEq65];

                        ctlYrToDate = (CtlSSDenomSubQuestion)(frmCallingForm.Controls["tabDenom"].Controls["pgMembership2"].Controls["ctlSSDenomSubQuestion_Unk"]);
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sText += " (Count = " + intAgeBreakout[(int)enumAgeBreakout.Missing].ToString() + ")";
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sValue =
                            Convert.ToString(string.Format("{0:#0.0}", Math.Round((Convert.ToDouble(intAgeBreakout[(int)enumAgeBreakout.Missing]) / intBaptizedTotal) * 100, 1))) + "%";
                        
                        // The unknown row combines the incomplete-date issues (100) and the
                        // missing-date issues (2006) into one new list.
                        List<string> ms_issues2 = dctVELNOTRA_RptIssues[100].Concat(dctVELNOTRA_RptIssues[2006]).ToList();
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].lstVELNOTRA_Issues = ms_issues2;
                        ms_percent += intAgeBreakout[(int)enumAgeBreakout.Missing];

                        ctlYrToDate = (CtlSSDenomSubQuestion)(frmCallingForm.Controls["tabDenom"].Controls["pgMembership2"].Controls["ctlSSDenomSubQuestion_TotalPercent"]);
                        // The total is the summed bucket counts over intBaptizedTotal as a
                        // whole-number percent. When the buckets hold only this run's rows, each
                        // row adds to exactly one bucket, so the result is "100%".
                        frmCaller.dctSS_DenomSubQuestions[ctlYrToDate].sValue =
                            Convert.ToString(string.Format("{0:#0}", Math.Round((Convert.ToDouble(ms_percent) / intBaptizedTotal) * 100, 0))) + "%";
                    }
                }
                catch (Exception ex)
                {
                    // 7024 is the error number passed to the shared handler for this method.
                    string strErrNumber = "7024";
                    SS_ErrorHandling.ProcessError(null, ex, strErrNumber, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
                }
                return intBaptizedTotal;
            }

            /// <summary>
            /// Counts members baptized in the calendar year of gdteEnd and splits them by age at
            /// baptism, using the cutoff as the boundary. It fills the infants, adults and
            /// missing-birth-date rows on the membership page and returns the count as a string.
            /// </summary>
            private string GetBaptizedThisYearByAge(OleDbConnection cnn, int intAgeCutOff, Form frmCallingForm)
            {
                long intNum = 0;
                int personAge = -1;
                int intIssueNum = -1;
                // Q2 Number of People Who were Baptized this Year - active members only that are baptized this year
                long personID = -1;
                string sPersonName = "";
                string sIssue = "";
                // Resets the shared BaptizedAgeBreakout slot before the rows are counted.
                ResetVariable((int)enumIssueSummaryArrayPosition.BaptizedAgeBreakout, 0, "");

                // Age here is measured at BaptismDate rather than gdteEnd, using the same
                // month*100+day birthday adjustment. Rows are filtered by Year(BaptismDate) equal
                // to gdteEnd's year.
                string sqlBaptized = "SELECT PersonID, LastName + ', ' + FirstName AS PersonName, Year(BaptismDate) - Year(BirthDate) + " +
                    "IIf(Month(BirthDate) * 100 + Day(BirthDate) > (Month(BaptismDate) * 100 + Day(BaptismDate)), -1, 0) AS PersonAge, BaptismDate, BirthDate FROM People " +
                    "WHERE(HouseholdPosition > 0) AND IsMember AND IsBaptized AND(Year(BaptismDate) = " + gdteEnd.Year + ")";

                bool blnRowsExist = false;
                using (OleDbDataReader dr = SS_Email.GetData(sqlBaptized, cnn, ref blnRowsExist))
                {
                    if (blnRowsExist)
                    {
                        while (dr.Read())
                        {
                            // Every row is counted, including those whose age cannot be
                            // determined.
                            intNum = intNum + 1;
                            personID = Convert.ToInt64(dr["PersonID"].ToString());
                            sPersonName = dr["PersonName"].ToString();

                            
                            // A null BirthDate reads as an empty string and yields age -1.
                            if((dr["BirthDate"].ToString() == ""))
                            {
                                personAge = -1;
                            }
                            else
                            {
                                try
                                {
                                    // If the age column cannot be parsed as an integer, the age
                                    // falls back to -1.
                                    personAge = Convert.ToInt32(dr["PersonAge"].ToString());
                                }
                                catch (Exception ex2)
                                {
                                    var msg = ex2.Message;
                                    personAge = -1;
                                }
                            }

                            // Break into age categories
                            if ((personAge < 0) || (personAge > 150))
                            {
                                // No age to break out
                                mintByAge[(int)enumsByAge.missingOrIncompleteBirthday]++;
                                // Ages below 0 or above 150 go to the missing bucket with issue
                                // 203. Age 150 itself passes here, unlike the under-150 test in
                                // GetBaptizedMembers.
                                intIssueNum = 203;
                                sIssue = "Baptism this year: missing or incomplete birth date";
                            }
                            else if (personAge < (intAgeCutOff + 1))
                            {
                                // Young group - up to the age cutoff
                                mintByAge[(int)enumsByAge.under15]++;
                                // personAge < cutoff+1 means an age at or below the cutoff counts
                                // as a child. With a cutoff of 12, age 12 gives issue 201 and age
                                // 13 gives issue 202.
                                intIssueNum = 201;
                                sIssue = " --- Baptism this year: Infants/Children";
                                sIssue = "Age " + personAge.ToString() + sIssue;

                            }
                            else
                            {
                                // Older group - above the age cutoff
                                mintByAge[(int)enumsByAge.AgeOver15]++;
                                intIssueNum = 202;
                                sIssue = " --- Baptism this year: Adults";
                                sIssue = "Age " + personAge.ToString() + sIssue;
                            }
                            // Each person is recorded under 201, 202 or 203 with an age-prefixed
                            // message, or a fixed message when the age is unknown.
                            AddIssue2Dictionary(sPersonName, intIssueNum, sIssue);
                        }
                    }
                    // The reader is closed explicitly inside the using block that also disposes
                    // it.
                    dr.Close();
                }

                // Write the page 2 data
                string sValue, sIssue1;
                List<string> prIssues = null;
                string sControl = "ctlSSDenomSubQuestion_Infants";
                string sTab = "pgMembership";
                // The cast gives access to the form's dictionaries.
                frmR_DenominationVELNOTRA frmCaller = (frmR_DenominationVELNOTRA)frmCallingForm; //  Needed for data manipulation

                // Infants/children
                sValue = mintByAge[(int)enumsByAge.under15].ToString();
                prIssues = null;
                // The infants row is written only when key 201 exists in dctVELNOTRA_RptIssues.
                // The adults row below is written even with a null issue list.
                if (dctVELNOTRA_RptIssues.ContainsKey(201))
                {
                    prIssues = dctVELNOTRA_RptIssues[201];
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCaller, null, sValue, prIssues, sControl, sTab);
                }


                    // Adults
                sValue = mintByAge[(int)enumsByAge.AgeOver15].ToString();
                prIssues = null;
                if (dctVELNOTRA_RptIssues.ContainsKey(202))
                {
                    prIssues = dctVELNOTRA_RptIssues[202];
                }
                
                sControl = "ctlSSDenomSubQuestion_Adults";
                // The adults row is always written, with prIssues left null when no 202 key
                // exists.
                PopulateDictionaryWithNewValues(frmCallingForm, frmCaller, null, sValue, prIssues, sControl, sTab);
                

                // The missing-birth-date row is written only when at least one such person was
                // counted.
                if (mintByAge[(int)enumsByAge.missingOrIncompleteBirthday] > 0)
                {
                    // Missing birthdays
                    sValue = mintByAge[(int)enumsByAge.missingOrIncompleteBirthday].ToString();
                    prIssues = null;
                    if (dctVELNOTRA_RptIssues.ContainsKey(203))
                    {
                        prIssues = dctVELNOTRA_RptIssues[203];
                    }
                    
                    sControl = "ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate";
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCaller, null, sValue, prIssues, sControl, sTab);
                    
                }

                // The returned count includes people with unknown ages.
                return intNum.ToString();
            
            }

 
            /// <summary>
            /// Counts confirmed members: current baptized members whose IsChurchDefined1 flag is
            /// set, with its date empty or on or before gdteEnd. It sets intAvgAge to their rounded
            /// average age only when some age is usable, and returns the count as a string.
            /// </summary>
            private string GetConfirmedMembers(OleDbConnection cnn, ref int intAvgAge)
            {
                string sPersonName = "";
                int personID = -1;
                string sIssue;
                int intNumWithAge = 0;
                int intTotalAge = 0;
                int intNum = 0;
                int intIssueNum = -1;
                // Q3 Number of Confirmed members
                string sqlCM = "SELECT PersonID, LastName + ', ' + FirstName AS PersonName, IIF(Birthdate IS NULL, True, False) AS NoBirthdate, " +
                    "YEAR(CDATE('" + gdteEnd.ToShortDateString() + "')) -YEAR(Birthdate) + IIF(MONTH(Birthdate) * 100 + DAY(Birthdate) > " +
                    "(MONTH(CDATE('" + gdteEnd.ToShortDateString() + "')) * 100 + DAY(CDATE('" + gdteEnd.ToShortDateString() + "'))), -1, 0) AS AgeInYears " +
                    " FROM PeOPLE WHERE(HouseholdPosition > 0) AND(IsMember = True) AND(IsBaptized = True) AND(IsChurchDefined1 = True) " +
                    "AND (ChurchDefined1Date IS NULL OR ChurchDefined1Date <= CDATE('" + gdteEnd.ToShortDateString() + "')) AND(RemovedDate IS NULL OR RemovedDate > CDATE('" + gdteEnd.ToShortDateString() + "')) " +
                    "AND(ReceivedDate <= CDATE('" + gdteEnd.ToShortDateString() + "'))";

                // Any exception is reported under 7026, and the count read so far is returned.
                try
                {
                    bool blnRowsExist = false;
                    using (OleDbDataReader dr = SS_Email.GetData(sqlCM, cnn, ref blnRowsExist))
                    {
                        if (blnRowsExist)
                        {
                            while (dr.Read())
                            {
                                // Every row is counted, whether or not it has a usable age.
                                intNum = intNum + 1;

                                // Any NoBirthdate text other than "0" flags the person under issue
                                // 9999 and leaves them out of the average.
                                if (Convert.ToBoolean((dr["NoBirthdate"].ToString().Trim() == "0") ? false : true))
                                {
                                    personID = Convert.ToInt32(dr["PersonID"].ToString());
                                    sPersonName = dr["PersonName"].ToString();
                                    intIssueNum = 9999;
                                    sIssue = "Confirmed Membership with missing or partial birth date";
                                    AddIssue2Dictionary(sPersonName, intIssueNum, sIssue);
                                }
                                else
                                {
                                    // Ages of 150 or more are counted in the total but neither
                                    // averaged nor flagged.
                                    int personAge1 = Convert.ToInt16(dr["AgeInYears"].ToString());
                                    if (personAge1 < 150)
                                    {
                                        // Part of the average age calculation
                                        intTotalAge = intTotalAge + personAge1;
                                        intNumWithAge++;
                                    }
                                }
                            }

                            // Calculate Average Age
                            if (intNumWithAge > 0)
                            {
                                // Rounding follows Math.Round's to-even rule: ages 30 and 31
                                // average 30.5 and give 30.
                                double sAvgAge = Math.Round((Convert.ToDouble(intTotalAge) / intNumWithAge), 0);
                                intAvgAge = Convert.ToInt32(sAvgAge);
                                
                            }
                        }
                    };
                }
                catch (Exception ex)
                {
                    // 7026 identifies this method's errors to the shared handler.
                    string strErrNumber = "7026";
                    SS_ErrorHandling.ProcessError(null, ex, strErrNumber, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
                }
                return intNum.ToString();
            }
       }
    }
}
