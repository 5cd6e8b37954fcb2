/*
 * Turns the names of controls on the statistics report form into settings objects, one nested
 * class per kind of control. CustomSelectionBoxClass takes a selection-box name and fills in the
 * item type to pick, the header text, visibility flags, a report-library slot and a processing
 * code. It builds the header font last, from its style and underline fields.
 * CtlSSButtonControlsClass does the same for info buttons, and TextBoxControlsClass gives text
 * boxes their defaults. The classes share no state, and each instance depends only on its
 * constructor arguments.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;


namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationPCUSA : Form
    {
        /// <summary>
        /// Settings for one selection box, which callers read from the public fields after
        /// construction. A field that the chosen case leaves alone keeps the default declared
        /// below. An unknown name therefore yields a null sHeader, slot -1 and processing code 0.
        /// </summary>
        public class CustomSelectionBoxClass
        {
            /// <summary>
            /// The kind of item the box lets the user pick. Every named case sets it, and an
            /// unmatched name leaves the enum's default value.
            /// </summary>
            public SS_Data.geItemSelectionType geSelectionMade;
            /// <summary>
            /// The header caption. Some captions start with a question number such as "9. " or "17.
            /// ". One uses a doubled ampersand, which a Windows Forms label with mnemonics enabled
            /// shows as a single '&amp;'.
            /// </summary>
            public string sHeader;
            /// <summary>
            /// A copy of the header taken right after it is set. Only the expense cases (codes 101
            /// to 108) fill it, so it stays null for all other boxes.
            /// </summary>
            public string sHeaderInitialValue;
            /// <summary>
            /// Together with fntStyleWeight, this decides the final header font at the end of the
            /// constructor. When it is true, Underline is added to the base style.
            /// </summary>
            public Boolean bUnderlineHeader = false;
            /// <summary>
            /// The base style for the header font. Only Average Worship Attendance and the two
            /// budgeted boxes switch it to Bold.
            /// </summary>
            public FontStyle fntStyleWeight = FontStyle.Regular;
            /// <summary>
            /// The header font. Whatever a case assigns here, the constructor finishes by replacing
            /// it with Arial 8 in the style built from fntStyleWeight and bUnderlineHeader.
            /// </summary>
            public Font fnt4sHeader;
            /// <summary>
            /// The constructor never changes this, so the open-form button stays visible unless a
            /// caller sets it.
            /// </summary>
            public bool bHideOpenFormButton = false;
            /// <summary>
            /// Hidden by default. Most cases set it false so the results box shows, while Primary
            /// Worship Event(s) and Session Activities keep it hidden.
            /// </summary>
            public bool bHideResultsTextBox = true;
            /// <summary>
            /// Only the two average-attendance boxes set this false. Together with
            /// bHideResultsTextBox false, that shows both result boxes.
            /// </summary>
            public bool bHideBottomResultsTextBox = true;
            /// <summary>
            /// The slot in the report library settings, or -1 when none is assigned. Several boxes
            /// share a slot: all eight expense boxes use 6, and Other Income, Subsidy or Aid and
            /// Average Sunday School attendance all use 1.
            /// </summary>
            public short iLocationInReportLibrarySettings = -1;
            /// <summary>
            /// Text for the top results box, empty until a caller fills it.
            /// </summary>
            public string sValueTop = "";
            /// <summary>
            /// Text for the bottom results box, empty until a caller fills it.
            /// </summary>
            public string sValueBottom = "";
            /// <summary>
            /// The color paired with sValueTop. The expense boxes switch it to LightGreen.
            /// </summary>
            public Color cValueTopColor = System.Drawing.Color.LightBlue;
            /// <summary>
            /// The color paired with sValueBottom. No case changes it.
            /// </summary>
            public Color cValueBottomColor = System.Drawing.Color.LightBlue;
            /// <summary>
            /// Stays 0 for every box: the expense cases that assign it use 0, and the rest keep the
            /// byte default.
            /// </summary>
            public byte bytAddYearTosText;
            /// <summary>
            /// A numeric code per box: 1 to 6 for the receipt boxes, 51 and 52 for budgeted income
            /// and expense, and 101 to 108 for the expense boxes. Boxes whose case does not set it
            /// keep 0.
            /// </summary>
            public byte bytProcessingCode;
            /// <summary>
            /// An int-to-string map, created empty with each new instance.
            /// </summary>
            public Dictionary<int, string> dctListFromSelectItemsForm = new Dictionary<int, string>();

            /// <summary>
            /// sControlName picks the case, and bCode only decides whether the list dictionary is
            /// emptied first. Names are matched exactly, including letter case.
            /// </summary>
            public CustomSelectionBoxClass(string sControlName, byte bCode)
            {
                // A code of 0 empties dctListFromSelectItemsForm. Any other code skips this step.
                if (bCode == 0)
                {
                    dctListFromSelectItemsForm.Clear();
                }

                // Each case sets only the fields that differ from the defaults for that box. An
                // unmatched name falls to the default branch and keeps every field initializer.
                switch (sControlName)
                {
                    // Primary Worship Event(s) selects events at slot 0. Both result boxes stay
                    // hidden, and it has no processing code.
                    case "ctlSSDenomSelectionBox_lstEvent1":
                        geSelectionMade = geItemSelectionType.A_Events;
                        sHeader = "Primary Worship Event(s)";
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Regular);
                        iLocationInReportLibrarySettings = 0;
                        break;
                    // The six receipt boxes all choose from income and dedicated accounts. They
                    // differ only in header, slot and processing code 1 to 6; for example,
                    // Contributions gets slot 2 and code 1.
                    case "ctlSSDenomSelectionBox_lstReceipts_1":
                        geSelectionMade = geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        bUnderlineHeader = true;
                        sHeader = "Contributions";
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 2;
                        bytProcessingCode = 1;
                        break;
                    case "ctlSSDenomSelectionBox_lstReceipts_2":
                        geSelectionMade = geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Regular);
                        sHeader = "Capital and Building Funds";
                        bHideBottomResultsTextBox = true;
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 3;
                        bytProcessingCode = 2;
                        break;
                    case "ctlSSDenomSelectionBox_lstReceipts_3":
                        geSelectionMade = geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Investment && Endowment Income";
                        bHideBottomResultsTextBox = true;
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 4;
                        bytProcessingCode = 3;
                        break;
                    case "ctlSSDenomSelectionBox_lstReceipts_4":
                        geSelectionMade = geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Bequests";
                        bHideBottomResultsTextBox = true;
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 5;
                        bytProcessingCode = 4;
                        break;
                    // Other Income and Subsidy or Aid share slot 1. They do not set
                    // bHideBottomResultsTextBox, so it keeps its default of true.
                    case "ctlSSDenomSelectionBox_lstReceipts_5":
                        geSelectionMade = geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Other Income";
                        bUnderlineHeader = true;
                        iLocationInReportLibrarySettings = 1;
                        bHideResultsTextBox = false;
                        bytProcessingCode = 5;
                        break;
                    case "ctlSSDenomSelectionBox_lstReceipts_6":
                        geSelectionMade = geItemSelectionType.F_IncomeAndDedicatedAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Subsidy or Aid";
                        bUnderlineHeader = true;
                        iLocationInReportLibrarySettings = 1;
                        bHideResultsTextBox = false;
                        bytProcessingCode = 6;
                        break;
                    // The eight expense boxes share slot 6 and the LightGreen top color. Only the
                    // header and processing code (101 to 108) tell them apart, and each keeps a
                    // copy of its header in sHeaderInitialValue.
                    case "ctlSSDenomSelectionBox_lstExpense01":
                        geSelectionMade = geItemSelectionType.F_ExpenseAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Local Program";
                        bHideResultsTextBox = false;
                        bUnderlineHeader = true;
                        iLocationInReportLibrarySettings = 6;
                        sHeaderInitialValue = sHeader;
                        cValueTopColor = System.Drawing.Color.LightGreen;
                        bytProcessingCode = 101;
                        bytAddYearTosText = 0;
                        break;
                    case "ctlSSDenomSelectionBox_lstExpense02":
                        geSelectionMade = geItemSelectionType.F_ExpenseAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Local Mission";
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 6;
                        sHeaderInitialValue = sHeader;
                        cValueTopColor = System.Drawing.Color.LightGreen;
                        bytProcessingCode = 102;
                        bytAddYearTosText = 0;
                        break;
                    case "ctlSSDenomSelectionBox_lstExpense03":
                        geSelectionMade = geItemSelectionType.F_ExpenseAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Capital Expenditures";
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 6;
                        sHeaderInitialValue = sHeader;
                        cValueTopColor = System.Drawing.Color.LightGreen;
                        bytProcessingCode = 103;
                        bytAddYearTosText = 0;
                        break;
                    case "ctlSSDenomSelectionBox_lstExpense04":
                        geSelectionMade = geItemSelectionType.F_ExpenseAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Investment Expenditures";
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 6;
                        sHeaderInitialValue = sHeader;
                        cValueTopColor = System.Drawing.Color.LightGreen;
                        bytProcessingCode = 104;
                        bytAddYearTosText = 0;
                        break;
                    case "ctlSSDenomSelectionBox_lstExpense05":
                        geSelectionMade = geItemSelectionType.F_ExpenseAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Per Capita Apportionment";
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 6;
                        sHeaderInitialValue = sHeader;
                        bytProcessingCode = 105;
                        cValueTopColor = System.Drawing.Color.LightGreen;
                        bytAddYearTosText = 0;
                        break;
                    case "ctlSSDenomSelectionBox_lstExpense06":
                        geSelectionMade = geItemSelectionType.F_ExpenseAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Validated Mission";
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 6;
                        sHeaderInitialValue = sHeader;
                        cValueTopColor = System.Drawing.Color.LightGreen;
                        bytProcessingCode = 106;
                        break;
                    case "ctlSSDenomSelectionBox_lstExpense07":
                        geSelectionMade = geItemSelectionType.F_ExpenseAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "General Assembly Theo. Ed Fund";
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 6;
                        sHeaderInitialValue = sHeader;
                        cValueTopColor = System.Drawing.Color.LightGreen;
                        bytProcessingCode = 107;
                        break;
                    case "ctlSSDenomSelectionBox_lstExpense08":
                        geSelectionMade = geItemSelectionType.F_ExpenseAccounts;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "Other Mission";
                        bUnderlineHeader = true;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 6;
                        sHeaderInitialValue = sHeader;
                        cValueTopColor = System.Drawing.Color.LightGreen;
                        bytProcessingCode = 108;
                        break;
                    // Average Sunday School attendance selects events at slot 1 and shows both
                    // result boxes.
                    case "ctlSSDenomSelectionBox_lstAvgSundaySchoolAttendance":
                        geSelectionMade = geItemSelectionType.A_Events;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "21. Average attendance for Sunday School";
                        iLocationInReportLibrarySettings = 1;
                        bHideResultsTextBox = false;
                        bHideBottomResultsTextBox = false;
                        break;
                    // Average Worship Attendance is like the Sunday School box, but it uses slot 2
                    // and a Bold weight. It never sets the underline flag, so its final font is
                    // Arial 8 Bold.
                    case "ctlSSDenomSelectionBox_lstAvgWorshipAttendance":
                        geSelectionMade = geItemSelectionType.A_Events;
                        fnt4sHeader = new Font("Arial", 8, FontStyle.Bold);
                        sHeader = "9. Average Worship Attendance";
                        bHideBottomResultsTextBox = false;
                        fntStyleWeight = FontStyle.Bold;
                        bHideResultsTextBox = false;
                        iLocationInReportLibrarySettings = 2;
                        break;
                    // Budgeted income and expense get Bold, non-underlined headers and codes 51
                    // and 52. They set no report slot, so iLocationInReportLibrarySettings stays
                    // -1.
                    case "ctlSSDenomSelectionBox_lstBudgetedIncome":
                        fntStyleWeight = FontStyle.Bold;
                        bUnderlineHeader = false;
                        sHeader = "17. Budgeted Income";
                        geSelectionMade = geItemSelectionType.F_IncomeAccounts;
                        bytProcessingCode = 51;
                        bHideResultsTextBox = false;
                        break;
                    case "ctlSSDenomSelectionBox_lstBudgetedExpense":
                        fntStyleWeight = FontStyle.Bold;
                        sHeader = "18. Budgeted Expense";
                        bUnderlineHeader = false;
                        bytProcessingCode = 52;
                        bHideResultsTextBox = false;
                        geSelectionMade = geItemSelectionType.F_ExpenseAccounts;
                        break;
                    // Session Activities explicitly hides both result boxes, which matches the
                    // defaults, and it has no slot or code.
                    case "ctlSSDenomSelectionBox_lstSessionActivities":
                        sHeader = "Session Activities";
                        geSelectionMade = geItemSelectionType.M_Activity;
                        bUnderlineHeader = true;
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = true;
                        break;
                    // Young Adults and Over 25 pick church school entries plus activities, while
                    // Teachers / Officers picks activities only. All three show just the top
                    // results box.
                    case "ctlSSDenomSelectionBox_lstCEYoungAdults":
                        geSelectionMade = geItemSelectionType.M_ChurchSchoolUserDefPlusActivity;
                        sHeader = "Young Adults";
                        bUnderlineHeader = true;
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = false;
                        break;
                    case "ctlSSDenomSelectionBox_lstCETeachersOfficers":
                        geSelectionMade = geItemSelectionType.M_Activity;
                        sHeader = "Teachers / Officers";
                        bUnderlineHeader = true;
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = false;
                        break;
                    case "ctlSSDenomSelectionBox_lstCEOver25":
                        geSelectionMade = geItemSelectionType.M_ChurchSchoolUserDefPlusActivity;
                        sHeader = "Over 25";
                        bUnderlineHeader = true;
                        bHideBottomResultsTextBox = true;
                        bHideResultsTextBox = false;
                        break;
                    // Unknown names leave every field at its initial value, and the font below is
                    // still built.
                    default:
                        break;
                }

                // This runs for every name, including unmatched ones, so the final font depends
                // only on these two fields. For example, Bequests has underline true and Regular
                // weight, giving Arial 8 Regular|Underline. Budgeted Income has underline false
                // and Bold weight, giving Arial 8 Bold.
                if (bUnderlineHeader == true)
                {
                    // FontStyle is a flags enum, so OR-ing in Underline keeps the Bold bit when it
                    // is present.
                    fnt4sHeader = new Font("Arial", 8, fntStyleWeight | FontStyle.Underline);
                }
                else
                {
                    fnt4sHeader = new Font("Arial", 8, fntStyleWeight);
                }

            }
        }

        /// <summary>
        /// Settings for one info button, chosen by the button's name. A field that the button's
        /// case does not set keeps its default, so a button without a case gets iQID -1 and null
        /// text, message and heading.
        /// </summary>
        public class CtlSSButtonControlsClass
        {
            /// <summary>
            /// The caption text. It is null for Family Units, Beginning Communicant, Ending
            /// Communicant and Non-communicant Members, which only supply a message and heading.
            /// </summary>
            public string sText;
            /// <summary>
            /// The longer explanatory message, which may contain '\n' line breaks. It is null for
            /// buttons that set only sText and iQID.
            /// </summary>
            public string sMessage;
            /// <summary>
            /// The heading for sMessage. Every case that sets a message also sets this, and no
            /// other case does.
            /// </summary>
            public string sMessageHeader;
            /// <summary>
            /// Starts empty, and the constructor adds nothing to it.
            /// </summary>
            public List<string> lstOfIssues = new List<string>();
            /// <summary>
            /// The question ID, or -1 when the button has none. The values assigned here run from 1
            /// to 16 except 11, with no value used twice. For example, Communicant Additions is 1
            /// and Active Officers is 16.
            /// </summary>
            public int iQID = -1;

            /// <summary>
            /// strButtonInfoName is matched exactly and case-sensitively, and it is the only input
            /// read.
            /// </summary>
            public CtlSSButtonControlsClass(string strButtonInfoName)
            {

                switch (strButtonInfoName)
                {
                    // Active Officers gets question 16, with the same text used as both caption
                    // and heading.
                    case "btnInfoActiveOfficers":
                        iQID = 16;
                        sMessageHeader = "Active Officers...";
                        sMessage = "Deacons are those who are Presently active in either the 'Deacon' or 'Deaconness' activities.\nSession members are those Presently involved in one of the Session activities in the listbox.\nIf a person is involved in both Deacons and Session, then that person is included in both counts.";
                        sText = "Active Officers...";
                        break;
                    // Family Units has a message and heading but no caption or question ID.
                    case "btnInfoFamilyUnits":
                        sMessageHeader = "Total Family Units...";
                        sMessage = "The number of distinct households with at least one Communicant member.  (By 'distinct' we mean that each household is only counted one time.)";
                        break;
                    // Gave and Did Not Give carry only a caption and IDs 12 and 13, so their
                    // message and heading stay null.
                    case "btnInfoGave":
                        iQID = 12;
                        sText = "Households with at least one Communicant member which gave during the reporting year.";
                        break;
                    case "btnInfoDidNotGive":
                        iQID = 13;
                        sText = "Households with at least one Communicant member which did NOT give during the reporting year.";
                        break;
                    case "btnInfoBaptisms":
                        sText = "Baptisms...";
                        sMessage = "'Infant Baptisms' are defined as children age 12 and under, baptized in the reporting year, who also have a Membership Code of 'Baptized Member'.\nAll other baptisms in the current year assume a profession of faith occurred.\nAge is determined as of the date of baptism compared against the person's birth date.  If age cannot be determined, then the person is considered to be over 12 years old at the time of baptism.";
                        sMessageHeader = "Baptisms...";
                        iQID = 7;
                        break;
                    case "btnInfoElderCount":
                        sText = "Number of Ruling Elders...";
                        sMessage = "Ruling Elders are those who are Presently active in the 'Ruling Elder' or 'Teaching Elder' activities." +
                                         "The following list is an alphabetical list of all presently active Elders, including Teaching and Ruling Elders.  " +
                                         "Only Teaching and Ruling Elders are included in question 18.";
                        sMessageHeader = "Number of Ruling Elders...";
                        iQID = 8;
                        break;
                    case "btnInfoDeaconCount":
                        sMessage = "Deacons are those who are Presently active in either the 'Deacon' (or 'Deaconness') activities." +
                        "The following list is an alphabetical list of all presently active Deacons (or Deaconesses).";
                        sMessageHeader = "Number of Deacons...";
                        sText = "Active Deacons (or Deaconesses) listing...";
                        iQID = 9;
                        break;
                    case "btnInfoEthnicGroupUnk":
                        sText = "These persons do not have an Ethnic Group entered on their Person Record.";
                        iQID = 10;
                        break;
                    case "btnInfoAgeUnk":
                        sText = "These people do not have birth date information.";
                        iQID = 3;
                        break;
                    case "btnInfoSuspendedMembers":
                        sText = "Suspended (non-communicant) Members";
                        sMessage = "These are non-communicant members who:\n(1)  Have a Membership Code of 'Communicant Member' and have been Removed By 'Discipline' in the current or a prior year, OR ...\n(2)  Have a Membership Code of 'Suspended Member'.";
                        sMessageHeader = "Non-communicant (Suspended) Membership...";
                        iQID = 15;
                        break;
                    case "btnInfoBaptizedMembers":
                        sText = "Non-communicant Memberhips...";
                        sMessage = "This is the sum of Baptized Membership plus Suspended Membership.";
                        sMessageHeader = "Non-communicant Memberhips...";
                        iQID = 14;
                        break;
                    case "btnInfoAffiliateMembers":
                        sText = "An Affiliate member is marke as a Member and has a Membership Code of Affiliate, who has not been removed as of the end of the reporting period.";
                        iQID = 4;
                        break;
                    case "btnInfoInactiveMembers":
                        sText = "An Inactive member is a non-removed Member and has either a Membership Code of 'Inactive Member' OR a Membership Code of 'Communicant' and a Participation of 'Inactive'.";
                        iQID = 5;
                        break;
                    // Beginning Communicant sets sText to null explicitly, which matches the
                    // default, and it has no question ID.
                    case "btnInfoBeginningCommunicant":
                        sText = null;
                        sMessage = "Enter the figure from your prior year statistical report, or use the Reset button to let Shepherd's Staff calculate or re-calculate it for you, based on the information you have entered in your database.";
                        sMessageHeader = "Beginning Communicant Membership...";
                        break;
                    case "btnInfoCommunicantAdditions":
                        sText = "Persons received as Communicant members during the reporting year.";
                        sMessage = "These are non-communicant members who:\n(1)  Have a Membership Code of 'Communicant Member' and have been Removed By 'Discipline' in the current or a prior year, OR ...\n(2)  Have a Membership Code of 'Suspended Member'.";
                        sMessageHeader = "Communicant Additions...";
                        iQID = 1;
                        break;
                    case "btnInfoCommunicantLosses":
                        sText = "Communicant Members removed during the reporting year.";
                        sMessage = "These are Communicant Members or Suspended Members who were removed from membership during the reporting year.\nFor 'Letter of Transfer', the person must have been Removed By 'Letter of Transfer' or 'Certificate'.\nFor 'Deaths', the person must have been Removed By 'Death'.\nFor 'Discipline', the person must have been Removed By 'Discipline'.\nAll other Removed By values are put into 'Removal from Roll', including the following: 'Dismissal', 'Erasure', and 'Excommunication'.";
                        sMessageHeader = "Communicant Losses...";
                        iQID = 2;
                        break;
                    // The Ending Communicant and Non-communicant Members buttons only give a
                    // heading and message, so iQID stays -1.
                    case "btnInfoEndingCommunicant":
                        sMessageHeader = "Ending Communicant Membership...";
                        sMessage = "These are people with a Membership Code of 'Communicant Member' and a Participation of anything other than 'Inactive', who were members as of the end of the reporting year.";
                        break;
                    case "btnInfoNonCommunicantMembers":
                        sMessage = "This is the sum of Baptized Membership plus Suspended Membership.";
                        sMessageHeader = "Non-communicant Memberhips...";
                        break;
                    // The message is built with '+=' from five pieces appended in order. The first
                    // three end in '\n', so they show as separate lines.
                    case "btnInfoTotalEducation":
                        sText = "Alphabetical list off all in Christian Education";
                        sMessage = "Birth through Grade 12 counts are calculated using the Sunday School grade on each child's Person Record.\n";
                        sMessage += "Young Adults and Over 25 are calculated using any combination of Present Activities and / or Sunday School grades (over 12th grade).\n";
                        sMessage += "Teachers / Officers are calculated based on Present Activities.\n";
                        sMessage += "Persons are only counted ONCE.  So, for example, if a person in Grade 12 was also in a Young Adult activity, they would only be counted once under Grade 12, and excluded from the Young Adult count.";
                        sMessage += "The following is an alphabetical list of everyone who is part of Christian Education, with their Sunday School grade, activity or office listed to the right of their name.";
                        sMessageHeader = "Christian Education...";
                        iQID = 6;
                        break;

                    // Unlisted names leave every field at its default.
                    default:
                        break;

                   }
            }
        }

        /// <summary>
        /// Default display settings for one text box: value "0", right-aligned, visible, LightBlue,
        /// and no question ID.
        /// </summary>
        public class TextBoxControlsClass
        {
            /// <summary>
            /// Starts as the text "0", not as an empty string.
            /// </summary>
            public string sValue = "0";
            public HorizontalAlignment haAlignmentValue = HorizontalAlignment.Right;
            public bool bTextBoxVisible = true;
            public Color cValueColor = System.Drawing.Color.LightBlue;
            /// <summary>
            /// Starts empty, and the constructor adds nothing to it.
            /// </summary>
            public List<string> lstOfIssues = new List<string>();
            /// <summary>
            /// The question ID, or -1 unless the name has a case. txtGivingUnitsGave gets 12, the
            /// same ID as the btnInfoGave button.
            /// </summary>
            public int intQID = -1;

            /// <summary>
            /// Only one name is recognised here, so every other text box keeps all its defaults.
            /// </summary>
            public TextBoxControlsClass(string strTextboxName)
            {
                switch (strTextboxName)
                {
                    case "txtGivingUnitsGave":
                        intQID = 12;
                        break;
                    default:
                        break;
                }
            }
        }

        public partial class CustomQuestionControlsClass
        {
            /// <summary>
            /// Maps int keys to lists of strings, the same element type as the lstOfIssues lists in
            /// the button and text box classes.
            /// </summary>
            public Dictionary<int, List<string>> dctPCA_USA_RptIssues;
        }
    }
}
