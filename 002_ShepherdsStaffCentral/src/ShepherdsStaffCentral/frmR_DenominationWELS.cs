/*
 * Builds the WELS annual report. It reads membership, attendance and giving figures from the
 * church database, shows them as question rows on four tabs, and prints them through a Crystal
 * Reports work table. On load, SetupUI sets ranges and captions, then LoadReportSettings restores
 * the saved year, cut-off age, hand-entered counts and event and account lists from one
 * ReportLibrary row. Save and calculate runs VerifyReportSettings, SaveReportSettings and
 * CalculateReport; Print runs VerifyReportSettings, CalculateReport and PrintReport; both chains
 * stop at the first false. Figures pass between steps only as the text of the question controls,
 * so FillReportWorkTable prints whatever CalculateReport and the user last left in them.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Email;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_System;
using static ShepherdsStaffCentral.SS_UI;

namespace ShepherdsStaffCentral {
    public partial class frmR_DenominationWELS : Form {

        #region "private constants"

        /// <summary>
        /// Separates the list strings inside Memo1 and Memo2. SaveReportSettings puts it between
        /// sections and LoadReportSettings splits on it, so both must use the same divider and the
        /// same section order.
        /// </summary>
        private const string mucSectionDiv = "$$";    // divider for the multi-string settings save member

        private const string mucFormName = "frmRptWELS";
        /// <summary>
        /// Holds one saved-settings row per module and form. The save and load queries find this
        /// form's row by ModuleID 'Membership' and FormID 'frmRptWELS'.
        /// </summary>
        private const string mucSaveTableName = "ReportLibrary";
        /// <summary>
        /// Passed to CreateIssuesWorkTable and DoesTableOrViewExist. The INSERT in CalculateReport
        /// and the SELECT in DisplayIssuesList spell DenomReportIssues directly, so a new name here
        /// must also be written there.
        /// </summary>
        private const string mucIssuesTable = "DenomReportIssues";

        #endregion


        #region "constructor and form events"

        /// <summary>
        /// Designer setup must run first, because WireUpEvents walks the controls it creates to
        /// attach the help and info handlers.
        /// </summary>
        public frmR_DenominationWELS() {
            InitializeComponent();
            WireUpEvents();
        }

        /// <summary>
        /// SetupUI must run before LoadReportSettings. It resets every question value to "0", sets
        /// the cut-off age to 17 and replaces the designer's spinner ranges. In the reverse order,
        /// the loaded values would be wiped and the saved numbers would be clamped against the
        /// designer's ranges.
        /// </summary>
        private void frmR_DenominationMaster_Load(object sender, EventArgs e) {
            SetupUI();
            LoadReportSettings();
        }

        private void btnClose_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Printing recalculates from the current screen settings but does not save them. The
        /// &amp;&amp; chain stops at a duplicate entry or at a calculation that returns false, so
        /// nothing is printed in either case.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            if (VerifyReportSettings() && CalculateReport()) {
                PrintReport();
            }
        }

        /// <summary>
        /// Settings are saved before calculating, so a failed save skips the calculation. The
        /// calculation's result is not checked here.
        /// </summary>
        private void btnSaveAndCalculate_Click(object sender, EventArgs e) {
            if (VerifyReportSettings() && SaveReportSettings()) {
                CalculateReport();
            }
        }

        private void ctlQGiving1List_Load(object sender, EventArgs e) {
        }

        private void pgChurchInfo_Click(object sender, EventArgs e) {
        }

        #endregion


        #region "private methods"

        /// <summary>
        /// Inserts one report row through the INSERT that FillReportWorkTable already placed in
        /// cmd. OleDb binds parameters by position, not by name, so they are added in the same
        /// order as that statement's VALUES list. String values pass through TrimSpacesOrDBNull
        /// before binding. A failure is reported through ProcessError and not rethrown, so the
        /// caller goes on adding later rows.
        /// </summary>
        private void AddRowToWorkTable(ref OleDbCommand cmd, int intRowID, string strRowSection, int intRowDataSourceID, string strRowLeadingText, string strRowData1, string strRowData2, string strRowText, bool bIsCurrencyValue = false) {
            try {
                // The same command serves every row, so the previous row's parameters are removed
                // before the new ones are bound.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@RowID", intRowID);
                cmd.Parameters.AddWithValue("@RowSection", strRowSection.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@RowDataSourceID", intRowDataSourceID);
                cmd.Parameters.AddWithValue("@RowLeadingText", strRowLeadingText.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@RowData1", strRowData1.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@RowData2", strRowData2.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@RowText", strRowText.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@IsCurrencyValue", bIsCurrencyValue);

                cmd.ExecuteNonQuery();
            } catch (Exception ex) {
                ex.ProcessError(this);
            }
        }


        /// <summary>
        /// Recomputes every calculated figure for the reporting year and writes it into the
        /// question controls; hand-entered counts are left alone. Returns false only when an
        /// exception reaches the catch below. The helpers catch their own errors and return -1, 0
        /// or null instead, so their failures still let this method return true.
        /// </summary>
        private bool CalculateReport() {

            try {


                // The wait cursor is set here and not reset in this method; on the print path,
                // PrintReport's finally block restores the default cursor.
                Cursor.Current = Cursors.WaitCursor;

                // common settings for all sections

                int intRepYear = (int)updnReportingYear.Value;
                // The cut-off splits baptisms and confirmations into children and adults. An age
                // equal to the cut-off still counts as a child.
                int intChildCutOff = (int)updnAgeCutoffForChildren.Value;
                // This week count divides the year's attendance for question 1. It comes from
                // SS_DenominationReport, and the help text describes it as 52 or 53.
                int intWeeksInThisYear = SS_DenominationReport.HowManyWeeksInThisYear(intRepYear);
                // The year runs from 1 January to 31 December of the reporting year. Both ends are
                // inclusive in the BETWEEN and <= tests that use them.
                DateTime dteFirstOfYear = new DateTime(intRepYear, 1, 1);
                DateTime dteEndOfYear = new DateTime(intRepYear, 12, 31);


                // issues work table

                CreateIssuesWorkTable();


                // One connection to the report database stays open through all the membership
                // helpers, because they share cmdWork, which is bound to it, for their issue-row
                // inserts. CreateIssuesWorkTable must already have made the table that this INSERT
                // fills.
                using (OleDbConnection cnWork = new OleDbConnection(ReportDbConnString)) {
                    cnWork.Open();


                    /////////// membership section ///////////


                    // create the insert statement

                    OleDbCommand cmdWork = new OleDbCommand("INSERT INTO DenomReportIssues (QuestionID, PersonName, Issue) " +
                                                            "VALUES (@QuestionID, @PersonName, @Issue);", cnWork);



                    // question 2 and 3, including total baptized members  (total gains)

                    int intNewMemberCount = GetTotalBaptizedMembers(cmdWork, dteEndOfYear, intChildCutOff);  // including total baptized membership


                    // question 1, including total communicant membership at end of prior year

                    int intLastYearCommunicantMembers = GetLastYearCommunicantMembers(cmdWork, intRepYear);


                    // other gains

                    int intOtherGains = GetMembershipGains(cmdWork, intRepYear, intChildCutOff);


                    // question 4

                    int intMemberLosses = GetMembershipLosses(cmdWork, intRepYear);


                    // question 5

                    int intTotalMembersEOLY = intLastYearCommunicantMembers + intOtherGains - intMemberLosses;
                    // Question 5 is last year's communicants plus this year's gains minus this
                    // year's losses; for example, 250 + 12 - 7 gives 255. The same integer is the
                    // divisor for every giving average below.
                    ctlQCommunicantsEndOfTY.QuestionValue.Text = intTotalMembersEOLY.ToString();




                    /////////// attendance section ///////////


                    // question 1

                    GetAvgWeeklyAttendance(ctlQAvgWeeklyAtt, ctlQAvgWeeklyAttList, intRepYear, intWeeksInThisYear);


                    // average record attendance... questions 2 through 5

                    GetAvgAttByEventSummary(ctlQVBSAttendance, ctlQVBSAttendanceList, dteFirstOfYear, dteEndOfYear);
                    // These four questions are averaged per recorded occurrence, each over its own
                    // event list, unlike question 1, which is averaged per week; see
                    // GetAvgAttByEventSummary.
                    GetAvgAttByEventSummary(ctlQAttSundaySchool, ctlQAttSundaySchoolList, dteFirstOfYear, dteEndOfYear);
                    GetAvgAttByEventSummary(ctlQAttAdultBibleClass, ctlQAttAdultBibleClassList, dteFirstOfYear, dteEndOfYear);
                    GetAvgAttByEventSummary(ctlQAttTeenBibleClass, ctlQAttTeenBibleClassList, dteFirstOfYear, dteEndOfYear);



                    /////////// giving section ///////////


                    // totals for reporting year

                    double dubLocalAmt = GetAccountLedgerTotal(ctlQGiving1, ctlQGiving1List, dteFirstOfYear, dteEndOfYear, "I");
                    // All four giving totals pass "I". For type 7 accounts only positive ledger
                    // amounts are summed, and other account types are summed with their signs.
                    double dubCMOAmt = GetAccountLedgerTotal(ctlQGiving2, ctlQGiving2List, dteFirstOfYear, dteEndOfYear, "I");
                    double dubOtherSynodAmt = GetAccountLedgerTotal(ctlQGiving3, ctlQGiving3List, dteFirstOfYear, dteEndOfYear, "I");
                    double dubPralGrpAmt = GetAccountLedgerTotal(ctlQGiving4, ctlQGiving4List, dteFirstOfYear, dteEndOfYear, "I");

                    // total of the totals

                    ctlQGivingTotal.QuestionValue.Text = (dubLocalAmt + dubCMOAmt + dubOtherSynodAmt + dubPralGrpAmt).ToString("#,##0");

                    // The averages are divided out only when the year-end communicant count is
                    // positive, which guards the division; otherwise each average shows "0".
                    // Example: 51,000 of local offerings over 255 communicants gives 200, shown as
                    // a whole number with thousands separators.
                    if (intTotalMembersEOLY > 0) {

                        // averages

                        ctlQGiving1Avg.QuestionValue.Text = (dubLocalAmt / intTotalMembersEOLY).ToString("#,##0");
                        ctlQGiving2Avg.QuestionValue.Text = (dubCMOAmt / intTotalMembersEOLY).ToString("#,##0");
                        ctlQGiving3Avg.QuestionValue.Text = (dubOtherSynodAmt / intTotalMembersEOLY).ToString("#,##0");
                        ctlQGiving4Avg.QuestionValue.Text = (dubPralGrpAmt / intTotalMembersEOLY).ToString("#,##0");

                        // sum of the sums and the averages

                        ctlQGivingTotalAvg.QuestionValue.Text = ((dubLocalAmt + dubCMOAmt + dubOtherSynodAmt + dubPralGrpAmt) / intTotalMembersEOLY).ToString("#,##0");
                    } else {
                        ctlQGiving1Avg.QuestionValue.Text = "0";
                        ctlQGiving2Avg.QuestionValue.Text = "0";
                        ctlQGiving3Avg.QuestionValue.Text = "0";
                        ctlQGiving4Avg.QuestionValue.Text = "0";

                        // average of the averages

                        ctlQGivingTotalAvg.QuestionValue.Text = "0";
                    }

                }


                // Reached even when a helper reported its own error, because each helper catches
                // its exceptions.
                return true;

            } catch (Exception ex) {
                // A false result here stops btnPrint_Click before PrintReport.
                ex.ProcessError(this);
                return false;
            }
        }


        /// <summary>
        /// Reports whether two selection lists share any item and, if so, shows the shared items. A
        /// question is named by its prefix unless the prefix is blank or "$", in which case its
        /// question text is used. SetupUI gives every question a blank or "$" prefix, so on this
        /// form the message always names questions by their text.
        /// </summary>
        private bool CheckForDuplicates(CtlSSDenomQuestion ctlQ1, CtlSSDenomSelectionBoxBasic ctlList1, CtlSSDenomQuestion ctlQ2, CtlSSDenomSelectionBoxBasic ctlList2) {
            StringBuilder sbDupeList = new StringBuilder();
            // DuplicateItemsExist compares the two ListBox controls and fills sbDupeList with the
            // shared items through its ref argument.
            if (DuplicateItemsExist(ctlList1.ListBoxControl, ctlList2.ListBoxControl, ref sbDupeList)) {
                string strQ1Name = ctlQ1.QuestionValuePrefix.Text.Trim() == "$" || ctlQ1.QuestionValuePrefix.Text.Trim().Length == 0 ? ctlQ1.QuestionText.Text : ctlQ1.QuestionValuePrefix.Text;
                string strQ2Name = ctlQ2.QuestionValuePrefix.Text.Trim() == "$" || ctlQ2.QuestionValuePrefix.Text.Trim().Length == 0 ? ctlQ2.QuestionText.Text : ctlQ2.QuestionValuePrefix.Text;
                DisplayMsg("You have duplicated item(s) between questions " + strQ1Name + " and " + strQ2Name + Environment.NewLine + Environment.NewLine + sbDupeList.ToString(), "Duplicate entries found...");
                return true;
            }
            return false;
        }


        // this function will create a strSQL "IN" confition from a listbox content
        private static string CreateINClauseFromListBox(ListBox lboList, bool bUseValueInsteadOfKey, int intKeyFilter = 0, int intTrimLeftChars = 0) {
            // Builds a parenthesised SQL list from the list box items, which must all be
            // SS_KeyValuePair; keys 3, 7 and 12 give "(3,7,12)". With bUseValueInsteadOfKey, the
            // values are quoted instead, with each apostrophe doubled, so "St. Paul's" becomes
            // 'St. Paul''s'. An empty list, or a key filter that removes every item, returns an
            // empty string, which callers test to skip their query.
            try {
                StringBuilder sbSQL = new StringBuilder();
                int intListCount = lboList.Items.Count;
                int intKey = 0;
                string strValue = string.Empty;
                bool bOmit = false;

                if (intListCount > 0) {
                    for (int intCtr = 0; intCtr < intListCount; intCtr++) {
                        bOmit = false;
                        intKey = ((SS_KeyValuePair)lboList.Items[intCtr]).Key;
                        strValue = ((SS_KeyValuePair)lboList.Items[intCtr]).Value;
                        // A positive intKeyFilter keeps only the items whose key equals it; 0
                        // keeps every item.
                        if (intKeyFilter > 0 && intKey != intKeyFilter) { bOmit = true; }
                        if (!bOmit) {
                            if (!bUseValueInsteadOfKey) {
                                sbSQL.Append(intKey.ToString());
                            } else {
                                // Doubling each apostrophe keeps it inside the quoted SQL literal
                                // instead of ending it.
                                strValue = strValue.Replace("'", "''");
                                if (intTrimLeftChars > 0) {
                                    // Drops the first intTrimLeftChars characters by keeping the
                                    // rightmost Length minus that count; with 2, "A-Choir" becomes
                                    // "Choir".
                                    strValue = strValue.Right(strValue.Length - intTrimLeftChars);
                                }
                                sbSQL.Append("'" + strValue + "'");
                            }
                            sbSQL.Append(",");
                        }
                    }
                    // The loop leaves a trailing comma, which is removed before the parentheses
                    // are added. The length test keeps an all-filtered list from producing "()".
                    if (sbSQL.Length > 0) {
                        sbSQL.Remove(sbSQL.Length - 1, 1);
                        sbSQL.Insert(0, "(");
                        sbSQL.Append(")");
                    }
                }
                return sbSQL.ToString();
            } catch (Exception ex) {
                // Errors, such as an item that is not an SS_KeyValuePair, end here, and the empty
                // result makes the caller skip its query.
                ex.ProcessError();
                return string.Empty;
            }
        }


        /// <summary>
        /// Defines DenomReportIssues with the columns QuestionID, PersonName and Issue, and creates
        /// it in the report database through CreateWorkTableFromTableDef. QuestionID holds a
        /// question control's Name, which is how DisplayIssuesList finds the rows for one question.
        /// Returns the definition, or null when creation fails; CalculateReport does not use the
        /// return value.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateIssuesWorkTable() {

            try {
                // this function will work off of the parameters being in the worktable itself from being created

                // define the table

                Cls_DatabaseTableDefinition dtblTableDef = new Cls_DatabaseTableDefinition(mucIssuesTable, ReportDbLocation);


                // One field-definition object is filled, added, then re-initialised for the next
                // column; the same pattern builds all three columns.
                Cls_DatabaseFieldDefinition dfldBaseField = new Cls_DatabaseFieldDefinition { FieldName = "QuestionID", DataType = typeof(string) };
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);
                dfldBaseField.InitializeClassMembers("PersonName", typeof(string), 255);
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);
                dfldBaseField.InitializeClassMembers("Issue", typeof(string), 255);
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);

                // now create it, with no range, and no table data

                CreateWorkTableFromTableDef(dtblTableDef, false, false);
                // The printing process expects the range tables to already exist.

                return dtblTableDef;

            } catch (Exception ex) {
                ex.ProcessError(this);
                return null;
            }
        }

        /// <summary>
        /// Defines the print work table with eight columns whose names and order match the INSERT
        /// that FillReportWorkTable prepares. RowID is a 16-bit integer, which is ample here
        /// because numbering restarts in each section. PrintReport treats a null return as failure
        /// and shows no report.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable(string strTableName) {

            try {
                // this function will work off of the parameters being in the worktable itself from being created

                // define the table

                Cls_DatabaseTableDefinition dtblTableDef = new Cls_DatabaseTableDefinition(strTableName, ReportDbLocation);

                Cls_DatabaseFieldDefinition dfldBaseField = new Cls_DatabaseFieldDefinition { FieldName = "RowID", DataType = typeof(Int16) };
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);
                dfldBaseField.InitializeClassMembers("RowSection", typeof(string), 255);
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);
                dfldBaseField.InitializeClassMembers("RowDataSourceID", typeof(int), 50);
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);
                dfldBaseField.InitializeClassMembers("RowLeadingText", typeof(string), 255);
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);
                dfldBaseField.InitializeClassMembers("RowData1", typeof(string), 255);
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);
                dfldBaseField.InitializeClassMembers("RowData2", typeof(string), 255);
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);
                dfldBaseField.InitializeClassMembers("RowText", typeof(string), 255);
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);
                dfldBaseField.InitializeClassMembers("IsCurrencyValue", typeof(bool), 50);
                dtblTableDef.AddFieldDefinition(ref dfldBaseField);

                // now create it, with no range, and no table data

                CreateWorkTableFromTableDef(dtblTableDef, false, false);
                // The printing process expects the range tables to already exist.

                return dtblTableDef;

            } catch (Exception ex) {
                ex.ProcessError(this);
                return null;
            }
        }

        /// <summary>
        /// Flattens a selection list into "key}value|" pieces. Items (4, "Worship") and (9, "Late
        /// service") give "4}Worship|9}Late service|", and an empty list gives an empty string.
        /// ParseListBoxString reads this format back, and SaveReportSettings joins several such
        /// strings with mucSectionDiv.
        /// </summary>
        private string CreateListBoxString(ref CtlSSDenomSelectionBoxBasic ctl) {
            try {
                StringBuilder str = new StringBuilder();
                SS_KeyValuePair kp = new SS_KeyValuePair();
                for (int intIdx = 0; intIdx < ctl.ListBoxControl.Items.Count; intIdx++) {
                    kp = (SS_KeyValuePair)ctl.ListBoxControl.Items[intIdx];
                    str.Append(kp.Key.ToString() + "}" + kp.Value + "|");
                }
                return str.ToString();
            } catch (Exception ex) {
                ex.ProcessError(this);
                return string.Empty;
            }
        }

        /// <summary>
        /// Shows, in a modal list form, the people recorded against one question in
        /// DenomReportIssues, each as a name plus the issue text in parentheses. strControlName
        /// must be the question control's Name, since that is what the membership helpers stored as
        /// QuestionID. If the table does not exist yet, the user is told to run the calculation. If
        /// it has no rows for this question, an information message replaces the list.
        /// </summary>
        private void DisplayIssuesList(string strControlName, string strIssueCaption) {

            try {

                // check the issues table availability status

                using (OleDbConnection cnWork = new OleDbConnection(ReportDbConnString)) {
                    cnWork.Open();

                    string strTableName = mucIssuesTable;

                    // DoesTableOrViewExist takes the name by ref, so a local copy of the constant
                    // is passed.
                    bool blnTableExists = (DoesTableOrViewExist(cnWork, ref strTableName));

                    if (blnTableExists) {

                        // OleDb binds this parameter by position; its name only documents it.
                        OleDbCommand cmdWork = new OleDbCommand("SELECT * FROM DenomReportIssues WHERE QuestionID = @QuestionID ORDER BY PersonName;", cnWork);
                        cmdWork.Parameters.AddWithValue("@QuestionID", strControlName);

                        List<string> rstrPeopleWithIssues = new List<string>();
                        StringBuilder strIssue = new StringBuilder();

                        using (OleDbDataReader r = cmdWork.ExecuteReader(CommandBehavior.Default)) {
                            if (r.HasRows) {
                                while (r.Read()) {
                                    strIssue.Clear();
                                    strIssue.Append(r.ConvertNullToString("PersonName"));
                                    // The issue text is added only when present, giving "<name>
                                    // (Transfer)" for a transfer; otherwise only the name appears.
                                    if (r.ConvertNullToString("Issue").Length > 0) {
                                        strIssue.Append("  (" + r.ConvertNullToString("Issue") + ")");
                                    }
                                    rstrPeopleWithIssues.Add(strIssue.ToString());
                                }
                                // The list form is created only after every row has been read, and
                                // it is disposed once closed.
                                using (frmU_GenericList frmL = new frmU_GenericList(rstrPeopleWithIssues, strIssueCaption)) {
                                    frmL.ShowDialog(this);
                                }
                            } else {
                                DisplayInfoMsg("No details exist for this question.", "No details...");
                            }
                        }

                    } else {
                        DisplayInfoMsg("Please click 'Save and Recalculate' to generate the report data.", "No data to view...");
                    }

                }
            } catch (Exception ex) {
                ex.ProcessError(this);
            }
        }


        /// <summary>
        /// Shows the fixed explanation for whichever question's help button was clicked, matching
        /// the sender by control Name. SetupUI shows the help button only on the questions that
        /// have a branch here. So the empty message that the fall-through would give does not come
        /// from those buttons.
        /// </summary>
        private void DoQuestionHelp_ButtonClicked(object sender, EventArgs e) {
            try {
                StringBuilder sbMsg = new StringBuilder();
                CtlSSDenomQuestion ctlQ = (CtlSSDenomQuestion)sender;
                if (ctlQ.Name == ctlQCommunicantMembershipEOLY.Name) {
                    sbMsg.Append("These are people who meet the following criteria:" + Environment.NewLine + Environment.NewLine +
                                 "(1) Marked as a Member;" + Environment.NewLine + Environment.NewLine +
                                 "(2) Baptized checkbox is marked;" + Environment.NewLine + Environment.NewLine +
                                 "(3) Date removed is blank or greater than the end of the PRIOR year;" + Environment.NewLine + Environment.NewLine +
                                 "(4) Date received is less than or equal to the end of the PRIOR year." + Environment.NewLine + Environment.NewLine +
                                 "Note that all members are assumed to be communicants; this calculation does not consider communion records in Attendance.");
                } else if (ctlQ.Name == ctlQBaptizedMembership.Name) {
                    sbMsg.Append("These are people who meet the following criteria:" + Environment.NewLine + Environment.NewLine +
                                 "(1) Marked as a Member;" + Environment.NewLine + Environment.NewLine +
                                 "(2) Baptized checkbox is marked;" + Environment.NewLine + Environment.NewLine +
                                 "(3) Date removed is blank or greater than the end of the reporting year;" + Environment.NewLine + Environment.NewLine +
                                 "(4) Date received is less than or equal to the end of the reporting year;" + Environment.NewLine + Environment.NewLine +
                                 "Note that all members are assumed to be communicants; this calculation does not look at communion records in Attendance.");
                } else if (ctlQ.Name == ctlQBaptisms.Name) {
                    sbMsg.Append("Those people baptized this year, broken out by children and adults based on their age at the time of baptism.");
                } else if (ctlQ.Name == ctlQGain.Name) {
                    sbMsg.Append("These are people who meet the following criteria:" + Environment.NewLine + Environment.NewLine +
                                 "(1) Marked as a Member;" + Environment.NewLine + Environment.NewLine +
                                 "(2) Baptized checkbox is marked;" + Environment.NewLine + Environment.NewLine +
                                 "(3) Confirmed checkbox is marked;" + Environment.NewLine + Environment.NewLine +
                                 "(4) Received in the reporting year by certain pre-defined terms, OR, for confirmations, confirmed in the reporting year;" + Environment.NewLine + Environment.NewLine +
                                 "(5) Confirmation age breakout is based on age as of the confirmation date, and the cut-off age you select." + Environment.NewLine + Environment.NewLine);
                } else if (ctlQ.Name == ctlQLoss.Name) {
                    sbMsg.Append("These are people who meet the following criteria:" + Environment.NewLine + Environment.NewLine +
                                 "(1) Marked as a Member;" + Environment.NewLine + Environment.NewLine +
                                 "(2) Baptized checkbox is marked;" + Environment.NewLine + Environment.NewLine +
                                 "(3) Confirmed checkbox is marked;" + Environment.NewLine + Environment.NewLine +
                                 "(4) Removed during the reporting year by certain pre-defined terms." + Environment.NewLine + Environment.NewLine);
                } else if (ctlQ.Name == ctlQCommunicantsEndOfTY.Name) {
                    sbMsg.Append("Communicants at the end of the PRIOR year, plus gains in the reporting year, minus losses in the reporting year." + Environment.NewLine + Environment.NewLine +
                                 "Note that all members are assumed to be communicants; this calculation does not consider communion records in Attendance.");
                } else if (ctlQ.Name == ctlQGiving1Avg.Name || ctlQ.Name == ctlQGiving2Avg.Name || ctlQ.Name == ctlQGiving3Avg.Name || ctlQ.Name == ctlQGiving4Avg.Name) {
                    // One branch serves all four per-account averages, since they share the same
                    // explanation.
                    sbMsg.Append("The total given to the accounts in the reporting year, divided by the number of communicants at the end of the reporting year (as displayed at the bottom of the Membership tab).");
                } else if (ctlQ.Name == ctlQGivingTotal.Name) {
                    sbMsg.Append("The total for the giving groups, above.");
                } else if (ctlQ.Name == ctlQGivingTotalAvg.Name) {
                    sbMsg.Append("The total for the giving groups, above, divided by the number of communicants at the end of the reporting year (as displayed at the bottom of the Membership tab).");
                } else if (ctlQ.Name == ctlQAvgWeeklyAtt.Name) {
                    sbMsg.Append("This is the average for the specified attendance across ALL the weeks in the given year (52 or 53 weeks).");
                }
                DisplayInfoMsg(sbMsg.ToString(), "Help...");

            } catch (Exception ex) {
                ex.ProcessError(this);
            }
        }

        /// <summary>
        /// SetupSubQuestion hides sub-question help buttons. If one is shown, it gives the same
        /// people list as the info button.
        /// </summary>
        private void DoSubQuestionHelp_ButtonClicked(object sender, EventArgs e) {
            try {
                CtlSSDenomSubQuestion ctlSQ = (CtlSSDenomSubQuestion)sender;
                DisplayIssuesList(ctlSQ.Name, ctlSQ.QuestionText.Text);

            } catch (Exception ex) {
                ex.ProcessError(this);
            }
        }

        /// <summary>
        /// SetupUI shows the info button only on the two membership-count questions. Their people
        /// rows are written under these controls' Names by the baptized-member and prior-year
        /// queries. The caption is "Question " followed by the prefix, which is blank for both.
        /// </summary>
        private void DoQuestionInfo_ButtonClicked(object sender, EventArgs e) {
            try {
                CtlSSDenomQuestion ctlQ = (CtlSSDenomQuestion)sender;
                DisplayIssuesList(ctlQ.Name, "Question " + ctlQ.QuestionValuePrefix.Text);

            } catch (Exception ex) {
                ex.ProcessError(this);
            }
        }

        /// <summary>
        /// Every sub-question shows its info button. The gain, loss and baptism helpers record each
        /// counted person under the matching sub-question's Name, so the list shows who makes up
        /// that count.
        /// </summary>
        private void DoSubQuestionInfo_ButtonClicked(object sender, EventArgs e) {
            try {
                CtlSSDenomSubQuestion ctlSQ = (CtlSSDenomSubQuestion)sender;
                DisplayIssuesList(ctlSQ.Name, ctlSQ.QuestionText.Text);

            } catch (Exception ex) {
                ex.ProcessError(this);
            }
        }


        /// <summary>
        /// Empties the work table strTableName, then writes the four printed sections, reading each
        /// figure from the text of its question control, so it must follow CalculateReport. Each
        /// row has a section label, an optional leading number such as "1.", the value in RowData2
        /// and the caption in RowText. RowData1 is used only for the church details, and every row
        /// leaves IsCurrencyValue false.
        /// </summary>
        private bool FillReportWorkTable(string strTableName) {

            try {

                // The leading space and letter in each label put the sections in order A to D
                // wherever they are sorted as text.
                string strSectionChurch = " A. Church";
                string strSectionMembership = " B. Membership";
                string strSectionAttendance = " C. Attendance";
                string strSectionGiving = " D. Giving";
                int intRowID = 0;

                using (OleDbConnection cnWork = new OleDbConnection(ReportDbConnString)) {
                    cnWork.Open();

                    // empty the table, then prepare the insert statement

                    OleDbCommand cmdWork = new OleDbCommand("DELETE * FROM " + strTableName + ";", cnWork);
                    cmdWork.ExecuteNonQuery();
                    // The command is reused: after the DELETE, its text becomes the INSERT, and
                    // AddRowToWorkTable rebinds its eight positional parameters for each row.
                    cmdWork.CommandText = "INSERT INTO " + strTableName + " (RowID, RowSection, RowDataSourceID, RowLeadingText, RowData1, RowData2, RowText, IsCurrencyValue) " +
                                          "VALUES (@RowID, @RowSection, @RowDataSourceID, @RowLeadingText, @RowData1, @RowData2, @RowText, @IsCurrencyValue)";

                    // church section

                    intRowID = 0;
                    // RowID restarts at 1 in each section, so a row is identified only by its
                    // section and RowID together. The first row of each section is blank, as are
                    // the separator rows further down.
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, "Church:", lblChurchName.Text, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, "WELS ID:", lblChurchIDInDenomination.Text, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, "Address:", lblChurchAddress.Text, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, "City/state/zip:", lblChurchCityStateZipCountry.Text, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, "Phone:", lblChurchPhoneNumber.Text, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, "E-mail:", lblChurchEmailAddress.Text, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, "Website:", lblChurchWebsite.Text, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, "Year organized:", updnYearOrganized.Value.ToString(), string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionChurch, 0, "Age cut-off:", updnAgeCutoffForChildren.Value.ToString(), string.Empty, string.Empty);

                    // membership section

                    intRowID = 0;
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, "1.", string.Empty, ctlQCommunicantMembershipEOLY.QuestionValue.Text, ctlQCommunicantMembershipEOLY.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQBaptizedMembership.QuestionValue.Text, ctlQBaptizedMembership.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQBaptisms.QuestionValue.Text, ctlQBaptisms.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQBaptismsChildren.QuestionValue.Text, ctlQBaptismsChildren.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQBaptismsAdult.QuestionValue.Text, ctlQBaptismsAdult.QuestionText.Text);
                    // The missing-age baptism row is printed only while that control is visible.
                    // GetTotalBaptizedMembers makes it visible when at least one baptism this year
                    // has no birth date.
                    if (ctlQBaptismsError.Visible) {
                        AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQBaptismsError.QuestionValue.Text, ctlQBaptismsError.QuestionText.Text);
                    }
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    // Gains and losses are printed as a total row followed by its breakdown rows,
                    // in the same top-to-bottom order as on the Membership tab.
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, "3.", string.Empty, ctlQGain.QuestionValue.Text, ctlQGain.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQGainConfirmChildren.QuestionValue.Text, ctlQGainConfirmChildren.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQGainConfirmAdult.QuestionValue.Text, ctlQGainConfirmAdult.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQGainProfessionOfFaith.QuestionValue.Text, ctlQGainProfessionOfFaith.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQGainTransferIn.QuestionValue.Text, ctlQGainTransferIn.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQGainOther.QuestionValue.Text, ctlQGainOther.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, "4.", string.Empty, ctlQLoss.QuestionValue.Text, ctlQLoss.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQLossDeath.QuestionValue.Text, ctlQLossDeath.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQLossTransferOut.QuestionValue.Text, ctlQLossTransferOut.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQLossOtherChristianChurch.QuestionValue.Text, ctlQLossOtherChristianChurch.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, ctlQLossOther.QuestionValue.Text, ctlQLossOther.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionMembership, 0, "5.", string.Empty, ctlQCommunicantsEndOfTY.QuestionValue.Text, ctlQCommunicantsEndOfTY.QuestionText.Text);

                    // attendance section

                    intRowID = 0;
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    // Attendance rows interleave the computed averages with the hand-entered
                    // teacher and student counts that LoadReportSettings restores and
                    // SaveReportSettings stores.
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, "1.", string.Empty, ctlQAvgWeeklyAtt.QuestionValue.Text, ctlQAvgWeeklyAtt.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, string.Empty, string.Empty, ctlQElementaryTeachersMale.QuestionValue.Text, ctlQElementaryTeachersMale.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, string.Empty, string.Empty, ctlQElementaryTeachersFemale.QuestionValue.Text, ctlQElementaryTeachersFemale.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, "2.", string.Empty, ctlQVBSAttendance.QuestionValue.Text, ctlQVBSAttendance.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, string.Empty, string.Empty, ctlQVBSTeachers.QuestionValue.Text, ctlQVBSTeachers.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, "3.", string.Empty, ctlQAttSundaySchool.QuestionValue.Text, ctlQAttSundaySchool.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, string.Empty, string.Empty, ctlQTeachersSundaySchool.QuestionValue.Text, ctlQTeachersSundaySchool.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, "4.", string.Empty, ctlQAttTeenBibleClass.QuestionValue.Text, ctlQAttTeenBibleClass.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, "5.", string.Empty, ctlQAttAdultBibleClass.QuestionValue.Text, ctlQAttAdultBibleClass.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, string.Empty, string.Empty, ctlQMembersInWELSMinisterialEd.QuestionValue.Text, ctlQMembersInWELSMinisterialEd.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionAttendance, 0, string.Empty, string.Empty, ctlQMembersInWELSLutheranHS.QuestionValue.Text, ctlQMembersInWELSLutheranHS.QuestionText.Text);

                    // giving section

                    intRowID = 0;
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    // Each giving total is followed by its per-communicant average; the fifth pair
                    // covers all four groups together.
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, "1.", string.Empty, ctlQGiving1.QuestionValue.Text, ctlQGiving1.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, string.Empty, string.Empty, ctlQGiving1Avg.QuestionValue.Text, ctlQGiving1Avg.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, "2.", string.Empty, ctlQGiving2.QuestionValue.Text, ctlQGiving2.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, string.Empty, string.Empty, ctlQGiving2Avg.QuestionValue.Text, ctlQGiving2Avg.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, "3.", string.Empty, ctlQGiving3.QuestionValue.Text, ctlQGiving3.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, string.Empty, string.Empty, ctlQGiving3Avg.QuestionValue.Text, ctlQGiving3Avg.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, "4.", string.Empty, ctlQGiving4.QuestionValue.Text, ctlQGiving4.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, string.Empty, string.Empty, ctlQGiving4Avg.QuestionValue.Text, ctlQGiving4Avg.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, "5.", string.Empty, ctlQGivingTotal.QuestionValue.Text, ctlQGivingTotal.QuestionText.Text);
                    AddRowToWorkTable(ref cmdWork, ++intRowID, strSectionGiving, 0, string.Empty, string.Empty, ctlQGivingTotalAvg.QuestionValue.Text, ctlQGivingTotalAvg.QuestionText.Text);
                }

                // Returns true even when some AddRowToWorkTable calls reported errors, since those
                // are handled row by row.
                return true;

            } catch (Exception ex) {
                ex.ProcessError(this);
                return false;
            }
        }


        // this function will build a list of account totals, using the Flexible Accounting & Budgeting tables
        private double GetAccountBudgetTotal(CtlSSDenomQuestion ctlQuestion, CtlSSDenomSelectionBoxBasic ctlList, DateTime dteBeginDate, DateTime dteEndDate, bool bSumBudgetInsteadOfActual = false) {

            // Sums the monthly Budget or Actual column of AccountBudget for the accounts in
            // ctlList, writes the sum to ctlQuestion as a whole number and returns it. Month and
            // year are tested separately: rows from the begin month onward in the begin year, or
            // up to the end month in the end year. A range from month 1 to month 12 of one year
            // takes all twelve months. A range from month 7 of year Y to month 6 of year Y + 1
            // takes July to December of Y plus January to June of Y + 1.
            try {

                StringBuilder sbSQL = new StringBuilder();

                // create our in clause

                string strINClause = CreateINClauseFromListBox(ctlList.ListBoxControl, false, 0, 0);
                double dubSum = 0.0;

                if (strINClause.Length > 0) {

                    using (OleDbConnection cnFAB = new OleDbConnection(DbConnString)) {
                        cnFAB.Open();


                        sbSQL.Clear();

                        sbSQL.Append("SELECT ");
                        if (bSumBudgetInsteadOfActual) {
                            sbSQL.Append("SUM(a.Budget) ");
                        } else {
                            sbSQL.Append("SUM(a.Actual) ");
                        }
                        // Dates enter this SQL only as month and year numbers; the account IDs
                        // come from the list keys through CreateINClauseFromListBox.
                        sbSQL.Append("AS SumAmt FROM AccountBudget AS a WHERE ((a.Month >= " + dteBeginDate.Month.ToString() + " AND a.Year = " + dteBeginDate.Year.ToString() + ") OR (a.Month <= " + dteEndDate.Month.ToString() + " AND a.Year = " + dteEndDate.Year.ToString() + ")) AND (a.AccountID IN " + strINClause + ");");

                        OleDbCommand cmdFAB = new OleDbCommand(sbSQL.ToString(), cnFAB);
                        // SUM yields one row; the loop keeps the last value read.
                        using (OleDbDataReader r = cmdFAB.ExecuteReader(CommandBehavior.SingleRow)) {
                            if (r.HasRows) {
                                while (r.Read()) {
                                    dubSum = r.ConvertToDouble("SumAmt");
                                }
                            }
                        }

                    }

                }

                // Written even when the list is empty, so the question shows 0 rather than an
                // earlier figure.
                ctlQuestion.QuestionValue.Text = dubSum.ToString("#,##0");
                return dubSum;

            } catch (Exception ex) {
                ex.ProcessError(this);
                return 0.0;
            }
        }


        /// <summary>
        /// Totals the ledger amounts dated within the range for each account in ctlList, writes the
        /// total to ctlQuestion as a whole number and returns it. Each account needs two queries:
        /// AccountType first, then the sum. For type "7" accounts, strSumType picks the sign: "I"
        /// sums only positive amounts, and "E" sums only negative ones, reported as a positive
        /// total. Other types, or an account not found, are summed with signs unchanged. Example:
        /// +100, +50 and -20 give 150 with "I" and 20 with "E" on a type 7 account, and 130 on any
        /// other type.
        /// </summary>
        private double GetAccountLedgerTotal(CtlSSDenomQuestion ctlQuestion, CtlSSDenomSelectionBoxBasic ctlList, DateTime dteBeginDate, DateTime dteEndDate, string strSumType) {

            try {

                double dubSum = 0.0;
                string strAccountType = string.Empty;

                string strSQL_AccountType = "SELECT AccountType FROM [Account] WHERE AccountID = @AccountID;";
                // The dates are written into the SQL as text in WindowsShortDateFormat4DigitYear
                // and read back by CDATE; BETWEEN includes both end dates. The text ends with a
                // space so that a sign filter can be appended.
                string strSQL_Amount = "SELECT SUM(l.[Amount]) AS SumAmt FROM [Ledger] AS l INNER JOIN [Transaction] AS t ON l.TransactionID = t.TransactionID " +
                                        "WHERE (l.AccountID = @AccountID) AND (t.[Date] BETWEEN CDATE('" + dteBeginDate.ToString(WindowsShortDateFormat4DigitYear) + "') AND CDATE('" + dteEndDate.ToString(WindowsShortDateFormat4DigitYear) + "')) ";


                // An empty list skips the database entirely, and the question shows 0.
                if (ctlList.ListBoxControl.Items.Count > 0) {
                    using (OleDbConnection cnLedger = new OleDbConnection(DbConnString)) {
                        cnLedger.Open();
                        OleDbCommand cmdLedger = new OleDbCommand();
                        cmdLedger.Connection = cnLedger;

                        // The foreach casts each item to SS_KeyValuePair, and its Key is used as
                        // the AccountID in both queries.
                        foreach (SS_KeyValuePair kp in ctlList.ListBoxControl.Items) {

                            // Reset for each account so that a type read for the previous account
                            // is not applied to an account that is not found.
                            strAccountType = string.Empty;
                            cmdLedger.CommandText = strSQL_AccountType;
                            cmdLedger.Parameters.Clear();
                            cmdLedger.Parameters.AddWithValue("@AccountID", kp.Key);
                            using (OleDbDataReader r = cmdLedger.ExecuteReader(CommandBehavior.SingleRow)) {
                                if (r.HasRows) {
                                    r.Read();
                                    strAccountType = r.ConvertNullToString("AccountType");
                                }
                            }

                            // The command text goes back to the base query for every account, so
                            // sign filters from earlier accounts do not pile up.
                            cmdLedger.CommandText = strSQL_Amount;
                            if (strAccountType == "7") {    // 7 is income
                                if (strSumType == "I") {
                                    cmdLedger.CommandText = cmdLedger.CommandText + "AND (l.[Amount] > 0);";
                                } else if (strSumType == "E") {
                                    cmdLedger.CommandText += "AND (l.[Amount] < 0);";
                                }
                            }
                            // The type query's parameter is removed before the amount query binds
                            // the same AccountID again.
                            cmdLedger.Parameters.Clear();
                            cmdLedger.Parameters.AddWithValue("@AccountID", kp.Key);
                            using (OleDbDataReader r = cmdLedger.ExecuteReader()) {
                                if (r.HasRows) {
                                    while (r.Read()) {
                                        // Negative income amounts are made positive with Math.Abs,
                                        // so an "E" total reads as a positive sum.
                                        if (strAccountType == "7" && strSumType == "E") {
                                            dubSum += Math.Abs(r.ConvertToDouble("SumAmt"));
                                        } else {
                                            dubSum += r.ConvertToDouble("SumAmt");
                                        }
                                    }
                                }
                            }

                        }

                    }

                }

                ctlQuestion.QuestionValue.Text = dubSum.ToString("#,##0");
                return dubSum;
            } catch (Exception ex) {
                ex.ProcessError(this);
                return 0.0;
            }
        }


        /// <summary>
        /// Averages the Total column over every EventSummary row in the date range whose EventID is
        /// in ctlList, and writes the result to ctlQuestion. Each row counts as one occurrence, so
        /// this is a mean per recorded event, not per week: totals 40, 45 and 38 give 123 / 3 = 41.
        /// Integer division drops any fraction, so 124 / 3 also shows 41.
        /// </summary>
        private void GetAvgAttByEventSummary(CtlSSDenomQuestion ctlQuestion, CtlSSDenomSelectionBoxBasic ctlList, DateTime dteFirstOfYear, DateTime dteLastOfYear) {

            try {

                StringBuilder sbSQL = new StringBuilder();

                // create our in clause

                string strINClause = CreateINClauseFromListBox(ctlList.ListBoxControl, false, 0, 0);

                int intCount = 0;
                int intTotal = 0;

                // The question starts at "0", which stays when the list is empty or no rows match.
                ctlQuestion.QuestionValue.Text = "0";

                if (strINClause.Length > 0) {

                    // Both ends of the year are inclusive, and the event IDs are inlined from the
                    // list keys.
                    sbSQL = new StringBuilder("SELECT * FROM EventSummary AS es WHERE (es.[Date] BETWEEN CDATE('" + dteFirstOfYear.ToString(WindowsShortDateFormat4DigitYear) + "') AND CDATE('" + dteLastOfYear.ToString(WindowsShortDateFormat4DigitYear) + "')) AND (es.EventID IN " + strINClause + ");");


                    using (OleDbConnection cn = new OleDbConnection(DbConnString)) {

                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(sbSQL.ToString(), cn);

                        using (OleDbDataReader r = cmd.ExecuteReader(CommandBehavior.Default)) {
                            if (r.HasRows) {
                                while (r.Read()) {
                                    intCount += 1;
                                    intTotal += r.ConvertToInt32("Total");
                                }
                            }
                        }

                        // Guards the division when events are selected but none were recorded in
                        // the year.
                        if (intCount > 0) {
                            ctlQuestion.QuestionValue.Text = (intTotal / intCount).ToString();
                        }

                    }

                }

            } catch (Exception ex) {
                ex.ProcessError(this);
            }
        }


        /// <summary>
        /// Computes average weekly attendance for the selected events as the year's attendance
        /// divided by intWeeksInYear, so weeks with nothing recorded pull the average down. The
        /// query totals each DatePart('ww') week, the dictionary collects those totals, and the
        /// weeks are added back up. So the result equals the year's total divided by the week
        /// count: 10,400 over 52 weeks gives 200. Integer division drops the fraction.
        /// </summary>
        private void GetAvgWeeklyAttendance(CtlSSDenomQuestion ctlQuestion, CtlSSDenomSelectionBoxBasic ctlList, int intYear, int intWeeksInYear) {

            try {

                StringBuilder sbSQL = new StringBuilder();

                // create our in clause

                string strINClause = CreateINClauseFromListBox(ctlList.ListBoxControl, false, 0, 0);

                ctlQuestion.QuestionValue.Text = "0";

                if (strINClause.Length > 0) {

                    // The year is bound as the only positional parameter; the event IDs are
                    // inlined from the list keys.
                    sbSQL = new StringBuilder("SELECT DatePart('ww',[Date]) AS EvDateWeek, SUM(Total) AS EvWeekTotal FROM EventSummary WHERE (YEAR([Date]) = @Year) AND (EventID IN " + strINClause + ") GROUP BY DatePart('ww',[Date]);");


                    using (OleDbConnection cn = new OleDbConnection(DbConnString)) {

                        Dictionary<int, int> rdicWeeks = new Dictionary<int, int>();

                        // fill the dictionary to make sure we include each week even if there is no attendance count

                        for (int intCtr = 1; intCtr <= 53; intCtr++) {
                            // Every week number from 1 to 53 starts at zero, so the += below finds
                            // a key for any week in that range that the query returns.
                            rdicWeeks.Add(intCtr, 0);
                        }

                        // get the data

                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(sbSQL.ToString(), cn);
                        cmd.Parameters.AddWithValue("@Year", intYear);

                        using (OleDbDataReader r = cmd.ExecuteReader(CommandBehavior.Default)) {
                            if (r.HasRows) {
                                while (r.Read()) {
                                    rdicWeeks[r.ConvertToInt32("EvDateWeek")] += r.ConvertToInt32("EvWeekTotal");
                                }
                            }
                        }

                        // get total

                        int intTotal = 0;
                        for (int intCtr = 1; intCtr <= 53; intCtr++) {
                            intTotal += rdicWeeks[intCtr];
                        }

                        // Written as a whole number; with an empty list, this is skipped and the
                        // question keeps "0".
                        ctlQuestion.QuestionValue.Text = (intTotal / intWeeksInYear).ToString();
                    }

                }

            } catch (Exception ex) {
                ex.ProcessError(this);
            }
        }


        /// <summary>
        /// Counts members who are baptized and current at dteEnd. Among them, it also counts those
        /// baptized in dteEnd's year, split by age at baptism into children, adults and those with
        /// no birth date. Every counted member gets a "Baptized member" issue row, and each baptism
        /// in the year gets a second row under the child, adult or missing-age sub-question, all
        /// through the shared cmdWork. Sets the related question controls and returns the
        /// baptized-member count, or -1 after an error.
        /// </summary>
        private int GetTotalBaptizedMembers(OleDbCommand cmdWork, DateTime dteEnd, int intChildAgeCutOff) {

            try {

                // get total baptized membership

                int intBaptized = 0;
                int intBaptizedChildCountThisYear = 0;
                int intBaptizedAdultCountThisYear = 0;
                int intBaptizedErrorCountThisYear = 0;

                string strQuestionID = string.Empty;
                string strIssue = string.Empty;

                StringBuilder sbSQL = new StringBuilder();

                using (OleDbConnection cnPeople = new OleDbConnection(DbConnString)) {

                    cnPeople.Open();

                    // total baptized membership

                    sbSQL.Clear();
                    // PersonAge is the number of completed years at baptism: the year difference,
                    // less one when the birthday (month*100+day) comes after the baptism day. A
                    // birthday of 910 and a baptism day of 305, nine calendar years apart, give 9
                    // - 1 = 8. A member counts when received on or before dteEnd and not removed
                    // by then.
                    sbSQL.Append("SELECT PersonID, LastName + ', ' + FirstName AS PersonName, p.Birthdate, p.BaptismDate, " +
                                 " YEAR(p.BaptismDate)-YEAR(p.BirthDate)+IIF(MONTH(p.BirthDate)*100+DAY(p.BirthDate)>(MONTH(p.BaptismDate)*100+DAY(p.BaptismDate)),-1,0) AS PersonAge " +
                                 "FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = True) AND (p.IsBaptized = True) AND (p.RemovedDate IS NULL OR p.RemovedDate > " +
                                 "CDATE('" + dteEnd.ToString(WindowsShortDateFormat4DigitYear) + "')) AND (p.ReceivedDate <= CDATE('" + dteEnd.ToString(WindowsShortDateFormat4DigitYear) + "'));");

                    OleDbCommand cmdPeople = new OleDbCommand(sbSQL.ToString(), cnPeople);
                    using (OleDbDataReader rPeople = cmdPeople.ExecuteReader(CommandBehavior.Default)) {
                        if (rPeople.HasRows) {
                            while (rPeople.Read()) {
                                intBaptized += 1;
                                strQuestionID = ctlQBaptizedMembership.Name;
                                strIssue = "Baptized member";

                                cmdWork.Parameters.Clear();
                                // The parameter names lack "@" and do not matter to OleDb. The
                                // order QuestionID, PersonName, Issue must follow the VALUES list
                                // of the INSERT built in CalculateReport.
                                cmdWork.Parameters.AddWithValue("QuestionID", strQuestionID);
                                cmdWork.Parameters.AddWithValue("PersonName", rPeople.ConvertNullToString("PersonName"));
                                cmdWork.Parameters.AddWithValue("Issue", strIssue);
                                cmdWork.ExecuteNonQuery();

                                // A member with no baptism date still counts toward baptized
                                // membership but cannot be counted as baptized this year.
                                if (!rPeople.IsDBNull(rPeople.GetOrdinal("BaptismDate"))) {

                                    // check to see if the bap date is in this year
                                    DateTime dteBap = Convert.ToDateTime(rPeople["BaptismDate"]);
                                    // Only the year is compared, against the year of dteEnd.
                                    if (dteBap.Year == dteEnd.Year) {

                                        // get age stuff
                                        if (!rPeople.IsDBNull(rPeople.GetOrdinal("Birthdate")) && !rPeople.IsDBNull(rPeople.GetOrdinal("BaptismDate"))) {

                                            // An age equal to the cut-off counts as a child: with
                                            // a cut-off of 17, age 17 is a child and age 18 an
                                            // adult.
                                            if (rPeople.ConvertToInt32("PersonAge") <= intChildAgeCutOff) {
                                                intBaptizedChildCountThisYear += 1;
                                                strQuestionID = ctlQBaptismsChildren.Name;
                                                strIssue = "Baptized child";
                                            } else {
                                                intBaptizedAdultCountThisYear += 1;
                                                strQuestionID = ctlQBaptismsAdult.Name;
                                                strIssue = "Baptized adult";
                                            }

                                        } else {
                                            // With no birth date, the baptism is still counted, on
                                            // the missing-age sub-question, so the yearly total
                                            // includes it.
                                            intBaptizedErrorCountThisYear += 1;
                                            strQuestionID = ctlQBaptismsError.Name;
                                            strIssue = "Baptized (no age specified)";
                                        }

                                        cmdWork.Parameters.Clear();
                                        cmdWork.Parameters.AddWithValue("QuestionID", strQuestionID);
                                        cmdWork.Parameters.AddWithValue("PersonName", rPeople.ConvertNullToString("PersonName"));
                                        cmdWork.Parameters.AddWithValue("Issue", strIssue);
                                        cmdWork.ExecuteNonQuery();

                                    }

                                }

                            }
                        }
                    }
                }

                // set the fields

                ctlQBaptizedMembership.QuestionValue.Text = intBaptized.ToString();
                // Baptisms this year is the sum of all three groups, including those with no age.
                ctlQBaptisms.QuestionValue.Text = (intBaptizedChildCountThisYear + intBaptizedAdultCountThisYear + intBaptizedErrorCountThisYear).ToString();

                ctlQBaptismsChildren.QuestionValue.Text = intBaptizedChildCountThisYear.ToString();
                ctlQBaptismsAdult.QuestionValue.Text = intBaptizedAdultCountThisYear.ToString();

                // The missing-age row appears only when it has a count, and FillReportWorkTable
                // prints it only then.
                if (intBaptizedErrorCountThisYear > 0) {
                    ctlQBaptismsError.QuestionValue.Text = intBaptizedErrorCountThisYear.ToString();
                    ctlQBaptismsError.Visible = true;
                } else {
                    ctlQBaptismsError.Visible = false;
                }

                return intBaptized;

            } catch (Exception ex) {
                ex.ProcessError(this);
                return -1;
            }
        }


        /// <summary>
        /// Counts communicant members as of 31 December of the year before intReportYear, and
        /// records each one in the issues table under ctlQCommunicantMembershipEOLY's Name. Besides
        /// being a baptized member, a person must have IsChurchDefined1 set, with a
        /// ChurchDefined1Date that is blank or on or before that day. The person must also have
        /// been received by that day and not removed by then. Sets the question value and returns
        /// the count, or -1 after an error.
        /// </summary>
        private int GetLastYearCommunicantMembers(OleDbCommand cmdWork, int intReportYear) {
            try {

                // For reporting year Y, this is 31 December of Y - 1; the same day appears in each
                // issue text.
                DateTime dteEndOfPriorYear = new DateTime((intReportYear - 1), 12, 31);

                int intPriorYearCommunicantMembers = 0;

                StringBuilder sbSQL = new StringBuilder();


                using (OleDbConnection cnPeople = new OleDbConnection(DbConnString)) {

                    // total membership from last year

                    cnPeople.Open();

                    sbSQL.Clear();
                    sbSQL.Append("SELECT PersonID, LastName + ', ' + FirstName AS PersonName FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = True) AND (p.IsBaptized = " +
                                 "True) AND (p.IsChurchDefined1 = True) AND (p.ChurchDefined1Date IS NULL OR p.ChurchDefined1Date <= CDATE('" + dteEndOfPriorYear.ToString(WindowsShortDateFormat4DigitYear) + "')) AND " +
                                 "(p.RemovedDate IS NULL OR p.RemovedDate > CDATE('" + dteEndOfPriorYear.ToString(WindowsShortDateFormat4DigitYear) + "')) AND (p.ReceivedDate <= CDATE('" + dteEndOfPriorYear.ToString(WindowsShortDateFormat4DigitYear) + "'));");

                    OleDbCommand cmdPeople = new OleDbCommand(sbSQL.ToString(), cnPeople);
                    using (OleDbDataReader rPeople = cmdPeople.ExecuteReader(CommandBehavior.Default)) {
                        if (rPeople.HasRows) {
                            while (rPeople.Read()) {
                                intPriorYearCommunicantMembers += 1;

                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", ctlQCommunicantMembershipEOLY.Name);
                                cmdWork.Parameters.AddWithValue("PersonName", rPeople.ConvertNullToString("PersonName"));
                                // The issue text carries the cut-off date, so the people list
                                // shows which year-end was used.
                                cmdWork.Parameters.AddWithValue("Issue", "Communicant member, end of last year (" + dteEndOfPriorYear.ToString(WindowsShortDateFormat4DigitYear) + ")");
                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }
                }

                ctlQCommunicantMembershipEOLY.QuestionValue.Text = intPriorYearCommunicantMembers.ToString();

                return intPriorYearCommunicantMembers;

            } catch (Exception ex) {
                ex.ProcessError(this);
                return -1;
            }
        }


        /// <summary>
        /// Counts this year's gains in two passes on one connection. The first pass takes people
        /// whose ChurchDefined1Date falls in intReportYear, split by age on that date. The second
        /// takes people received in intReportYear whose ChurchDefined1Date year is earlier, split
        /// by ReceivedBy. That earlier-year test keeps someone both received and confirmed this
        /// year from being counted twice. Each person gets an issue row under the matching
        /// sub-question; the total is returned, or -1 after an error.
        /// </summary>
        private int GetMembershipGains(OleDbCommand cmdWork, int intReportYear, int intChildAgeCutOff) {

            try {

                int intConfirmChildrenCountThisYear = 0;
                int intConfirmAdultCountThisYear = 0;
                int intProfessionCountThisYear = 0;
                int intTransferCountThisYear = 0;
                int intOtherCountThisYear = 0;

                string strQuestionID = string.Empty;
                string strIssue = string.Empty;

                StringBuilder sbSQL = new StringBuilder();

                using (OleDbConnection cnPeople = new OleDbConnection(DbConnString)) {

                    cnPeople.Open();

                    // confirmed in this year

                    sbSQL.Clear();
                    // Age is computed as in GetTotalBaptizedMembers, but on ChurchDefined1Date
                    // instead of the baptism date.
                    sbSQL.Append("SELECT PersonID, LastName + ', ' + FirstName AS PersonName, p.Birthdate, YEAR(p.ChurchDefined1Date)-YEAR(p.BirthDate)+IIF(MONTH(p.BirthDate)*100+DAY(p.BirthDate)>(MONTH(p.ChurchDefined1Date)*100+DAY(p.ChurchDefined1Date)),-1,0) AS PersonAge " +
                    " FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = True) AND (p.IsBaptized = True) AND (p.IsChurchDefined1 = True) AND (YEAR(p.ChurchDefined1Date)= " + intReportYear.ToString() + ");");

                    OleDbCommand cmdPeople = new OleDbCommand(sbSQL.ToString(), cnPeople);
                    using (OleDbDataReader rPeople = cmdPeople.ExecuteReader(CommandBehavior.Default)) {
                        if (rPeople.HasRows) {

                            while (rPeople.Read()) {

                                // check ages

                                if (!rPeople.IsDBNull(rPeople.GetOrdinal("Birthdate"))) {
                                    // With a cut-off of 17, a person aged 17 on that date is a
                                    // child and one aged 18 an adult.
                                    if (rPeople.ConvertToInt32("PersonAge") <= intChildAgeCutOff) {
                                        intConfirmChildrenCountThisYear += 1;
                                        strQuestionID = ctlQGainConfirmChildren.Name;
                                        strIssue = "Confirmed child";
                                    } else {
                                        intConfirmAdultCountThisYear += 1;
                                        strQuestionID = ctlQGainConfirmAdult.Name;
                                        strIssue = "Confirmed adult";
                                    }
                                } else {
                                    // With no birth date, the person is counted as an adult, and
                                    // "(no age)" in the issue text shows why.
                                    intConfirmAdultCountThisYear += 1;
                                    strQuestionID = ctlQGainConfirmAdult.Name;
                                    strIssue = "Confirmed adult (no age)";
                                }

                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", strQuestionID);
                                cmdWork.Parameters.AddWithValue("PersonName", rPeople.ConvertNullToString("PersonName"));
                                cmdWork.Parameters.AddWithValue("Issue", strIssue);
                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }

                    // check for new people received in this year


                    sbSQL.Clear();
                    sbSQL.Append("SELECT PersonID, LastName + ', ' + FirstName AS PersonName, p.ReceivedBy FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = True) AND " +
                                 "(p.IsBaptized = True) AND (p.IsChurchDefined1 = True) AND (YEAR(p.ChurchDefined1Date) < " + intReportYear.ToString() + ") AND (YEAR(p.ReceivedDate) = " + intReportYear.ToString() + ");");

                    // The first reader has been closed by its using block before the same command
                    // runs the second query on the same connection.
                    cmdPeople.CommandText = sbSQL.ToString();
                    using (OleDbDataReader rPeople = cmdPeople.ExecuteReader(CommandBehavior.Default)) {
                        if (rPeople.HasRows) {
                            string strReceivedBy = string.Empty;

                            while (rPeople.Read()) {
                                // Matching uses the upper-cased text without trimming. "Transfer"
                                // and "TRANSFER" both match, but text with extra spaces, or a
                                // blank ReceivedBy, falls to Other.
                                strReceivedBy = rPeople.ConvertNullToString("ReceivedBy").ToUpper();

                                if (strReceivedBy == "PROFESSION OF FAITH" || strReceivedBy == "AFFIRMATION OF FAITH") {
                                    intProfessionCountThisYear += 1;
                                    strQuestionID = ctlQGainProfessionOfFaith.Name;
                                } else if (strReceivedBy == "TRANSFER" || strReceivedBy == "TRANSFER WELS") {
                                    intTransferCountThisYear += 1;
                                    strQuestionID = ctlQGainTransferIn.Name;
                                } else {
                                    intOtherCountThisYear += 1;
                                    strQuestionID = ctlQGainOther.Name;
                                }

                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", strQuestionID);
                                cmdWork.Parameters.AddWithValue("PersonName", rPeople.ConvertNullToString("PersonName"));
                                // The stored issue is the ReceivedBy text as entered, not the
                                // category it was sorted into.
                                cmdWork.Parameters.AddWithValue("Issue", rPeople.ConvertNullToString("ReceivedBy").TrimSpacesOrDBNull());

                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }



                }

                // set the fields

                ctlQGainConfirmChildren.QuestionValue.Text = intConfirmChildrenCountThisYear.ToString();
                ctlQGainConfirmAdult.QuestionValue.Text = intConfirmAdultCountThisYear.ToString();
                ctlQGainProfessionOfFaith.QuestionValue.Text = intProfessionCountThisYear.ToString();
                ctlQGainTransferIn.QuestionValue.Text = intTransferCountThisYear.ToString();
                ctlQGainOther.QuestionValue.Text = intOtherCountThisYear.ToString();

                int intTotal = intConfirmChildrenCountThisYear + intConfirmAdultCountThisYear + intProfessionCountThisYear + intTransferCountThisYear + intOtherCountThisYear;
                ctlQGain.QuestionValue.Text = intTotal.ToString();

                // function return

                return (intConfirmChildrenCountThisYear + intConfirmAdultCountThisYear + intProfessionCountThisYear + intTransferCountThisYear + intOtherCountThisYear);

            } catch (Exception ex) {
                ex.ProcessError(this);
                return -1;
            }
        }


        /// <summary>
        /// Counts members whose RemovedDate falls in intReportYear and sorts them by RemovedBy into
        /// deaths, transfers out, moves to other churches and other removals, recording each in the
        /// issues table. As with gains, only people with IsMember, IsBaptized and IsChurchDefined1
        /// set are included. Sets the four sub-counts and their total, and returns the total, or -1
        /// after an error.
        /// </summary>
        private int GetMembershipLosses(OleDbCommand cmdWork, int intReportYear) {

            try {

                int intDeathCountThisYear = 0;
                int intTransferCountThisYear = 0;
                int intOtherChurchCountThisYear = 0;
                int intOtherCountThisYear = 0;

                string strQuestionID = string.Empty;

                StringBuilder sbSQL = new StringBuilder();

                using (OleDbConnection cnPeople = new OleDbConnection(DbConnString)) {

                    cnPeople.Open();

                    sbSQL.Clear();
                    sbSQL.Append("SELECT PersonID, LastName + ', ' + FirstName AS PersonName, p.RemovedBy FROM People AS p WHERE (p.HouseholdPosition > 0) AND (p.IsMember = True) AND " +
                                 "(p.IsBaptized = True) AND (p.IsChurchDefined1 = True) AND (YEAR(p.RemovedDate) = " + intReportYear.ToString() + ");");

                    OleDbCommand cmdPeople = new OleDbCommand(sbSQL.ToString(), cnPeople);
                    using (OleDbDataReader rPeople = cmdPeople.ExecuteReader(CommandBehavior.Default)) {
                        if (rPeople.HasRows) {
                            string strRemovedBy = string.Empty;

                            while (rPeople.Read()) {
                                strRemovedBy = rPeople.ConvertNullToString("RemovedBy").ToUpper();

                                // RemovedBy is compared upper-cased and untrimmed. Any text not
                                // listed, including blank, counts as an other removal.
                                if (strRemovedBy == "DEATH") {
                                    intDeathCountThisYear += 1;
                                    strQuestionID = ctlQLossDeath.Name;
                                } else if (strRemovedBy == "TRANSFER" || strRemovedBy == "TRANSFER WELS") {
                                    intTransferCountThisYear += 1;
                                    strQuestionID = ctlQLossTransferOut.Name;
                                } else if (strRemovedBy == "OTHER LUTHERAN" || strRemovedBy == "OTHER CHRISTIAN") {
                                    intOtherChurchCountThisYear += 1;
                                    strQuestionID = ctlQLossOtherChristianChurch.Name;
                                } else {
                                    intOtherCountThisYear += 1;
                                    strQuestionID = ctlQLossOther.Name;
                                }

                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("QuestionID", strQuestionID);
                                cmdWork.Parameters.AddWithValue("PersonName", rPeople.ConvertNullToString("PersonName"));
                                // The issue shows the RemovedBy text as entered, not the category.
                                cmdWork.Parameters.AddWithValue("Issue", rPeople.ConvertNullToString("RemovedBy").TrimSpacesOrDBNull());

                                cmdWork.ExecuteNonQuery();
                            }
                        }
                    }

                }

                // set the fields

                ctlQLossDeath.QuestionValue.Text = intDeathCountThisYear.ToString();
                ctlQLossTransferOut.QuestionValue.Text = intTransferCountThisYear.ToString();
                ctlQLossOtherChristianChurch.QuestionValue.Text = intOtherChurchCountThisYear.ToString();
                ctlQLossOther.QuestionValue.Text = intOtherCountThisYear.ToString();

                int intTotal = intDeathCountThisYear + intTransferCountThisYear + intOtherChurchCountThisYear + intOtherCountThisYear;
                ctlQLoss.QuestionValue.Text = intTotal.ToString();

                // function return

                return (intDeathCountThisYear + intTransferCountThisYear + intOtherChurchCountThisYear + intOtherCountThisYear);

            } catch (Exception ex) {
                ex.ProcessError(this);
                return -1;
            }
        }


        /// <summary>
        /// Fills the church labels from the global church settings. If this form's ReportLibrary
        /// row exists, it restores from it: the reporting year, year organized and cut-off age from
        /// Setting1 to Setting3, the six hand-entered counts from Setting4 to Setting9, and the
        /// selection lists from Memo1 and Memo2. With no saved row, the values SetupUI set remain.
        /// It must run after SetupUI, since the clamps below use the ranges SetupUI sets.
        /// </summary>
        private bool LoadReportSettings() {
            try {

                // load the static church/anniversary info

                lblChurchName.Text = ChurchName;
                lblChurchAddress.Text = ChurchAddress1And2;
                lblChurchCityStateZipCountry.Text = ChurchCityStateZip;
                lblChurchDenomination.Text = ChurchDenomination;
                lblChurchEmailAddress.Text = ChurchEmail;
                lblChurchPhoneNumber.Text = ChurchPhone;
                lblChurchWebsite.Text = ChurchWebsite;
                lblChurchIDInDenomination.Text = ChurchIDInDenomination;
                lblChurchFederalTaxID.Text = "EIN (Federal Tax ID): " + ChurchFederalIDNumber;


                // load our saved data, if it exists

                using (OleDbConnection cn = new OleDbConnection(DbConnString)) {

                    cn.Open();

                    // The row is found by a fixed ModuleID and FormID; SaveReportSettings writes
                    // the same pair.
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + mucSaveTableName + " WHERE (" +
                        "ModuleID = 'Membership' AND FormID = 'frmRptWELS');", cn);

                    using (OleDbDataReader r = cmd.ExecuteReader(CommandBehavior.SingleRow)) {

                        if (r.HasRows) {

                            r.Read();

                            // dates and date ranges

                            int intValue = r.ConvertToInt32("Setting1");
                            // A saved year more than two years back is replaced by the current
                            // year. With current year Y, a saved Y - 3 becomes Y, while Y - 2 is
                            // kept.
                            if (intValue < DateTime.Today.Year - 2) { intValue = DateTime.Today.Year; }         // reporting year initial selection
                            updnReportingYear.Value = intValue;

                            intValue = r.ConvertToInt32("Setting2");
                            // Raised to the minimum that SetupUI set, 1500, so a saved 0 becomes
                            // 1500.
                            if (intValue < updnYearOrganized.Minimum) { intValue = (int)updnYearOrganized.Minimum; }
                            updnYearOrganized.Value = intValue;

                            intValue = r.ConvertToInt32("Setting3");
                            // Clamped to SetupUI's range of 12 to 18: a saved 20 becomes 18, and
                            // 10 becomes 12.
                            if (intValue < updnAgeCutoffForChildren.Minimum) { intValue = (int)updnAgeCutoffForChildren.Minimum; }
                            else if (intValue > updnAgeCutoffForChildren.Maximum) { intValue = (int)updnAgeCutoffForChildren.Maximum; }
                            updnAgeCutoffForChildren.Value = intValue;

                            // The six hand-entered counts are read through ConvertToInt32 and
                            // shown as text in the editable question fields.
                            ctlQElementaryTeachersMale.QuestionValue.Text = r.ConvertToInt32("Setting4").ToString();
                            ctlQElementaryTeachersFemale.QuestionValue.Text = r.ConvertToInt32("Setting5").ToString();
                            ctlQVBSTeachers.QuestionValue.Text = r.ConvertToInt32("Setting6").ToString();
                            ctlQTeachersSundaySchool.QuestionValue.Text = r.ConvertToInt32("Setting7").ToString();
                            ctlQMembersInWELSMinisterialEd.QuestionValue.Text = r.ConvertToInt32("Setting8").ToString();
                            ctlQMembersInWELSLutheranHS.QuestionValue.Text = r.ConvertToInt32("Setting9").ToString();


                            // events in each group

                            string strItems = string.Empty;
                            int intPtr = 0;
                            string strTemp = string.Empty;

                            // attendance

                            strItems = r.ConvertNullToString("Memo1");
                            // Memo1 holds five list strings in save order, joined by
                            // mucSectionDiv. Each step takes the text before the next divider as
                            // one list and keeps what follows; the fifth list is whatever remains
                            // after the fourth divider. Example: "3}Sun|$$$$5}SS|$$$$" gives the
                            // weekly list (3, "Sun"), an empty VBS list, the Sunday School list
                            // (5, "SS"), and empty teen and adult lists.
                            if (strItems.Length > 0) {

                                // average weekly attendance

                                intPtr = strItems.IndexOf(mucSectionDiv);
                                strTemp = strItems.Left(intPtr);
                                ParseListBoxString(ref ctlQAvgWeeklyAttList, ref strTemp);
                                // Skips past the list just read and the two divider characters.
                                strItems = strItems.Right(strItems.Length - intPtr - mucSectionDiv.Length);

                                // VBS attendance

                                intPtr = strItems.IndexOf(mucSectionDiv);
                                strTemp = strItems.Left(intPtr);
                                ParseListBoxString(ref ctlQVBSAttendanceList, ref strTemp);
                                strItems = strItems.Right(strItems.Length - intPtr - mucSectionDiv.Length);

                                // Sunday School attendance

                                intPtr = strItems.IndexOf(mucSectionDiv);
                                strTemp = strItems.Left(intPtr);
                                ParseListBoxString(ref ctlQAttSundaySchoolList, ref strTemp);
                                strItems = strItems.Right(strItems.Length - intPtr - mucSectionDiv.Length);

                                // teen bible class attendance

                                intPtr = strItems.IndexOf(mucSectionDiv);
                                strTemp = strItems.Left(intPtr);
                                ParseListBoxString(ref ctlQAttTeenBibleClassList, ref strTemp);

                                // adult bible class count

                                strTemp = strItems.Right(strItems.Length - intPtr - mucSectionDiv.Length);
                                // After the fourth divider, the remainder itself is the adult
                                // Bible class list.
                                ParseListBoxString(ref ctlQAttAdultBibleClassList, ref strTemp);
                            }


                            // giving

                            strItems = r.ConvertNullToString("Memo2");
                            // Memo2 holds the four giving lists the same way, in the order
                            // SaveReportSettings wrote them.
                            if (strItems.Length > 0) {

                                // local ministry giving

                                intPtr = strItems.IndexOf(mucSectionDiv);
                                strTemp = strItems.Left(intPtr);
                                ParseListBoxString(ref ctlQGiving1List, ref strTemp);
                                strItems = strItems.Right(strItems.Length - intPtr - mucSectionDiv.Length);


                                // CMO giving

                                intPtr = strItems.IndexOf(mucSectionDiv);
                                strTemp = strItems.Left(intPtr);
                                ParseListBoxString(ref ctlQGiving2List, ref strTemp);
                                strItems = strItems.Right(strItems.Length - intPtr - mucSectionDiv.Length);


                                // other giving

                                intPtr = strItems.IndexOf(mucSectionDiv);
                                strTemp = strItems.Left(intPtr);
                                ParseListBoxString(ref ctlQGiving3List, ref strTemp);


                                // parasynodical giving

                                strTemp = strItems.Right(strItems.Length - intPtr - mucSectionDiv.Length);
                                ParseListBoxString(ref ctlQGiving4List, ref strTemp);
                            }

                        }
                    }

                }


                return true;

            } catch (Exception ex) {
                ex.ProcessError(this);
                return false;
            }
        }

        /// <summary>
        /// Replaces the list's items with those encoded in strItems by CreateListBoxString. Each
        /// piece up to a "|" is split at its first "}" into an integer key and the text after it:
        /// "4}Worship|9}Late|" gives (4, "Worship") and (9, "Late"). A piece with no "}" gets key
        /// 0, with the whole piece as its text. Reading stops when no "|" remains or a piece starts
        /// with "|", so text after the last "|" is ignored. An empty string leaves the list empty,
        /// and strItems itself is not changed.
        /// </summary>
        private void ParseListBoxString(ref CtlSSDenomSelectionBoxBasic ctl, ref string strItems) {
            try {
                string rest = strItems;
                string strVal = string.Empty;
                int intKey = 0;

                ctl.ListBoxControl.Items.Clear();
                int n = rest.IndexOf("|");
                int m = 0;

                if (n > 0) {
                    while (n > 0) {
                        strVal = rest.Left(n);

                        // get the int key out of the value

                        m = strVal.IndexOf("}");
                        if (m > 0) {
                            // A non-numeric key makes Convert.ToInt32 throw; the catch reports it,
                            // and the items added so far stay in the list.
                            intKey = Convert.ToInt32(strVal.Left(m));
                        } else { intKey = 0; }
                        strVal = strVal.Right(strVal.Length - m - 1);

                        ctl.ListBoxControl.Items.Add(new SS_KeyValuePair(intKey, strVal));
                        rest = rest.Right(rest.Length - n - 1);
                        n = rest.IndexOf("|");
                    }
                }
            } catch (Exception ex) {
                ex.ProcessError(this);
            }

        }

        /// <summary>
        /// Creates and fills the DenominationAnnualRpt work table from the current question values,
        /// shows it through M-Denominational-2.rpt in a modal preview, then empties the table.
        /// Nothing is shown if the table cannot be created or filled. The finally block restores
        /// the default cursor on every path, including the wait cursor that CalculateReport left
        /// set.
        /// </summary>
        private void PrintReport() {

            try {

                Cursor.Current = Cursors.WaitCursor;

                // default report variables
                string strDefaultReportTableName = "DenominationAnnualRpt";

                Cls_DatabaseTableDefinition dtblWorkTable = CreateReportWorkTable(strDefaultReportTableName);

                if (dtblWorkTable != null) {

                    // fill the table

                    if (FillReportWorkTable(strDefaultReportTableName)) {

                        // set up report

                        using (Cls_CrystalReportViewerSettings CrviSettings = new Cls_CrystalReportViewerSettings()) {

                            string strReportFileName = "M-Denominational-2.rpt";
                            string strTitle = string.Empty;
                            string strSubTitle = string.Empty;

                            // report file parameters

                            CrviSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                            // The title begins with the reporting year and is used both as a
                            // report parameter and as the viewer's default title.
                            strTitle = updnReportingYear.Value.ToString() + " WELS Annual Report Assistant";
                            CrviSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), strTitle));
                            CrviSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strSubTitle));

                            // report settings

                            CrviSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                            CrviSettings.ReportDefaultTitle = strTitle;
                            CrviSettings.ReportFileName = strReportFileName;
                            CrviSettings.ReportFontName = "Courier New";
                            CrviSettings.ReportFontScale = 0;
                            CrviSettings.ShowDrillDown = false;
                            CrviSettings.ShowTree = false;

                            // print report

                            System.Windows.Forms.Screen rScreen = System.Windows.Forms.Screen.FromControl(this);
                            using (frmReportPreview frmRpt = new frmReportPreview(CrviSettings, ref rScreen, false)) {
                                CenterFormToParent(frmRpt, this, 0, 0);
                                frmRpt.ShowDialog();
                            }
                        }

                        // clear the report work table

                        using (OleDbConnection cnWork = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString)) {
                            // This runs only after the modal preview has closed, so the rows are
                            // removed once the user is done with the report.
                            cnWork.Open();
                            ClearWorkTable(cnWork, strDefaultReportTableName);
                        }

                        Application.DoEvents();
                    }

                }

            } catch (Exception ex) {
                ex.ProcessError(this);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the current settings to this form's ReportLibrary row, updating the row when it
        /// exists and inserting it otherwise. Both statements list Memo1, Memo2, then Setting1 to
        /// Setting9, and the parameters are added below in that same order, which OleDb needs
        /// because it binds by position. Returns false after any error, which stops the calculation
        /// in btnSaveAndCalculate_Click.
        /// </summary>
        private bool SaveReportSettings() {
            try {

                using (OleDbConnection cn = new OleDbConnection(DbConnString)) {

                    cn.Open();

                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + mucSaveTableName + " WHERE (" +
                        "ModuleID = 'Membership' AND FormID = 'frmRptWELS');", cn);

                    bool row_exists = false;
                    using (OleDbDataReader r = cmd.ExecuteReader(CommandBehavior.SingleRow)) {
                        // The reader only tests whether the row exists, and it is closed before
                        // cmd is reused for the write.
                        row_exists = r.HasRows;
                    }

                    // Two memo columns and nine setting columns. These counts must match the
                    // parameters added below and the columns LoadReportSettings reads.
                    int intMemos = 2;
                    int intSettings = 9;
                    StringBuilder strSQL = new StringBuilder();

                    if (row_exists) {
                        // With the counts above, this builds "UPDATE ReportLibrary SET Memo1 =
                        // @Memo1, Memo2 = @Memo2, Setting1 = @Setting1, …, Setting9 = @Setting9".
                        // The memo loop supplies a comma after each memo, and the setting loop one
                        // after every setting but the last.
                        strSQL.Append("UPDATE " + mucSaveTableName + " SET");

                        for (int intCtr = 1; intCtr <= intMemos; intCtr++) {
                            strSQL.Append(" Memo" + intCtr.ToString() + " = @Memo" + intCtr.ToString() + ",");
                        }

                        for (int intCtr = 1; intCtr <= intSettings; intCtr++) {
                            strSQL.Append(" Setting" + intCtr.ToString() + " = @Setting" + intCtr.ToString());

                            if (intCtr < intSettings) {
                                strSQL.Append(",");
                            }
                        }

                        strSQL.Append(" WHERE ModuleID = 'Membership' AND FormID = 'frmRptWELS';");

                    } else {

                        // The insert also supplies RecordID and fixed module, form, report name
                        // and description values, written into the VALUES text below.
                        strSQL.Append("INSERT INTO " + mucSaveTableName + " (RecordID, ModuleID, FormID, ReportName, ReportDescription,");

                        for (int intCtr = 1; intCtr <= intMemos; intCtr++) {
                            strSQL.Append(" Memo" + intCtr.ToString() + ",");
                        }

                        for (int intCtr = 1; intCtr <= intSettings; intCtr++) {
                            strSQL.Append(" Setting" + intCtr.ToString());
                            if (intCtr < intSettings) {
                                strSQL.Append(",");
                            } else {
                                strSQL.Append(") ");
                            }
                        }

                        bool blnSuccess = false;
                        // The new RecordID is the current maximum plus one; it stays 1 when
                        // GetData reports failure.
                        int sintRecordID = 1;
                        using (OleDbDataReader rdrRecSet = SS_Email.GetData("SELECT MAX(" + mucSaveTableName + ".RecordID) AS NextID FROM " + mucSaveTableName + ";", cn, ref blnSuccess)) {
                            if (blnSuccess) {
                                rdrRecSet.Read();
                                sintRecordID = rdrRecSet.ConvertToInt32("NextID") + 1;
                            }
                        }
                        strSQL.Append("VALUES (" + sintRecordID.ToString() + ", 'Membership', 'frmRptWELS', 'WELS Annual Report', 'WELS Annual Report Assistant settings',");

                        for (int intCtr = 1; intCtr <= intMemos; intCtr++) {
                            strSQL.Append(" @Memo" + intCtr.ToString() + ",");
                        }
                        for (int intCtr = 1; intCtr <= intSettings; intCtr++) {
                            strSQL.Append(" @Setting" + intCtr.ToString());
                            if (intCtr < intSettings) {
                                strSQL.Append(",");
                            } else {
                                strSQL.Append(");");
                            }
                        }

                    }

                    // now we have a string, re-use the command object

                    cmd.CommandText = strSQL.ToString();
                    cmd.Parameters.Clear();

                    // memos

                    StringBuilder strLBItems = new StringBuilder();

                    // Memo1 joins five list strings with mucSectionDiv, the first without a
                    // leading divider, in the order LoadReportSettings reads them back. An empty
                    // list still keeps its place between dividers.
                    strLBItems.Clear();
                    strLBItems.Append(CreateListBoxString(ref ctlQAvgWeeklyAttList)); // 1
                    strLBItems.Append(mucSectionDiv + CreateListBoxString(ref ctlQVBSAttendanceList));      // 2
                    strLBItems.Append(mucSectionDiv + CreateListBoxString(ref ctlQAttSundaySchoolList));    // 3
                    strLBItems.Append(mucSectionDiv + CreateListBoxString(ref ctlQAttTeenBibleClassList));  // 4
                    strLBItems.Append(mucSectionDiv + CreateListBoxString(ref ctlQAttAdultBibleClassList)); // 5
                    cmd.Parameters.AddWithValue("@Memo1", strLBItems.ToString());

                    // Memo2 does the same for the four giving lists.
                    strLBItems.Clear();
                    strLBItems.Append(CreateListBoxString(ref ctlQGiving1List)); // 1
                    strLBItems.Append(mucSectionDiv + CreateListBoxString(ref ctlQGiving2List));            // 2
                    strLBItems.Append(mucSectionDiv + CreateListBoxString(ref ctlQGiving3List));            // 3
                    strLBItems.Append(mucSectionDiv + CreateListBoxString(ref ctlQGiving4List));            // 4
                    cmd.Parameters.AddWithValue("@Memo2", strLBItems.ToString());

                    // settings

                    cmd.Parameters.AddWithValue("@Setting1", updnReportingYear.Value.ToString());
                    // Spinner values are passed as the text of their decimal values, and the
                    // hand-entered counts as trimmed text.
                    cmd.Parameters.AddWithValue("@Setting2", updnYearOrganized.Value.ToString());
                    cmd.Parameters.AddWithValue("@Setting3", updnAgeCutoffForChildren.Value.ToString());
                    cmd.Parameters.AddWithValue("@Setting4", ctlQElementaryTeachersMale.QuestionValue.Text.Trim());
                    cmd.Parameters.AddWithValue("@Setting5", ctlQElementaryTeachersFemale.QuestionValue.Text.Trim());
                    cmd.Parameters.AddWithValue("@Setting6", ctlQVBSTeachers.QuestionValue.Text.Trim());
                    cmd.Parameters.AddWithValue("@Setting7", ctlQTeachersSundaySchool.QuestionValue.Text.Trim());
                    cmd.Parameters.AddWithValue("@Setting8", ctlQMembersInWELSMinisterialEd.QuestionValue.Text.Trim());
                    cmd.Parameters.AddWithValue("@Setting9", ctlQMembersInWELSLutheranHS.QuestionValue.Text.Trim());

                    cmd.ExecuteNonQuery();

                }


                return true;

            } catch (Exception ex) {
                ex.ProcessError(this);
                return false;
            }
        }


        /// <summary>
        /// Resets one question row: caption in a 9-point regular face of the form's font family,
        /// prefix, empty suffix, value "0", help and info button visibility, and value background.
        /// The value is made editable only when bEditable is true. SetupUI passes true only for the
        /// six hand-entered counts, which SaveReportSettings stores as Setting4 to Setting9.
        /// </summary>
        private void SetupQuestion(CtlSSDenomQuestion ctlQ, string strText, string strPrefix, bool bShowHelp, bool bShowInfo, Color clrValueBack, bool bEditable = false) {
            ctlQ.QuestionText.Text = strText;
            ctlQ.QuestionText.Font = new Font(this.Font.FontFamily, 9f, FontStyle.Regular);
            ctlQ.QuestionValuePrefix.Text = strPrefix;
            ctlQ.QuestionSuffix.Text = string.Empty;
            ctlQ.QuestionValue.Text = "0";
            ctlQ.Button_Help.Visible = bShowHelp;
            ctlQ.Button_Info.Visible = bShowInfo;
            ctlQ.QuestionValue.BackColor = clrValueBack;
            if (bEditable) {
                ctlQ.QuestionValue.ReadOnly = false;
            }
        }

        /// <summary>
        /// Sub-question rows always hide help and show info, and start at "0" on an AliceBlue
        /// background. Their captions also head the people lists shown by
        /// DoSubQuestionInfo_ButtonClicked.
        /// </summary>
        private void SetupSubQuestion(CtlSSDenomSubQuestion ctlSQ, string strText) {
            ctlSQ.QuestionText.Text = strText;
            ctlSQ.Button_Help.Visible = false;
            ctlSQ.Button_Info.Visible = true;
            ctlSQ.QuestionValue.Text = "0";
            ctlSQ.QuestionValue.BackColor = Color.AliceBlue;
        }

        /// <summary>
        /// Sets ranges, captions, prefixes and list content types for every question, replacing the
        /// designer's placeholder values. The reporting year may run from ten years back to two
        /// years ahead of today, and the year organized from 1500 to two years ahead. The cut-off
        /// age runs from 12 to 18, with 17 as the default. Attendance lists hold event groups and
        /// giving lists hold accounts, matching the EventID and AccountID tests their queries apply
        /// to the list keys.
        /// </summary>
        private void SetupUI() {

            // year and age ranges

            updnReportingYear.Minimum = DateTime.Today.Year - 10;
            updnReportingYear.Maximum = DateTime.Today.Year + 2;
            updnYearOrganized.Minimum = 1500;
            updnYearOrganized.Maximum = DateTime.Today.Year + 2;
            // The default of 17 lies inside both the designer's range of 14 to 20 and this range
            // of 12 to 18.
            updnAgeCutoffForChildren.Minimum = 12;
            updnAgeCutoffForChildren.Maximum = 18;
            updnAgeCutoffForChildren.Value = 17;

            // membership

            SetupQuestion(ctlQCommunicantMembershipEOLY, "Communicant membership at the end of last year", string.Empty, true, true, Color.Honeydew);
            SetupQuestion(ctlQBaptizedMembership, "Baptized membership at the end of this year", string.Empty, true, true, Color.AliceBlue);
            SetupQuestion(ctlQBaptisms, "Baptisms this year", string.Empty, true, false, Color.AliceBlue);
            SetupSubQuestion(ctlQBaptismsChildren, "Baptisms - children");
            SetupSubQuestion(ctlQBaptismsAdult, "Baptisms - adults");
            SetupSubQuestion(ctlQBaptismsError, "(invalid / missing birth date)");

            SetupQuestion(ctlQGain, "Gains this year", string.Empty, true, false, Color.Honeydew);
            SetupSubQuestion(ctlQGainConfirmChildren, "Confirmations - children");
            SetupSubQuestion(ctlQGainConfirmAdult, "Confirmations - adults");
            SetupSubQuestion(ctlQGainProfessionOfFaith, "Profession of Faith");
            SetupSubQuestion(ctlQGainTransferIn, "Transfers in");
            SetupSubQuestion(ctlQGainOther, "Other");

            SetupQuestion(ctlQLoss, "Losses this year", string.Empty, true, false, Color.Honeydew);
            SetupSubQuestion(ctlQLossDeath, "Communicant deaths");
            SetupSubQuestion(ctlQLossTransferOut, "Transfers out");
            SetupSubQuestion(ctlQLossOtherChristianChurch, "Joined other Christian churches");
            SetupSubQuestion(ctlQLossOther, "Other removal");

            // White backgrounds mark exactly the editable rows on this form; all other rows are
            // filled in by CalculateReport.
            SetupQuestion(ctlQCommunicantsEndOfTY, "Communicant membership at the end of this year", string.Empty, true, false, Color.Honeydew);

            // attendance

            SetupQuestion(ctlQAvgWeeklyAtt, "Average weekly church attendance", string.Empty, true, false, Color.Honeydew);
            // Event-group content for this list; the attendance queries use its keys as EventID
            // values.
            ctlQAvgWeeklyAttList.ListContentType = SS_KeyValuePairContents.cmList_EventGroups;
            SetupQuestion(ctlQElementaryTeachersMale, "Number of male elementary teachers", string.Empty, false, false, Color.White, true);
            SetupQuestion(ctlQElementaryTeachersFemale, "Number of female elementary teachers", string.Empty, false, false, Color.White, true);
            SetupQuestion(ctlQVBSAttendance, "VBS attendance (average)", string.Empty, false, false, Color.Honeydew);
            ctlQVBSAttendanceList.ListContentType = SS_KeyValuePairContents.cmList_EventGroups;
            SetupQuestion(ctlQVBSTeachers, "VBS teachers", string.Empty, false, false, Color.White, true);
            SetupQuestion(ctlQAttSundaySchool, "Sunday School attendance (average)", string.Empty, false, false, Color.Honeydew);
            ctlQAttSundaySchoolList.ListContentType = SS_KeyValuePairContents.cmList_EventGroups;
            SetupQuestion(ctlQTeachersSundaySchool, "Sunday School teachers", string.Empty, false, false, Color.White, true);
            SetupQuestion(ctlQAttTeenBibleClass, "Teen Bible class attendance (average)", string.Empty, false, false, Color.Honeydew);
            ctlQAttTeenBibleClassList.ListContentType = SS_KeyValuePairContents.cmList_EventGroups;
            SetupQuestion(ctlQAttAdultBibleClass, "Adult Bible class attendance (average)", string.Empty, false, false, Color.Honeydew);
            ctlQAttAdultBibleClassList.ListContentType = SS_KeyValuePairContents.cmList_EventGroups;
            SetupQuestion(ctlQMembersInWELSMinisterialEd, "Members in WELS Ministerial Education", string.Empty, false, false, Color.White, true);
            SetupQuestion(ctlQMembersInWELSLutheranHS, "Members in WELS Lutheran High Schools", string.Empty, false, false, Color.White, true);

            // giving

            SetupQuestion(ctlQGiving1, "Offerings for local ministry", "$", false, false, Color.Honeydew);
            // The "$" prefix marks the giving rows; when CheckForDuplicates sees it, it names the
            // question by its text instead.
            ctlQGiving1List.ListContentType = SS_KeyValuePairContents.cmList_Accounts;
            SetupQuestion(ctlQGiving1Avg, "Average per Communicant", "$", true, false, Color.AliceBlue);
            SetupQuestion(ctlQGiving2, "Congregation Mission Offerings (CMO)", "$", false, false, Color.Honeydew);
            ctlQGiving2List.ListContentType = SS_KeyValuePairContents.cmList_Accounts;
            SetupQuestion(ctlQGiving2Avg, "Average per Communicant", "$", true, false, Color.AliceBlue);
            SetupQuestion(ctlQGiving3, "Other Offerings sent to WELS", "$", false, false, Color.Honeydew);
            ctlQGiving3List.ListContentType = SS_KeyValuePairContents.cmList_Accounts;
            SetupQuestion(ctlQGiving3Avg, "Average per Communicant", "$", true, false, Color.AliceBlue);
            SetupQuestion(ctlQGiving4, "Offerings sent to Parasynodical Organizations", "$", false, false, Color.Honeydew);
            ctlQGiving4List.ListContentType = SS_KeyValuePairContents.cmList_Accounts;
            SetupQuestion(ctlQGiving4Avg, "Average per Communicant", "$", true, false, Color.AliceBlue);
            SetupQuestion(ctlQGivingTotal, "Giving total", "$", true, false, Color.Honeydew);
            SetupQuestion(ctlQGivingTotalAvg, "Average per Communicant", "$", true, false, Color.AliceBlue);
        }


        /// <summary>
        /// Rejects the settings when any event appears in two attendance lists, or any account in
        /// two giving lists, so nothing is counted under two questions. The five attendance lists
        /// form ten pairs and the four giving lists six, each checked once. The first pair with
        /// shared items shows its message and returns false. Attendance lists are not compared with
        /// giving lists.
        /// </summary>
        private bool VerifyReportSettings() {

            try {

                // check for duplication between attendance groups

                if (CheckForDuplicates(ctlQAvgWeeklyAtt, ctlQAvgWeeklyAttList, ctlQAttSundaySchool, ctlQAttSundaySchoolList)) { return false; }
                if (CheckForDuplicates(ctlQAvgWeeklyAtt, ctlQAvgWeeklyAttList, ctlQVBSAttendance, ctlQVBSAttendanceList)) { return false; }
                if (CheckForDuplicates(ctlQAvgWeeklyAtt, ctlQAvgWeeklyAttList, ctlQAttAdultBibleClass, ctlQAttAdultBibleClassList)) { return false; }
                if (CheckForDuplicates(ctlQAvgWeeklyAtt, ctlQAvgWeeklyAttList, ctlQAttTeenBibleClass, ctlQAttTeenBibleClassList)) { return false; }
                if (CheckForDuplicates(ctlQAttSundaySchool, ctlQAttSundaySchoolList, ctlQVBSAttendance, ctlQVBSAttendanceList)) { return false; }
                if (CheckForDuplicates(ctlQAttSundaySchool, ctlQAttSundaySchoolList, ctlQAttAdultBibleClass, ctlQAttAdultBibleClassList)) { return false; }
                if (CheckForDuplicates(ctlQAttSundaySchool, ctlQAttSundaySchoolList, ctlQAttTeenBibleClass, ctlQAttTeenBibleClassList)) { return false; }
                if (CheckForDuplicates(ctlQVBSAttendance, ctlQVBSAttendanceList, ctlQAttAdultBibleClass, ctlQAttAdultBibleClassList)) { return false; }
                if (CheckForDuplicates(ctlQVBSAttendance, ctlQVBSAttendanceList, ctlQAttTeenBibleClass, ctlQAttTeenBibleClassList)) { return false; }
                if (CheckForDuplicates(ctlQAttAdultBibleClass, ctlQAttAdultBibleClassList, ctlQAttTeenBibleClass, ctlQAttTeenBibleClassList)) { return false; }

                // check giving groups

                if (CheckForDuplicates(ctlQGiving1, ctlQGiving1List, ctlQGiving2, ctlQGiving2List)) { return false; }
                if (CheckForDuplicates(ctlQGiving1, ctlQGiving1List, ctlQGiving3, ctlQGiving3List)) { return false; }
                if (CheckForDuplicates(ctlQGiving1, ctlQGiving1List, ctlQGiving4, ctlQGiving4List)) { return false; }
                if (CheckForDuplicates(ctlQGiving2, ctlQGiving2List, ctlQGiving3, ctlQGiving3List)) { return false; }
                if (CheckForDuplicates(ctlQGiving2, ctlQGiving2List, ctlQGiving4, ctlQGiving4List)) { return false; }
                if (CheckForDuplicates(ctlQGiving3, ctlQGiving3List, ctlQGiving4, ctlQGiving4List)) { return false; }

                return true;

            } catch (Exception ex) {
                ex.ProcessError(this);
                return false;
            }
        }


        /// <summary>
        /// Attaches the help and info handlers to every question and sub-question control placed
        /// directly on a tab page. The type test is exact, so a control of a derived class, or one
        /// nested inside another container, gets no handlers.
        /// </summary>
        private void WireUpEvents() {
            try {
                foreach (TabPage pg in tabDenom.TabPages) {
                    foreach (Control ctl in pg.Controls) {
                        if (ctl.GetType() == typeof(CtlSSDenomQuestion)) {
                            ((CtlSSDenomQuestion)ctl).Help_ButtonClicked += DoQuestionHelp_ButtonClicked;
                            ((CtlSSDenomQuestion)ctl).Info_ButtonClicked += DoQuestionInfo_ButtonClicked;
                        } else if (ctl.GetType() == typeof(CtlSSDenomSubQuestion)) {
                            ((CtlSSDenomSubQuestion)ctl).Help_ButtonClicked += DoSubQuestionHelp_ButtonClicked;
                            ((CtlSSDenomSubQuestion)ctl).Info_ButtonClicked += DoSubQuestionInfo_ButtonClicked;
                        }
                    }
                }
            } catch (Exception ex) {
                ex.ProcessError(this);
            }
        }


        #endregion

    }
}
