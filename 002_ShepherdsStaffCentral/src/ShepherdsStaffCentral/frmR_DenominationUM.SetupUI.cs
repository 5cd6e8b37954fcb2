/*
 * Sets up the denominational report form by filling in, for every question row, its caption,
 * line-number prefix, empty suffix, starting value of "0", box colour and Help and Info button
 * visibility, and by giving each companion list control a caption and a
 * DenominationalReportItemType. All of this happens in the single method SetupUI. It runs straight
 * through, with no branches, loops or reads of stored data, so its only outside input is the
 * current date used for the reporting-year bounds. Every question row has the same shape:
 * QuestionText, QuestionValuePrefix, QuestionSuffix, QuestionValue and the two buttons. Each block
 * assigns these in the same order. Where a list control belongs to a row, its caption is copied
 * from that row's QuestionText after the text is set, so statement order inside each block
 * matters.
 */
using ShepherdsStaffCentral;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using System.ServiceModel.Configuration;
using CrystalDecisions.CrystalReports.Engine;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationUM : Form
    {
        #region UIDECLS
        /// <summary>
        /// Must run only after the form's child controls exist, because every statement
        /// dereferences a control field and its sub-controls, and an unset field throws
        /// NullReferenceException at its first use. Running it a second time is not a no-op. Every
        /// QuestionValue.Text goes back to "0", so values typed or loaded before the call are lost.
        /// The bold fonts on rows 50 and 55 are also rebuilt as new Font objects on each call.
        /// </summary>
        private void SetupUI()
        {
            // Set up form
            updnReportingYear.Minimum = 0M;
            // The bound is read from the system clock once, when SetupUI runs, and is two years
            // past the current calendar year. If the form stays open across a new year, the bound
            // does not move. If the control's Value is above the new Maximum when this is set,
            // NumericUpDown lowers Value to the Maximum.
            updnReportingYear.Maximum = DateTime.Today.Year + 2;

            // Set up controls
            ctlQ01.QuestionText.Text = "1. Total professing members reported at the close of last year";
            // The prefix repeats the line number already at the start of the caption. On money
            // rows further down, the prefix also carries the dollar sign, so the starting value
            // itself stays plain "0" with no currency mark.
            ctlQ01.QuestionValuePrefix.Text = "1.";
            ctlQ01.QuestionSuffix.Text = string.Empty;
            // Every row in the method starts with the text "0" and every suffix is cleared,
            // whatever the row's colour, buttons or list type.
            ctlQ01.QuestionValue.Text = "0";
            ctlQ01.Button_Help.Visible = true;
            ctlQ01.Button_Info.Visible = false;
            ctlQ01.QuestionValue.BackColor = Color.Honeydew;

            // Rows 2a to 2f and 3a to 3f form two parallel groups. In each group the first row, 2a
            // or 3a, is the only one with both Help and Info visible. The "by correction" rows, 2d
            // and 3c, are White, editable and buttonless. The remaining rows show Info alone on an
            // AliceBlue box.
            ctlQ02a.QuestionText.Text = "2a. Received this year on Profession of Faith through confirmation";
            ctlQ02a.QuestionValuePrefix.Text = "2a.";
            ctlQ02a.QuestionSuffix.Text = string.Empty;
            ctlQ02a.QuestionValue.Text = "0";
            ctlQ02a.Button_Help.Visible = true;
            ctlQ02a.Button_Info.Visible = true;
            ctlQ02a.QuestionValue.BackColor = Color.AliceBlue;

            // From 2b on, only the Info button is shown. The AliceBlue box and visible Info match
            // 2a, but Help is hidden here.
            ctlQ02b.QuestionText.Text = "2b. Received this year on Profession of Faith other than through confirmation";
            ctlQ02b.QuestionValuePrefix.Text = "2b.";
            ctlQ02b.QuestionSuffix.Text = string.Empty;
            ctlQ02b.QuestionValue.Text = "0";
            ctlQ02b.Button_Help.Visible = false;
            ctlQ02b.Button_Info.Visible = true;
            ctlQ02b.QuestionValue.BackColor = Color.AliceBlue;

            // Row 2c is configured exactly like 2b apart from its caption and prefix.
            ctlQ02c.QuestionText.Text = "2c. Restored by Affirmation of Faith";
            ctlQ02c.QuestionValuePrefix.Text = "2c.";
            ctlQ02c.QuestionSuffix.Text = string.Empty;
            ctlQ02c.QuestionValue.Text = "0";
            ctlQ02c.Button_Help.Visible = false;
            ctlQ02c.Button_Info.Visible = true;
            ctlQ02c.QuestionValue.BackColor = Color.AliceBlue;

            // Row 2d is the first White row. Besides the colour change, ReadOnly is cleared
            // explicitly and neither button is shown. Row 3c is set up the same way as its
            // counterpart in the removal group.
            ctlQ02d.QuestionText.Text = "2d. Added by correction";
            ctlQ02d.QuestionValuePrefix.Text = "2d.";
            ctlQ02d.QuestionSuffix.Text = string.Empty;
            ctlQ02d.QuestionValue.Text = "0";
            ctlQ02d.Button_Help.Visible = false;
            ctlQ02d.Button_Info.Visible = false;
            ctlQ02d.QuestionValue.BackColor = Color.White;
            ctlQ02d.QuestionValue.ReadOnly = false;

            // Rows 2e and 2f repeat the 2b pattern of AliceBlue with Info only.
            ctlQ02e.QuestionText.Text = "2e. Transferred in from another United Methodist church";
            ctlQ02e.QuestionValuePrefix.Text = "2e.";
            ctlQ02e.QuestionSuffix.Text = string.Empty;
            ctlQ02e.QuestionValue.Text = "0";
            ctlQ02e.Button_Help.Visible = false;
            ctlQ02e.Button_Info.Visible = true;
            ctlQ02e.QuestionValue.BackColor = Color.AliceBlue;

            ctlQ02f.QuestionText.Text = "2f. Transferred in from a non-United Methodist church";
            ctlQ02f.QuestionValuePrefix.Text = "2f.";
            ctlQ02f.QuestionSuffix.Text = string.Empty;
            ctlQ02f.QuestionValue.Text = "0";
            ctlQ02f.Button_Help.Visible = false;
            ctlQ02f.Button_Info.Visible = true;
            ctlQ02f.QuestionValue.BackColor = Color.AliceBlue;

            // Row 3a mirrors 2a, with Help and Info both visible on an AliceBlue box. It is the
            // second and last row in the method where both buttons are shown together.
            ctlQ03a.QuestionText.Text = "3a.Removed by Charge Conference action";
            ctlQ03a.QuestionValuePrefix.Text = "3a.";
            ctlQ03a.QuestionSuffix.Text = string.Empty;
            ctlQ03a.QuestionValue.Text = "0";
            ctlQ03a.Button_Help.Visible = true;
            ctlQ03a.Button_Info.Visible = true;
            ctlQ03a.QuestionValue.BackColor = Color.AliceBlue;

            // Rows 3b, 3d, 3e and 3f follow the Info-only AliceBlue pattern of 2b, 2c, 2e and 2f.
            ctlQ03b.QuestionText.Text = "3b. Withdrawn from Professing membership";
            ctlQ03b.QuestionValuePrefix.Text = "3b.";
            ctlQ03b.QuestionSuffix.Text = string.Empty;
            ctlQ03b.QuestionValue.Text = "0";
            ctlQ03b.Button_Help.Visible = false;
            ctlQ03b.Button_Info.Visible = true;
            ctlQ03b.QuestionValue.BackColor = Color.AliceBlue;

            // Row 3c matches 2d: White, ReadOnly explicitly false, and both buttons hidden.
            ctlQ03c.QuestionText.Text = "3c. Removed by correction";
            ctlQ03c.QuestionValuePrefix.Text = "3c.";
            ctlQ03c.QuestionSuffix.Text = string.Empty;
            ctlQ03c.QuestionValue.Text = "0";
            ctlQ03c.Button_Help.Visible = false;
            ctlQ03c.Button_Info.Visible = false;
            ctlQ03c.QuestionValue.BackColor = Color.White;
            ctlQ03c.QuestionValue.ReadOnly = false;

            ctlQ03d.QuestionText.Text = "3d. Transferred out to another United Methodist church";
            ctlQ03d.QuestionValuePrefix.Text = "3d.";
            ctlQ03d.QuestionSuffix.Text = string.Empty;
            ctlQ03d.QuestionValue.Text = "0";
            ctlQ03d.Button_Help.Visible = false;
            ctlQ03d.Button_Info.Visible = true;
            ctlQ03d.QuestionValue.BackColor = Color.AliceBlue;

            ctlQ03e.QuestionText.Text = "3e. Transferred out to a non-United Methodist church";
            ctlQ03e.QuestionValuePrefix.Text = "3e.";
            ctlQ03e.QuestionSuffix.Text = string.Empty;
            ctlQ03e.QuestionValue.Text = "0";
            ctlQ03e.Button_Help.Visible = false;
            ctlQ03e.Button_Info.Visible = true;
            ctlQ03e.QuestionValue.BackColor = Color.AliceBlue;

            // Row 3f closes the removal group with the same Info-only AliceBlue settings.
            ctlQ03f.QuestionText.Text = "3f. Deceased";
            ctlQ03f.QuestionValuePrefix.Text = "3f.";
            ctlQ03f.QuestionSuffix.Text = string.Empty;
            ctlQ03f.QuestionValue.Text = "0";
            ctlQ03f.Button_Help.Visible = false;
            ctlQ03f.Button_Info.Visible = true;
            ctlQ03f.QuestionValue.BackColor = Color.AliceBlue;

            // Row 4 is Honeydew with neither button. Nothing in SetupUI ties its value to rows 1
            // through 3f; it simply starts at "0" like every other row.
            ctlQ04.QuestionText.Text = "4. Professing Members at the close of this year";
            ctlQ04.QuestionValuePrefix.Text = "4.";
            ctlQ04.QuestionSuffix.Text = string.Empty;
            ctlQ04.QuestionValue.Text = "0";
            ctlQ04.Button_Help.Visible = false;
            ctlQ04.Button_Info.Visible = false;
            ctlQ04.QuestionValue.BackColor = Color.Honeydew;

            // Row 7 pairs a Honeydew box and Help button with a separate list control, ctlQ07List.
            ctlQ07.QuestionText.Text = "7. Average attendance at all weekly workship services";
            ctlQ07.QuestionValuePrefix.Text = "7.";
            ctlQ07.QuestionSuffix.Text = string.Empty;
            ctlQ07.QuestionValue.Text = "0";
            ctlQ07.Button_Help.Visible = true;
            ctlQ07.Button_Info.Visible = false;
            ctlQ07.QuestionValue.BackColor = Color.Honeydew;
            // The WorshipAttendance type given here is also given to ctlQ13List. No other list in
            // the method receives it.
            ctlQ07List.ListContentType = DenominationalReportItemType.WorshipAttendance;

            // Row 7a is a White editable row with no list, placed between 7 and the baptism rows.
            ctlQ07a.QuestionText.Text = "7a. Number of persons who worship online";
            ctlQ07a.QuestionValuePrefix.Text = "7a.";
            ctlQ07a.QuestionSuffix.Text = string.Empty;
            ctlQ07a.QuestionValue.Text = "0";
            ctlQ07a.Button_Help.Visible = false;
            ctlQ07a.Button_Info.Visible = false;
            ctlQ07a.QuestionValue.BackColor = Color.White;
            ctlQ07a.QuestionValue.ReadOnly = false;

            // Rows 8a and 8b show Info only on AliceBlue boxes. They are the last Info buttons in
            // the method, and no later row shows Info.
            ctlQ08a.QuestionText.Text = "8a. Number of persons baptized this year ages 0-12";
            ctlQ08a.QuestionValuePrefix.Text = "8a.";
            ctlQ08a.QuestionSuffix.Text = string.Empty;
            ctlQ08a.QuestionValue.Text = "0";
            ctlQ08a.Button_Help.Visible = false;
            ctlQ08a.Button_Info.Visible = true;
            ctlQ08a.QuestionValue.BackColor = Color.AliceBlue;

            ctlQ08b.QuestionText.Text = "8b. Number of persons baptized this year ages 13 or older";
            ctlQ08b.QuestionValuePrefix.Text = "8b.";
            ctlQ08b.QuestionSuffix.Text = string.Empty;
            ctlQ08b.QuestionValue.Text = "0";
            ctlQ08b.Button_Help.Visible = false;
            ctlQ08b.Button_Info.Visible = true;
            ctlQ08b.QuestionValue.BackColor = Color.AliceBlue;

            // Row 8 is set up after 8a and 8b, but that order has no effect on results. No
            // statement here reads another row's value; the only read-backs are caption copies,
            // and each of those reads its own row's text.
            ctlQ08.QuestionText.Text = "8. Total number of persons baptized this year";
            ctlQ08.QuestionValuePrefix.Text = "8.";
            ctlQ08.QuestionSuffix.Text = string.Empty;
            ctlQ08.QuestionValue.Text = "0";
            ctlQ08.Button_Help.Visible = true;
            ctlQ08.Button_Info.Visible = false;
            ctlQ08.QuestionValue.BackColor = Color.Honeydew;

            // Rows 9 and 10 repeat the Honeydew with Help-only pattern of row 1.
            ctlQ09.QuestionText.Text = "9. Total baptized members who have not become professing members";
            ctlQ09.QuestionValuePrefix.Text = "9.";
            ctlQ09.QuestionSuffix.Text = string.Empty;
            ctlQ09.QuestionValue.Text = "0";
            ctlQ09.Button_Help.Visible = true;
            ctlQ09.Button_Info.Visible = false;
            ctlQ09.QuestionValue.BackColor = Color.Honeydew;

            ctlQ10.QuestionText.Text = "10. Number of other constituents of the church";
            ctlQ10.QuestionValuePrefix.Text = "10.";
            ctlQ10.QuestionSuffix.Text = string.Empty;
            ctlQ10.QuestionValue.Text = "0";
            ctlQ10.Button_Help.Visible = true;
            ctlQ10.Button_Info.Visible = false;
            ctlQ10.QuestionValue.BackColor = Color.Honeydew;

            // Rows 11a to 11d each pair an AliceBlue row that shows Help with its own list
            // control. Each list caption is copied from QuestionText.Text on the line after the
            // text is set. Moving the copy above the text assignment would hand the list whatever
            // text the row held before SetupUI ran.
            ctlQ11a.QuestionText.Text = "11a. Number of CHILDREN CFG (ages 0-11)";
            ctlQ11a.QuestionValuePrefix.Text = "11a.";
            ctlQ11a.QuestionSuffix.Text = string.Empty;
            ctlQ11a.QuestionValue.Text = "0";
            ctlQ11a.Button_Help.Visible = true;
            ctlQ11a.Button_Info.Visible = false;
            ctlQ11a.QuestionValue.BackColor = Color.AliceBlue;
            // The caption is copied as a string when this line runs. A later change to
            // ctlQ11a.QuestionText.Text does not reach ctlQ11aList.ListItemCaption unless this
            // assignment runs again.
            ctlQ11aList.ListItemCaption = ctlQ11a.QuestionText.Text;
            // All four age-group lists, 11a to 11d, share NonExtraStudyPopulation. The lists for
            // rows 12 and 14 get ExtraStudyPopulation instead, so the type is what separates these
            // two sets of lists.
            ctlQ11aList.ListContentType = DenominationalReportItemType.NonExtraStudyPopulation;

            ctlQ11b.QuestionText.Text = "11b. Number of YOUTH CFG (ages 12-18)";
            ctlQ11b.QuestionValuePrefix.Text = "11b.";
            ctlQ11b.QuestionSuffix.Text = string.Empty;
            ctlQ11b.QuestionValue.Text = "0";
            ctlQ11b.Button_Help.Visible = true;
            ctlQ11b.Button_Info.Visible = false;
            ctlQ11b.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ11bList.ListItemCaption = ctlQ11b.QuestionText.Text;
            ctlQ11bList.ListContentType = DenominationalReportItemType.NonExtraStudyPopulation;

            ctlQ11c.QuestionText.Text = "11c. Number of YOUNG ADULTS CFG (ages 19-30)";
            ctlQ11c.QuestionValuePrefix.Text = "11c.";
            ctlQ11c.QuestionSuffix.Text = string.Empty;
            ctlQ11c.QuestionValue.Text = "0";
            ctlQ11c.Button_Help.Visible = true;
            ctlQ11c.Button_Info.Visible = false;
            ctlQ11c.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ11cList.ListItemCaption = ctlQ11c.QuestionText.Text;
            ctlQ11cList.ListContentType = DenominationalReportItemType.NonExtraStudyPopulation;

            ctlQ11d.QuestionText.Text = "11d. Number of OTHER ADULT (age 31+)";
            ctlQ11d.QuestionValuePrefix.Text = "11d.";
            ctlQ11d.QuestionSuffix.Text = string.Empty;
            ctlQ11d.QuestionValue.Text = "0";
            ctlQ11d.Button_Help.Visible = true;
            ctlQ11d.Button_Info.Visible = false;
            ctlQ11d.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ11dList.ListItemCaption = ctlQ11d.QuestionText.Text;
            ctlQ11dList.ListContentType = DenominationalReportItemType.NonExtraStudyPopulation;

            // The total row marks itself with "= 11." in the prefix, the same leading "=" used on
            // row 50. It has no list and no buttons, and SetupUI only gives it "0". No adding of
            // 11a to 11d happens in this method.
            ctlQ11.QuestionText.Text = "11. TOTAL Christian Formation Group participants";
            ctlQ11.QuestionValuePrefix.Text = "= 11.";
            ctlQ11.QuestionSuffix.Text = string.Empty;
            ctlQ11.QuestionValue.Text = "0";
            ctlQ11.Button_Help.Visible = false;
            ctlQ11.Button_Info.Visible = false;
            ctlQ11.QuestionValue.BackColor = Color.Honeydew;

            // Row 12's list uses ExtraStudyPopulation, shared only with row 14's list.
            ctlQ12.QuestionText.Text = "12. Total enrolled in confirmation preparation classes this year";
            ctlQ12.QuestionValuePrefix.Text = "12.";
            ctlQ12.QuestionSuffix.Text = string.Empty;
            ctlQ12.QuestionValue.Text = "0";
            ctlQ12.Button_Help.Visible = true;
            ctlQ12.Button_Info.Visible = false;
            ctlQ12.QuestionValue.BackColor = Color.Honeydew;
            ctlQ12List.ListItemCaption = ctlQ12.QuestionText.Text;
            ctlQ12List.ListContentType = DenominationalReportItemType.ExtraStudyPopulation;

            // Row 13's list uses WorshipAttendance, the type also given to ctlQ07List, rather than
            // one of the study-population types used by its neighbours.
            ctlQ13.QuestionText.Text = "13. Avg. weekly att. (all ages) in Sun. Ch. School, other weekly ed. classes";
            ctlQ13.QuestionValuePrefix.Text = "13.";
            ctlQ13.QuestionSuffix.Text = string.Empty;
            ctlQ13.QuestionValue.Text = "0";
            ctlQ13.Button_Help.Visible = true;
            ctlQ13.Button_Info.Visible = false;
            ctlQ13.QuestionValue.BackColor = Color.Honeydew;
            ctlQ13List.ListItemCaption = ctlQ13.QuestionText.Text;
            ctlQ13List.ListContentType = DenominationalReportItemType.WorshipAttendance;

            // Row 14 completes the run of Help-visible Honeydew rows from 12 to 14, each with its
            // own list.
            ctlQ14.QuestionText.Text = "14. Number of participants in Vacation Bible School";
            ctlQ14.QuestionValuePrefix.Text = "14.";
            ctlQ14.QuestionSuffix.Text = string.Empty;
            ctlQ14.QuestionValue.Text = "0";
            ctlQ14.Button_Help.Visible = true;
            ctlQ14.Button_Info.Visible = false;
            ctlQ14.QuestionValue.BackColor = Color.Honeydew;
            ctlQ14List.ListItemCaption = ctlQ14.QuestionText.Text;
            ctlQ14List.ListContentType = DenominationalReportItemType.ExtraStudyPopulation;

            // Rows 15, 16 and 17 are White editable counts with no list and no buttons.
            ctlQ15.QuestionText.Text = "15. Number of ongoing Sunday Church School Classes offered";
            ctlQ15.QuestionValuePrefix.Text = "15.";
            ctlQ15.QuestionSuffix.Text = string.Empty;
            ctlQ15.QuestionValue.Text = "0";
            ctlQ15.Button_Help.Visible = false;
            ctlQ15.Button_Info.Visible = false;
            ctlQ15.QuestionValue.BackColor = Color.White;
            ctlQ15.QuestionValue.ReadOnly = false;

            ctlQ16.QuestionText.Text = "16. Number of ongoing small groups, support groups, or classes offered (other than Sunday Church School)";
            ctlQ16.QuestionValuePrefix.Text = "16.";
            ctlQ16.QuestionSuffix.Text = string.Empty;
            ctlQ16.QuestionValue.Text = "0";
            ctlQ16.Button_Help.Visible = false;
            ctlQ16.Button_Info.Visible = false;
            ctlQ16.QuestionValue.BackColor = Color.White;
            ctlQ16.QuestionValue.ReadOnly = false;

            ctlQ17.QuestionText.Text = "17. Number of support groups or small groups offered for a short term only";
            ctlQ17.QuestionValuePrefix.Text = "17.";
            ctlQ17.QuestionSuffix.Text = string.Empty;
            ctlQ17.QuestionValue.Text = "0";
            ctlQ17.Button_Help.Visible = false;
            ctlQ17.Button_Info.Visible = false;
            ctlQ17.QuestionValue.BackColor = Color.White;
            ctlQ17.QuestionValue.ReadOnly = false;

            // Rows 18a and 19a give their lists the Information type, while the paired amount rows
            // 18b and 19b use Dollar. Only the b rows put "$" in the prefix. All four are Honeydew
            // with both buttons hidden.
            ctlQ18a.QuestionText.Text = "18a. Membership in United Methodist Men";
            ctlQ18a.QuestionValuePrefix.Text = "18a.";
            ctlQ18a.QuestionSuffix.Text = string.Empty;
            ctlQ18a.QuestionValue.Text = "0";
            ctlQ18a.Button_Help.Visible = false;
            ctlQ18a.Button_Info.Visible = false;
            ctlQ18a.QuestionValue.BackColor = Color.Honeydew;
            ctlQ18aList.ListItemCaption = ctlQ18a.QuestionText.Text;
            ctlQ18aList.ListContentType = DenominationalReportItemType.Information;

            // The prefix "18b. $" puts the currency sign in the label, so the value box holds only
            // the number, starting at "0".
            ctlQ18b.QuestionText.Text = "18b. Amount paid for projects (UMM)";
            ctlQ18b.QuestionValuePrefix.Text = "18b. $";
            ctlQ18b.QuestionSuffix.Text = string.Empty;
            ctlQ18b.QuestionValue.Text = "0";
            ctlQ18b.Button_Help.Visible = false;
            ctlQ18b.Button_Info.Visible = false;
            ctlQ18b.QuestionValue.BackColor = Color.Honeydew;
            ctlQ18bList.ListItemCaption = ctlQ18b.QuestionText.Text;
            ctlQ18bList.ListContentType = DenominationalReportItemType.Dollar;

            // Row 19a is configured the same way as 18a, with an Information-typed list.
            ctlQ19a.QuestionText.Text = "19a. Membership in United Methodist Women";
            ctlQ19a.QuestionValuePrefix.Text = "19a.";
            ctlQ19a.QuestionSuffix.Text = string.Empty;
            ctlQ19a.QuestionValue.Text = "0";
            ctlQ19a.Button_Help.Visible = false;
            ctlQ19a.Button_Info.Visible = false;
            ctlQ19a.QuestionValue.BackColor = Color.Honeydew;
            ctlQ19aList.ListItemCaption = ctlQ19a.QuestionText.Text;
            ctlQ19aList.ListContentType = DenominationalReportItemType.Information;

            // Row 19b is configured the same way as 18b, with a Dollar-typed list.
            ctlQ19b.QuestionText.Text = "19b. Amount paid for projects (UMW)";
            ctlQ19b.QuestionValuePrefix.Text = "19b. $";
            ctlQ19b.QuestionSuffix.Text = string.Empty;
            ctlQ19b.QuestionValue.Text = "0";
            ctlQ19b.Button_Help.Visible = false;
            ctlQ19b.Button_Info.Visible = false;
            ctlQ19b.QuestionValue.BackColor = Color.Honeydew;
            ctlQ19bList.ListItemCaption = ctlQ19b.QuestionText.Text;
            ctlQ19bList.ListContentType = DenominationalReportItemType.Dollar;

            // Rows 20a and 20b are White editable counts with no list.
            ctlQ20a.QuestionText.Text = "20a. Number of UMVIM teams sent from this local church";
            ctlQ20a.QuestionValuePrefix.Text = "20a.";
            ctlQ20a.QuestionSuffix.Text = string.Empty;
            ctlQ20a.QuestionValue.Text = "0";
            ctlQ20a.Button_Help.Visible = false;
            ctlQ20a.Button_Info.Visible = false;
            ctlQ20a.QuestionValue.BackColor = Color.White;
            ctlQ20a.QuestionValue.ReadOnly = false;

            ctlQ20b.QuestionText.Text = "20b. Number of persons sent out on UMVIM teams from this local church";
            ctlQ20b.QuestionValuePrefix.Text = "20b.";
            ctlQ20b.QuestionSuffix.Text = string.Empty;
            ctlQ20b.QuestionValue.Text = "0";
            ctlQ20b.Button_Help.Visible = false;
            ctlQ20b.Button_Info.Visible = false;
            ctlQ20b.QuestionValue.BackColor = Color.White;
            ctlQ20b.QuestionValue.ReadOnly = false;

            // Rows 21, 21a and 21b share identical settings apart from caption and prefix: White,
            // editable, buttonless, with no list.
            ctlQ21.QuestionText.Text = "21. Total number of community ministries for outreach, justice, and mercy offered by the church";
            ctlQ21.QuestionValuePrefix.Text = "21.";
            ctlQ21.QuestionSuffix.Text = string.Empty;
            ctlQ21.QuestionValue.Text = "0";
            ctlQ21.Button_Help.Visible = false;
            ctlQ21.Button_Info.Visible = false;
            ctlQ21.QuestionValue.BackColor = Color.White;
            ctlQ21.QuestionValue.ReadOnly = false;

            ctlQ21a.QuestionText.Text = "21a. Of the ministries in line 21, how many focus on global/regional health?";
            ctlQ21a.QuestionValuePrefix.Text = "21a.";
            ctlQ21a.QuestionSuffix.Text = string.Empty;
            ctlQ21a.QuestionValue.Text = "0";
            ctlQ21a.Button_Help.Visible = false;
            ctlQ21a.Button_Info.Visible = false;
            ctlQ21a.QuestionValue.BackColor = Color.White;
            ctlQ21a.QuestionValue.ReadOnly = false;

            ctlQ21b.QuestionText.Text = "21b. Of the ministries in line 21, how many forus on engaging in ministry with the poor/socially marginialized?";
            ctlQ21b.QuestionValuePrefix.Text = "21b.";
            ctlQ21b.QuestionSuffix.Text = string.Empty;
            ctlQ21b.QuestionValue.Text = "0";
            ctlQ21b.Button_Help.Visible = false;
            ctlQ21b.Button_Info.Visible = false;
            ctlQ21b.QuestionValue.BackColor = Color.White;
            ctlQ21b.QuestionValue.ReadOnly = false;

            // Rows 22 and 23 continue the White editable pattern. From row 24 on, every row is
            // Honeydew or AliceBlue, except 28a and 28b.
            ctlQ22.QuestionText.Text = "22. Number of persons from your congregation engaged in mission/community ministries";
            ctlQ22.QuestionValuePrefix.Text = "22.";
            ctlQ22.QuestionSuffix.Text = string.Empty;
            ctlQ22.QuestionValue.Text = "0";
            ctlQ22.Button_Help.Visible = false;
            ctlQ22.Button_Info.Visible = false;
            ctlQ22.QuestionValue.BackColor = Color.White;
            ctlQ22.QuestionValue.ReadOnly = false;

            ctlQ23.QuestionText.Text = "23. Number of persons served by community ministries for outreach, justice, and mercy";
            ctlQ23.QuestionValuePrefix.Text = "23.";
            ctlQ23.QuestionSuffix.Text = string.Empty;
            ctlQ23.QuestionValue.Text = "0";
            ctlQ23.Button_Help.Visible = false;
            ctlQ23.Button_Info.Visible = false;
            ctlQ23.QuestionValue.BackColor = Color.White;
            ctlQ23.QuestionValue.ReadOnly = false;

            // Rows 24 to 27 are the only rows whose lists get Value, Amount or Debt. Row 24 uses
            // Value, 25 uses Amount, and 26 and 27 both use Debt.
            ctlQ24.QuestionText.Text = "24. Market value of church-owned land, buildings, vehicles, and equipment";
            ctlQ24.QuestionValuePrefix.Text = "24. $";
            ctlQ24.QuestionSuffix.Text = string.Empty;
            ctlQ24.QuestionValue.Text = "0";
            ctlQ24.Button_Help.Visible = false;
            ctlQ24.Button_Info.Visible = false;
            ctlQ24.QuestionValue.BackColor = Color.Honeydew;
            ctlQ24List.ListItemCaption = ctlQ24.QuestionText.Text;
            ctlQ24List.ListContentType = DenominationalReportItemType.Value;

            // Row 25's list is the only one in the method typed Amount.
            ctlQ25.QuestionText.Text = "25. Market value of financial and other liquid assets";
            ctlQ25.QuestionValuePrefix.Text = "25. $";
            ctlQ25.QuestionSuffix.Text = string.Empty;
            ctlQ25.QuestionValue.Text = "0";
            ctlQ25.Button_Help.Visible = false;
            ctlQ25.Button_Info.Visible = false;
            ctlQ25.QuestionValue.BackColor = Color.Honeydew;
            ctlQ25List.ListItemCaption = ctlQ25.QuestionText.Text;
            ctlQ25List.ListContentType = DenominationalReportItemType.Amount;

            // Rows 26 and 27 share the Debt type for their lists.
            ctlQ26.QuestionText.Text = "26. Debt secured by church physical assets";
            ctlQ26.QuestionValuePrefix.Text = "26. $";
            ctlQ26.QuestionSuffix.Text = string.Empty;
            ctlQ26.QuestionValue.Text = "0";
            ctlQ26.Button_Help.Visible = false;
            ctlQ26.Button_Info.Visible = false;
            ctlQ26.QuestionValue.BackColor = Color.Honeydew;
            ctlQ26List.ListItemCaption = ctlQ26.QuestionText.Text;
            ctlQ26List.ListContentType = DenominationalReportItemType.Debt;

            ctlQ27.QuestionText.Text = "27. Other debt";
            ctlQ27.QuestionValuePrefix.Text = "27. $";
            ctlQ27.QuestionSuffix.Text = string.Empty;
            ctlQ27.QuestionValue.Text = "0";
            ctlQ27.Button_Help.Visible = false;
            ctlQ27.Button_Info.Visible = false;
            ctlQ27.QuestionValue.BackColor = Color.Honeydew;
            ctlQ27List.ListItemCaption = ctlQ27.QuestionText.Text;
            ctlQ27List.ListContentType = DenominationalReportItemType.Debt;

            // The apportioned amounts 28a and 28b are White, editable and have no list. The paid
            // amounts 29a and 29b that follow are Honeydew with Dollar-typed lists.
            ctlQ28a.QuestionText.Text = "28a. Amount apportioned to the local church by the Conference";
            ctlQ28a.QuestionValuePrefix.Text = "28a. $";
            ctlQ28a.QuestionSuffix.Text = string.Empty;
            ctlQ28a.QuestionValue.Text = "0";
            ctlQ28a.Button_Help.Visible = false;
            ctlQ28a.Button_Info.Visible = false;
            ctlQ28a.QuestionValue.BackColor = Color.White;
            ctlQ28a.QuestionValue.ReadOnly = false;

            ctlQ28b.QuestionText.Text = "28b. Amount apportioned to the local church by the District";
            ctlQ28b.QuestionValuePrefix.Text = "28b. $";
            ctlQ28b.QuestionSuffix.Text = string.Empty;
            ctlQ28b.QuestionValue.Text = "0";
            ctlQ28b.Button_Help.Visible = false;
            ctlQ28b.Button_Info.Visible = false;
            ctlQ28b.QuestionValue.BackColor = Color.White;
            ctlQ28b.QuestionValue.ReadOnly = false;

            // From 29a through 49, every row is Honeydew with both buttons hidden, a "$" prefix
            // and a Dollar-typed list whose caption is the row's own QuestionText.
            ctlQ29a.QuestionText.Text = "29a. Amt. paid by local church to Conference for all apportioned causes";
            ctlQ29a.QuestionValuePrefix.Text = "29a. $";
            ctlQ29a.QuestionSuffix.Text = string.Empty;
            ctlQ29a.QuestionValue.Text = "0";
            ctlQ29a.Button_Help.Visible = false;
            ctlQ29a.Button_Info.Visible = false;
            ctlQ29a.QuestionValue.BackColor = Color.Honeydew;
            ctlQ29aList.ListItemCaption = ctlQ29a.QuestionText.Text;
            ctlQ29aList.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ29b.QuestionText.Text = "29b. Amt. paid by local church to District for all apportioned causes";
            ctlQ29b.QuestionValuePrefix.Text = "29b. $";
            ctlQ29b.QuestionSuffix.Text = string.Empty;
            ctlQ29b.QuestionValue.Text = "0";
            ctlQ29b.Button_Help.Visible = false;
            ctlQ29b.Button_Info.Visible = false;
            ctlQ29b.QuestionValue.BackColor = Color.Honeydew;
            ctlQ29bList.ListItemCaption = ctlQ29b.QuestionText.Text;
            ctlQ29bList.ListContentType = DenominationalReportItemType.Dollar;

            // Rows 30 through 35 repeat the 29a pattern unchanged except for caption and prefix.
            ctlQ30.QuestionText.Text = "30. General Advance Specials";
            ctlQ30.QuestionValuePrefix.Text = "30. $";
            ctlQ30.QuestionSuffix.Text = string.Empty;
            ctlQ30.QuestionValue.Text = "0";
            ctlQ30.Button_Help.Visible = false;
            ctlQ30.Button_Info.Visible = false;
            ctlQ30.QuestionValue.BackColor = Color.Honeydew;
            ctlQ30List.ListItemCaption = ctlQ30.QuestionText.Text;
            ctlQ30List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ31.QuestionText.Text = "31. World Service Specials";
            ctlQ31.QuestionValuePrefix.Text = "31. $";
            ctlQ31.QuestionSuffix.Text = string.Empty;
            ctlQ31.QuestionValue.Text = "0";
            ctlQ31.Button_Help.Visible = false;
            ctlQ31.Button_Info.Visible = false;
            ctlQ31.QuestionValue.BackColor = Color.Honeydew;
            ctlQ31List.ListItemCaption = ctlQ31.QuestionText.Text;
            ctlQ31List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ32.QuestionText.Text = "32. Annual Conference Advance Specials";
            ctlQ32.QuestionValuePrefix.Text = "32. $";
            ctlQ32.QuestionSuffix.Text = string.Empty;
            ctlQ32.QuestionValue.Text = "0";
            ctlQ32.Button_Help.Visible = false;
            ctlQ32.Button_Info.Visible = false;
            ctlQ32.QuestionValue.BackColor = Color.Honeydew;
            ctlQ32List.ListItemCaption = ctlQ32.QuestionText.Text;
            ctlQ32List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ33.QuestionText.Text = "33. Youth Service Fund";
            ctlQ33.QuestionValuePrefix.Text = "33. $";
            ctlQ33.QuestionSuffix.Text = string.Empty;
            ctlQ33.QuestionValue.Text = "0";
            ctlQ33.Button_Help.Visible = false;
            ctlQ33.Button_Info.Visible = false;
            ctlQ33.QuestionValue.BackColor = Color.Honeydew;
            ctlQ33List.ListItemCaption = ctlQ33.QuestionText.Text;
            ctlQ33List.ListContentType = DenominationalReportItemType.Dollar;

            // The caption contains a doubled ampersand. The list caption is copied from
            // QuestionText.Text, so ctlQ34List receives the same string, with both ampersand
            // characters, exactly as stored.
            ctlQ34.QuestionText.Text = "34. All other sent for connectional mission && min.";
            ctlQ34.QuestionValuePrefix.Text = "34. $";
            ctlQ34.QuestionSuffix.Text = string.Empty;
            ctlQ34.QuestionValue.Text = "0";
            ctlQ34.Button_Help.Visible = false;
            ctlQ34.Button_Info.Visible = false;
            ctlQ34.QuestionValue.BackColor = Color.Honeydew;
            ctlQ34List.ListItemCaption = ctlQ34.QuestionText.Text;
            ctlQ34List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ35.QuestionText.Text = "35. Annual Conference Special Sunday Offerings";
            ctlQ35.QuestionValuePrefix.Text = "35. $";
            ctlQ35.QuestionSuffix.Text = string.Empty;
            ctlQ35.QuestionValue.Text = "0";
            ctlQ35.Button_Help.Visible = false;
            ctlQ35.Button_Info.Visible = false;
            ctlQ35.QuestionValue.BackColor = Color.Honeydew;
            ctlQ35List.ListItemCaption = ctlQ35.QuestionText.Text;
            ctlQ35List.ListContentType = DenominationalReportItemType.Dollar;

            // The caption starts with only the letter, "a.", while the prefix carries the full
            // "36a. $". Because the list caption is copied from QuestionText, ctlQ36aList's
            // caption also begins with "a. Human Relations Sunday", not "36a.". The same holds for
            // 36b to 36f.
            ctlQ36a.QuestionText.Text = "a. Human Relations Sunday";
            ctlQ36a.QuestionValuePrefix.Text = "36a. $";
            ctlQ36a.QuestionSuffix.Text = string.Empty;
            ctlQ36a.QuestionValue.Text = "0";
            ctlQ36a.Button_Help.Visible = false;
            ctlQ36a.Button_Info.Visible = false;
            ctlQ36a.QuestionValue.BackColor = Color.Honeydew;
            ctlQ36aList.ListItemCaption = ctlQ36a.QuestionText.Text;
            ctlQ36aList.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ36b.QuestionText.Text = "b. UMCOR Sunday";
            ctlQ36b.QuestionValuePrefix.Text = "36b. $";
            ctlQ36b.QuestionSuffix.Text = string.Empty;
            ctlQ36b.QuestionValue.Text = "0";
            ctlQ36b.Button_Help.Visible = false;
            ctlQ36b.Button_Info.Visible = false;
            ctlQ36b.QuestionValue.BackColor = Color.Honeydew;
            ctlQ36bList.ListItemCaption = ctlQ36b.QuestionText.Text;
            ctlQ36bList.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ36c.QuestionText.Text = "c. Peace with Justice Sunday";
            ctlQ36c.QuestionValuePrefix.Text = "36c. $";
            ctlQ36c.QuestionSuffix.Text = string.Empty;
            ctlQ36c.QuestionValue.Text = "0";
            ctlQ36c.Button_Help.Visible = false;
            ctlQ36c.Button_Info.Visible = false;
            ctlQ36c.QuestionValue.BackColor = Color.Honeydew;
            ctlQ36cList.ListItemCaption = ctlQ36c.QuestionText.Text;
            ctlQ36cList.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ36d.QuestionText.Text = "d. Native American Ministries Sunday";
            ctlQ36d.QuestionValuePrefix.Text = "36d. $";
            ctlQ36d.QuestionSuffix.Text = string.Empty;
            ctlQ36d.QuestionValue.Text = "0";
            ctlQ36d.Button_Help.Visible = false;
            ctlQ36d.Button_Info.Visible = false;
            ctlQ36d.QuestionValue.BackColor = Color.Honeydew;
            ctlQ36dList.ListItemCaption = ctlQ36d.QuestionText.Text;
            ctlQ36dList.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ36e.QuestionText.Text = "e. World Communion Sunday";
            ctlQ36e.QuestionValuePrefix.Text = "36e. $";
            ctlQ36e.QuestionSuffix.Text = string.Empty;
            ctlQ36e.QuestionValue.Text = "0";
            ctlQ36e.Button_Help.Visible = false;
            ctlQ36e.Button_Info.Visible = false;
            ctlQ36e.QuestionValue.BackColor = Color.Honeydew;
            ctlQ36eList.ListItemCaption = ctlQ36e.QuestionText.Text;
            ctlQ36eList.ListContentType = DenominationalReportItemType.Dollar;

            // Row 36f ends the lettered sub-rows of 36, all Honeydew with Dollar lists.
            ctlQ36f.QuestionText.Text = "f. U.M. Student Day";
            ctlQ36f.QuestionValuePrefix.Text = "36f. $";
            ctlQ36f.QuestionSuffix.Text = string.Empty;
            ctlQ36f.QuestionValue.Text = "0";
            ctlQ36f.Button_Help.Visible = false;
            ctlQ36f.Button_Info.Visible = false;
            ctlQ36f.QuestionValue.BackColor = Color.Honeydew;
            ctlQ36fList.ListItemCaption = ctlQ36f.QuestionText.Text;
            ctlQ36fList.ListContentType = DenominationalReportItemType.Dollar;

            // Rows 37 and 38 return to captions that start with their full line number.
            ctlQ37.QuestionText.Text = "37. Given directly to United Methodist causes";
            ctlQ37.QuestionValuePrefix.Text = "37. $";
            ctlQ37.QuestionSuffix.Text = string.Empty;
            ctlQ37.QuestionValue.Text = "0";
            ctlQ37.Button_Help.Visible = false;
            ctlQ37.Button_Info.Visible = false;
            ctlQ37.QuestionValue.BackColor = Color.Honeydew;
            ctlQ37List.ListItemCaption = ctlQ37.QuestionText.Text;
            ctlQ37List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ38.QuestionText.Text = "38. Given to non-United Methodist benevolent and charitable causes";
            ctlQ38.QuestionValuePrefix.Text = "38. $";
            ctlQ38.QuestionSuffix.Text = string.Empty;
            ctlQ38.QuestionValue.Text = "0";
            ctlQ38.Button_Help.Visible = false;
            ctlQ38.Button_Info.Visible = false;
            ctlQ38.QuestionValue.BackColor = Color.Honeydew;
            ctlQ38List.ListItemCaption = ctlQ38.QuestionText.Text;
            ctlQ38List.ListContentType = DenominationalReportItemType.Dollar;

            // Rows 39 and 40 follow the same Dollar-list pattern.
            ctlQ39.QuestionText.Text = "39. Direct-billed clergy non-health benefits";
            ctlQ39.QuestionValuePrefix.Text = "39. $";
            ctlQ39.QuestionSuffix.Text = string.Empty;
            ctlQ39.QuestionValue.Text = "0";
            ctlQ39.Button_Help.Visible = false;
            ctlQ39.Button_Info.Visible = false;
            ctlQ39.QuestionValue.BackColor = Color.Honeydew;
            ctlQ39List.ListItemCaption = ctlQ39.QuestionText.Text;
            ctlQ39List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ40.QuestionText.Text = "40. Direct-billed clergy health benefits";
            ctlQ40.QuestionValuePrefix.Text = "40. $";
            ctlQ40.QuestionSuffix.Text = string.Empty;
            ctlQ40.QuestionValue.Text = "0";
            ctlQ40.Button_Help.Visible = false;
            ctlQ40.Button_Info.Visible = false;
            ctlQ40.QuestionValue.BackColor = Color.Honeydew;
            ctlQ40List.ListItemCaption = ctlQ40.QuestionText.Text;
            ctlQ40List.ListContentType = DenominationalReportItemType.Dollar;

            // Rows 41a to 41c and 42a to 42c come in matched sets of three. Each row has its own
            // Dollar-typed list and a caption carrying its full number.
            ctlQ41a.QuestionText.Text = "41a. Base compensation to/for the Senior Pastor";
            ctlQ41a.QuestionValuePrefix.Text = "41a. $";
            ctlQ41a.QuestionSuffix.Text = string.Empty;
            ctlQ41a.QuestionValue.Text = "0";
            ctlQ41a.Button_Help.Visible = false;
            ctlQ41a.Button_Info.Visible = false;
            ctlQ41a.QuestionValue.BackColor = Color.Honeydew;
            ctlQ41aList.ListItemCaption = ctlQ41a.QuestionText.Text;
            ctlQ41aList.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ41b.QuestionText.Text = "41b. Base compensation to/for all Associate Pastors";
            ctlQ41b.QuestionValuePrefix.Text = "41b. $";
            ctlQ41b.QuestionSuffix.Text = string.Empty;
            ctlQ41b.QuestionValue.Text = "0";
            ctlQ41b.Button_Help.Visible = false;
            ctlQ41b.Button_Info.Visible = false;
            ctlQ41b.QuestionValue.BackColor = Color.Honeydew;
            ctlQ41bList.ListItemCaption = ctlQ41b.QuestionText.Text;
            ctlQ41bList.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ41c.QuestionText.Text = "41c. Base compensation to/for Deacons";
            ctlQ41c.QuestionValuePrefix.Text = "41c. $";
            ctlQ41c.QuestionSuffix.Text = string.Empty;
            ctlQ41c.QuestionValue.Text = "0";
            ctlQ41c.Button_Help.Visible = false;
            ctlQ41c.Button_Info.Visible = false;
            ctlQ41c.QuestionValue.BackColor = Color.Honeydew;
            ctlQ41cList.ListItemCaption = ctlQ41c.QuestionText.Text;
            ctlQ41cList.ListContentType = DenominationalReportItemType.Dollar;

            // Row 42a begins the second set of three, configured like 41a to 41c.
            ctlQ42a.QuestionText.Text = "42a. Housing benefits paid to/for Lead Pastor";
            ctlQ42a.QuestionValuePrefix.Text = "42a. $";
            ctlQ42a.QuestionSuffix.Text = string.Empty;
            ctlQ42a.QuestionValue.Text = "0";
            ctlQ42a.Button_Help.Visible = false;
            ctlQ42a.Button_Info.Visible = false;
            ctlQ42a.QuestionValue.BackColor = Color.Honeydew;
            ctlQ42aList.ListItemCaption = ctlQ42a.QuestionText.Text;
            ctlQ42aList.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ42b.QuestionText.Text = "42b. Housing benefits paid to/for all Associate Pastors";
            ctlQ42b.QuestionValuePrefix.Text = "42b. $";
            ctlQ42b.QuestionSuffix.Text = string.Empty;
            ctlQ42b.QuestionValue.Text = "0";
            ctlQ42b.Button_Help.Visible = false;
            ctlQ42b.Button_Info.Visible = false;
            ctlQ42b.QuestionValue.BackColor = Color.Honeydew;
            ctlQ42bList.ListItemCaption = ctlQ42b.QuestionText.Text;
            ctlQ42bList.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ42c.QuestionText.Text = "42c. Housing benefits paid to/for any Deacons";
            ctlQ42c.QuestionValuePrefix.Text = "42c. $";
            ctlQ42c.QuestionSuffix.Text = string.Empty;
            ctlQ42c.QuestionValue.Text = "0";
            ctlQ42c.Button_Help.Visible = false;
            ctlQ42c.Button_Info.Visible = false;
            ctlQ42c.QuestionValue.BackColor = Color.Honeydew;
            ctlQ42cList.ListItemCaption = ctlQ42c.QuestionText.Text;
            ctlQ42cList.ListContentType = DenominationalReportItemType.Dollar;

            // Rows 43 to 49 finish the Dollar-typed run. Row 49 is the last row before the total
            // on row 50.
            ctlQ43.QuestionText.Text = "43. Accountable reimbursements";
            ctlQ43.QuestionValuePrefix.Text = "43. $";
            ctlQ43.QuestionSuffix.Text = string.Empty;
            ctlQ43.QuestionValue.Text = "0";
            ctlQ43.Button_Help.Visible = false;
            ctlQ43.Button_Info.Visible = false;
            ctlQ43.QuestionValue.BackColor = Color.Honeydew;
            ctlQ43List.ListItemCaption = ctlQ43.QuestionText.Text;
            ctlQ43List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ44.QuestionText.Text = "44. Other cash allowances (non-accountable)";
            ctlQ44.QuestionValuePrefix.Text = "44. $";
            ctlQ44.QuestionSuffix.Text = string.Empty;
            ctlQ44.QuestionValue.Text = "0";
            ctlQ44.Button_Help.Visible = false;
            ctlQ44.Button_Info.Visible = false;
            ctlQ44.QuestionValue.BackColor = Color.Honeydew;
            ctlQ44List.ListItemCaption = ctlQ44.QuestionText.Text;
            ctlQ44List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ45.QuestionText.Text = "45. Salary and benefits for all other church staff";
            ctlQ45.QuestionValuePrefix.Text = "45. $";
            ctlQ45.QuestionSuffix.Text = string.Empty;
            ctlQ45.QuestionValue.Text = "0";
            ctlQ45.Button_Help.Visible = false;
            ctlQ45.Button_Info.Visible = false;
            ctlQ45.QuestionValue.BackColor = Color.Honeydew;
            ctlQ45List.ListItemCaption = ctlQ45.QuestionText.Text;
            ctlQ45List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ46.QuestionText.Text = "46. Local church program expenses";
            ctlQ46.QuestionValuePrefix.Text = "46. $";
            ctlQ46.QuestionSuffix.Text = string.Empty;
            ctlQ46.QuestionValue.Text = "0";
            ctlQ46.Button_Help.Visible = false;
            ctlQ46.Button_Info.Visible = false;
            ctlQ46.QuestionValue.BackColor = Color.Honeydew;
            ctlQ46List.ListItemCaption = ctlQ46.QuestionText.Text;
            ctlQ46List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ47.QuestionText.Text = "47. Other local church operating expenses";
            ctlQ47.QuestionValuePrefix.Text = "47. $";
            ctlQ47.QuestionSuffix.Text = string.Empty;
            ctlQ47.QuestionValue.Text = "0";
            ctlQ47.Button_Help.Visible = false;
            ctlQ47.Button_Info.Visible = false;
            ctlQ47.QuestionValue.BackColor = Color.Honeydew;
            ctlQ47List.ListItemCaption = ctlQ47.QuestionText.Text;
            ctlQ47List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ48.QuestionText.Text = "48. Principal and interest paid on indebtedness, loans, mortgages, etc.";
            ctlQ48.QuestionValuePrefix.Text = "48. $";
            ctlQ48.QuestionSuffix.Text = string.Empty;
            ctlQ48.QuestionValue.Text = "0";
            ctlQ48.Button_Help.Visible = false;
            ctlQ48.Button_Info.Visible = false;
            ctlQ48.QuestionValue.BackColor = Color.Honeydew;
            ctlQ48List.ListItemCaption = ctlQ48.QuestionText.Text;
            ctlQ48List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ49.QuestionText.Text = "49. Capital expenditures: building, improvements, major equipment";
            ctlQ49.QuestionValuePrefix.Text = "49. $";
            ctlQ49.QuestionSuffix.Text = string.Empty;
            ctlQ49.QuestionValue.Text = "0";
            ctlQ49.Button_Help.Visible = false;
            ctlQ49.Button_Info.Visible = false;
            ctlQ49.QuestionValue.BackColor = Color.Honeydew;
            ctlQ49List.ListItemCaption = ctlQ49.QuestionText.Text;
            ctlQ49List.ListContentType = DenominationalReportItemType.Dollar;

            ctlQ50.QuestionText.Text = "50. (SUM OF LINES 29a through 49)";
            // new Font(prototype, style) builds a fresh Font with the prototype's family and size
            // and the given style, so the caption keeps its face and only turns bold. This must
            // run before the row 55 block, which takes ctlQ50's font as its own prototype.
            ctlQ50.QuestionText.Font = new Font(ctlQ50.QuestionText.Font, FontStyle.Bold);
            // The leading "=" in the prefix marks this as a total row, in the same way as "= 11."
            // on row 11.
            ctlQ50.QuestionValuePrefix.Text = "= 50. $";
            ctlQ50.QuestionSuffix.Text = string.Empty;
            ctlQ50.QuestionValue.Text = "0";
            ctlQ50.Button_Help.Visible = false;
            ctlQ50.Button_Info.Visible = false;
            ctlQ50.QuestionValue.BackColor = Color.Honeydew;

            // Rows 52a to 52c are AliceBlue with no list and no buttons. From 52d through 54c,
            // each AliceBlue revenue row also gets a list typed ExtraRevenue.
            ctlQ52a.QuestionText.Text = "52a. Through pledges (per the Contributions module)";
            ctlQ52a.QuestionValuePrefix.Text = "52a. $";
            ctlQ52a.QuestionSuffix.Text = string.Empty;
            ctlQ52a.QuestionValue.Text = "0";
            ctlQ52a.Button_Help.Visible = false;
            ctlQ52a.Button_Info.Visible = false;
            ctlQ52a.QuestionValue.BackColor = Color.AliceBlue;

            ctlQ52b.QuestionText.Text = "52b. From non-pledging yet identified givers (per the Contributions module)";
            ctlQ52b.QuestionValuePrefix.Text = "52b. $";
            ctlQ52b.QuestionSuffix.Text = string.Empty;
            ctlQ52b.QuestionValue.Text = "0";
            ctlQ52b.Button_Help.Visible = false;
            ctlQ52b.Button_Info.Visible = false;
            ctlQ52b.QuestionValue.BackColor = Color.AliceBlue;

            ctlQ52c.QuestionText.Text = "52c. From unidentified givers (per the Contributions module)";
            ctlQ52c.QuestionValuePrefix.Text = "52c. $";
            ctlQ52c.QuestionSuffix.Text = string.Empty;
            ctlQ52c.QuestionValue.Text = "0";
            ctlQ52c.Button_Help.Visible = false;
            ctlQ52c.Button_Info.Visible = false;
            ctlQ52c.QuestionValue.BackColor = Color.AliceBlue;

            // Row 52d is the first row given an ExtraRevenue list. Every list set up from here to
            // row 54c uses that type.
            ctlQ52d.QuestionText.Text = "52d. From interest and dividends";
            ctlQ52d.QuestionValuePrefix.Text = "52d. $";
            ctlQ52d.QuestionSuffix.Text = string.Empty;
            ctlQ52d.QuestionValue.Text = "0";
            ctlQ52d.Button_Help.Visible = false;
            ctlQ52d.Button_Info.Visible = false;
            ctlQ52d.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ52dList.ListItemCaption = ctlQ52d.QuestionText.Text;
            ctlQ52dList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            // Rows 52e to 52g continue the same AliceBlue ExtraRevenue pattern.
            ctlQ52e.QuestionText.Text = "52e. From the sale of church assets";
            ctlQ52e.QuestionValuePrefix.Text = "52e. $";
            ctlQ52e.QuestionSuffix.Text = string.Empty;
            ctlQ52e.QuestionValue.Text = "0";
            ctlQ52e.Button_Help.Visible = false;
            ctlQ52e.Button_Info.Visible = false;
            ctlQ52e.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ52eList.ListItemCaption = ctlQ52e.QuestionText.Text;
            ctlQ52eList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            ctlQ52f.QuestionText.Text = "52f. Through building use fees, contributions, and rentals";
            ctlQ52f.QuestionValuePrefix.Text = "52f. $";
            ctlQ52f.QuestionSuffix.Text = string.Empty;
            ctlQ52f.QuestionValue.Text = "0";
            ctlQ52f.Button_Help.Visible = false;
            ctlQ52f.Button_Info.Visible = false;
            ctlQ52f.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ52fList.ListItemCaption = ctlQ52f.QuestionText.Text;
            ctlQ52fList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            ctlQ52g.QuestionText.Text = "52g. Through fund raisers and other sources";
            ctlQ52g.QuestionValuePrefix.Text = "52g. $";
            ctlQ52g.QuestionSuffix.Text = string.Empty;
            ctlQ52g.QuestionValue.Text = "0";
            ctlQ52g.Button_Help.Visible = false;
            ctlQ52g.Button_Info.Visible = false;
            ctlQ52g.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ52gList.ListItemCaption = ctlQ52g.QuestionText.Text;
            ctlQ52gList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            // Rows 53a to 53d keep the ExtraRevenue list type and AliceBlue box of the 52d to 52g
            // rows.
            ctlQ53a.QuestionText.Text = "53a. Capital campaigns";
            ctlQ53a.QuestionValuePrefix.Text = "53a. $";
            ctlQ53a.QuestionSuffix.Text = string.Empty;
            ctlQ53a.QuestionValue.Text = "0";
            ctlQ53a.Button_Help.Visible = false;
            ctlQ53a.Button_Info.Visible = false;
            ctlQ53a.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ53aList.ListItemCaption = ctlQ53a.QuestionText.Text;
            ctlQ53aList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            ctlQ53b.QuestionText.Text = "53b. Memorials / endowments / bequests";
            ctlQ53b.QuestionValuePrefix.Text = "53b. $";
            ctlQ53b.QuestionSuffix.Text = string.Empty;
            ctlQ53b.QuestionValue.Text = "0";
            ctlQ53b.Button_Help.Visible = false;
            ctlQ53b.Button_Info.Visible = false;
            ctlQ53b.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ53bList.ListItemCaption = ctlQ53b.QuestionText.Text;
            ctlQ53bList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            // Row 53c's list is given the ExtraRevenue type like its neighbours.
            ctlQ53c.QuestionText.Text = "53c. Other sources and projects, including sale of buildings";
            ctlQ53c.QuestionValuePrefix.Text = "53c. $";
            ctlQ53c.QuestionSuffix.Text = string.Empty;
            ctlQ53c.QuestionValue.Text = "0";
            ctlQ53c.Button_Help.Visible = false;
            ctlQ53c.Button_Info.Visible = false;
            ctlQ53c.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ53cList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            // This caption is split across two controls. The row's QuestionText holds the first
            // part, ending in a comma, and the label lblQ53dExtraText holds the rest. Both must be
            // assigned before the list caption is built further down in this block, or the list
            // would get stale text.
            ctlQ53d.QuestionText.Text = "53d. Special Sundays, General Advance, World Service,";
            lblQ53dExtraText.Text = "and Conference Advance Specials; other directed benevolent giving";
            ctlQ53d.QuestionValuePrefix.Text = "53d. $";
            ctlQ53d.QuestionSuffix.Text = string.Empty;
            ctlQ53d.QuestionValue.Text = "0";
            ctlQ53d.Button_Help.Visible = false;
            ctlQ53d.Button_Info.Visible = false;
            ctlQ53d.QuestionValue.BackColor = Color.AliceBlue;
            // The two parts are joined with a single space. The list caption becomes "53d. Special
            // Sundays, General Advance, World Service, and Conference Advance Specials; other
            // directed benevolent giving", the only list caption in the method built from two
            // controls.
            ctlQ53dList.ListItemCaption = ctlQ53d.QuestionText.Text + " " + lblQ53dExtraText.Text;
            ctlQ53dList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            // Rows 54a to 54c are the last ExtraRevenue rows. Each is AliceBlue with both buttons
            // hidden and its own caption copied to its list.
            ctlQ54a.QuestionText.Text = "54a. Equitable compensation funds";
            ctlQ54a.QuestionValuePrefix.Text = "54a. $";
            ctlQ54a.QuestionSuffix.Text = string.Empty;
            ctlQ54a.QuestionValue.Text = "0";
            ctlQ54a.Button_Help.Visible = false;
            ctlQ54a.Button_Info.Visible = false;
            ctlQ54a.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ54aList.ListItemCaption = ctlQ54a.QuestionText.Text;
            ctlQ54aList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            // Row 54b follows the 54a settings unchanged.
            ctlQ54b.QuestionText.Text = "54b. Advance Special, apportioned, and connectional funds";
            ctlQ54b.QuestionValuePrefix.Text = "54b. $";
            ctlQ54b.QuestionSuffix.Text = string.Empty;
            ctlQ54b.QuestionValue.Text = "0";
            ctlQ54b.Button_Help.Visible = false;
            ctlQ54b.Button_Info.Visible = false;
            ctlQ54b.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ54bList.ListItemCaption = ctlQ54b.QuestionText.Text;
            ctlQ54bList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            ctlQ54c.QuestionText.Text = "54c. Other grants and financial support from institutional sources";
            ctlQ54c.QuestionValuePrefix.Text = "54c. $";
            ctlQ54c.QuestionSuffix.Text = string.Empty;
            ctlQ54c.QuestionValue.Text = "0";
            ctlQ54c.Button_Help.Visible = false;
            ctlQ54c.Button_Info.Visible = false;
            ctlQ54c.QuestionValue.BackColor = Color.AliceBlue;
            ctlQ54cList.ListItemCaption = ctlQ54c.QuestionText.Text;
            ctlQ54cList.ListContentType = DenominationalReportItemType.ExtraRevenue;

            // Row 55 is the last row set up. It is the only row besides row 50 whose caption is
            // made bold.
            ctlQ55.QuestionText.Text = "55. TOTAL AMOUNT RECEIVED BY THE LOCAL CHURCH (SUM OF LINES 52 + 53 + 54)";
            // The prototype is ctlQ50's caption font, which the ctlQ50 block has already made
            // bold. Row 55 therefore takes 50's family and size rather than its own. Even if this
            // ran before the ctlQ50 block, the result would still be bold, because the style is
            // passed in explicitly.
            ctlQ55.QuestionText.Font = new Font(ctlQ50.QuestionText.Font, FontStyle.Bold);
            ctlQ55.QuestionValuePrefix.Text = "55. $";
            ctlQ55.QuestionSuffix.Text = string.Empty;
            ctlQ55.QuestionValue.Text = "0";
            // Unlike row 50, this total shows the Help button. The box stays Honeydew and no list
            // is attached.
            ctlQ55.Button_Help.Visible = true;
            ctlQ55.Button_Info.Visible = false;
            ctlQ55.QuestionValue.BackColor = Color.Honeydew;
        }
        #endregion
    }

}
