/*
 * Builds a tabbed Windows Forms screen that collects a congregation's yearly VELNOTRA statistics,
 * stores the report's account and event selections, and prints the result through a Crystal
 * Reports work table. The constructor wires button events on the tab-page controls. Load then
 * walks the same controls, creates a CustomQuestionControlsClass or CustomSelectionBoxClass for
 * each one by its control name, and keeps them in three dictionaries keyed by control instance.
 * Shown, Save and Calculate, and Print all go through CalculateReport, which loads or saves the
 * ReportLibrary row, checks the finance boxes for shared accounts, and hands the form to an
 * external calculation object. FillInDetails copies values and colors from the dictionaries back
 * onto the controls, and FillReportWorkTable later reads the controls' displayed text, not the
 * dictionaries, to write the report rows. The dictionaries are the state these steps share, so
 * SetupUI must run before any handler or method that indexes them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Form whose two nested settings classes and three control-keyed dictionaries carry labels,
    /// help text, values and saved selections between setup, calculation, on-screen display and
    /// printing.
    /// </summary>
    public class frmR_DenominationVELNOTRA : Form

    {

        /// <summary>
        /// Settings for one selection box, chosen by control name: which kind of item the picker
        /// dialog lists, the header text and font, which parts of the box are shown, where its
        /// selections sit in the saved Memo2 text, and the result strings and colors that
        /// FillInDetails writes.
        /// </summary>
        public class CustomSelectionBoxClass
        {
            /// <summary>
            /// Passed to frmU_SelectItems to choose what the dialog lists. The member and
            /// non-member enrollment boxes leave it at the enum's default, and they also hide the
            /// button that opens that dialog.
            /// </summary>
            public SS_Data.geItemSelectionType geSelectionMade;
            /// <summary>
            /// Header label text and font, applied to lblHeader4ListBox once in SetupUI and not
            /// changed afterwards.
            /// </summary>
            public string sHeader;
            public Font fnt4sHeader;
            /// <summary>
            /// True for the enrollment boxes, which hides the button that opens the item picker for
            /// them.
            /// </summary>
            public bool bHideOpenFormButton;
            /// <summary>
            /// Chosen items as key to display text. The same dictionary object is handed by ref to
            /// the picker dialog, rebuilt from Memo2 on load, rebuilt from the check list on save,
            /// and read by FillInDetails to refill the list. Keys must be unique because every
            /// writer uses Add.
            /// </summary>
            public Dictionary<int, string> dctListFromSelectItemsForm = new Dictionary<int, string>();
            /// <summary>
            /// Both result boxes start hidden. Only the enrollment boxes show the top one, and only
            /// the five finance boxes show the bottom one.
            /// </summary>
            public bool bHideResultsTextBox = true;
            public bool bHideBottomResultsTextBox = true;
            /// <summary>
            /// Index of this box's section in the saved Memo2 text: 0 and 1 for the event boxes, 2
            /// and 3 for the class boxes, 4 to 8 for the finance boxes. -1 means the box is neither
            /// loaded from nor saved to the ReportLibrary row.
            /// </summary>
            public short iLocationInReportLibrarySettings = -1;
            /// <summary>
            /// Written into txtResults and txtResultsBottom by FillInDetails. FillReportWorkTable
            /// prints those text boxes, so these strings reach the report through the controls.
            /// </summary>
            public string sValueTop = "";
            public string sValueBottom = "";
            /// <summary>
            /// Background colors given to the two result boxes by FillInDetails.
            /// </summary>
            public Color cValueTopColor = Color.LightGreen;
            public Color cValueBottomColor = Color.LightBlue;
            // CLASS CONSTRUCTOR
            public CustomSelectionBoxClass(string sControlName, byte bCode)
            {
                if (bCode == 0)
                {
                    dctListFromSelectItemsForm.Clear();
                }
                // The control name selects the configuration. A name with no case keeps every
                // default, so its header text and font stay null and its location stays -1, which
                // keeps it out of Memo2.
                switch (sControlName)
                {
                    // The two event boxes use Memo2 sections 0 and 1 and both list Events. Only
                    // the header text and the section index tell them apart.
                    case "ctlSSDenomSelectionBox_lstEvent1":
                        geSelectionMade = SS_Data.geItemSelectionType.A_Events;
                        sHeader = "Weekend (Saturday/Sunday) Worship Events";
                        fnt4sHeader = new Font("Arial", 8F, FontStyle.Regular);
                        iLocationInReportLibrarySettings = 0;
                        break;
                    case "ctlSSDenomSelectionBox_lstEvent2":
                        {
                            geSelectionMade = SS_Data.geItemSelectionType.A_Events;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Regular);
                            sHeader = "Vacation Bible School Event(s)";
                            iLocationInReportLibrarySettings = 1;
                            break;
                        }

                    // The class boxes use sections 2 and 3 and list Training items. The bottom-box
                    // flag set here repeats the default, so that box stays hidden.
                    case "ctlSSDenomSelectionBox_lstAST1":
                        geSelectionMade = SS_Data.geItemSelectionType.M_Training;
                        fnt4sHeader = new Font("Arial", 8F, FontStyle.Regular);
                        sHeader = "Confirmation Classes";
                        bHideBottomResultsTextBox = true;
                        iLocationInReportLibrarySettings = 2;
                        break;
                    case "ctlSSDenomSelectionBox_lstAST2":
                        {
                            geSelectionMade = SS_Data.geItemSelectionType.M_Training;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Regular);
                            sHeader = "Weekday Classes";
                            bHideBottomResultsTextBox = true;
                            iLocationInReportLibrarySettings = 3;
                            break;
                        }

                    // The finance boxes use sections 4 to 8, a bold header and a visible bottom
                    // result box, whose text FillReportWorkTable prints as the account total. The
                    // first two list income accounts and the last three list expense accounts.
                    // VerifyReportSettings compares them in pairs for shared accounts.
                    case "ctlSSDenomSelectionBox_lstFinance1":
                        geSelectionMade = SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                        sHeader = "Total Contributions";
                        bHideBottomResultsTextBox = false;
                        iLocationInReportLibrarySettings = 4;
                        break;
                    case "ctlSSDenomSelectionBox_lstFinance2":
                        {
                            geSelectionMade = SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            sHeader = "Total Other Income";
                            bHideBottomResultsTextBox = false;
                            iLocationInReportLibrarySettings = 5;
                            break;
                        }

                    case "ctlSSDenomSelectionBox_lstFinance3":
                        {
                            geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            sHeader = "At Home Expenses";
                            bHideBottomResultsTextBox = false;
                            iLocationInReportLibrarySettings = 6;
                            break;
                        }

                    case "ctlSSDenomSelectionBox_lstFinance4":
                        {
                            geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            sHeader = "At Large Districty/Synod Contributions";
                            bHideBottomResultsTextBox = false;
                            iLocationInReportLibrarySettings = 7;
                            break;
                        }

                    case "ctlSSDenomSelectionBox_lstFinance5":
                        {
                            geSelectionMade = SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            sHeader = "Other at Large Contributions";
                            bHideBottomResultsTextBox = false;
                            iLocationInReportLibrarySettings = 8;
                            break;
                        }

                    // Enrollment boxes for members and non-members have no picker button, a
                    // visible top result box and no Memo2 location, so their items are never read
                    // from or written to the ReportLibrary row. FillReportWorkTable expects each
                    // of their item texts to have the form 'label = count'.
                    case "ctlSSDenomSelectionBox_lstSSMembers":
                        {
                            sHeader = "Members";
                            bHideOpenFormButton = true;
                            bHideResultsTextBox = false;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            break;
                        }

                    case "ctlSSDenomSelectionBox_lstSSNonMembers":
                        {
                            bHideOpenFormButton = true;
                            bHideResultsTextBox = false;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            sHeader = "Non-members";
                            bHideBottomResultsTextBox = true;
                            break;
                        }

                    case "ctlSSDenomSelectionBox_lstWeekdaySSMembers":
                        {
                            bHideOpenFormButton = true;
                            bHideResultsTextBox = false;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            sHeader = "Members";
                            bHideBottomResultsTextBox = true;
                            break;
                        }

                    case "ctlSSDenomSelectionBox_lstWeekdaySSNonMembers":
                        {
                            bHideOpenFormButton = true;
                            bHideResultsTextBox = false;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            sHeader = "Non-members";
                            bHideBottomResultsTextBox = true;
                            break;
                        }

                    case "ctlSSDenomSelectionBox_lstConfirmationSSMembers":
                        {
                            bHideOpenFormButton = true;
                            bHideResultsTextBox = false;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            sHeader = "Members";
                            bHideBottomResultsTextBox = true;
                            break;
                        }

                    case "ctlSSDenomSelectionBox_lstConfirmationSSNonMembers":
                        {
                            bHideOpenFormButton = true;
                            bHideResultsTextBox = false;
                            fnt4sHeader = new Font("Arial", 8F, FontStyle.Bold);
                            sHeader = "Non-members";
                            bHideBottomResultsTextBox = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Display settings for one question or sub-question control, chosen by control name and by
        /// mode: 0 for a sub-question, 1 for a question. SetupUI applies the visibility flags once.
        /// FillInDetails and the help and info handlers read the text, value, color, help text and
        /// issue list afterwards.
        /// </summary>
        public class CustomQuestionControlsClass
        {
            public string sText = "";
            /// <summary>
            /// Shown as the value until calculation replaces it. FillInDetails hides the three
            /// optional rows when the trimmed value is exactly "0", so this default keeps them
            /// hidden.
            /// </summary>
            public string sValue = "0";
            public HorizontalAlignment haAlignmentValue = HorizontalAlignment.Right;
            /// <summary>
            /// Button flags are applied once in SetupUI to Button_Help and Button_Info.
            /// </summary>
            public bool bButtonHelpVisible = true;
            public bool bButtonInfoVisible = true;
            /// <summary>
            /// Set only for the age-band sub-questions. The print and save-and-calculate handlers
            /// copy it back into sText before recalculating, and the info handler uses it as the
            /// subtitle of the issue dialog.
            /// </summary>
            public string sTextInitialValue;
            /// <summary>
            /// Applied to the suffix label of question controls only. SetupUI never sets suffix
            /// visibility on sub-questions.
            /// </summary>
            public bool bSuffixVisible;
            public bool bTextVisible = true;
            /// <summary>
            /// Prefix and value visibility are applied to question controls only.
            /// </summary>
            public bool bPrefixValueVisible = true;
            public bool bValueVisible = true;
            /// <summary>
            /// Background color of the value box, applied in FillInDetails. OrangeRed sets the
            /// unknown-age band and the received-from-unknown row apart from the other rows.
            /// </summary>
            public Color cValueColor = Color.LightGreen;
            public Dictionary<int, List<string>> dctVELNOTRA_RptIssues;
            /// <summary>
            /// Shown by the help handlers, so any control whose case sets no help text shows this
            /// string.
            /// </summary>
            public string sHelpInfo = "Help missing!";
            /// <summary>
            /// Applied to QuestionText of question controls in SetupUI and never to sub-questions.
            /// It stays null unless a case assigns it.
            /// </summary>
            public Font fnt4sHeader;
            /// <summary>
            /// Overwritten with the spinner value when a sub-question's settings are built and on
            /// each help click. The help text itself is built from the static mintCutoffAge
            /// instead.
            /// </summary>
            public int iCutoffAge = 17;
            /// <summary>
            /// Issue lines listed by the sub-question info button. An empty list means that click
            /// shows nothing.
            /// </summary>
            public List<string> lstVELNOTRA_Issues = new List<string>();
            // CLASS CONSTRUCTOR
            public CustomQuestionControlsClass(string strControlName, byte bMainOrSubQuestion = 0)
            {
                // Mode 0 configures sub-questions. Names with no case fall to the default, whose
                // null sText makes SetupUI skip registering the control.
                if (bMainOrSubQuestion == 0)
                {
                    switch (strControlName)
                    {
                        // The gain and loss totals have no label text or buttons. Their sText
                        // stays an empty string rather than null, so they are still registered and
                        // receive values from FillInDetails.
                        case "ctlQ04_TotalGains":
                            {
                                bTextVisible = false;
                                bSuffixVisible = false;
                                bButtonHelpVisible = false;
                                bButtonInfoVisible = false;
                                break;
                            }

                        case "ctlQ04_TotalLosses":
                            {
                                bTextVisible = false;
                                bSuffixVisible = false;
                                bButtonHelpVisible = false;
                                bButtonInfoVisible = false;
                                break;
                            }

                        // Shown only when FillInDetails finds a value other than "0", and printed
                        // as row b-1 only while it is visible.
                        case "ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate":
                            {
                                sText = "b-1. Missing or incomplete birth date";
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_Infants":
                            {
                                sText = "a. Infants / Children";
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_Adults":
                            {
                                sText = "b. Adults";
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlQ04a_AdultsConfirmed":
                            {
                                sText = "a. Adults Confirmed";
                                // Built from the static mintCutoffAge when the object is
                                // constructed, so it reflects the cutoff at that moment.
                                // SetHelpInfoButtonsWithCutoffAge rewrites this text and the texts
                                // for 04b and 04c when the cutoff changes. With a cutoff of 17 it
                                // reads 'greater than 17'.
                                sHelpInfo = "Baptized Members marked as Confirmed who were confirmed during the report year and whose age at Confirmation was greater than " + mintCutoffAge.ToString() + ", or whose age could not be determined due to a missing or partial birth date.";
                                break;
                            }

                        case "ctlQ04b_JuniorsConfirmed":
                            {
                                sText = "b. Juniors Confirmed (Parents Members)";
                                break;
                            }

                        case "ctlQ04c_JuniorsConfirmedParentsNonMembers":
                            {
                                sText = "c. Juniors Confirmed (Parents Non-members)";
                                break;
                            }

                        case "ctlQ04d_ProfessionOfFaith":
                            {
                                sText = "d. Profession of Faith";
                                sHelpInfo = "Baptized and confirmed Members, not confirmed during the report year, who were received in the report year by 'Profession of Faith' or 'Affirmation of Faith'.";
                                break;
                            }

                        case "ctlQ04e_TransferFromOtherVELNOTRA":
                            {
                                sText = "e. Transfer from Other VELNOTRA";
                                sHelpInfo = "Baptized and confirmed Members, not confirmed during the report year, who were received in the report year by 'Transfer VELNOTRA' or 'Transfer'.";
                                break;
                            }

                        case "ctlQ04f_ReceivedFromOtherLutheran":
                            {
                                sText = "f. Received from Other Lutheran";
                                sHelpInfo = "Baptized and confirmed Members, not confirmed during the report year, who were received in the report year by 'Other Lutheran', 'Receive ELCA', or 'Receive WELS'.";
                                break;
                            }

                        // Value-only row: text, prefix, suffix and help button are hidden and the
                        // value is OrangeRed. FillInDetails shows it only for a value other than
                        // "0". The print step includes it when it is visible, or when its value is
                        // neither blank nor "0".
                        case "ctlQ04_ReceivedFromUnknown":
                            {
                                // f - 1.Received from other(Text Display Only)
                                bButtonHelpVisible = false;
                                bSuffixVisible = false;
                                bTextVisible = false;
                                bPrefixValueVisible = false;
                                cValueColor = Color.OrangeRed;
                                break;
                            }

                        case "ctlQ04g_Deaths":
                            {
                                sText = "g. Deaths";
                                sHelpInfo = "Baptized Members marked as Confirmed who were removed during the report year by 'Death'.";
                                break;
                            }

                        case "ctlQ04h_Transfer2OtherLutheran":
                            {
                                sText = "h. Transfer to Other VELNOTRA";
                                sHelpInfo = "Baptized Members marked as Confirmed who were removed during the report year by 'Transfer VELNOTRA' or 'Transfer'.";
                                break;
                            }

                        case "ctlQ04i_Release2OtherLutheran":
                            {
                                sText = "i. Release to Other Lutheran";
                                sHelpInfo = "Baptized Members marked as Confirmed who were removed during the report year by 'Other Lutheran', 'Release Other Luth.', 'Release ELCA', or 'Release WELS'.";
                                break;
                            }

                        case "ctlQ04j_JoinedNonLutheran":
                            {
                                sText = "j. Joined Non-Lutheran";
                                sHelpInfo = "Baptized Members marked as Confirmed who were removed during the report year by 'Non-Lutheran' or 'Joined Non-Lutheran'.";
                                break;
                            }

                        case "ctlQ04k_MovedWOTransfer":
                            {
                                sText = "k. Moved without Transfer";
                                sHelpInfo = "Baptized Members marked as Confirmed who were removed during the report year by 'Moved (no transfer)' or 'Moved Without Xfer'.";
                                break;
                            }

                        case "ctlQ04l_Excommunicated":
                            {
                                sText = "l. Excommunicated";
                                sHelpInfo = "Baptized Members marked as Confirmed who were removed during the report year by 'Excommunication'.";
                                break;
                            }
                        case "ctlQ04m_Other":
                            {
                                sText = "m. Other";
                                sHelpInfo = "Baptized Members marked as Confirmed who were removed during the report year by 'Other' or 'Inactivity'.";
                                break;
                            }

                        // Like the received-from-unknown row, it is shown and printed only when
                        // FillInDetails finds a value other than "0".
                        case "ctlQ04_ErrorsInLosses":
                            {
                                bButtonHelpVisible = false;
                                sText = "m-1. (other value)";
                                break;
                            }

                        // The age bands keep their constructor label in sTextInitialValue, so each
                        // recalculation starts from that label. The printed percentage rows take
                        // their label from the QuestionText that FillInDetails copies from sText.
                        case "ctlSSDenomSubQuestion_Under15":
                            {
                                sText = "a. Under 15";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_15_18":
                            {
                                sText = "b. 15 to 18";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_19_34":
                            {
                                sText = "c. 19 to 34";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_35_49":
                            {
                                sText = "d. 35 to 49";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_50_64":
                            {
                                sText = "e. 50 to 64";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_65AndUp":
                            {
                                sText = "f. 65 and up";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        // Unknown-age band. OrangeRed sets it apart from the six numbered bands.
                        case "ctlSSDenomSubQuestion_Unk":
                            {
                                sText = "g. Unknown";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                cValueColor = Color.OrangeRed;
                                break;
                            }

                        // Total row with an empty label. Its value is printed as question 20,
                        // ahead of the seven bands.
                        case "ctlSSDenomSubQuestion_TotalPercent":
                            {
                                sText = "";
                                bButtonHelpVisible = false;
                                bButtonInfoVisible = false;
                                break;
                            }

                        default:
                            {
                                sText = null;
                                break;
                            }
                    }
                }
                else if (bMainOrSubQuestion == 1)
                {
                    // Mode 1 configures questions, and the info button and suffix are hidden for
                    // all of them. There is no default case, so a question with an unknown name
                    // keeps sText as "" and is still registered.
                    bButtonInfoVisible = false;
                    bSuffixVisible = false;
                    switch (strControlName)
                    {
                        case "ctlQ04_GainsLosses":
                            {
                                sText = "4. Gains / Losses";
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                bValueVisible = false;
                                // Help texts are shown as they are in a message box, and \n starts
                                // a new line.
                                sHelpInfo = "Common to the Gains and Losses, everyone must meet the following criteria:\n\n1. Member option selected\n2. Baptized box checked\n3. Confirmed box checked\n\nSee each individual Help button for additional criteria for numbers (a) through (m).";
                                break;
                            }

                        case "ctlQ03_TotalConfirmedMembers":
                            {
                                // The <date> placeholder stays in the on-screen label. The printed
                                // row builds its own text with the period end date.
                                sText = "3. Total Confirmed Membership as of <date>";
                                sHelpInfo = "A Confirmed Member must meet the following criteria:\n\n1. Member option selected\n2. Confirmed box checked\n3. Date Confirmed is blank or <= to the report end date\n4. Date Removed is blank OR after the report end date\n5. Date Received is <= the report end date\n";
                                break;
                            }

                        case "ctlQ01_TotalBaptizedMembership":
                            {
                                sText = "1. Total Baptized Membership as of <date>";
                                sHelpInfo = "A baptized Member must meet the following criteria:\n\n1. Member option selected\n2. Baptized box checked\n3. Date Removed is blank OR after the report end date\n4. Date Received is <= the report end date\n";
                                break;
                            }

                        case "ctlQ02_BaptizedDuringYear":
                            {
                                sText = "2. Baptisms During the Year";
                                sHelpInfo = "Persons Baptized in the reporting year, with the following criteria:\n\n1. Member option selected\n2. Baptized box checked\n3. Year of baptism is within the report year\n4. Date Removed is NOT considered\n5. Date Received is NOT considered\n";
                                break;
                            }

                        case "ctlQ19_AveAgeOfTotaldMembers":
                            {
                                sText = "19. Average age of total Membership";
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlQ18_AveAgeOfConfirmedMembers":
                            {
                                sText = "18. Average age of Confirmed Membership";
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomQuestion_AverageVisitor":
                            {
                                sText = "Average Visitors";
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomQuestion1_AverageNonVisitor":
                            {
                                sText = "Average Non-visitors";
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomQuestion_VacationBibleSchool":
                            {
                                // The printed VBS line adds the event count that
                                // FillReportWorkTable parses from label5.
                                sText = "6. Vacation Bible School (average across events)";
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                sHelpInfo = "Average attendance by Member/Non-member, taken from Event Summary records.  Calculation:  Total attendance to all VBS events that occurred in the report date range, divided by the number of VBS events in the date range.";
                                break;
                            }

                        // The printed line appends the number of complete weekends taken from
                        // lbl05Weekends.
                        case "ctlSSDenomQuestion_AverageWeekendAttendance":
                            {
                                sText = "5. Average weekend worship attendance";
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                sHelpInfo = "Average attendance by complete weekends (i.e. complete Saturday/Sunday sets), taken from Event Summary records.  Weekends with no attendance are not considered.  If a person attends multiple events during the weekend, then that person is counted multiple times in the calculation.";
                                break;
                            }

                        // Section heading rather than a value: bold, underlined 9-point text with
                        // the prefix and value hidden. Its help text describes the boxes below it.
                        case "ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade":
                            {
                                sText = "Confirmation Training by SS Grade";
                                fnt4sHeader = new Font("Arial", 9F, FontStyle.Bold | FontStyle.Underline);
                                bPrefixValueVisible = false;
                                bValueVisible = false;
                                sHelpInfo = "Confirmation Training Class counts split out by new Members who finished the class this year and Non-members.  The class completion date must either be blank or within the report date range.  Removed persons are excluded.  Persons are counted more than once if they attended more than one class.";
                                break;
                            }

                        case "ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade":
                            {
                                sText = "Weekday Training by SS Grade";
                                fnt4sHeader = new Font("Arial", 9F, FontStyle.Bold | FontStyle.Underline);
                                bPrefixValueVisible = false;
                                bValueVisible = false;
                                sHelpInfo = "Weekday Training Class counts split out by Members and Non-members.  The class completion date must either be blank or within the report date range.  Removed persons are excluded. Persons are counted more than once if they attended more than one class.";
                                break;
                            }

                        case "ctlSSDenomQuestionLabelSundaySchoolEnrollment":
                            {
                                sText = "Sunday School Enrollment";
                                fnt4sHeader = new Font("Arial", 9F, FontStyle.Bold | FontStyle.Underline);
                                bPrefixValueVisible = false;
                                bValueVisible = false;
                                sHelpInfo = "Sunday School Grade counts split by Members and Non-members.  Removed persons are excluded.";
                                break;
                            }

                        // Totals for the finance page. FillReportWorkTable prints their values as
                        // currency rows.
                        case "ctlSSDenomQuestion_txtTotalReceipts":
                            {
                                sText = "Total Receipts";
                                bButtonHelpVisible = false;
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                break;
                            }

                        case "ctlSSDenomQuestion_txtTotalDisbursements":
                            {
                                sText = "Total Disbursements";
                                bButtonHelpVisible = false;
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Static, so one value is shared by every instance of this form and by every
        /// CustomQuestionControlsClass built afterwards. SetHelpInfoButtonsWithCutoffAge overwrites
        /// it with the spinner value.
        /// </summary>
        private static int mintCutoffAge = 17;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlCommands;
        private System.Windows.Forms.TabControl tabDenom;
        private System.Windows.Forms.TabPage pgChurchInfo;
        private System.Windows.Forms.TabPage pgMembership;
        private System.Windows.Forms.Label lblChurchIDInDenomination;
        private System.Windows.Forms.Label lblChurchDenomination;
        private System.Windows.Forms.Label lblChurchDenominationInfo;
        private System.Windows.Forms.Label lblChurchWebsite;
        private System.Windows.Forms.Label lblChurchEmailAddress;
        private System.Windows.Forms.Label lblChurchPhoneNumber;
        private System.Windows.Forms.Label lblChurchCityStateZipCountry;
        private System.Windows.Forms.Label lblChurchAddress;
        private System.Windows.Forms.Label lblChurchName;
        private System.Windows.Forms.Label lblChurchInfoHeading;
        /// <summary>
        /// Reporting year. SetupUI replaces the designer range with ten years back to two years
        /// ahead. Its ValueChanged handler shows the ending-month picker only when the current year
        /// is chosen.
        /// </summary>
        private System.Windows.Forms.NumericUpDown updnReportingYear;
        private System.Windows.Forms.Label lblAgeCutoffForChildren;
        /// <summary>
        /// Age cutoff for children, range 1 to 20. Loaded from Setting1, saved back to Setting1,
        /// and copied into the help texts for 04a to 04c.
        /// </summary>
        private System.Windows.Forms.NumericUpDown updnAgeCutoffForChildren;
        private System.Windows.Forms.Label lblReportingYear;
        private System.Windows.Forms.Label lblYearOrganized;
        private System.Windows.Forms.NumericUpDown updnYearOrganized;
        private System.Windows.Forms.TabPage pgAttendance;
        private System.Windows.Forms.TabPage pgFinancials2;
        private CtlSSButton btnPrint;
        private CtlSSButton btnSaveAndCalculate;
        private CtlSSButton btnClose;
        /// <summary>
        /// Ending month, visible only while the reporting year is the current year.
        /// </summary>
        private System.Windows.Forms.ComboBox cboEndingMonth;
        private System.Windows.Forms.Label lblEndingMonth;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_Adults;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_Infants;
        private CtlSSDenomQuestion ctlQ02_BaptizedDuringYear;
        private CtlSSDenomQuestion ctlQ01_TotalBaptizedMembership;
        private CtlSSDenomQuestion ctlQ03_TotalConfirmedMembers;
        private CtlSSDenomSubQuestion ctlQ04a_AdultsConfirmed;
        private CtlSSDenomQuestion ctlQ04_GainsLosses;
        private System.Windows.Forms.TabPage pgMembership2;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_TotalPercent;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_Unk;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_65AndUp;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_50_64;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_35_49;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_19_34;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_15_18;
        private System.Windows.Forms.Label label1;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_Under15;
        private CtlSSDenomQuestion ctlQ19_AveAgeOfTotaldMembers;
        private CtlSSDenomQuestion ctlQ18_AveAgeOfConfirmedMembers;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CtlSSDenomSubQuestion ctlQ04m_Other;
        private CtlSSDenomSubQuestion ctlQ04l_Excommunicated;
        private CtlSSDenomSubQuestion ctlQ04k_MovedWOTransfer;
        private CtlSSDenomSubQuestion ctlQ04j_JoinedNonLutheran;
        private CtlSSDenomSubQuestion ctlQ04i_Release2OtherLutheran;
        private CtlSSDenomSubQuestion ctlQ04h_Transfer2OtherLutheran;
        private CtlSSDenomSubQuestion ctlQ04g_Deaths;
        private CtlSSDenomSubQuestion ctlQ04f_ReceivedFromOtherLutheran;
        private CtlSSDenomSubQuestion ctlQ04e_TransferFromOtherVELNOTRA;
        private CtlSSDenomSubQuestion ctlQ04d_ProfessionOfFaith;
        private CtlSSDenomSubQuestion ctlQ04c_JuniorsConfirmedParentsNonMembers;
        private CtlSSDenomSubQuestion ctlQ04b_JuniorsConfirmed;
        /// <summary>
        /// One of three optional rows with ctlQ04_ReceivedFromUnknown and ctlQ04_ErrorsInLosses.
        /// FillInDetails sets their Visible state from the value, and that state also decides
        /// whether the print step writes their rows.
        /// </summary>
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate;
        private CtlSSDenomSubQuestion ctlQ04_TotalLosses;
        private CtlSSDenomSubQuestion ctlQ04_TotalGains;
        private CtlSSDenomSubQuestion ctlQ04_ReceivedFromUnknown;
        private CtlSSDenomSubQuestion ctlQ04_ErrorsInLosses;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstEvent1;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstEvent2;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstSSMembers;
        private CtlSSDenomQuestion ctlSSDenomQuestion_AverageWeekendAttendance;
        private CtlSSDenomQuestion ctlSSDenomQuestion_VacationBibleSchool;
        private CtlSSDenomQuestion ctlSSDenomQuestion_AverageVisitor;
        private CtlSSDenomQuestion ctlSSDenomQuestion1_AverageNonVisitor;
        private CtlSSDenomQuestion ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade;
        private CtlSSDenomQuestion ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade;
        private CtlSSDenomQuestion ctlSSDenomQuestionLabelSundaySchoolEnrollment;
        /// <summary>
        /// Its text must contain a colon followed by an integer, because FillReportWorkTable parses
        /// that integer as the VBS event count.
        /// </summary>
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Its text is inserted into the printed weekend attendance line as the count of complete
        /// weekends.
        /// </summary>
        private System.Windows.Forms.Label lbl05Weekends;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstConfirmationSSNonMembers;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstConfirmationSSMembers;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstAST1;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstWeekdaySSNonMembers;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstWeekdaySSMembers;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstAST2;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstSSNonMembers;
        private System.Windows.Forms.TabPage pgFinancials1;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txtTotalDisbursements;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txtTotalReceipts;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstFinance5;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstFinance4;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstFinance3;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstFinance2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstFinance1;

        /// <summary>
        /// Registry of sub-question controls built in SetupUI. Keys are control instances, so
        /// lookups succeed only for controls that sat directly on a tab page and had a matching
        /// name when SetupUI ran.
        /// </summary>
        public Dictionary<CtlSSDenomSubQuestion, CustomQuestionControlsClass> dctSS_DenomSubQuestions = new Dictionary<CtlSSDenomSubQuestion, CustomQuestionControlsClass>();
        /// <summary>
        /// Registry of question controls. Every question found directly on a tab page is added,
        /// whatever its name.
        /// </summary>
        public Dictionary<CtlSSDenomQuestion, CustomQuestionControlsClass> dctSS_DenomQuestions = new Dictionary<CtlSSDenomQuestion, CustomQuestionControlsClass>();
        /// <summary>
        /// Registry of selection boxes. Every box found directly on a tab page is added, and the
        /// Memo2 load and save loops run over it in its insertion order.
        /// </summary>
        public Dictionary<ctlSSDenomSelectionBox, CustomSelectionBoxClass> dctSS_SelectionBoxes = new Dictionary<ctlSSDenomSelectionBox, CustomSelectionBoxClass>();
        #region "Help Button Handlers"
        /// <summary>
        /// Events are wired right after the designer creates the controls, but the dictionaries the
        /// handlers index are filled later in Load. The handlers fire only once the form is on
        /// screen, so SetupUI has run by then.
        /// </summary>
        public frmR_DenominationVELNOTRA()
        {
            InitializeComponent();
            WireUpEvents();
        }

        /// <summary>
        /// Stores the current cutoff in the control's settings and shows its help text. The sender
        /// must be a registered CtlSSDenomQuestion; a failed cast or lookup is reported as error
        /// 1001.
        /// </summary>
        private void DoQuestionHelp_ButtonClicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                var oQues = (CtlSSDenomQuestion)sender;
                dctSS_DenomQuestions[oQues].iCutoffAge = (int)updnAgeCutoffForChildren.Value;
                SS_Messaging.DisplayInfoMsg(dctSS_DenomQuestions[oQues].sHelpInfo, "Help...");
            }
            catch (Exception ex)
            {
                var strErr = "1001";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Same as the question help handler, for sub-questions. A sub-question whose name had no
        /// case was never registered, so its lookup throws and is reported as error 1002.
        /// </summary>
        private void DoSubQuestionHelp_ButtonClicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                var oSubQues = (CtlSSDenomSubQuestion)sender;
                dctSS_DenomSubQuestions[oSubQues].iCutoffAge = (int)updnAgeCutoffForChildren.Value;
                SS_Messaging.DisplayInfoMsg(dctSS_DenomSubQuestions[oSubQues].sHelpInfo, "Help...");
            }
            catch (Exception ex)
            {
                var strErr = "1002";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }



        // end section
        #endregion
        #region "Info Button Handlers"
        private void DoQuestionInfo_ButtonClicked(System.Object sender, System.EventArgs e)
        {
            // Only the cast runs, so the click has no visible effect. A sender of another type is
            // reported as error 1003.
            try
            {
                //Must convert from confusing object type to More specific type. A question control.
                var oQues = (CtlSSDenomQuestion)sender;
            }
            catch (Exception ex)
            {
                var strErr = "1003";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Opens the item picker for one selection box, then rebuilds the box's check list from
        /// whatever the picker leaves in the box's dictionary. The picker gets the dictionary by
        /// ref, so it edits the same object that the Memo2 save and FillInDetails read later.
        /// </summary>
        private void DoSubGetItemsForCheckBox_ButtonClicked(System.Object sender, System.EventArgs e)
        {
            var oSelectBox = (ctlSSDenomSelectionBox) sender;
            CustomSelectionBoxClass objChosenBox = dctSS_SelectionBoxes[oSelectBox]; // always a valid key
            // geSelectionMade decides what the dialog lists. For boxes without a matching case it
            // holds the enum's default value.
            var oFormU_SelectItems = new frmU_SelectItems(ref objChosenBox.dctListFromSelectItemsForm, objChosenBox.geSelectionMade);
            // ShowDialog blocks until the picker closes, so the rebuild below sees its final
            // edits. The dialog result is not checked.
            oFormU_SelectItems.ShowDialog();
            // The list is cleared first, so entries removed in the picker also leave the list.
            // ValueMember and DisplayMember name SS_KeyValuePair properties, and every item is
            // added checked.
            oSelectBox.chklbxItemsChosen.Items.Clear();
            oSelectBox.chklbxItemsChosen.ValueMember = SS_Data.SS_KeyFieldName;
            oSelectBox.chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;
            foreach (KeyValuePair<int, string> kvTemp in objChosenBox.dctListFromSelectItemsForm)
            {
                oSelectBox.chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(kvTemp.Key, kvTemp.Value), true);
            }

        }

        /// <summary>
        /// Shows a sub-question's issue list in a list dialog titled with its original label.
        /// WireUpEvents attaches this handler to sub-questions only, so the question branch leaves
        /// the list empty and shows nothing.
        /// </summary>
        private void DoSubQuestionInfo_ButtonClicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                var lstIssues = new List<string>();
                string strSubTitle = "";
                // This is an exact type comparison, so a subclass of either control type matches
                // neither branch and nothing is shown.
                if (sender.GetType() == typeof(CtlSSDenomQuestion))
                {
                    //Must convert from confusing object type to More specific type. A question control.
                    var oQues = (CtlSSDenomQuestion)sender;
                }
                else if (sender.GetType() == typeof(CtlSSDenomSubQuestion))
                {
                    var oSubQues = (CtlSSDenomSubQuestion)sender;
                    var value = dctSS_DenomSubQuestions[oSubQues].sText;
                    // sTextInitialValue is null for sub-questions that are not age bands.
                    // Concatenating null adds nothing, so their title ends in empty quotes.
                    strSubTitle = dctSS_DenomSubQuestions[oSubQues].sTextInitialValue;
                    // The list is shared with the settings object, not copied.
                    lstIssues = dctSS_DenomSubQuestions[oSubQues].lstVELNOTRA_Issues;
                }

                // An empty issue list opens no dialog.
                if (lstIssues.Count > 0)
                {
                    var objFormU_GenericList = new frmU_GenericList(lstIssues, "Report Issues and Details for '" + strSubTitle + "'");
                    objFormU_GenericList.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                var strErr = "1004";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        // end section
        #endregion


        private void frmR_DenominationVELNOTRA_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                // SetupUI runs first to build the dictionaries and set default control values;
                // LoadReportSettings then fills the church labels. Calculation waits for the Shown
                // event.
                SetupUI();
                LoadReportSettings();
            }

            catch (Exception ex)
            {
                string strErr = "1005";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void frmR_DenominationVELNOTRA_Shown(System.Object sender, EventArgs e)
        {
            bool Calculating = true;
            // The first calculation runs once the form is visible. Passing true makes
            // RetrieveOrPopulateReportLibraryFields load the saved cutoff and selections instead
            // of saving the current ones, and FillInDetails runs only if the calculation
            // succeeded.
            if (CalculateReport(Calculating))
            {
                FillInDetails();
            }
        }

        /// <summary>
        /// Sets spinner ranges and the default reporting year, then builds the three dictionaries
        /// by walking every tab page of each top-level TabControl, and finally applies each
        /// registered control's text, buttons, alignment and fonts. The two steps have separate try
        /// blocks, so a failure while registering (1006) still lets the controls already registered
        /// be configured (1007).
        /// </summary>
        private void SetupUI()
        {
            try
            {
                // The second finance page is removed before the walk, so it is never visited and
                // nothing placed on it would be registered.
                tabDenom.TabPages.Remove(pgFinancials2);
                // The month list is filled before the year is set, because setting the year raises
                // ValueChanged and that handler selects an index in this combo box.
                SS_UI.LoadCombo_Month(ref cboEndingMonth, false, true);
                // Minimum and Maximum are set before Value, because a NumericUpDown throws if
                // Value is set outside its range.
                updnReportingYear.Minimum = DateTime.Today.Year - 10;
                updnReportingYear.Maximum = DateTime.Today.Year + 2;
                updnYearOrganized.Minimum = 1500;
                updnYearOrganized.Maximum = DateTime.Today.Year + 2;
                // Months 8 to 12 default to this year and months 1 to 7 default to last year. When
                // this year is chosen, ValueChanged shows the month picker with the current month
                // selected.
                if (DateTime.Now.Month >= 8)
                {
                    updnReportingYear.Value = DateTime.Now.Year;
                }
                else
                {
                    updnReportingYear.Value = DateTime.Now.Year - 1;
                }
                // grovel through all of the tabs and their children;
                //this controls tells us controls we need special handling for
                //and gets some real work done.
                foreach (var oControl in Controls)
                {
                    // Only direct children of the form are checked, matched by the text that
                    // Control.ToString returns, which starts with the full type name. Panels are
                    // skipped, and each TabControl's pages and their direct children are scanned.
                    // Controls nested inside other containers on a page are not reached.
                    if (!oControl.ToString().ToUpper().StartsWith("SYSTEM.WINDOWS.FORMS.PANEL"))
                    {
                        if (oControl.ToString().ToUpper().StartsWith("SYSTEM.WINDOWS.FORMS.TABCONTROL"))
                        {
                            for (int intIndex = 0; intIndex <= ((TabControl)oControl).Controls.Count - 1; intIndex++)
                            {
                                string strControlInfo = ((TabControl)oControl).Controls[intIndex].Name + " = " + ((TabControl)oControl).Controls[intIndex].Text;
                                for (int intIndex1 = 0; intIndex1 <= ((TabControl)oControl).Controls[intIndex].Controls.Count - 1; intIndex1++)
                                {
                                    strControlInfo = ((TabControl)oControl).Controls[intIndex].Controls[intIndex1].Name + " = " + ((TabControl)oControl).Controls[intIndex].Controls[intIndex1].Text;
                                    // Prefix match on the ToString text. The question prefix is
                                    // tested first, and the sub-question prefix differs from it
                                    // right after 'CtlSSDenom', so neither type is mistaken for
                                    // the other.
                                    if (((TabControl)oControl).Controls[intIndex].Controls[intIndex1].ToString().StartsWith("ShepherdsStaffCentral.CtlSSDenomQuestion"))
                                    {
                                        var oQues = (CtlSSDenomQuestion)((TabControl)oControl).Controls[intIndex].Controls[intIndex1];
                                        // Mode 1 never yields null text, so every question control
                                        // found is registered. Dictionary.Add throws on a
                                        // duplicate key, which would end the walk with error 1006.
                                        var objQuestionControlsClass = new CustomQuestionControlsClass(((TabControl)oControl).Controls[intIndex].Controls[intIndex1].Name, 1);
                                        if (objQuestionControlsClass.sText != null)
                                            dctSS_DenomQuestions.Add(oQues, objQuestionControlsClass);
                                    }
                                    else if (((TabControl)oControl).Controls[intIndex].Controls[intIndex1].ToString().StartsWith("ShepherdsStaffCentral.CtlSSDenomSubQuestion"))
                                    {
                                        var oSubQues = (CtlSSDenomSubQuestion)((TabControl)oControl).Controls[intIndex].Controls[intIndex1];
                                        // Mode 0 returns null text for names without a case. Those
                                        // sub-questions stay unregistered and keep their designer
                                        // appearance.
                                        var objSubQuestionControlsClass = new CustomQuestionControlsClass(((TabControl)oControl).Controls[intIndex].Controls[intIndex1].Name, 0);
                                        objSubQuestionControlsClass.iCutoffAge = (int)updnAgeCutoffForChildren.Value;
                                        if (objSubQuestionControlsClass.sText != null)
                                            dctSS_DenomSubQuestions.Add(oSubQues, objSubQuestionControlsClass);
                                    }
                                    else if (((TabControl)oControl).Controls[intIndex].Controls[intIndex1].ToString().StartsWith("ShepherdsStaffCentral.ctlSSDenomSelectionBox"))
                                    {
                                        // Every selection box is registered whatever its name. A
                                        // name without a case keeps location -1 and a null header.
                                        var omycheckBox = (ctlSSDenomSelectionBox) ((TabControl)oControl).Controls[intIndex].Controls[intIndex1];
                                        var objSelectionBoxesClass1 = new CustomSelectionBoxClass(((TabControl)oControl).Controls[intIndex].Controls[intIndex1].Name, 0);
                                        dctSS_SelectionBoxes.Add(omycheckBox, objSelectionBoxesClass1);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                string strErr = "1006";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            try
            {
                // Sub-questions get text, starting value, button visibility and alignment. Prefix,
                // suffix, value visibility and font are left as designed.
                foreach (KeyValuePair<CtlSSDenomSubQuestion, CustomQuestionControlsClass> kvpTemp in dctSS_DenomSubQuestions)
                {
                    kvpTemp.Key.QuestionText.Text = kvpTemp.Value.sText;
                    kvpTemp.Key.QuestionValue.Text = kvpTemp.Value.sValue;
                    kvpTemp.Key.Button_Help.Visible = kvpTemp.Value.bButtonHelpVisible;
                    kvpTemp.Key.Button_Info.Visible = kvpTemp.Value.bButtonInfoVisible;
                    kvpTemp.Key.QuestionValue.TextAlign = kvpTemp.Value.haAlignmentValue;
                }

                // Questions also get prefix, value and suffix visibility and the header font from
                // their settings.
                foreach (KeyValuePair<CtlSSDenomQuestion, CustomQuestionControlsClass> kvpTemp in dctSS_DenomQuestions)
                {
                    kvpTemp.Key.QuestionText.Text = kvpTemp.Value.sText;
                    kvpTemp.Key.QuestionValue.Text = kvpTemp.Value.sValue;
                    kvpTemp.Key.Button_Help.Visible = kvpTemp.Value.bButtonHelpVisible;
                    kvpTemp.Key.Button_Info.Visible = kvpTemp.Value.bButtonInfoVisible;
                    kvpTemp.Key.QuestionValue.TextAlign = kvpTemp.Value.haAlignmentValue;
                    kvpTemp.Key.QuestionValuePrefix.Visible = kvpTemp.Value.bPrefixValueVisible;
                    kvpTemp.Key.QuestionValue.Visible = kvpTemp.Value.bValueVisible;
                    kvpTemp.Key.QuestionSuffix.Visible = kvpTemp.Value.bSuffixVisible;
                    kvpTemp.Key.QuestionText.Font = kvpTemp.Value.fnt4sHeader;
                }

                foreach (KeyValuePair<ctlSSDenomSelectionBox, CustomSelectionBoxClass> kvpTemp in dctSS_SelectionBoxes)
                {
                    kvpTemp.Key.lblHeader4ListBox.Text = kvpTemp.Value.sHeader;
                    kvpTemp.Key.lblHeader4ListBox.Font = kvpTemp.Value.fnt4sHeader;
                    // The settings store 'hide' flags, so they are negated before being assigned
                    // to Visible.
                    kvpTemp.Key.btnOpenFor2ChooseItems4ListBox.Visible = !kvpTemp.Value.bHideOpenFormButton;
                    kvpTemp.Key.txtResults.Visible = !kvpTemp.Value.bHideResultsTextBox;
                    kvpTemp.Key.txtResultsBottom.Visible = !kvpTemp.Value.bHideBottomResultsTextBox;
                }

            }

            catch (Exception ex)
            {
                string strErr = "1007";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }



        /// <summary>
        /// Attaches the help, info and picker handlers to controls that sit directly on tab pages.
        /// It runs from the constructor, before Load removes the second finance page, and it
        /// matches by exact GetType, while SetupUI matches by type-name prefix.
        /// </summary>
        private void WireUpEvents()
        {
            try
            {
                foreach (var oControl in Controls)
                {
                    if ((oControl.ToString().Contains("System.Windows.Forms.TabControl")))
                    {
                        foreach (var oTabPage in ((TabControl)oControl).Controls)
                        {
                            // TabPage.ToString returns text that starts with 'TabPage:', which is
                            // how pages are told apart from other children of the TabControl.
                            if ((oTabPage.ToString().StartsWith("TabPage:")))
                            {
                                foreach (var oControl1 in ((TabPage)oTabPage).Controls)
                                {
                                    if (oControl1.GetType() == typeof(CtlSSDenomQuestion))
                                    {
                                        CtlSSDenomQuestion oQues = (CtlSSDenomQuestion)oControl1;
                                        oQues.Help_ButtonClicked += DoQuestionHelp_ButtonClicked;
                                        oQues.Info_ButtonClicked += DoQuestionInfo_ButtonClicked;
                                    }
                                    else if (oControl1.GetType() == typeof(CtlSSDenomSubQuestion))
                                    {
                                        CtlSSDenomSubQuestion oSubQues = (CtlSSDenomSubQuestion)oControl1;
                                        oSubQues.Help_ButtonClicked += DoSubQuestionHelp_ButtonClicked;
                                        oSubQues.Info_ButtonClicked += DoSubQuestionInfo_ButtonClicked;
                                    }
                                    else if (oControl1.GetType() == typeof(ctlSSDenomSelectionBox))
                                    {
                                        ((ctlSSDenomSelectionBox)oControl1).GetItemsFromGenericForm_ButtonClicked += DoSubGetItemsForCheckBox_ButtonClicked;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                string strErr = "1008";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Copies values, colors and texts from the dictionaries onto the controls after a
        /// successful calculation. It shows the three optional sub-question rows only when they
        /// hold something other than "0", and those Visible flags later decide which rows
        /// FillReportWorkTable prints.
        /// </summary>
        private void FillInDetails()
        {
            foreach (KeyValuePair<CtlSSDenomQuestion, CustomQuestionControlsClass> kvpTemp in dctSS_DenomQuestions)
            {
                kvpTemp.Key.QuestionValue.Text = kvpTemp.Value.sValue;
                kvpTemp.Key.QuestionValue.BackColor = kvpTemp.Value.cValueColor;
            }
            foreach (KeyValuePair<ctlSSDenomSelectionBox, CustomSelectionBoxClass> kvpTemp in dctSS_SelectionBoxes)
            {
                kvpTemp.Key.txtResults.Text = kvpTemp.Value.sValueTop;
                kvpTemp.Key.txtResults.BackColor = kvpTemp.Value.cValueTopColor;
                kvpTemp.Key.txtResultsBottom.BackColor = kvpTemp.Value.cValueBottomColor;
                kvpTemp.Key.txtResults.TextAlign = HorizontalAlignment.Right;
                kvpTemp.Key.txtResultsBottom.Text = kvpTemp.Value.sValueBottom;
                kvpTemp.Key.txtResultsBottom.TextAlign = HorizontalAlignment.Right;
                // An empty dictionary leaves the box's current items alone. A non-empty one
                // replaces them all, each checked.
                if (kvpTemp.Value.dctListFromSelectItemsForm.Count > 0)
                {
                    kvpTemp.Key.chklbxItemsChosen.Items.Clear();
                    kvpTemp.Key.chklbxItemsChosen.ValueMember = SS_Data.SS_KeyFieldName;
                    kvpTemp.Key.chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;
                    foreach (KeyValuePair<int, string> kvTemp in kvpTemp.Value.dctListFromSelectItemsForm)
                    {
                        kvpTemp.Key.chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(kvTemp.Key, kvTemp.Value), true);
                    }
                }
            }
            foreach (KeyValuePair<CtlSSDenomSubQuestion, CustomQuestionControlsClass> kvpTemp in dctSS_DenomSubQuestions)
            {
                kvpTemp.Key.QuestionValue.Text = kvpTemp.Value.sValue;
                kvpTemp.Key.QuestionText.Text = kvpTemp.Value.sText;
                kvpTemp.Key.QuestionValue.BackColor = kvpTemp.Value.cValueColor;
                // Visibility test on the trimmed value: ' 0 ' hides the row, '3' shows it, and an
                // empty string also shows it because it is not "0". A null value would throw here.
                if (kvpTemp.Key == ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate)
                {
                    if (kvpTemp.Value.sValue.Trim() != "0")
                    {
                        ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate.Visible = true;
                    }
                    else
                    {
                        ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate.Visible = false;
                    }
                }
                else if (kvpTemp.Key == ctlQ04_ReceivedFromUnknown)
                {
                    if (kvpTemp.Value.sValue.Trim() != "0")
                    {
                        ctlQ04_ReceivedFromUnknown.Visible = true;
                    }
                    else
                    {
                        ctlQ04_ReceivedFromUnknown.Visible = false;
                    }
                }
                else if (kvpTemp.Key == ctlQ04_ErrorsInLosses)
                {
                    if (kvpTemp.Value.sValue.Trim() != "0")
                    {
                        ctlQ04_ErrorsInLosses.Visible = true;
                    }
                    else
                    {
                        ctlQ04_ErrorsInLosses.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Empty. btnClose has DialogResult.Cancel and is the form's CancelButton, so when the form
        /// is shown modally the button and the Esc key close it without this handler.
        /// </summary>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Verifies first, then calls CalculateReport with false, which saves the current
        /// selections, verifies again and calculates. Only then is the work table built and
        /// previewed. Verifying before the save keeps shared finance selections from being written
        /// to ReportLibrary on this path.
        /// </summary>
        private void btnPrint_Click(System.Object sender, System.EventArgs e)
        {
            //!!!Calculates THEN prints, just to make sure we use the latest data
            foreach (KeyValuePair<CtlSSDenomSubQuestion, CustomQuestionControlsClass> kvpTemp in dctSS_DenomSubQuestions)
            {
                // Restores each age-band label before the run. Sub-questions without
                // sTextInitialValue keep their current text.
                if (kvpTemp.Value.sTextInitialValue != null)
                    kvpTemp.Value.sText = kvpTemp.Value.sTextInitialValue;
            }
            if (VerifyReportSettings())
            {
                bool bolCalculating = false;
                if (CalculateReport(bolCalculating))
                {
                    PrintReport();
                }
            }
        }

        /// <summary>
        /// Saves the cutoff and selections, then recalculates and refreshes the screen. There is no
        /// verify step before the save, so shared finance selections are stored even when the check
        /// inside CalculateReport then stops the calculation.
        /// </summary>
        private void btnSaveAndCalculate_Click(System.Object sender, System.EventArgs e)
        {
            bool bolCalculating;
            foreach (KeyValuePair<CtlSSDenomSubQuestion, CustomQuestionControlsClass> kvpTemp in dctSS_DenomSubQuestions)
            {
                if (kvpTemp.Value.sTextInitialValue != null)
                    kvpTemp.Value.sText = kvpTemp.Value.sTextInitialValue;
            }
            bolCalculating = false;
            if (CalculateReport(bolCalculating))
            {
                FillInDetails();
            }
        }

        private void updnReportingYear_ValueChanged(System.Object sender, System.EventArgs e)
        {
            //End month should be displayed if the current year is picked since they cannot pick a month in future
            if (updnReportingYear.Value == DateTime.Now.Year)
            {
                lblEndingMonth.Visible = true;
                cboEndingMonth.Visible = true;
                // Preselects the current month. Month - 1 gives the right entry when the list
                // holds the months in order starting at index 0.
                cboEndingMonth.SelectedIndex = DateTime.Now.Month - 1;
            }
            else
            {
                lblEndingMonth.Visible = false;
                cboEndingMonth.Visible = false;
            }
        }

        /// <summary>
        /// Loads or saves this report's ReportLibrary row (ModuleID 'Membership', FormID
        /// 'frmRptVELNOTRA'). The result flag set by GetData picks the path. When a row exists and
        /// loading is asked for, Setting1 becomes the age cutoff and Memo2 refills the check lists.
        /// When no row exists, one is inserted with the next RecordID. When loading is not asked
        /// for, the current cutoff and lists are written back with an UPDATE. A first run with true
        /// therefore inserts an empty row and loads nothing. It always returns an empty string, and
        /// failures are reported as 1010.
        /// </summary>
        public string RetrieveOrPopulateReportLibraryFields(bool bolLoadSettingsFromDatabase)
        {
            {
                try
                {
                    using (System.Data.OleDb.OleDbConnection activeDbConnection = new System.Data.OleDb.OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                        string strQry = "SELECT * FROM ReportLibrary WHERE ModuleID = 'Membership' AND FormID = 'frmRptVELNOTRA';";
                        bool blnResult = false;
                        using (System.Data.OleDb.OleDbDataReader dtrDatabase = SS_Email.GetData(strQry, activeDbConnection, ref blnResult))
                        {
                            // & evaluates both bools without short-circuiting; for bools the
                            // result is the same as &&.
                            if (blnResult & bolLoadSettingsFromDatabase)
                            {
                                // Only the first matching row is read.
                                dtrDatabase.Read();
                                //*****Set Age Control for children
                                if (dtrDatabase["Setting1"].ToString().Trim().Length > 0)
                                {
                                    // A stored value outside the spinner's 1 to 20 range makes
                                    // NumericUpDown throw, and a non-numeric value makes Convert
                                    // throw. Either way control jumps to error 1010 and Memo2 is
                                    // not loaded either.
                                    updnAgeCutoffForChildren.Value = Convert.ToInt16(dtrDatabase["Setting1"].ToString());
                                }
                                else
                                {
                                    // An empty Setting1 falls back to 18, not to the designer's
                                    // 17.
                                    updnAgeCutoffForChildren.Value = 18;
                                }
                                // The help texts for 04a to 04c are rebuilt at once so they quote
                                // the loaded cutoff.
                                SetHelpInfoButtonsWithCutoffAge();
                                //*****Set item selections for all boxes.  Split the text using "\n" between each report area.
                                string strItems = dtrDatabase["Memo2"].ToString();
                                if (strItems.Trim().Length > 0)
                                {
                                    // Sections are separated by newlines, and $$ is accepted as
                                    // another separator by turning it into a newline before the
                                    // split. Section i belongs to the box whose
                                    // iLocationInReportLibrarySettings is i.
                                    strItems = strItems.Replace("$$", "\n");
                                    string[] arrFormAccountsChosen = strItems.Split('\n');
                                    if (arrFormAccountsChosen.Length != 0)
                                    {
                                        foreach (KeyValuePair<ctlSSDenomSelectionBox, CustomSelectionBoxClass> kvpTemp in dctSS_SelectionBoxes)
                                        {
                                            // Boxes with -1 are skipped, and a box whose index is
                                            // past the last section keeps its current list. For
                                            // example, a Memo2 that splits into four pieces loads
                                            // boxes 0 to 3 only.
                                            if ((kvpTemp.Value.iLocationInReportLibrarySettings < arrFormAccountsChosen.Length) && (kvpTemp.Value.iLocationInReportLibrarySettings != -1))
                                            {
                                                kvpTemp.Key.chklbxItemsChosen.ValueMember = SS_Data.SS_KeyFieldName;
                                                kvpTemp.Key.chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;
                                                // Both the check list and the dictionary are
                                                // cleared, so the saved section replaces what the
                                                // box held instead of merging with it.
                                                kvpTemp.Key.chklbxItemsChosen.Items.Clear();
                                                kvpTemp.Value.dctListFromSelectItemsForm.Clear();
                                                // Within a section, items are separated by '|' and
                                                // each item is 'key}text'. For example,
                                                // '12}Offerings|7}Rent|' splits into '12}Offerings',
                                                // '7}Rent' and a trailing empty piece that the
                                                // length test skips.
                                                string[] arrItems = arrFormAccountsChosen[kvpTemp.Value.iLocationInReportLibrarySettings].Split('|');
                                                // Each item has its own try, so one bad item is
                                                // reported as 1009 and the rest still load.
                                                for (int intItemIndex = 0, loopTo1 = arrItems.Length - 1; intItemIndex <= loopTo1; intItemIndex++)
                                                {
                                                    try
                                                    {
                                                        if (arrItems[intItemIndex].Trim().Length > 0)
                                                        {
                                                            int intItemKey = 0;
                                                            string strValue = "";
                                                            // '12}Offerings' splits into '12' and 'Offerings'.
                                                            // Text after a second '}' is dropped, so '5}A}B'
                                                            // keeps only 'A'.
                                                            string[] arrValues = arrItems[intItemIndex].Split('}');
                                                            if (arrValues[0].Trim().Length > 0)
                                                            {
                                                                try
                                                                {
                                                                    // A key that is not an integer becomes 0.
                                                                    intItemKey = Convert.ToInt32(arrValues[0]);
                                                                }
                                                                catch (Exception)
                                                                {
                                                                    intItemKey = 0;
                                                                }
                                                                try
                                                                {
                                                                    // An item without '}' has no second piece. The
                                                                    // IndexOutOfRangeException is caught and the text
                                                                    // stays empty, which drops the item below.
                                                                    strValue = arrValues[1];
                                                                }
                                                                catch (Exception)
                                                                {
                                                                    strValue = "";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A blank key still loads the text, under key 0.
                                                                intItemKey = 0;
                                                                try
                                                                {
                                                                    strValue = arrValues[1];
                                                                }
                                                                catch (Exception)
                                                                {
                                                                    strValue = "";
                                                                }
                                                            }
                                                            if (strValue.Trim().Length > 0)
                                                            {
                                                                // The dictionary is written first. A repeated key
                                                                // throws there, so the item also stays out of the
                                                                // check list and is reported as 1009. Two items that
                                                                // both fall back to key 0 collide the same way.
                                                                kvpTemp.Value.dctListFromSelectItemsForm.Add(intItemKey, strValue);
                                                                kvpTemp.Key.chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(intItemKey, strValue), true);
                                                            }
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        string strErr = "1009";
                                                        SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //*****No row to load settings exists, make one
                            else if (!blnResult)
                            {
                                // run a query to get the next ID
                                string strSQLCmd = "SELECT MAX(RecordID) AS NextID FROM ReportLibrary";
                                blnResult = false;
                                // The new key is MAX(RecordID) + 1, and it stays 1 if the max
                                // query reports no result. For example, a highest RecordID of 41
                                // gives 42.
                                int intNextPrimaryKeyID = 1;
                                using (System.Data.OleDb.OleDbDataReader dtrNextID = SS_Email.GetData(strSQLCmd, activeDbConnection, ref blnResult))
                                {
                                    if (blnResult)
                                    {
                                        dtrNextID.Read();
                                        intNextPrimaryKeyID = dtrNextID.ConvertToInt32("NextID") + 1;
                                    }
                                }
                                // Only the key, identifying and descriptive columns are filled.
                                // Setting1 and Memo2 start empty, which the load path treats as a
                                // cutoff of 18 and no saved selections.
                                string strSQLCmd1 = "INSERT INTO ReportLibrary (RecordID, ModuleID, FormID, ReportName, ReportDescription) " + "VALUES(" + intNextPrimaryKeyID.ToString() + ",'Membership','frmRptVELNOTRA', 'VELNOTRA Annual Report', 'Annual Report for the Lutheran Church Missouri Synod.') ";
                                SS_DenominationReport.InsertRecordIntoWorkTable(activeDbConnection, (string)strSQLCmd1);
                            }
                            //*****Save the settings to the database
                            Dictionary<int, string> dctchklstBoxesByInt = new Dictionary<int, string>();
                            // Save path: each located box adds one section built from all its
                            // check-list items, checked or not, as 'key}text|', ending in a
                            // newline. The box's dictionary is rebuilt from the list at the same
                            // time, but only when the list has items; an empty list leaves the
                            // dictionary untouched and saves an empty section.
                            if (bolLoadSettingsFromDatabase == false)
                            {
                                string strBoxSetting = "";                               //build 1 blocks worth of data
                                                                                         //
                                                                                         // get text from boxes only
                                foreach (KeyValuePair<ctlSSDenomSelectionBox, CustomSelectionBoxClass> kvpTemp in dctSS_SelectionBoxes)
                                {
                                    strBoxSetting = "";
                                    if (kvpTemp.Value.iLocationInReportLibrarySettings != -1)
                                    {
                                        if (kvpTemp.Key.chklbxItemsChosen.Items.Count > 0)
                                        {
                                            kvpTemp.Value.dctListFromSelectItemsForm.Clear();
                                            foreach (SS_Data.SS_KeyValuePair kvTemp in kvpTemp.Key.chklbxItemsChosen.Items)
                                            {
                                                // Items with blank text are neither saved nor kept
                                                // in the dictionary.
                                                if (kvTemp.Value.Trim().Length > 0)
                                                {
                                                    // A repeated key within one list throws here, which
                                                    // abandons the whole save with error 1010.
                                                    kvpTemp.Value.dctListFromSelectItemsForm.Add(kvTemp.Key, kvTemp.Value);
                                                    strBoxSetting = strBoxSetting + kvTemp.Key.ToString() + "}" + kvTemp.Value + "|";
                                                }
                                            }
                                            strBoxSetting = strBoxSetting + "\n";
                                            // Keyed by section index, so two boxes with the same
                                            // index would throw here.
                                            dctchklstBoxesByInt.Add((int)kvpTemp.Value.iLocationInReportLibrarySettings, strBoxSetting);
                                        }
                                        else
                                        {
                                            strBoxSetting = strBoxSetting + "\n";
                                            dctchklstBoxesByInt.Add((int)kvpTemp.Value.iLocationInReportLibrarySettings, strBoxSetting);
                                        }
                                    }
                                }
                                // Append the text together into a block block
                                strBoxSetting = "";
                                // Sections are joined in index order from 0 to Count - 1, so the
                                // indexes present must run from 0 without gaps, or the lookup
                                // throws KeyNotFoundException. For example, Event1 holding (3,
                                // 'Easter') with the other eight boxes empty gives '3}Easter|'
                                // followed by nine newlines, which the loader splits back into
                                // sections 0 to 8 plus a trailing empty piece.
                                for (int intIndex = 0; intIndex <= dctchklstBoxesByInt.Count - 1; intIndex++)
                                {
                                    strBoxSetting = strBoxSetting + dctchklstBoxesByInt[intIndex];
                                }
                                //*****Put items into specific field values
                                // update the database with the report settings
                                string strSQLCmd = "UPDATE ReportLibrary " + "SET Setting1 = '" + updnAgeCutoffForChildren.Value.ToString() + "', " + "Memo2 = '" + strBoxSetting.Replace("'", "''") + "'";
                                // The UPDATE targets every row with this ModuleID and FormID pair.
                                // Single quotes in item text are doubled above so they stay inside
                                // the SQL literal, for example Mark's becomes Mark''s.
                                string strSQLCmd1 = " WHERE ModuleID = 'Membership' AND FormID = 'frmRptVELNOTRA';";
                                strSQLCmd = strSQLCmd + strSQLCmd1;
                                SS_DenominationReport.InsertRecordIntoWorkTable(activeDbConnection, (string)strSQLCmd);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string strErr = "1010";
                    SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }
            // Always empty, and the caller shown ignores it.
            return "";
        }

        /// <summary>
        /// Copies the spinner value into the static cutoff and rewrites the help texts of 04a, 04b
        /// and 04c. For example, a cutoff of 14 makes 04a read 'greater than 14' and 04b and 04c
        /// read 'less than or equal to 14'. The three controls must already be registered, so it
        /// cannot run before SetupUI.
        /// </summary>
        private void SetHelpInfoButtonsWithCutoffAge()
        {
            mintCutoffAge = (int)updnAgeCutoffForChildren.Value;
            dctSS_DenomSubQuestions[ctlQ04a_AdultsConfirmed].sHelpInfo = "Baptized Members marked as Confirmed who were confirmed during the report year and whose age at Confirmation was greater than " + mintCutoffAge.ToString() + ", or whose age could not be determined due to a missing or partial birth date.";
            dctSS_DenomSubQuestions[ctlQ04b_JuniorsConfirmed].sHelpInfo = "Baptized Members marked as Confirmed who were confirmed during the report year and whose age at Confirmation was less than or equal to " + mintCutoffAge.ToString() + ", and with either parent a Member.";
            dctSS_DenomSubQuestions[ctlQ04c_JuniorsConfirmedParentsNonMembers].sHelpInfo = "Baptized Members marked as Confirmed who were confirmed during the report year and whose age at Confirmation was less than or equal to " + mintCutoffAge.ToString() + ", and with neither parent a Member.";
        }

        /// <summary>
        /// Saves or loads the settings, checks the finance boxes, then hands the whole form to the
        /// external calculation. It returns false when the check fails or anything throws (1011),
        /// and the wait cursor is restored in finally either way. The argument is passed straight
        /// through as the load-or-save switch.
        /// </summary>
        private bool CalculateReport(bool bolLoadSettingsFromDatabase)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This method reports its own errors, so the check and calculation go on even if
                // the load or save failed.
                RetrieveOrPopulateReportLibraryFields(bolLoadSettingsFromDatabase);
                if (VerifyReportSettings())
                {
                    SS_DenominationReport.AnnivesaryVELNOTRA objcalculation = new SS_DenominationReport.AnnivesaryVELNOTRA();
                    // The calculator receives the form itself.
                    objcalculation.CalculateReportVELNOTRA(this);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                string strErr = "1011";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Describes the work table (row id, section, source id, leading text, two data columns,
        /// row text and a currency flag) and creates it in the report database. It returns null on
        /// failure, which stops PrintReport.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable(string strTableName)
        {
            try
            {
                var tf = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
                // One field definition object is reused: it is filled, added by ref, then
                // reinitialised for the next column.
                SS_DB.Cls_DatabaseFieldDefinition fd = new SS_DB.Cls_DatabaseFieldDefinition();
                fd.FieldName = "RowID";
                fd.DataType = typeof(short);
                tf.AddFieldDefinition(ref fd);
                // Text columns are declared with size 255.
                fd.InitializeClassMembers("RowSection", typeof(string), 255);
                tf.AddFieldDefinition(ref fd);
                fd.InitializeClassMembers("RowDataSourceID", typeof(int), 50);
                tf.AddFieldDefinition(ref fd);
                fd.InitializeClassMembers("RowLeadingText", typeof(string), 255);
                tf.AddFieldDefinition(ref fd);
                fd.InitializeClassMembers("RowData1", typeof(string), 255);
                tf.AddFieldDefinition(ref fd);
                fd.InitializeClassMembers("RowData2", typeof(string), 255);
                tf.AddFieldDefinition(ref fd);
                fd.InitializeClassMembers("RowText", typeof(string), 255);
                tf.AddFieldDefinition(ref fd);
                fd.InitializeClassMembers("IsCurrencyValue", typeof(bool), 50);
                tf.AddFieldDefinition(ref fd);
                SS_Reporting.CreateWorkTableFromTableDef(tf, false, false);
                return tf;
            }
            catch (Exception ex)
            {
                string strErr = "1012";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }

        /// <summary>
        /// Clears the work table and writes one row per report line, section by section, reading
        /// values from the controls' displayed text rather than from the dictionaries. It returns
        /// true on success. Any exception, such as a malformed label or list item, returns false
        /// with error 1013, and then nothing is previewed.
        /// </summary>
        private bool FillReportWorkTable(string strTableName)
        {
            try
            {
                System.Text.StringBuilder oSB = new System.Text.StringBuilder();
                using (System.Data.OleDb.OleDbConnection activeDbConnection = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    using (System.Data.OleDb.OleDbConnection activeReportDbConnection = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        activeReportDbConnection.Open();
                        // Earlier rows are deleted so a second print does not add to the first.
                        // The table name is placed directly into the SQL text.
                        System.Data.OleDb.OleDbCommand cmdReportWork = new System.Data.OleDb.OleDbCommand("DELETE * FROM " + strTableName + ";", activeReportDbConnection);
                        cmdReportWork.ExecuteNonQuery();
                        // Each row carries its section title in RowSection.
                        string strSectionA = " A. Church Information";
                        string strSectionB = " B. Baptized Membership";
                        string strSectionC = " C. Confirmed Membership";
                        string strSectionD = " D. Weekly Church Attendance";
                        string strSectionE = " E. Vacation Bible School";
                        string strSectionF = " F. Christian Education Enrollment";
                        string strSectionG = " G. Membership Demographics";
                        string strSectionH = " H. Financial Information";
                        // strSP4 indents sub-item text, strbar draws the line above totals, and
                        // strl fills empty cells.
                        string strSP4 = "   ";
                        string strbar = "_________";
                        string strl = "  ";
                        int intRowIndex = 0;


                        DateTime dtpBegin;
                        DateTime dtpEnd;
                        int intMemYear;
                        int intAgeCutoff;
                        // Fills the shared begin date, end date, year and cutoff on
                        // SS_DenominationReport from the form. The end date is used below in row
                        // text, and PrintReport reads the begin date for the title.
                        SS_DenominationReport.GetBeginAndEndDates(this);
                        intMemYear = SS_DenominationReport.intMembYear;
                        dtpBegin = SS_DenominationReport.gdteBegin;
                        dtpEnd = SS_DenominationReport.gdteEnd;
                        intAgeCutoff = SS_DenominationReport.intAgeCutoff;
                        // OleDb binds parameters by position, not by the @ names, so the values
                        // must follow the column order listed here.
                        string strSQLCmd = "INSERT INTO " + strTableName + " (RowID, RowSection, RowDataSourceID, RowLeadingText, RowData1, RowData2, RowText, IsCurrencyValue) " + " VALUES(@mIR,@sSct ,@iID ,@sLT ,@sD1 ,@sD2 ,@sT ,@bIC)";
                        // The arguments after the section are source id 0, leading text, RowData1,
                        // RowData2, RowText and the currency flag. Church rows put the label in
                        // leading text and the value in RowText, while numbered rows put the value
                        // in RowData2.
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionA, 0, "Church Name:", " ", " ", (string)lblChurchName.Text, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionA, 0, "Church ID:", " ", " ", (string)lblChurchIDInDenomination.Text, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionA, 0, "Address:", " ", " ", (string)lblChurchAddress.Text, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionA, 0, "City/State/Zip:", " ", " ", (string)lblChurchCityStateZipCountry.Text, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionA, 0, "Phone:", " ", " ", (string)lblChurchPhoneNumber.Text, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionA, 0, "E-mail:", " ", " ", (string)lblChurchEmailAddress.Text, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionA, 0, "Web Addr:", " ", " ", (string)lblChurchWebsite.Text, false);
                        //Add records to the work file by using row which allows us to keep a list of what we have what to do to get it into the work file
                        intRowIndex = 0;
                        // The counter was reset to 0 just above. Each section starts its own
                        // numbering and passes the counter by ref to AddRptRow.
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionB, 0, "1.", strl, (string)(ctlQ01_TotalBaptizedMembership.QuestionValue.Text), (string)("Total Baptized Membership as of " + dtpEnd.ToShortDateString()), false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionB, 0, strl, strl, strl, strl, false);

                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionB, 0, "2.", strl, (string)(ctlQ02_BaptizedDuringYear.QuestionValue.Text), "Baptisms During the Year", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionB, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionB, 0, strl, strl, (string)(ctlSSDenomSubQuestion_Infants.QuestionValue.Text), strSP4 + "a. Infants/Children", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionB, 0, strl, strl, (string)(ctlSSDenomSubQuestion_Adults.QuestionValue.Text), strSP4 + "b. Adults", false);
                        // Row b-1 is written only while FillInDetails has left the control
                        // visible.
                        if (ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate.Visible)
                        {
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionB, 0, strl, strl, (string)(ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate.QuestionValue.Text), strSP4 + "b-1. (missing/incomplete birth date)", false);
                        }
                        intRowIndex = 0;
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, "3.", strl, (string)(ctlQ03_TotalConfirmedMembers.QuestionValue.Text), (string)("Total Confirmed Membership as of " + dtpEnd.ToShortDateString()), false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, "4.", strl, (string)(ctlQ04_TotalGains.QuestionValue.Text), "TOTAL GAINS", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04a_AdultsConfirmed.QuestionValue.Text), strSP4 + "a. Adults Confirmed", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04b_JuniorsConfirmed.QuestionValue.Text), strSP4 + "b. Juniors Confirmed (Parents Members)", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04c_JuniorsConfirmedParentsNonMembers.QuestionValue.Text), strSP4 + "c. Juniors Confirmed (Parents Non-Members)", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04d_ProfessionOfFaith.QuestionValue.Text), strSP4 + "d. Profession of Faith", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04e_TransferFromOtherVELNOTRA.QuestionValue.Text), strSP4 + "e. Transfer from Other VELNOTRA", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04f_ReceivedFromOtherLutheran.QuestionValue.Text), strSP4 + "f. Received from Other Lutheran", false);
                        // && binds tighter than ||, so the row is written when the control is
                        // visible, or when its text is neither blank nor "0". For example, a
                        // hidden control showing '2' is written and a hidden one showing '0' is
                        // not.
                        if (ctlQ04_ReceivedFromUnknown.Visible || ((ctlQ04_ReceivedFromUnknown.QuestionValue.Text.Trim() != "")) && (ctlQ04_ReceivedFromUnknown.QuestionValue.Text.Trim() != "0"))
                        {
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04_ReceivedFromUnknown.QuestionValue.Text), strSP4 + "f-1. (other value)", false);
                        }
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04_TotalLosses.QuestionValue.Text), "TOTAL LOSSES", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04g_Deaths.QuestionValue.Text), strSP4 + "g. Deaths", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04h_Transfer2OtherLutheran.QuestionValue.Text), strSP4 + "h. Transfer to Other VELNOTRA", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04i_Release2OtherLutheran.QuestionValue.Text), strSP4 + "i. Released to Other Lutheran", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04j_JoinedNonLutheran.QuestionValue.Text), strSP4 + "j. Joined Non-Lutheran", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04k_MovedWOTransfer.QuestionValue.Text), strSP4 + "k. Moved without Transfer", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04l_Excommunicated.QuestionValue.Text), strSP4 + "l. Excommunicated", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04m_Other.QuestionValue.Text), strSP4 + "m. Other", false);
                        if (ctlQ04_ErrorsInLosses.Visible)
                        {
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionC, 0, strl, strl, (string)(ctlQ04_ErrorsInLosses.QuestionValue.Text), strSP4 + "m-1. (other value)", false);
                        }

                        intRowIndex = 0;
                        // The lbl05Weekends text is inserted as the count of complete weekends.
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionD, 0, "5.", strl, (string)(ctlSSDenomQuestion_AverageWeekendAttendance.QuestionValue.Text), "Avg. weekend Worship Att. (" + lbl05Weekends.Text + " complete weekends)", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, strSectionA, 0, strl, strl, strl, strl, false);

                        intRowIndex = 0;
                        // label5 text must contain ':' followed by an integer. For example, text
                        // ending in ': 1' gives 1 and the singular ' event)', while 2 gives '
                        // events)'. Text with no colon, or with a non-number after it, throws and
                        // ends the fill with error 1013.
                        string[] arrVBSEvents = label5.Text.Trim().Split(':');
                        int intVBSEvents = Convert.ToInt32(arrVBSEvents[1]);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionE, 0, "6.", strl, (string)(ctlSSDenomQuestion_VacationBibleSchool.QuestionValue.Text), (string)("Vacation Bible School (average across " + label5.Text + ((intVBSEvents == 1 ? " event)" : " events)"))), false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionE, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionE, 0, strl, strl, (string)(ctlSSDenomQuestion1_AverageNonVisitor.QuestionValue.Text), strSP4 + "a. Average Non-visitors", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionE, 0, strl, strl, (string)(ctlSSDenomQuestion_AverageVisitor.QuestionValue.Text), strSP4 + "b. Average Visitors", false);
                        intRowIndex = 0;
                        // Section F prints each enrollment box as a heading, one row per list
                        // item, a bar, and the box's top result as its total.
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, (string)("Sunday School by Grade (Members)"), strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        // All items are printed, whether checked or not.
                        foreach (object obj in ctlSSDenomSelectionBox_lstSSMembers.chklbxItemsChosen.Items)
                        {
                            SS_Data.SS_KeyValuePair kvItem = (SS_Data.SS_KeyValuePair)obj;
                            // Each item text must be 'label = count'. For example, 'Grade 3 = 12'
                            // gives a count of 12 and the label 'Grade 3'. Text without '=' or
                            // with a non-number count throws and stops the fill.
                            var strKV = kvItem.Value.Split('=');
                            int intCount = Convert.ToInt32(strKV[1]);
                            string strTypeOfEvent = strKV[0].Trim();
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, intCount.ToString(), strSP4 + strTypeOfEvent, false);
                        }
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strbar, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstSSMembers.txtResults.Text), strSP4 + "TOTAL Sunday School by Grade (Members)", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, (string)("Sunday School by Grade (Non-members)"), strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        foreach (object obj in ctlSSDenomSelectionBox_lstSSNonMembers.chklbxItemsChosen.Items)
                        {
                            SS_Data.SS_KeyValuePair kvItem = (SS_Data.SS_KeyValuePair)obj;
                            var strKV = kvItem.Value.Split('=');
                            var intCount = Convert.ToInt32(strKV[1]);
                            string strTypeOfEvent = strKV[0].Trim();
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, intCount.ToString(), strSP4 + strTypeOfEvent, false);
                        }
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strbar, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstSSNonMembers.txtResults.Text), strSP4 + "TOTAL Sunday School by Grade (Non-members)", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, (string)("Weekday Classes (Members)"), strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        foreach (object obj in ctlSSDenomSelectionBox_lstWeekdaySSMembers.chklbxItemsChosen.Items)
                        {
                            SS_Data.SS_KeyValuePair kvItem = (SS_Data.SS_KeyValuePair)obj;
                            var strKV = kvItem.Value.Split('=');
                            var intCount = Convert.ToInt32(strKV[1]);
                            string strTypeOfEvent = strKV[0].Trim();
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, intCount.ToString(), strSP4 + strTypeOfEvent, false);
                        }
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strbar, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstWeekdaySSMembers.txtResults.Text), strSP4 + "TOTAL Weekday Classes (Members)", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, (string)("Weekday Classes (Non-members)"), strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        foreach (object obj in ctlSSDenomSelectionBox_lstWeekdaySSNonMembers.chklbxItemsChosen.Items)
                        {
                            SS_Data.SS_KeyValuePair kvItem = (SS_Data.SS_KeyValuePair)obj;
                            var strKV = kvItem.Value.Split('=');
                            var intCount = Convert.ToInt32(strKV[1]);
                            string strTypeOfEvent = strKV[0].Trim();
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, intCount.ToString(), strSP4 + strTypeOfEvent, false);
                        }
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strbar, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstWeekdaySSNonMembers.txtResults.Text), strSP4 + "TOTAL Weekday Classes (Non-members)", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, (string)("Confirmation Class (new Members)"), strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        foreach (object obj in ctlSSDenomSelectionBox_lstConfirmationSSMembers.chklbxItemsChosen.Items)
                        {
                            SS_Data.SS_KeyValuePair kvItem = (SS_Data.SS_KeyValuePair)obj;
                            var strKV = kvItem.Value.Split('=');
                            var intCount = Convert.ToInt32(strKV[1]);
                            string strTypeOfEvent = strKV[0].Trim();
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, intCount.ToString(), strSP4 + strTypeOfEvent, false);
                        }
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strbar, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstConfirmationSSMembers.txtResults.Text), strSP4 + "TOTAL Confirmation Class (new Members)", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, (string)("Confirmation Class (Non-members)"), strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strl, strl, false);
                        foreach (object obj in ctlSSDenomSelectionBox_lstConfirmationSSNonMembers.chklbxItemsChosen.Items)
                        {
                            SS_Data.SS_KeyValuePair kvItem = (SS_Data.SS_KeyValuePair)obj;
                            var strKV = kvItem.Value.Split('=');
                            var intCount = Convert.ToInt32(strKV[1]);
                            string strTypeOfEvent = strKV[0].Trim();
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, intCount.ToString(), strSP4 + strTypeOfEvent, false);
                        }
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, strbar, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionF, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstConfirmationSSNonMembers.txtResults.Text), strSP4 + "TOTAL Confirmation Class (Non-member)", false);

                        intRowIndex = 0;
                        // The section G title carries the end date of the period.
                        string strReportTitle = strSectionG + " (calculated as of " + dtpEnd.ToShortDateString() + ")";
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strReportTitle, 0, strl, strl, (string)(ctlQ18_AveAgeOfConfirmedMembers.QuestionValue.Text), strSP4 + "18. Average Age of Confirmed Membership", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strReportTitle, 0, strl, strl, (string)(ctlQ19_AveAgeOfTotaldMembers.QuestionValue.Text), strSP4 + "19. Average Age of Total Membership (with children)", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strReportTitle, 0, strl, strl, (string)(ctlSSDenomSubQuestion_TotalPercent.QuestionValue.Text), strSP4 + "20. Total Membership by Age (percentage)", false);
                        // Fixed print order of the age bands. Each is labelled with its on-screen
                        // QuestionText and indented twice.
                        CtlSSDenomSubQuestion[] arrctlPercent = new CtlSSDenomSubQuestion[] { ctlSSDenomSubQuestion_Under15, ctlSSDenomSubQuestion_15_18, ctlSSDenomSubQuestion_19_34, ctlSSDenomSubQuestion_35_49, ctlSSDenomSubQuestion_50_64, ctlSSDenomSubQuestion_65AndUp, ctlSSDenomSubQuestion_Unk };
                        for (int intCount = 0; intCount < arrctlPercent.Length; intCount++)
                        {
                            SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strReportTitle, 0, strl, strl, (string)(arrctlPercent[intCount].QuestionValue.Text), strSP4 + strSP4 + arrctlPercent[intCount].QuestionText.Text, false);
                        }

                        intRowIndex = 0;
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, (string)("Receipts"), strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, strl, strl, false);

                        // Finance rows take the bottom result box. Only 'Total Contributions', 'At
                        // Home Expenses' and the two totals pass true for IsCurrencyValue.
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstFinance1.txtResultsBottom.Text), strSP4 + "a. Total Contributions", true);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstFinance2.txtResultsBottom.Text), strSP4 + "b. Total Other Income", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, (string)(strbar), strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, (string)(ctlSSDenomQuestion_txtTotalReceipts.QuestionValue.Text), strSP4 + "TOTAL Receipts", true);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, strl, strl, false);

                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, (string)("Disbursements"), strl, strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, strl, strl, false);

                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstFinance3.txtResultsBottom.Text), strSP4 + "a. At Home Expenses", true);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstFinance4.txtResultsBottom.Text), strSP4 + "b. At Large District/Synod Contributions", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, (string)(ctlSSDenomSelectionBox_lstFinance5.txtResultsBottom.Text), strSP4 + "c. Other at Large Contributions", false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, (string)(strbar), strl, false);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, (string)(ctlSSDenomQuestion_txtTotalDisbursements.QuestionValue.Text), strSP4 + "TOTAL Disbursements", true);
                        SS_DenominationReport.AddRptRow(activeReportDbConnection, (string)strSQLCmd, ref intRowIndex, (string)strSectionH, 0, strl, strl, strl, strl, false);


                    }
                }
                // Reached only when every row has been written.
                return true;
            }
            catch (Exception ex)
            {
                string strErr = "1013";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Builds a Church_Info from argument 1 and this form, then copies name, address,
        /// city/state/zip, denomination, e-mail, phone, web site and denomination ID into the
        /// labels that the church rows of the report print. It returns false with error 1014 if
        /// that throws.
        /// </summary>
        private bool LoadReportSettings()
        {
            try
            {
                SS_DenominationReport.Church_Info objChurch_Info = new SS_DenominationReport.Church_Info(1, this);
                lblChurchName.Text = objChurch_Info.sChurchName;
                lblChurchAddress.Text = objChurch_Info.sChurchAddress1;
                // City, state and zip are joined as 'City, ST 12345'.
                lblChurchCityStateZipCountry.Text = objChurch_Info.sChurchCity + ", " + objChurch_Info.sChurchState + " " + objChurch_Info.sChurchZip;
                lblChurchDenomination.Text = objChurch_Info.sDenomination;
                lblChurchEmailAddress.Text = objChurch_Info.sChurchEmailAddress;
                lblChurchPhoneNumber.Text = objChurch_Info.sChurchPhone;
                lblChurchWebsite.Text = objChurch_Info.sChurchWebSite;
                lblChurchIDInDenomination.Text = objChurch_Info.sDenomID;
                return true;
            }
            catch (Exception ex)
            {
                string strErr = "1014";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Creates the work table, fills it, previews the Crystal report in a modal window, then
        /// clears the table. Each step runs only if the one before succeeded, and the wait cursor
        /// is reset in finally.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Work table name, used to create, fill and clear the same table.
                string reportDataSource = "DenominationAnnualRpt";
                SS_DB.Cls_DatabaseTableDefinition tdWork = CreateReportWorkTable(reportDataSource);
                if (tdWork != null)
                {
                    // Report file that the viewer opens from its settings.
                    string reportName = "M-Denominational-2.rpt";
                    //***Fill the report work table
                    if (FillReportWorkTable(reportDataSource))
                    {
                        //***Display the report
                        using (var rptViewerSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
                        {
                            string strMembershipYear = string.Empty;
                            string strPeriodCovered = string.Empty;
                            // Church name, title and subtitle are passed as named string
                            // parameters.
                            rptViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                            // gdteBegin is set during FillReportWorkTable, so the title year must
                            // be read after the fill. A period beginning in year Y titles the
                            // report "Y VELNOTRA Congregation Statistics Report".
                            strMembershipYear = SS_DenominationReport.gdteBegin.Year.ToString();
                            strMembershipYear = strMembershipYear + " VELNOTRA Congregation Statistics Report";
                            rptViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), strMembershipYear));
                            // The subtitle uses the same shared begin and end dates in the current
                            // culture's short date format.
                            strPeriodCovered = "From " + SS_DenominationReport.gdteBegin.ToShortDateString() + " through " + SS_DenominationReport.gdteEnd.ToShortDateString();
                            rptViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strPeriodCovered));
                            rptViewerSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                            rptViewerSettings.ReportDefaultTitle = strMembershipYear;
                            rptViewerSettings.ReportFileName = reportName;
                            // Courier New is a fixed-width font, so each character, including the
                            // indent spaces in row text, takes the same width.
                            rptViewerSettings.ReportFontName = "Courier New";
                            rptViewerSettings.ReportFontScale = 0f;
                            rptViewerSettings.ShowDrillDown = false;
                            rptViewerSettings.ShowTree = false;
                            // The preview opens on the same screen as this form and is centred on
                            // it.
                            Screen thisScreen = Screen.FromControl(this);
                            using (var rptForm = new frmReportPreview(rptViewerSettings, ref thisScreen, false))
                            {
                                Form frmChild = rptForm;
                                Form frmParent = this;
                                SS_UI.CenterFormToParent(in frmChild, in frmParent);
                                // ShowDialog blocks, so the table is cleared only after the
                                // preview is closed.
                                rptForm.ShowDialog();
                            }
                        }
                        //*****Clear out the temp table once done.
                        using (System.Data.OleDb.OleDbConnection activeReportDbConnection = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        {
                            activeReportDbConnection.Open();
                            // Rows are removed after viewing so the next print starts from an
                            // empty table.
                            SS_Reporting.ClearWorkTable(in activeReportDbConnection, reportDataSource);
                        }
                        // Processes pending window messages before returning.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "1015";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Restores the normal cursor whether the preview ran, was skipped or failed.
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Shows a to-do message through SS_Messaging and returns true. It returns false with error
        /// 1016 if that throws.
        /// </summary>
        private bool SaveReportSettings()
        {
            try
            {
                SS_Messaging.DisplayToDoMsg("save report settings here");
                return true;
            }
            catch (Exception ex)
            {
                string strErr = "1016";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Checks four pairs of finance boxes for shared accounts and returns true when none is
        /// found. The pairs are contributions against other income, at-home against district/synod,
        /// other-at-large against district/synod, and at-home against other-at-large. The first
        /// pair with duplicates ends the loop. An exception also returns false, so a failure here
        /// blocks calculation.
        /// </summary>
        private bool VerifyReportSettings()
        {
            // check for duplicate data from the chosen item boxes
            bool bolResult = false;
            try
            {
                // for each group that should not have identical items
                // check each item in the first group against the items in the second group
                // if a duplicate is found
                // put a notice on the screen as a message box.
                Tuple<CheckedListBox, CheckedListBox, string>[] comparisons = new Tuple<CheckedListBox, CheckedListBox, string>[] { Tuple.Create(
                    ctlSSDenomSelectionBox_lstFinance1.chklbxItemsChosen, ctlSSDenomSelectionBox_lstFinance2.chklbxItemsChosen, "You have duplicated one or more Income or Dedicated Accounts between the 'Total Contributions' and 'Total Other Income' boxes on the Financial folder "),
                Tuple.Create(ctlSSDenomSelectionBox_lstFinance3.chklbxItemsChosen, ctlSSDenomSelectionBox_lstFinance4.chklbxItemsChosen, "You have duplicated one or more Expense Accounts between the 'At Home Expenses' and 'At Large District/Synod Contributions' boxes on the Financial folder "),
                Tuple.Create(ctlSSDenomSelectionBox_lstFinance5.chklbxItemsChosen, ctlSSDenomSelectionBox_lstFinance4.chklbxItemsChosen, "You have duplicated one or more Expense Accounts between the 'At Large District/Synod Contributions' and 'Other at Large Contributions' boxes on the Financial folder "), Tuple.Create(ctlSSDenomSelectionBox_lstFinance3.chklbxItemsChosen, ctlSSDenomSelectionBox_lstFinance5.chklbxItemsChosen, "You have duplicated one or more Expense Accounts between the 'At Home Expenses' and 'Other at Large Contributions' boxes on the Financial folder ") };
                foreach (var comparison in comparisons)
                {
                    // ItemDataDupsExist receives both lists and the message text for that pair.
                    bolResult = SS_DenominationReport.ItemDataDupsExist(comparison.Item1, comparison.Item2, comparison.Item3);
                    if (bolResult == true)
                        break;
                }
                // Inverted, so true means no duplicates were found.
                return !bolResult;
            }
            catch (Exception ex)
            {
                string strErr = "1017";
                SS_ErrorHandling.ProcessError(this, ex, strErr, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Validating fires when focus leaves the spinner, so the help texts pick up a new cutoff
        /// at that point, not on each arrow click.
        /// </summary>
        private void updnAgeCutoffForChildren_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetHelpInfoButtonsWithCutoffAge();
        }

        /// <summary>
        /// Releases the designer container when disposing, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the tabs, labels, spinners and custom controls, applies sizes
        /// and texts from the form's resources, and wires the Click, ValueChanged, Validating, Load
        /// and Shown events. SetupUI replaces the year ranges set here. The age cutoff keeps its
        /// range of 1 to 20 with a starting value of 17, and btnClose is both the CancelButton and
        /// a DialogResult.Cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmR_DenominationVELNOTRA));
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.btnSaveAndCalculate = new CtlSSButton();
            this.btnPrint = new CtlSSButton();
            this.btnClose = new CtlSSButton();
            this.tabDenom = new System.Windows.Forms.TabControl();
            this.pgChurchInfo = new System.Windows.Forms.TabPage();
            this.lblEndingMonth = new System.Windows.Forms.Label();
            this.cboEndingMonth = new System.Windows.Forms.ComboBox();
            this.lblYearOrganized = new System.Windows.Forms.Label();
            this.updnYearOrganized = new System.Windows.Forms.NumericUpDown();
            this.lblAgeCutoffForChildren = new System.Windows.Forms.Label();
            this.updnAgeCutoffForChildren = new System.Windows.Forms.NumericUpDown();
            this.lblReportingYear = new System.Windows.Forms.Label();
            this.updnReportingYear = new System.Windows.Forms.NumericUpDown();
            this.lblChurchIDInDenomination = new System.Windows.Forms.Label();
            this.lblChurchDenomination = new System.Windows.Forms.Label();
            this.lblChurchDenominationInfo = new System.Windows.Forms.Label();
            this.lblChurchWebsite = new System.Windows.Forms.Label();
            this.lblChurchEmailAddress = new System.Windows.Forms.Label();
            this.lblChurchPhoneNumber = new System.Windows.Forms.Label();
            this.lblChurchCityStateZipCountry = new System.Windows.Forms.Label();
            this.lblChurchAddress = new System.Windows.Forms.Label();
            this.lblChurchName = new System.Windows.Forms.Label();
            this.lblChurchInfoHeading = new System.Windows.Forms.Label();
            this.pgMembership = new System.Windows.Forms.TabPage();
            this.ctlQ04_ErrorsInLosses = new CtlSSDenomSubQuestion();
            this.ctlQ04_ReceivedFromUnknown = new CtlSSDenomSubQuestion();
            this.ctlQ04_TotalLosses = new CtlSSDenomSubQuestion();
            this.ctlQ04_TotalGains = new CtlSSDenomSubQuestion();
            this.ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate = new CtlSSDenomSubQuestion();
            this.ctlQ04m_Other = new CtlSSDenomSubQuestion();
            this.ctlQ04l_Excommunicated = new CtlSSDenomSubQuestion();
            this.ctlQ04k_MovedWOTransfer = new CtlSSDenomSubQuestion();
            this.ctlQ04j_JoinedNonLutheran = new CtlSSDenomSubQuestion();
            this.ctlQ04i_Release2OtherLutheran = new CtlSSDenomSubQuestion();
            this.ctlQ04h_Transfer2OtherLutheran = new CtlSSDenomSubQuestion();
            this.ctlQ04g_Deaths = new CtlSSDenomSubQuestion();
            this.ctlQ04f_ReceivedFromOtherLutheran = new CtlSSDenomSubQuestion();
            this.ctlQ04e_TransferFromOtherVELNOTRA = new CtlSSDenomSubQuestion();
            this.ctlQ04d_ProfessionOfFaith = new CtlSSDenomSubQuestion();
            this.ctlQ04c_JuniorsConfirmedParentsNonMembers = new CtlSSDenomSubQuestion();
            this.ctlQ04b_JuniorsConfirmed = new CtlSSDenomSubQuestion();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ctlQ04_GainsLosses = new CtlSSDenomQuestion();
            this.ctlQ04a_AdultsConfirmed = new CtlSSDenomSubQuestion();
            this.ctlQ03_TotalConfirmedMembers = new CtlSSDenomQuestion();
            this.ctlQ01_TotalBaptizedMembership = new CtlSSDenomQuestion();
            this.ctlQ02_BaptizedDuringYear = new CtlSSDenomQuestion();
            this.ctlSSDenomSubQuestion_Adults = new CtlSSDenomSubQuestion();
            this.ctlSSDenomSubQuestion_Infants = new CtlSSDenomSubQuestion();
            this.pgMembership2 = new System.Windows.Forms.TabPage();
            this.ctlSSDenomSubQuestion_TotalPercent = new CtlSSDenomSubQuestion();
            this.ctlSSDenomSubQuestion_Unk = new CtlSSDenomSubQuestion();
            this.ctlSSDenomSubQuestion_65AndUp = new CtlSSDenomSubQuestion();
            this.ctlSSDenomSubQuestion_50_64 = new CtlSSDenomSubQuestion();
            this.ctlSSDenomSubQuestion_35_49 = new CtlSSDenomSubQuestion();
            this.ctlSSDenomSubQuestion_19_34 = new CtlSSDenomSubQuestion();
            this.ctlSSDenomSubQuestion_15_18 = new CtlSSDenomSubQuestion();
            this.label1 = new System.Windows.Forms.Label();
            this.ctlSSDenomSubQuestion_Under15 = new CtlSSDenomSubQuestion();
            this.ctlQ19_AveAgeOfTotaldMembers = new CtlSSDenomQuestion();
            this.ctlQ18_AveAgeOfConfirmedMembers = new CtlSSDenomQuestion();
            this.pgAttendance = new System.Windows.Forms.TabPage();
            this.ctlSSDenomSelectionBox_lstConfirmationSSNonMembers = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstConfirmationSSMembers = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstAST1 = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstWeekdaySSNonMembers = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstWeekdaySSMembers = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstAST2 = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstSSNonMembers = new ctlSSDenomSelectionBox();
            this.ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade = new CtlSSDenomQuestion();
            this.ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade = new CtlSSDenomQuestion();
            this.ctlSSDenomQuestionLabelSundaySchoolEnrollment = new CtlSSDenomQuestion();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl05Weekends = new System.Windows.Forms.Label();
            this.ctlSSDenomQuestion_AverageVisitor = new CtlSSDenomQuestion();
            this.ctlSSDenomQuestion1_AverageNonVisitor = new CtlSSDenomQuestion();
            this.ctlSSDenomQuestion_VacationBibleSchool = new CtlSSDenomQuestion();
            this.ctlSSDenomQuestion_AverageWeekendAttendance = new CtlSSDenomQuestion();
            this.ctlSSDenomSelectionBox_lstSSMembers = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstEvent2 = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstEvent1 = new ctlSSDenomSelectionBox();
            this.pgFinancials1 = new System.Windows.Forms.TabPage();
            this.ctlSSDenomQuestion_txtTotalDisbursements = new CtlSSDenomQuestion();
            this.ctlSSDenomQuestion_txtTotalReceipts = new CtlSSDenomQuestion();
            this.ctlSSDenomSelectionBox_lstFinance5 = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstFinance4 = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstFinance3 = new ctlSSDenomSelectionBox();
            this.ctlSSDenomSelectionBox_lstFinance2 = new ctlSSDenomSelectionBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ctlSSDenomSelectionBox_lstFinance1 = new ctlSSDenomSelectionBox();
            this.pgFinancials2 = new System.Windows.Forms.TabPage();
            this.pnlCommands.SuspendLayout();
            this.tabDenom.SuspendLayout();
            this.pgChurchInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnYearOrganized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnAgeCutoffForChildren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportingYear)).BeginInit();
            this.pgMembership.SuspendLayout();
            this.pgMembership2.SuspendLayout();
            this.pgAttendance.SuspendLayout();
            this.pgFinancials1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.Color.White;
            this.pnlCommands.Controls.Add(this.btnSaveAndCalculate);
            this.pnlCommands.Controls.Add(this.btnPrint);
            this.pnlCommands.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlCommands, "pnlCommands");
            this.pnlCommands.Name = "pnlCommands";
            // 
            // btnSaveAndCalculate
            // 
            this.btnSaveAndCalculate.AlternateImage = null;
            this.btnSaveAndCalculate.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveAndCalculate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnSaveAndCalculate.DisplayFocusCues = false;
            resources.ApplyResources(this.btnSaveAndCalculate, "btnSaveAndCalculate");
            this.btnSaveAndCalculate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSaveAndCalculate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnSaveAndCalculate.Name = "btnSaveAndCalculate";
            this.btnSaveAndCalculate.OriginalImage = null;
            this.btnSaveAndCalculate.UseMouseOverBackColorAsSet = false;
            this.btnSaveAndCalculate.UseVisualStyleBackColor = false;
            this.btnSaveAndCalculate.Click += new System.EventHandler(this.btnSaveAndCalculate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AlternateImage = null;
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPrint.DisplayFocusCues = false;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OriginalImage = null;
            this.btnPrint.UseMouseOverBackColorAsSet = false;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.AlternateImage = null;
            this.btnClose.BackColor = System.Drawing.Color.RosyBrown;
            this.btnClose.DefaultBorderColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.DisplayFocusCues = false;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnClose.Name = "btnClose";
            this.btnClose.OriginalImage = null;
            this.btnClose.UseMouseOverBackColorAsSet = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabDenom
            // 
            this.tabDenom.Controls.Add(this.pgChurchInfo);
            this.tabDenom.Controls.Add(this.pgMembership);
            this.tabDenom.Controls.Add(this.pgMembership2);
            this.tabDenom.Controls.Add(this.pgAttendance);
            this.tabDenom.Controls.Add(this.pgFinancials1);
            this.tabDenom.Controls.Add(this.pgFinancials2);
            resources.ApplyResources(this.tabDenom, "tabDenom");
            this.tabDenom.Name = "tabDenom";
            this.tabDenom.SelectedIndex = 0;
            // 
            // pgChurchInfo
            // 
            this.pgChurchInfo.Controls.Add(this.lblEndingMonth);
            this.pgChurchInfo.Controls.Add(this.cboEndingMonth);
            this.pgChurchInfo.Controls.Add(this.lblYearOrganized);
            this.pgChurchInfo.Controls.Add(this.updnYearOrganized);
            this.pgChurchInfo.Controls.Add(this.lblAgeCutoffForChildren);
            this.pgChurchInfo.Controls.Add(this.updnAgeCutoffForChildren);
            this.pgChurchInfo.Controls.Add(this.lblReportingYear);
            this.pgChurchInfo.Controls.Add(this.updnReportingYear);
            this.pgChurchInfo.Controls.Add(this.lblChurchIDInDenomination);
            this.pgChurchInfo.Controls.Add(this.lblChurchDenomination);
            this.pgChurchInfo.Controls.Add(this.lblChurchDenominationInfo);
            this.pgChurchInfo.Controls.Add(this.lblChurchWebsite);
            this.pgChurchInfo.Controls.Add(this.lblChurchEmailAddress);
            this.pgChurchInfo.Controls.Add(this.lblChurchPhoneNumber);
            this.pgChurchInfo.Controls.Add(this.lblChurchCityStateZipCountry);
            this.pgChurchInfo.Controls.Add(this.lblChurchAddress);
            this.pgChurchInfo.Controls.Add(this.lblChurchName);
            this.pgChurchInfo.Controls.Add(this.lblChurchInfoHeading);
            resources.ApplyResources(this.pgChurchInfo, "pgChurchInfo");
            this.pgChurchInfo.Name = "pgChurchInfo";
            this.pgChurchInfo.UseVisualStyleBackColor = true;
            // 
            // lblEndingMonth
            // 
            resources.ApplyResources(this.lblEndingMonth, "lblEndingMonth");
            this.lblEndingMonth.Name = "lblEndingMonth";
            // 
            // cboEndingMonth
            // 
            this.cboEndingMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndingMonth.FormattingEnabled = true;
            resources.ApplyResources(this.cboEndingMonth, "cboEndingMonth");
            this.cboEndingMonth.Name = "cboEndingMonth";
            // 
            // lblYearOrganized
            // 
            resources.ApplyResources(this.lblYearOrganized, "lblYearOrganized");
            this.lblYearOrganized.Name = "lblYearOrganized";
            // 
            // updnYearOrganized
            // 
            resources.ApplyResources(this.updnYearOrganized, "updnYearOrganized");
            this.updnYearOrganized.Maximum = new decimal(new int[] { 2050, 0, 0, 0 });
            this.updnYearOrganized.Minimum = new decimal(new int[] { 1600, 0, 0, 0 });
            this.updnYearOrganized.Name = "updnYearOrganized";
            this.updnYearOrganized.ReadOnly = true;
            this.updnYearOrganized.Value = new decimal(new int[] { 1980, 0, 0, 0 });
            // 
            // lblAgeCutoffForChildren
            // 
            resources.ApplyResources(this.lblAgeCutoffForChildren, "lblAgeCutoffForChildren");
            this.lblAgeCutoffForChildren.Name = "lblAgeCutoffForChildren";
            // 
            // updnAgeCutoffForChildren
            // 
            resources.ApplyResources(this.updnAgeCutoffForChildren, "updnAgeCutoffForChildren");
            this.updnAgeCutoffForChildren.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.updnAgeCutoffForChildren.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.updnAgeCutoffForChildren.Name = "updnAgeCutoffForChildren";
            this.updnAgeCutoffForChildren.ReadOnly = true;
            this.updnAgeCutoffForChildren.Value = new decimal(new int[] { 17, 0, 0, 0 });
            this.updnAgeCutoffForChildren.Validating += new System.ComponentModel.CancelEventHandler(this.updnAgeCutoffForChildren_Validating);
            // 
            // lblReportingYear
            // 
            resources.ApplyResources(this.lblReportingYear, "lblReportingYear");
            this.lblReportingYear.Name = "lblReportingYear";
            // 
            // updnReportingYear
            // 
            resources.ApplyResources(this.updnReportingYear, "updnReportingYear");
            this.updnReportingYear.Maximum = new decimal(new int[] { 2050, 0, 0, 0 });
            this.updnReportingYear.Minimum = new decimal(new int[] { 1980, 0, 0, 0 });
            this.updnReportingYear.Name = "updnReportingYear";
            this.updnReportingYear.ReadOnly = true;
            this.updnReportingYear.Value = new decimal(new int[] { 1980, 0, 0, 0 });
            this.updnReportingYear.ValueChanged += new System.EventHandler(this.updnReportingYear_ValueChanged);
            // 
            // lblChurchIDInDenomination
            // 
            this.lblChurchIDInDenomination.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChurchIDInDenomination, "lblChurchIDInDenomination");
            this.lblChurchIDInDenomination.Name = "lblChurchIDInDenomination";
            // 
            // lblChurchDenomination
            // 
            this.lblChurchDenomination.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChurchDenomination, "lblChurchDenomination");
            this.lblChurchDenomination.Name = "lblChurchDenomination";
            // 
            // lblChurchDenominationInfo
            // 
            resources.ApplyResources(this.lblChurchDenominationInfo, "lblChurchDenominationInfo");
            this.lblChurchDenominationInfo.Name = "lblChurchDenominationInfo";
            // 
            // lblChurchWebsite
            // 
            this.lblChurchWebsite.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChurchWebsite, "lblChurchWebsite");
            this.lblChurchWebsite.Name = "lblChurchWebsite";
            // 
            // lblChurchEmailAddress
            // 
            this.lblChurchEmailAddress.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChurchEmailAddress, "lblChurchEmailAddress");
            this.lblChurchEmailAddress.Name = "lblChurchEmailAddress";
            // 
            // lblChurchPhoneNumber
            // 
            this.lblChurchPhoneNumber.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChurchPhoneNumber, "lblChurchPhoneNumber");
            this.lblChurchPhoneNumber.Name = "lblChurchPhoneNumber";
            // 
            // lblChurchCityStateZipCountry
            // 
            this.lblChurchCityStateZipCountry.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChurchCityStateZipCountry, "lblChurchCityStateZipCountry");
            this.lblChurchCityStateZipCountry.Name = "lblChurchCityStateZipCountry";
            // 
            // lblChurchAddress
            // 
            this.lblChurchAddress.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChurchAddress, "lblChurchAddress");
            this.lblChurchAddress.Name = "lblChurchAddress";
            // 
            // lblChurchName
            // 
            this.lblChurchName.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChurchName, "lblChurchName");
            this.lblChurchName.Name = "lblChurchName";
            // 
            // lblChurchInfoHeading
            // 
            resources.ApplyResources(this.lblChurchInfoHeading, "lblChurchInfoHeading");
            this.lblChurchInfoHeading.Name = "lblChurchInfoHeading";
            // 
            // pgMembership
            // 
            this.pgMembership.Controls.Add(this.ctlQ04_ErrorsInLosses);
            this.pgMembership.Controls.Add(this.ctlQ04_ReceivedFromUnknown);
            this.pgMembership.Controls.Add(this.ctlQ04_TotalLosses);
            this.pgMembership.Controls.Add(this.ctlQ04_TotalGains);
            this.pgMembership.Controls.Add(this.ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate);
            this.pgMembership.Controls.Add(this.ctlQ04m_Other);
            this.pgMembership.Controls.Add(this.ctlQ04l_Excommunicated);
            this.pgMembership.Controls.Add(this.ctlQ04k_MovedWOTransfer);
            this.pgMembership.Controls.Add(this.ctlQ04j_JoinedNonLutheran);
            this.pgMembership.Controls.Add(this.ctlQ04i_Release2OtherLutheran);
            this.pgMembership.Controls.Add(this.ctlQ04h_Transfer2OtherLutheran);
            this.pgMembership.Controls.Add(this.ctlQ04g_Deaths);
            this.pgMembership.Controls.Add(this.ctlQ04f_ReceivedFromOtherLutheran);
            this.pgMembership.Controls.Add(this.ctlQ04e_TransferFromOtherVELNOTRA);
            this.pgMembership.Controls.Add(this.ctlQ04d_ProfessionOfFaith);
            this.pgMembership.Controls.Add(this.ctlQ04c_JuniorsConfirmedParentsNonMembers);
            this.pgMembership.Controls.Add(this.ctlQ04b_JuniorsConfirmed);
            this.pgMembership.Controls.Add(this.label3);
            this.pgMembership.Controls.Add(this.label2);
            this.pgMembership.Controls.Add(this.ctlQ04_GainsLosses);
            this.pgMembership.Controls.Add(this.ctlQ04a_AdultsConfirmed);
            this.pgMembership.Controls.Add(this.ctlQ03_TotalConfirmedMembers);
            this.pgMembership.Controls.Add(this.ctlQ01_TotalBaptizedMembership);
            this.pgMembership.Controls.Add(this.ctlQ02_BaptizedDuringYear);
            this.pgMembership.Controls.Add(this.ctlSSDenomSubQuestion_Adults);
            this.pgMembership.Controls.Add(this.ctlSSDenomSubQuestion_Infants);
            resources.ApplyResources(this.pgMembership, "pgMembership");
            this.pgMembership.Name = "pgMembership";
            this.pgMembership.UseVisualStyleBackColor = true;
            // 
            // ctlQ04_ErrorsInLosses
            // 
            this.ctlQ04_ErrorsInLosses.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04_ErrorsInLosses, "ctlQ04_ErrorsInLosses");
            this.ctlQ04_ErrorsInLosses.Name = "ctlQ04_ErrorsInLosses";
            // 
            // ctlQ04_ReceivedFromUnknown
            // 
            this.ctlQ04_ReceivedFromUnknown.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04_ReceivedFromUnknown, "ctlQ04_ReceivedFromUnknown");
            this.ctlQ04_ReceivedFromUnknown.Name = "ctlQ04_ReceivedFromUnknown";
            // 
            // ctlQ04_TotalLosses
            // 
            this.ctlQ04_TotalLosses.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04_TotalLosses, "ctlQ04_TotalLosses");
            this.ctlQ04_TotalLosses.Name = "ctlQ04_TotalLosses";
            // 
            // ctlQ04_TotalGains
            // 
            this.ctlQ04_TotalGains.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04_TotalGains, "ctlQ04_TotalGains");
            this.ctlQ04_TotalGains.Name = "ctlQ04_TotalGains";
            // 
            // ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate
            // 
            this.ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate, "ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate");
            this.ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate.Name = "ctlSSDenomSubQuestion_MissingOrIncompleteBirthdate";
            // 
            // ctlQ04m_Other
            // 
            this.ctlQ04m_Other.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04m_Other, "ctlQ04m_Other");
            this.ctlQ04m_Other.Name = "ctlQ04m_Other";
            // 
            // ctlQ04l_Excommunicated
            // 
            this.ctlQ04l_Excommunicated.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04l_Excommunicated, "ctlQ04l_Excommunicated");
            this.ctlQ04l_Excommunicated.Name = "ctlQ04l_Excommunicated";
            // 
            // ctlQ04k_MovedWOTransfer
            // 
            this.ctlQ04k_MovedWOTransfer.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04k_MovedWOTransfer, "ctlQ04k_MovedWOTransfer");
            this.ctlQ04k_MovedWOTransfer.Name = "ctlQ04k_MovedWOTransfer";
            // 
            // ctlQ04j_JoinedNonLutheran
            // 
            this.ctlQ04j_JoinedNonLutheran.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04j_JoinedNonLutheran, "ctlQ04j_JoinedNonLutheran");
            this.ctlQ04j_JoinedNonLutheran.Name = "ctlQ04j_JoinedNonLutheran";
            // 
            // ctlQ04i_Release2OtherLutheran
            // 
            this.ctlQ04i_Release2OtherLutheran.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04i_Release2OtherLutheran, "ctlQ04i_Release2OtherLutheran");
            this.ctlQ04i_Release2OtherLutheran.Name = "ctlQ04i_Release2OtherLutheran";
            // 
            // ctlQ04h_Transfer2OtherLutheran
            // 
            this.ctlQ04h_Transfer2OtherLutheran.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04h_Transfer2OtherLutheran, "ctlQ04h_Transfer2OtherLutheran");
            this.ctlQ04h_Transfer2OtherLutheran.Name = "ctlQ04h_Transfer2OtherLutheran";
            // 
            // ctlQ04g_Deaths
            // 
            this.ctlQ04g_Deaths.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04g_Deaths, "ctlQ04g_Deaths");
            this.ctlQ04g_Deaths.Name = "ctlQ04g_Deaths";
            // 
            // ctlQ04f_ReceivedFromOtherLutheran
            // 
            this.ctlQ04f_ReceivedFromOtherLutheran.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04f_ReceivedFromOtherLutheran, "ctlQ04f_ReceivedFromOtherLutheran");
            this.ctlQ04f_ReceivedFromOtherLutheran.Name = "ctlQ04f_ReceivedFromOtherLutheran";
            // 
            // ctlQ04e_TransferFromOtherVELNOTRA
            // 
            this.ctlQ04e_TransferFromOtherVELNOTRA.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04e_TransferFromOtherVELNOTRA, "ctlQ04e_TransferFromOtherVELNOTRA");
            this.ctlQ04e_TransferFromOtherVELNOTRA.Name = "ctlQ04e_TransferFromOtherVELNOTRA";
            // 
            // ctlQ04d_ProfessionOfFaith
            // 
            this.ctlQ04d_ProfessionOfFaith.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04d_ProfessionOfFaith, "ctlQ04d_ProfessionOfFaith");
            this.ctlQ04d_ProfessionOfFaith.Name = "ctlQ04d_ProfessionOfFaith";
            // 
            // ctlQ04c_JuniorsConfirmedParentsNonMembers
            // 
            this.ctlQ04c_JuniorsConfirmedParentsNonMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04c_JuniorsConfirmedParentsNonMembers, "ctlQ04c_JuniorsConfirmedParentsNonMembers");
            this.ctlQ04c_JuniorsConfirmedParentsNonMembers.Name = "ctlQ04c_JuniorsConfirmedParentsNonMembers";
            // 
            // ctlQ04b_JuniorsConfirmed
            // 
            this.ctlQ04b_JuniorsConfirmed.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04b_JuniorsConfirmed, "ctlQ04b_JuniorsConfirmed");
            this.ctlQ04b_JuniorsConfirmed.Name = "ctlQ04b_JuniorsConfirmed";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ctlQ04_GainsLosses
            // 
            resources.ApplyResources(this.ctlQ04_GainsLosses, "ctlQ04_GainsLosses");
            this.ctlQ04_GainsLosses.BackColor = System.Drawing.Color.White;
            this.ctlQ04_GainsLosses.Name = "ctlQ04_GainsLosses";
            this.ctlQ04_GainsLosses.QuestionID = 0;
            // 
            // ctlQ04a_AdultsConfirmed
            // 
            this.ctlQ04a_AdultsConfirmed.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlQ04a_AdultsConfirmed, "ctlQ04a_AdultsConfirmed");
            this.ctlQ04a_AdultsConfirmed.Name = "ctlQ04a_AdultsConfirmed";
            // 
            // ctlQ03_TotalConfirmedMembers
            // 
            resources.ApplyResources(this.ctlQ03_TotalConfirmedMembers, "ctlQ03_TotalConfirmedMembers");
            this.ctlQ03_TotalConfirmedMembers.BackColor = System.Drawing.Color.White;
            this.ctlQ03_TotalConfirmedMembers.Name = "ctlQ03_TotalConfirmedMembers";
            this.ctlQ03_TotalConfirmedMembers.QuestionID = 0;
            // 
            // ctlQ01_TotalBaptizedMembership
            // 
            resources.ApplyResources(this.ctlQ01_TotalBaptizedMembership, "ctlQ01_TotalBaptizedMembership");
            this.ctlQ01_TotalBaptizedMembership.BackColor = System.Drawing.Color.White;
            this.ctlQ01_TotalBaptizedMembership.Name = "ctlQ01_TotalBaptizedMembership";
            this.ctlQ01_TotalBaptizedMembership.QuestionID = 0;
            // 
            // ctlQ02_BaptizedDuringYear
            // 
            resources.ApplyResources(this.ctlQ02_BaptizedDuringYear, "ctlQ02_BaptizedDuringYear");
            this.ctlQ02_BaptizedDuringYear.BackColor = System.Drawing.Color.White;
            this.ctlQ02_BaptizedDuringYear.Name = "ctlQ02_BaptizedDuringYear";
            this.ctlQ02_BaptizedDuringYear.QuestionID = 0;
            // 
            // ctlSSDenomSubQuestion_Adults
            // 
            this.ctlSSDenomSubQuestion_Adults.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_Adults, "ctlSSDenomSubQuestion_Adults");
            this.ctlSSDenomSubQuestion_Adults.Name = "ctlSSDenomSubQuestion_Adults";
            // 
            // ctlSSDenomSubQuestion_Infants
            // 
            this.ctlSSDenomSubQuestion_Infants.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_Infants, "ctlSSDenomSubQuestion_Infants");
            this.ctlSSDenomSubQuestion_Infants.Name = "ctlSSDenomSubQuestion_Infants";
            // 
            // pgMembership2
            // 
            this.pgMembership2.Controls.Add(this.ctlSSDenomSubQuestion_TotalPercent);
            this.pgMembership2.Controls.Add(this.ctlSSDenomSubQuestion_Unk);
            this.pgMembership2.Controls.Add(this.ctlSSDenomSubQuestion_65AndUp);
            this.pgMembership2.Controls.Add(this.ctlSSDenomSubQuestion_50_64);
            this.pgMembership2.Controls.Add(this.ctlSSDenomSubQuestion_35_49);
            this.pgMembership2.Controls.Add(this.ctlSSDenomSubQuestion_19_34);
            this.pgMembership2.Controls.Add(this.ctlSSDenomSubQuestion_15_18);
            this.pgMembership2.Controls.Add(this.label1);
            this.pgMembership2.Controls.Add(this.ctlSSDenomSubQuestion_Under15);
            this.pgMembership2.Controls.Add(this.ctlQ19_AveAgeOfTotaldMembers);
            this.pgMembership2.Controls.Add(this.ctlQ18_AveAgeOfConfirmedMembers);
            resources.ApplyResources(this.pgMembership2, "pgMembership2");
            this.pgMembership2.Name = "pgMembership2";
            this.pgMembership2.UseVisualStyleBackColor = true;
            // 
            // ctlSSDenomSubQuestion_TotalPercent
            // 
            this.ctlSSDenomSubQuestion_TotalPercent.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_TotalPercent, "ctlSSDenomSubQuestion_TotalPercent");
            this.ctlSSDenomSubQuestion_TotalPercent.Name = "ctlSSDenomSubQuestion_TotalPercent";
            // 
            // ctlSSDenomSubQuestion_Unk
            // 
            this.ctlSSDenomSubQuestion_Unk.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_Unk, "ctlSSDenomSubQuestion_Unk");
            this.ctlSSDenomSubQuestion_Unk.Name = "ctlSSDenomSubQuestion_Unk";
            // 
            // ctlSSDenomSubQuestion_65AndUp
            // 
            this.ctlSSDenomSubQuestion_65AndUp.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_65AndUp, "ctlSSDenomSubQuestion_65AndUp");
            this.ctlSSDenomSubQuestion_65AndUp.Name = "ctlSSDenomSubQuestion_65AndUp";
            // 
            // ctlSSDenomSubQuestion_50_64
            // 
            this.ctlSSDenomSubQuestion_50_64.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_50_64, "ctlSSDenomSubQuestion_50_64");
            this.ctlSSDenomSubQuestion_50_64.Name = "ctlSSDenomSubQuestion_50_64";
            // 
            // ctlSSDenomSubQuestion_35_49
            // 
            this.ctlSSDenomSubQuestion_35_49.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_35_49, "ctlSSDenomSubQuestion_35_49");
            this.ctlSSDenomSubQuestion_35_49.Name = "ctlSSDenomSubQuestion_35_49";
            // 
            // ctlSSDenomSubQuestion_19_34
            // 
            this.ctlSSDenomSubQuestion_19_34.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_19_34, "ctlSSDenomSubQuestion_19_34");
            this.ctlSSDenomSubQuestion_19_34.Name = "ctlSSDenomSubQuestion_19_34";
            // 
            // ctlSSDenomSubQuestion_15_18
            // 
            this.ctlSSDenomSubQuestion_15_18.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_15_18, "ctlSSDenomSubQuestion_15_18");
            this.ctlSSDenomSubQuestion_15_18.Name = "ctlSSDenomSubQuestion_15_18";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ctlSSDenomSubQuestion_Under15
            // 
            this.ctlSSDenomSubQuestion_Under15.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSubQuestion_Under15, "ctlSSDenomSubQuestion_Under15");
            this.ctlSSDenomSubQuestion_Under15.Name = "ctlSSDenomSubQuestion_Under15";
            // 
            // ctlQ19_AveAgeOfTotaldMembers
            // 
            resources.ApplyResources(this.ctlQ19_AveAgeOfTotaldMembers, "ctlQ19_AveAgeOfTotaldMembers");
            this.ctlQ19_AveAgeOfTotaldMembers.BackColor = System.Drawing.Color.White;
            this.ctlQ19_AveAgeOfTotaldMembers.Name = "ctlQ19_AveAgeOfTotaldMembers";
            this.ctlQ19_AveAgeOfTotaldMembers.QuestionID = 0;
            // 
            // ctlQ18_AveAgeOfConfirmedMembers
            // 
            resources.ApplyResources(this.ctlQ18_AveAgeOfConfirmedMembers, "ctlQ18_AveAgeOfConfirmedMembers");
            this.ctlQ18_AveAgeOfConfirmedMembers.BackColor = System.Drawing.Color.White;
            this.ctlQ18_AveAgeOfConfirmedMembers.Name = "ctlQ18_AveAgeOfConfirmedMembers";
            this.ctlQ18_AveAgeOfConfirmedMembers.QuestionID = 0;
            // 
            // pgAttendance
            // 
            this.pgAttendance.BackColor = System.Drawing.Color.White;
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstConfirmationSSNonMembers);
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstConfirmationSSMembers);
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstAST1);
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstWeekdaySSNonMembers);
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstWeekdaySSMembers);
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstAST2);
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstSSNonMembers);
            this.pgAttendance.Controls.Add(this.ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade);
            this.pgAttendance.Controls.Add(this.ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade);
            this.pgAttendance.Controls.Add(this.ctlSSDenomQuestionLabelSundaySchoolEnrollment);
            this.pgAttendance.Controls.Add(this.label5);
            this.pgAttendance.Controls.Add(this.lbl05Weekends);
            this.pgAttendance.Controls.Add(this.ctlSSDenomQuestion_AverageVisitor);
            this.pgAttendance.Controls.Add(this.ctlSSDenomQuestion1_AverageNonVisitor);
            this.pgAttendance.Controls.Add(this.ctlSSDenomQuestion_VacationBibleSchool);
            this.pgAttendance.Controls.Add(this.ctlSSDenomQuestion_AverageWeekendAttendance);
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstSSMembers);
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstEvent2);
            this.pgAttendance.Controls.Add(this.ctlSSDenomSelectionBox_lstEvent1);
            resources.ApplyResources(this.pgAttendance, "pgAttendance");
            this.pgAttendance.Name = "pgAttendance";
            // 
            // ctlSSDenomSelectionBox_lstConfirmationSSNonMembers
            // 
            this.ctlSSDenomSelectionBox_lstConfirmationSSNonMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstConfirmationSSNonMembers, "ctlSSDenomSelectionBox_lstConfirmationSSNonMembers");
            this.ctlSSDenomSelectionBox_lstConfirmationSSNonMembers.Name = "ctlSSDenomSelectionBox_lstConfirmationSSNonMembers";
            // 
            // ctlSSDenomSelectionBox_lstConfirmationSSMembers
            // 
            this.ctlSSDenomSelectionBox_lstConfirmationSSMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstConfirmationSSMembers, "ctlSSDenomSelectionBox_lstConfirmationSSMembers");
            this.ctlSSDenomSelectionBox_lstConfirmationSSMembers.Name = "ctlSSDenomSelectionBox_lstConfirmationSSMembers";
            // 
            // ctlSSDenomSelectionBox_lstAST1
            // 
            this.ctlSSDenomSelectionBox_lstAST1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstAST1, "ctlSSDenomSelectionBox_lstAST1");
            this.ctlSSDenomSelectionBox_lstAST1.Name = "ctlSSDenomSelectionBox_lstAST1";
            // 
            // ctlSSDenomSelectionBox_lstWeekdaySSNonMembers
            // 
            this.ctlSSDenomSelectionBox_lstWeekdaySSNonMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstWeekdaySSNonMembers, "ctlSSDenomSelectionBox_lstWeekdaySSNonMembers");
            this.ctlSSDenomSelectionBox_lstWeekdaySSNonMembers.Name = "ctlSSDenomSelectionBox_lstWeekdaySSNonMembers";
            // 
            // ctlSSDenomSelectionBox_lstWeekdaySSMembers
            // 
            this.ctlSSDenomSelectionBox_lstWeekdaySSMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstWeekdaySSMembers, "ctlSSDenomSelectionBox_lstWeekdaySSMembers");
            this.ctlSSDenomSelectionBox_lstWeekdaySSMembers.Name = "ctlSSDenomSelectionBox_lstWeekdaySSMembers";
            // 
            // ctlSSDenomSelectionBox_lstAST2
            // 
            this.ctlSSDenomSelectionBox_lstAST2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstAST2, "ctlSSDenomSelectionBox_lstAST2");
            this.ctlSSDenomSelectionBox_lstAST2.Name = "ctlSSDenomSelectionBox_lstAST2";
            // 
            // ctlSSDenomSelectionBox_lstSSNonMembers
            // 
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstSSNonMembers, "ctlSSDenomSelectionBox_lstSSNonMembers");
            this.ctlSSDenomSelectionBox_lstSSNonMembers.BackColor = System.Drawing.Color.White;
            this.ctlSSDenomSelectionBox_lstSSNonMembers.Name = "ctlSSDenomSelectionBox_lstSSNonMembers";
            // 
            // ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade
            // 
            this.ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade, "ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade");
            this.ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade.Name = "ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade";
            this.ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade.QuestionID = 0;
            // 
            // ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade
            // 
            this.ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade, "ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade");
            this.ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade.Name = "ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade";
            this.ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade.QuestionID = 0;
            // 
            // ctlSSDenomQuestionLabelSundaySchoolEnrollment
            // 
            this.ctlSSDenomQuestionLabelSundaySchoolEnrollment.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomQuestionLabelSundaySchoolEnrollment, "ctlSSDenomQuestionLabelSundaySchoolEnrollment");
            this.ctlSSDenomQuestionLabelSundaySchoolEnrollment.Name = "ctlSSDenomQuestionLabelSundaySchoolEnrollment";
            this.ctlSSDenomQuestionLabelSundaySchoolEnrollment.QuestionID = 0;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lbl05Weekends
            // 
            resources.ApplyResources(this.lbl05Weekends, "lbl05Weekends");
            this.lbl05Weekends.Name = "lbl05Weekends";
            // 
            // ctlSSDenomQuestion_AverageVisitor
            // 
            this.ctlSSDenomQuestion_AverageVisitor.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomQuestion_AverageVisitor, "ctlSSDenomQuestion_AverageVisitor");
            this.ctlSSDenomQuestion_AverageVisitor.Name = "ctlSSDenomQuestion_AverageVisitor";
            this.ctlSSDenomQuestion_AverageVisitor.QuestionID = 0;
            // 
            // ctlSSDenomQuestion1_AverageNonVisitor
            // 
            this.ctlSSDenomQuestion1_AverageNonVisitor.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomQuestion1_AverageNonVisitor, "ctlSSDenomQuestion1_AverageNonVisitor");
            this.ctlSSDenomQuestion1_AverageNonVisitor.Name = "ctlSSDenomQuestion1_AverageNonVisitor";
            this.ctlSSDenomQuestion1_AverageNonVisitor.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_VacationBibleSchool
            // 
            this.ctlSSDenomQuestion_VacationBibleSchool.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomQuestion_VacationBibleSchool, "ctlSSDenomQuestion_VacationBibleSchool");
            this.ctlSSDenomQuestion_VacationBibleSchool.Name = "ctlSSDenomQuestion_VacationBibleSchool";
            this.ctlSSDenomQuestion_VacationBibleSchool.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_AverageWeekendAttendance
            // 
            this.ctlSSDenomQuestion_AverageWeekendAttendance.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomQuestion_AverageWeekendAttendance, "ctlSSDenomQuestion_AverageWeekendAttendance");
            this.ctlSSDenomQuestion_AverageWeekendAttendance.Name = "ctlSSDenomQuestion_AverageWeekendAttendance";
            this.ctlSSDenomQuestion_AverageWeekendAttendance.QuestionID = 0;
            // 
            // ctlSSDenomSelectionBox_lstSSMembers
            // 
            this.ctlSSDenomSelectionBox_lstSSMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstSSMembers, "ctlSSDenomSelectionBox_lstSSMembers");
            this.ctlSSDenomSelectionBox_lstSSMembers.Name = "ctlSSDenomSelectionBox_lstSSMembers";
            // 
            // ctlSSDenomSelectionBox_lstEvent2
            // 
            this.ctlSSDenomSelectionBox_lstEvent2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstEvent2, "ctlSSDenomSelectionBox_lstEvent2");
            this.ctlSSDenomSelectionBox_lstEvent2.Name = "ctlSSDenomSelectionBox_lstEvent2";
            // 
            // ctlSSDenomSelectionBox_lstEvent1
            // 
            this.ctlSSDenomSelectionBox_lstEvent1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstEvent1, "ctlSSDenomSelectionBox_lstEvent1");
            this.ctlSSDenomSelectionBox_lstEvent1.Name = "ctlSSDenomSelectionBox_lstEvent1";
            // 
            // pgFinancials1
            // 
            this.pgFinancials1.Controls.Add(this.ctlSSDenomQuestion_txtTotalDisbursements);
            this.pgFinancials1.Controls.Add(this.ctlSSDenomQuestion_txtTotalReceipts);
            this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstFinance5);
            this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstFinance4);
            this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstFinance3);
            this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstFinance2);
            this.pgFinancials1.Controls.Add(this.label7);
            this.pgFinancials1.Controls.Add(this.label6);
            this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstFinance1);
            resources.ApplyResources(this.pgFinancials1, "pgFinancials1");
            this.pgFinancials1.Name = "pgFinancials1";
            this.pgFinancials1.UseVisualStyleBackColor = true;
            // 
            // ctlSSDenomQuestion_txtTotalDisbursements
            // 
            resources.ApplyResources(this.ctlSSDenomQuestion_txtTotalDisbursements, "ctlSSDenomQuestion_txtTotalDisbursements");
            this.ctlSSDenomQuestion_txtTotalDisbursements.BackColor = System.Drawing.Color.White;
            this.ctlSSDenomQuestion_txtTotalDisbursements.Name = "ctlSSDenomQuestion_txtTotalDisbursements";
            this.ctlSSDenomQuestion_txtTotalDisbursements.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_txtTotalReceipts
            // 
            resources.ApplyResources(this.ctlSSDenomQuestion_txtTotalReceipts, "ctlSSDenomQuestion_txtTotalReceipts");
            this.ctlSSDenomQuestion_txtTotalReceipts.BackColor = System.Drawing.Color.White;
            this.ctlSSDenomQuestion_txtTotalReceipts.Name = "ctlSSDenomQuestion_txtTotalReceipts";
            this.ctlSSDenomQuestion_txtTotalReceipts.QuestionID = 0;
            // 
            // ctlSSDenomSelectionBox_lstFinance5
            // 
            this.ctlSSDenomSelectionBox_lstFinance5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstFinance5, "ctlSSDenomSelectionBox_lstFinance5");
            this.ctlSSDenomSelectionBox_lstFinance5.Name = "ctlSSDenomSelectionBox_lstFinance5";
            // 
            // ctlSSDenomSelectionBox_lstFinance4
            // 
            this.ctlSSDenomSelectionBox_lstFinance4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstFinance4, "ctlSSDenomSelectionBox_lstFinance4");
            this.ctlSSDenomSelectionBox_lstFinance4.Name = "ctlSSDenomSelectionBox_lstFinance4";
            // 
            // ctlSSDenomSelectionBox_lstFinance3
            // 
            this.ctlSSDenomSelectionBox_lstFinance3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstFinance3, "ctlSSDenomSelectionBox_lstFinance3");
            this.ctlSSDenomSelectionBox_lstFinance3.Name = "ctlSSDenomSelectionBox_lstFinance3";
            // 
            // ctlSSDenomSelectionBox_lstFinance2
            // 
            this.ctlSSDenomSelectionBox_lstFinance2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstFinance2, "ctlSSDenomSelectionBox_lstFinance2");
            this.ctlSSDenomSelectionBox_lstFinance2.Name = "ctlSSDenomSelectionBox_lstFinance2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.label6.Name = "label6";
            // 
            // ctlSSDenomSelectionBox_lstFinance1
            // 
            this.ctlSSDenomSelectionBox_lstFinance1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctlSSDenomSelectionBox_lstFinance1, "ctlSSDenomSelectionBox_lstFinance1");
            this.ctlSSDenomSelectionBox_lstFinance1.Name = "ctlSSDenomSelectionBox_lstFinance1";
            // 
            // pgFinancials2
            // 
            resources.ApplyResources(this.pgFinancials2, "pgFinancials2");
            this.pgFinancials2.Name = "pgFinancials2";
            this.pgFinancials2.UseVisualStyleBackColor = true;
            // 
            // frmR_DenominationVELNOTRA
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.tabDenom);
            this.Controls.Add(this.pnlCommands);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmR_DenominationVELNOTRA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmR_DenominationVELNOTRA_Load);
            this.Shown += new System.EventHandler(this.frmR_DenominationVELNOTRA_Shown);
            this.pnlCommands.ResumeLayout(false);
            this.tabDenom.ResumeLayout(false);
            this.pgChurchInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updnYearOrganized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnAgeCutoffForChildren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportingYear)).EndInit();
            this.pgMembership.ResumeLayout(false);
            this.pgMembership.PerformLayout();
            this.pgMembership2.ResumeLayout(false);
            this.pgMembership2.PerformLayout();
            this.pgAttendance.ResumeLayout(false);
            this.pgAttendance.PerformLayout();
            this.pgFinancials1.ResumeLayout(false);
            this.pgFinancials1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
