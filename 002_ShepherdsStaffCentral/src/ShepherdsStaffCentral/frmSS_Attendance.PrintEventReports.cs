//*****************************************************************************
#region NAMESPACES
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_System;
using static ShepherdsStaffCentral.SS_UI;

#endregion
//*****************************************************************************
namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the attendance-by-event report. It creates three work tables in a fixed order
        /// (people, events, event detail), fills them for the chosen sort order, shows the report
        /// preview as a modal dialog, and then empties the tables. If any create call returns null,
        /// the method stops without a message, and the tables after it are never created.
        /// </summary>
        private void PrintReport_AttendanceByEvent()
        {
            //--------------------------
            // Used By:  Attendance
            //--------------------------
            try
            {
                // The wait cursor is restored to the default in the finally block, whether the
                // method completes, stops at a failed step or throws.
                Cursor.Current = Cursors.WaitCursor;

                string strWorkTablePeople = string.Empty;
                string strWorkTableEvents = string.Empty;
                string strWorkTableEventDetail = string.Empty;
                Cls_DatabaseTableDefinition tdef;

                // The work-table name is taken from the returned definition's TableName rather
                // than from the literal passed in. That same name is later given to the fill call
                // and to ClearWorkTable.
                tdef = CreateReportWorkTable_People("Rpt_AttByEventPeople");
                if (tdef != null)
                {
                    strWorkTablePeople = tdef.TableName;  
                    tdef = CreateReportWorkTable_Events("Rpt_AttByEventEvents");
                    if (tdef != null)
                    {
                        strWorkTableEvents = tdef.TableName;

                        tdef = CreateReportWorkTable_EventDetail("Rpt_AttByEventDetail");
                        if (tdef != null)
                        {
                            strWorkTableEventDetail = tdef.TableName;

                            // SelectedValue is unboxed straight to int, so a missing selection or
                            // a non-int value throws and lands in the catch. The same number later
                            // picks the report file, the title suffix and whether the group tree
                            // is shown.
                            int iSortOrder = (int)cboReportSortBy.SelectedValue;

                            //load the work tables
                            if (FillReportWorkTable_AttByEvent(strWorkTablePeople, strWorkTableEvents, strWorkTableEventDetail, iSortOrder))
                            {
                                using (Cls_CrystalReportViewerSettings s = new Cls_CrystalReportViewerSettings())
                                {
                                    s.ReportDBLocation = Cls_Project.ReportDbLocation;
                                    s.ReportDefaultTitle = lboReportsList.Text;
                                    // Any non-zero sort value appends the lower-cased sort caption
                                    // to the title. For example, a title "X" with the sort text
                                    // "By Event" becomes "X (by by event)".
                                    if (iSortOrder != 0)
                                    {
                                        s.ReportDefaultTitle = s.ReportDefaultTitle + " (by " + cboReportSortBy.Text.ToLower() + ")";
                                    }
                                    // There are three layouts: Attendance_None maps to file -1,
                                    // Attendance_Event to file -3, and every other sort value
                                    // falls through to file -2.
                                    string strReportFileName = string.Empty;
                                    if (iSortOrder == (int)eSortOrder.Attendance_None)
                                    {
                                        strReportFileName = "A-AttendanceByEvent-1.rpt";  //Print by Attendance (No Sorting Allowed)
                                    }
                                    else if (iSortOrder == (int)eSortOrder.Attendance_Event)
                                    {
                                        strReportFileName = "A-AttendanceByEvent-3.rpt";  //Print by Event
                                    }
                                    else
                                    {
                                        strReportFileName = "A-AttendanceByEvent-2.rpt";
                                    }
                                    s.ReportFileName = strReportFileName;
                                    s.ReportFontName = cboReportFont.Text;
                                    // Convert.ToSingle parses the combo text with the current
                                    // culture. Non-numeric text throws a FormatException, which is
                                    // handled by the catch.
                                    s.ReportFontScale = System.Convert.ToSingle(cboReportFontScale.Text);
                                    s.ShowDrillDown = true;
                                    // The group tree is hidden only for Attendance_None and is
                                    // shown for every other sort.
                                    if (iSortOrder == (int)eSortOrder.Attendance_None)
                                    {
                                        s.ShowTree = false;
                                    }
                                    else
                                    {
                                        s.ShowTree = true;
                                    }

                                    // Type.GetType("System.String") yields typeof(string). Every
                                    // parameter this method adds is a string.
                                    s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", System.Type.GetType("System.String"), Global_ChurchName));
                                    // When the checkbox is set, the label text replaces the whole
                                    // default title, so the "(by ...)" suffix built above is
                                    // dropped.
                                    s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", System.Type.GetType("System.String"), (chkReportNameAsTitle.Checked ? lblReportName.Text : s.ReportDefaultTitle)));

                                    // The Who part uses the display label when it holds non-blank
                                    // text; otherwise it falls back to the combo text. A label
                                    // containing only spaces counts as blank because of the Trim.
                                    StringBuilder sb = new StringBuilder("Who: " + (lblReportWhoDisplayText.Text.Trim().Length == 0 ? cboReportWho.Text : lblReportWhoDisplayText.Text) + "; ");
                                    sb.Append("Dates: " + txtReportDateFrom.DateBoxText + " to " + txtReportDateTo.DateBoxText);
                                    s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", System.Type.GetType("System.String"), sb.ToString()));

                                    // The prefix follows the search-by radio button, and the names
                                    // of the checked items in the list box are appended to it.
                                    string strSearchBy = string.Empty;
                                    if (rdoReportSearchByType.Checked)
                                    {
                                        strSearchBy = "Types: ";
                                    }
                                    else
                                    {
                                        strSearchBy = "Events: ";
                                    }
                                    strSearchBy += GetSelectedCheckedListBoxItemNames(ref lboReportSearchBy);

                                    // Long criteria are cut to the limit and then get " ... "
                                    // appended, so the result can exceed the limit by five
                                    // characters. With a limit of 80, a 95-character string
                                    // becomes 80 characters plus the 5-character suffix, 85 in
                                    // all.
                                    if (strSearchBy.Length > gsiReportTitleLengthLimit)
                                    {
                                        strSearchBy = strSearchBy.Substring(0, (int)gsiReportTitleLengthLimit) + " ... ";
                                    }
                                    s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", System.Type.GetType("System.String"), strSearchBy));

                                    // This adds five parameters, AttType1Caption through
                                    // AttType5Caption, each holding the name returned for type
                                    // index 1 to 5.
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("AttType" + i.ToString() + "Caption", System.Type.GetType("System.String"), Cls_Project.GetAttendanceTypeName(i, false)));
                                    }

                                    // The screen holding this form is handed to the preview, and
                                    // CenterFormToParent places the preview over this form with
                                    // zero offsets.
                                    Screen screen = Screen.FromControl(this);
                                    // ShowDialog blocks until the preview closes. The using
                                    // disposes the preview, and the enclosing using then disposes
                                    // the settings object.
                                    using (frmReportPreview f = new frmReportPreview(s, ref screen, false))
                                    {
                                        Form frmPreview = f;
                                        Form frmParent = this;
                                        CenterFormToParent(in frmPreview, in frmParent, 0, 0);
                                        f.ShowDialog();
                                    }
                                }

                                // The clearing step runs only after the preview has closed, so the
                                // report still has its rows while it is open. It opens its own
                                // connection, which the using closes after the three tables are
                                // cleared.
                                using (OleDbConnection db = new OleDbConnection(Cls_Project.ReportDbConnString))
                                {
                                    db.Open();
                                    ClearWorkTable(in db, strWorkTablePeople);
                                    ClearWorkTable(in db, strWorkTableEvents);
                                    ClearWorkTable(in db, strWorkTableEventDetail);
                                }

                                // --- ensures grid scroll bars aren't hidden
                                Application.DoEvents();
                                // ---
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including the preview, is passed to
                // ProcessError together with this class and method name, found by reflection.
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the roster report from one work table. The table is filled for every Who choice
        /// except all-months, then one of three layouts is picked, header and date parameters are
        /// added, the preview is shown, and the table is cleared.
        /// </summary>
        private void PrintReport_AttendanceRoster(bool bIsSubgroup = false)
        {
            //--------------------------
            // Used By:  Attendance
            //--------------------------
            try
            {
                // The cursor reset in the finally block also covers the early return after a
                // failed fill.
                Cursor.Current = Cursors.WaitCursor;

                Cls_DatabaseTableDefinition tdef;
                tdef = CreateReportWorkTable_Roster("Rpt_AttRoster");
                if (tdef != null)
                {
                    string strWorkTable = string.Empty;
                    string strReportFileName = string.Empty;
                    bool bShowBirthday = false;
                    bool bShowVisitorsCaption = false;
                    bool bShowSummary = false;
                    // Both combos' SelectedItem values are cast to SS_KeyValuePair, and their Key
                    // values are compared with the roster enums below. An empty combo makes the
                    // cast or the Key read throw into the catch.
                    int iWho = ((SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;
                    int iFormat = ((SS_KeyValuePair)cboReportRosterFormat.SelectedItem).Key;
                    List<int> lstEventOrRepeatOptions = new List<int>();
                    // FillChurchRosterDates fills lstEventOrRepeatOptions through ref and returns
                    // the date array. Both are then handed to the fill, and the dates also feed
                    // the D1 to D17 parameters.
                    DateTime?[] arrEventDates = FillChurchRosterDates(ref lstEventOrRepeatOptions);

                    strWorkTable = tdef.TableName;
                    // The all-months choice goes straight to layout -3 without calling the fill.
                    // The three ref flags therefore stay false, and the parameter block for other
                    // choices is skipped later.
                    if (iWho == (int)cSelectListRosterIndex.ALLMONTHS)
                    {
                        strReportFileName = "A-AttendanceRoster-3.rpt";
                    }
                    else if (!FillReportWorkTable_AttRoster(iWho, iFormat, ref lstEventOrRepeatOptions, ref arrEventDates, strWorkTable, ref bShowBirthday, ref bShowVisitorsCaption, ref bShowSummary))
                    {
                        // A failed fill returns here. The work table created above is not cleared,
                        // and the finally block still restores the cursor.
                        return;
                    }
                    else
                    {
                        // Single-page and two-page formats share layout -1; every other format
                        // uses layout -2.
                        if (iFormat == (int)cAttendanceRosterFormat.SINGLEPAGE ||
                            iFormat == (int)cAttendanceRosterFormat.TWOPAGE)
                        {
                            strReportFileName = "A-AttendanceRoster-1.rpt";
                        }
                        else
                        {
                            strReportFileName = "A-AttendanceRoster-2.rpt";
                        }
                    }

                    using (Cls_CrystalReportViewerSettings s = new Cls_CrystalReportViewerSettings())
                    {
                        s.ReportDBLocation = Cls_Project.ReportDbLocation;
                        //instead of tempname or use of combobox in case ever goes back to radio buttons
                        s.ReportDefaultTitle = lboReportsList.Text;
                        s.ReportFileName = strReportFileName;
                        s.ReportFontName = cboReportFont.Text;
                        s.ReportFontScale = System.Convert.ToSingle(cboReportFontScale.Text);
                        s.ShowDrillDown = false;
                        // The tree is shown only for single-page or two-page format combined with
                        // the current month. This is the same condition that later turns
                        // PageBreakOnGroupChange to "Y".
                        s.ShowTree = ((iFormat == (int)cAttendanceRosterFormat.SINGLEPAGE || iFormat == (int)cAttendanceRosterFormat.TWOPAGE) && iWho == (int)cSelectListRosterIndex.CURRENTMONTH ? true : false);

                        s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", System.Type.GetType("System.String"), Global_ChurchName));
                        s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", System.Type.GetType("System.String"), (chkReportNameAsTitle.Checked ? lblReportName.Text : s.ReportDefaultTitle)));

                        // Subtitle 1 carries the Who label only when the fill set bShowSummary.
                        // For all-months it stays false, so the subtitle is empty.
                        string strReportSubtitle1 = (bShowSummary ? lblReportWhoDisplayText.Text : string.Empty);
                        s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", System.Type.GetType("System.String"), strReportSubtitle1.ToString()));

                        // Subtitle 2 holds the chosen event's text only while the event combo is
                        // visible; otherwise it is an empty string.
                        s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", System.Type.GetType("System.String"), (cboReportRosterEvent.Visible ? cboReportRosterEvent.Text : string.Empty)));
                        s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("TeacherName", System.Type.GetType("System.String"), txtReportRosterTeacher.Text.Trim()));
                        s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Notes", System.Type.GetType("System.String"), txtReportRosterNotes.Text.Trim()));

                        // The all-months layout receives none of ShowBirthday, VisitorsCaption,
                        // PageBreakOnGroupChange or SortOrder.
                        if (iWho != (int)cSelectListRosterIndex.ALLMONTHS)
                        {
                            // The flags set by the fill are passed as "Y" or "N". The visitors
                            // caption is either the word or an empty string.
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ShowBirthday", System.Type.GetType("System.String"), (bShowBirthday ? "Y" : "N")));
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("VisitorsCaption", System.Type.GetType("System.String"), (bShowVisitorsCaption ? "Visitors" : "")));
                            string strPageBreakOnGroupChange = "N";
                            if (iWho == (int)cSelectListRosterIndex.CURRENTMONTH && 
                               (iFormat == (int)cAttendanceRosterFormat.SINGLEPAGE || iFormat == (int)cAttendanceRosterFormat.TWOPAGE))
                            {
                                strPageBreakOnGroupChange = "Y";
                            }
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("PageBreakOnGroupChange", System.Type.GetType("System.String"), strPageBreakOnGroupChange));

                            // SortOrder is added only for these three formats. CHILDREN matches
                            // neither inner branch, so it is passed as an empty string.
                            if (iFormat == (int)cAttendanceRosterFormat.SINGLEPAGE_COMBINED_MALE_FEMALE || 
                                iFormat == (int)cAttendanceRosterFormat.CHILDREN || 
                                iFormat == (int)cAttendanceRosterFormat.MEMBER_SUMMARY)
                            {
                                string strSortOrder = string.Empty;
                                if (iFormat == (int)cAttendanceRosterFormat.SINGLEPAGE_COMBINED_MALE_FEMALE)
                                {
                                    strSortOrder = "1";   //1=Male + Female, 2=Female + Male
                                }
                                else if (iFormat == (int)cAttendanceRosterFormat.MEMBER_SUMMARY)
                                {
                                    strSortOrder = "2";   //1=Male + Female, 2=Female + Male
                                }

                                s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("SortOrder", System.Type.GetType("System.String"), strSortOrder));
                            }
                        }

                        // This adds D1 to D17 from indexes 0 to 16, formatted with the pattern
                        // from GetWindowsMonthDayPattern(true). The array must hold at least 17
                        // entries, each with a value; otherwise the index or the .Value read
                        // throws into the catch.
                        for (int i = 0; i < 17; i++)
                        {
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("D" + (i + 1).ToString(), System.Type.GetType("System.String"), arrEventDates[i].Value.ToString(GetWindowsMonthDayPattern(true))));
                        }

                        // The preview is centred over this form and shown modally. The settings
                        // are disposed when the preview closes.
                        Screen screen = Screen.FromControl(this);
                        using (frmReportPreview f = new frmReportPreview(s, ref screen, false))
                        {
                            Form frmPreview = f;
                            Form frmParent = this;
                            CenterFormToParent(in frmPreview, in frmParent, 0, 0);
                            f.ShowDialog();
                        }
                    }
                    
                    // Every path that reaches this point clears the work table, including
                    // all-months, where this method never filled it.
                    using (OleDbConnection db = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        db.Open();
                        ClearWorkTable(in db, strWorkTable);
                    }
                }

                // --- ensures grid scroll bars aren't hidden
                Application.DoEvents();
                // ---
            }
            catch (Exception ex)
            {
                // Errors from any step are handed to ProcessError with this class and method name.
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the event summary report. It uses a single work table and a single layout, with
        /// no drill-down and no tree, and follows the same create, fill, preview and clear sequence
        /// as the attendance-by-event report.
        /// </summary>
        private void PrintReport_EventSummary()
        {
            //--------------------------
            // Used By:  Attendance
            //--------------------------
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string strWorkTable = string.Empty;

                Cls_DatabaseTableDefinition tdef;
                // A null definition ends the method silently, and the cursor is restored in the
                // finally block.
                tdef = CreateReportWorkTable_EventSummary("Rpt_EventSummary");
                if (tdef != null)
                {
                    strWorkTable = tdef.TableName;

                    //load the work table
                    if (FillReportWorkTable_EventSummary(strWorkTable))
                    {
                        using (Cls_CrystalReportViewerSettings s = new Cls_CrystalReportViewerSettings())
                        {
                            s.ReportDBLocation = Cls_Project.ReportDbLocation;
                            s.ReportDefaultTitle = lboReportsList.Text;
                            // This report always uses one fixed layout file; no sort choice
                            // affects it here.
                            s.ReportFileName = "A-EventSummary.rpt";
                            s.ReportFontName = cboReportFont.Text;
                            s.ReportFontScale = System.Convert.ToSingle(cboReportFontScale.Text);
                            s.ShowDrillDown = false;
                            s.ShowTree = false;

                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", System.Type.GetType("System.String"), Global_ChurchName));
                            // As in the other reports, the checkbox swaps the default title for
                            // the report-name label text.
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", System.Type.GetType("System.String"), (chkReportNameAsTitle.Checked ? lblReportName.Text : s.ReportDefaultTitle)));

                            // Subtitle 1 carries only the date range, with no Who part, unlike the
                            // attendance-by-event report.
                            StringBuilder sb = new StringBuilder("Dates: " + txtReportDateFrom.DateBoxText + " to " + txtReportDateTo.DateBoxText);
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", System.Type.GetType("System.String"), sb.ToString()));

                            string strSearchBy = string.Empty;
                            if (rdoReportSearchByType.Checked)
                            {
                                strSearchBy = "Types: ";
                            }
                            else
                            {
                                strSearchBy = "Events: ";
                            }
                            strSearchBy += GetSelectedCheckedListBoxItemNames(ref lboReportSearchBy);

                            // The same cap applies: text is cut to the limit and then gets " ... "
                            // appended, five characters beyond the limit.
                            if (strSearchBy.Length > gsiReportTitleLengthLimit)
                            {
                                strSearchBy = strSearchBy.Substring(0, (int)gsiReportTitleLengthLimit) + " ... ";
                            }
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", System.Type.GetType("System.String"), strSearchBy));

                            // The same five attendance-type captions, AttType1Caption to
                            // AttType5Caption, are passed to this layout.
                            for (int i = 1; i <= 5; i++)
                            {
                                s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("AttType" + i.ToString() + "Caption", System.Type.GetType("System.String"), Cls_Project.GetAttendanceTypeName(i, false)));
                            }

                            Screen screen = Screen.FromControl(this);
                            // ShowDialog blocks here, so the clearing step below waits until the
                            // user closes the preview.
                            using (frmReportPreview f = new frmReportPreview(s, ref screen, false))
                            {
                                Form frmPreview = f;
                                Form frmParent = this;
                                CenterFormToParent(in frmPreview, in frmParent, 0, 0);
                                f.ShowDialog();
                            }
                        }

                        // A separate connection is opened just to empty the work table after the
                        // preview is done.
                        using (OleDbConnection db = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            db.Open();
                            ClearWorkTable(in db, strWorkTable);
                        }

                        // --- ensures grid scroll bars aren't hidden
                        Application.DoEvents();
                        // ---
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in creating, filling, previewing or clearing is reported through
                // ProcessError.
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints any data grid. It copies the grid rows into a work table built from the grid's
        /// own definition, previews the given report file, and clears the table. It returns false
        /// for an empty grid, a declined prompt or an exception; otherwise it returns true, even
        /// when the fill itself returned false.
        /// </summary>
        private bool PrintReportForGrid(ref CtlSSDataGrid grd, string strReportTitle, string strRPTFileName, string strReportLegend, in List<Cls_CrystalReportsParameter> lstAdditionalParams)
        {
            try
            {
                // An empty grid shows an information message and returns false. The finally block
                // still runs, so the grid is re-enabled and Form_AllowUserInput is called even
                // though input was never blocked.
                if (grd.DataGridViewControl.Rows.Count == 0)
                {
                    DisplayInfoMsg("There is no data in the grid.", "Nothing to print...");
                    return false;
                }

                // Only more than 5000 rows triggers the prompt, so exactly 5000 rows goes through
                // without asking. The second button is the default in the prompt.
                if (grd.DataGridViewControl.Rows.Count > 5000)
                {
                    if (!DisplaySanityCheckMsg("You are about to print over 5000 rows of information.  Continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        return false;
                    }
                }

                // The grid and the form are locked before the long copy. The finally block undoes
                // both on every exit path.
                grd.Enabled = false;
                Form_PreventUserInput();

                //---
                //needed to force a refresh after Are you sure, but prior to lengthy caching and perhaps ui locking...
                Application.DoEvents();
                // The cursor is set after DoEvents so the form repaints first. The table
                // definition created next is disposed only at the end of its using block, after
                // ClearWorkTable has used its TableName.
                Cursor.Current = Cursors.WaitCursor;
                //---

                using (Cls_DatabaseTableDefinition tdef = grd.CreateDatabaseTableDefinition(Cls_Project.ReportDbLocation, true))
                {
                    //create workspace
                    CreateWorkTableFromTableDef(tdef, false, false);
                    //load the work table
                    if (FillReportWorkTableFromGrid(ref grd, in tdef))
                    {
                        // The wait cursor is set again after the fill and before the captions and
                        // the report settings are gathered.
                        Cursor.Current = Cursors.WaitCursor;

                        // The search/filter caption and the print option text are read from the
                        // grid after the fill. They become subtitle 1 and the title suffix.
                        string strSearchAndFilterCaption = grd.GetSearchAndFilterCaption();
                        string strPrintOptionDefinedName = grd.SelectedPrintOptionDisplayText;

                        using (Cls_CrystalReportViewerSettings s = new Cls_CrystalReportViewerSettings())
                        {
                            s.ReportDBLocation = Cls_Project.ReportDbLocation;
                            s.ReportDefaultTitle = grd.GridDisplayName;
                            s.ReportFileName = strRPTFileName;
                            // This path uses the project's default report font rather than the
                            // font and scale combos used by the attendance reports.
                            s.ReportFontName = Cls_Project.DefaultReportFontName;
                            s.ReportFontScale = 0;
                            s.ShowDrillDown = false;
                            // The group tree is shown only when the grid has a named print option.
                            s.ShowTree = strPrintOptionDefinedName.Length > 0 ? true : false;

                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", System.Type.GetType("System.String"), Global_ChurchName));
                            // The title gets a suffix when a print option is named. For example, a
                            // title "Members" with the print option "Household" becomes "Members
                            // (by Household)".
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", System.Type.GetType("System.String"), strReportTitle + (strPrintOptionDefinedName.Length == 0 ? "" : " (by " + strPrintOptionDefinedName +")")));
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", System.Type.GetType("System.String"), strSearchAndFilterCaption));
                            // Subtitle 2 is always passed as an empty string for grid reports.
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", System.Type.GetType("System.String"), ""));

                            // Group1Field takes the print option's value (SelectedPrintOption),
                            // while the title suffix uses its display text.
                            if (grd.HasReportGrouping())
                            {
                                s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Group1Field", System.Type.GetType("System.String"), grd.SelectedPrintOption));
                            }

                            // The legend parameter is added only when a non-empty legend string is
                            // supplied.
                            if (strReportLegend.Length > 0)
                            {
                                s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportLegend", System.Type.GetType("System.String"), strReportLegend));
                            }

                            // Each caller-supplied parameter is copied into a new object with the
                            // same name, type and value, and appended after the standard
                            // parameters.
                            if (lstAdditionalParams.Count > 0)
                            {
                                for (int i = 0; i < lstAdditionalParams.Count; i++)
                                {
                                    s.CrystalParameterList.Add(new Cls_CrystalReportsParameter(lstAdditionalParams[i].ParameterName, lstAdditionalParams[i].ParameterDataType, lstAdditionalParams[i].ParameterValue));
                                }
                            }

                            Screen screen = Screen.FromControl(this);
                            using (frmReportPreview f = new frmReportPreview(s, ref screen, false))
                            {
                                Form frmPreview = f;
                                Form frmParent = this;
                                CenterFormToParent(in frmPreview, in frmParent, 0, 0);
                                f.ShowDialog();
                            }
                        }
                        // The work table is cleared only after the preview has closed and only
                        // when the fill succeeded.
                        using (OleDbConnection db = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            db.Open();
                            ClearWorkTable(in db, tdef.TableName);
                        }
                    }
                }

                // The progress bar is reset whether or not the fill succeeded.
                ResetProgressBar();

                // True means the method got past the checks without an exception; it does not
                // report whether the fill worked.
                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                // On an exception the error is reported and false is returned. The finally block
                // still unlocks the grid and the form.
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                grd.Enabled = true;
                Form_AllowUserInput();
            }
        }

        /// <summary>
        /// A grid-printing variant for the explore-by-person grids. Subtitle 1 is built from the
        /// Who, occurrences and pattern combos and the search box. It takes no extra parameters
        /// and, unlike PrintReportForGrid, has no empty-grid check, so an empty grid still goes
        /// through to the fill.
        /// </summary>
        private bool PrintReportForExploreByPersonGrid(ref CtlSSDataGrid grd, string strReportTitle, ref ComboBox cboWho, ref ComboBox cboOccurrences, ref ComboBox cboPattern, ref TextBox txtSearch, string strRPTFileName, string strReportLegend)
        {
            try
            {
                string strSearchAndFilterCaption;

                // The prompt appears only above 5000 rows. Declining returns false, and the
                // finally block still re-enables the grid and the form.
                if (grd.DataGridViewControl.Rows.Count > 5000)
                {
                    if (!DisplaySanityCheckMsg("You are about to print over 5000 rows of information.  Continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        return false;
                    }
                }

                // The grid and the form are locked here and released in the finally block on every
                // exit.
                grd.Enabled = false;
                Form_PreventUserInput();

                //---
                //needed to force a refresh after Are you sure, but prior to lengthy caching and perhaps ui locking...
                Application.DoEvents();
                // The cursor is set after DoEvents, so the closed prompt is repainted before the
                // long copy begins.
                Cursor.Current = Cursors.WaitCursor;
                //---

                using (Cls_DatabaseTableDefinition tdef = grd.CreateDatabaseTableDefinition(Cls_Project.ReportDbLocation, true))
                {
                    //create workspace
                    CreateWorkTableFromTableDef(tdef, false, false);

                    //load the work table
                    if (FillReportWorkTableFromGrid(ref grd, in tdef))
                    {
                        // The wait cursor is set again after the grid rows have been copied into
                        // the work table.
                        Cursor.Current = Cursors.WaitCursor;

                        // The caption reads, for example, "Who = A; Occurrences = B; Pattern = C".
                        // Only the Text of these ref parameters is read; they are not reassigned.
                        strSearchAndFilterCaption = "Who = " + cboWho.Text + "; Occurrences = " + cboOccurrences.Text + "; Pattern = " + cboPattern.Text;
                        // The name filter is appended only when the trimmed search text is
                        // non-empty, and the trimmed text is what gets quoted.
                        if (txtSearch.Text.Trim().Length > 0)
                        {
                            strSearchAndFilterCaption = strSearchAndFilterCaption + "; Name like " + QuoteIt(txtSearch.Text.Trim());
                        }

                        // The print option display text drives both the tree visibility and the
                        // "(by ...)" title suffix, as in PrintReportForGrid.
                        string strPrintOptionDefinedName = grd.SelectedPrintOptionDisplayText;

                        using (Cls_CrystalReportViewerSettings s = new Cls_CrystalReportViewerSettings())
                        {
                            s.ReportDBLocation = Cls_Project.ReportDbLocation;
                            s.ReportDefaultTitle = grd.GridDisplayName;
                            s.ReportFileName = strRPTFileName;
                            s.ReportFontName = Cls_Project.DefaultReportFontName;
                            s.ReportFontScale = 0;
                            s.ShowDrillDown = false;
                            s.ShowTree = strPrintOptionDefinedName.Length > 0 ? true : false;

                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", System.Type.GetType("System.String"), Global_ChurchName));
                            // The title suffix follows the same rule as in PrintReportForGrid: it
                            // is added only when a print option is named.
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", System.Type.GetType("System.String"), strReportTitle + (strPrintOptionDefinedName.Length == 0 ? "" : " (by " + strPrintOptionDefinedName +")")));
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", System.Type.GetType("System.String"), strSearchAndFilterCaption));
                            s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", System.Type.GetType("System.String"), ""));

                            if (grd.HasReportGrouping())
                            {
                                // The grouping field is passed only when the grid reports that it
                                // has grouping.
                                s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Group1Field", System.Type.GetType("System.String"), grd.SelectedPrintOption));
                            }

                            if (strReportLegend.Length > 0)
                            {
                                // The legend is optional; an empty string means the parameter is
                                // not added.
                                s.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportLegend", System.Type.GetType("System.String"), strReportLegend));
                            }

                            Screen screen = Screen.FromControl(this);
                            using (frmReportPreview f = new frmReportPreview(s, ref screen, false))
                            {
                                Form frmPreview = f;
                                Form frmParent = this;
                                CenterFormToParent(in frmPreview, in frmParent, 0, 0);
                                // The preview is modal, so the clearing step waits until it
                                // closes.
                                f.ShowDialog();
                            }
                        }
                        // The work table is emptied after the preview, using its own connection.
                        using (OleDbConnection db = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            db.Open();
                            ClearWorkTable(in db, tdef.TableName);
                        }
                    }
                }

                // The progress bar is reset on every path that gets past the prompt without an
                // exception.
                ResetProgressBar();

                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                // Errors are reported, false is returned, and the finally block restores the
                // cursor, the grid and user input.
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                grd.Enabled = true;
                Form_AllowUserInput();
            }
        }

        /// <summary>
        /// Reads the FilterType of the chosen Who entry and opens the matching picker: 1 subgroup,
        /// 2 list, 3 person, 4 household. Any other value clears every Who setting on the grid and
        /// reloads it without a dialog. On OK, each picker branch clears the other kinds of
        /// selection so only one Who criterion stays on the grid, sets the label and reloads the
        /// grid. On cancel, it puts the combo back.
        /// </summary>
        private void ProcessWho_AttExplorerByPerson(eExploreByPerson eWhich, ref CtlSSDataGrid grd, ref ComboBox cbo, ref Label lbl, ref TabPage pg)
        {
            try
            {
                // A null SelectedItem makes the FilterType read throw, and the exception is
                // handled by the catch.
                Cls_DataFilterDefinition defdef = (Cls_DataFilterDefinition)cbo.SelectedItem;
                if (defdef.FilterType == 1)
                {
                    //subgoup member
                    DimTheForm(true);
                    // These defaults are overwritten through ref by the picker. They are used only
                    // when it returns true.
                    int iSubgroupID = 0;
                    string strWhoDefinedName = string.Empty;
                    string strSubgroupTempTable = string.Empty;
                    // On cancel, an empty label means no earlier selection survived, so the combo
                    // is moved to ALL. Otherwise the combo is set back to match the IDs still
                    // stored on the grid.
                    if (!ShowSubgroupSelectionWindow(this, ref iSubgroupID, ref strWhoDefinedName, ref strSubgroupTempTable))
                    {
                        //canceled out, 
                        //see if there was another One that survived...
                        if (lbl.Text.Length == 0)
                        {
                            //totally new, select all
                            FindKeyInDataFilterDefComboBox(ref cbo, (int)cSelectEverythingWhoIndex.ALL);
                        }
                        else
                        {
                            // The grid's refresh flag is raised only for the duration of the combo
                            // reselection and then lowered again. The other three picker branches
                            // do the same.
                            grd.SuspendDataSourceRefresh = true;
                            SetWhoFilterSelectedIndex(ref cbo, grd.SelectedSubgroupID, grd.SelectedListName, grd.SelectedPersonID, grd.SelectedHouseID, true);
                            grd.SuspendDataSourceRefresh = false;
                        }
                    }
                    else
                    {
                        //cleared out prior one
                        grd.SelectedHouseID = 0;
                        // A chosen subgroup replaces any household, person or list selection. The
                        // temp table name from the picker is stored alongside the subgroup ID.
                        grd.SelectedPersonID = 0;
                        grd.SelectedListType = 0;
                        grd.SelectedListName = string.Empty;
                        grd.SelectedListCategory = string.Empty;
                        grd.SelectedSubgroupID = iSubgroupID;
                        grd.SelectedSubgroupTempTable = strSubgroupTempTable;
                        lbl.Text = strWhoDefinedName;
                        // Only the subgroup branch refreshes the tab page before reloading the
                        // grid.
                        pg.Refresh();
                        // The grid reload reads the selection values just stored on the grid.
                        LoadGrid_AttExploreByPerson(eWhich, ref grd);
                    }
                    // The form is un-dimmed after either outcome of the picker, cancel or OK.
                    DimTheForm(false);
                }
                else if (defdef.FilterType == 2)
                {
                    //list item
                    DimTheForm(true);
                    // The list picker returns a byte type plus a name and category, filled through
                    // ref only when it returns true.
                    byte bWhichType = 0;
                    string strWhichName = string.Empty;
                    string strWhichCategory = string.Empty;
                    if (!ShowListSelectionWindow(this, ref bWhichType, ref strWhichName, ref strWhichCategory))
                    {
                        //canceled out, 
                        //see if there was another One that survived...
                        if (lbl.Text.Length == 0)
                        {
                            //totally new, select all
                            FindKeyInDataFilterDefComboBox(ref cbo, (int)cSelectEverythingWhoIndex.ALL);
                        }
                        else
                        {
                            // The combo is restored to the grid's stored selection while the
                            // refresh flag is raised.
                            grd.SuspendDataSourceRefresh = true;
                            SetWhoFilterSelectedIndex(ref cbo, grd.SelectedSubgroupID, grd.SelectedListName, grd.SelectedPersonID, grd.SelectedHouseID, true);
                            grd.SuspendDataSourceRefresh = false;
                        }
                    }
                    else
                    {
                        //cleared out prior one
                        grd.SelectedHouseID = 0;
                        // A chosen list replaces any household, person or subgroup selection,
                        // including the subgroup temp table name.
                        grd.SelectedPersonID = 0;
                        grd.SelectedSubgroupID = 0;
                        grd.SelectedSubgroupTempTable = string.Empty;
                        grd.SelectedListType = bWhichType;
                        grd.SelectedListName = strWhichName;
                        grd.SelectedListCategory = strWhichCategory;
                        // The label is built from the list type and from the name and category
                        // just stored on the grid, with the flag set to true.
                        lbl.Text = CreateListDisplayCaption(bWhichType, grd.SelectedListName, grd.SelectedListCategory, true);
                        LoadGrid_AttExploreByPerson(eWhich, ref grd);
                    }
                    // Dimming is removed after the list picker closes, whatever its result.
                    DimTheForm(false);
                }
                else if (defdef.FilterType == 4)
                {
                    //household
                    DimTheForm(true);
                    string strWhoDefinedName = string.Empty;
                    int iHouseID = 0;
                    // The household picker receives the grid's current household ID; the chosen ID
                    // comes back through ref.
                    if (!ShowRecordSelectionWindow(this, (int)cSelectWhoIndex.HOUSEHOLD, ref iHouseID, ref strWhoDefinedName, grd.SelectedHouseID))
                    {
                        //canceled out, 
                        //see if there was another One that survived...
                        if (lbl.Text.Length == 0)
                        {
                            //totally new, select all
                            FindKeyInDataFilterDefComboBox(ref cbo, (int)cSelectEverythingWhoIndex.ALL);
                        }
                        else
                        {
                            // The combo goes back to the earlier selection while refresh is
                            // suspended.
                            grd.SuspendDataSourceRefresh = true;
                            SetWhoFilterSelectedIndex(ref cbo, grd.SelectedSubgroupID, grd.SelectedListName, grd.SelectedPersonID, grd.SelectedHouseID, true);
                            grd.SuspendDataSourceRefresh = false;
                        }
                    }
                    else
                    {
                        //cleared out prior one
                        grd.SelectedPersonID = 0;
                        // A chosen household clears the person, subgroup and list settings before
                        // its own ID is stored.
                        grd.SelectedSubgroupID = 0;
                        grd.SelectedSubgroupTempTable = string.Empty;
                        grd.SelectedListName = string.Empty;
                        grd.SelectedListType = 0;
                        grd.SelectedListCategory = string.Empty;
                        grd.SelectedHouseID = iHouseID;
                        lbl.Text = strWhoDefinedName;
                        LoadGrid_AttExploreByPerson(eWhich, ref grd);
                    }
                    // The form is un-dimmed once the household picker closes.
                    DimTheForm(false);
                }
                else if (defdef.FilterType == 3)
                {
                    //person
                    DimTheForm(true);
                    string strWhoDefinedName = string.Empty;
                    int iPersonID = 0;
                    // The person picker follows the household pattern, passing the grid's current
                    // person ID and receiving the new one through ref.
                    if (!ShowRecordSelectionWindow(this, (int)cSelectWhoIndex.PERSON, ref iPersonID, ref strWhoDefinedName, grd.SelectedPersonID))
                    {
                        //canceled out, 
                        //see if there was another One that survived...
                        if (lbl.Text.Length == 0)
                        {
                            //totally new, select all
                            FindKeyInDataFilterDefComboBox(ref cbo, (int)cSelectEverythingWhoIndex.ALL);
                        }
                        else
                        {
                            // Cancel with a surviving label restores the combo to the grid's
                            // stored selection.
                            grd.SuspendDataSourceRefresh = true;
                            SetWhoFilterSelectedIndex(ref cbo, grd.SelectedSubgroupID, grd.SelectedListName, grd.SelectedPersonID, grd.SelectedHouseID, true);
                            grd.SuspendDataSourceRefresh = false;
                        }
                    }
                    else
                    {
                        //cleared out prior one
                        grd.SelectedHouseID = 0;
                        // A chosen person clears the household, subgroup and list settings, so
                        // only the person ID filters the grid.
                        grd.SelectedSubgroupID = 0;
                        grd.SelectedSubgroupTempTable = string.Empty;
                        grd.SelectedListName = string.Empty;
                        grd.SelectedListType = 0;
                        grd.SelectedListCategory = string.Empty;
                        grd.SelectedPersonID = iPersonID;
                        lbl.Text = strWhoDefinedName;
                        LoadGrid_AttExploreByPerson(eWhich, ref grd);
                    }
                    // Dimming ends after the person picker, cancelled or not.
                    DimTheForm(false);
                }
                else
                {
                    // Any other FilterType, for example 0, resets all seven selection values and
                    // the label with no picker or dimming, so the grid loads with no Who
                    // restriction.
                    grd.SelectedSubgroupID = 0;
                    grd.SelectedSubgroupTempTable = string.Empty;
                    grd.SelectedListName = string.Empty;
                    grd.SelectedListType = 0;
                    grd.SelectedListCategory = string.Empty;
                    grd.SelectedHouseID = 0;
                    grd.SelectedPersonID = 0;
                    lbl.Text = string.Empty;
                    LoadGrid_AttExploreByPerson(eWhich, ref grd);
                }
            }
            catch (Exception ex)
            {
                // Failures in any branch are reported through ProcessError. An exception raised
                // after DimTheForm(true) skips the matching DimTheForm(false).
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }
    }
}
