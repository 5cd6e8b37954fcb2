/*
 * Builds and previews the church statistics and follow-up reports for the membership form. For
 * statistics, it creates a work table and reads the checked report options into flags. It turns
 * the chosen month and year into a twelve-month window, fills the work table, and then picks a
 * report file and its parameters for the selected report type. After the preview dialog closes, it
 * empties the work table through a separate report-database connection. For follow-up, it builds
 * description text from the follow-up filter controls and hands the grid to the shared grid report
 * or mailing-label printer. Both methods send exceptions to ProcessError and reset the wait cursor
 * in their finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_System;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using System.Data.OleDb;
using System.Reflection;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {

        #region "Printing Reports"

        // Name: PrintReport_ChurchStatistics
        // Desc: Print Reports for Church Statistics
        private void PrintReport_ChurchStatistics()
        {

            // The steps run in a fixed order: read the options, fill the work table, set up the
            // viewer and show it modally, then clear the work table. The clearing depends on the
            // preview having closed first, because the report reads the table while it is shown.
            try
            {

                // The wait cursor stays on through the fill and the preview, and the finally block
                // resets it on every exit path, including the early return when the work table
                // can't be created.
                Cursor.Current = Cursors.WaitCursor;

                // The date text uses the current culture's short date format and is passed to the
                // fill step as a ready-made string rather than as a DateTime.
                string strTodaysDate = DateTime.Now.ToShortDateString();
                // This flag is true only when the selected report is the education analysis. Every
                // other report type fills the table with it set to false.
                bool boolDisplayInChart = ((SS_KeyValuePair)cboReportType.SelectedItem).Key == (int)Report.EducationByAnalysis ? true : false;
                // The same name is used three times: to create the work table, to fill it and to
                // clear it afterwards. Changing one without the others would leave rows behind or
                // clear the wrong table.
                string strTableName = "ChurchStatisticsWork";
                // The returned definition is passed by ref to the fill step below.
                Cls_DatabaseTableDefinition clsWorkTable = CreateReportWorkTable_ChurchStatistics(strTableName);

                // A null definition means the table couldn't be prepared, so nothing is filled or
                // shown. The finally block still restores the cursor.
                if (clsWorkTable == null) return;

                // If no report type is selected, this cast-and-read fails, as does the one above.
                // The exception lands in the catch block and goes to ProcessError.
                int intWhichReport = ((SS_KeyValuePair)cboReportType.SelectedItem).Key;
                // All seven flags start false. Only items that are checked in the include list
                // switch them on, so an empty selection leaves every flag false.
                bool boolIncludeBaptized = false, boolIncludeConfirmed = false, boolIncludeFC = false;
                bool boolIncludeActive = false, boolIncludeInactive = false, boolIncludeReceived = false, boolIncludeRemoved = false;

                // Checked items whose key matches none of the cases are ignored. A key that
                // appears twice just sets the same flag again.
                foreach (var lboItem in lboReportInclude.CheckedItems)
                {

                    switch (((SS_KeyValuePair)lboItem).Key)
                    {
                        case (int)ReportField.Baptized:
                            boolIncludeBaptized = true; break;
                        case (int)ReportField.Confirmed:
                            boolIncludeConfirmed = true; break;
                        case (int)ReportField.FC:
                            boolIncludeFC = true; break;
                        case (int)ReportField.Active:
                            boolIncludeActive = true; break;
                        case (int)ReportField.Inactive:
                            boolIncludeInactive = true; break;
                        case (int)ReportField.Received:
                            boolIncludeReceived = true; break;
                        case (int)ReportField.Removed:
                            boolIncludeRemoved = true; break;
                    }

                }

                // These three flags come from a second checked list that is separate from the
                // include list above. Each one maps a report-type key to a display option.
                bool boolIncludeRemovedReport = false, boolIncludeDeceasedReport = false, boolShowDetail = false;
                foreach (var lboItem in lboReportSymbols.CheckedItems)
                {

                    switch (((SS_KeyValuePair)lboItem).Key)
                    {
                        // Checking the church-changes entry turns on the ShowDetail parameter,
                        // which is sent to every report below.
                        case (int)ReportType.ChurchChanges:
                            boolShowDetail = true; break;
                        case (int)ReportType.RemovedByAnalysis:
                            boolIncludeRemovedReport = true; break;
                        case (int)ReportType.DeceasedByAnalysis:
                            boolIncludeDeceasedReport = true; break;
                    }

                }

                // Removed and Deceased are always included on the Removed reports regardless of their setting.
                if ((intWhichReport == (int)Report.PersonsRemoved) || (intWhichReport == (int)Report.RemovedByAnalysis))
                {
                    // Both flags are forced to true here, after the checked list has been read, so
                    // unchecking them has no effect for these two report types.
                    boolIncludeRemovedReport = true;
                    boolIncludeDeceasedReport = true;
                }

                // The combo key is used as the month and the up-down value as the year. A key
                // outside 1 to 12, or a year outside the DateTime range, throws here, and the
                // exception is handled by the catch block.
                DateTime dtmLatestPossibleRemovalDate = new DateTime((int)updnReportUpDown2.Value, ((SS_KeyValuePair)cboReportCombo1.SelectedItem).Key, 1);
                // The end date is one day short of a year after the start date. For example, month
                // 7 of year Y runs from 1 July of Y to 30 June of Y+1, because 1 July of Y+1 minus
                // one day gives 30 June.
                DateTime dtmLatestPossibleRemovalDate2 = dtmLatestPossibleRemovalDate.AddMonths(12).AddDays(-1);

                // Only the end of the window is passed to the fill step. The start date is used
                // only for the report parameters and captions below.
                FillReportWorkTable_ChurchStatistics(
                    ref clsWorkTable,
                    dtmLatestPossibleRemovalDate2,
                    boolIncludeBaptized,
                    boolIncludeConfirmed,
                    boolIncludeFC,
                    boolIncludeActive,
                    boolIncludeInactive,
                    boolIncludeReceived,
                    boolIncludeRemoved,
                    strTodaysDate,
                    boolDisplayInChart,
                    boolIncludeRemovedReport,
                    boolIncludeDeceasedReport,
                    strTableName);

                // The settings object is disposed when this block ends, after the preview dialog
                // has closed.
                using (Cls_CrystalReportViewerSettings clsCrystalReportViewerSettings = new Cls_CrystalReportViewerSettings())
                {

                    // All three strings stay empty for any report type the switch doesn't handle.
                    // The empty values are still sent as the ReportTitle and GroupingFlag
                    // parameters and as the file name.
                    string strReportFileName = string.Empty;
                    string strReportHeading = string.Empty;
                    string strGroupingFlag = string.Empty;

                    // Add the parameters to instruct the Crystal report how to display itself
                    switch (intWhichReport)
                    {
                        // The church definition report gets one Yes/No parameter per include flag,
                        // and DefMember is fixed to "Yes". It also gets two captions that show the
                        // start and end of the window.
                        case (int)Report.ChurchDefinition:
                            strReportFileName = "M-ChurchStatsDefinition.rpt";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DefMember", typeof(string), "Yes"));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DefReceived", typeof(string), boolIncludeReceived.ToYesNoText()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DefRemoved", typeof(string), boolIncludeRemoved.ToYesNoText()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DefBaptized", typeof(string), boolIncludeBaptized.ToYesNoText()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DefConfirmed", typeof(string), boolIncludeConfirmed.ToYesNoText()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DefFC", typeof(string), boolIncludeFC.ToYesNoText()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DefInactive", typeof(string), boolIncludeInactive.ToYesNoText()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DefActive", typeof(string), boolIncludeActive.ToYesNoText()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("IncludeDeceased", typeof(string), boolIncludeDeceasedReport.ToYesNoText()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("IncludeRemoved", typeof(string), boolIncludeRemovedReport.ToYesNoText()));
                            // The caption ends with a colon. Its date is the first day of the
                            // chosen month and year.
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReceivedAsOfCaption", typeof(string), dtmLatestPossibleRemovalDate.ToShortDateString() + ":"));
                            // This caption shows the last day of the twelve-month window, which is
                            // one day before the same month a year later.
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("RemovedAsOfCaption", typeof(string), dtmLatestPossibleRemovalDate2.ToShortDateString() + ":"));
                            break;

                        // The received and removed analyses share one report file. The KeyWord and
                        // Field1Caption parameters decide which of the two the report presents.
                        case (int)Report.ReceivedByAnalysis:
                            strReportFileName = "M-ChurchStatsRecdRemd.rpt";
                            strReportHeading = "'Received by' Analysis";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("KeyWord", typeof(string), "Received"));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Field1Caption", typeof(string), "Date Rec'd."));
                            break;

                        case (int)Report.RemovedByAnalysis:
                            strReportFileName = "M-ChurchStatsRecdRemd.rpt";
                            strReportHeading = "'Removed by' Analysis";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("KeyWord", typeof(string), "Removed"));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Field1Caption", typeof(string), "Date Rem'd."));
                            break;

                        // The window boundaries are split into separate year, month and day
                        // parameters. They are declared as int but passed as strings produced by
                        // ToString.
                        case (int)Report.PersonsReceived:
                            strReportFileName = "M-ChurchStatsPersonsRecd.rpt";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearStart", typeof(int), dtmLatestPossibleRemovalDate.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthStart", typeof(int), dtmLatestPossibleRemovalDate.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayStart", typeof(int), dtmLatestPossibleRemovalDate.Day.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearEnd", typeof(int), dtmLatestPossibleRemovalDate2.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthEnd", typeof(int), dtmLatestPossibleRemovalDate2.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayEnd", typeof(int), dtmLatestPossibleRemovalDate2.Day.ToString()));
                            break;

                        // This case uses the same six window parameters as the received-persons
                        // report, but a different report file.
                        case (int)Report.PersonsRemoved:
                            strReportFileName = "M-ChurchStatsPersonsRemd.rpt";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearStart", typeof(int), dtmLatestPossibleRemovalDate.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthStart", typeof(int), dtmLatestPossibleRemovalDate.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayStart", typeof(int), dtmLatestPossibleRemovalDate.Day.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearEnd", typeof(int), dtmLatestPossibleRemovalDate2.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthEnd", typeof(int), dtmLatestPossibleRemovalDate2.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayEnd", typeof(int), dtmLatestPossibleRemovalDate2.Day.ToString()));
                            break;

                        // The baptized, confirmed, first-communion and grouping-flag analyses all
                        // use the date-ranged "Various" report. They differ only in title and
                        // GroupingFlag, and each sends the same six window parameters plus an
                        // empty FieldNameUserDef3.
                        case (int)Report.BaptizedByAnalysis:
                            strReportFileName = "M-ChurchStatsVariousDate.rpt";
                            strReportHeading = "Baptized Report";
                            strGroupingFlag = "Baptized";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearStart", typeof(int), dtmLatestPossibleRemovalDate.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthStart", typeof(int), dtmLatestPossibleRemovalDate.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayStart", typeof(int), dtmLatestPossibleRemovalDate.Day.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearEnd", typeof(int), dtmLatestPossibleRemovalDate2.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthEnd", typeof(int), dtmLatestPossibleRemovalDate2.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayEnd", typeof(int), dtmLatestPossibleRemovalDate2.Day.ToString()));
                            break;

                        case (int)Report.ConfirmedByAnalysis:
                            strReportFileName = "M-ChurchStatsVariousDate.rpt";
                            // The heading comes from the church-defined label rather than fixed
                            // text, so a renamed label changes the report title.
                            strReportHeading = SS_Project.Cls_Project.UDF_ChurchDefined1 + " Report";
                            strGroupingFlag = "Confirmed";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearStart", typeof(int), dtmLatestPossibleRemovalDate.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthStart", typeof(int), dtmLatestPossibleRemovalDate.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayStart", typeof(int), dtmLatestPossibleRemovalDate.Day.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearEnd", typeof(int), dtmLatestPossibleRemovalDate2.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthEnd", typeof(int), dtmLatestPossibleRemovalDate2.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayEnd", typeof(int), dtmLatestPossibleRemovalDate2.Day.ToString()));
                            break;

                        case (int)Report.FCByAnalysis:
                            strReportFileName = "M-ChurchStatsVariousDate.rpt";
                            strReportHeading = SS_Project.Cls_Project.UDF_ChurchDefined2 + " Report";
                            strGroupingFlag = "FC";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearStart", typeof(int), dtmLatestPossibleRemovalDate.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthStart", typeof(int), dtmLatestPossibleRemovalDate.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayStart", typeof(int), dtmLatestPossibleRemovalDate.Day.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearEnd", typeof(int), dtmLatestPossibleRemovalDate2.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthEnd", typeof(int), dtmLatestPossibleRemovalDate2.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayEnd", typeof(int), dtmLatestPossibleRemovalDate2.Day.ToString()));
                            break;

                        case (int)Report.GroupingFlagByAnalysis:
                            strReportFileName = "M-ChurchStatsVariousDate.rpt";
                            strReportHeading = SS_Project.Cls_Project.UDF_ChurchDefined3 + " Report";
                            strGroupingFlag = "GroupingFlag";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearStart", typeof(int), dtmLatestPossibleRemovalDate.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthStart", typeof(int), dtmLatestPossibleRemovalDate.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayStart", typeof(int), dtmLatestPossibleRemovalDate.Day.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("YearEnd", typeof(int), dtmLatestPossibleRemovalDate2.Year.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MonthEnd", typeof(int), dtmLatestPossibleRemovalDate2.Month.ToString()));
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DayEnd", typeof(int), dtmLatestPossibleRemovalDate2.Day.ToString()));
                            break;

                        // The address, education, ethnic, membership, occupation, participation,
                        // background, grade and school analyses share one "Various" report file
                        // without date parameters. The GroupingFlag value set in each case picks
                        // the field that the report groups by.
                        case (int)Report.ZipCodeByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "Zip / Postal Code Report";
                            strGroupingFlag = "Zip";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.CityByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "City Report";
                            strGroupingFlag = "City";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.StateByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "State / Province Report";
                            strGroupingFlag = "State";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.CountyByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "County Report";
                            strGroupingFlag = "County";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.CountryByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "Country Report";
                            strGroupingFlag = "Country";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        // The age, age-by-zip, marital and membership summary reports set only a
                        // file name. Their ReportTitle parameter is therefore sent empty.
                        case (int)Report.AgeByAnalysis:
                            strReportFileName = "M-ChurchStatsAge.rpt";
                            break;

                        case (int)Report.AgeByZipAnalysis:
                            strReportFileName = "M-ChurchStatsAgeByZip.rpt";
                            break;

                        case (int)Report.EducationByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "Education Level Report";
                            strGroupingFlag = "Education";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.EthnicGroupsBackgroundByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "Ethnic Group / Background Report";
                            strGroupingFlag = "Ethnic";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.MaritalByAnalysis:
                            strReportFileName = "M-ChurchStatsMarital.rpt";
                            break;

                        case (int)Report.MemberNonmemberByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "Member / Non-member Report";
                            strGroupingFlag = "MembNonMemb";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.MembershipStatsSummary:
                            strReportFileName = "M-ChurchStatsMembership.rpt";
                            break;

                        case (int)Report.OccupationByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "Occupation Report";
                            strGroupingFlag = "Occupation";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.ParticipationByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "Participation Report";
                            strGroupingFlag = "Particip";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.PrevPriorChurchByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "Church Background Report";
                            strGroupingFlag = "Background";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        // This report has a heading built from the church school label, but it
                        // sets no grouping flag.
                        case (int)Report.SundaySchoolByAnalysis:
                            strReportFileName = "M-ChurchStatsSundaySchool.rpt";
                            strReportHeading = SS_Project.Cls_Project.UDF_ChurchSchool + " Report";
                            break;

                        case (int)Report.GradeByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "Grade Report";
                            strGroupingFlag = "Grade";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                        case (int)Report.SchoolByAnalysis:
                            strReportFileName = "M-ChurchStatsVarious.rpt";
                            strReportHeading = "School Name Report";
                            strGroupingFlag = "School";
                            clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameUserDef3", typeof(string), ""));
                            break;

                    }

                    // These parameters are added for every report
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), Global_ChurchName));
                    // The year is sent as the up-down value's text. The cut-off age below comes
                    // from the other up-down control in the same way.
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MembershipYear", typeof(int), updnReportUpDown2.Value.ToString()));
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("CutOffAge", typeof(int), updnReportUpDown1.Value.ToString()));
                    // The upper age limit is a fixed value and isn't read from any control.
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("CutOffAgeUpperLimit", typeof(int), "151"));
                    // The report receives the church's own names for the two church-defined
                    // fields, so its captions follow whatever labels the church has set.
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameConfirmed", typeof(string), SS_Project.Cls_Project.UDF_ChurchDefined1));
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameFirstCommunion", typeof(string), SS_Project.Cls_Project.UDF_ChurchDefined2));
                    // The abbreviation is the first four characters plus a dot, for example
                    // "Conf." from a label beginning "Conf". A label shorter than four characters
                    // is used whole, followed by the dot.
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameConfAbbrev", typeof(string), SS_Project.Cls_Project.UDF_ChurchDefined1.Substring(0, Math.Min(4, SS_Project.Cls_Project.UDF_ChurchDefined1.Length)) + "."));
                    // Starts empty and is always replaced by one of the two branches below before
                    // use.
                    string strFCAbbrev = string.Empty;
                    // An exact match on "First Communion" gets the short form "FC" instead of
                    // "Firs.". Any other label, including a different capitalisation, is cut to
                    // four characters plus a dot, with shorter labels used whole as above.
                    if (SS_Project.Cls_Project.UDF_ChurchDefined2 == "First Communion")
                    {
                        strFCAbbrev = "FC";
                    }
                    else
                    {
                        strFCAbbrev = SS_Project.Cls_Project.UDF_ChurchDefined2.Substring(0, Math.Min(4, SS_Project.Cls_Project.UDF_ChurchDefined2.Length)) + ".";
                    }
                    // The finished abbreviation, either "FC" or a cut label with a dot, becomes
                    // the FCAbbrev parameter.
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("FieldNameFCAbbrev", typeof(string), strFCAbbrev));
                    // Unlike the other Yes/No parameters, this one calls ToYesNoText with an
                    // argument of true.
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ShowDetail", typeof(string), boolShowDetail.ToYesNoText(true)));
                    // These two parameters are added for every report even when the switch left
                    // them empty, so the report always receives a value for them.
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportHeading));
                    clsCrystalReportViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("GroupingFlag", typeof(string), strGroupingFlag));
                    // The report database location comes from project settings, which is the same
                    // database that the work table lives in.
                    clsCrystalReportViewerSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                    // The default title is the text of the report list, so it can differ from the
                    // ReportTitle parameter set above.
                    clsCrystalReportViewerSettings.ReportDefaultTitle = lboReportsList.Text;
                    clsCrystalReportViewerSettings.ReportFileName = strReportFileName;
                    // The report font is fixed to Courier New, with a scale of zero and the
                    // drill-down and tree panels hidden.
                    clsCrystalReportViewerSettings.ReportFontName = "Courier New";
                    clsCrystalReportViewerSettings.ReportFontScale = 0;
                    clsCrystalReportViewerSettings.ShowDrillDown = false;
                    clsCrystalReportViewerSettings.ShowTree = false;

                    // The screen containing this form is passed by ref to the preview so that it
                    // opens on the same display.
                    var screen = Screen.FromControl(this);

                    using (frmReportPreview fPrintReport = new frmReportPreview(clsCrystalReportViewerSettings, ref screen, false))
                    {
                        // The two locals hold the forms as the Form type so they can be passed by
                        // in to CenterFormToParent.
                        Form form = fPrintReport;
                        Form parentForm = this;
                        CenterFormToParent(in form, in parentForm);
                        // ShowDialog blocks until the preview closes, so the work-table clearing
                        // below waits for the user to finish with the report.
                        fPrintReport.ShowDialog();
                    }

                }


                // Before we return, free the resources
                using (OleDbConnection ConnectionWork = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    // This connection is separate from any form-level one and is disposed by the
                    // using block once the table has been cleared.
                    ConnectionWork.Open();
                    ClearWorkTable(in ConnectionWork, strTableName);                       // Typically the DB Connection at the Form level is used, but this one does not have the right DB for the query
                }

                // Pending window messages are processed before the finally block restores the
                // cursor.
                Application.DoEvents();

            }
            catch (Exception ex)
            {

                // The handler gets this form, the exception, and the class and method names found
                // through reflection. Any failure in the steps above ends up here.
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

            }
            finally
            {
                // The default cursor is restored whether the method returns normally, returns
                // early or throws.
                Cursor.Current = Cursors.Default;
            }

        }


        // Name: PrintReport_FollowUp
        // Desc: Print Reports for Follow-up
        private void PrintReport_FollowUp(byte bytWhichReport)
        {

            // Builds one or two lines of description from the visible follow-up controls. It then
            // picks a report based on the byte argument, compared against the detail-form IDs. An
            // ID that matches no case prints nothing.
            try
            {

                // The wait cursor covers the whole print call and is reset in the finally block.
                Cursor.Current = Cursors.WaitCursor;

                // The title and file name stay empty until a case sets them. The second
                // description stays empty unless the times-attended control is visible.
                string strReportTitle = string.Empty;
                string strReportDescription = string.Empty;
                string strReportDescription2 = string.Empty;
                string strReportFileName = string.Empty;
                // This empty sort list is passed to every grid report, so no primary sort field is
                // added here.
                List<Cls_CrystalReportsSortField> PrimarySortField = new List<Cls_CrystalReportsSortField>();

                // When the display label is empty, the combo's text is used. Otherwise the label
                // text is wrapped in double quotes.
                if (lblFollowUpWhoDisplayText.Text.Length == 0)
                {
                    strReportDescription = cboFollowUpWho.Text;
                }
                else
                {
                    strReportDescription = "\"" + lblFollowUpWhoDisplayText.Text + "\"";
                }

                // The "with" text is lower-cased. For example, a who-text of W and a with-text of
                // "Visits" give "W with visits".
                strReportDescription = strReportDescription + " with " + cboFollowUpWith.Text.ToLower();

                // The "in the past" phrase is added only when its combo is visible. The
                // description always ends with a full stop, whether or not the phrase was added.
                if (cboFollowUpInThePast.Visible) strReportDescription = strReportDescription + " in the past " + cboFollowUpInThePast.Text;
                strReportDescription = strReportDescription + ".";

                // For example, a value of 3 and an attendance type of T give "3 times or more to
                // T".
                if (updnFollowUpTimesAtt.Visible) strReportDescription2 = updnFollowUpTimesAtt.Value.ToString() + " times or more to " + cboFollowUpAttType.Text;

                // A new list is built on every call, so the GroupByFlag added in some cases never
                // carries over to later prints.
                List<Cls_CrystalReportsParameter> ParameterList = new List<Cls_CrystalReportsParameter>();
                string strInUSA = string.Empty;
                // The USA check runs first and gives "U". Canada gives "C", and any other country
                // leaves the value empty. This becomes the HideCountry parameter that every report
                // case receives.
                if (SS_Project.Cls_Project.IsChurchInUSA()) strInUSA = "U";
                else if (SS_Project.Cls_Project.IsChurchInCanada()) strInUSA = "C";
                ParameterList.Add(new Cls_CrystalReportsParameter("HideCountry", typeof(string), strInUSA));


                switch (bytWhichReport)
                {
                    // The person and household reports call the same grid printer with different
                    // titles and files and no extra parameters.
                    case (int)SS_Enum.enumDetailFormID.MEMB_FOLLOW:                                                // Print Follow-up Details
                        strReportTitle = "Follow-up by Person";
                        strReportFileName = "M-FollowUpByPerson.rpt";
                        PrintReportForGrid(ref grdFollowUp, 0, strReportTitle, strReportFileName, string.Empty, in ParameterList, in PrimarySortField, true, strReportDescription, strReportDescription2);
                        break;

                    case (int)SS_Enum.enumDetailFormID.MEMB_FOLLOW_HOUSEHOLD:                                                // Print Follow-up Details
                        strReportTitle = "Follow-up by Household";
                        strReportFileName = "M-FollowUpByHousehold.rpt";
                        PrintReportForGrid(ref grdFollowUp, 0, strReportTitle, strReportFileName, string.Empty, in ParameterList, in PrimarySortField, true, strReportDescription, strReportDescription2);
                        break;

                    // The ministry-group and person-assigned reports share one report file. The
                    // GroupByFlag parameter, "MG" or "PA", tells the report which grouping to use.
                    case (int)SS_Enum.enumDetailFormID.MEMB_FOLLOW_MINGROUP:                            // Print Follow-up Details grouped by Ministry Group
                        strReportTitle = "Follow-up by Ministry Group";
                        strReportFileName = "M-FollowUpByGroup.rpt";
                        ParameterList.Add(new Cls_CrystalReportsParameter("GroupByFlag", typeof(string), "MG"));
                        PrintReportForGrid(ref grdFollowUp, 0, strReportTitle, strReportFileName, string.Empty, in ParameterList, in PrimarySortField, true, strReportDescription, strReportDescription2);
                        break;

                    case (int)SS_Enum.enumDetailFormID.MEMB_FOLLOW_PERSASSIGN:                           // Print Follow-up Details grouped by Person Assigned
                        strReportTitle = "Follow-up by Person Assigned";
                        strReportFileName = "M-FollowUpByGroup.rpt";
                        ParameterList.Add(new Cls_CrystalReportsParameter("GroupByFlag", typeof(string), "PA"));
                        PrintReportForGrid(ref grdFollowUp, 0, strReportTitle, strReportFileName, string.Empty, in ParameterList, in PrimarySortField, true, strReportDescription, strReportDescription2);
                        break;

                    // This ID prints mailing labels from the follow-up grid instead of a report.
                    // It uses the PersonID column with the "P" argument, and the title is passed
                    // by ref through a local variable.
                    case (int)SS_Enum.enumDetailFormID.HOUSE:                                                 // Print Labels
                        string strReportTitle1 = "Print labels for Follow-up";
                        PrintMailingLabelsForGrid(ref grdFollowUp, ref strReportTitle1, "PersonID", "P");
                        break;
                }

                return;

            }
            catch (Exception ex)
            {

                // Exceptions from either printer, or from building the description, are reported
                // with this class and method name.
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

            }
            finally
            {
                // The cursor is reset here on every exit path from the method.
                Cursor.Current = Cursors.Default;
            }

        }

        #endregion

        
    }
}
