/*
 * Loads the scheduler form's data grids from the database and prints its calendar and event
 * reports. Each LoadGrid_ method runs the same sequence: block user input, open an OleDb
 * connection, build one SELECT, hand it to LoadSSDataGrid with a sort order and the two position
 * arguments, then set up the grid's right-click menu. Its finally block always re-enables input
 * and restores focus, and it returns false after an error. The two print methods work differently:
 * they create work tables in the report database and fill them from the form's selections. They
 * then pass Crystal Reports parameters to a modal preview window and clear the work tables once
 * that window closes.
 */
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Management;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Scheduler : Form
    {
        //USED TO LOAD DATA INTO THE GRIDS:
        private bool LoadGrid_Keys(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // Remember which control had focus before input is blocked, so the finally block can
            // give it back whether the load succeeds or throws.
            Control activeCtl = ActiveControl;
            try
            {
                // Paired with Form_AllowUserInput in the finally block, so input is re-enabled on
                // every exit path, including exceptions from the query or the grid helper.
                Form_PreventUserInput();
                // The connection lives only for this using block, so LoadSSDataGrid must finish
                // all its reading before the block ends and the connection is disposed.
                using (var pconn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    pconn.Open();
                    // RoomName comes from a correlated subquery and is null when no room matches.
                    // The LEFT JOIN keeps keys that have no matching contact, and for those keys
                    // all six contact columns come back null.
                    var pqry = new StringBuilder("SELECT k.*, (SELECT r.RoomName FROM SchedulerRoom AS r WHERE r.RoomID = k.RoomID) AS RoomName, c.ContactName, c.ContactAddress, c.ContactCityStateZip, c.ContactPhone1, c.ContactPhone2, c.ContactEmail FROM church_keys AS k LEFT JOIN SchedulerContactsSource_vw AS c ON k.contact_id = c.ContactID;");

                    // Rows are sorted ascending on the grid's own display-text column. The grid is
                    // passed by ref, so the helper may work on or replace the caller's instance,
                    // and the two int arguments are passed through unchanged.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, pconn, ref pqry, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                // Only reached when the load did not throw; a failed load leaves the right-click
                // menu as it was.
                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                // The class and method names come from reflection, so the error report names this
                // method without a hard-coded string; returning false tells the caller the grid
                // was not reloaded.
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                // Runs after input is re-enabled, because focus set while input was blocked could
                // be lost.
                ActiveControl = activeCtl;
            }
        }

        private bool LoadGrid_Loans(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control activeCtl = ActiveControl;
            try
            {
                Form_PreventUserInput();
                using (var pconn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    pconn.Open();
                    var pqry = new StringBuilder("SELECT * FROM SchedulerLoansGrid_vw;");

                    // Unlike most grids here, loans use a fixed two-part sort: newest
                    // DateLoanedOut first, then InventoryName A to Z within the same date.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, pconn, ref pqry, "DateLoanedOut DESC, InventoryName ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = activeCtl;
            }
        }

        private bool LoadGrid_Maintenance(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control activeCtl = ActiveControl;
            try
            {
                Form_PreventUserInput();
                using (var pconn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    pconn.Open();
                    var pqry = new StringBuilder("SELECT * FROM SchedulerMaintenanceGrid_vw");

                    // The terminator is appended separately, so the final text equals "SELECT *
                    // FROM SchedulerMaintenanceGrid_vw;" like the other queries.
                    pqry.Append(";");
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, pconn, ref pqry, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = activeCtl;
            }
        }

        private bool LoadGrid_Rooms(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control activeCtl = ActiveControl;
            try
            {
                Form_PreventUserInput();
                using (var pconn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    pconn.Open();
                    var pqry = new StringBuilder("SELECT * FROM SchedulerRoom;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, pconn, ref pqry, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = activeCtl;
            }
        }

        private bool LoadGrid_RouteSummary(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control activeCtl = ActiveControl;
            try
            {
                Form_PreventUserInput();
                using (var pconn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    pconn.Open();
                    var pqry = new StringBuilder("SELECT * FROM SchedulerRouteSummaryGrid_vw;");

                    // Fixed sort: most recent SummaryDate first, then RouteName ascending within a
                    // date.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, pconn, ref pqry, "SummaryDate DESC, RouteName ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = activeCtl;
            }
        }

        private bool LoadGrid_RouteContacts(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control activeCtl = ActiveControl;

            try
            {
                Form_PreventUserInput();
                using (var pconn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    pconn.Open();
                    var pqry = new StringBuilder("SELECT * FROM SchedulerRouteContactsGrid_vw;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, pconn, ref pqry, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = activeCtl;
            }
        }

        private bool LoadGrid_RouteWorkers(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control activeCtl = ActiveControl;

            try
            {
                Form_PreventUserInput();
                using (var pconn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    pconn.Open();
                    var pqry = new StringBuilder("SELECT * FROM SchedulerRouteWorkersGrid_vw;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, pconn, ref pqry, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = activeCtl;
            }
        }

        private bool LoadGrid_Routes(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control activeCtl = ActiveControl;
            try
            {
                Form_PreventUserInput();
                using (var pconn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    pconn.Open();
                    // In Access SQL, "'' & RouteMapURL" turns a Null into an empty string before
                    // TRIM, so HasMap is False for both Null and all-blank values and True for any
                    // other text.
                    var pqry = new StringBuilder("SELECT *, IIF(TRIM('' & RouteMapURL) = '', False, True) AS HasMap FROM SchedulerRouteGrid_vw;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, pconn, ref pqry, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = activeCtl;
            }
        }

        private bool LoadGrid_Vehicles(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control activeCtl = ActiveControl;
            try
            {
                Form_PreventUserInput();
                using (var pconn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    pconn.Open();
                    // IsActive inverts the stored NotActive flag. HasNote and HasPhoto use the
                    // same Null-to-empty IIF test as HasMap, and only inventory rows flagged as
                    // vehicles are loaded.
                    var pqry = new StringBuilder(@"SELECT *, NOT(NotActive) AS IsActive, IIF(TRIM('' & InventoryNotes) = '', False, True) AS HasNote, IIF(TRIM('' & PhotoFilename) = '', False, True) AS HasPhoto FROM SchedulerInventory AS x WHERE IsVehicle = True;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, pconn, ref pqry, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = activeCtl;
            }
        }
        //************************************************************
        // PRINT REPORT > CALENDAR
        //************************************************************
        private void PrintReport_Calendar()
        {
            // The wait cursor is reset in the finally block on every exit, including the early
            // returns below.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string rpttable = "Rpt_SchedulerCalendarVariable";
                string rptfilename = string.Empty;
                bool isTwoPage = false;
                bool showTree = false;

                // Type 11 no longer produces a report. It shows a message pointing to export from
                // the preview window, resets the report-type combo to its first entry and returns
                // before any work table is created.
                int inttypeofreport = ((SS_KeyValuePair)cboReportType.SelectedItem).Key;
                if (inttypeofreport == 11)
                {
                    DisplayInfoMsg(new StringBuilder("To create an HTML calendar for use on your website, select one of the Fixed or Variable formats, Preview it, and then use the Export feature in the lower right of the Preview window to create an HTML file in your web browser.").ToString(), "Feature has moved...");
                    cboReportType.SelectedIndex = 0;
                    return;
                }

                // A null definition means the work table could not be made, and the method stops
                // without printing. The table name is then taken from the definition, because it
                // can differ from the requested name.
                Cls_DatabaseTableDefinition schedulerCalendarVariableDef = CreateReportWorkTable_Calendar(rpttable);
                if (schedulerCalendarVariableDef == null)
                {
                    return;
                }

                //WE CANNOT USE THE SINGLE TABLE DEFINITION BECAUSE TABLE NAMES MUST BE UNIQUE FOR ALL REPORT TABLES!
                rpttable = schedulerCalendarVariableDef.TableName;

                //DETERMINE REPORT YEAR AND MONTH PARAMETERS:
                int iyear = txtReportOneDate.Visible ? Convert.ToDateTime(txtReportOneDate.DateBoxText).Year : (int)updnReportYear.Value;
                // Year and month come from the single-date box when it is visible. Otherwise they
                // come from the year spinner and the month combo's key, so the date text must
                // parse or Convert.ToDateTime throws into the catch below.
                int imonth = txtReportOneDate.Visible ? Convert.ToDateTime(txtReportOneDate.DateBoxText).Month : ((SS_KeyValuePair)cboReportMonth.SelectedItem).Key;

                //DETERMINE REPORT DATES:
                DateTime dtmonthfromdate = new DateTime(iyear, imonth, 1);
                // The last day of the month is the first of the next month minus one day. For a
                // February in a leap year, the first of March minus one day gives the 29th, so
                // month length and leap years need no special handling.
                DateTime dtmonthtodate = dtmonthfromdate.AddMonths(1).AddDays(-1);

                bool IncludeInventoryConflicts = false;
                // Any checked include item with key 22 sets the flag. In this method it only
                // decides whether the selected event types are added to the second subtitle.
                foreach (Object obj in lboReportInclude.CheckedItems)
                {
                    if (((SS_KeyValuePair)obj).Key == 22)
                    {
                        IncludeInventoryConflicts = true;
                    }
                }

                //FILL DATA AND PRINT:
                if (inttypeofreport == 10)
                {
                    //##################################################################
                    // EXPORT TO CSV PROCESSING:
                    //##################################################################
                    List<Cls_CalendarExport_CSV> calendarCSVDataList = new List<Cls_CalendarExport_CSV>();

                    // Type 10 exports CSV instead of previewing. Fill collects rows into the list,
                    // and a false return stops the export before any file is written.
                    if (!FillReportWorkTable_Calendar(inttypeofreport, rpttable, ref isTwoPage, iyear, imonth, dtmonthfromdate, dtmonthtodate, calendarCSVDataList))
                    {
                        return;
                    }

                    //CREATE CSV HEADER AND DATA ROWS
                    StringBuilder sbCSV = new StringBuilder();
                    // A separate instance is created only to produce the header row and is
                    // disposed right after; the data rows come from the filled list.
                    using (Cls_CalendarExport_CSV calendarObj = new Cls_CalendarExport_CSV())
                    {
                        sbCSV.Append(calendarObj.CreateCSVHeaderRow());
                    }

                    foreach (Cls_CalendarExport_CSV calendarRow in calendarCSVDataList)
                    {
                        sbCSV.Append(calendarRow.CreateCSVDataRow());
                    }

                    StringBuilder sbfileame = new StringBuilder();
                    // Year and month are zero-padded, so year 987 and month 3 give
                    // "Calendar-0987-03-" followed by a timestamp to the second. Repeated exports
                    // therefore get distinct names unless two land in the same second.
                    sbfileame.Append("Calendar-" + iyear.ToString("0000") + "-" + imonth.ToString("00") + "-" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".csv");

                    // The folder and file name are joined by plain concatenation, and no separator
                    // is added here.
                    string fileNameWithPath = SS_System.SysLocationUserLocalSSAppData + sbfileame.ToString();
                    // Encoding.UTF8 makes File.WriteAllText write a byte-order mark before the
                    // text. An existing file with the same name is overwritten.
                    File.WriteAllText(fileNameWithPath, sbCSV.ToString(), Encoding.UTF8);
                    Application.DoEvents();
                    if (File.Exists(fileNameWithPath))
                    {
                        // Passing the file path to explorer.exe opens it with whatever program is
                        // registered for .csv. This only happens when the write produced the file.
                        System.Diagnostics.Process.Start("explorer.exe", fileNameWithPath);
                    }

                    //##################################################################
                    // EXPORT TO CSV PROCESSING - END
                    //##################################################################
                }
                else if (FillReportWorkTable_Calendar(inttypeofreport, rpttable, ref isTwoPage, iyear, imonth, dtmonthfromdate, dtmonthtodate, null))
                {
                    // The settings object is disposed after the preview closes, so the report
                    // parameters only need to live for the ShowDialog call below.
                    using (var CRViewerSettings = new Cls_CrystalReportViewerSettings())
                    {
                        CRViewerSettings.ReportDBLocation = Cls_Project.ReportDbLocation;
                        CRViewerSettings.ReportDefaultTitle = lboReportsList.Text;

                        // Fill sets isTwoPage, and that choice picks the two-page variant of each
                        // layout. A type matching no case leaves rptfilename empty.
                        switch (inttypeofreport)
                        {
                            case (int)eReportTypeOrFormat.CalendarFixed:
                                rptfilename = isTwoPage ? "S-Calendar-Fixed2.rpt" : "S-Calendar-Fixed.rpt";
                                break;
                            case (int)eReportTypeOrFormat.CalendarFixedLegal:
                                rptfilename = isTwoPage ? "S-Calendar-Fixed2-legal.rpt" : "S-Calendar-Fixed-legal.rpt";
                                break;
                            case (int)eReportTypeOrFormat.CalendarVariable:
                                rptfilename = isTwoPage ? "S-Calendar-Variable2.rpt" : "S-Calendar-Variable.rpt";
                                break;
                            case (int)eReportTypeOrFormat.CalendarBlank:
                                rptfilename = isTwoPage ? "S-Calendar-Blank2.rpt" : "S-Calendar-Blank.rpt";
                                break;
                        }

                        CRViewerSettings.ReportFileName = rptfilename;
                        CRViewerSettings.ReportFontName = cboReportFont.Text;
                        // The scale text is parsed with the current culture. Text that does not
                        // parse throws, and the catch below reports it.
                        CRViewerSettings.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);
                        CRViewerSettings.ShowDrillDown = false;
                        CRViewerSettings.ShowTree = showTree;

                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), Cls_Project.ChurchName));
                        // The title is the report-name label when the checkbox is ticked,
                        // otherwise the selected report list entry.
                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), chkReportNameAsTitle.Checked ? lblReportName.Text : CRViewerSettings.ReportDefaultTitle));

                        //Add addres in as parameters
                        StringBuilder sbtemp = new StringBuilder(Cls_Project.ChurchAddress1And2 + ", " + Cls_Project.ChurchCityStateZip);
                        // Subtitle 1 is the address followed by phone, email and website. Each is
                        // joined with " | " and only added when non-empty, so a missing phone
                        // leaves no empty separator.
                        if (Cls_Project.ChurchPhone.Length > 0) { sbtemp.Append(" | " + Cls_Project.ChurchPhone); }
                        if (Cls_Project.ChurchEmail.Length > 0) { sbtemp.Append(" | " + Cls_Project.ChurchEmail); }
                        if (Cls_Project.ChurchWebsite.Length > 0) { sbtemp.Append(" | " + Cls_Project.ChurchWebsite); }
                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), sbtemp.ToString()));

                        sbtemp.Clear(); //STARTING ANOTHER SUBTITLE FIELD HERE
                        // Subtitle 2 lists only filters that are not set to the all-items entry,
                        // joined with ";". With every filter at all-items it stays empty.
                        if (cboReportFilter1.Text != Combo_AllItems) { sbtemp.Append("Contact: " + cboReportFilter1.Text); }
                        if (cboReportFilter2.Text != Combo_AllItems) { if (sbtemp.Length > 0) { sbtemp.Append(";"); } sbtemp.Append("Room: " + cboReportFilter2.Text); }
                        if (cboReportFilter3.Text != Combo_AllItems) { if (sbtemp.Length > 0) { sbtemp.Append(";"); } sbtemp.Append("Room type: " + cboReportFilter3.Text); }
                        if (cboReportFilter4.Text != Combo_AllItems) { if (sbtemp.Length > 0) { sbtemp.Append(";"); } sbtemp.Append("Room location: " + cboReportFilter4.Text); }
                        // Event type names are added only when key 22 was checked and at least one
                        // event type is ticked. The label is plural when more than one is ticked.
                        if (IncludeInventoryConflicts && lboReportCheckedListBox.CheckedItems.Count > 0) { sbtemp.Append("Event type" + (lboReportCheckedListBox.CheckedItems.Count > 1 ? "s: " : ": ") + GetSelectedCheckedListBoxItemNames(ref lboReportCheckedListBox)); }

                        // Overlong subtitles are cut to the limit and " ... " is appended. With a
                        // limit of 100, a 130-character subtitle becomes its first 100 characters
                        // plus those 5 characters, 105 in all.
                        if (sbtemp.Length > (int)gsiReportTitleLengthLimit)
                        {
                            string summaryreportnewtitle = sbtemp.ToString().Substring(0, (int)gsiReportTitleLengthLimit) + " ... ";
                            sbtemp.Clear();
                            sbtemp.Append(summaryreportnewtitle);
                        }

                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), sbtemp.ToString()));

                        //Add calendar month and year separate, so that title is easier to create:
                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("CalendarMonth", typeof(string), txtReportOneDate.Visible ? dtmonthfromdate.ToString("MMMM") : cboReportMonth.Text));
                        // Month and year are passed separately so the report can build its own
                        // heading. The month is the full month name from the date box, or the
                        // combo text.
                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("CalendarYear", typeof(string), iyear.ToString()));

                        // The preview is given the screen this form is on, by ref, so it can open
                        // on the same monitor.
                        var dispscreen = System.Windows.Forms.Screen.FromControl(this);
                        using (var frmReportPreviewObj = new frmReportPreview(CRViewerSettings, ref dispscreen))
                        {
                            CenterFormToParent(frmReportPreviewObj, this);
                            // ShowDialog blocks until the preview closes, so the work table below
                            // is cleared only after the user is done with the report.
                            frmReportPreviewObj.ShowDialog();
                        }
                    }

                    // Work tables live in the report database, reached through ReportDbConnString
                    // rather than the main connection string used by the grids.
                    using (var pconn = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        pconn.Open();
                        ClearWorkTable(pconn, rpttable);
                    }

                    // Lets pending window messages run before the finally block restores the
                    // default cursor.
                    Application.DoEvents();
                }
                return;
            }
            catch (Exception ex)
            {
                // Any failure, including bad date or scale text, ends up here. The method returns
                // without printing, and the finally block still resets the cursor.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //************************************************************
        // PRINT REPORT > DETAIL
        //************************************************************
        private void PrintReport_Events()
        {
            // The cursor is reset in the finally block whichever way the method exits.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Events go into the first work table and the related inventory rows into the
                // second, and both are cleared after the preview.
                string rpttable1 = "Rpt_SchedEvents";
                string rpttable2 = "Rpt_SchedEventsInv";
                string rptfilename = "S-Events.rpt";
                bool drilldown = false;

                //Determine Report To Print:
                int inttypeofreport = ((SS_KeyValuePair)cboReportType.SelectedItem).Key;

                // The event-type filter key is read from the selected item and passed to Fill as
                // inttype1.
                int inttype1 = ((SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;

                // If either box holds an invalid date, both are replaced: the start becomes today
                // and the end today plus 14 days, even when only one box was bad.
                if (!txtReportDateRangeFrom.DateBoxText.IsDate() || !txtReportDateRangeTo.DateBoxText.IsDate())
                {
                    txtReportDateRangeFrom.DateBoxText = DateTime.Now.ToString().ToShortDate4DigitYear();
                    txtReportDateRangeTo.DateBoxText = DateTime.Now.AddDays(14).ToString().ToShortDate4DigitYear();
                }
                // Dates are read from the inner DateBoxControl text, after the reset above has had
                // its chance to put valid dates there.
                DateTime firstdate = Convert.ToDateTime(txtReportDateRangeFrom.DateBoxControl.Text);
                DateTime lastdate = Convert.ToDateTime(txtReportDateRangeTo.DateBoxControl.Text);
                // -1 is passed as the sort key when the sort combo is hidden.
                int sortintkey = cboReportSortBy.Visible ? ((SS_KeyValuePair)cboReportSortBy.SelectedItem).Key : -1;
                bool IncludeHeader = false;
                bool IncludeInventoryConflicts = false;
                bool IncludeEmailInsert = false;
                bool DoNotShowLegend = false;
                foreach (Object obj in lboReportInclude.CheckedItems)
                {
                    // Include keys: 10 adds a header, 20 adds inventory conflicts and 30 adds the
                    // email insert. Key 31 turns on the email insert as well and also hides the
                    // legend.
                    switch (((SS_KeyValuePair)obj).Key)
                    {
                        case 10:
                            IncludeHeader = true;
                            break;
                        case 20:
                            IncludeInventoryConflicts = true;
                            break;
                        case 30:
                            IncludeEmailInsert = true;
                            break;
                        case 31:
                            DoNotShowLegend = true;
                            IncludeEmailInsert = true;
                            break;
                    }
                }

                // The return value is not checked here; Fill's result decides whether the report
                // is printed.
                CreateReportWorkTable_EventDetails(rpttable1);

                //Create Conflict Table:
                Cls_DatabaseTableDefinition pdef = CreateReportWorkTable_EventInventory(rpttable2);
                // The definition is disposed at once; only the table's creation in the report
                // database is needed from it.
                pdef.Dispose();

                //If either table is not in the database, DON'T PRINT THE REPORT:
                if (FillReportWorkTable_Events(inttypeofreport, sortintkey, firstdate, lastdate, rpttable1, rpttable2, inttype1, IncludeHeader, IncludeInventoryConflicts, IncludeEmailInsert, DoNotShowLegend))
                {
                    using (var CRViewerSettings = new Cls_CrystalReportViewerSettings())
                    {
                        CRViewerSettings.ReportDBLocation = Cls_Project.ReportDbLocation;
                        CRViewerSettings.ReportDefaultTitle = lboReportsList.Text;
                        CRViewerSettings.ReportFileName = rptfilename;
                        CRViewerSettings.ReportFontName = cboReportFont.Text;
                        CRViewerSettings.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);
                        CRViewerSettings.ShowDrillDown = drilldown;
                        CRViewerSettings.ShowTree = false;
                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), Cls_Project.ChurchName));
                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), chkReportNameAsTitle.Checked ? lblReportName.Text : CRViewerSettings.ReportDefaultTitle));
                        // The inventory caption is empty unless conflicts were included, so the
                        // report shows no inventory heading without them.
                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("InventoryCaption", typeof(string), IncludeInventoryConflicts ? "Inventory" : string.Empty));

                        //Subtitle1:
                        var sb = new StringBuilder();
                        // Report types 30 and 31 get empty subtitles. All other types show the
                        // date range and any event-type filter.
                        if (inttypeofreport != 31 && inttypeofreport != 30)
                        {
                            sb.Append("for " + firstdate.ToShortDateString() + " to " + lastdate.ToShortDateString());
                            if (cboReportFilter1.Text != Combo_AllItems) { sb.Append("; Event type: " + cboReportFilter1.Text); }
                        }
                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), sb.ToString()));

                        //Subtitle2:
                        sb.Clear();
                        if (inttypeofreport != 31 && inttypeofreport != 30)
                        {
                            // Room, inventory and contact filters are joined with "; " and skipped
                            // when set to the all-items entry.
                            if (cboReportFilter2.Text != Combo_AllItems) { sb.Append("Room: " + cboReportFilter2.Text); }
                            if (cboReportFilter3.Text != Combo_AllItems) { if (sb.Length > 0) { sb.Append("; "); } sb.Append("Inventory: " + cboReportFilter3.Text); }
                            if (cboReportFilter4.Text != Combo_AllItems) { if (sb.Length > 0) { sb.Append("; "); } sb.Append("Contact: " + cboReportFilter4.Text); }
                        }

                        //Trim subtitle2 so it better fits:
                        if (sb.Length > (int)gsiReportTitleLengthLimit)
                        {
                            // Cut to the limit with " ... " appended, the same way as the calendar
                            // subtitle.
                            string summaryreportnewtitle = sb.ToString().Substring(0, (int)gsiReportTitleLengthLimit) + " ... ";
                            sb.Clear();
                            sb.Append(summaryreportnewtitle);
                        }
                        CRViewerSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), sb.ToString()));

                        var dispscreen = System.Windows.Forms.Screen.FromControl(this);
                        // Modal preview on the same screen; the work tables are cleared only after
                        // it closes.
                        using (var frmReportPreviewObj = new frmReportPreview(CRViewerSettings, ref dispscreen))
                        {
                            CenterFormToParent(frmReportPreviewObj, this);
                            frmReportPreviewObj.ShowDialog();
                        }
                    }

                    //Delete report work table:
                    using (var pconn = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        pconn.Open();
                        // Both work tables are cleared over one report-database connection.
                        ClearWorkTable(pconn, rpttable1);
                        ClearWorkTable(pconn, rpttable2);
                    }

                    Application.DoEvents();
                }
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
