/*
 * Backs an annual denomination report form: it holds the designer-created fields, per-question
 * help text, and per-question detail lists read from a report database. Clicking a question's help
 * button shows a fixed explanation chosen by comparing the sender's Name with known question
 * controls. Clicking a question's or sub-question's info button calls DisplayIssuesList, which
 * uses the control's Name as the QuestionID key in the UMReportIssues table. That table only holds
 * rows after the report data has been generated, so the detail lists depend on "Save and
 * Recalculate" having run first. The constructor builds the controls before wiring events, and the
 * Load handler sets up the UI before loading saved report settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;


namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationUM : Form
    {
        /// <summary>
        /// Form identifier kept as a constant; the shown methods do not read it.
        /// </summary>
        private const string mucFormName = "frmRptUM20172020";
        private const string mucSaveTableName = "ReportLibrary";
        /// <summary>
        /// Name of the table whose existence DisplayIssuesList checks before querying; its absence
        /// is read as "report not generated yet". The SELECT in DisplayIssuesList spells the same
        /// table name out literally, so both must be renamed together.
        /// </summary>
        private const string mucIssuesTable = "UMReportIssues";

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Designer-owned container for components that need disposal along with the form.
        /// </summary>
        private IContainer components;
        internal Panel pnlCommands;
        internal TabControl tabDenom;
        internal TabPage pgChurchInfo;
        internal TabPage pgA;
        internal Label lblChurchIDInDenomination;
        internal Label lblChurchDenomination;
        internal Label lblChurchDenominationInfo;
        internal Label lblChurchWebsite;
        internal Label lblChurchEmailAddress;
        internal Label lblChurchPhoneNumber;
        internal Label lblChurchCityStateZipCountry;
        internal Label lblChurchAddress;
        internal Label lblChurchName;
        internal Label lblChurchInfoHeading;
        /// <summary>
        /// Numeric picker for the year the report covers; the help texts below measure receipts,
        /// removals and completions against "the reporting year".
        /// </summary>
        internal NumericUpDown updnReportingYear;
        internal Label lblReportingYear;
        internal TabPage pgB;
        internal TabPage pgC;
        internal TabPage pgD;

        /// <summary>
        /// Command buttons for printing, saving/recalculating and closing; the message in
        /// DisplayIssuesList tells the user to click the save-and-recalculate button when no report
        /// data exists.
        /// </summary>
        internal CtlSSButton btnPrint;
        internal CtlSSButton btnSaveAndCalculate;
        internal CtlSSButton btnClose;

        internal TabPage pgE;
        internal TabPage pgF;
        internal TabPage pgG;
        internal TabPage pgH;
        internal TabPage lblSubheadingGivingUnits;
        internal TabPage pgJ;
        internal CheckBox chkSatelliteChurch;
        internal CheckBox chkNewChurchStart;
        internal CheckBox chkMissionChurch;
        internal CheckBox chkCharteredChurch;
        internal Label lblParentChurchOfSatellite;
        internal CtlSSTextBox txtParentChurchOfSatellite;
        internal GroupBox grpChurchType;
        /// <summary>
        /// Question controls are matched by their Name property, both in the help handler and as
        /// the QuestionID value stored in UMReportIssues, so renaming a control breaks its help
        /// text and its detail list.
        /// </summary>
        internal CtlSSDenomQuestion ctlQ01;
        internal Label lblHeadingTable1;
        internal CtlSSDenomQuestion ctlQ02a;
        internal CtlSSDenomQuestion ctlQ02f;
        internal CtlSSDenomQuestion ctlQ02e;
        internal CtlSSDenomQuestion ctlQ02d;
        internal CtlSSDenomQuestion ctlQ02c;
        internal CtlSSDenomQuestion ctlQ02b;
        internal Label lblQ02Subtotal;
        internal CtlSSTextBox txtQ02Subtotal;
        internal CtlSSDenomQuestion ctlQ03f;
        internal CtlSSDenomQuestion ctlQ03e;
        internal CtlSSDenomQuestion ctlQ03d;
        internal CtlSSDenomQuestion ctlQ03c;
        internal CtlSSDenomQuestion ctlQ03b;
        internal CtlSSDenomQuestion ctlQ03a;
        internal Label lblQ03Subtotal;
        internal CtlSSTextBox txtQ03Subtotal;
        internal Label lblQ03Other;
        internal CtlSSTextBox txtQ03Other;
        internal Label lblQ02Other;
        internal CtlSSTextBox txtQ02Other;
        internal CtlSSDenomQuestion ctlQ04;
        internal Label lblQ05Unknown;
        internal CtlSSTextBox txtQ05Unknown;
        internal Label lblQ05d;
        internal CtlSSTextBox txtQ05d;
        internal Label lblQ05g;
        internal CtlSSTextBox txtQ05g;
        internal Label lblQ05f;
        internal CtlSSTextBox txtQ05f;
        internal Label lblQ05e;
        internal CtlSSTextBox txtQ05e;
        internal Label lblQ05c;
        internal CtlSSTextBox txtQ05c;
        internal Label lblQ05b;
        internal CtlSSTextBox txtQ05b;
        internal Label lblQ05a;
        internal CtlSSTextBox txtQ05a;
        internal Label lblQ06b;
        internal CtlSSTextBox txtQ06b;
        internal Label lblQ06a;
        internal CtlSSTextBox txtQ06a;
        internal Label lblQ05Total;
        internal CtlSSTextBox txtQ05Total;
        internal Label lblQ06Unknown;
        internal CtlSSTextBox txtQ06Unknown;
        internal Label lblQ06Total;
        internal CtlSSTextBox txtQ06Total;
        internal CtlSSDenomQuestion ctlQ07;
        /// <summary>
        /// Selection boxes sit beside the questions whose answers are built from user-chosen groups
        /// or events.
        /// </summary>
        internal CtlSSDenomSelectionBoxBasic ctlQ07List;
        internal CtlSSDenomQuestion ctlQ07a;
        internal CtlSSDenomQuestion ctlQ08a;
        internal CtlSSDenomQuestion ctlQ08;
        internal CtlSSDenomQuestion ctlQ08b;
        internal CtlSSDenomQuestion ctlQ10;
        internal CtlSSDenomQuestion ctlQ09;
        internal Label lblSubheadingChristianFormationGroupsHeading;
        internal CtlSSDenomQuestion ctlQ11;
        internal CtlSSDenomSelectionBoxBasic ctlQ11dList;
        internal CtlSSDenomQuestion ctlQ11d;
        internal CtlSSDenomSelectionBoxBasic ctlQ11cList;
        internal CtlSSDenomQuestion ctlQ11c;
        internal CtlSSDenomSelectionBoxBasic ctlQ11bList;
        internal CtlSSDenomQuestion ctlQ11b;
        internal CtlSSDenomSelectionBoxBasic ctlQ11aList;
        internal CtlSSDenomQuestion ctlQ11a;
        internal CtlSSDenomSelectionBoxBasic ctlQ14List;
        internal CtlSSDenomQuestion ctlQ14;
        internal CtlSSDenomSelectionBoxBasic ctlQ13List;
        internal CtlSSDenomQuestion ctlQ13;
        internal CtlSSDenomSelectionBoxBasic ctlQ12List;
        internal CtlSSDenomQuestion ctlQ12;
        internal CtlSSDenomQuestion ctlQ17;
        internal CtlSSDenomQuestion ctlQ16;
        internal CtlSSDenomQuestion ctlQ15;
        internal CtlSSDenomSelectionBoxBasic ctlQ19bList;
        internal CtlSSDenomQuestion ctlQ19b;
        internal CtlSSDenomSelectionBoxBasic ctlQ19aList;
        internal CtlSSDenomQuestion ctlQ19a;
        internal CtlSSDenomSelectionBoxBasic ctlQ18bList;
        internal CtlSSDenomQuestion ctlQ18b;
        internal CtlSSDenomSelectionBoxBasic ctlQ18aList;
        internal CtlSSDenomQuestion ctlQ18a;
        internal Label lblSubheadingUMMUMW;
        internal CtlSSDenomQuestion ctlQ23;
        internal CtlSSDenomQuestion ctlQ22;
        internal CtlSSDenomQuestion ctlQ21b;
        internal CtlSSDenomQuestion ctlQ21a;
        internal CtlSSDenomQuestion ctlQ21;
        internal CtlSSDenomQuestion ctlQ20b;
        internal CtlSSDenomQuestion ctlQ20a;
        internal Label lblSubheadingMIssion;
        internal Label lblSubheadingAssetsAndDebt;
        internal Label lblHeadingTable2;
        internal CtlSSDenomSelectionBoxBasic ctlQ27List;
        internal CtlSSDenomQuestion ctlQ27;
        internal CtlSSDenomSelectionBoxBasic ctlQ26List;
        internal CtlSSDenomQuestion ctlQ26;
        internal CtlSSDenomSelectionBoxBasic ctlQ25List;
        internal CtlSSDenomQuestion ctlQ25;
        internal CtlSSDenomSelectionBoxBasic ctlQ24List;
        internal CtlSSDenomQuestion ctlQ24;
        internal Label lblSubheadingApportionments;
        internal CtlSSDenomSelectionBoxBasic ctlQ33List;
        internal CtlSSDenomQuestion ctlQ33;
        internal CtlSSDenomSelectionBoxBasic ctlQ32List;
        internal CtlSSDenomQuestion ctlQ32;
        internal CtlSSDenomSelectionBoxBasic ctlQ31List;
        internal CtlSSDenomQuestion ctlQ31;
        internal CtlSSDenomSelectionBoxBasic ctlQ30List;
        internal CtlSSDenomQuestion ctlQ30;
        internal Label lblSubheadingUMCGiving;
        internal CtlSSDenomSelectionBoxBasic ctlQ29bList;
        internal CtlSSDenomQuestion ctlQ29b;
        internal CtlSSDenomSelectionBoxBasic ctlQ29aList;
        internal CtlSSDenomQuestion ctlQ29a;
        internal CtlSSDenomQuestion ctlQ28b;
        internal CtlSSDenomQuestion ctlQ28a;
        internal CtlSSDenomSelectionBoxBasic ctlQ34List;
        internal CtlSSDenomQuestion ctlQ34;
        internal CtlSSDenomSelectionBoxBasic ctlQ35List;
        internal CtlSSDenomQuestion ctlQ35;
        internal CtlSSDenomSelectionBoxBasic ctlQ36fList;
        internal CtlSSDenomQuestion ctlQ36f;
        internal CtlSSDenomSelectionBoxBasic ctlQ36eList;
        internal CtlSSDenomQuestion ctlQ36e;
        internal CtlSSDenomSelectionBoxBasic ctlQ36dList;
        internal CtlSSDenomQuestion ctlQ36d;
        internal CtlSSDenomSelectionBoxBasic ctlQ36cList;
        internal CtlSSDenomQuestion ctlQ36c;
        internal CtlSSDenomSelectionBoxBasic ctlQ36bList;
        internal CtlSSDenomQuestion ctlQ36b;
        internal CtlSSDenomSelectionBoxBasic ctlQ36aList;
        internal CtlSSDenomQuestion ctlQ36a;
        internal Label lblSubheadingSpecialSundays;
        internal Label lbl36Total;
        internal CtlSSTextBox txtQ36Total;
        internal CtlSSDenomSelectionBoxBasic ctlQ38List;
        internal CtlSSDenomQuestion ctlQ38;
        internal CtlSSDenomSelectionBoxBasic ctlQ37List;
        internal CtlSSDenomQuestion ctlQ37;
        internal Label lblSubheadingDirectGiving;
        internal CtlSSDenomSelectionBoxBasic ctlQ40List;
        internal CtlSSDenomQuestion ctlQ40;
        internal CtlSSDenomSelectionBoxBasic ctlQ39List;
        internal CtlSSDenomQuestion ctlQ39;
        internal Label lblSubheadingClergyAndStaff;
        internal CtlSSDenomSelectionBoxBasic ctlQ45List;
        internal CtlSSDenomQuestion ctlQ45;
        internal CtlSSDenomSelectionBoxBasic ctlQ44List;
        internal CtlSSDenomQuestion ctlQ44;
        internal CtlSSDenomSelectionBoxBasic ctlQ43List;
        internal CtlSSDenomQuestion ctlQ43;
        internal CtlSSDenomSelectionBoxBasic ctlQ42cList;
        internal CtlSSDenomQuestion ctlQ42c;
        internal CtlSSDenomSelectionBoxBasic ctlQ42bList;
        internal CtlSSDenomQuestion ctlQ42b;
        internal CtlSSDenomSelectionBoxBasic ctlQ42aList;
        internal CtlSSDenomQuestion ctlQ42a;
        internal CtlSSDenomSelectionBoxBasic ctlQ41cList;
        internal CtlSSDenomQuestion ctlQ41c;
        internal CtlSSDenomSelectionBoxBasic ctlQ41bList;
        internal CtlSSDenomQuestion ctlQ41b;
        internal CtlSSDenomSelectionBoxBasic ctlQ41aList;
        internal CtlSSDenomQuestion ctlQ41a;
        internal CtlSSDenomSelectionBoxBasic ctlQ49List;
        internal CtlSSDenomQuestion ctlQ49;
        internal CtlSSDenomSelectionBoxBasic ctlQ48List;
        internal CtlSSDenomQuestion ctlQ48;
        internal CtlSSDenomSelectionBoxBasic ctlQ47List;
        internal CtlSSDenomQuestion ctlQ47;
        internal CtlSSDenomSelectionBoxBasic ctlQ46List;
        internal CtlSSDenomQuestion ctlQ46;
        internal Label lblOtherExpenses;
        internal CtlSSDenomQuestion ctlQ50;
        internal Label lblHeadingTable3;

        internal Label label1;
        internal Label lblQ51HHThatGave;
        internal CtlSSTextBox txtQ51HHThatGave;
        internal Label lblQ51HHWithAtLeast1Pledge;
        internal CtlSSTextBox txtQ51HHWithAtLeast1Pledge;
        internal Label lblQ51HHWithAtLeast1Env;
        internal CtlSSTextBox txtQ51HHWithAtLeast1Env;
        internal Label lblQ51EnvThatGave;
        internal CtlSSTextBox txtQ51EnvThatGave;
        internal Label lblQ51EnvWithPledge;
        internal CtlSSTextBox txtQ51EnvWithPledge;
        internal Label lblQ51Envelopes;
        internal CtlSSTextBox txtQ51Envelopes;
        /// <summary>
        /// Buttons next to the giving-unit text boxes; no handler for them appears among the
        /// methods here.
        /// </summary>
        internal CtlSSButton btnQ51HHThatGave;
        internal CtlSSButton btnQ51HHWithAtLeast1Pledge;
        internal CtlSSButton btnQ51HHWithAtLeast1Env;
        internal CtlSSButton btnQ51EnvThatGave;
        internal CtlSSButton btnQ51EnvWithPledge;
        internal CtlSSButton btnQ51Envelopes;

        internal CtlSSDenomQuestion ctlQ52b;
        internal CtlSSDenomQuestion ctlQ52a;
        internal CtlSSDenomSelectionBoxBasic ctlQ52eList;
        internal CtlSSDenomQuestion ctlQ52e;
        internal Label lblSubheadingBudgetSpendingPlan;
        internal CtlSSDenomSelectionBoxBasic ctlQ52dList;
        internal CtlSSDenomQuestion ctlQ52d;
        internal CtlSSDenomSelectionBoxBasic ctlQ52gList;
        internal CtlSSDenomQuestion ctlQ52g;
        internal CtlSSDenomSelectionBoxBasic ctlQ52fList;
        internal CtlSSDenomQuestion ctlQ52f;
        internal Label lblQ52Total;
        internal CtlSSTextBox txtQ52Total;
        internal CtlSSDenomQuestion ctlQ52c;
        internal Label lblSubheadingOtherSources;
        internal Label lblSubheadingReceivedFrom;
        internal CtlSSDenomQuestion ctlQ55;
        internal CtlSSDenomSelectionBoxBasic ctlQ54cList;
        internal CtlSSDenomQuestion ctlQ54c;
        internal CtlSSDenomSelectionBoxBasic ctlQ54bList;
        internal CtlSSDenomQuestion ctlQ54b;
        internal CtlSSDenomSelectionBoxBasic ctlQ54aList;
        internal CtlSSDenomQuestion ctlQ54a;
        internal CtlSSDenomSelectionBoxBasic ctlQ53dList;
        internal CtlSSDenomQuestion ctlQ53d;
        internal CtlSSDenomSelectionBoxBasic ctlQ53cList;
        internal CtlSSDenomQuestion ctlQ53c;
        internal CtlSSDenomSelectionBoxBasic ctlQ53bList;
        internal CtlSSDenomQuestion ctlQ53b;
        internal CtlSSDenomSelectionBoxBasic ctlQ53aList;
        internal CtlSSDenomQuestion ctlQ53a;
        internal Label lblQ53;
        internal CtlSSTextBox txtQ53Total;
        internal Label lblQ53dExtraText;

        /// <summary>
        /// Text boxes for church identifiers and assignment details shown on the church information
        /// tab.
        /// </summary>
        internal CtlSSTextBox txtConferenceChurchNum;
        internal Label lblConferenceChurchNum;
        internal CtlSSTextBox txtGCFAChurchNum;
        internal Label lblGCFAChurchNum;
        internal CtlSSTextBox txtPastor;
        internal Label lblPastor;
        internal CtlSSTextBox txtDistrict;
        internal Label lblDistrict;
        internal CtlSSTextBox txtCharge;
        internal Label lblCharge;
        internal Label lblChurchFederalTaxID;
        internal CtlSSButton btnQ02Other;
        internal CtlSSButton btnQ03Other;
        internal CtlSSButton btnQ06Unknown;
        internal CtlSSButton btnQ05Unknown;
        internal Label lblQ54;
        internal CtlSSTextBox txtQ54Total;

        /// <summary>
        /// Handles a question control's help button by picking a fixed explanation from the
        /// sender's Name, then showing it in an information box.
        /// </summary>
        private void DoQuestionHelp_ButtonClicked(object sender, System.EventArgs e)
        {
            // Any failure, including a sender that is not a CtlSSDenomQuestion, is routed to
            // SS_ErrorHandling instead of escaping the event.
            try
            {
                var strInfo = new StringBuilder();
                // The cast throws InvalidCastException if the handler is wired to another control
                // type; the catch below reports it.
                var ctl = (CtlSSDenomQuestion)sender;
                // Comparison is by Name string, not by reference, so it works as long as each
                // question control keeps a unique Name.
                if (ctl.Name == this.ctlQ01.Name)
                {
                    // Question 1 is not counted directly: for example, 100 professing members at
                    // year end, 10 received and 4 removed during the year gives 100 - 10 + 4 = 94
                    // at the start.
                    strInfo.Append("Backwards-calculated by taking the total Professing Members from question 6 (male + female) and then subtracting out Professing Members received in the reporting year, and adding in Professing Members removed in the reporting year.");
                }
                else if (ctl.Name == this.ctlQ02a.Name)
                {
                    // One help text covers the received-member sub-questions; it is shown only
                    // when the sender is ctlQ02a.
                    strInfo.Append("2a. Professing Members received by 'Profession of Faith', AND confirmed during the reporting year." + Environment.NewLine + Environment.NewLine +
                              "2b. Professing Members received by 'Profession of Faith', but NOT confirmed during the reporting year." + Environment.NewLine + Environment.NewLine +
                              "2c. Professing Members received by being 'Restored', or by 'Affirmation of Faith', 'Reaffimation', or 'Restoration'." + Environment.NewLine + Environment.NewLine +
                              "2e. Professing Members received in the reporting year by 'Transfer UMC'." + Environment.NewLine + Environment.NewLine +
                              "2f. Professing Members received in the reporting year by 'Transfer non-UMC' or 'Transfer'.");
                }
                else if (ctl.Name == this.ctlQ03a.Name)
                {
                    // Same pattern for removals: the combined text is tied to ctlQ03a only.
                    strInfo.Append("3a. Professing Members removed in the reporting year by 'Charge Conference' or 'Expulsion'." + Environment.NewLine + Environment.NewLine +
                              "3b. Professing Members removed by 'Withdrawal' or 'Withdrawn'." + Environment.NewLine + Environment.NewLine +
                              "3d. Professing Members removed in the reporting year by 'Transfer to UMC'." + Environment.NewLine + Environment.NewLine +
                              "3e. Professing Members removed in the reporting year by 'Transfer to Non-UMC' or 'Transfer'." + Environment.NewLine + Environment.NewLine +
                              "3f. Professing Members removed in the reporting year by 'Death'.");
                }
                else if (ctl.Name == this.ctlQ07.Name || ctl.Name == this.ctlQ13.Name)
                {
                    // Average attendance: for example, 5,200 total weekly attendance over a
                    // 52-Sunday year gives an average of 100. The same text serves ctlQ07 and
                    // ctlQ13.
                    strInfo.Append("Using Event Summary records the report adds up the total attendance for the specified event(s) by week, and then divides that by the number of calendar weeks (i.e. the number of Sundays) in the reporting year.");
                }
                else if (ctl.Name == this.ctlQ08.Name)
                {
                    // The split by age is at 12/13, measured on the baptism date; people with no
                    // birth date fall into the older group.
                    strInfo.Append("8a. Number of persons baptized in the reporting year, ages 0 to 12; age is calculated as of the baptism date." + Environment.NewLine + Environment.NewLine +
                              "8b. Number of persons baptized in the reporting year, ages 13 and up; age is calculated as of the baptism date; includes those with no birth date entered.");
                }
                else if (ctl.Name == this.ctlQ09.Name)
                {
                    // All five conditions must hold for a person to count as a baptized member.
                    strInfo.Append("A Baptized Member meets these criteria:" + Environment.NewLine + Environment.NewLine +
                              "1. the Member option marked" + Environment.NewLine +
                              "2. a Membership Code of 'Baptized Member' (formerly called 'Preparatory')" + Environment.NewLine +
                              "3. the Baptized checkbox marked" + Environment.NewLine +
                              "4. Received in or before the reporting year" + Environment.NewLine +
                              "5. not Removed in or before the reporting year.");
                }
                else if (ctl.Name == this.ctlQ10.Name)
                {
                    // Constituents are counted from non-member records with the matching code and
                    // no removal up to the reporting year.
                    strInfo.Append("A Constituent meets these critiera:" + Environment.NewLine + Environment.NewLine +
                              "1. the Non-member option marked" + Environment.NewLine +
                              "2. a Non-member Code of 'Constituent Member'" + Environment.NewLine +
                              "3. not Removed in or before the reporting year.");
                }
                else if (ctl.Name == this.ctlQ12.Name)
                {
                    // A blank completion date counts the person, so class members from an earlier
                    // year are included unless their date is filled in.
                    strInfo.Append("Criteria:  The Training Class must either have no completion date OR the Date Completed must be within the reporting year." + Environment.NewLine + Environment.NewLine +
                              "(If you have people included who took the class in a prior year, make sure that you filled in the Date Completed with a prior-year date.)");
                }
                else if (ctl.Name == this.ctlQ11a.Name || ctl.Name == this.ctlQ11b.Name || ctl.Name == this.ctlQ11c.Name || ctl.Name == this.ctlQ11d.Name || ctl.Name == this.ctlQ14.Name)
                {
                    // Shared by ctlQ11a through ctlQ11d and ctlQ14: a person counts once per
                    // question even if they appear in several of that question's groups.
                    strInfo.Append("Critiera:" + Environment.NewLine + Environment.NewLine +
                              "1. For activitites, the person must be Presently involved in the activity, OR if they are not Presently involved and there is a participation 'End Date', that date must fall withing the reporting year." + Environment.NewLine + Environment.NewLine +
                              "2. For training classes the person's completion date must be blank, OR the 'Date Completed' must fall within the reporting year." + Environment.NewLine + Environment.NewLine +
                              "3. Persons are only counted once per question, even if that person participated in more than one group under that question.  (However, if you have a person mistakenly assigned to a group in another question, that person will be counted once for each question.)" + Environment.NewLine + Environment.NewLine +
                              "4. Age is NOT considered; only inclusion in a selected group.");
                }
                else if (ctl.Name == this.ctlQ55.Name)
                {
                    // Explains why this income figure can differ from Finance totals, with a
                    // worked dollar example for the user.
                    strInfo.Append("Important:  Because the first part of the question is derived from envelopes, pledges and offerings in the Contributions module, this income total may not match your Financial Income if you deposited contributions in the Finance module but did not enter those as offerings in the Contributions module." + Environment.NewLine + Environment.NewLine +
                              "Example:  An anonymous giver sends in $20 cash by mail.  The cash is recorded as a deposit in Finance, but was not recorded against the Loose Offerings envelope in Contributions.  This means that the offerings from unidentified givers will show as $20 less than what actually occurred.");
                }

                // When the sender matches none of the branches, strInfo stays empty and the
                // information box is shown with empty text.
                SS_Messaging.DisplayInfoMsg(strInfo.ToString(), "Help...");
            }
            catch (Exception ex)
            {
                // Reflection supplies the declaring class and method names, so this same call can
                // appear unchanged in every handler.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Handles a sub-question's help button by showing that sub-question's stored detail rows
        /// instead of fixed text.
        /// </summary>
        private void DoSubQuestionHelp_ButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
                // The sender must be a CtlSSDenomSubQuestion; any other type throws and is
                // reported through the catch.
                var ctl = (CtlSSDenomSubQuestion)sender;
                // The control's Name is the lookup key, and the sub-question's own label text
                // becomes the list window's caption.
                DisplayIssuesList(ctl.Name, ctl.QuestionText.Text);

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Handles a question's info button by listing the detail rows stored for that question.
        /// </summary>
        private void DoQuestionInfo_ButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
                var ctl = (CtlSSDenomQuestion)sender;
                // The caption is built from the question's prefix label, for example a prefix of
                // "7" gives "Question 7".
                DisplayIssuesList(ctl.Name, "Question " + ctl.QuestionValuePrefix.Text);

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Opens the report database, checks that the issues table exists, reads every row for one
        /// question ordered by person name, and shows them in a modal list. It shows a message
        /// instead when the table is missing or has no rows for that question.
        /// </summary>
        private void DisplayIssuesList(string strControlName, string strIssueCaption)
        {
            try
            {
                // The using block closes the connection on every path, including when a message is
                // shown instead of the list.
                using (var cnTemp = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    cnTemp.Open();
                    // The constant is copied into a local because the existence check takes the
                    // name by ref, and a const cannot be passed by reference.
                    string strTableName = mucIssuesTable;
                    //make sure that the report has been generated first:
                    if (SS_DB.DoesTableOrViewExist(in cnTemp, ref strTableName))
                    {
                        // Selects all issue rows for one question; the ORDER BY makes the list
                        // alphabetical by PersonName without sorting in code.
                        var cmd = new OleDbCommand("SELECT * FROM UMReportIssues WHERE QuestionID = @QuestionID ORDER BY PersonName;", cnTemp);
                        // OleDbCommand binds parameters by position, so this one value fills the
                        // query's one placeholder; it carries the control's Name.
                        cmd.Parameters.AddWithValue("@QuestionID", strControlName);
                        // Collects one display line per database row, in the query's order.
                        var itemsToDisplay = new List<string>();
                        // One builder is reused for every row and cleared at the start of each
                        // pass, so lines never carry text from the previous row.
                        var strDisplayItem = new StringBuilder();
                        // The reader is disposed before the connection closes, because its using
                        // block sits inside the connection's.
                        using (var rdrIssue = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            // With no rows for this QuestionID, the user gets a short message
                            // instead of an empty list window.
                            if (rdrIssue.HasRows)
                            {
                                while (rdrIssue.Read())
                                {
                                    strDisplayItem.Clear();
                                    strDisplayItem.Append(TypeExtensions.ConvertNullToString(rdrIssue, "PersonName"));
                                    // The Issue column is read twice, once for the length test and
                                    // once for the text appended below.
                                    if (TypeExtensions.ConvertNullToString(rdrIssue, "Issue").Length > 0)
                                    {
                                        strDisplayItem.Append("  (" + TypeExtensions.ConvertNullToString(rdrIssue, "Issue") + ")");
                                    }
                                    itemsToDisplay.Add(strDisplayItem.ToString());
                                }
                                
                                // The list form is disposed when the dialog closes, because it is
                                // created in a using block.
                                using (var frmDisplay = new frmU_GenericList(itemsToDisplay, strIssueCaption))
                                {
                                    // Passing this as owner keeps the list modal over the report
                                    // form.
                                    frmDisplay.ShowDialog(this);
                                }
                            }
                            else
                            {
                                // Reached when the table exists but holds nothing for this
                                // question.
                                SS_Messaging.DisplayInfoMsg("No details exist for this question.", "No details...");
                            }
                        }
                    }
                    else
                    {
                        // The table does not exist until the report has been generated, so the
                        // user is pointed to the recalculation button.
                        SS_Messaging.DisplayInfoMsg("Please click 'Save and Recalculate' to generate the report data.", "No data to view...");
                    }

                }
            }
            catch (Exception ex)
            {
                // Database or dialog failures are reported here; the connection is already
                // disposed by its using block.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void DoSubQuestionInfo_ButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
                var ctl = (CtlSSDenomSubQuestion)sender;
                
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        #endregion
        /// <summary>
        /// Builds the form's controls, then attaches the event handlers.
        /// </summary>
        public frmR_DenominationUM()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The designer-created controls exist only after InitializeComponent returns, so
            // wiring must come after it.
            WireUpEvents();
        }

        /// <summary>
        /// Sets up the form's UI and then loads the saved report settings, showing a wait cursor
        /// during both steps.
        /// </summary>
        private void frmR_DenominationUM_Load(object sender, System.EventArgs e)
        {
            // A wait cursor is set before the two setup calls so the user sees that loading is in
            // progress.
            Cursor.Current = Cursors.WaitCursor;
            SetupUI();
            LoadReportSettings();
            // Restores the normal cursor once both calls have returned.
            Cursor.Current = Cursors.Default;
        }
    }

}
