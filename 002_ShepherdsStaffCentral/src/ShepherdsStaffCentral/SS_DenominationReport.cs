/*
 * Holds the shared state and helpers for building a denomination report. GetBeginAndEndDates reads
 * the reporting year and ending month from the calling form into the static gdteBegin/gdteEnd
 * range. GetAccountYTD and GetDenomRptLedgerTotal read that range when they build their SQL, so it
 * must run before them. Those two methods total the accounts checked in a finance list.
 * Church_Info loads one ParishInfo row, AddIssue collects per-question lists of people, and
 * AddRptRow and InsertRecordIntoWorkTable write rows through OleDb. Each method catches its own
 * exceptions, passes them to SS_ErrorHandling.ProcessError with a numeric code, and returns
 * whatever it had built so far.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using System.Globalization;
using System.Reflection;
using ShepherdsStaffCentral;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {
        /// <summary>
        /// Report period; both values are first set in GetBeginAndEndDates and later spliced into
        /// the SQL of the account and ledger totals.
        /// </summary>
        public static DateTime gdteBegin;
        public static DateTime gdteEnd;
        public static Form frmCallingForm;
        /// <summary>
        /// 101 counters that ResetVariable(RESET_intValue) sets together.
        /// </summary>
        public static int[] intValue = new int[101];
        /// <summary>
        /// Seven counters that ResetVariable(0) sets together.
        /// </summary>
        public static int[] intAgeBreakout = new int[7];
        /// <summary>
        /// These constants are bytCode values that ResetVariable switches on; codes 0 and 1 have no
        /// named constant.
        /// </summary>
        public const byte RESET_intValue = 2;
        public const byte RESET_intByAge = 3;
        /// <summary>
        /// Three counters that ResetVariable(RESET_intByAge) sets together.
        /// </summary>
        private static int[] mintByAge = new int[3];
        /// <summary>
        /// Reporting year; it keeps this initial value until GetBeginAndEndDates reads the year
        /// control on the form.
        /// </summary>
        public static int intMembYear = 2019;
        public static int intAgeCutoff = 17;
        #region "Classes"
        /// <summary>
        /// Pairs a family name with whether that family gave.
        /// </summary>
        public class FamilyGivingClass
        {
            public String sName;
            public Boolean bGave;

            public FamilyGivingClass(String sN, Boolean bG)
            {
                sName = sN;
                bGave = bG;
            }
        }

       public class Church_Info
        {
            public string sChurchName,
                         sChurchAddress1,
                         sChurchAddress2,
                         sChurchCity,
                         sChurchState,
                         sChurchZip,
                         sChurchPhone,
                         sChurchEmailAddress,
                         sChurchWebSite,
                         sDenomID,
                         sDenomination;

            /// <summary>
            /// Only bCode 1 loads anything; any other code leaves every field null. TOP 1 means
            /// only the first ParishInfo row is read, and if the query finds no row the fields also
            /// stay null.
            /// </summary>
            public Church_Info(byte bCode, System.Windows.Forms.Form frmCalling)
            {
                if (bCode == 1)  // collect parish info
                {
                    string strCInfoSQL = "SELECT TOP 1 ChurchDenominationID, ChurchName, ChurchAddress1, ChurchAddress2, ChurchCity, ChurchState, ChurchPostal,";
                    strCInfoSQL += " ChurchPhone, ChurchDenomination, ChurchWebSite, ChurchEmail FROM ParishInfo";
                    try
                    {
                        using (OleDbConnection cnnParish = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                        {
                            cnnParish.Open();
                            bool bFoundCI = false;
                            // GetData reports through the ref flag whether rows came back; Read
                            // and the field copies run only when it is true.
                            using (OleDbDataReader rstChChurch = SS_Email.GetData(strCInfoSQL, cnnParish, ref bFoundCI))
                            {
                                if (bFoundCI)
                                {
                                    rstChChurch.Read();
                                    sChurchAddress1 = rstChChurch["ChurchAddress1"].ToString();
                                    sChurchAddress2 = rstChChurch["ChurchAddress2"].ToString();
                                    sChurchCity = rstChChurch["ChurchCity"].ToString();
                                    sChurchState = rstChChurch["ChurchState"].ToString();
                                    sChurchName = rstChChurch["ChurchName"].ToString();
                                    sChurchZip = rstChChurch["ChurchPostal"].ToString();
                                    sChurchPhone = rstChChurch["ChurchPhone"].ToString();
                                    sChurchWebSite = rstChChurch["ChurchWebSite"].ToString();
                                    sChurchEmailAddress = rstChChurch["ChurchEmail"].ToString();
                                    sDenomination = rstChChurch["ChurchDenomination"].ToString();
                                    sDenomID = rstChChurch["ChurchDenominationID"].ToString();
                                }
                                rstChChurch.Close();
                            }
                            cnnParish.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Code 7001 tags this failure for ProcessError; fields copied before the
                        // exception keep their values.
                        string strErr = "7001";
                        SS_ErrorHandling.ProcessError(null, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    }
                }
            }
        }

        public partial class AnniversaryPCA_USA
        {
            /// <summary>
            /// Forwards to the shared AddIssue, using this class's dctPCAUSA_RptIssues as the
            /// target dictionary.
            /// </summary>
            private void AddIssue2Dictionary(string strPersonName, int lngQID, string strIssue)
            {
                AddIssue(dctPCAUSA_RptIssues, strPersonName, lngQID, strIssue);
            }

        }

        /// <summary>Adds "person---issue" to the question's list of people behind its figure (the reports' Info lists).</summary>
        public static void AddIssue(Dictionary<int, List<string>> dctIssues, string strPersonName, int lngQID, string strIssue)
        {
            // The first issue for a question creates its list and later issues append to it, so
            // AddIssue(d, "Ann", 5, "age") then AddIssue(d, "Bob", 5, "age") gives d[5] =
            // ["Ann---age\n", "Bob---age\n"]; the same text added twice appears twice.
            if (dctIssues.ContainsKey(lngQID))
            {
                dctIssues[lngQID].Add(strPersonName + "---" + strIssue + "\n");
            }
            else
            {
                dctIssues.Add(lngQID, new List<string> { (strPersonName + "---" + strIssue + "\n") });
            }
        }
        #endregion
        #region "Resets"
        /// <summary>
        /// Sets every element of the array chosen by bytCode to intNewValue and returns false in
        /// every case; an unknown code changes nothing.
        /// </summary>
        public static Boolean ResetVariable(byte bytCode, int intNewValue = 0, string strNewValue = "")
        {
            Boolean bRetValue = false;
            switch (bytCode)
            {
                case (0):
                    {
                        // Count() here is the LINQ extension and equals the array's Length, so
                        // every element is overwritten.
                        for (int intAge = 0; intAge < intAgeBreakout.Count(); intAge++)
                        {
                            intAgeBreakout[intAge] = intNewValue;
                        }
                        break;
                    }
                case (1):
                    {
                        int intNewIntValue = 0;
                        if (int.TryParse(strNewValue, out intNewIntValue))
                        {
                        }
                        break;
                    }
                case (RESET_intValue):
                    {
                        for (int intValCount = 0; intValCount < intValue.Count(); intValCount++)
                        {
                            intValue[intValCount] = intNewValue;
                        }
                        break;
                    }
                case (RESET_intByAge):
                    {
                        for (int intAge = 0; intAge < mintByAge.Count(); intAge++)
                        {
                            mintByAge[intAge] = intNewValue;
                        }
                        break;
                    }
                default:
                    break;
            }
            return bRetValue;
        }
        #endregion

        #region "UTILITY"
        
        /// <summary>
        /// Adds each checked account's beginning balance for gdteEnd's year to that account's
        /// summed Actual amounts from gdteBegin's month through gdteEnd's month. It returns the
        /// total rounded to a whole number as a string, and returns "0" when the list has no items.
        /// </summary>
        public static string GetAccountYTD (OleDbConnection cnn, CheckedListBox lstFinance)
        {
            double dblSum = 0;
            if (lstFinance.Items.Count > 0)
            {
                Boolean success = false;
                try
                {
                    Boolean bUseText = false;
                    // Balances are keyed by AccountID so the second query can add each account's
                    // balance next to its summed actuals.
                    Dictionary<int, double> dctARBBeginBal = new Dictionary<int, double>();

                    // Uses the item keys, not their text, so checked keys 4 and 9 become "4, 9"
                    // inside IN (...).
                    string strYTDAccounts = CreateINClauseFromListbox(lstFinance, bUseText, false);
                    string strSQLAcctRBudget = "SELECT AccountID, BeginningBalance FROM AccountSummary WHERE(AccountID IN (" + strYTDAccounts
                        + ")) AND AccountSummary.Year = " + gdteEnd.Year.ToString();
                    using (OleDbDataReader rst = SS_Email.GetData(strSQLAcctRBudget, cnn, ref success))
                    {
                        if (success)
                        {
                            while (rst.Read())
                            {
                                int intAcct = Convert.ToInt32(rst["AccountID"].ToString());
                                double dblBeginBalance = Convert.ToDouble(rst["BeginningBalance"].ToString());
                                try
                                {
                                    // If an AccountID appears twice for the year, Add throws; the
                                    // error is reported with code 7021, the first balance is kept
                                    // and reading goes on.
                                    dctARBBeginBal.Add(intAcct, dblBeginBalance);
                                }
                                catch (Exception exb)
                                {
                                    String strEx = "Account ID: " + intAcct.ToString() + " has error!";
                                    String strErr = "7021";
                                    SS_ErrorHandling.ProcessError(null, exb, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, strEx);
                                }
                            }
                        }
                        rst.Close();
                    }

                    // Year*100+Month turns a month into one comparable number: March 2019 is
                    // 201903, so a January–March 2019 period keeps rows 201901 through 201903.
                    String strWhereBudget = "WHERE ((AccountBudget.Year * 100 + AccountBudget.Month) >= " + (gdteBegin.Year * 100 + gdteBegin.Month).ToString() + " AND "
                            + "(AccountBudget.Year * 100 + AccountBudget.Month) <= " + (gdteEnd.Year * 100 + gdteEnd.Month).ToString() + ") AND (AccountBudget.AccountID IN ("
                            + strYTDAccounts + ")) GROUP BY AccountID;";
                    using (OleDbDataReader rst = SS_Email.GetData("SELECT AccountID, SUM(Actual) AS SumAmt FROM AccountBudget " + strWhereBudget, cnn, ref success))
                    {
                        if (success)
                        {
                            while (rst.Read())
                            {
                                int intAcct = Convert.ToInt32(rst["AccountID"].ToString());
                                // A balance is added only for accounts that have budget rows in
                                // the range; GROUP BY AccountID returns one row per account, so
                                // each balance is counted once.
                                if (dctARBBeginBal.ContainsKey(intAcct))
                                {
                                    dblSum += dctARBBeginBal[intAcct];
                                }
                                double dblTemp = Convert.ToDouble(rst["SumAmt"].ToString());
                                dblSum += dblTemp;
                            }
                        }
                        rst.Close();
                    }
                }
                catch (Exception ex)
                {
                    String strErr = "7023";
                    SS_ErrorHandling.ProcessError(null, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }
            // Math.Round with no mode rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
            dblSum = Math.Round(dblSum, 0);
            return dblSum.ToString();
        }

        /// <summary>
        /// Loops over the checked accounts, looks up each one's AccountType, and sums its Ledger
        /// amounts for transactions dated from gdteBegin to gdteEnd. For type "7" accounts,
        /// strSumType "E" sums only negative amounts as a positive figure, and any other value sums
        /// only positive amounts. Other types sum every amount. An exception stops the loop and the
        /// sum reached so far is returned.
        /// </summary>
        public static Double GetDenomRptLedgerTotal(OleDbConnection cnn, CheckedListBox lstFinance, string strSumType)
        {
            double dblSum = 0;
            int intNewKey;
            string strAT = "";
            try
            {
                if (lstFinance.Items.Count > 0)
                {
                    // The loop covers only checked items; the Items.Count test just skips an empty
                    // list.
                    foreach (SS_Data.SS_KeyValuePair kvpFinance in lstFinance.CheckedItems)
                    {
                         intNewKey = kvpFinance.Key;
                        //
                        // now check what type the account is ...
                        string strGetATSQL = "SELECT AccountType FROM Account WHERE AccountID = " + intNewKey.ToString();
                        Boolean bSuccess = false;
                        using (OleDbDataReader rstAT = SS_Email.GetData(strGetATSQL, cnn, ref bSuccess))
                        {
                            // If the type lookup finds nothing, strAT is empty and the account is
                            // summed like a non-type-7 account.
                            if (bSuccess)
                            {
                                rstAT.Read();
                                strAT = rstAT["AccountType"].ToString();
                            }
                            else
                            {
                                strAT = "";
                            }
                            rstAT.Close();
                            strGetATSQL = "SELECT SUM(Amount) AS SumAmt FROM Ledger AS l INNER JOIN [Transaction] AS t ON l.TransactionID = t.TransactionID ";
                            string strFinanceSQL = " WHERE "; 
                            // Example: a type 7 account with amounts -50, 30 and -20 gives SUM -70
                            // under "E", which Math.Abs turns into 70; any other strSumType gives
                            // 30.
                            if (strAT == "7")
                            {
                                if (strSumType == "E")
                                {
                                    strFinanceSQL += "(l.Amount < 0) AND ";
                                }
                                else
                                {
                                    strFinanceSQL += "(l.Amount > 0) AND ";
                                }
                            }
                            // The dates are written with ToShortDateString in the current culture
                            // and parsed back by CDATE inside the query; the time of gdteEnd is
                            // dropped.
                            strFinanceSQL += ("(l.AccountID= " + intNewKey.ToString() + ") AND (t.Date BETWEEN CDATE('" + gdteBegin.ToShortDateString()
                                + "') AND CDATE('" + gdteEnd.ToShortDateString() + "'))");
                            strGetATSQL += strFinanceSQL;
                            bSuccess = false;
                            using (OleDbDataReader rstAmt = SS_Email.GetData(strGetATSQL, cnn, ref bSuccess))
                            {
                                rstAmt.Read();
                                try
                                {
                                    // SUM over no matching rows returns NULL, which reads as an
                                    // empty string, so nothing is added for that account.
                                    if (rstAmt["SumAmt"].ToString().Trim() != "")
                                    {
                                        if (strAT == "7" && strSumType == "E")
                                        {
                                            dblSum = dblSum + Math.Abs(Convert.ToDouble(rstAmt["SumAmt"].ToString()));
                                        }
                                        else
                                        {
                                            dblSum = dblSum + Convert.ToDouble(rstAmt["SumAmt"].ToString());
                                        }
                                    }
                                }
                                catch (Exception exf)
                                {
                                    string strErr = "7002";
                                    SS_ErrorHandling.ProcessError(null, exf, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                                }
                                rstAmt.Close();
                            } // using (OleDbDataReader rstAmt = SS_Email.GetData
                        } // using (OleDbDataReader rstAT = SS_Email.GetData
                    }
                }
            }
            catch (Exception ex)
            {
                String strErr = "7003";
                SS_ErrorHandling.ProcessError(null, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            return dblSum;
        }
        /// <summary>
        /// Runs any non-query statement, with optional parameters, and returns the rows affected;
        /// it returns -1 after an exception, so callers can tell a failure from zero rows.
        /// </summary>
        public static int InsertRecordIntoWorkTable(OleDbConnection cnn, String SQL2Run, OleDbParameter[] cmdParamters = null)
        {
            int intRec = 0;  // if int > intRec ==> successful update with SQL
            try
            {
                using (OleDbCommand cmd = new OleDbCommand(SQL2Run, cnn))
                {
                    if (cmdParamters != null)
                        cmd.Parameters.AddRange(cmdParamters);
                    intRec = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                string strErr = "7004";
                SS_ErrorHandling.ProcessError(null, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                intRec = -1;
            }
            return intRec;
        }

        /// <summary>
        /// Increments the caller's row counter before the insert, so a counter of 4 writes row 5
        /// and the caller sees 5; the increment happens even if the insert fails. OleDb binds
        /// parameters by position, so the placeholders in SQL2AddRow must follow the order mIR,
        /// sSct, iID, sLT, sD1, sD2, sT, bIC.
        /// </summary>
        public static int AddRptRow(OleDbConnection cnn, String SQL2AddRow, ref int mintRow, String strSection, int intID, string strLeadingText, string strData1, string strData2, string strText, Boolean bIsCurrency = false)
        {
            int intRec = 0;  // if int > intRec ==> successful update with SQL
            try
            {
                mintRow += 1; // this will add rows per request of crystal report in order to keep sorted ...
                using (OleDbCommand cmd = new OleDbCommand(SQL2AddRow, cnn))
                {
                    cmd.Parameters.AddRange(new OleDbParameter[] {
                new OleDbParameter("@mIR", mintRow), new OleDbParameter("@sSct", strSection), new OleDbParameter("@iID", intID),
                new OleDbParameter("@sLT", strLeadingText),
                new OleDbParameter("@sD1", strData1), new OleDbParameter("@sD2", strData2), new OleDbParameter("@sT", strText),
                new OleDbParameter("@bIC", bIsCurrency)
                     });
                    intRec = cmd.ExecuteNonQuery();
                    // Zero rows inserted shows the SQL in a message box; an exception also returns
                    // 0 but goes to ProcessError with code 7005.
                    if (intRec == 0)
                        MessageBox.Show("No records were inserted with " + SQL2AddRow);
                }
            }
            catch (Exception ex)
            {
                string strErr = "7005";
                SS_ErrorHandling.ProcessError(null, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            return intRec;
        }

        #region "Begin and End Dates"
        /// <summary>
        /// Uses the ISO week rule: a year has 53 weeks when January 1 is a Thursday, or a Wednesday
        /// in a leap year. For example, 2015 started on a Thursday and 2020 on a Wednesday in a
        /// leap year, so both give 53, while other years give 52.
        /// </summary>
        public static int HowManyWeeksInThisYear(int intYear2LookAt)
        {
            CultureInfo ci = CultureInfo.CurrentCulture;
            int intWeeks = 52; ;
            // Day and month are both 1, so the date parses the same whichever order the culture
            // uses.
            DateTime t1 = Convert.ToDateTime("01/01/" + intYear2LookAt.ToString());
            if (t1.ToString("dddd") == "Thursday")
                intWeeks = 53;
            else if (t1.ToString("dddd") == "Wednesday" && ci.Calendar.IsLeapYear(t1.Year))
            {
                intWeeks = 53;
            }
            return intWeeks;
        }

        /// <summary>
        /// Defaults the period to January 1 of the current year through now, then reads the
        /// reporting year from the form. For the current year, the end is now if the chosen ending
        /// month is the current month, or else the last day of the chosen month. For any other
        /// year, the end is December 31. If a control lookup fails, whatever values were already
        /// assigned are kept.
        /// </summary>
        public static void GetBeginAndEndDates(System.Windows.Forms.Form frmCallingForm)
        {
            gdteEnd = DateTime.Now;
            gdteBegin = Convert.ToDateTime("01/01/" + gdteEnd.Year.ToString());
            try
            {
                Control[] ctrpgWeeks = frmCallingForm.Controls["tabDenom"].Controls["pgChurchInfo"].Controls.Find("groupBox1", true);
                intMembYear = Convert.ToInt32(frmCallingForm.Controls["tabDenom"].Controls["pgChurchInfo"].Controls["updnReportingYear"].Text);
                gdteBegin = Convert.ToDateTime("01/01/" + intMembYear.ToString());

                if (intMembYear == DateTime.Now.Year)
                {
                    int iTempInt;
                    ComboBox cboTempMonth = (ComboBox)frmCallingForm.Controls["tabDenom"].Controls["pgChurchInfo"].Controls["cboEndingMonth"];
                    // SelectedIndex is zero-based, so adding 1 gives the month number; a missing
                    // or hidden combo means the whole year, month 12.
                    if (cboTempMonth != null && cboTempMonth.Visible)
                        iTempInt = cboTempMonth.SelectedIndex + 1;
                    else
                        iTempInt = 12;
                    if (DateTime.Now.Month == iTempInt)
                    {
                        gdteEnd = System.DateTime.Now;
                    }
                    else
                    {
                        // The first of the month plus one month minus one day gives the month's
                        // last day: February 2024 becomes March 1 minus a day, which is February
                        // 29.
                        gdteEnd = new DateTime(intMembYear, iTempInt, 1).AddMonths(1).AddDays(-1);
                    }
                }
                else
                {
                    gdteEnd = new DateTime(intMembYear, 12, 31);
                }
            }
            catch (Exception ex)
            {
                string strErr = "7006";
                SS_ErrorHandling.ProcessError(null, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Joins the checked items into a comma-separated list, using keys by default or values
        /// when bUseText is set. bUsePunctuation replaces strSeparator with a single quote. Keys 3
        /// and 7 give "3, 7", and the text O'Neil with punctuation gives "'O''Neil'". No checked
        /// items gives "".
        /// </summary>
        private static String CreateINClauseFromListbox(CheckedListBox lstTemp, Boolean bUseText = false, Boolean bUsePunctuation = false, String strSeparator = "", String strSide2TrimFrom = null, int intCharacters2Trim = -1)
        /* adds a string of the type (1, 23, 65) OR ('STRING1', 'STRING2', 'STRING3') from the checked items.
         * These strings can then be inserted into SQL Queries.
         */
        {
            // set the display and value for the clbxChecklistbox
            lstTemp.ValueMember = SS_Data.SS_KeyFieldName;
            // This sets ValueMember and DisplayMember on the caller's list box as a side effect.
            lstTemp.DisplayMember = SS_Data.SS_ValueFieldName;

            String strINCL = "";
            if (bUsePunctuation) { strSeparator = "'"; }
            try
            {
                Boolean bFirst = true;
                foreach (SS_Data.SS_KeyValuePair kvpFinance in lstTemp.CheckedItems)
                {
                    int lngInt = kvpFinance.Key;
                    string strValue = kvpFinance.Value;
                    // Quotes are doubled so that a text value stays a single SQL literal.
                    if (strValue.Contains("'"))
                    { strValue = strValue.ReplaceString("'", "''"); }
                    string strTemp = "";
                    if (bUseText)
                    {
                        if (strSide2TrimFrom != null && intCharacters2Trim != -1)
                        {
                            // "L" drops the first N characters and then trims. "R" keeps the
                            // trimmed length minus N characters, so "Fund 12" with 3 gives length
                            // 4 and "Fund".
                            if (strSide2TrimFrom == "L")
                            {
                                strValue = (strValue.Substring(intCharacters2Trim)).Trim();
                            }
                            else if (strSide2TrimFrom == "R")
                            {
                                int intTruncate2 = ((strValue.Trim()).Length) - intCharacters2Trim;
                                strValue = strValue.Substring(0, intTruncate2);
                            }
                        } // end check for trim
                        strTemp = strValue;
                    }
                    else { strTemp = lngInt.ToString(); }

                    if (bFirst)
                    {
                        strINCL = strSeparator + strTemp + strSeparator;
                        bFirst = false;
                    }
                    else
                    {
                        strINCL = strINCL + ", " + strSeparator + strTemp + strSeparator;
                    }

                }
            }
            catch (Exception ex)
            {
                string strErr = "7007";
                SS_ErrorHandling.ProcessError(null, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            return strINCL;
        }

        /// <summary>
        /// Compares keys across all items of both lists, checked or not. On the first match it
        /// shows the message with the first list's value appended, for example "(such as
        /// 'Building').", and returns true.
        /// </summary>
        public static Boolean ItemDataDupsExist(CheckedListBox clbxFirst, CheckedListBox clbxSecond, string strMessage2Display4Dups)
        {
            string strDup = null;
            Boolean bDup = false;
            if (clbxFirst.Items.Count > 0 && clbxSecond.Items.Count > 0)
            {
                // Check for duplicates in items
                foreach (SS_Data.SS_KeyValuePair itemDataKCValueParent in clbxFirst.Items)
                {
                    foreach (SS_Data.SS_KeyValuePair itemDataKCVChild in clbxSecond.Items)
                    {
                        if (itemDataKCValueParent.Key == itemDataKCVChild.Key)
                        {
                            strDup = itemDataKCValueParent.Value;
                            // This break leaves only the inner loop; the outer loop stops at the
                            // break after the message.
                            break;
                        }
                    }
                    if (strDup != null)
                    {
                        strDup = strMessage2Display4Dups + "(such as '" + strDup + "').";
                        MessageBox.Show(strDup);
                        bDup = true;
                        break;
                    }
                }
            }
            return bDup;
        }
        #endregion
    }
}
