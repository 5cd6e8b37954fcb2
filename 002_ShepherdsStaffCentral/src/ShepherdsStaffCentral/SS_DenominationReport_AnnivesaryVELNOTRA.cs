/*
 * Answers parts of a yearly denomination report from an Access database over OleDb: members
 * confirmed, received and removed, average weekend and per-event attendance, and head counts by
 * church school grade. Each method builds a SQL query from the enclosing report's dates and
 * settings (gdteBegin, gdteEnd, intMembYear, intAgeCutoff), reads it through SS_Email.GetData, and
 * sorts each row into a sub-question. Tallies go into the shared SS_DenominationReport.intValue
 * slots, and the gains and losses methods also file each person's name under an eQuestion number
 * in dctVELNOTRA_RptIssues. Those two methods then send each sub-question's count and name list to
 * controls on the calling form's pgMembership tab. Most methods write intValue from index 0, so
 * one method's slots must be read before another method that uses them runs.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_DenominationReport;                    //
using OleDbCommand = System.Data.OleDb.OleDbCommand;   // Database Access Specific               //
using OleDbConnection = System.Data.OleDb.OleDbConnection;     //   lower case = .Net framework specific//
using OleDbDataAdapter = System.Data.OleDb.OleDbDataAdapter;                            //
using OleDbDataReader = System.Data.OleDb.OleDbDataReader;                        //
using ProgressBar = System.Windows.Forms.ProgressBar;                     // resolve ambiguity   //

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {

        public partial class AnnivesaryVELNOTRA
        {
            /// <summary>
            /// Table name placed into each insert statement that this class builds.
            /// </summary>
            public string mucVELNOTRARptIssues = "Table4VELNOTRAName";
            /// <summary>
            /// Issue lists keyed by eQuestion number. The gains and losses methods take each
            /// control's displayed count from the Count of the list under that control's key, and
            /// send "0" with an empty list when the key is absent.
            /// </summary>
            public Dictionary<int, List<string>> dctVELNOTRA_RptIssues = new Dictionary<int, List<string>>();

            /// <summary>
            /// Values encode the question in the hundreds (or thousands for Q20) and the
            /// sub-question in the low digits. Each value is used as a key of dctVELNOTRA_RptIssues and
            /// as the IssueNumber stored with each issue row, so existing numbers must keep their
            /// values.
            /// </summary>
            public enum eQuestion
            {
                Q01 = 100,
                Q02a = 201, Q02b = 202, Q02Errors = 203,
                Q03 = 300,
                Q04a = 401, Q04b = 402, Q04c = 403, Q04d = 404, Q04e = 405, Q04f = 406, Q04g = 407, Q04h = 408,
                /// <summary>
                /// The two error buckets use 420 and 421, above Q04m (413), so they stay apart from
                /// the lettered sub-questions a to m.
                /// </summary>
                Q04i = 409, Q04j = 410, Q04k = 411, Q04l = 412, Q04m = 413, Q04GainsErrors = 420, Q04LossesErrors = 421,
                q20a = 2000, Q20b = 2001, Q20c = 2002, Q20d = 2003, Q20e = 2004, Q20f = 2005, Q20Errors = 2006,

            }

            #region Get Answers
            /// <summary>
            /// Calculates the confirmed gains. Auto-calculated.
            /// </summary>
            /// <param name="cnn">The connection.</param>
            /// <param name="frmCallingForm">The FRM calling form.</param>
            /// <returns>System.String.</returns>
            private string GetConfirmedGains(OleDbConnection cnn, Form frmCallingForm)
            {
                // Counts one per confirmed person plus one per received row. It is the method's
                // return value and is still returned, partly filled, when the main try block
                // fails.
                int intGainsLosses = 0;

                ResetVariable(2, 0, "");
                string str = "";
                #region create default lookup queries

                // The first query LEFT JOINs ParentQ, so the view has to exist before it runs. The
                // schema lookup matches on the view name only, and an existing ParentQ is never
                // replaced.
                try
                {
                    // create view named "ParentQ" if it does not exist
                    if (cnn.GetSchema("VIEWS", new[] { null, null, "ParentQ" }).Rows.Count <= 0)
                    {
                        str = @"CREATE VIEW ParentQ AS " +
                              @" SELECT DISTINCTROW People.HouseholdPosition, People.*" +
                              @" FROM People" +
                              @" WHERE ((People.HouseholdPosition = 1))" +
                              @" OR((People.HouseholdPosition = 2)) WITH OWNERACCESS OPTION; ";
                        InsertRecordIntoWorkTable(cnn, str, null);
                    }
                }
                catch (Exception ex)
                {
                    // A failure here is logged and the method goes on. If ParentQ is still
                    // missing, the first query fails and lands in the 7028 handler below.
                    string strErrCode = "7027";
                    SS_ErrorHandling.ProcessError(null, ex, strErrCode, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                }
                #endregion

                try
                {
                    // Only the year of gdteBegin is used, so a report range that spans two
                    // calendar years filters on its starting year. In the query below, PersonAge
                    // is the age on the confirmation date: the year difference, less one if the
                    // birthday (month*100+day) falls later in the year than the confirmation day.
                    // For example, born on 815 (Aug 15) and confirmed on 520 (May 20) fourteen
                    // years later gives 14 - 1 = 13.
                    int intYear = gdteBegin.Year;

                    //-- number of members confirmed in the year being reviewed
                    str = @"SELECT DISTINCT p.PersonID, p.LastName + ', ' + p.FirstName AS PersonName, IIF(ParentQ.IsMember Is Null,False,ParentQ.IsMember) AS ParentIsMbr, " +
                           @"Year(p.ChurchDefined1Date)-Year(p.BirthDate)+IIf(Month(p.BirthDate)*100+Day(p.BirthDate)>(Month(p.ChurchDefined1Date)*100+Day(p.ChurchDefined1Date)),-1,0) AS PersonAge" +
                           @" FROM People AS p" +
                           @" LEFT JOIN ParentQ ON p.HouseID = ParentQ.HouseID" +
                           @" WHERE (p.HouseholdPosition > 0) AND (p.IsMember) AND (p.IsBaptized) AND (p.IsChurchDefined1)" +
                           @" AND (Year(p.ChurchDefined1Date)= " + intYear + ")" +
                           @" ORDER BY p.PersonID ASC, IIF(ParentQ.IsMember Is Null,False,ParentQ.IsMember)";

                    // A person in a household with two parent rows in ParentQ can come back twice,
                    // once for each ParentIsMbr value. The sort puts a true value (-1 in Access)
                    // before false (0), so the first row of each person reflects whether any
                    // parent is a member.
                    bool bData = false;
                    // The two IDs start at different values, so the first row never matches the
                    // previous-ID check and is always counted.
                    int intPersonID = -1;
                    int intTempPersonID = -2;
                    string strPersonName = "";
                    string strIssueName;
                    int intIssueNumber = 0;
                    // GetData returns the reader and sets bData through the ref flag. Rows are
                    // read only when the flag is true.
                    using (OleDbDataReader reader = SS_Email.GetData(str, cnn, ref bData))
                    {
                        if (bData)
                        {
                            while (reader.Read())
                            {
                                strPersonName = reader["PersonName"].ToString();
                                strIssueName = "";
                                // Converted as Int32, the same as the second query.
                                intPersonID = Convert.ToInt32(reader["PersonID"].ToString());
                                int intPersonAge = -1;
                                // A null birth date or confirmation date gives an empty PersonAge,
                                // which fails to parse. The age is then -1 and falls into the last
                                // branch below.
                                try
                                {
                                    intPersonAge = Convert.ToInt16(reader["PersonAge"].ToString());
                                }
                                catch (Exception exAge)
                                {
                                    string strMessage = exAge.Message;
                                    intPersonAge = -1;
                                }
                                // Only the first row of each PersonID is counted. The repeats from
                                // the parent join are skipped because the query orders by
                                // PersonID, so repeats are always adjacent.
                                if (intPersonID != intTempPersonID)
                                {
                                    // These are the age bands. With a cutoff of 17, age 18 up to
                                    // 149 is an adult, 0 to 17 is a junior, and -1 or 150 and over
                                    // goes to the no-birth-date branch.
                                    if (intPersonAge >= (intAgeCutoff + 1) && intPersonAge < 150)
                                    {
                                        SS_DenominationReport.intValue[0]++;
                                        intIssueNumber = (int)eQuestion.Q04a;
                                        strIssueName = "Adults confirmed";
                                    }
                                    else if (intPersonAge >= 0 && intPersonAge <= intAgeCutoff)
                                    {
                                        // Only the text -1 counts as a member parent. Anything
                                        // else, including the empty text from a household with no
                                        // ParentQ row mapped to False, is counted under Q04c.
                                        if (reader["ParentIsMbr"].ToString().Trim() == "-1")
                                        {
                                            SS_DenominationReport.intValue[1]++;
                                            intIssueNumber = (int)eQuestion.Q04b;
                                            strIssueName = "Juniors confirmed - Parents members";
                                        }
                                        else
                                        {
                                            SS_DenominationReport.intValue[2]++;
                                            intIssueNumber = (int)eQuestion.Q04c;
                                            strIssueName = "Juniors confirmed - Parents non-members";
                                        }
                                    }
                                    else
                                    {
                                        // Bad or missing ages keep their own intValue slot (3),
                                        // but they share issue number Q04a with real adults. The
                                        // Q04a list shown on the form therefore holds both groups.
                                        SS_DenominationReport.intValue[3]++;
                                        intIssueNumber = (int)eQuestion.Q04a;
                                        strIssueName = "Adults confirmed (no birth date)";
                                    }
                                    // This counter moves once per distinct person. intValue[0..3]
                                    // split the same people by band.
                                    intGainsLosses++;
                                    str = "INSERT INTO " + mucVELNOTRARptIssues +
                                          " (PersonID, PersonName, IssueName, IssueNumber) "
                                          + "VALUES (" + intPersonID.ToString() + ",@pn, '" +
                                          strIssueName + "'," + intIssueNumber.ToString() + ")";

                                    // This files the person's name under the issue number. The
                                    // display section below reads these lists back to set each
                                    // control's count.
                                    AddIssue2Dictionary(strPersonName, intIssueNumber, strIssueName);
                                    intTempPersonID = intPersonID;
                                }
                            }
                        }
                        reader.Close();
                    }

                    //-- members confirmed in earlier years and received in the year being reviewed
                    str = @"SELECT PersonID, LastName + ', ' + FirstName AS PersonName, ReceivedBy FROM People " +
                           @"WHERE (HouseholdPosition > 0) AND(IsMember) AND(IsBaptized) AND(IsChurchDefined1) " +
                           @"AND(Year(ChurchDefined1Date) < " + intYear + ") " +
                           @"AND(Year(ReceivedDate) = " + intYear + ")";

                    // The second query finds members confirmed before intYear but received during
                    // it. The query has no join, so each person yields one row and no duplicate
                    // check is needed.
                    bData = false;
                    using (OleDbDataReader reader = SS_Email.GetData(str, cnn, ref bData))
                    {
                        if (bData)
                        {
                            string strReason = "";
                            while (reader.Read())
                            {
                                // Every received row counts toward the return value, whatever
                                // method it was received by.
                                intGainsLosses++;
                                intPersonID = Convert.ToInt32(reader["PersonID"].ToString());
                                strPersonName = reader["PersonName"].ToString();
                                // Pipes around the value and inside each group make Contains match
                                // whole entries only. For example, "|TRANSFER|" matches the
                                // transfer group, but a bare "VELNOTRA" does not. An empty ReceivedBy
                                // becomes "||", which matches no group and is counted as
                                // unrecognized.
                                string strTemp = "|" + reader["ReceivedBy"].ToString().Trim().ToUpper() + "|";

                                var dctConfirmedGains = new[]
                                {
                                    "|PROFESSION OF FAITH|AFFIRMATION OF FAITH|",
                                    "|TRANSFER|TRANSFER VELNOTRA|OTHER VELNOTRA|",
                                    "|OTHER LUTHERAN|RECEIVE ELCA|RECEIVE WELS|",
                                    "NOT PRESENT"
                                };


                                // The groups share no entry, so the order of these checks does not
                                // change which group wins. intValue slots 4 to 6 hold the three
                                // known methods, and slot 7 holds the rest.
                                if (dctConfirmedGains[0].Contains(strTemp))
                                {
                                    SS_DenominationReport.intValue[4]++;
                                    intIssueNumber = (int)eQuestion.Q04d;
                                    strReason = "Received by Profession of Faith";
                                }
                                else if (dctConfirmedGains[1].Contains(strTemp))
                                {
                                    SS_DenominationReport.intValue[5]++;
                                    intIssueNumber = (int)eQuestion.Q04e;
                                    strReason = "Received by Transfer from other VELNOTRA";
                                }
                                else if (dctConfirmedGains[2].Contains(strTemp))
                                {
                                    SS_DenominationReport.intValue[6]++;
                                    intIssueNumber = (int)eQuestion.Q04f;
                                    strReason = "Received from other Lutheran";
                                }
                                else
                                {
                                    // An empty, misspelled or unlisted ReceivedBy lands here and
                                    // shows under the ReceivedFromUnknown control.
                                    SS_DenominationReport.intValue[7]++;
                                    intIssueNumber = (int)eQuestion.Q04GainsErrors;
                                    strReason = "(received by an unrecognized method)";
                                }
                                str = "INSERT INTO " + mucVELNOTRARptIssues + " (PersonID, PersonName, IssueName, IssueNumber) " +
                                       "VALUES(" + intPersonID.ToString() + ", @pn , '" + strReason + "', " +
                                       intIssueNumber.ToString() + ")";

                                AddIssue2Dictionary(strPersonName, intIssueNumber, strReason);
                            }
                        }
                        reader.Close();
                    }

                    // This starting value is replaced in every branch below. Each control gets the
                    // Count of its dictionary list, not an intValue slot.
                    string strValue = SS_DenominationReport.intValue[0].ToString();
                    List<string> lstStrVals = null;
                    // The cast assumes the caller is always frmR_DenominationVELNOTRA; any other form
                    // throws and is logged by the catch.
                    frmR_DenominationVELNOTRA frmCalling = (frmR_DenominationVELNOTRA)frmCallingForm;
                    // All the gains controls live on the pgMembership tab page. The same tab name
                    // and the same empty placeholder list are passed for every sub-question
                    // without data.
                    string strTabName = "pgMembership";
                    List<string> lstStrPlaceHolder = new List<string>();
                    string strControlName = "ctlQ04a_AdultsConfirmed";
                    // Each block below follows the same pattern. If the question's key has names,
                    // the control receives their count and list. Otherwise it receives "0" and the
                    // shared empty list.
                    if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04a))
                    {
                        lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04a];
                        strValue = lstStrVals.Count.ToString();
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                        , lstStrVals, strControlName, strTabName);
                    }
                    else
                    {
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                    }

                    strControlName = "ctlQ04b_JuniorsConfirmed";
                    if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04b))
                    {
                        lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04b];
                        strValue = lstStrVals.Count.ToString();
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                        , lstStrVals, strControlName, strTabName);
                    }
                    else
                    {
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                    }
                    
                     strControlName = "ctlQ04c_JuniorsConfirmedParentsNonMembers";
                    if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04c))
                    {
                        lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04c];
                        strValue = lstStrVals.Count.ToString();
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                        , lstStrVals, strControlName, strTabName);
                    }
                    else
                    {
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                    }
                    
                    strControlName = "ctlQ04d_ProfessionOfFaith";
                    if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04d))
                    {
                        lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04d];
                        strValue = lstStrVals.Count.ToString();
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                        , lstStrVals, strControlName, strTabName);
                    }
                    else
                    {
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                    }
                    strControlName = "ctlQ04e_TransferFromOtherVELNOTRA";
                    if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04e))
                    {
                        lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04e];
                        strValue = lstStrVals.Count.ToString();
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                        , lstStrVals, strControlName, strTabName);
                    }
                    else
                    {
                        
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                    }
                    strControlName = "ctlQ04f_ReceivedFromOtherLutheran";
                    if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04f))
                    {
                        lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04f];
                        strValue = lstStrVals.Count.ToString();
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                        , lstStrVals, strControlName, strTabName);
                    }
                    else
                    {
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                    }
                    strControlName = "ctlQ04_ReceivedFromUnknown"; 
                    // This is the only sub-question whose control is hidden when it has nothing to
                    // show. The other controls, including the losses error control, stay visible
                    // with 0.
                    if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04GainsErrors))
                    {
                        lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04GainsErrors];
                        strValue = lstStrVals.Count.ToString();
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                        , lstStrVals, strControlName, strTabName);
                    }
                    else
                    {
                        // The control is found by walking tabDenom, then the tab page, then the
                        // control name. Its entry in the form's sub-question dictionary then has
                        // the info button, value and text flags cleared before the zero is sent.
                        Control ctlSubQ = frmCallingForm.Controls["tabDenom"].Controls[strTabName].Controls[strControlName];
                        frmCalling.dctSS_DenomSubQuestions[(CtlSSDenomSubQuestion)ctlSubQ].bButtonInfoVisible = false;
                        frmCalling.dctSS_DenomSubQuestions[(CtlSSDenomSubQuestion)ctlSubQ].bValueVisible = false;
                        frmCalling.dctSS_DenomSubQuestions[(CtlSSDenomSubQuestion)ctlSubQ].bTextVisible = false;
                        PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                    }
                }
                catch (Exception ex)
                {
                    string strErrCode = "7028";
                    SS_ErrorHandling.ProcessError(null, ex, strErrCode, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                }
                // This is the number of people gained, as text. An exception above leaves whatever
                // had been counted when it happened.
                return intGainsLosses.ToString();
            }


            /// <summary>
            /// Calculates the confirmed losses. Answer is autocalculated, but the sub questions need to be answered.
            /// </summary>
            /// <param name="cnn">OLEDB is the connection.</param>
            /// <param name="frmCallingForm">The FRM calling form.</param>
            /// <returns>System.String.</returns>
            private string GetConfirmedLosses(OleDbConnection cnn, Form frmCallingForm)
            {
                // Sorts members removed in intMembYear by their RemovedBy text, tallies intValue
                // slots 0 to 7, files names by issue number, and then fills the losses controls.
                // Unlike the gains method, it has no catch, so database, parse and cast errors go
                // to the caller.
                int intGainsLosses = 0;
                ResetVariable(2, 0, "");
                string str;
                // The year comes from intMembYear here, not gdteBegin. A null RemovedDate makes
                // Year() null, so people without a removal date are excluded.
                str = @"SELECT PersonID, LastName + ', ' + FirstName AS PersonName, RemovedBy " +
                      @"FROM People " +
                      @"WHERE (HouseholdPosition > 0) AND IsMember AND IsBaptized AND IsChurchDefined1 " +
                      @"AND (Year(RemovedDate)= " + intMembYear + ")";
                bool bData = false;
                using (OleDbDataReader reader = SS_Email.GetData(str, cnn, ref bData))
                {
                    if (bData)
                    {
                        String strReason;
                        while (reader.Read())
                        {
                            // Every removed row is counted once. The query has no join, so a
                            // person appears once per matching row.
                            intGainsLosses++;
                            int intPersonID = Convert.ToInt32(reader["PersonID"].ToString());
                            string strPersonName = reader["PersonName"].ToString();
                            string strReceivedBy = reader["RemovedBy"].ToString().Trim().ToUpper();
                            int intIssueNumber;
                            // Matching needs the whole text to be equal after trimming and
                            // upper-casing. For example, " transfer velnotra" becomes "TRANSFER
                            // VELNOTRA" and goes to Q04h, but "TRANSFER-VELNOTRA" does not.
                            // Several spellings map to one sub-question.
                            switch (strReceivedBy)
                            {
                                case "DEATH":
                                    SS_DenominationReport.intValue[0]++;
                                    intIssueNumber = (int)eQuestion.Q04g;
                                    strReason = "Removed by Death";
                                    break;
                                case "TRANSFER":
                                case "TRANSFER VELNOTRA":
                                case "OTHER VELNOTRA":
                                    SS_DenominationReport.intValue[1]++;
                                    intIssueNumber = (int)eQuestion.Q04h;
                                    strReason = "Removed by Transfer to Other VELNOTRA";
                                    break;
                                case "OTHER LUTHERAN":
                                case "RELEASE OTHER LUTH.":
                                case "RELEASE ELCA":
                                case "RELEASE WELS":
                                    SS_DenominationReport.intValue[2]++;
                                    intIssueNumber = (int)eQuestion.Q04i;
                                    strReason = "Release to Other Lutheran";
                                    break;
                                case "NON-LUTHERAN":
                                case "JOINED NON-LUTHERAN":
                                    SS_DenominationReport.intValue[3]++;
                                    intIssueNumber = (int)eQuestion.Q04j;
                                    strReason = "Joined Non-Lutheran";
                                    break;
                                case "MOVED (NO TRANSFER)":
                                case "MOVED WITHOUT XFER":
                                    SS_DenominationReport.intValue[4]++;
                                    intIssueNumber = (int)eQuestion.Q04k;
                                    strReason = "Moved without Transfer";
                                    break;
                                case "EXCOMMUNICATION":
                                    SS_DenominationReport.intValue[5]++;
                                    intIssueNumber = (int)eQuestion.Q04l;
                                    strReason = "Excommunicated";
                                    break;
                                case "OTHER":
                                case "INACTIVITY":
                                    SS_DenominationReport.intValue[6]++;
                                    intIssueNumber = (int)eQuestion.Q04m;
                                    strReason = "Removed by Other";
                                    break;
                                // An empty or null RemovedBy becomes "", which matches no case and
                                // is counted under Q04LossesErrors in slot 7.
                                default:
                                    SS_DenominationReport.intValue[7]++;
                                    intIssueNumber = (int)eQuestion.Q04LossesErrors;
                                    strReason = "(removed by an unrecognized method)";
                                    break;
                            }
                            str = "INSERT INTO " + mucVELNOTRARptIssues +
                                  "(PersonID, PersonName, IssueName, IssueNumber) VALUES(" + intPersonID.ToString() +
                                  ",@pn, '" + strReason + "'," + intIssueNumber.ToString() + ")";

                            AddIssue2Dictionary(strPersonName, intIssueNumber, strReason);

                        }
                    }
                    reader.Close();
                }   // use clause calls dispose on reader object

                // The cast throws for any other form type, and since this method has no catch, the
                // exception reaches the caller.
                frmR_DenominationVELNOTRA frmCalling = (frmR_DenominationVELNOTRA)frmCallingForm;
                string  strTabName = "pgMembership";
                List<string> lstStrVals = new List<string>();
                List<string> lstStrPlaceHolder = new List<string>();
                // Each losses sub-question gets its list's Count and names, or "0" with the empty
                // placeholder when nobody was filed under that key.
                string strControlName = "ctlQ04g_Deaths";
                if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04g))
                {
                    lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04g];
                    String strValue = lstStrVals.Count.ToString();
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                    , lstStrVals, strControlName, strTabName);
                }
                else
                {
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                }

                strControlName = "ctlQ04h_Transfer2OtherLutheran";
                if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04h))
                {
                    lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04h];
                    String strValue = lstStrVals.Count.ToString();
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                    , lstStrVals, strControlName, strTabName);
                }
                else
                {
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                }                

                strControlName = "ctlQ04i_Release2OtherLutheran";
                if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04i))
                {
                    lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04i];
                    String strValue = lstStrVals.Count.ToString();
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                    , lstStrVals, strControlName, strTabName);
                }
                else
                {
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                }               

                strControlName = "ctlQ04j_JoinedNonLutheran";
                if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04j))
                {
                    lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04j];
                    String strValue = lstStrVals.Count.ToString();
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                    , lstStrVals, strControlName, strTabName);
                }
                else
                {
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                }                

                strControlName = "ctlQ04k_MovedWOTransfer";
                if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04k))
                {
                    lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04k];
                    String strValue = lstStrVals.Count.ToString();
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                    , lstStrVals, strControlName, strTabName);
                }
                else
                {
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                }                

                strControlName =    "ctlQ04l_Excommunicated";
                if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04l))
                {
                    lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04l];
                    String strValue = lstStrVals.Count.ToString();
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                    , lstStrVals, strControlName, strTabName);
                }
                else
                {
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                }                

                strControlName = "ctlQ04m_Other";
                if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04m))
                {
                    lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04m];
                    String strValue = lstStrVals.Count.ToString();
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                    , lstStrVals, strControlName, strTabName);
                }
                else
                {
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                }                

                strControlName = "ctlQ04_ErrorsInLosses";
                if (dctVELNOTRA_RptIssues.ContainsKey((int)eQuestion.Q04LossesErrors))
                {
                    lstStrVals = dctVELNOTRA_RptIssues[(int)eQuestion.Q04LossesErrors];
                    String strValue = lstStrVals.Count.ToString();
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, strValue
                                                    , lstStrVals, strControlName, strTabName);
                }
                else
                {
                    PopulateDictionaryWithNewValues(frmCallingForm, frmCalling, null, "0", lstStrPlaceHolder, strControlName, strTabName);
                }                

                // This is the total removed, including those with an unrecognized RemovedBy.
                return intGainsLosses.ToString();
            }
            #endregion

            #region Worship
            //Q01 - Avg Att
            private string GetAvgAttByWeekendES(OleDbConnection cnn, CheckedListBox lstEvents, Form frmCallingForm, ref int intWeekEnds)
            {
                // Averages attendance per weekend for the checked events between gdteBegin and
                // gdteEnd, and returns the rounded average as text. intWeekEnds is set to the
                // number of distinct weekends only when the query returns data. Otherwise the
                // caller's value is left as it was.
                int intValue = 0;
                // Maps a week number to that weekend's summed attendance. Only the number of keys
                // is used, as the divisor.
                Dictionary<int, int> dctIntWOY_Total = new Dictionary<int, int>();
                int intCntEvents = lstEvents.Items.Count;
                try
                {
                    // With no events in the list, no query runs and the result is "0".
                    if (intCntEvents > 0)
                    {
                        string strINClause_Events = CreateINClauseFromListbox(lstEvents, false,
                            false, "", null, -1);

                        // EventSummary rows are filtered to the report dates and the chosen event
                        // IDs. Weekday rows are read as well, but they are dropped in the loop.
                        string str = "SELECT EventSummary.Date, EventSummary.Total FROM EventSummary " +
                              "WHERE(EventSummary.Date BETWEEN CDATE('" + gdteBegin.ToShortDateString() + "') " +
                              "AND CDATE('" + gdteEnd.ToShortDateString() + "')) " +
                              "AND(EventSummary.EventID IN(" + strINClause_Events + ")) " +
                              "ORDER BY EventSummary.Date";
                        bool bData = false;
                        using (OleDbDataReader reader = SS_Email.GetData(str, cnn, ref bData))
                        {
                            if (bData)
                            {
                                int intTotalAttendance = 0;
                                while (reader.Read())
                                {
                                    DateTime thisDateTime = Convert.ToDateTime(reader["Date"].ToString());
                                    System.DayOfWeek dayIn = thisDateTime.DayOfWeek;
                                    int intMonth = thisDateTime.Month;
                                    int intDay = thisDateTime.Day;
                                    // Weeks begin on Saturday, so a Saturday and the Sunday after
                                    // it share one week number and form one weekend key.
                                    int intHold = System.Globalization.CultureInfo.CurrentCulture.Calendar
                                                                 .GetWeekOfYear(thisDateTime,
                                            System.Globalization.CalendarWeekRule.FirstDay,
                                            System.DayOfWeek.Saturday);
                                    int intTotal = 0;
                                    // An empty Total counts as 0, but the row still creates its
                                    // week key, so that weekend is still counted in the divisor.
                                    if ((reader["Total"].ToString().Trim().Length) > 0)
                                    {
                                        intTotal = Convert.ToInt32(reader["Total"].ToString());
                                    }

                                    // When Dec 31 is a Saturday, the following Jan 1 is a Sunday,
                                    // and the two days get different week numbers. Both days are
                                    // skipped so that the split weekend does not count as two
                                    // weekends.
                                    if (!(dayIn == DayOfWeek.Saturday && intMonth == 12 && intDay == 31))
                                    {
                                        if (!(dayIn == DayOfWeek.Sunday && intMonth == 1 && intDay == 1))
                                        {
                                            if (dayIn == DayOfWeek.Saturday || dayIn == DayOfWeek.Sunday)
                                            {
                                                int intTemp;
                                                if (dctIntWOY_Total.TryGetValue(intHold, out intTemp))
                                                {
                                                    dctIntWOY_Total[intHold] = intTemp + intTotal;
                                                }
                                                else
                                                {
                                                    dctIntWOY_Total[intHold] = intTotal;
                                                }
                                                intTotalAttendance += intTotal;

                                            }
                                        }

                                    }
                                }
                                // Weekend days with rows are counted once per week number. For
                                // example, rows on Saturday and Sunday of the same week count as
                                // one weekend.
                                intWeekEnds = dctIntWOY_Total.Count;
                                if (intWeekEnds > 0)
                                {
                                    // Math.Round rounds a midpoint to the even value by default.
                                    // For example, 1250 over 4 weekends is 312.5, which rounds to
                                    // 312.
                                    intValue = Convert.ToInt32(Math.Round(((Convert.ToDouble(intTotalAttendance) / intWeekEnds)), 0));
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    string strErrCode = "7029";
                    SS_ErrorHandling.ProcessError(null, ex, strErrCode, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                }
                return intValue.ToString();
            }

            /// <summary>
            /// Averages each checked event's rows in the report dates. intValue[0] and [1] end as
            /// the average TotalNonV and TotalV, intValue[2] as the row count, and the return value
            /// as the average Total. The method has no catch, so an empty or non-numeric total
            /// makes Convert.ToInt32 throw to the caller.
            /// </summary>
            private string GetAvgAttByEventES_Subtotal(OleDbConnection cnn, CheckedListBox lstEvents, Form frmCallingForm)
            {
                int intValue = 0;
                ResetVariable(2, 0, "");
                if (lstEvents.Items.Count > 0)
                {
                    string strINClause = CreateINClauseFromListbox(lstEvents, false, false, "", null, -1);
                    // SELECT * is used because the loop reads three columns: TotalNonV, TotalV and
                    // Total.
                    string strQ = "SELECT * FROM EventSummary WHERE" +
                                  "(EventSummary.Date BETWEEN CDATE('" + gdteBegin.ToShortDateString() +
                                  @"') AND CDATE('" + gdteEnd.ToShortDateString() + "')) " +
                                  "AND (EventSummary.EventID IN( " + strINClause + "))";
                    bool bData = false;
                    int intEvents = 0;
                    int intTotalAverage = 0;
                    ResetVariable(2, 0, "");
                    using (OleDbDataReader reader = SS_Email.GetData(strQ, cnn, ref bData))
                    {
                        if (bData)
                        {
                            
                            while (reader.Read())
                            {
                                // Each row counts as one occurrence in the divisor. The two split
                                // totals are summed directly into intValue[0] and [1] before being
                                // averaged in place.
                                intEvents++;
                                SS_DenominationReport.intValue[0] += Convert.ToInt32(reader["TotalNonV"].ToString());
                                SS_DenominationReport.intValue[1] += Convert.ToInt32(reader["TotalV"].ToString());
                                intTotalAverage += Convert.ToInt32(reader["Total"].ToString());
                            }
                            // Each average replaces its sum in the same slot. For example,
                            // TotalNonV values 40, 50 and 45 over 3 rows give 135 / 3 = 45.
                            SS_DenominationReport.intValue[0] = Convert.ToInt32(Math.Round(((Convert.ToDouble(SS_DenominationReport.intValue[0]) / intEvents)), 0));
                            SS_DenominationReport.intValue[1] = Convert.ToInt32(Math.Round(((Convert.ToDouble(SS_DenominationReport.intValue[1]) / intEvents)), 0));
                            SS_DenominationReport.intValue[2] = intEvents;
                            // The overall average uses the same divisor. For example, Totals 100,
                            // 120 and 95 give 315 / 3 = 105.
                            intValue = Convert.ToInt32(Math.Round(((Convert.ToDouble(intTotalAverage) / intEvents)), 0));
                        }
                        reader.Close();
                    }
                }
                return intValue.ToString();
            }


            #endregion

            #region training
            // Q3
            private string GetSSGradeBreakdown(OleDbConnection cnn, bool bolGetMemberCounts,ref string [] strGrades)
            {
                // Counts people per church school grade for the report end date, and returns the
                // total as text. strGrades and intValue are filled in parallel, one slot per grade
                // row. Slots past the last row keep their earlier contents.
                ResetVariable(2, 0, "");
                int intValue = 0;
                // Concatenating '' with a null grade gives '' in Access, so people with no grade
                // or a blank grade are left out.
                string strQ = "SELECT Count(PersonID) AS PCount, ChurchSchoolGrade FROM People " +
                              "WHERE (Trim('' & ChurchSchoolGrade)<>'') AND (HouseholdPosition > 0) AND";
                // Members must have been received on or before gdteEnd. Non-members have no
                // received-date test.
                if (bolGetMemberCounts)
                {
                    strQ = strQ + "(IsMember) AND (ReceivedDate <= CDATE('" + gdteEnd.ToShortDateString() +
                           "')) AND ";

                }
                else
                {
                    strQ = strQ + "(NOT IsMember) AND ";
                }
                // Both groups exclude anyone removed on or before gdteEnd. A null RemovedDate
                // counts as still present.
                strQ = strQ + "(RemovedDate Is Null OR RemovedDate > CDATE('" + gdteEnd.ToShortDateString() + "')) " +
                             " GROUP BY ChurchSchoolGrade ORDER BY ChurchSchoolGrade";
                bool bData = false;
                try
                {
                    using (OleDbDataReader reader = SS_Email.GetData(strQ, cnn,  ref bData))
                    {
                        if (bData)
                        { 
                            // The row index doubles as the slot in both arrays. More grade rows
                            // than strGrades or intValue can hold throw IndexOutOfRangeException,
                            // which the 7030 handler logs, and the sum so far is returned.
                            int intI = 0;
                            while (reader.Read())
                            {
                                // Grades arrive in ChurchSchoolGrade order, so index 0 is the
                                // first grade in that order.
                                strGrades[intI] = reader["ChurchSchoolGrade"].ToString();
                                SS_DenominationReport.intValue[intI] = Convert.ToInt32(reader["PCount"].ToString());
                                intValue = intValue + SS_DenominationReport.intValue[intI];
                                intI++;
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    string strErrCode = "7030";
                    SS_ErrorHandling.ProcessError(null, ex, strErrCode, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                }
                // This is the sum of all grade counts written, as text.
                return intValue.ToString();
            }

            // Q13_subQuestions
            // Q14_subQuestions
            // Q15_subQuestions
            // Q16a_subQuestions
            // Q16b_subQuestions
            private string GetTrainingClassBySSGrade(OleDbConnection cnn,
                                                 CheckedListBox lstTrainingClasses, bool bBYMemberNonMember,
                                                 bool bIsMember, ref string[] strGrades)
            {
                // Counts Training rows for the checked classes, grouped by grade. Because COUNT
                // runs on the joined rows, a person with two chosen classes is counted twice. The
                // grade labels and counts go into strGrades and intValue in grade-number order,
                // and their sum is returned.
                int intValue = 0;
                try
                {
                    // The IN list is built before the item count is checked. With no items, no
                    // query runs and the result is "0".
                    string strclause = CreateINClauseFromListbox(lstTrainingClasses, true, true, "",
                                                                 null, -1);
                    int intItems = lstTrainingClasses.Items.Count;
                    if (intItems > 0)
                    {
                        // A blank or null grade is labelled "(no grade)", so those people still
                        // get a slot instead of being dropped.
                        string strQ = "SELECT COUNT(p.PersonID) AS PCount, ChurchSchoolGradeNumber, " +
                                      "IIF(TRIM('' & ChurchSchoolGrade) <> '', ChurchSchoolGrade, '(no grade)') " +
                                      "AS SSGrade FROM Training AS t INNER JOIN People AS p ON t.PersonID = " +
                                      "p.PersonID ";
                        string strFragment1 = " WHERE (HouseholdPosition > 0) AND ";
                        // When bBYMemberNonMember is false, bIsMember is ignored and members and
                        // non-members are counted together.
                        if (bBYMemberNonMember)
                        {
                            if (bIsMember)
                            {
                                strFragment1 = strFragment1 + " (IsMember) AND (ReceivedDate <= CDATE('" +
                                               gdteEnd.ToShortDateString() +
                                               "')) AND(RemovedDate Is Null OR RemovedDate > CDATE('" +
                                               gdteEnd.ToShortDateString() + "')) AND ";
                            }
                            else
                            {
                                strFragment1 = strFragment1 + " (NOT IsMember) AND " +
                                               "(RemovedDate Is Null OR RemovedDate > CDATE('" +
                                               gdteEnd.ToShortDateString() + "')) AND ";
                            }
                        }
                        // Classes are kept when they are still open (no DateCompleted) or were
                        // completed between gdteBegin and gdteEnd.
                        strFragment1 = strFragment1 +
                                       "(TrainingClass IN (" + strclause + ")) AND ((DateCompleted IS Null) OR (DateCompleted BETWEEN CDATE('" + gdteBegin.ToShortDateString() + "') AND CDATE('" + gdteEnd.ToShortDateString() + "'))) ";
                        string strOrder = " ORDER BY ChurchSchoolGradeNumber, ChurchSchoolGrade ";
                        string strGroup = " GROUP BY ChurchSchoolGradeNumber, ChurchSchoolGrade ";
                        strQ = strQ + strFragment1 + strGroup + strOrder;

                        bool bData = false;
                        // intItems is reset here and now serves as the row index into strGrades
                        // and intValue.
                        intItems = 0;
                        using (OleDbDataReader reader = SS_Email.GetData(strQ, cnn, ref bData))
                        {
                            if (bData)
                            {
                                while (reader.Read())
                                {
                                    // Rows are sorted by ChurchSchoolGradeNumber, so the slots
                                    // follow the numeric grade order, not the text order of the
                                    // labels.
                                    strGrades[intItems] = reader["SSGrade"].ToString();
                                    SS_DenominationReport.intValue[intItems] =
                                        Convert.ToInt32(reader["PCount"].ToString());
                                    intValue = intValue + SS_DenominationReport.intValue[intItems];
                                    intItems++;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An overflow of strGrades or intValue, or a query failure, is logged here,
                    // and the sum counted so far is returned.
                    string strErrCode = "7031";
                    SS_ErrorHandling.ProcessError(null, ex, strErrCode, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                }
                return intValue.ToString();
            }
            #endregion
        }

    }
}
