/*
 * Builds the membership, baptism and gain/loss counts for a yearly report from the People table,
 * plus help and issue-list handlers for the same form. Each Get method opens its own connection
 * and runs one query with the report year as its only parameter. It sorts every returned row into
 * a category and, for each row, executes the caller-supplied cmdWork with QuestionID (a control's
 * Name), PersonName and Issue. It then writes the counts into form controls and returns the row
 * total, or -1 after handing any exception to SS_ErrorHandling. The "Other"/"Unknown" buttons
 * later pass those same control names to DisplayIssuesList, and closing the form empties
 * UMReportIssues in the report database.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationUM : Form
    {

        #region Methods

        /// <summary>
        /// Counts active full members (MembershipCode 0) for the year and fills three blocks of
        /// controls: the total for Q04, ethnic groups for Q05 and sex for Q06. Every person
        /// produces one cmdWork row for their ethnic category. A person whose Sex is not M or F
        /// produces a second row under txtQ06Unknown. cmdWork must already be able to execute, with
        /// its parameters expected in the order QuestionID, PersonName, Issue, because OleDb binds
        /// parameters by position.
        /// </summary>
        private int GetMembershipByEthnicAndSex(ref OleDbCommand cmdWork, int intYear)
        {
            try
            {
                // intResult counts every row read; each row also lands in exactly one ethnic
                // counter and exactly one sex counter.
                int intResult = 0;
                StringBuilder sb = new StringBuilder();
                int intAsianCount;
                int intAfricanAmericanCount;
                int intHispanicCount;
                int intNativeAmericanCount;
                int intPacificIslanderCount;
                int intWhiteCount;
                int intMultiCount;
                int intUnknownCount;

                int intMaleCount;
                int intFemaleCount;
                int intUnknownSexCount;
                string str;
                string strEthnicOrigin;

                intAsianCount = 0;
                intAfricanAmericanCount = 0;
                intHispanicCount = 0;
                intNativeAmericanCount = 0;
                intPacificIslanderCount = 0;
                intWhiteCount = 0;
                intMultiCount = 0;
                intUnknownCount = 0;
                intMaleCount = 0;
                intFemaleCount = 0;
                intUnknownSexCount = 0;

                // The query runs on its own connection while cmdWork executes on the caller's, so
                // each issue row is written while this reader is still open.
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    // Counts people who were received in or before the year and were not removed
                    // by its end. For year Y, someone received in Y-5 and removed in Y+1 is
                    // counted, but someone removed in Y is not. A null ReceivedDate makes
                    // YEAR(...) <= @Year evaluate to null, so such people are never counted.
                    conn.Open();
                    //Get Membership count for Question 04 and counts for Question 05 regardless
                    sb.Append("SELECT p.PersonID, p.LastName + ', ' + p.FirstName AS PersonName, p.EthnicOrigin, p.Sex FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = True) AND (p.MembershipCode = 0) AND ((p.RemovedBy IS NULL) OR (p.RemovedBy IS NOT NULL AND YEAR(p.RemovedDate) > @Year)) AND (YEAR(p.ReceivedDate) <= @Year);");
                    OleDbCommand cmd = new OleDbCommand(sb.ToString(), conn);
                    cmd.Parameters.AddWithValue("@Year", intYear);
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rdr.HasRows == true)
                        {
                            str = string.Empty;
                            strEthnicOrigin = string.Empty;
                            string strSex = string.Empty;
                            while (rdr.Read() == true)
                            {
                                intResult++;
                                // Both values are uppercased so that "m" and "M", or "white" and
                                // "WHITE", reach the same branch; no trimming is done, so " WHITE"
                                // still falls to the default case.
                                strSex = rdr.ConvertNullToString("Sex").ToUpper();
                                strEthnicOrigin = rdr.ConvertNullToString("EthnicOrigin").ToUpper();
                                if (strSex == "M")
                                {
                                    intMaleCount++;
                                }
                                else if (strSex == "F")
                                {
                                    intFemaleCount++;
                                }
                                else
                                {
                                    intUnknownSexCount++;
                                    // Parameters are cleared before each execution; without this
                                    // they would pile up from row to row and no longer match the
                                    // command's placeholders.
                                    cmdWork.Parameters.Clear();
                                    cmdWork.Parameters.AddWithValue("QuestionID", txtQ06Unknown.Name);
                                    cmdWork.Parameters.AddWithValue("PersonName", rdr.ConvertNullToString("PersonName"));
                                    cmdWork.Parameters.AddWithValue("Issue", "UNKOWN SEX");
                                    cmdWork.ExecuteNonQuery();
                                }
                                //Question 05
                                switch (strEthnicOrigin)
                                {
                                    case "ASIAN":
                                    case "KOREAN":
                                    case "JAPANESE":
                                    case "CHINESE":
                                    case "FILIPINO":
                                    case "LAOTIAN":
                                    case "MALAYSIAN":
                                    case "THAI":
                                    case "VIETNAMESE":
                                    case "TAIWANESE":
                                        intAsianCount++;
                                        str = txtQ05a.Name;
                                        break;
                                    case "BANGLADESH":
                                    case "BHUTAN":
                                    case "CAMBODIA":
                                    case "CHINA":
                                    case "INDIA":
                                    case "INDONESIA":
                                    case "JAPAN":
                                    case "KOREA":
                                    case "LAOS":
                                    case "MALAYSIA":
                                    case "MONGOLIA":
                                    case "MYANMAR":
                                    case "PHILIPPINES":
                                    case "PAKISTAN":
                                    case "SINGAPORE":
                                    case "SRI LANKA":
                                    case "TAIWAN":
                                    case "THAILAND":
                                    case "TIBET":
                                    case "VIETNAM":
                                        intAsianCount++;
                                        str = txtQ05a.Name;
                                        break;
                                    case "AFRICAN AMERICAN":
                                    case "AFRICAN":
                                    case "BLACK":
                                    case "HAITIAN":
                                        intAfricanAmericanCount++;
                                        str = txtQ05b.Name;
                                        break;
                                    case "HISPANIC":
                                    case "LATINO":
                                    case "HISPANIC/LATINO":
                                    case "LATINO/HISPANIC":
                                    case "MEXICAN":
                                    case "CUBAN":
                                    case "PUERTO RICAN":
                                    case "SPANISH":
                                    case "CENTRAL AMERICAN":
                                        intHispanicCount++;
                                        str = txtQ05c.Name;
                                        break;
                                    case "NATIVE AMERICAN":
                                    case "ALEUTIAN":
                                    case "ALEUT":
                                    case "ESKIMO":
                                    case "INUIT":
                                    case "AMERICAN INDIAN":
                                    case "ALASKAN NATIVE":
                                        intNativeAmericanCount++;
                                        str = txtQ05d.Name;
                                        break;
                                    case "PACIFIC ISLANDER":
                                    case "PACIFIC/ISLANDER":
                                    case "PACIFIC ISLAND":
                                        intPacificIslanderCount++;
                                        str = txtQ05e.Name;
                                        break;
                                    case "WHITE":
                                    case "CAUCASIAN":
                                        intWhiteCount++;
                                        str = txtQ05f.Name;
                                        break;
                                    case "MULTI-RACIAL":
                                    case "MULTIRACIAL":
                                        intMultiCount++;
                                        str = txtQ05g.Name;
                                        break;
                                    // Any text not listed above, including blanks and
                                    // misspellings, is counted as unknown and recorded under
                                    // txtQ05Unknown so it can be reviewed from btnQ05Unknown.
                                    default:
                                        intUnknownCount++;
                                        // Only a truly empty value is relabelled; a value made
                                        // only of spaces keeps its own text as the issue.
                                        if (strEthnicOrigin.Length == 0)
                                        {
                                            strEthnicOrigin = "NOT ENTERED";
                                        }
                                        str = txtQ05Unknown.Name;
                                        break;
                                }
                                // Every member gets an issue row, not just unknown ones, so the
                                // issue list for each Q05 control can show who was counted there
                                // and what origin text they had.
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", str);
                                cmdWork.Parameters.AddWithValue("PersonName", rdr.ConvertNullToString("PersonName"));
                                cmdWork.Parameters.AddWithValue("Issue", strEthnicOrigin.TrimSpacesOrDBNull());
                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }
                }
                //Add the counts to screen for Question 05
                txtQ05a.Text = intAsianCount.ToString();
                txtQ05b.Text = intAfricanAmericanCount.ToString();
                txtQ05c.Text = intHispanicCount.ToString();
                txtQ05d.Text = intNativeAmericanCount.ToString();
                txtQ05e.Text = intPacificIslanderCount.ToString();
                txtQ05f.Text = intWhiteCount.ToString();
                txtQ05g.Text = intMultiCount.ToString();
                txtQ05Unknown.Text = intUnknownCount.ToString();
                // The unknown label, box and button appear only when there is at least one
                // unknown, so with a zero count the user has no button to open an empty list.
                lblQ05Unknown.Visible = intUnknownCount > 0;
                txtQ05Unknown.Visible = intUnknownCount > 0;
                btnQ05Unknown.Visible = intUnknownCount > 0;
                // Because each row hits exactly one case, this total equals intResult; for
                // example, rows "WHITE", "white" and "" give f=2, unknown=1 and a total of 3.
                txtQ05Total.Text = (intAsianCount + intAfricanAmericanCount + intHispanicCount + intNativeAmericanCount + intPacificIslanderCount + intWhiteCount + intMultiCount + intUnknownCount).ToString();
                //Add the counts to screen for Question 06
                txtQ06a.Text = intMaleCount.ToString();
                txtQ06b.Text = intFemaleCount.ToString();
                txtQ06Unknown.Text = intUnknownSexCount.ToString();
                lblQ06Unknown.Visible = intUnknownSexCount > 0;
                txtQ06Unknown.Visible = intUnknownSexCount > 0;
                btnQ06Unknown.Visible = intUnknownSexCount > 0;
                // Male, female and unknown also partition the same rows, so this total also equals
                // intResult and the Q04 value.
                txtQ06Total.Text = (intMaleCount + intFemaleCount + intUnknownSexCount).ToString();

                //Add membership count to screen
                ctlQ04.QuestionValue.Text = intResult.ToString();
                return intResult;
            }
            catch (Exception Ex)
            {
                // Returning -1 lets callers tell failure apart from a real count of zero; issue
                // rows already executed before the exception are not undone.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return -1;
            }
        }

        private decimal GetAttendanceTotalByWeekEventSummary(ref OleDbCommand cmdWork, ref CtlSSDenomSelectionBoxBasic ctl, int intYear)
        {
            try
            {
                int intResult = 0;
                StringBuilder sb = new StringBuilder();
                return intResult;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return -1;
            }
        }
        /// <summary>
        /// Counts everyone with a household position whose BaptismDate falls in the year, split
        /// into under-13 (Q08a) and 13-or-older (Q08b). Membership status is not filtered, so
        /// non-members are counted too. Each person writes one cmdWork row.
        /// </summary>
        private int GetBaptismCounts(ref OleDbCommand cmdWork, int intYear)
        {
            try
            {
                int intResult = 0;
                StringBuilder sb = new StringBuilder();
                int intLess13;
                int intGreater12;
                intLess13 = 0;
                intGreater12 = 0;

                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    // BaptismAgeInYears is the difference in years, less one when the birthday
                    // (month*100+day) comes later in the year than the baptism. Example: birthday
                    // key 815 and baptism key 310 with a 13-year gap gives 815 > 310, so 13-1 =
                    // 12, which counts under 13.
                    sb.Append("SELECT PersonID, LastName + ', ' + FirstName AS PersonName, p.Birthdate, YEAR(BaptismDate) - YEAR(Birthdate) + IIF(MONTH(Birthdate)*100 + DAY(Birthdate) > (MONTH(BaptismDate)*100 + DAY(BaptismDate)),-1,0) AS BaptismAgeInYears FROM People AS p WHERE (HouseholdPosition > 0) AND YEAR(BaptismDate) = @Year;");
                    OleDbCommand cmd = new OleDbCommand(sb.ToString(), conn);
                    cmd.Parameters.AddWithValue("@Year", intYear);
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rdr.HasRows == true)
                        {
                            string str = string.Empty;
                            string strIssue = string.Empty;
                            while (rdr.Read() == true)
                            {
                                // strIssue is reset on each row so that the "(no birthdate)" text
                                // does not carry over to the next person.
                                strIssue = string.Empty;
                                intResult++;
                                // The null check must come first, because with no birthdate the
                                // age expression is null and cannot be compared. Such people are
                                // placed in the 13-and-older group and flagged with an issue.
                                if (rdr.IsDBNull(rdr.GetOrdinal("BirthDate")))
                                {
                                    strIssue = "(no birthdate)";
                                    intGreater12++;
                                    str = ctlQ08b.Name;
                                }
                                else if (rdr.ConvertToInt32("BaptismAgeInYears") < 13)
                                {
                                    intLess13++;
                                    str = ctlQ08a.Name;
                                }
                                else
                                {
                                    intGreater12++;
                                    str = ctlQ08b.Name;
                                }
                                // For ordinary rows the Issue text is empty; only rows with a
                                // missing birthdate carry text.
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", str);
                                cmdWork.Parameters.AddWithValue("PersonName", rdr.ConvertNullToString("PersonName"));
                                cmdWork.Parameters.AddWithValue("Issue", strIssue.TrimSpacesOrDBNull());
                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }
                }
                //Add the counts to screen
                ctlQ08a.QuestionValue.Text = intLess13.ToString();
                ctlQ08b.QuestionValue.Text = intGreater12.ToString();
                // The Q08 total is the sum of the two groups, because every row increments exactly
                // one of them.
                ctlQ08.QuestionValue.Text = intResult.ToString();
                return intResult;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return -1;
            }
        }

        /// <summary>
        /// Counts preparatory members (MembershipCode 3) received by the year and not removed by
        /// its end, and shows the total in Q09. Each person is recorded under ctlQ09 with a fixed
        /// issue text.
        /// </summary>
        private int GetPreparatory(ref OleDbCommand cmdWork, int intYear)
        {
            try
            {
                int intResult = 0;
                StringBuilder sb = new StringBuilder();
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    // Unlike the Q04 query, removal is tested on RemovedDate rather than
                    // RemovedBy; a null RemovedDate, or one in a later year, keeps the person in
                    // the count.
                    sb.Append("SELECT p.PersonID, p.LastName + ', ' + p.FirstName AS PersonName, Sex, IsBaptized FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = True) AND (p.MembershipCode = 3) AND ((p.RemovedDate IS NULL) OR (YEAR(p.RemovedDate) > @Year)) AND (YEAR(p.ReceivedDate) <= @Year);");
                    OleDbCommand cmd = new OleDbCommand(sb.ToString(), conn);
                    cmd.Parameters.AddWithValue("@Year", intYear);
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rdr.HasRows == true)
                        {
                            string str = ctlQ09.Name;
                            while (rdr.Read() == true)
                            {
                                intResult++;
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", str);
                                cmdWork.Parameters.AddWithValue("PersonName", rdr.ConvertNullToString("PersonName"));
                                cmdWork.Parameters.AddWithValue("Issue", "Baptized Preparatory member");
                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }
                }
                //Add the count to screen
                ctlQ09.QuestionValue.Text = intResult.ToString();
                return intResult;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return -1;
            }
        }

        /// <summary>
        /// Counts non-member constituents (MembershipCode 10) who are not removed by the end of the
        /// year, and shows the total in Q10. There is no ReceivedDate condition, so someone added
        /// after the year is still counted.
        /// </summary>
        private int GetConstituents(ref OleDbCommand cmdWork, int intYear)
        {
            try
            {
                int intResult = 0;
                StringBuilder sb = new StringBuilder();
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    sb.Append("SELECT p.PersonID, p.LastName + ', ' + p.FirstName AS PersonName FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = False) AND (p.MembershipCode = 10) AND ((p.RemovedDate IS NULL) OR (YEAR(p.RemovedDate) > @Year));");
                    OleDbCommand cmd = new OleDbCommand(sb.ToString(), conn);
                    cmd.Parameters.AddWithValue("@Year", intYear);
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rdr.HasRows == true)
                        {
                            // str is never reassigned, so these issue rows are written with an
                            // empty QuestionID rather than a control name.
                            string str = string.Empty;
                            while (rdr.Read() == true)
                            {
                                intResult++;
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", str);
                                cmdWork.Parameters.AddWithValue("PersonName", rdr.ConvertNullToString("PersonName"));
                                cmdWork.Parameters.AddWithValue("Issue", "Constituent (non-member)");
                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }
                }
                //Add the count to screen
                ctlQ10.QuestionValue.Text = intResult.ToString();
                return intResult;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return -1;
            }
        }

        /// <summary>
        /// Sorts full members received during the year by ReceivedBy into Q02a, b, c, e and f plus
        /// an "Other" bucket, and logs each person with their ReceivedBy text. Q02d is not computed
        /// here: it is read from whatever the user typed and is added only to the subtotal. The
        /// return value counts query rows only.
        /// </summary>
        private int GetMembershipGains(ref OleDbCommand cmdWork, int intYear)
        {
            try
            {
                int intResult = 0;
                StringBuilder sb = new StringBuilder();
                int intA = 0;
                int intB = 0;
                int intC = 0;
                int intE = 0;
                int intF = 0;
                int intX = 0;
                int intD;
                string strReceivedBy;
                string str;
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    // ConfirmedYear is 0 when ChurchDefined1Date is null, so a profession of faith
                    // without that date is never equal to the year and goes to Q02b.
                    sb.Append("SELECT PersonID, LastName + ', ' + FirstName AS PersonName, ReceivedBy, ReceivedDate, IIF(ChurchDefined1Date IS NULL, 0 , YEAR(ChurchDefined1Date)) AS ConfirmedYear FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = True) AND (MembershipCode = 0) AND (YEAR(ReceivedDate) = @Year);");
                    OleDbCommand cmd = new OleDbCommand(sb.ToString(), conn);
                    cmd.Parameters.AddWithValue("@Year", intYear);
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rdr.HasRows == true)
                        {
                            str = string.Empty;
                            strReceivedBy = string.Empty;
                            while (rdr.Read() == true)
                            {
                                intResult++;
                                strReceivedBy = rdr.ConvertNullToString("ReceivedBy").ToUpper();
                                // A profession or confession of faith goes to Q02a only when
                                // ConfirmedYear matches the report year; otherwise it goes to
                                // Q02b.
                                if (strReceivedBy == "PROFESSION OF FAITH" || strReceivedBy == "CONFESSION OF FAITH")
                                {
                                    if (rdr.ConvertToInt32("ConfirmedYear") == intYear)
                                    {
                                        intA++;
                                        str = ctlQ02a.Name;
                                    }
                                    else
                                    {
                                        intB++;
                                        str = ctlQ02b.Name;
                                    }
                                }
                                else if (strReceivedBy == "RESTORED" || strReceivedBy == "REAFFIRMATION" || strReceivedBy == "RESTORATION" || strReceivedBy == "AFFIRMATION OF FAITH")
                                {
                                    intC++;
                                    str = ctlQ02c.Name;
                                }
                                else if (strReceivedBy == "TRANSFER UMC" || strReceivedBy == "UMC TRANSFER")
                                {
                                    intE++;
                                    str = ctlQ02e.Name;
                                }
                                else if (strReceivedBy.Contains("TRANSFER"))
                                {
                                    intF++;
                                    str = ctlQ02f.Name;
                                }
                                else
                                {
                                    intX++;
                                    str = txtQ02Other.Name;
                                }
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", str);
                                cmdWork.Parameters.AddWithValue("PersonName", rdr.ConvertNullToString("PersonName"));
                                cmdWork.Parameters.AddWithValue("Issue", strReceivedBy.TrimSpacesOrDBNull());
                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }
                }
                //Add the counts to the screen
                ctlQ02a.QuestionValue.Text = intA.ToString();
                ctlQ02b.QuestionValue.Text = intB.ToString();
                ctlQ02c.QuestionValue.Text = intC.ToString();
                // A blank or non-numeric Q02d entry is reset to "0" on screen before it is parsed,
                // so the subtotal always has a number to add.
                if (TypeExtensions.IsNumeric(ctlQ02d.QuestionValue.Text) == false)
                {
                    ctlQ02d.QuestionValue.Text = "0";
                }
                intD = Convert.ToInt32(ctlQ02d.QuestionValue.Text);
                ctlQ02e.QuestionValue.Text = intE.ToString();
                ctlQ02f.QuestionValue.Text = intF.ToString();
                txtQ02Other.Text = intX.ToString();
                lblQ02Other.Visible = intX > 0;
                txtQ02Other.Visible = intX > 0;
                btnQ02Other.Visible = intX > 0;
                // The subtotal includes the typed Q02d value, so it can differ from the return
                // value. Example: a=2, b=1, c=0, d typed 3, e=1, f=0, x=1 gives a subtotal of 8
                // while the method returns 5.
                txtQ02Subtotal.Text = (intA + intB + intC + intD + intE + intF + intX).ToString();
                return intResult;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return -1;
            }
        }
        /// <summary>
        /// Sorts full members removed during the year by RemovedBy into Q03a, b, d, e and f plus
        /// "Other", and logs each with their RemovedBy text. Q03c comes from user input and is
        /// included only in the subtotal. The counter letters do not match the control letters:
        /// intE feeds Q03d, intF feeds Q03e and intC feeds Q03f.
        /// </summary>
        private int GetMembershipLosses(ref OleDbCommand cmdWork, int intYear)
        {
            try
            {
                int intResult = 0;
                StringBuilder sb = new StringBuilder();
                int intA = 0;
                int intB = 0;
                int intC = 0;
                int intE = 0;
                int intF = 0;
                int intX = 0;
                int intD;
                string strRemovedBy;
                string str;
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    // Only rows whose RemovedDate falls in the year and that still have IsMember =
                    // True and MembershipCode 0 are returned.
                    sb.Append("SELECT PersonID, LastName + ', ' + FirstName AS PersonName, RemovedBy, RemovedDate FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = True) AND (MembershipCode = 0) AND (YEAR(RemovedDate) = @Year);");
                    OleDbCommand cmd = new OleDbCommand(sb.ToString(), conn);
                    cmd.Parameters.AddWithValue("@Year", intYear);
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rdr.HasRows == true)
                        {
                            str = string.Empty;
                            strRemovedBy = string.Empty;
                            while (rdr.Read() == true)
                            {
                                intResult++;
                                strRemovedBy = rdr.ConvertNullToString("RemovedBy").ToUpper();
                                if (strRemovedBy == "CHARGE CONFERENCE" || strRemovedBy == "EXPULSION")
                                {
                                    intA++;
                                    str = ctlQ03a.Name;
                                }
                                else if (strRemovedBy == "WITHDRAWAL" || strRemovedBy == "WITHDRAWN")
                                {
                                    intB++;
                                    str = ctlQ03b.Name;
                                }
                                else if (strRemovedBy == "TRANSFER UMC" || strRemovedBy == "XFER TO OTHER UMC" || strRemovedBy == "TRANSFER TO UMC" || strRemovedBy == "UMC TRANSFER")
                                {
                                    intE++;
                                    str = ctlQ03d.Name;
                                }
                                else if (strRemovedBy == "TRANSFER TO NON-UMC" || strRemovedBy == "TRANSFER" || strRemovedBy.Contains("TRANSFER") ||  strRemovedBy.Contains("XFER"))
                                {
                                    intF++;
                                    str = ctlQ03e.Name;
                                }
                                else if (strRemovedBy == "DEATH")
                                {
                                    intC++;
                                    str = ctlQ03f.Name;
                                }
                                else
                                {
                                    intX++;
                                    str = txtQ03Other.Name;
                                }
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", str);
                                cmdWork.Parameters.AddWithValue("PersonName", rdr.ConvertNullToString("PersonName"));
                                cmdWork.Parameters.AddWithValue("Issue", strRemovedBy.TrimSpacesOrDBNull());
                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }
                }
                //Add the counts to the screen
                ctlQ03a.QuestionValue.Text = intA.ToString();
                ctlQ03b.QuestionValue.Text = intB.ToString();
                // Same normalisation as Q02d: non-numeric text in Q03c becomes "0" so that
                // Convert.ToInt32 has a number to parse.
                if (TypeExtensions.IsNumeric(ctlQ03c.QuestionValue.Text) == false)
                {
                    ctlQ03c.QuestionValue.Text = "0";
                }
                intD = Convert.ToInt32(ctlQ03c.QuestionValue.Text);
                ctlQ03d.QuestionValue.Text = intE.ToString();
                ctlQ03e.QuestionValue.Text = intF.ToString();
                ctlQ03f.QuestionValue.Text = intC.ToString();
                txtQ03Other.Text = intX.ToString();
                lblQ03Other.Visible = intX > 0;
                txtQ03Other.Visible = intX > 0;
                btnQ03Other.Visible = intX > 0;
                // The subtotal adds the typed Q03c value to the computed counts, while the return
                // value is the query row count only.
                txtQ03Subtotal.Text = (intA + intB + intD + intE + intF + intC + intX).ToString();
                return intResult;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return -1;
            }
        }

        /// <summary>
        /// Each Q51 help button passes its own Name, which DisplayGivingUnitsHelp compares against
        /// the button names to choose the text.
        /// </summary>
        private void btnQ51Envelopes_Click(object sender, EventArgs e)
        {
            DisplayGivingUnitsHelp(btnQ51Envelopes.Name);
        }
        /// <summary>
        /// Chooses a one-line summary by matching the caller's name against the six Q51 buttons and
        /// shows it with an empty details string. A name matching none of them shows the message
        /// with an empty summary.
        /// </summary>
        private void DisplayGivingUnitsHelp(string strControlName)
        {
            string strSummary = string.Empty;
            string strDetails = string.Empty;
            if (strControlName == btnQ51Envelopes.Name)
            {
                strSummary = "Total number of envelopes (excluding envelope 0, 'Loose Offerings').";
                strControlName = "Envelopes...";
            }
            else if (strControlName == btnQ51EnvWithPledge.Name)
            {
                strSummary = "Number of envelopes with a pledge that was active during the year.";
                strControlName = "Envelopes that pledged...";
            }
            else if (strControlName == btnQ51EnvThatGave.Name)
            {
                strSummary = "Number of envelopes that gave during the year.";
                strControlName = "Envelopes that gave...";
            }
            else if (strControlName == btnQ51HHWithAtLeast1Env.Name)
            {
                strSummary = "Number of households with at least one envelope.";
                strControlName = "Households with an envelope...";
            }
            else if (strControlName == btnQ51HHWithAtLeast1Pledge.Name)
            {
                strSummary = "Number of households with at least one pledge that was active during the year.";
                strControlName = "Households that pledged...";
            }
            else if (strControlName == btnQ51HHThatGave.Name)
            {
                strSummary = "Number of households that gave during the year.";
                strControlName = "Households that gave...";
            }
            SS_Messaging.DisplayInfoMsg(strSummary, strDetails);
        }
        /// <summary>
        /// Shows the help text for envelopes that had an active pledge during the year.
        /// </summary>
        private void btnQ51EnvWithPledge_Click(object sender, EventArgs e)
        {
            DisplayGivingUnitsHelp(btnQ51EnvWithPledge.Name);
        }

        /// <summary>
        /// Shows the help text for envelopes that gave during the year.
        /// </summary>
        private void btnQ51EnvThatGave_Click(object sender, EventArgs e)
        {
            DisplayGivingUnitsHelp(btnQ51EnvThatGave.Name);
        }

        /// <summary>
        /// Shows the help text for households with at least one envelope.
        /// </summary>
        private void btnQ51HHWithAtLeast1Env_Click(object sender, EventArgs e)
        {
            DisplayGivingUnitsHelp(btnQ51HHWithAtLeast1Env.Name);
        }

        /// <summary>
        /// Shows the help text for households with at least one active pledge.
        /// </summary>
        private void btnQ51HHWithAtLeast1Pledge_Click(object sender, EventArgs e)
        {
            DisplayGivingUnitsHelp(btnQ51HHWithAtLeast1Pledge.Name);
        }

        /// <summary>
        /// Shows the help text for households that gave during the year.
        /// </summary>
        private void btnQ51HHThatGave_Click(object sender, EventArgs e)
        {
            DisplayGivingUnitsHelp(btnQ51HHThatGave.Name);
        }

        #endregion

        private void lblQ05b_Click(object sender, EventArgs e)
        {

        }

        private void txtQ05b_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// txtQ02Other.Name is the same QuestionID that GetMembershipGains wrote for unmatched
        /// ReceivedBy values, so the list shown is keyed to those rows.
        /// </summary>
        private void btnQ02Other_Click(object sender, EventArgs e)
        {
            DisplayIssuesList(txtQ02Other.Name, lblQ02Other.Text);
        }

        /// <summary>
        /// Uses the QuestionID written by GetMembershipLosses for unmatched RemovedBy values.
        /// </summary>
        private void btnQ03Other_Click(object sender, EventArgs e)
        {
            DisplayIssuesList(txtQ03Other.Name, lblQ03Other.Text);
        }

        /// <summary>
        /// Uses the QuestionID written for unrecognised or empty ethnic origins.
        /// </summary>
        private void btnQ05Unknown_Click(object sender, EventArgs e)
        {
            DisplayIssuesList(txtQ05Unknown.Name, lblQ05Unknown.Text);
        }

        /// <summary>
        /// Uses the QuestionID written for people whose Sex was neither M nor F.
        /// </summary>
        private void btnQ06Unknown_Click(object sender, EventArgs e)
        {
            DisplayIssuesList(txtQ06Unknown.Name, lblQ06Unknown.Text);
        }

        /// <summary>
        /// Empties the issues table on the report database, which is reached through
        /// ReportDbConnString rather than the People connection. The delete runs only when the
        /// table named by mucIssuesTable exists, and every row is removed whatever its QuestionID.
        /// An error is reported but does not cancel the close, because e.Cancel is never set.
        /// </summary>
        private void frmR_DenominationUM_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //clear out issues collection and temporary lookup table for results
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    conn.Open();
                    string strTableWork = mucIssuesTable;
                    if (SS_DB.DoesTableOrViewExist(in conn, ref strTableWork))
                    {
                        OleDbCommand cmd;
                        cmd = new OleDbCommand("DELETE * FROM UMReportIssues;", conn);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Standard form disposal: designer components are released only on an explicit dispose,
        /// then the base Form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
