/*
 * Fills the question controls of the denomination report form with figures for the year chosen in
 * updnReportingYear. The print and save buttons run CalculateReport only after
 * VerifyReportSettings passes. CalculateReport works out the year's date range and week count,
 * then calls helper methods in a fixed order. Each helper reads the IDs chosen in a selection
 * list, queries the program database on its own connection, and writes a formatted value into its
 * question's text box. Many helpers also return a number that CalculateReport adds into running
 * totals. Each helper reports its own exceptions through SS_ErrorHandling and returns 0 or -1
 * instead of throwing.
 */
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationUM : Form
    {
        #region Private/Protected Methods

        #region WireUpEvents

        /// <summary>
        /// Walks only the direct child controls of each tab page in tabDenom and hooks the help and
        /// info button events of every question and sub-question control. Controls nested inside
        /// panels or group boxes on a tab are not reached.
        /// </summary>
        private void WireUpEvents()
        {
            try
            {
                foreach (object tab in tabDenom.TabPages)
                {
                    foreach (object ctl in ((TabPage)tab).Controls)
                    {
                        // GetType() is compared for exact equality, so a control of a class
                        // derived from CtlSSDenomQuestion or CtlSSDenomSubQuestion matches neither
                        // branch and is not wired.
                        if (ctl.GetType() == typeof(CtlSSDenomQuestion))
                        {
                            ((CtlSSDenomQuestion)ctl).Help_ButtonClicked += new EventHandler(DoQuestionHelp_ButtonClicked);
                            ((CtlSSDenomQuestion)ctl).Info_ButtonClicked += new EventHandler(DoQuestionInfo_ButtonClicked);
                        }
                        else if (ctl.GetType() == typeof(CtlSSDenomSubQuestion))
                        {
                            ((CtlSSDenomSubQuestion)ctl).Help_ButtonClicked += new EventHandler(DoSubQuestionHelp_ButtonClicked);
                            ((CtlSSDenomSubQuestion)ctl).Info_ButtonClicked += new EventHandler(DoSubQuestionInfo_ButtonClicked);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to the shared handler together with the declaring class and
                // method names found through reflection. Every catch block in this file uses this
                // same pattern.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion WireUpEvents

        #region Button Events

        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The && short-circuits: the report is calculated only when the settings verify, and
            // printed only when CalculateReport returns true.
            if (VerifyReportSettings() && CalculateReport())
            {
                PrintReport();
            }
        }

        private void btnSaveAndCalculate_Click(object sender, EventArgs e)
        {
            bool bSave;

            if (VerifyReportSettings())
            {
                bSave = SaveReportSettings();
                // The report is recalculated only after the settings are saved successfully;
                // CalculateReport's result is not used here.
                if(bSave)
                {
                    CalculateReport();
                }
            }
        }

        #endregion Button Events

        #region Calculate Report

        /// <summary>
        /// Returns true whenever its own body runs without an exception. The helpers catch and
        /// report their own errors and return 0 or -1, so a failed helper does not make this method
        /// return false.
        /// </summary>
        private bool CalculateReport()
        {
            try
            {
                int intYear;
                int intNumWeeks;
                DateTime dteBeginYear;
                DateTime dteEndYear;
                double dblGivTotals;
                double dblIncTotals;
                double dblExpTotals;

                // The wait cursor set here is restored in the finally block on both the success
                // path and the error path.
                Cursor.Current = Cursors.WaitCursor;
                StringBuilder sb = new StringBuilder();

                intYear = (int)updnReportingYear.Value;
                // intNumWeeks is the divisor for both average-attendance questions, Q07 and Q13.
                intNumWeeks = SS_DenominationReport.HowManyWeeksInThisYear(intYear);
                dteBeginYear = new DateTime(intYear, 1, 1);
                dteEndYear = new DateTime(intYear, 12, 31);

                // The work table is created before the report connection is opened. The INSERT
                // below writes into UMReportIssues on that connection.
                CreateUssuesWorkTable();
                using (OleDbConnection cnnReport = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    cnnReport.Open();

                    // One parameterised INSERT into UMReportIssues is built once and passed by ref
                    // to the membership, baptism, preparatory and constituent steps.
                    OleDbCommand rcmd = new OleDbCommand("INSERT INTO UMReportIssues (QuestionID, PersonName, Issue) VALUES (@QuestionID, @PersonName, @Issue);", cnnReport);

                    int intTrans = GetMembershipGains(ref rcmd, intYear);
                    int intRemoved = GetMembershipLosses(ref rcmd, intYear);
                    int intTotMembers = GetMembershipByEthnicAndSex(ref rcmd, intYear);
                    // Q01 is total members plus members removed, minus gains. For example, 200
                    // members with 10 removed and 15 gained gives 200 + 10 − 15 = 195.
                    ctlQ01.QuestionValue.Text = (intTotMembers + intRemoved - intTrans).ToString();
                    GetAvgWeeklyAttendance(ctlQ07, ctlQ07List, intYear, intNumWeeks);
                    GetBaptismCounts(ref rcmd, intYear);
                    GetPreparatory(ref rcmd, intYear);
                    GetConstituents(ref rcmd, intYear);

                    // 22 - State Conference Leaders (unique) = tot11
                    int intC = GetDistinctASTCounts(ctlQ11aList, intYear);
                    int intE = GetDistinctASTCounts(ctlQ11bList, intYear);
                    int intJ = GetDistinctASTCounts(ctlQ11cList, intYear);
                    int intY = GetDistinctASTCounts(ctlQ11dList, intYear);
                    int intTot11;
                    ctlQ11a.QuestionValue.Text = intC.ToString();
                    ctlQ11b.QuestionValue.Text = intE.ToString();
                    ctlQ11c.QuestionValue.Text = intJ.ToString();
                    ctlQ11d.QuestionValue.Text = intY.ToString();
                    // The Q11 total adds four separate distinct counts. A person who qualifies
                    // under both 11a and 11b is therefore counted once in each and twice in
                    // intTot11.
                    intTot11 = intC + intE + intJ + intY;
                    ctlQ11.QuestionValue.Text = intTot11.ToString();

                    // 23 State Conference Officers = Tick 12
                    ctlQ12.QuestionValue.Text = GetDistinctASTCounts(ctlQ12List, intYear).ToString();
                    GetAvgWeeklyAttendance(ctlQ13, ctlQ13List, intYear, intNumWeeks);

                    // Return to Ministerial Matters
                    ctlQ14.QuestionValue.Text = GetDistinctASTCounts(ctlQ14List, intYear).ToString();

                    // 18 Budgets Carefully Planned
                    ctlQ18a.QuestionValue.Text = GetDistinctASTCounts(ctlQ18aList, intYear).ToString();
                    // Q18b is shown on the form, but its return value is not added to any total.
                    GetAccountLedgerTotal(ctlQ18b, ctlQ18bList, dteBeginYear, dteEndYear, "E");

                    ctlQ19a.QuestionValue.Text = GetDistinctASTCounts(ctlQ19aList, intYear).ToString();
                    // This call uses the default argument, so Q19b shows the summed Actual column,
                    // not Budget.
                    GetAccountBudgetTotal(ctlQ19b, ctlQ19bList, dteBeginYear, dteEndYear);

                    // 20 Income and Expense are reported...
                    // 21 Is the Budget Followed?
                    GetAccountYearToDate(ctlQ24, ctlQ24List, dteBeginYear, dteEndYear);
                    // Each of the year-to-date questions Q24 to Q27 writes its own value and adds
                    // nothing to dblExpTotals.
                    GetAccountYearToDate(ctlQ25, ctlQ25List, dteBeginYear, dteEndYear);
                    GetAccountYearToDate(ctlQ26, ctlQ26List, dteBeginYear, dteEndYear);
                    GetAccountYearToDate(ctlQ27, ctlQ27List, dteBeginYear, dteEndYear);

                    // dblExpTotals collects every expense ledger total from Q29a through Q49,
                    // including the Q36 subtotal. The result becomes Q50.
                    dblExpTotals = GetAccountLedgerTotal(ctlQ29a, ctlQ29aList, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ29b, ctlQ29bList, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ30, ctlQ30List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ31, ctlQ31List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ32, ctlQ32List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ33, ctlQ33List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ34, ctlQ34List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ35, ctlQ35List, dteBeginYear, dteEndYear, "E");

                    double dbl;
                    dbl = GetAccountLedgerTotal(ctlQ36a, ctlQ36aList, dteBeginYear, dteEndYear, "E");
                    dbl += GetAccountLedgerTotal(ctlQ36b, ctlQ36bList, dteBeginYear, dteEndYear, "E");
                    dbl += GetAccountLedgerTotal(ctlQ36c, ctlQ36cList, dteBeginYear, dteEndYear, "E");
                    dbl += GetAccountLedgerTotal(ctlQ36d, ctlQ36dList, dteBeginYear, dteEndYear, "E");
                    dbl += GetAccountLedgerTotal(ctlQ36e, ctlQ36eList, dteBeginYear, dteEndYear, "E");
                    dbl += GetAccountLedgerTotal(ctlQ36f, ctlQ36fList, dteBeginYear, dteEndYear, "E");
                    txtQ36Total.Text = dbl.ToString("#,##0");
                    // The six Q36 parts are first summed into their own subtotal box, then folded
                    // into the expense total.
                    dblExpTotals += dbl;

                    dblExpTotals += GetAccountLedgerTotal(ctlQ37, ctlQ37List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ38, ctlQ38List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ39, ctlQ39List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ40, ctlQ40List, dteBeginYear, dteEndYear, "E");

                    dblExpTotals += GetAccountLedgerTotal(ctlQ41a, ctlQ41aList, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ41b, ctlQ41bList, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ41c, ctlQ41cList, dteBeginYear, dteEndYear, "E");

                    dblExpTotals += GetAccountLedgerTotal(ctlQ42a, ctlQ42aList, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ42b, ctlQ42bList, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ42c, ctlQ42cList, dteBeginYear, dteEndYear, "E");

                    dblExpTotals += GetAccountLedgerTotal(ctlQ43, ctlQ43List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ44, ctlQ44List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ45, ctlQ45List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ46, ctlQ46List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ47, ctlQ47List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ48, ctlQ48List, dteBeginYear, dteEndYear, "E");
                    dblExpTotals += GetAccountLedgerTotal(ctlQ49, ctlQ49List, dteBeginYear, dteEndYear, "E");

                    // Q50 is the sum of all expense questions above, formatted with thousands
                    // separators and no decimals.
                    ctlQ50.QuestionValue.Text = dblExpTotals.ToString("#,##0");

                    // 51 - Giving units
                    GetGivingUnits(intYear);

                    // 52
                    dblGivTotals = 0;
                    // This assignment replaces the 0 set on the line before. The giving total
                    // starts from Q52a to Q52c, then adds the income ledger totals for Q52d to
                    // Q52g.
                    dblGivTotals = GetGivingTotals(intYear);
                    dblGivTotals += GetAccountLedgerTotal(ctlQ52d, ctlQ52dList, dteBeginYear, dteEndYear, "I");
                    dblGivTotals += GetAccountLedgerTotal(ctlQ52e, ctlQ52eList, dteBeginYear, dteEndYear, "I");
                    dblGivTotals += GetAccountLedgerTotal(ctlQ52f, ctlQ52fList, dteBeginYear, dteEndYear, "I");
                    dblGivTotals += GetAccountLedgerTotal(ctlQ52g, ctlQ52gList, dteBeginYear, dteEndYear, "I");
                    txtQ52Total.Text = dblGivTotals.ToString("#,##0");

                    // 53
                    double dbl53 = 0.0;
                    dbl53 = GetAccountLedgerTotal(ctlQ53a, ctlQ53aList, dteBeginYear, dteEndYear, "I");
                    dbl53 += GetAccountLedgerTotal(ctlQ53b, ctlQ53bList, dteBeginYear, dteEndYear, "I");
                    dbl53 += GetAccountLedgerTotal(ctlQ53c, ctlQ53cList, dteBeginYear, dteEndYear, "I");
                    dbl53 += GetAccountLedgerTotal(ctlQ53d, ctlQ53dList, dteBeginYear, dteEndYear, "I");
                    txtQ53Total.Text = dbl53.ToString("#,##0");

                    // 54
                    double dbl54 = 0.0;
                    dbl54 = GetAccountLedgerTotal(ctlQ54a, ctlQ54aList, dteBeginYear, dteEndYear, "I");
                    dbl54 += GetAccountLedgerTotal(ctlQ54b, ctlQ54bList, dteBeginYear, dteEndYear, "I");
                    dbl54 += GetAccountLedgerTotal(ctlQ54c, ctlQ54cList, dteBeginYear, dteEndYear, "I");
                    txtQ54Total.Text = dbl54.ToString("#,##0");

                    // Q55 income is giving (Q52) plus Q53 plus Q54. For example, 50,000 + 3,000 +
                    // 1,200 gives 54,200.
                    dblIncTotals = dblGivTotals + dbl53 + dbl54;
                    ctlQ55.QuestionValue.Text = dblIncTotals.ToString("#,##0");
                }

                // Reaching this line means every step ran without an unhandled exception.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // Returning false stops btnPrint_Click from printing.
                return false;
            }
            finally
            {
                // Runs after either return, so the cursor never stays as the wait cursor.
                Cursor.Current = Cursors.Default;
            }
        }

        #region Get Budget Total

        /// <summary>
        /// Sums the AccountBudget rows of the listed accounts over the month range.
        /// bSumBudgetInsteadOfActual chooses the Budget column instead of Actual.
        /// </summary>
        private double GetAccountBudgetTotal (CtlSSDenomQuestion ctlQuestion, CtlSSDenomSelectionBoxBasic ctlList, DateTime dteBeginDate, DateTime dteEndDate, bool bSumBudgetInsteadOfActual = false)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The IN clause is built from the list's items. An empty list gives an empty
                // string, so no query runs and the question shows 0.
                string strListIN = CreateINClauseFromListBox(ctlList.ListBoxControl);

                double dblSumNum = 0.0;

                if (strListIN.Length > 0)
                {
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        sb.Clear();
                        sb.Append("SELECT ");
                        // The flag only switches which column is summed; the WHERE clause stays
                        // the same.
                        if(bSumBudgetInsteadOfActual)
                        {
                            sb.Append("SUM(a.Budget) ");
                        }
                        else
                        {
                            sb.Append("SUM(a.Actual) ");
                        }
                        // Both date ends are in the same year, so the two OR branches together
                        // cover the whole year. For 2023 the test becomes Month >= 1 AND Year =
                        // 2023, or Month <= 12 AND Year = 2023, which matches all twelve months of
                        // 2023.
                        sb.Append("AS SumAmt FROM AccountBudget AS a WHERE ((a.Month >= " + dteBeginDate.Month.ToString() + " AND a.Year = " + dteBeginDate.Year.ToString() + ") OR (a.Month <= " + dteEndDate.Month.ToString() + " AND a.Year = " + dteEndDate.Year.ToString() + ")) AND (a.AccountID IN " + strListIN + ");");

                        OleDbCommand cmd = new OleDbCommand(sb.ToString(), cnn);

                        using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            if (odr.HasRows)
                            {
                                while (odr.Read())
                                {
                                    // SUM returns a single row. ConvertToDouble turns the summed
                                    // value into a double.
                                    dblSumNum = odr.ConvertToDouble("SumAmt");
                                }
                            }
                        }
                    }
                }

                // The question text is written on every successful path, including 0 for an empty
                // list.
                ctlQuestion.QuestionValue.Text = dblSumNum.ToString("#,##0");
                return dblSumNum;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError (this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        #endregion Get Account Budget Total

        #region Get Account Ledger Total

        /// <summary>
        /// Adds up, account by account, the ledger amounts of transactions dated within the range.
        /// strSumType matters only for accounts whose AccountType is "7": "I" keeps positive
        /// amounts and "E" keeps negative amounts, which are then added as positive numbers. For
        /// any other account type, all amounts are summed whatever strSumType is.
        /// </summary>
        private double GetAccountLedgerTotal (CtlSSDenomQuestion ctlQuestion, CtlSSDenomSelectionBoxBasic ctlList, DateTime dteBeginDate, DateTime dteEndDate, string strSumType)
        {
            try
            {
                double dblSumNum = 0.0;
                string strAccountType = string.Empty;

                StringBuilder sb = new StringBuilder();
                // First query: looks up each listed account's type.
                string strSQL1 = "SELECT AccountType FROM [Account] WHERE AccountID = @AccountID;";

                // Second query: sums ledger amounts joined to transactions whose Date lies between
                // the two dates. The sign filter may be appended to it later.
                string strSQL2 = "SELECT SUM(l.[Amount]) AS SumAmt FROM [Ledger] AS l INNER JOIN [Transaction] AS t ON l.TransactionID = t.TransactionID WHERE (l.AccountID = @AccountID) AND (t.[Date] BETWEEN CDATE('" + dteBeginDate.ToString(SS_UI.WindowsShortDateFormat4DigitYear) + "') AND CDATE('" + dteEndDate.ToString(SS_UI.WindowsShortDateFormat4DigitYear) + "')) ";
                
                // With no accounts listed, no connection is opened and the question shows 0.
                if (ctlList.ListBoxControl.Items.Count > 0)
                {
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        OleDbCommand cmd = new OleDbCommand();
                        cmd.Connection = cnn;

                        // The same command object is reused for both queries of every account. Its
                        // text and parameters are reset before each use.
                        foreach (SS_KeyValuePair item in ctlList.ListBoxControl.Items)
                        {
                            // Get account type
                            strAccountType = string.Empty;
                            // If the account row is missing, strAccountType stays empty and the
                            // account is treated as a non-type-7 account.
                            cmd.CommandText = strSQL1;
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@AccountID", item.Key);

                            using (OleDbDataReader odr1 = cmd.ExecuteReader(CommandBehavior.SingleRow))
                            {
                                if (odr1.HasRows)
                                {
                                    odr1.Read();
                                    strAccountType = odr1.ConvertNullToString("AccountType");
                                }
                            }

                            // CommandText is set back to the base query on every pass, so a sign
                            // filter appended for one account never carries over to the next.
                            cmd.CommandText = strSQL2;
                            // Example for a type "7" account holding +500 and −200 ledger lines in
                            // range: "I" adds 500, and "E" reads −200 and adds 200.
                            if (strAccountType == "7")
                            {
                                if (strSumType == "I")
                                {
                                    // Income
                                    cmd.CommandText += "AND (l.[Amount] > 0);";
                                }
                                else if (strSumType == "E")
                                {
                                    // Expenses
                                    cmd.CommandText += "AND (l.[Amount] < 0);";
                                }
                            }

                            // Parameters are cleared before @AccountID is added again, so the
                            // command carries exactly one parameter.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@AccountID", item.Key);

                            using (OleDbDataReader odr = cmd.ExecuteReader())
                            {
                                if (odr.HasRows)
                                {
                                    while (odr.Read())
                                    {
                                        // For type "7" with "E", every summed amount is negative,
                                        // so Math.Abs adds it to the total as a positive figure.
                                        if(strAccountType== "7" && strSumType == "E")
                                        {
                                            dblSumNum += Math.Abs(odr.ConvertToDouble("SumAmt"));
                                        }
                                        else
                                        {
                                            dblSumNum += odr.ConvertToDouble("SumAmt");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The question shows the total across all listed accounts, and the same value is
                // returned for the caller's totals.
                ctlQuestion.QuestionValue.Text = dblSumNum.ToString("#,##0");
                return dblSumNum;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        #endregion GetAccountCounts

        #region Get Account Year To Date

        /// <summary>
        /// Shows, for each listed account, its beginning balance for the end date's year plus the
        /// Actual amounts over the month range, summed across all accounts.
        /// </summary>
        private void GetAccountYearToDate (CtlSSDenomQuestion ctlQuestion, CtlSSDenomSelectionBoxBasic ctlList, DateTime dteBegin, DateTime dteEnd)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                double dblSumMon = 0.0;
                string strIN = CreateINClauseFromListBox(ctlList.ListBoxControl);
                // The question is reset to 0 first, so it reads 0 if the list is empty or an
                // exception interrupts the query.
                ctlQuestion.QuestionValue.Text = "0";

                if (strIN.Length > 0)
                {
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        sb.Clear();
                        // GROUP BY gives one row per account. The subquery takes the
                        // BeginningBalance from AccountSummary for that account and the end date's
                        // year. The month test covers the full year in the same way as in
                        // GetAccountBudgetTotal.
                        sb.Append("SELECT a.AccountID, SUM(a.Actual) AS SumAmt, (SELECT BeginningBalance FROM AccountSummary WHERE AccountSummary.AccountID = a.AccountID AND AccountSummary.[Year] = " + dteEnd.Year.ToString() + ") AS BegBal FROM AccountBudget AS a WHERE ((a.[Month] >= " + dteBegin.Month.ToString() + " AND a.[Year] = " + dteBegin.Year.ToString() + ") OR (a.[Month] <= " + dteEnd.Month.ToString() + " AND a.[Year] = " + dteEnd.Year.ToString() + ")) AND (a.AccountID IN " + strIN + ") GROUP BY a.AccountID;");

                        OleDbCommand cmd = new OleDbCommand(sb.ToString(), cnn);

                        using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            if (odr.HasRows)
                            {
                                while (odr.Read())
                                {
                                    // Example: account A with a balance of 1,000 and actual 250,
                                    // plus account B with 500 and −100, gives 1,250 + 400 = 1,650.
                                    dblSumMon += odr.ConvertToDouble("BegBal") + odr.ConvertToDouble("SumAmt"); ;
                                }
                            }
                        }
                    }
                }

                ctlQuestion.QuestionValue.Text = dblSumMon.ToString("#,##0");
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion Get Account Year To Date

        #region Get Avg Weekly Attendance

        /// <summary>
        /// Sums the Total of every EventSummary row in intYear for the listed events, then divides
        /// the sum by intWeeksInYear.
        /// </summary>
        private void GetAvgWeeklyAttendance (CtlSSDenomQuestion ctlQuestion, CtlSSDenomSelectionBoxBasic ctlList, int intYear, int intWeeksInYear)
        {
            try
            {
                string strEvIDList = CreateINClauseFromListBox(ctlList.ListBoxControl);
                ctlQuestion.QuestionValue.Text = "0";

                if (strEvIDList.Length > 0)
                {
                    // The GROUP BY keeps one row per event and date, so events in the same week
                    // with equal totals each add their own Total.
                    StringBuilder sb = new StringBuilder("SELECT DatePart('ww',[Date]) AS EvDateWeek, Total FROM EventSummary WHERE (YEAR([Date]) = @Year) AND (EventID IN " + strEvIDList + ") GROUP BY DatePart('ww',[Date]), EventID, [Date], Total;");

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        // The dictionary has one bucket for each week number from 1 to 53, each
                        // starting at 0.
                        Dictionary<int, int> dict = new Dictionary<int, int>();
                        int intSum;

                        // fill dict
                        for (int K = 1; K <= 53; K++)
                        {
                            dict.Add(K, 0);
                        }

                        cnn.Open();
                        OleDbCommand cmd = new OleDbCommand(sb.ToString(), cnn);
                        cmd.Parameters.AddWithValue("@Year", intYear);

                        using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            if (odr.HasRows)
                            {
                                while (odr.Read())
                                {
                                    // Each row's Total is added to the bucket for its week number.
                                    dict[odr.ConvertToInt32("EvDateWeek")] += odr.ConvertToInt32("Total");
                                }
                            }
                        }

                        // get sum
                        intSum = 0;

                        // Adding all 53 buckets gives the grand total of every row read.
                        for (int L = 1; L <= 53; L++)
                        {
                            intSum += dict[L];
                        }

                        // This is integer division, so the average is truncated. For example,
                        // 5,230 over 52 weeks shows 100. A week count of 0 would raise an
                        // exception, which goes to the catch block.
                        ctlQuestion.QuestionValue.Text = (intSum / intWeeksInYear).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion Get Avg Weekly Attendance

        #region Get Count of Distinct AST People

        /// <summary>
        /// Counts distinct people who match any activity, skill or training selected in the list,
        /// so each PersonID is counted once however many of the three queries return it. Returns -1
        /// on error.
        /// </summary>
        private int GetDistinctASTCounts (CtlSSDenomSelectionBoxBasic ctl, int intYear)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                List<int> lstPeople = new List<int>();

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = cnn;

                    // Three IN clauses are built from the same list, one each for activity, skill
                    // and training items. An empty clause skips its query.
                    string strListK100 = CreateINClauseFromListBox(ctl.ListBoxControl, true, SS_Combo.AST_Activity, 4);
                    string strListK200 = CreateINClauseFromListBox(ctl.ListBoxControl, true, SS_Combo.AST_Skill, 4);
                    string strListK300 = CreateINClauseFromListBox(ctl.ListBoxControl, true, SS_Combo.AST_Training, 4);

                    if (strListK100.Length > 0)
                    {
                        sb.Clear();
                        // An activity counts for the year when participation is 'Present', EndDate
                        // is empty or falls in that year, and BeginDate is empty or no later than
                        // that year. For 2023: 2020 to 2023 is counted, 2020 to 2022 is not, and
                        // 2021 with no end date is counted.
                        sb.Append("SELECT DISTINCT PersonID FROM Activity AS l WHERE (l.Participation = 'Present') AND l.Activity IN " + strListK100 + " AND (l.EndDate IS NULL OR YEAR(l.EndDate) = @Year) AND (l.BeginDate IS NULL OR YEAR(l.BeginDate) <= @Year);");
                        cmd.CommandText = sb.ToString();
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Year", intYear);

                        using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            if (odr.HasRows)
                            {
                                while (odr.Read())
                                {
                                    // The list check removes people already found, including
                                    // people found by an earlier query.
                                    if (lstPeople.Contains(odr.ConvertToInt32("PersonID")) == false)
                                    {
                                        lstPeople.Add(odr.ConvertToInt32("PersonID"));
                                    }
                                }
                            }
                        }
                    }

                    if (strListK200.Length > 0)
                    {
                        sb.Clear();
                        // Skills have no date condition, so any listed skill counts regardless of
                        // the year.
                        sb.Append("SELECT DISTINCT PersonID FROM Skill AS l WHERE  l.Skill IN " + strListK200 + ";");
                        cmd.CommandText = sb.ToString();
                        cmd.Parameters.Clear();

                        using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            if (odr.HasRows)
                            {
                                while (odr.Read())
                                {
                                    if (lstPeople.Contains(odr.ConvertToInt32("PersonID")) == false)
                                    {
                                        lstPeople.Add(odr.ConvertToInt32("PersonID"));
                                    }
                                }
                            }
                        }
                    }

                    if (strListK300.Length > 0)
                    {
                        sb.Clear();
                        // A training class counts when DateCompleted is empty or falls in the
                        // reporting year.
                        sb.Append("SELECT DISTINCT PersonID FROM Training AS l WHERE  l.TrainingClass IN " + strListK300 + " AND (l.DateCompleted IS NULL OR YEAR(l.DateCompleted) = @Year);");
                        cmd.CommandText = sb.ToString();
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Year", intYear);

                        using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            if (odr.HasRows)
                            {
                                while (odr.Read())
                                {
                                    if (lstPeople.Contains(odr.ConvertToInt32("PersonID")) == false)
                                    {
                                        lstPeople.Add(odr.ConvertToInt32("PersonID"));
                                    }
                                }
                            }
                        }
                    }
                }

                // The count is the number of unique PersonIDs gathered across all three queries.
                return lstPeople.Count;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // The caller writes -1 into the question text and adds it into sums such as
                // intTot11.
                return -1;
            }
        }

        #endregion Get Count of Distinct AST People

        #region Get Giving Units

        /// <summary>
        /// Fills the six Q51 boxes in turn: envelopes, envelopes with a pledge, envelopes that
        /// gave, and the three matching household counts. Each count is taken from its own query on
        /// one shared connection.
        /// </summary>
        private void GetGivingUnits (int intYear)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = cnn;

                    int intEnvelopeNumbers = 0;
                    // COUNT here counts rows with an envelope number above 0 and does not remove
                    // duplicate numbers.
                    cmd.CommandText = "SELECT COUNT(EnvelopeNumber) AS EnvCount FROM " + SS_DB.T_Contributors + " WHERE EnvelopeNumber > 0;";

                    using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (odr.HasRows)
                        {
                            while (odr.Read())
                            {
                                intEnvelopeNumbers = odr.ConvertToInt32("EnvCount");
                            }
                        }
                    }

                    txtQ51Envelopes.Text = intEnvelopeNumbers.ToString("#,##0");

                    int intEnvWithPledge;
                    string strBegin;
                    string strEnd;

                    intEnvWithPledge = 0;
                    // Month/day/year text strings are passed to CDATE in the pledge queries below.
                    strBegin = "01/01/" + intYear.ToString();
                    strEnd = "12/31/" + intYear.ToString();

                    sb.Clear();
                    // A pledge counts when it overlaps the year: it begins on or before Dec 31 and
                    // ends on or after Jan 1. For example, a pledge from July 2022 to June 2023
                    // counts for 2023.
                    sb.Append("SELECT DISTINCT c.EnvelopeNumber FROM " + SS_DB.T_Contributors + " AS c INNER JOIN " + SS_DB.T_ContribPledges + " AS p ON c.ContributorID = p.ContributorID WHERE c.EnvelopeNumber > 0 AND (p.BeginDate <= CDATE('" + strEnd + "') AND p.EndDate >= CDATE('" + strBegin + "'));");
                    cmd.CommandText = sb.ToString();

                    using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (odr.HasRows)
                        {
                            while (odr.Read())
                            {
                                // Rows are counted as they are read; DISTINCT makes each row a
                                // different envelope number.
                                intEnvWithPledge += 1;
                            }
                        }
                    }

                    txtQ51EnvWithPledge.Text = intEnvWithPledge.ToString("#,##0");

                    int intEnvTHatGave;

                    intEnvTHatGave = 0;
                    sb.Clear();
                    // Counts distinct envelope numbers that have at least one contribution with
                    // ContributionYear equal to the reporting year.
                    sb.Append("SELECT DISTINCT c.EnvelopeNumber FROM " + SS_DB.T_Contributors + " AS c INNER JOIN " + SS_DB.T_Contributions + " AS o ON c.ContributorID = o.ContributorID WHERE c.EnvelopeNumber > 0 AND o.ContributionYear = " + intYear.ToString() + ";");
                    cmd.CommandText = sb.ToString();

                    using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (odr.HasRows)
                        {
                            while (odr.Read())
                            {
                                intEnvTHatGave += 1;
                            }
                        }
                    }

                    txtQ51EnvThatGave.Text = intEnvTHatGave.ToString();

                    int intHH;

                    intHH = 0;
                    sb.Clear();
                    // A household counts when any of its people is Person1 or Person2 of any
                    // contributor. This query has no year condition.
                    sb.Append("SELECT DISTINCT h.HouseID FROM Households AS h INNER JOIN People AS p ON h.HouseID = p.HouseID WHERE p.PersonID IN (SELECT Person1ID FROM " + SS_DB.T_Contributors + ") OR p.PersonID IN (SELECT Person2ID FROM " + SS_DB.T_Contributors + ");");
                    cmd.CommandText = sb.ToString();

                    using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (odr.HasRows)
                        {
                            while (odr.Read())
                            {
                                intHH += 1;
                            }
                        }
                    }

                    txtQ51HHWithAtLeast1Env.Text = intHH.ToString();

                    int intHHWithPledge;

                    intHHWithPledge = 0;
                    sb.Clear();
                    // Households whose Person1 or Person2 contributor holds a pledge that overlaps
                    // the year, using the same overlap test as the envelope pledge query.
                    sb.Append("SELECT DISTINCT h.HouseID FROM Households AS h INNER JOIN People AS p ON h.HouseID = p.HouseID WHERE p.PersonID IN (SELECT c.Person1ID FROM " + SS_DB.T_ContribPledges + " AS pl1 INNER JOIN " + SS_DB.T_Contributors + " AS c ON pl1.ContributorID = c.ContributorID WHERE (pl1.BeginDate <= CDATE('" + strEnd + "') AND pl1.EndDate >= CDATE('" + strBegin + "'))) OR p.PersonID IN (SELECT c.Person2ID FROM " + SS_DB.T_ContribPledges + " AS pl2 INNER JOIN " + SS_DB.T_Contributors + " AS c ON pl2.ContributorID = c.ContributorID WHERE (pl2.BeginDate <= CDATE('" + strEnd + "') AND pl2.EndDate >= CDATE('" + strBegin + "')));");
                    cmd.CommandText = sb.ToString();

                    using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (odr.HasRows)
                        {
                            while (odr.Read())
                            {
                                intHHWithPledge += 1;
                            }
                        }
                    }

                    txtQ51HHWithAtLeast1Pledge.Text = intHHWithPledge.ToString();

                    int intHHThatGave;

                    intHHThatGave = 0;
                    sb.Clear();
                    // Households where Person1 or Person2 of a contributor has a contribution in
                    // the reporting year.
                    sb.Append("SELECT DISTINCT h.HouseID FROM Households AS h INNER JOIN People AS p ON h.HouseID = p.HouseID WHERE p.PersonID IN (SELECT k.Person1ID FROM " + SS_DB.T_Contributions + " AS c INNER JOIN " + SS_DB.T_Contributors + " AS k ON c.ContributorID = k.ContributorID WHERE c.ContributionYear = " + intYear.ToString() + ") OR p.PersonID IN (SELECT k.Person2ID FROM " + SS_DB.T_Contributions + " AS c INNER JOIN " + SS_DB.T_Contributors + " AS k ON c.ContributorID = k.ContributorID WHERE c.ContributionYear = " + intYear.ToString() + ");");
                    cmd.CommandText = sb.ToString();

                    using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (odr.HasRows)
                        {
                            while (odr.Read())
                            {
                                intHHThatGave += 1;
                            }
                        }
                    }

                    txtQ51HHThatGave.Text = intHHThatGave.ToString();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion Get Giving Units

        #region Get Giving Totals

        /// <summary>
        /// Fills Q52a–c from Contributions rows dated in intYear and returns their sum, or -1 on
        /// failure.
        /// </summary>
        private double GetGivingTotals (int intYear)
        {
            try
            {
                // Sums for Q52a, Q52b and Q52c; dblOverall accumulates all three.
                double dblPemible = 0.0;
                double dblPurpose = 0.0;
                double dblOtherT = 0.0;
                double dblOverall = 0.0;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = cnn;

                    // 52a
                    cmd.CommandText = "SELECT SUM(ContributionAmount) AS SumAmount FROM " + SS_DB.T_Contributions + " WHERE PledgeID > 0 AND ContributionYear = @Year;";
                    // Q52a: contributions in the year that carry a PledgeID above 0.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Year", intYear);

                    using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (odr.HasRows)
                        {
                            while (odr.Read())
                            {
                                dblPemible = odr.ConvertToDouble("SumAmount");
                            }
                        }
                    }

                    ctlQ52a.QuestionValue.Text = dblPemible.ToString("#,##0");
                    dblOverall += dblPemible;

                    // 52b
                    cmd.CommandText = "SELECT SUM(ContributionAmount) AS SumAmount FROM " + SS_DB.T_Contributions + " WHERE ContributorID > 0 AND PledgeID = 0 AND ContributionYear = @Year;";
                    // Q52b: contributions from a known contributor (ContributorID above 0) with no
                    // pledge (PledgeID 0).
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Year", intYear);

                    using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (odr.HasRows)
                        {
                            while (odr.Read())
                            {
                                dblPurpose = odr.ConvertToDouble("SumAmount");
                            }
                        }
                    }

                    ctlQ52b.QuestionValue.Text = dblPurpose.ToString("#,##0");
                    dblOverall += dblPurpose;

                    // 52c
                    cmd.CommandText = "SELECT SUM(ContributionAmount) AS SumAmount FROM " + SS_DB.T_Contributions + " WHERE ContributorID = 0 AND ContributionYear = @Year;";
                    // Q52c: contributions with ContributorID 0, regardless of PledgeID.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Year", intYear);

                    using (OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (odr.HasRows)
                        {
                            while (odr.Read())
                            {
                                dblOtherT = odr.ConvertToDouble("SumAmount");
                            }
                        }
                    }

                    ctlQ52c.QuestionValue.Text = dblOtherT.ToString("#,##0");
                    dblOverall += dblOtherT;

                    // The returned sum becomes the starting value of the Q52 giving total in
                    // CalculateReport.
                    return dblOverall;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // CalculateReport adds this -1 into dblGivTotals.
                return -1;
            }
        }

        #endregion Get Giving Totals

        #endregion Calculate Report

        #endregion Private/Protected Methods
    }
}
