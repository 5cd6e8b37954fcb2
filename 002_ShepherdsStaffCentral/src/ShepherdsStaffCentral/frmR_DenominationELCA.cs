#pragma warning disable IDE1006 // Naming Styles

#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ShepherdsStaffCentral.Properties;

#endregion

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationELCA : Form
    {
        #region Private Methods

        /// <summary>
        ///  This routine returns a string containing the help message for the named question control.
        /// </summary>
        /// <param name="strControlName"></param>
        private string SetupHelpMessages(string strControlName)
        {
            // Names not listed in the switch leave sHelp empty, and so does every sub-question
            // name on this form, so the help dialog then opens with no text.
            var sHelp = "";
            var sNewLine = "\n";
            // Help text is built at click time from the current reporting year; for a year of 2023
            // sPriorYear is "2022" and sYear is "2023".
            var sPriorYear = (updnReportingYear.Value - 1).ToString();
            var sYear = updnReportingYear.Value.ToString();

            // Cases are keyed by the control's Name as set in InitializeComponent, so renaming a
            // control in the designer drops its help text.
            switch (strControlName)
            {
                case "ctlSSDenomQuestion_txt01":
                    sHelp = "A Baptized Member must meet the following criteria:" + sNewLine + sNewLine;
                    sHelp += "1. Member option selected" + sNewLine;
                    sHelp += "2. Baptized box checked" + sNewLine;
                    // Question 1 is the opening balance, so its criteria refer to the end of the
                    // prior year, matching the bytAddYearTosText value 2 that labels it with the
                    // prior year.
                    sHelp += "3. Date Removed is blank or after the end of " + sPriorYear + sNewLine;
                    sHelp += "4. Date Received is within or before the end of " + sPriorYear;
                    break;
                case "ctlSSDenomQuestion_txt02Total":
                    sHelp = "A 'Baptized Member received' must meet the following criteria:" + sNewLine + sNewLine;
                    sHelp += "1. Member option selected" + sNewLine;
                    sHelp += "2. Baptized box checked" + sNewLine;
                    // Questions 2 and 3 count movements inside the reporting year itself, the same
                    // year appended to their labels through bytAddYearTosText 1.
                    sHelp += "3. Date Received is within the year " + sYear + sNewLine + sNewLine;
                    sHelp += "4. Date Removed is not considered." + sNewLine;
                    // The asterisk note explains the child/adult split used by sub-questions 02a
                    // and 02b, whose labels carry the age bands.
                    sHelp += "* Baptism age is determined by comparing birth and baptism dates.  If there is no baptism or birth date, then the person is considered an adult.";
                    break;
                case "ctlSSDenomQuestion_txt03Total":
                    sHelp = "A 'Baptized Member removed' must meet the following criteria:" + sNewLine + sNewLine;
                    sHelp += "1. Member option selected" + sNewLine;
                    sHelp += "2. Baptized box checked" + sNewLine;
                    sHelp += "3. Date Removed is within the year " + sYear + sNewLine;
                    sHelp += "4. Date Received is not considered";
                    break;
                case "ctlSSDenomQuestion_txt04":
                    sHelp = "A Baptized Member must meet the following criteria:" + sNewLine + sNewLine;
                    sHelp += "1. Member option selected" + sNewLine;
                    sHelp += "2. Baptized box checked" + sNewLine;
                    // Question 4 is the closing balance, so the removal and receipt tests move to
                    // the end of the reporting year rather than the prior year used by question 1.
                    sHelp += "3. Date Removed is blank or after the end of " + sYear + sNewLine;
                    sHelp += "4. Date Received is within or before " + sYear;
                    break;
                case "ctlSSDenomQuestion_txt05":
                    sHelp = "A Confirmed Member must meet the following criteria:" + sNewLine + sNewLine;
                    sHelp += "1. Member option selected" + sNewLine;
                    sHelp += "2. Baptized box checked" + sNewLine;
                    sHelp += "3. Confirmed box checked" + sNewLine;
                    // The confirmation date is optional here; only when present must it fall
                    // within or before the reporting year.
                    sHelp += "4. Date Confirmed, if present, is within or before " + sYear + sNewLine;
                    sHelp += "5. Date Removed is blank or after the end of " + sYear + sNewLine;
                    sHelp += "6. Date Received is within or before the year " + sYear;
                    break;
                case "ctlSSDenomQuestion_txt06":
                    sHelp = "Baptized youths confirmed in " + sYear + " who meet the following criteria:" + sNewLine + sNewLine;
                    sHelp += "1. Member option selected" + sNewLine;
                    sHelp += "2. Baptized box checked" + sNewLine;
                    sHelp += "3. Confirmed box checked" + sNewLine;
                    sHelp += "4. Date Confirmed is within " + sYear + sNewLine;
                    // Unlike question 5, question 6 also needs a confirmation date inside the year
                    // and an age limit computed from the birth date.
                    sHelp += "5. Based on birth date, age at confirmation was 18 or younger" + sNewLine;
                    sHelp += "6. Date Removed is blank or after the end of " + sYear + sNewLine;
                    sHelp += "7. Date Received is within or before the year " + sYear;
                    break;
                case "ctlSSDenomQuestion_txt07":
                    // Questions 7 and 8 describe an average and a head count rather than member
                    // criteria, so their text has no numbered list.
                    sHelp = "The total attendance for each of the selected worship events, summed up by week, and divided by the number of weeks in the year." + sNewLine + sNewLine;
                    sHelp += "It includes both members and non-members, and both adults and children.";
                    break;
                case "ctlSSDenomQuestion_txt08":
                    // The sentence is split across two appends, each inserting the reporting year.
                    sHelp = "The number of non-removed, non-Inactive members who attended one or more events in " + sYear + ", plus ";
                    sHelp += "the number of non-members who attended one or more events in " + sYear + "." + sNewLine + sNewLine;
                    sHelp += "The figure includes both adults and children.";
                    break;
            }

            return sHelp;
        }

        /// <summary>
        ///  This routine displays the help message for the control calling the event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoQuestionHelp_ButtonClicked(object sender, EventArgs e)
        {
            // Any exception, including a failed cast when the sender is not a CtlSSDenomQuestion,
            // is passed to SS_ErrorHandling.ProcessError with this handler's own code "0008".
            try
            {
                // WireUpEvents subscribes this handler only to Help_ButtonClicked of
                // CtlSSDenomQuestion controls, so the sender is the question whose help button was
                // pressed.
                var b = (CtlSSDenomQuestion)sender;
                // The control's Name selects the text in SetupHelpMessages; the result is shown in
                // an information message titled "Help...".
                SS_Messaging.DisplayInfoMsg(SetupHelpMessages(b.Name), "Help...");
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0008";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Sub-question counterpart of DoQuestionHelp_ButtonClicked, reporting failures with code
        /// "0009". The sub-questions on this form all have their help buttons hidden by
        /// CustomQuestionControlsClass, and their names have no case in SetupHelpMessages.
        /// </summary>
        private void DoSubQuestionHelp_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                var b = (CtlSSDenomSubQuestion)sender;
                SS_Messaging.DisplayInfoMsg(SetupHelpMessages(b.Name), "Help...");
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0009";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        private void DoQuestionInfo_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                var b = (CtlSSDenomQuestion)sender;
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0010";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Opens the item picker for the selection box whose button was pressed and, after it
        /// closes, rebuilds the box's checked list from the box's settings object. The lookup in
        /// dctSS_SelectionBoxes needs SetupUI to have registered the box; boxes on the attendance
        /// page are wired by WireUpEvents but not registered, since SetupUI removes that page
        /// before its walk.
        /// </summary>
        private void DoSubGetItemsForCheckBox_ButtonClicked(object sender, EventArgs e)
        {
            var b = (ctlSSDenomSelectionBox)sender;

            var c = dctSS_SelectionBoxes[b];

            // The dictionary is passed by ref, so frmU_SelectItems can change or replace it, and
            // the loop below reads it back from c; geSelectionMade tells the picker which kind of
            // item to offer.
            var item2SelectForm = new frmU_SelectItems(ref c.dctListFromSelectItemsForm, c.geSelectionMade);
            // ShowDialog blocks until the picker closes, so the rebuild below sees the final
            // selection.
            item2SelectForm.ShowDialog();

            // The list is cleared and its ValueMember and DisplayMember set to the SS_Data key and
            // value field names before items are added, so each SS_KeyValuePair shows its text
            // while carrying its numeric key.
            b.chklbxItemsChosen.Items.Clear();
            b.chklbxItemsChosen.ValueMember = SS_Data.SS_KeyFieldName;
            b.chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;

            // Every chosen entry is added in the checked state, in the dictionary's enumeration
            // order.
            foreach (var kvp in c.dctListFromSelectItemsForm)
            {
                b.chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(kvp.Key, kvp.Value), true);
            }
        }

        /// <summary>
        ///  This shows the report issues recorded for the question calling the event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoSubQuestionInfo_ButtonClicked(object sender, EventArgs e)
        {


            // Shared Info handler for both question kinds, since WireUpEvents subscribes it to
            // each; errors are reported with code "0011".
            try
            {
                // b stays an empty list when the sender is neither exact type, so nothing is
                // shown.
                var b = new List<string>();
                var sTmpTextInitial = "";

                // GetType() == typeof compares exact types, so a subclass of either control would
                // match neither branch.
                if (sender.GetType() == typeof(CtlSSDenomQuestion))
                {
                    var c = (CtlSSDenomQuestion)sender;
                    // For main questions sTmpTextInitial stays empty, so the dialog title ends in
                    // empty quotes.
                    b = dctSS_DenomQuestions[c].lstELCA_Issues;
                }
                else if (sender.GetType() == typeof(CtlSSDenomSubQuestion))
                {
                    var c = (CtlSSDenomSubQuestion)sender;
                    var sTmpText = dctSS_DenomSubQuestions[c].sText;
                    // sTextInitialValue is null for the 02 and 03 sub-questions; string
                    // concatenation treats null as empty, so the title still builds.
                    sTmpTextInitial = dctSS_DenomSubQuestions[c].sTextInitialValue;
                    b = dctSS_DenomSubQuestions[c].lstELCA_Issues;
                }


                // The dialog opens only when the issue list is non-null and has entries; an empty
                // list gives no feedback.
                if (b != null && b.Count > 0)
                {
                    // Sort works in place on the list held by the settings object, so the stored
                    // issues stay sorted for later calls.
                    b.Sort();
                    var reportIssuesForm = new frmU_GenericList(b, "Report Issues and Details for '" + sTmpTextInitial + "'");
                    reportIssuesForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0011";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #endregion

        #region Custom Controls Classes

        /// <summary>
        /// Settings for one ctlSSDenomSelectionBox, chosen by the control's Name in the
        /// constructor. SetupUI applies the header, font and visibility fields; FillInDetails
        /// applies the header year, result texts, colours and the chosen-item list;
        /// RetrieveOrPopulateReportLibraryFields loads and saves dctListFromSelectItemsForm.
        /// </summary>
        public class CustomSelectionBoxClass
        {
            /// <summary>
            /// Handed to frmU_SelectItems to choose the kind of items it lists: events, income and
            /// dedicated accounts, liability accounts or expense and dedicated accounts.
            /// </summary>
            public SS_Data.geItemSelectionType geSelectionMade;
            /// <summary>
            /// Header text; for boxes with bytAddYearTosText above zero, FillInDetails appends the
            /// year and stores the result back here.
            /// </summary>
            public string sHeader;
            /// <summary>
            /// Set only for lst10. btnSaveAndCalculate_Click copies it back into sHeader before
            /// FillInDetails runs, so the date is appended once instead of once per click.
            /// </summary>
            public string sHeaderInitialValue = null;
            public Font fnt4sHeader = null;
            /// <summary>
            /// Chosen items, key to display text: what the picker edits, what the checked list is
            /// rebuilt from, and what is serialised into a ReportLibrary memo field.
            /// </summary>
            public Dictionary<int, string> dctListFromSelectItemsForm = new Dictionary<int, string>();
            /// <summary>
            /// SetupUI shows btnOpenFor2ChooseItems4ListBox when this is false; no case here sets
            /// it.
            /// </summary>
            public bool bHideOpenFormButton = false;
            /// <summary>
            /// Results boxes stay hidden unless a case clears these flags; SetupUI sets each box's
            /// Visible to the negation.
            /// </summary>
            public bool bHideResultsTextBox = true;
            public bool bHideBottomResultsTextBox = true;
            public Int16 iLocationInReportLibrarySettings = -1;
            /// <summary>
            /// 0 leaves the header alone; 1 appends the reporting year, 2 the prior year and 3
            /// "12/31/" plus the reporting year, as done by AddYearOrDate2QuestionTextValue.
            /// </summary>
            public byte bytAddYearTosText = 0;
            /// <summary>
            /// Copied into txtResults and txtResultsBottom by FillInDetails; both start empty.
            /// </summary>
            public string sValueTop = "";
            public string sValueBottom = "";
            /// <summary>
            /// Background colours FillInDetails gives to the two results boxes.
            /// </summary>
            public Color cValueTopColor = Color.LightBlue;
            public Color cValueBottomColor = Color.LightBlue;

            /// <summary>
            /// Names with no case keep every default, including a null sHeader and the default
            /// geSelectionMade value. A settings object is created fresh per control, so its item
            /// list starts empty before any case runs.
            /// </summary>
            public CustomSelectionBoxClass(string sControlName, byte bCode)
            {
                // 0 - create new list
                // 1 - add to existing list  
                if (bCode == 0) dctListFromSelectItemsForm.Clear();

                switch (sControlName)
                {
                    // The event box sits on the church-information page; its results box stays
                    // hidden because this case does not clear bHideResultsTextBox.
                    case "ctlSSDenomSelectionBox_lstEvent1":
                        geSelectionMade = SS_Data.geItemSelectionType.A_Events;
                        sHeader = "Primary Worship Event(s)";
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Regular);
                        iLocationInReportLibrarySettings = 0;
                        break;
                    // The five 09 boxes split receipts into categories; VerifyReportSettings
                    // compares each pair of them so no account is counted in two categories.
                    case "ctlSSDenomSelectionBox_lst09a":
                        geSelectionMade = SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Regular);
                        sHeader = "Regular giving";
                        iLocationInReportLibrarySettings = 1;
                        bHideResultsTextBox = false;
                        break;
                    case "ctlSSDenomSelectionBox_lst09b":
                        geSelectionMade = SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Regular);
                        sHeader = "Desiginated giving";
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 2;
                        break;
                    case "ctlSSDenomSelectionBox_lst09c":
                        geSelectionMade = SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Regular);
                        sHeader = "Earned income (any source)";
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 3;
                        break;
                    case "ctlSSDenomSelectionBox_lst09d":
                        geSelectionMade = SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Grants (any source)";
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 4;
                        break;
                    case "ctlSSDenomSelectionBox_lst09e":
                        geSelectionMade = SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "All other receipts";
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 5;
                        break;
                    // The only box whose header carries a date: with a reporting year of 2023
                    // FillInDetails turns the header into "Total indebtedness as of 12/31/2023".
                    // Its results box is green like the main question totals.
                    case "ctlSSDenomSelectionBox_lst10":
                        geSelectionMade = SS_Data.geItemSelectionType.F_LiabilityAccount;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Total indebtedness as of ";
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 6;
                        sHeaderInitialValue = sHeader;
                        cValueTopColor = Color.LightGreen;
                        bytAddYearTosText = 3;
                        break;
                    // The 11 boxes split disbursements; VerifyReportSettings checks all fourteen
                    // against each other for shared accounts.
                    case "ctlSSDenomSelectionBox_lst11a":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Current operating expenses";
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 7;
                        break;
                    case "ctlSSDenomSelectionBox_lst11b":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Capital improvement";
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 8;
                        break;
                    case "ctlSSDenomSelectionBox_lst11c":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        sHeader = "Payments on debts";
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        break;
                    case "ctlSSDenomSelectionBox_lst11d":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Mission Support (synod)";
                        bHideBottomResultsTextBox = true;
                        break;
                    case "ctlSSDenomSelectionBox_lst11e":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Other benevolence (synod)";
                        bHideBottomResultsTextBox = true;
                        break;
                    case "ctlSSDenomSelectionBox_lst11f":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Other benevolence (church-wide office)";
                        bHideBottomResultsTextBox = true;
                        break;
                    // The six g boxes are the numbered items listed beneath the g heading row that
                    // FillReportWorkTable writes.
                    case "ctlSSDenomSelectionBox_lst11g1":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "1. activity in another country";
                        bHideBottomResultsTextBox = true;
                        break;
                    case "ctlSSDenomSelectionBox_lst11g2":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "2. camps";
                        bHideBottomResultsTextBox = true;
                        break;
                    case "ctlSSDenomSelectionBox_lst11g3":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "3. colleges";
                        bHideBottomResultsTextBox = true;
                        break;
                    case "ctlSSDenomSelectionBox_lst11g4":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "4. seminaries";
                        bHideBottomResultsTextBox = true;
                        break;
                    case "ctlSSDenomSelectionBox_lst11g5":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "5. social service group, etc.";
                        bHideBottomResultsTextBox = true;
                        break;
                    case "ctlSSDenomSelectionBox_lst11g6":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "6. campus ministry";
                        bHideBottomResultsTextBox = true;
                        break;
                    // h and i close the disbursement group; they appear in the same order in
                    // ssGroup and in the verification table.
                    case "ctlSSDenomSelectionBox_lst11h":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "h. All other benevolence sent directly to recipient";
                        bHideBottomResultsTextBox = true;
                        break;
                    case "ctlSSDenomSelectionBox_lst11i":
                        geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                        bHideResultsTextBox = false;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "i. Other expenses and realized losses";
                        bHideBottomResultsTextBox = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Display settings for one question or sub-question control, chosen by the control's Name.
        /// SetupUI applies text, value, button and visibility flags; CalculateReport rebuilds sText
        /// from sTextInitialValue for the numbered main questions; FillInDetails copies sText,
        /// sValue and cValueColor into the controls.
        /// </summary>
        public class CustomQuestionControlsClass
        {
            /// <summary>
            /// Label without the year suffix. It is the base from which CalculateReport rebuilds
            /// sText, and the Save and Print handlers reset sText to it when it is not null.
            /// </summary>
            public string sTextInitialValue = null;
            public bool bSuffixVisible = false;
            /// <summary>
            /// Same codes as in CustomSelectionBoxClass: 1 reporting year, 2 prior year, 3 "12/31/"
            /// plus year.
            /// </summary>
            public byte bytAddYearTosText = 0;
            public Dictionary<int, List<string>> dctVELNOTRA_RptIssues;
            /// <summary>
            /// SetupUI assigns this to QuestionText.Font for main questions; null makes the control
            /// take its parent's font.
            /// </summary>
            public Font fnt4sHeader = null;
            /// <summary>
            /// Shown sorted in a list dialog by the Info handler when it has entries.
            /// </summary>
            public List<string> lstELCA_Issues = new List<string>();
            public string sText = "";
            /// <summary>
            /// Shown in QuestionValue by SetupUI and again by FillInDetails.
            /// </summary>
            public string sValue = "0";
            public string sHelpInfo = "Help missing!";
            public HorizontalAlignment haAlignmentValue = HorizontalAlignment.Right;
            public bool bButtonHelpVisible = true;
            public bool bButtonInfoVisible = true;
            public bool bTextVisible = true;
            public bool bPrefixValueVisible = true;
            public bool bValueVisible = true;
            /// <summary>
            /// Background colour FillInDetails gives to QuestionValue.
            /// </summary>
            public Color cValueColor = Color.LightBlue;
            /// <summary>
            /// 0, the default, selects the sub-question table and 1 the main-question table; any
            /// other value leaves all defaults.
            /// </summary>
            public CustomQuestionControlsClass(string strControlName, byte bMainOrSubQuestion = 0)
            {
                // Unknown sub-question names set sText to null, which SetupUI uses to leave the
                // control unregistered.
                if (bMainOrSubQuestion == 0)     // sub-questions
                {
                    switch (strControlName)
                    {
                        case "ctlSSDenomSubQuestion_txt02a":
                            bTextVisible = false;
                            bSuffixVisible = false;
                            bButtonHelpVisible = false;
                            // The age bands in 02a and 02b match the child/adult split described
                            // in question 2's help text.
                            sText = "a. By Baptism: children (15 yrs. and younger)";
                            break;
                        case "ctlSSDenomSubQuestion_txt02b":
                            bTextVisible = false;
                            bSuffixVisible = false;
                            bButtonHelpVisible = false;
                            sText = "b. By Baptism: adults (16 yrs. and older)";
                            break;
                        case "ctlSSDenomSubQuestion_txt02c":
                            bButtonHelpVisible = false;
                            sText = "c. By affirmation of faith";
                            break;
                        case "ctlSSDenomSubQuestion_txt02d":
                            bButtonHelpVisible = false;
                            sText = "d. By transfer";
                            break;
                        case "ctlSSDenomSubQuestion_txt02e":
                            bButtonHelpVisible = false;
                            sText = "e. From other sources and statistical adjustment";
                            break;
                        case "ctlSSDenomSubQuestion_txt03a":
                            sText = "a. By death";
                            bButtonHelpVisible = false;
                            break;
                        case "ctlSSDenomSubQuestion_txt03b":
                            sText = "b. By transfer";
                            bButtonHelpVisible = false;
                            break;
                        case "ctlSSDenomSubQuestion_txt03c":
                            sText = "c. For other reasons and statistical adjustment";
                            bButtonHelpVisible = false;
                            break;
                        case "ctlQ04d_ProfessionOfFaith":
                            sText = "d. Profession of Faith";
                            break;
                        case "ctlQ04e_TransferFromOtherVELNOTRA":
                            sText = "e. Transfer from Other VELNOTRA";
                            break;
                        case "ctlQ04f_ReceivedFromOtherLutheran":
                            sText = "f. Received from Other Lutheran";
                            break;
                        case "ctlQ04_ReceivedFromUnknown":
                            bButtonHelpVisible = false;
                            bSuffixVisible = false;
                            bTextVisible = false;
                            bPrefixValueVisible = false;
                            break;
                        case "ctlQ04g_Deaths":
                            sText = "g. Deaths";
                            break;
                        case "ctlQ04h_Transfer2OtherLutheran":
                            sText = "h. Transfer to Other VELNOTRA";
                            break;
                        case "ctlQ04i_Release2OtherLutheran":
                            sText = "i. Release to Other Lutheran";
                            break;
                        case "ctlQ04j_JoinedNonLutheran":
                            sText = "j. Joined Non-Lutheran";
                            break;
                        case "ctlQ04k_MovedWOTransfer":
                            sText = "k. Moved without Transfer";
                            break;
                        case "ctlQ04l_Excommunicated":
                            sText = "l. Excommunicated";
                            break;
                        case "ctlQ04m_Other":
                            sText = "m. Other";
                            break;
                        case "ctlQ04_ErrorsInLosses":
                            bButtonHelpVisible = false;
                            sText = "m-1. (other value)";
                            break;
                        case "ctlSSDenomSubQuestion_Under15":
                            sText = "a. Under 15";
                            sTextInitialValue = sText;
                            bButtonHelpVisible = false;
                            break;
                        case "ctlSSDenomSubQuestion_15_18":
                            sText = "b. 15 to 18";
                            sTextInitialValue = sText;
                            bButtonHelpVisible = false;
                            break;
                        case "ctlSSDenomSubQuestion_19_34":
                            sText = "c. 19 to 34";
                            sTextInitialValue = sText;
                            bButtonHelpVisible = false;
                            break;
                        case "ctlSSDenomSubQuestion_35_49":
                            sText = "d. 35 to 49";
                            sTextInitialValue = sText;
                            bButtonHelpVisible = false;
                            break;
                        case "ctlSSDenomSubQuestion_50_64":
                            sText = "e. 50 to 64";
                            sTextInitialValue = sText;
                            bButtonHelpVisible = false;
                            break;
                        case "ctlSSDenomSubQuestion_65AndUp":
                            sText = "f. 65 and up";
                            sTextInitialValue = sText;
                            bButtonHelpVisible = false;
                            break;
                        case "ctlSSDenomSubQuestion_Unk":
                            sText = "g. Unknown";
                            sTextInitialValue = sText;
                            bButtonHelpVisible = false;
                            break;
                        case "ctlSSDenomSubQuestion_TotalPercent":
                            sText = "";
                            bButtonHelpVisible = false;
                            bButtonInfoVisible = false;
                            break;
                        default:
                            sText = null;
                            break;
                    }
                }
                else if (bMainOrSubQuestion == 1)  // main questions
                {
                    // Defaults for every main question before the switch: Info button and suffix
                    // hidden, value shown on light green. A main-question name with no case keeps
                    // sText "" rather than null, so SetupUI still registers it.
                    bButtonInfoVisible = false;
                    bSuffixVisible = false;
                    cValueColor = Color.LightGreen;

                    switch (strControlName)
                    {
                        // The only question labelled with the prior year; with a reporting year of
                        // 2023 CalculateReport sets sText to this text followed by a space and
                        // "2022".
                        case "ctlSSDenomQuestion_txt01":
                            sText = "1. Baptized Membership at end of ";
                            bytAddYearTosText = 2;
                            sTextInitialValue = sText;
                            break;
                        // Code 1 gives this text followed by a space and the reporting year, e.g.
                        // "2023".
                        case "ctlSSDenomQuestion_txt02Total":
                            sText = "2. Baptized Membership received during ";
                            bytAddYearTosText = 1;
                            sTextInitialValue = sText;
                            break;
                        case "ctlSSDenomQuestion_txt03Total":
                            sText = "3. Baptized Members removed during ";
                            bButtonInfoVisible = false;
                            bytAddYearTosText = 1;
                            sTextInitialValue = sText;
                            break;
                        case "ctlSSDenomQuestion_txt04":
                            sText = "4. Baptized Membership, end of ";
                            bytAddYearTosText = 1;
                            sTextInitialValue = sText;
                            break;
                        case "ctlSSDenomQuestion_txt05":
                            // Questions 5 to 8 switch to a gray rather than green value
                            // background.
                            sText = "5. Total Confirmed Membership, end of ";
                            bytAddYearTosText = 1;
                            sTextInitialValue = sText;
                            cValueColor = Color.LightGray;
                            break;
                        case "ctlSSDenomQuestion_txt06":
                            sText = "6. Number of baptized youth confirmed in ";
                            bytAddYearTosText = 1;
                            sTextInitialValue = sText;
                            // Question 6 is the only numbered main question whose Info button is
                            // turned back on, so its issue list can be opened.
                            bButtonInfoVisible = true;
                            cValueColor = Color.LightGray;
                            break;
                        case "ctlSSDenomQuestion_txt07":
                            sText = "7.  Average weekly worship attendance in ";
                            bytAddYearTosText = 1;
                            sTextInitialValue = sText;
                            bButtonInfoVisible = false;
                            bPrefixValueVisible = false;
                            cValueColor = Color.LightGray;
                            break;
                        case "ctlSSDenomQuestion_txt08":
                            // The embedded newline breaks the long label over two lines.
                            sText = "8.  Total number of people (including children)\n participating in the life of the congregation in  ";
                            bButtonInfoVisible = false;
                            bPrefixValueVisible = false;
                            bytAddYearTosText = 1;
                            sTextInitialValue = sText;
                            cValueColor = Color.LightGray;
                            break;
                        case "ctlSSDenomQuestion_VacationBibleSchool":
                            sText = "6. Vacation Bible School (average across events)";
                            bButtonInfoVisible = false;
                            bPrefixValueVisible = false;
                            break;
                        case "ctlSSDenomQuestion_AverageWeekendAttendance":
                            sText = "5. Average weekend worship attendance";
                            bButtonInfoVisible = false;
                            bPrefixValueVisible = false;
                            break;
                        // Caption-style entries: value and prefix hidden and a bold, underlined
                        // Arial 9 font, so the control reads as a heading.
                        case "ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade":
                            sText = "Confirmation Training by SS Grade";
                            fnt4sHeader = new Font("Arial", 9, FontStyle.Bold | FontStyle.Underline);
                            bPrefixValueVisible = false;
                            bValueVisible = false;
                            break;
                        case "ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade":
                            sText = "Weekday Training by SS Grade";
                            fnt4sHeader = new Font("Arial", 9, FontStyle.Bold | FontStyle.Underline);
                            bPrefixValueVisible = false;
                            bValueVisible = false;
                            break;
                        case "ctlSSDenomQuestionLabelSundaySchoolEnrollment":
                            sText = "Sunday School Enrollment";
                            fnt4sHeader = new Font("Arial", 9, FontStyle.Bold | FontStyle.Underline);
                            bPrefixValueVisible = false;
                            bValueVisible = false;
                            break;
                        case "ctlSSDenomQuestion_txtTotalReceipts":
                            sText = "Total Receipts";
                            bButtonHelpVisible = false;
                            bButtonInfoVisible = false;
                            bPrefixValueVisible = false;
                            break;
                        // Unlike the other numbered labels this text has no trailing space;
                        // CalculateReport adds a leading space, giving "9. Receipts during 2023".
                        case "ctlSSDenomQuestion_txt09":
                            sText = "9. Receipts during";
                            bButtonHelpVisible = false;
                            bButtonInfoVisible = false;
                            bPrefixValueVisible = false;
                            bytAddYearTosText = 1;
                            sTextInitialValue = sText;
                            break;
                        case "ctlSSDenomQuestion_txt11":
                            sText = "11. Disbursements during ";
                            bButtonHelpVisible = false;
                            bButtonInfoVisible = false;
                            bPrefixValueVisible = false;
                            bytAddYearTosText = 1;
                            sTextInitialValue = sText;
                            break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Registries keyed by control instance, filled once by SetupUI with Add; a second SetupUI
        /// on the same form would throw on the duplicate keys, reported through code "0013".
        /// </summary>
        public Dictionary<CtlSSDenomSubQuestion, CustomQuestionControlsClass> dctSS_DenomSubQuestions = new Dictionary<CtlSSDenomSubQuestion, CustomQuestionControlsClass>();
        /// <summary>
        /// Handlers, loader and calculation steps look controls up here, so a control left out by
        /// SetupUI raises KeyNotFoundException wherever it is used.
        /// </summary>
        public Dictionary<CtlSSDenomQuestion, CustomQuestionControlsClass> dctSS_DenomQuestions = new Dictionary<CtlSSDenomQuestion, CustomQuestionControlsClass>();
        /// <summary>
        /// Holds every ctlSSDenomSelectionBox on the tab pages left after SetupUI removes the
        /// attendance page, whatever its name.
        /// </summary>
        public Dictionary<ctlSSDenomSelectionBox, CustomSelectionBoxClass> dctSS_SelectionBoxes = new Dictionary<ctlSSDenomSelectionBox, CustomSelectionBoxClass>();

        public frmR_DenominationELCA()
        {
            // WireUpEvents walks the controls created by InitializeComponent, so it must follow
            // it. It runs before SetupUI removes the attendance page, so controls on that page
            // still get handlers.
            InitializeComponent();
            WireUpEvents();
        }



        /// <summary>
        /// Load builds the registries and church labels; the calculation waits for Shown.
        /// </summary>
        private void frmR_DenominationELCA_Load(object sender, EventArgs e)
        {
            try
            {
                // SetupUI also sets updnReportingYear's range and default year, which every later
                // step reads.
                SetupUI();
                LoadReportSettings();
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0012";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Runs once the form is visible. Passing true makes CalculateReport load settings from
        /// ReportLibrary instead of saving them; FillInDetails runs whatever CalculateReport
        /// returns, so defaults are shown even when the calculation fails.
        /// </summary>
        private void frmR_DenominationELCA_Shown(object sender, EventArgs e)
        {
            var bOnLoad = true;
            CalculateReport(bOnLoad);
            FillInDetails();
        }



        /// <summary>
        /// Two stages in separate try blocks: discover and register controls, then push settings
        /// into them; an error in the walk is reported with "0013" and the second stage still
        /// configures whatever was registered.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                // Removing the page before the walk leaves its controls out of all three
                // dictionaries.
                tabDenom.TabPages.Remove(pgAttendance);

                updnAgeCutoffForChildren.Visible = false;
                lblAgeCutoffForChildren.Visible = false;
                lblYearOrganized.Visible = false;
                updnYearOrganized.Visible = false;
                cboEndingMonth.Visible = false;

                // Range is ten years back to two years ahead; in 2025 that is 2015 to 2027.
                // Raising Minimum above the designer's value of 1980 moves Value up to the new
                // minimum, as NumericUpDown keeps Value in range.
                updnReportingYear.Minimum = DateTime.Today.Year - 10;
                updnReportingYear.Maximum = DateTime.Today.Year + 2;

                // this is setting the minium and maximum range for the control
                //  - but this is not the same thing as the actually year that is displayed/selected in the control
                updnYearOrganized.Minimum = 1500;
                updnYearOrganized.Maximum = DateTime.Today.Year + 2;

                // From August onward the current year is the default, otherwise the previous one:
                // in March 2025 the default is 2024, in September 2025 it is 2025.
                // RetrieveOrPopulateReportLibraryFields may later replace it with the saved year.
                if (DateTime.Now.Month >= 8)
                    updnReportingYear.Value = DateTime.Now.Year;
                else
                    updnReportingYear.Value = DateTime.Now.Year - 1;

                // Only the form's direct children are walked: the command panel is skipped and
                // each TabControl's pages are scanned one level deep, so controls nested inside
                // group boxes are not reached.
                foreach (Control cParent in Controls)
                {
                    // Type checks use Control.ToString(), which begins with the full type name;
                    // this relies on the controls keeping that default ToString.
                    if (!cParent.ToString().ToUpper().StartsWith("SYSTEM.WINDOWS.FORMS.PANEL"))
                    {
                        // must be a table control
                        if (cParent.ToString().ToUpper().StartsWith("SYSTEM.WINDOWS.FORMS.TABCONTROL"))
                        {
                            for (var i = 0; i < cParent.Controls.Count; i++)
                            {
                                string.Concat(cParent.Controls[i].Name, " = ", cParent.Controls[i].Text);


                                for (var j = 0; j < cParent.Controls[i].Controls.Count; j++)
                                {
                                    string.Concat(cParent.Controls[i].Controls[j].Name, " = ", cParent.Controls[i].Controls[j].Text);

                                    // Namespace-qualified prefixes keep the three control types
                                    // apart; "CtlSSDenomQuestion" is not a prefix of
                                    // "CtlSSDenomSubQuestion".
                                    if (cParent.Controls[i].Controls[j].ToString().StartsWith("ShepherdsStaffCentral.CtlSSDenomQuestion"))
                                    {
                                        var TestControl = (CtlSSDenomQuestion)cParent.Controls[i].Controls[j];

                                        // Main-question settings (1); in that table sText is never
                                        // null, so each main question is registered.
                                        var cPoints = new CustomQuestionControlsClass(cParent.Controls[i].Controls[j].Name, 1);
                                        if (cPoints.sText != null)
                                        {
                                            dctSS_DenomQuestions.Add(TestControl, cPoints);
                                        }
                                    }
                                    else if (cParent.Controls[i].Controls[j].ToString().StartsWith("ShepherdsStaffCentral.CtlSSDenomSubQuestion"))
                                    {
                                        var TestControl = (CtlSSDenomSubQuestion)cParent.Controls[i].Controls[j];

                                        // Sub-question settings (0); names without a case return a
                                        // null sText and are skipped.
                                        var cPoints = new CustomQuestionControlsClass(cParent.Controls[i].Controls[j].Name, 0);
                                        if (cPoints.sText != null)
                                        {
                                            dctSS_DenomSubQuestions.Add(TestControl, cPoints);
                                        }
                                    }
                                    else if (cParent.Controls[i].Controls[j].ToString().StartsWith("ShepherdsStaffCentral.ctlSSDenomSelectionBox"))
                                    {
                                        var TestControl = (ctlSSDenomSelectionBox)cParent.Controls[i].Controls[j];

                                        // Selection boxes are registered whatever their name, with
                                        // defaults when the name has no case.
                                        var cPoints = new CustomSelectionBoxClass(cParent.Controls[i].Controls[j].Name, 0);
                                        dctSS_SelectionBoxes.Add(TestControl, cPoints);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0013";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            try
            {
                // Sub-questions get text, value, button visibility and value alignment; their
                // fonts and prefix/suffix visibility keep the designer values.
                foreach (var cpPoint in dctSS_DenomSubQuestions)
                {
                    cpPoint.Key.QuestionText.Text = cpPoint.Value.sText;
                    cpPoint.Key.QuestionValue.Text = cpPoint.Value.sValue;
                    cpPoint.Key.Button_Help.Visible = cpPoint.Value.bButtonHelpVisible;
                    cpPoint.Key.Button_Info.Visible = cpPoint.Value.bButtonInfoVisible;

                    cpPoint.Key.QuestionValue.TextAlign = cpPoint.Value.haAlignmentValue;
                }

                // Main questions additionally get prefix, value and suffix visibility and the
                // header font.
                foreach (var cpPoint in dctSS_DenomQuestions)
                {
                    cpPoint.Key.QuestionText.Text = cpPoint.Value.sText;
                    cpPoint.Key.QuestionValue.Text = cpPoint.Value.sValue;
                    cpPoint.Key.Button_Help.Visible = cpPoint.Value.bButtonHelpVisible;
                    cpPoint.Key.Button_Info.Visible = cpPoint.Value.bButtonInfoVisible;
                    cpPoint.Key.QuestionValue.TextAlign = cpPoint.Value.haAlignmentValue;
                    cpPoint.Key.QuestionValuePrefix.Visible = cpPoint.Value.bPrefixValueVisible;
                    cpPoint.Key.QuestionValue.Visible = cpPoint.Value.bValueVisible;
                    cpPoint.Key.QuestionSuffix.Visible = cpPoint.Value.bSuffixVisible;
                    // fnt4sHeader is null except for the three caption entries; a null Font makes
                    // the control take its parent's font.
                    cpPoint.Key.QuestionText.Font = cpPoint.Value.fnt4sHeader;
                }

                // Header text and font, and visibility of the picker button and both results
                // boxes. A null header, from a name with no case, leaves the label empty.
                foreach (var csbPoint in dctSS_SelectionBoxes)
                {
                    csbPoint.Key.lblHeader4ListBox.Text = csbPoint.Value.sHeader;
                    csbPoint.Key.lblHeader4ListBox.Font = csbPoint.Value.fnt4sHeader;
                    csbPoint.Key.btnOpenFor2ChooseItems4ListBox.Visible = !csbPoint.Value.bHideOpenFormButton;
                    csbPoint.Key.txtResults.Visible = !csbPoint.Value.bHideResultsTextBox;
                    csbPoint.Key.txtResultsBottom.Visible = !csbPoint.Value.bHideBottomResultsTextBox;
                }
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0014";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Subscribes the form's handlers to every question, sub-question and selection box on
        /// every tab page, including the attendance page, because it runs in the constructor before
        /// SetupUI removes that page. Exact type matches are used, so derived control types are not
        /// wired. Errors go to code "0015".
        /// </summary>
        private void WireUpEvents()
        {
            try
            {
                foreach (Control cParent in Controls)
                {
                    // Uses Contains rather than StartsWith, unlike SetupUI; both rely on ToString
                    // beginning with the type name.
                    if (cParent.ToString().Contains("System.Windows.Forms.TabControl"))
                    {
                        foreach (var cTabPage in ((TabControl)cParent).Controls)
                        {
                            // TabPage.ToString() has the form "TabPage: {text}", which this prefix
                            // checks.
                            if (cTabPage.ToString().StartsWith("TabPage:"))
                            {
                                foreach (var cChild in ((TabPage)cTabPage).Controls)
                                {
                                    // Main questions send Help to DoQuestionHelp_ButtonClicked and
                                    // Info to DoSubQuestionInfo_ButtonClicked, which serves both
                                    // kinds by checking the sender's type.
                                    if (cChild.GetType() == typeof(CtlSSDenomQuestion))
                                    {
                                        ((CtlSSDenomQuestion)cChild).Help_ButtonClicked += DoQuestionHelp_ButtonClicked;
                                        ((CtlSSDenomQuestion)cChild).Info_ButtonClicked += DoSubQuestionInfo_ButtonClicked;
                                    }
                                    else if (cChild.GetType() == typeof(CtlSSDenomSubQuestion))
                                    {
                                        ((CtlSSDenomSubQuestion)cChild).Help_ButtonClicked += DoSubQuestionHelp_ButtonClicked;
                                        ((CtlSSDenomSubQuestion)cChild).Info_ButtonClicked += DoSubQuestionInfo_ButtonClicked;
                                    }
                                    else if (cChild.GetType() == typeof(ctlSSDenomSelectionBox))
                                    {
                                        ((ctlSSDenomSelectionBox)cChild).GetItemsFromGenericForm_ButtonClicked += DoSubGetItemsForCheckBox_ButtonClicked;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0015";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Copies the settings objects into the controls after a calculation: main questions first,
        /// then selection boxes, then sub-questions. Main questions sit in a per-item try so one
        /// failing control does not stop the rest.
        /// </summary>
        private void FillInDetails()
        {

            try
            {
                foreach (var cqcc in dctSS_DenomQuestions)
                {
                    try
                    {
                        // sText already carries its year from CalculateReport, so it is copied as
                        // is; questions without a year code keep the text SetupUI set.
                        if (cqcc.Value.bytAddYearTosText > 0)
                        {
                            cqcc.Key.QuestionText.Text = cqcc.Value.sText;
                        }
                        cqcc.Key.QuestionValue.Text = cqcc.Value.sValue;
                        cqcc.Key.QuestionValue.BackColor = cqcc.Value.cValueColor;
                        // Refresh repaints the control immediately rather than waiting for the
                        // message loop.
                        cqcc.Key.Refresh();
                    }
                    catch (Exception ex)
                    {
                        var strSSErrorCode = "0017";
                        SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0018";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            foreach (var cqcc in dctSS_SelectionBoxes)
            {
                // Headers are suffixed here and the result is stored back into sHeader, so each
                // call appends again; the Save handler restores sHeaderInitialValue first to keep
                // a single date. Only lst10 has a code, giving "Total indebtedness as of
                // 12/31/2023" for 2023.
                if (cqcc.Value.bytAddYearTosText > 0)
                {
                    cqcc.Value.sHeader = this.AddYearOrDate2QuestionTextValue(cqcc.Value.sHeader, cqcc.Value.bytAddYearTosText);
                    cqcc.Key.lblHeader4ListBox.Text = cqcc.Value.sHeader;
                }
                // Both results boxes get their stored text, colour and right alignment even when
                // hidden.
                cqcc.Key.txtResults.Text = cqcc.Value.sValueTop;
                cqcc.Key.txtResults.BackColor = cqcc.Value.cValueTopColor;
                cqcc.Key.txtResultsBottom.BackColor = cqcc.Value.cValueBottomColor;
                cqcc.Key.txtResults.TextAlign = HorizontalAlignment.Right;
                cqcc.Key.txtResultsBottom.Text = cqcc.Value.sValueBottom;
                cqcc.Key.txtResultsBottom.TextAlign = HorizontalAlignment.Right;

                // An empty dictionary leaves the checked list as it is, keeping items loaded
                // earlier; a non-empty one replaces the list with all entries checked.
                if (cqcc.Value.dctListFromSelectItemsForm.Count > 0)
                {
                    cqcc.Key.chklbxItemsChosen.Items.Clear();
                    cqcc.Key.chklbxItemsChosen.ValueMember = SS_Data.SS_KeyFieldName;
                    cqcc.Key.chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;

                    foreach (var kvp in cqcc.Value.dctListFromSelectItemsForm)
                    {
                        cqcc.Key.chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(kvp.Key, kvp.Value), true);
                    }
                }
            }

            // No sub-question entry on this form sets a year code, so this loop in practice copies
            // value and text.
            foreach (var cqcc in dctSS_DenomSubQuestions)
            {
                if (cqcc.Value.bytAddYearTosText > 0)
                {
                    cqcc.Value.sText = this.AddYearOrDate2QuestionTextValue(cqcc.Value.sText, cqcc.Value.bytAddYearTosText);
                    cqcc.Key.QuestionText.Text = cqcc.Value.sText;
                }
                cqcc.Key.QuestionValue.Text = cqcc.Value.sValue;
                cqcc.Key.QuestionText.Text = cqcc.Value.sText;

            }
        }

        /// <summary>
        /// Appends the suffix with no separating space, so the base text must end in one. Codes: 1
        /// gives the reporting year, 2 the year before and 3 "12/31/" plus the year; other codes
        /// return the text unchanged. With 2023, "Total indebtedness as of " and code 3 becomes
        /// "Total indebtedness as of 12/31/2023".
        /// </summary>
        private string AddYearOrDate2QuestionTextValue(string sText, byte bytAddYearTosText)
        {
            switch (bytAddYearTosText)
            {
                case 1:
                    sText = sText + updnReportingYear.Value.ToString();
                    break;
                case 2:
                    sText = sText + (updnReportingYear.Value - 1).ToString();
                    break;
                case 3:
                    sText = sText + "12/31/" + updnReportingYear.Value.ToString();
                    break;
            }

            return sText;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Prints after verifying and recalculating. VerifyReportSettings runs here and again
        /// inside CalculateReport; passing false makes CalculateReport save the current selections
        /// to ReportLibrary before calculating, and PrintReport runs only if the calculation
        /// reports success.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only entries with a non-null sTextInitialValue are reset; others keep their text.
            foreach (var cqcc in dctSS_DenomSubQuestions)       // reset question back to initial values
            {
                if (cqcc.Value.sTextInitialValue != null)
                {
                    cqcc.Value.sText = cqcc.Value.sTextInitialValue;
                }
            }

            // first verify report here

            if (VerifyReportSettings())
            {
                var bOnLoad = false;
                if (CalculateReport(bOnLoad))
                {

                    PrintReport();
                }
            }
        }

        /// <summary>
        /// Resets every label and header to its base text before recalculating, because
        /// FillInDetails appends years to selection-box headers in place and would otherwise add a
        /// second date on each click.
        /// </summary>
        private void btnSaveAndCalculate_Click(object sender, EventArgs e)
        {
            foreach (var cqcc in dctSS_DenomSubQuestions)       // reset question back to initial values
            {
                if (cqcc.Value.sTextInitialValue != null)
                {
                    cqcc.Value.sText = cqcc.Value.sTextInitialValue;
                }
            }

            foreach (var cqcc in dctSS_DenomQuestions)       // reset question back to initial values
            {
                if (cqcc.Value.sTextInitialValue != null)
                {
                    cqcc.Value.sText = cqcc.Value.sTextInitialValue;
                }
            }

            foreach (var csbPoint in dctSS_SelectionBoxes)      // reset question back to initial values
            {
                if (csbPoint.Value.sHeaderInitialValue != null)
                {
                    csbPoint.Value.sHeader = csbPoint.Value.sHeaderInitialValue;
                }
            }

            // false saves the on-screen year, text boxes and chosen items to ReportLibrary, then
            // recalculates; the display refresh happens only when the calculation succeeds.
            var bOnLoad = false;
            if (CalculateReport(bOnLoad))
            {
                this.FillInDetails();
            }
        }

        private void updnReportingYear_ValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Loads or saves this form's settings in the single ReportLibrary row with ModuleID
        /// 'Membership' and FormID 'frmRptELCA2015'. With true it reads the row into the controls;
        /// with false it writes the controls into it. If the row does not exist it is inserted
        /// first, and a load then has nothing to read. Errors are reported as "0016".
        /// </summary>
        public string RetrieveOrPopulateReportLibraryFields(bool bolLoadSettingsFromDatabase)
        {
            try
            {
                using (OleDbConnection conLocal = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    var sql = "SELECT * FROM ReportLibrary WHERE ModuleID = 'Membership' AND FormID = 'frmRptELCA2015';";
                    var bFound = false;

                    // The code treats bFound, set by GetData, as meaning the query returned a row.
                    using (var dtrLocal = SS_Email.GetData(sql, conLocal, ref bFound)) /// reading
                    {
                        // Row i of this table matches Memo(i+1), and column j matches the j-th
                        // line of that memo: events, receipt categories, indebtedness,
                        // disbursement categories. A null ends a row. Reordering boxes here
                        // changes which saved list each box gets on the next load.
                        var ssGroup = new ctlSSDenomSelectionBox[4, 15]    // number of check boxes per row
                        {
                            // step 1
                            {ctlSSDenomSelectionBox_lstEvent1, null, null, null, null, null, null, null, null, null, null, null, null, null,  null},
                            // step 2
                            {
                                ctlSSDenomSelectionBox_lst09a, ctlSSDenomSelectionBox_lst09b, ctlSSDenomSelectionBox_lst09c,
                                ctlSSDenomSelectionBox_lst09d, ctlSSDenomSelectionBox_lst09e, null, null, null, null,
                                null, null, null, null, null, null
                            },
                            // step 3
                            {ctlSSDenomSelectionBox_lst10, null, null, null, null, null, null, null, null, null, null, null, null, null,null},
                            // step 4
                            {
                                ctlSSDenomSelectionBox_lst11a, ctlSSDenomSelectionBox_lst11b, ctlSSDenomSelectionBox_lst11c,
                                ctlSSDenomSelectionBox_lst11d, ctlSSDenomSelectionBox_lst11e, ctlSSDenomSelectionBox_lst11f,
                                ctlSSDenomSelectionBox_lst11g1, ctlSSDenomSelectionBox_lst11g2, ctlSSDenomSelectionBox_lst11g3,
                                ctlSSDenomSelectionBox_lst11g4, ctlSSDenomSelectionBox_lst11g5, ctlSSDenomSelectionBox_lst11g6,
                                ctlSSDenomSelectionBox_lst11h, ctlSSDenomSelectionBox_lst11i, null
                            }
                        };


                        // A save call (false) with an existing row skips both branches and goes
                        // straight to the update below.
                        if (bFound && bolLoadSettingsFromDatabase)        // if yes go get and populate data
                        {
                            // Only the first row is read.
                            dtrLocal.Read(); // only 1 record should be retrieved!!!

                            var sReportYearTest = dtrLocal["Setting1"].ToString();
                            var iStatsYear = 0; // year of stats
                            // A saved year is accepted when it parses, is above 1800 and is below
                            // three years from now; in 2025 that admits up to 2027, and anything
                            // else becomes the current year. The assignment is still bounded by
                            // updnReportingYear's Minimum and Maximum from SetupUI, and
                            // NumericUpDown throws for a value outside them, which ends the load
                            // through the outer catch.
                            if (int.TryParse(sReportYearTest, out iStatsYear) && (iStatsYear > 1800))
                            {
                                if (iStatsYear < DateTime.Now.AddYears(3).Year)
                                {
                                    updnReportingYear.Value = iStatsYear;
                                }
                                else
                                {
                                    updnReportingYear.Value = DateTime.Now.Year;
                                }

                            }
                            else
                            {
                                updnReportingYear.Value = DateTime.Now.Year;
                            }

                            // Setting2 to Setting6 fill the fax and four liturgy boxes in the same
                            // order the save branch writes them.
                            ctlSSTextBox_txtFax.Text = dtrLocal["Setting2"].ToString();
                            ctlSSTextBox_txtLiturgy1.Text = dtrLocal["Setting3"].ToString();
                            ctlSSTextBox_txtLiturgy2.Text = dtrLocal["Setting4"].ToString();
                            ctlSSTextBox_txtLiturgy3.Text = dtrLocal["Setting5"].ToString();
                            ctlSSTextBox_txtLiturgy4.Text = dtrLocal["Setting6"].ToString();

                            var aTmp = new string[4];
                            aTmp[0] = dtrLocal["Memo1"].ToString();
                            aTmp[1] = dtrLocal["Memo2"].ToString();
                            aTmp[2] = dtrLocal["Memo3"].ToString();
                            aTmp[3] = dtrLocal["Memo4"].ToString();

                            for (var i = 0; i < aTmp.Count(); i++)
                            {
                                // A blank memo leaves that row's boxes untouched.
                                if (aTmp[i].Trim().Length > 0)  // not an empty string -- get
                                {
                                    // Memo format: one line per box, "$$" also accepted as a line
                                    // break, each line a run of "key}text|" items. For "12}General
                                    // Fund|15}Building Fund|\n" the first box gets keys 12 and 15;
                                    // the trailing empty line lands on a null slot and stops the
                                    // row.
                                    var sTmp = aTmp[i].Replace("$$", "\n").Split('\n');
                                    if (sTmp.Count() > 0)
                                    {
                                        for (var j = 0; j < sTmp.Count(); j++)
                                        {
                                            // Lines beyond the last box of a row are ignored once
                                            // a null slot is reached.
                                            if (ssGroup[i, j] == null)
                                            {
                                                break;
                                            }

                                            // Both the settings dictionary and the visible list
                                            // are cleared, so a load replaces rather than adds.
                                            dctSS_SelectionBoxes[ssGroup[i, j]].dctListFromSelectItemsForm.Clear();
                                            ssGroup[i, j].chklbxItemsChosen.ValueMember = SS_Data.SS_KeyFieldName;
                                            ssGroup[i, j].chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;
                                            ssGroup[i, j].chklbxItemsChosen.Items.Clear();

                                            var sTmp2 = sTmp[j].Split('|');

                                            foreach (var sTmp3 in sTmp2)
                                            {
                                                var sTmp4 = sTmp3.Split('}');
                                                // The trailing '|' leaves an empty piece with no
                                                // '}', so the else-branch break ends the line; any
                                                // malformed item also ends it, dropping the items
                                                // after it.
                                                if (sTmp4.Length > 1 && sTmp4[0].Trim().Length > 0)
                                                {
                                                    // Only the text between the first and second '}' is
                                                    // kept; leading spaces stay as written.
                                                    var sTmp5 = sTmp4[1];  // don't trim leading space
                                                    var iTest = 0;
                                                    try
                                                    {
                                                        // A non-numeric key is reported as "0019" and the
                                                        // item is still added under key 0; Dictionary.Add
                                                        // throws on a repeated key, which ends the whole
                                                        // load through the outer catch.
                                                        iTest = Convert.ToInt32(sTmp4[0]);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        var strSSErrorCode = "0019";
                                                        SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                                                    }

                                                    // The dictionary and the checked list are kept in
                                                    // step, with every loaded item checked.
                                                    dctSS_SelectionBoxes[ssGroup[i, j]].dctListFromSelectItemsForm.Add(iTest, sTmp5);
                                                    ssGroup[i, j].chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(iTest, sTmp5), true);
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (!bFound)        // if no create
                        {
                            // The new RecordID is the current maximum plus one, or 1 when the
                            // query returns no row.
                            sql = "SELECT MAX(RecordID) AS NextID FROM ReportLibrary";
                            bFound = false;
                            var iRecordID = 1;
                            using (var dtrLocal2 = SS_Email.GetData(sql, conLocal, ref bFound)) /// reading
                            {
                                if (bFound)
                                {
                                    dtrLocal2.Read(); // only 1 record should be retrieved!!!
                                    iRecordID = dtrLocal2.ConvertToInt32("NextID") + 1;
                                }
                            }

                            // Only RecordID is a parameter; the other columns are literals, and
                            // the Setting and Memo columns get whatever the table defaults to
                            // until the next save.
                            var sqlInsert = "INSERT INTO ReportLibrary (RecordID, ModuleID, FormID, ReportName, ReportDescription) " +
                                    "VALUES(@id,'Membership','frmRptELCA2015', 'ELCA Annual Report', 'Annual report for ELCA.')";

                            SS_DenominationReport.InsertRecordIntoWorkTable(conLocal, sqlInsert, new OleDbParameter[] { new OleDbParameter("@id", iRecordID) });
                        }

                        // Runs for every save, including right after the insert above, so the
                        // first save on a new database creates and fills the row in one call.
                        if (!bolLoadSettingsFromDatabase)        // save what we see to the database
                        {
                            var sTmp = "";
                            // One string per ssGroup row, written to Memo1 to Memo4.
                            var aTmp = new string[] { "", "", "", "" }; // number of fields needed to be updated per settings

                            for (var i = 0; i < ssGroup.GetLength(0); i++)
                            {
                                for (var j = 0; j < ssGroup.GetLength(1); j++)
                                {
                                    // A null slot ends the row, mirroring the load.
                                    if (ssGroup[i, j] == null)
                                        break;

                                    sTmp = "";
                                    // Items, not CheckedItems, is enumerated, so unchecked entries
                                    // are saved too; the settings dictionary is rebuilt from the
                                    // list at the same time.
                                    if (ssGroup[i, j].chklbxItemsChosen.Items.Count > 0)
                                    {
                                        dctSS_SelectionBoxes[ssGroup[i, j]].dctListFromSelectItemsForm.Clear();
                                        foreach (var kvp in ssGroup[i, j].chklbxItemsChosen.Items)
                                        {
                                            // Entries with blank text are neither kept nor
                                            // written.
                                            if (((SS_Data.SS_KeyValuePair)kvp).Value.Trim().Length > 0)
                                            {
                                                dctSS_SelectionBoxes[ssGroup[i, j]].dctListFromSelectItemsForm.Add(((SS_Data.SS_KeyValuePair)kvp).Key, ((SS_Data.SS_KeyValuePair)kvp).Value);
                                                // Writes "key}text|", the form the load branch
                                                // splits on '|' and '}'.
                                                sTmp += ((SS_Data.SS_KeyValuePair)kvp).Key.ToString() + "}" + ((SS_Data.SS_KeyValuePair)kvp).Value + "|";
                                            }
                                        }

                                        sTmp += "\n";
                                        aTmp[i] += sTmp;
                                    }
                                    else
                                    {
                                        // An empty box still writes its newline so later boxes
                                        // keep their line positions on reload.
                                        sTmp += "\n"; // add to mark empty record
                                        aTmp[i] += sTmp;
                                    }
                                }
                            }
                            sTmp = "";

                            // OleDb binds parameters by position, not name, so the param array
                            // below must stay in the same order as these SET clauses.
                            sql = "UPDATE ReportLibrary" +
                                " SET Setting1 = @s0, " +
                                " Setting2 = @s1, " +
                                " Setting3 = @s2, " +
                                " Setting4 = @s3, " +
                                " Setting5 = @s4, " +
                                " Setting6 = @s5, " +
                                " Memo1 = @s6, " +
                                " Memo2 = @s7, " +
                                " Memo3 = @s8, " +
                                " Memo4 = @s9 ";

                            var sWhere = " WHERE ModuleID = 'Membership' AND FormID = 'frmRptELCA2015';";
                            sql += sWhere;

                            // The year is stored as its string form, which the load branch parses
                            // back with int.TryParse.
                            var param = new OleDbParameter[]{
                                    new OleDbParameter("@s0", updnReportingYear.Value.ToString()),
                                    new OleDbParameter("@s1", ctlSSTextBox_txtFax.Text),
                                    new OleDbParameter("@s2", ctlSSTextBox_txtLiturgy1.Text),
                                    new OleDbParameter("@s3", ctlSSTextBox_txtLiturgy2.Text),
                                    new OleDbParameter("@s4", ctlSSTextBox_txtLiturgy3.Text),
                                    new OleDbParameter("@s5", ctlSSTextBox_txtLiturgy4.Text),
                                    new OleDbParameter("@s6", aTmp[0]),
                                    new OleDbParameter("@s7", aTmp[1]),
                                    new OleDbParameter("@s8", aTmp[2]),
                                    new OleDbParameter("@s9", aTmp[3]),
                                    };

                            // InsertRecordIntoWorkTable is used here to execute the UPDATE with
                            // the given parameters.
                            SS_DenominationReport.InsertRecordIntoWorkTable(conLocal, sql, param);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0016";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            // Always an empty string; the caller in this class ignores it.
            return "";
        }

        /// <summary>
        /// Loads (true) or saves (false) the settings, verifies there are no duplicated accounts,
        /// sets the report period, rebuilds the numbered question labels and runs the calculation.
        /// Returns false on a duplicate, on any exception (code "0001"), or when
        /// CalculateReportELCA does.
        /// </summary>
        private Boolean CalculateReport(Boolean bolLoadSettingsFromDatabase)
        {
            try
            {
                // Runs before verification, so on load the saved selections are what
                // VerifyReportSettings checks.
                RetrieveOrPopulateReportLibraryFields(bolLoadSettingsFromDatabase);

                if (VerifyReportSettings())
                {
                    var r = new SS_DenominationReport.AnniversaryELCA();
                    // Static dates shared with SS_DenominationReport: for 2023 the period is 1
                    // January to 31 December 2023. PrintReport later reads them for the title and
                    // subtitle.
                    SS_DenominationReport.gdteBegin = new DateTime((int)updnReportingYear.Value, 1, 1);
                    SS_DenominationReport.gdteEnd = new DateTime((int)updnReportingYear.Value, 12, 31);

                    // Each control listed must be registered in dctSS_DenomQuestions; the list
                    // only sets which labels are rebuilt.
                    var iQst = new CtlSSDenomQuestion[] { ctlSSDenomQuestion_txt01, ctlSSDenomQuestion_txt02Total, ctlSSDenomQuestion_txt03Total,
                        ctlSSDenomQuestion_txt04, ctlSSDenomQuestion_txt05, ctlSSDenomQuestion_txt06, ctlSSDenomQuestion_txt07,
                        ctlSSDenomQuestion_txt08, ctlSSDenomQuestion_txt09, ctlSSDenomQuestion_txt11 };


                    for (var i = 0; i < iQst.Length; i++)
                    {
                        var sTmp = "";
                        // Suffixes carry their own leading space: code 1 gives " 2023", code 2 "
                        // 2022", code 3 " 12/31/2023" for a reporting year of 2023.
                        if (dctSS_DenomQuestions[iQst[i]].bytAddYearTosText == 1)
                        {
                            sTmp = " " + updnReportingYear.Value.ToString();
                        }
                        else if (dctSS_DenomQuestions[iQst[i]].bytAddYearTosText == 2)
                        {
                            sTmp = " " + (updnReportingYear.Value-1).ToString();
                        }
                        else if (dctSS_DenomQuestions[iQst[i]].bytAddYearTosText == 3)
                        {
                            sTmp = " " + "12/31/" + updnReportingYear.Value.ToString();
                        }
                        // Rebuilt from sTextInitialValue each time, so repeated calls do not stack
                        // years.
                        dctSS_DenomQuestions[iQst[i]].sText = dctSS_DenomQuestions[iQst[i]].sTextInitialValue + sTmp;
                    }

                    // The form itself is passed in; the boolean result decides whether the callers
                    // go on to FillInDetails or PrintReport.
                    return r.CalculateReportELCA(this);
                }

                return false;
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0001";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Defines and creates the report work table. The eight fields match the column list in
        /// FillReportWorkTable's INSERT. One field-definition object is reused, reset by
        /// InitializeClassMembers before each AddFieldDefinition. Returns null after reporting
        /// "0002" on failure, which makes PrintReport stop.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable(string strTableName)
        {
            try
            {
                SS_DB.Cls_DatabaseTableDefinition R = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

                var cDBField = new SS_DB.Cls_DatabaseFieldDefinition { FieldName = "RowID", DataType = typeof(Int16) };

                R.AddFieldDefinition(ref cDBField);

                cDBField.InitializeClassMembers("RowSection", typeof(string), 255);
                R.AddFieldDefinition(ref cDBField);

                cDBField.InitializeClassMembers("RowDataSourceID", typeof(int), 50);
                R.AddFieldDefinition(ref cDBField);

                cDBField.InitializeClassMembers("RowLeadingText", typeof(string), 255);
                R.AddFieldDefinition(ref cDBField);

                cDBField.InitializeClassMembers("RowData1", typeof(string), 255);
                R.AddFieldDefinition(ref cDBField);

                cDBField.InitializeClassMembers("RowData2", typeof(string), 255);
                R.AddFieldDefinition(ref cDBField);

                cDBField.InitializeClassMembers("RowText", typeof(string), 255);
                R.AddFieldDefinition(ref cDBField);

                cDBField.InitializeClassMembers("IsCurrencyValue", typeof(bool), 50);
                R.AddFieldDefinition(ref cDBField);

                // Creates the table in the report database from the definition built above.
                SS_Reporting.CreateWorkTableFromTableDef(R);

                return R;
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0002";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }


        /// <summary>
        /// Empties the work table and writes the report rows in three sections from the labels,
        /// question values and selection-box results currently on screen. Returns true after the
        /// last insert and false after reporting "0003" on any exception.
        /// </summary>
        private bool FillReportWorkTable(string strTableName)
        {
            try
            {
                using (var conLive = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    using (var conLocal = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        conLocal.Open();
                        // The table name is joined into the SQL; the only caller passes the fixed
                        // "DenominationAnnualRpt".
                        var cmdWrkTbl = new OleDbCommand("DELETE * FROM " + strTableName + ";", conLocal);
                        cmdWrkTbl.ExecuteNonQuery();


                        var sHeader1 = "  A. CHURCH INFORMATION";
                        var sHeader2 = "  B. MEMBERSHIP STATISTICS";
                        var sHeader3 = "  C. FINANCIAL STEWARDSHIP";
                        var strSpace3 = "   ";
                        var strSpace2 = "  ";
                        // Row counter handed to AddRptRow by ref and reset to 0 at the start of
                        // each section, so RowID numbering restarts within each RowSection.
                        var rw = 0;

                        // Called before intMembYear is read; TheYear1 only labels rows, the values
                        // come from the controls.
                        SS_DenominationReport.GetBeginAndEndDates(this);

                        var TheYear1 = SS_DenominationReport.intMembYear;


                        // Values bind by position, so AddRptRow's arguments must follow this
                        // column order.
                        var sqlQry = "INSERT INTO " + strTableName + " (RowID, RowSection, RowDataSourceID, RowLeadingText, RowData1, RowData2, RowText, IsCurrencyValue)  VALUES(@mIR,@sSct ,@iID ,@sLT ,@sD1 ,@sD2 ,@sT ,@bIC)";

                        // Each section opens with a blank row carrying only the section header.
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader1, 0, "", " ", " ", "", false);
                        // Church details come from the labels filled by LoadReportSettings.
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader1, 0, "Church Name/ID:", " ", " ", lblChurchName.Text + ", Congregation #" + lblChurchIDInDenomination.Text, false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader1, 0, "Address:", " ", " ", lblChurchAddress.Text + ", " + lblChurchCityStateZipCountry.Text, false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader1, 0, "Phone/Fax:", " ", " ", lblChurchPhoneNumber.Text, false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader1, 0, "E-mail/Website:", " ", " ", lblChurchEmailAddress.Text + ", Website: " + lblChurchWebsite.Text, false);

                        rw = 0;
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, strSpace2, strSpace2, false);
                        // Row 1 is labelled with the prior year, matching its on-screen label.
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, "1.", strSpace2, ctlSSDenomQuestion_txt01.QuestionValue.Text, "Baptized Membership at end of " + (TheYear1 - 1).ToString(), false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, "2.", strSpace2, ctlSSDenomQuestion_txt02Total.QuestionValue.Text, "Baptized Members received during " + TheYear1.ToString(), false);
                        // Sub-rows leave the leading number blank and indent the text by three
                        // spaces.
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, ctlSSDenomSubQuestion_txt02a.QuestionValue.Text, strSpace3 + "a. By Baptism: children", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, ctlSSDenomSubQuestion_txt02b.QuestionValue.Text, strSpace3 + "b. By Baptism: adults", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, ctlSSDenomSubQuestion_txt02c.QuestionValue.Text, strSpace3 + "c. By affirmation of faith", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, ctlSSDenomSubQuestion_txt02d.QuestionValue.Text, strSpace3 + "d. By transfer", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, ctlSSDenomSubQuestion_txt02e.QuestionValue.Text, strSpace3 + "e. From other sources", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, strSpace2, strSpace2, false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, "3.", strSpace2, ctlSSDenomQuestion_txt03Total.QuestionValue.Text, "Baptized Members removed during " + TheYear1.ToString(), false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, ctlSSDenomSubQuestion_txt03a.QuestionValue.Text, strSpace3 + "a. By death", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, ctlSSDenomSubQuestion_txt03b.QuestionValue.Text, strSpace3 + "b. By transfer", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, ctlSSDenomSubQuestion_txt03c.QuestionValue.Text, strSpace3 + "c. For other reasons", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, strSpace2, strSpace2, strSpace2, strSpace2, false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, "4.", strSpace2, ctlSSDenomQuestion_txt04.QuestionValue.Text, "Baptized Membership, end of " + TheYear1.ToString(), false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, "5.", strSpace2, ctlSSDenomQuestion_txt05.QuestionValue.Text, "Total Confirmed Membership, end of " + TheYear1.ToString(), false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, "6.", strSpace2, ctlSSDenomQuestion_txt06.QuestionValue.Text, "Number of baptized youth confirmed in " + TheYear1.ToString(), false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, "7.", strSpace2, ctlSSDenomQuestion_txt07.QuestionValue.Text, "Avg. weekly worship attendance in " + TheYear1.ToString(), false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader2, 0, "8.", strSpace2, ctlSSDenomQuestion_txt08.QuestionValue.Text, "People actively participating in congregation life in " + TheYear1.ToString(), false);

                        rw = 0;
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, strSpace2, strSpace2, false);
                        // Totals put "$" in RowData1; category rows take their amount from each
                        // selection box's txtResults text.
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, "9.", "$", ctlSSDenomQuestion_txt09.QuestionValue.Text, "Receipts during " + TheYear1.ToString(), false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst09a.txtResults.Text, strSpace3 + "a. Regular giving", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst09b.txtResults.Text, strSpace3 + "b. Designated giving", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst09c.txtResults.Text, strSpace3 + "c. Earned income (any source)", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst09d.txtResults.Text, strSpace3 + "d. Grants (any source)", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst09e.txtResults.Text, strSpace3 + "e. All other receipts", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, strSpace2, strSpace2, false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, "10.", "$", ctlSSDenomSelectionBox_lst10.txtResults.Text, "Total indebtedness as of 12/31/" + TheYear1.ToString(), false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, strSpace2, strSpace2, false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, "11.", "$", ctlSSDenomQuestion_txt11.QuestionValue.Text, "Disbursements during " + TheYear1.ToString(), false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11a.txtResults.Text, strSpace3 + "a. Current operating expenses", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11b.txtResults.Text, strSpace3 + "b. Capital improvements", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11c.txtResults.Text, strSpace3 + "c. Payments on debts", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11d.txtResults.Text, strSpace3 + "d. Mission Support (regular synod benevolence)", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11e.txtResults.Text, strSpace3 + "e. Other benevolence sent directly to the synod", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11f.txtResults.Text, strSpace3 + "f. Other benevolence sent directly to the churchwide office", false);
                        // The g heading row carries no amount; its six items below are indented
                        // twice.
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, strSpace2, strSpace3 + "g. Benevolence sent directly to any of the following", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11g1.txtResults.Text, strSpace3 + strSpace3 + "1. an activity in another country", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11g2.txtResults.Text, strSpace3 + strSpace3 + "2. camps", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11g3.txtResults.Text, strSpace3 + strSpace3 + "3. colleges", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11g4.txtResults.Text, strSpace3 + strSpace3 + "4. seminaries", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11g5.txtResults.Text, strSpace3 + strSpace3 + "5. social service group, agency or institution", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11g6.txtResults.Text, strSpace3 + strSpace3 + "6. campus ministry", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11h.txtResults.Text, strSpace3 + "h. All other benevolences sent directly to the recipient", false);
                        SS_DenominationReport.AddRptRow(conLocal, sqlQry, ref rw, sHeader3, 0, strSpace2, strSpace2, ctlSSDenomSelectionBox_lst11i.txtResults.Text, strSpace3 + "i. Other expenses and realized losses", false);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0003";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Fills the church-information labels from SS_DenominationReport.Church_Info built for
        /// this form; the city line reads "city, state zip". Returns false after reporting "0004"
        /// if anything throws.
        /// </summary>
        private Boolean LoadReportSettings()
        {
            try
            {
                var churchInfo = new SS_DenominationReport.Church_Info(1, this);
                lblChurchName.Text = churchInfo.sChurchName;
                lblChurchAddress.Text = churchInfo.sChurchAddress1;
                lblChurchCityStateZipCountry.Text = churchInfo.sChurchCity + ", " + churchInfo.sChurchState + " " + churchInfo.sChurchZip;
                lblChurchDenomination.Text = churchInfo.sDenomination;
                lblChurchEmailAddress.Text = churchInfo.sChurchEmailAddress;
                lblChurchPhoneNumber.Text = churchInfo.sChurchPhone;
                lblChurchWebsite.Text = churchInfo.sChurchWebSite;
                lblChurchIDInDenomination.Text = churchInfo.sDenomID;
                return true;
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0004";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Builds the work table, fills it, opens the report preview modally and then empties the
        /// work table again. The wait cursor is restored in the finally block whatever happens;
        /// errors are reported as "0005".
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var strRptFileNameOnly = string.Empty;

                var strTableName = "DenominationAnnualRpt";
                if (CreateReportWorkTable(strTableName) != null)
                {
                    // Set only after the table exists; the preview loads this report file.
                    strRptFileNameOnly = "M-Denominational-2.rpt";

                    if (FillReportWorkTable(strTableName))
                    {
                        using (var crvs = new SS_Reporting.Cls_CrystalReportViewerSettings())
                        {
                            crvs.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));

                            // Title and subtitle use the dates CalculateReport stored, so
                            // PrintReport must follow a calculation.
                            var strReportTitle = SS_DenominationReport.gdteBegin.Year.ToString() + " ELCA Congregational Report ";
                            crvs.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportTitle));

                            // ToShortDateString follows the current culture, so the subtitle's
                            // date format varies by machine.
                            var strReportSubTitle1 = "From " + SS_DenominationReport.gdteBegin.ToShortDateString() + " through " + SS_DenominationReport.gdteEnd.ToShortDateString();
                            crvs.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strReportSubTitle1));

                            crvs.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                            crvs.ReportDefaultTitle = strReportTitle;
                            crvs.ReportFileName = strRptFileNameOnly;
                            crvs.ReportFontName = "Courier New";
                            crvs.ReportFontScale = 0.00F;
                            crvs.ShowDrillDown = false;
                            crvs.ShowTree = false;

                            // The screen holding this form is passed to the preview, which is then
                            // centred over this form.
                            var formScreen = Screen.FromControl(this);
                            using (var frm = new frmReportPreview(crvs, ref formScreen))
                            {
                                Form f1 = frm;
                                Form f2 = this;

                                SS_UI.CenterFormToParent(in f1, in f2);

                                // ShowDialog blocks, so the work table is cleared only after the
                                // preview closes.
                                frm.ShowDialog();
                            }
                        }

                        using (var conLocal = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        {
                            conLocal.Open();
                            // Clears the rows so the next print starts empty; FillReportWorkTable
                            // also deletes them before filling.
                            SS_Reporting.ClearWorkTable(in conLocal, strTableName);
                        }
                        // Lets pending window messages run before the cursor is reset.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0005";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private Boolean SaveReportSettings()
        {
            try
            {
                #region --------------  SaveReportSettings ------------

                SS_Messaging.DisplayToDoMsg("save report settings here");
                return true;
                #endregion
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0006";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Returns true when no account appears in two boxes of the same group: the five receipt
        /// boxes, or the fourteen disbursement boxes. Each unordered pair within a group is
        /// checked, 10 pairs for the first row and 91 for the second, until
        /// SS_DenominationReport.ItemDataDupsExist reports a duplicate. Any exception returns false
        /// after code "0007".
        /// </summary>
        private Boolean VerifyReportSettings()
        {
            var bRval = false;

            try
            {
                var s = new ctlSSDenomSelectionBox[2, 14] {// identify the accounts of interest, and order them by step in report
                    {ctlSSDenomSelectionBox_lst09a, ctlSSDenomSelectionBox_lst09b, ctlSSDenomSelectionBox_lst09c,
                        ctlSSDenomSelectionBox_lst09d, ctlSSDenomSelectionBox_lst09e, null, null, null, null,
                        null, null, null, null, null},
                    {ctlSSDenomSelectionBox_lst11a, ctlSSDenomSelectionBox_lst11b, ctlSSDenomSelectionBox_lst11c,
                        ctlSSDenomSelectionBox_lst11d, ctlSSDenomSelectionBox_lst11e, ctlSSDenomSelectionBox_lst11f,
                        ctlSSDenomSelectionBox_lst11g1, ctlSSDenomSelectionBox_lst11g2, ctlSSDenomSelectionBox_lst11g3,
                        ctlSSDenomSelectionBox_lst11g4, ctlSSDenomSelectionBox_lst11g5, ctlSSDenomSelectionBox_lst11g6,
                        ctlSSDenomSelectionBox_lst11h, ctlSSDenomSelectionBox_lst11i}
                };

                // Each entry holds the two checked lists and the message naming both headers.
                var listOfSelectionBoxesBeingCompared = new List<Tuple<CheckedListBox, CheckedListBox, string>>();
                var failedComparisonsList = new List<string>();

                for (var i = 0; i < s.GetLength(0); i++)
                {
                    // iFrst is advanced once per j, so k always starts at j + 1 and each pair is
                    // taken once.
                    var iFrst = 0; //  ctlSSDenomSelectionBox_lst09a is the first one to loopover
                    // j stops before the last box of a row because that box has no later partner;
                    // the null test below ends shorter rows early.
                    for (var j = iFrst; j < s.GetLength(1) - 1; j++)    // s is rectangular, but row 2 contains more elements than row 1
                    {
                        if (s[i, j] == null || s[i, j + 1] == null)
                            break;

                        iFrst++;
                        for (var k = iFrst; k < s.GetLength(1); k++)
                        {
                            if (s[i, k] == null)
                                break;
                            var c11 = s[i, j].chklbxItemsChosen;
                            var c22 = s[i, k].chklbxItemsChosen;
                            // Headers name the two boxes in the message; they are the texts set by
                            // CustomSelectionBoxClass.
                            var s1 = dctSS_SelectionBoxes[s[i, j]].sHeader;
                            var s2 = dctSS_SelectionBoxes[s[i, k]].sHeader;
                            var tmp = "Please correct the problem before continuing.  " + Environment.NewLine;
                            tmp += "You have duplicated one or more accounts between " + s1 + " and " + s2 + Environment.NewLine;

                            listOfSelectionBoxesBeingCompared.Add(new Tuple<CheckedListBox, CheckedListBox, string>(c11, c22, tmp));
                            failedComparisonsList.Add(s[i, j].Name + "\t" + s[i, k].Name);
                        }
                    }
                }

                foreach (var eachBoxPair in listOfSelectionBoxesBeingCompared)
                {
                    // The assignment keeps the latest result in bRval, and the loop stops at the
                    // first duplicate found.
                    if ((bRval = SS_DenominationReport.ItemDataDupsExist(eachBoxPair.Item1, eachBoxPair.Item2, eachBoxPair.Item3)))
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                var strSSErrorCode = "0007";
                SS_ErrorHandling.ProcessError(this, ex, strSSErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

            // bRval is true when a duplicate was found, so the result is inverted.
            return !bRval;
        }
    }
}

#pragma warning restore IDE1006 // Naming Styles
