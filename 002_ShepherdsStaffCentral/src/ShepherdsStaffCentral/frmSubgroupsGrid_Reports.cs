/*
 * Runs the reports and subgroup cleanup for the subgroups form. Picking a report in lboReportsList
 * goes through LoadReport, which shows that report's filter panels. The Run button then goes
 * through btnReportRun_Click to one PrintReport_ method. Each of those creates work tables, fills
 * them, shows a Crystal report preview as a modal dialog and then clears the tables. The "who"
 * filter lives in form fields (mintReport_SubgroupID, mstrReport_ListName, mbytReport_ListType,
 * mintReport_PersonID, mintReport_HouseholdID): ProcessWho_Reports sets them from selection
 * windows, and RefreshReportWhoSource turns them back into the caption. The cleanup panel finds
 * empty subgroups, or subgroups not used for over 18 months, with the form's progress bar and
 * mbCancelProgressBar flag.
 */
namespace ShepherdsStaffCentral {
    // ------------------------------------------
    // User-defined reporting logic and settings
    // ------------------------------------------
    public partial class frmSubgroupsGrid {

        #region method: WireUpEvents()
        /// <summary>
        /// Attaches the button handlers of both grids: eleven events on grdSubgroups and four on
        /// grdSubgroupPeople. Both grids share the same handler methods, so a shared handler gets
        /// the raising grid only through its sender. C# events add a delegate on each +=, so
        /// calling this twice would run every handler twice per click; call it once per form.
        /// </summary>
        private void WireUpEvents() {
            // wire up the grid event handlers
            grdSubgroups.GridClose_ButtonClicked += DoGridClose_ButtonClicked;
            grdSubgroups.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
            grdSubgroups.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
            grdSubgroups.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
            grdSubgroups.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
            grdSubgroups.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdSubgroups.GridCustom1_ButtonClicked += DoGridCustom1_ButtonClicked;
            grdSubgroups.GridCustom2_ButtonClicked += DoGridCustom2_ButtonClicked;
            grdSubgroups.GridCustom3_ButtonClicked += DoGridCustom3_ButtonClicked;
            grdSubgroups.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;
            grdSubgroups.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdSubgroupPeople.GridClose_ButtonClicked += DoGridClose_ButtonClicked;
            grdSubgroupPeople.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdSubgroupPeople.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdSubgroupPeople.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;
            return;
        }
        #endregion  ' method: WireUpEvents()

        // ####################

        #region "Reports"

        #region method: lboReportsList_SelectedIndexChanged()
        private void lboReportsList_SelectedIndexChanged(object sender, System.EventArgs e) => LoadReport(((SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem).Key);
        #endregion  ' method: lboReportsList_SelectedIndexChanged()

        #region method: LoadCombo_Who()
        private void LoadCombo_Who(ref System.Windows.Forms.ComboBox cbo, int intReportID, int intReportType = 0) {
            cbo.Items.Clear();
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;
            // load the items
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "(everyone)"));
            // Each entry's Key is the filter code read later by ProcessWho_Reports and by
            // SS_UI.SetWhoFilterSelectedIndex. The display text is only for the user.
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(9, "(everyone except removed)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(10, "Current members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(11, "Inactive members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(12, "Removed members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(13, "All members"));
            // Keys do not follow display order: "Enrollees" carries 23 but sits between 13 and 14.
            // Look entries up by Key, never by position.
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(23, "Enrollees"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(14, "Visitors"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(15, "All non-members"));
            // Only Key values are compared later. ProcessWho_Reports opens a picker for the
            // subgroup, list, person and household filter types and sends every other key to
            // ResetAllReportVars.
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(4, "* For one household"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(3, "* For one person"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "* For a subgroup"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "* For a list or grade"));
            // Index 1 is the second item added above, key 9 "(everyone except removed)". That is
            // the default each time this combo is reloaded, so choosing report 52 again drops any
            // earlier who choice in the combo.
            cbo.SelectedIndex = 1;
            return;
        }
        #endregion  ' method: LoadCombo_Who()

        #region method: LoadListbox_Reports()
        /// <summary>
        /// Fills lboReports with the five subgroup reports as key/value pairs. Each Key is the
        /// report ID that LoadReport and btnReportRun_Click switch on. lboViews is accepted but
        /// this method does not touch it. Selecting index 0 at the end raises the list box's
        /// SelectedIndexChanged. If the box is lboReportsList with
        /// lboReportsList_SelectedIndexChanged attached, that calls LoadReport(52).
        /// </summary>
        public static void LoadListbox_Reports(ref System.Windows.Forms.ListBox lboReports, ref System.Windows.Forms.ListBox lboViews) {
            // loads list boxes with the current reports and views by Key/Value pairs.

            // initialize the listboxes
            lboReports.Sorted = false;
            // Sorted is turned off above, so the items keep the order they are added below (52,
            // 54, 50, 51, 53) and are not sorted by display text.
            lboReports.Items.Clear();
            lboReports.ValueMember = "Key";
            lboReports.DisplayMember = "Value";
            // load the items
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(52, "Subgroups by Person"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(54, "Subgroup Definitions"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(50, "Subgroup List"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(51, "Subgroup Security"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(53, "Subgroup Cleanup"));
            // select the first listbox item
            if (lboReports.Items.Count > 0) lboReports.SelectedIndex = 0;
            return;
        }
        #endregion  ' method: LoadListbox_Reports()

        #region method: LoadReport()
        /// <summary>
        /// Sets up the reporting panel for one report ID. Keys of zero or less return before
        /// anything is reset, so the panel keeps its current state. Otherwise ResetAllReportVars
        /// runs first, the caption is copied from the list box text, and the who label and combo
        /// are shown for every ID. Each case then decides which of pnlSubgroupCleanup,
        /// pnlReportFilters and pnlReportWho are visible, and whether the font, scale and Run
        /// controls appear.
        /// </summary>
        private void LoadReport(int intReportID) {
            // safety check
            if (intReportID <= 0) return;
            // initialize all the report variables
            ResetAllReportVars();
            // set the dynamic reporting caption
            lblReportName.Text = lboReportsList.Text;
            // for all reports show this control
            lblReportWho.Visible = true;
            lblReportWhoDisplayText.Visible = true;
            cboReportWho.Visible = true;
            // An ID not listed below still resets the variables and shows the who controls, but
            // leaves every panel's visibility as it was.
            switch (intReportID) {
                // Only this report filters by person, so only it reloads cboReportWho and shows
                // pnlReportWho. The subtitle built in PrintReport_SubgroupsByPerson reads that
                // combo.
                case 52: // ****************************************              Subgroups by Person                       ***
                    // show the related report filters
                    pnlSubgroupCleanup.Visible = false;
                    pnlReportFilters.Visible = false;
                    // load and display the specifc reporting criteria
                    LoadCombo_Who(ref cboReportWho, intReportID);
                    pnlReportWho.Visible = true;
                    // show the report command buttons
                    Reporting_ShowPrintCommands(true);
                    break;
                // Reports 50 and 51 set the same panels. They print from the same work table and
                // differ only in the .rpt file chosen in PrintReport_SubgroupList.
                case 50: // ****************************************              Subgroup List                             ***
                         // hide the related report filters
                    pnlSubgroupCleanup.Visible = false;
                    pnlReportFilters.Visible = false;
                    // hide the related report filters
                    pnlReportWho.Visible = false;
                    // show the report command buttons
                    Reporting_ShowPrintCommands(true);
                    break;
                case 51: // ****************************************              Subgroup Security                         ***
                         // hide all controls for these report types
                    pnlSubgroupCleanup.Visible = false;
                    pnlReportFilters.Visible = false;
                    pnlReportWho.Visible = false;
                    // show the report command buttons
                    Reporting_ShowPrintCommands(true);
                    break;
                // Shows pnlReport_SubgroupType and pnlReportFilters, which hold the radio buttons
                // that btnReportRun_Click and PrintReport_SubgroupDefinitions read to pick the
                // combined or dynamic layout.
                case 54: // ****************************************              Subgroup Definitions                      ***
                    pnlReport_SubgroupType.Visible = true;
                    // show the pnlReport_SubgroupType panel and hide the others
                    pnlSubgroupCleanup.Visible = false;
                    pnlReportFilters.Visible = true;
                    pnlReportWho.Visible = false;
                    // show the report command buttons
                    Reporting_ShowPrintCommands(true);
                    break;
                // Cleanup is not a printed report, so the Run button is hidden. btnReportRun_Click
                // also has no case for 53, so a run with this key does nothing but reset the
                // cursor and the progress bar.
                case 53: // ****************************************              Subgroup Cleanup                          ***
                    // show the pnlSubgroupCleanup panel and hide the others
                    pnlSubgroupCleanup.Visible = true;
                    pnlReportFilters.Visible = false;
                    pnlReportWho.Visible = false;
                    // hide the report command buttons
                    Reporting_ShowPrintCommands(false);
                    break;
            }  // end switch
        }
        #endregion  ' method: LoadReport()

        #region method: RefreshReportWhoSource()
        /// <summary>
        /// Rebuilds the who caption from the stored filter fields for the subgroup and list filter
        /// types. Any other intWho matches no case and leaves the caption as it was.
        /// </summary>
        private void RefreshReportWhoSource(int intWho) {
            switch (intWho) {
                case (int)SS_Reporting.geDataFilterType.Subgroup:
                    string strTablename = string.Empty;
                    string strCaption = string.Empty;
                    // For a subgroup, the temp table is created and filled again from
                    // mintReport_SubgroupID. Its name is written back into
                    // mstrReport_SubgroupTempTable through the ref argument, and the caption
                    // returned alongside replaces the label text.
                    SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strTablename, ref strCaption, ref mstrReport_SubgroupTempTable, true, true);
                    lblReportWhoDisplayText.Text = strCaption;
                    break;
                case (int)SS_Reporting.geDataFilterType.List:
                    // For a list, only the caption is rebuilt from the stored list type, name and
                    // category. No table is created.
                    lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    break;
            }  // end switch
        }
        #endregion  ' method: RefreshReportWhoSource()

        #region method: Reporting_ShowPrintCommands()
        /// <summary>
        /// The font and scale panel and the Run button are always shown or hidden together, because
        /// every printed report reads cboReportFont and cboReportFontScale when it runs.
        /// </summary>
        private void Reporting_ShowPrintCommands(bool bVisible) {
            pnlReportFontAndScale.Visible = bVisible;
            btnReportRun.Visible = bVisible;
        }
        #endregion  ' method: Reporting_ShowPrintCommands()

        #region method: btnReportRun_Click()
        /// <summary>
        /// Sends the Run click to the print method for the selected report key. The finally block
        /// always calls ResetProgressBar and puts back the default cursor, even though each print
        /// method also resets the cursor in its own finally.
        /// </summary>
        private void btnReportRun_Click(System.Object sender, System.EventArgs e) {
            try {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Casts SelectedItem to SS_KeyValuePair, so this depends on the list having been
                // filled by LoadListbox_Reports with a selected item.
                switch (((SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem).Key) {
                    case 52: // ****************************************              Subgroups by Person
                        PrintReport_SubgroupsByPerson();
                        break;
                    case 50: // ****************************************              Subgroup List
                        PrintReport_SubgroupList(false);
                        break;
                    case 51: // ****************************************              Subgroup Security
                        PrintReport_SubgroupList(true);
                        break;
                    case 54: // ****************************************              Subgroup Definitions
                        // The radio button's Checked value is passed as the flag. True picks the
                        // combined subgroup layout in PrintReport_SubgroupDefinitions.
                        PrintReport_SubgroupDefinitions((rdoReport_SubgroupType_Combined.Checked ? true : false));
                        break;
                }  // end switch

            } catch (System.Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            } finally {
                ResetProgressBar();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion  ' method: btnReportRun_Click()

        #region method: PrintReport_SubgroupList()
        /// <summary>
        /// Prints either the subgroup list or the subgroup security report. Both create and fill
        /// the same "Rpt_SubgroupList" work table; bIsSecurityReport only changes the .rpt file.
        /// Each step runs only if the one before succeeded: a null table definition or a false
        /// result from the fill skips the preview and the cleanup without a message. Exceptions go
        /// to SS_ErrorHandling.ProcessError, and the finally block puts back the default cursor.
        /// </summary>
        private void PrintReport_SubgroupList(bool bIsSecurityReport) {
            var strTables = default(string);
            try {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // initialize the report work table
                strTables = string.Empty;
                // The work table definition comes back null on failure. Its TableName, not the
                // name passed in, is the name used to fill and later clear the table.
                SS_DB.Cls_DatabaseTableDefinition ctdWork = CreateReportWorkTable_SubgroupList("Rpt_SubgroupList");
                if (ctdWork is object) {
                    strTables = ctdWork.TableName;
                    // fill the report table
                    if (FillReportWorkTable_SubgroupList(strTables)) {
                        // launch the report
                        using (var winView = new SS_Reporting.Cls_CrystalReportViewerSettings()) {
                            winView.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                            winView.ReportDefaultTitle = lboReportsList.Text;
                            // The only difference between the list report and the security report
                            // is this file name.
                            winView.ReportFileName = bIsSecurityReport ? "Sub-Security.rpt" : "Sub-List.rpt";
                            winView.ReportFontName = cboReportFont.Text;
                            // Convert.ToSingle throws FormatException if the scale combo text is
                            // not a number. The catch below then reports it, and no preview is
                            // shown.
                            winView.ReportFontScale = System.Convert.ToSingle(cboReportFontScale.Text);
                            winView.ShowDrillDown = false;
                            winView.ShowTree = false;
                            // set the report parameter variables
                            winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(System.String), SS_System.Global_ChurchName));
                            winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), lblReportName.Text));
                            var sbReportSubtitle1 = new System.Text.StringBuilder();
                            // ReportSubtitle1 and ReportSubtitle2 are sent as empty strings here.
                            // The report still gets all four parameters, including the church name
                            // and the title from lblReportName.
                            winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(System.String), sbReportSubtitle1.ToString()));
                            string strReportSubtitle2 = string.Empty;
                            winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(System.String), strReportSubtitle2));
                            // display the onscreen report
                            var scrOnScreen = System.Windows.Forms.Screen.FromControl(this);
                            // ShowDialog blocks until the user closes the preview. That guarantees
                            // the report has read the work table before the clearing step below
                            // runs.
                            using (var winReport = new frmReportPreview(winView, ref scrOnScreen)) {
                                SS_UI.CenterFormToParent(winReport, this);
                                winReport.ShowDialog();
                            }
                        }

                        // clear the report table
                        using (var cnnConnection = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString)) {
                            // Clearing opens its own connection to the report database, with
                            // ReportDbConnString rather than the main DbConnString. It runs only
                            // after a normal return from the preview, because it sits inside the
                            // try and not the finally.
                            cnnConnection.Open();
                            SS_Reporting.ClearWorkTable(in cnnConnection, strTables);
                        }
                        // Lets pending window messages run after the table is cleared, before
                        // control returns to btnReportRun_Click.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

            } catch (System.Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            } finally {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion  ' method: PrintReport_SubgroupList()

        #region method: PrintReport_SubgroupDefinitions()
        /// <summary>
        /// Prints subgroup definitions from two work tables, the dynamic one and the combined one.
        /// Both are always created and handed to FillReportWorkTable_SubgroupDefinitions.
        /// bPrintForCombinedSubgroups picks the .rpt file and is passed to the fill. If either
        /// table definition comes back null, or the fill returns false, nothing is shown or
        /// cleared.
        /// </summary>
        private void PrintReport_SubgroupDefinitions(bool bPrintForCombinedSubgroups) {
            var strTables = default(string);
            var strExtraTables = default(string);
            try {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // initialize the report work table
                strTables = string.Empty;
                strExtraTables = string.Empty;

                // The dynamic table is created first. ctdWork is then reused for the combined
                // table, so strTables must be read from it before the second create overwrites it.
                SS_DB.Cls_DatabaseTableDefinition ctdWork = CreateReportWorkTable_SubgroupDefinition("Rpt_SubgroupDefDynamic");
                if (ctdWork is object) {
                    strTables = ctdWork.TableName;
                    // The combined table is created even when the dynamic layout is chosen,
                    // because the fill method takes both table names.
                    ctdWork = CreateReportWorkTable_CombinedSubgroupDefinition("Rpt_SubgroupDefCombined");
                    if (ctdWork is object) {
                        strExtraTables = ctdWork.TableName;
                        // fill the report table
                        if (FillReportWorkTable_SubgroupDefinitions(strTables, strExtraTables, bPrintForCombinedSubgroups)) {
                            // launch the report
                            using (var winView = new SS_Reporting.Cls_CrystalReportViewerSettings()) {
                                winView.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                                winView.ReportDefaultTitle = lboReportsList.Text;
                                // True selects Sub-Definition2.rpt and false selects
                                // Sub-Definition1.rpt. The title prefix below comes from
                                // rdoReport_SubgroupType_Dynamic, not from this flag.
                                winView.ReportFileName = bPrintForCombinedSubgroups ? "Sub-Definition2.rpt" : "Sub-Definition1.rpt";
                                winView.ReportFontName = cboReportFont.Text;
                                winView.ReportFontScale = System.Convert.ToSingle(cboReportFontScale.Text);
                                winView.ShowDrillDown = false;
                                winView.ShowTree = false;
                                // set the report parameter variables
                                winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(System.String), SS_System.Global_ChurchName));
                                // Example: with the dynamic radio checked and the caption
                                // "Subgroup Definitions", the title becomes "Dynamic Subgroup
                                // Definitions". Any other state gives the "Combined " prefix.
                                winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), (rdoReport_SubgroupType_Dynamic.Checked ? "Dynamic " : "Combined ") + lblReportName.Text));
                                var sbReportSubtitle1 = new System.Text.StringBuilder();
                                winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(System.String), sbReportSubtitle1.ToString()));
                                string strReportSubtitle2 = string.Empty;
                                winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(System.String), strReportSubtitle2));
                                // display the onscreen report
                                var scrOnScreen = System.Windows.Forms.Screen.FromControl(this);
                                using (var winReport = new frmReportPreview(winView, ref scrOnScreen)) {
                                    SS_UI.CenterFormToParent(winReport, this);
                                    winReport.ShowDialog();
                                }
                            }

                            // clear the report table
                            using (var cnnConnection = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString)) {
                                cnnConnection.Open();
                                SS_Reporting.ClearWorkTable(in cnnConnection, strTables);
                                // Both work tables are cleared on the one connection once the
                                // preview dialog has closed.
                                SS_Reporting.ClearWorkTable(in cnnConnection, strExtraTables);
                            }
                        }
                        // This DoEvents runs whenever both tables were created, even if the fill
                        // returned false and no report was shown.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

            } catch (System.Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            } finally {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion  ' method: PrintReport_SubgroupDefinitions()

        #region method: PrintReport_SubgroupsByPerson()
        /// <summary>
        /// Prints subgroups by person from three work tables: subgroups, people and a
        /// cross-reference between them. They are created in that order, each only if the one
        /// before succeeded, and FillReportWorkTable_SubgroupsByPerson fills all three at once.
        /// After the modal preview closes, all three are cleared on one report database connection.
        /// The who filter appears in the report only as subtitle text.
        /// </summary>
        private void PrintReport_SubgroupsByPerson() {
            var strSubgroupTable = default(string);
            var strPeopleTable = default(string);
            var strXrefTable = default(string);
            try {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // initialize the report work table
                strSubgroupTable = string.Empty;
                strPeopleTable = string.Empty;
                strXrefTable = string.Empty;
                // The subgroup table uses the same structure as the Subgroup List report, created
                // under its own name so the two reports do not share a table.
                SS_DB.Cls_DatabaseTableDefinition ctdWork = CreateReportWorkTable_SubgroupList("Rpt_SubByPerson_Subgroups");
                if (ctdWork is object) {
                    strSubgroupTable = ctdWork.TableName;
                    ctdWork = CreateReportWorkTable_People("Rpt_SubByPerson_People");
                    if (ctdWork is object) {
                        strPeopleTable = ctdWork.TableName;
                        ctdWork = CreateReportWorkTable_Xref("Rpt_SubByPerson_Xref");
                        if (ctdWork is object) {
                            strXrefTable = ctdWork.TableName;
                            // fill the report table
                            if (FillReportWorkTable_SubgroupsByPerson(strSubgroupTable, strPeopleTable, strXrefTable)) {
                                // launch the report
                                using (var winView = new SS_Reporting.Cls_CrystalReportViewerSettings()) {
                                    winView.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                                    winView.ReportDefaultTitle = lboReportsList.Text;
                                    winView.ReportFileName = "Sub-ByPerson.rpt";
                                    winView.ReportFontName = cboReportFont.Text;
                                    winView.ReportFontScale = System.Convert.ToSingle(cboReportFontScale.Text);
                                    winView.ShowDrillDown = false;
                                    // This is the only report here that shows the group tree in
                                    // the viewer. The others set ShowTree to false.
                                    winView.ShowTree = true;
                                    // set the report parameter variables
                                    winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(System.String), SS_System.Global_ChurchName));
                                    winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), lblReportName.Text));
                                    // The label wins when it has non-blank text, such as a chosen
                                    // subgroup or person name. Otherwise the combo text is used:
                                    // with an empty label and "Current members" selected, the
                                    // subtitle is "Who: Current members".
                                    var sbReportSubtitle1 = new System.Text.StringBuilder("Who: " + (lblReportWhoDisplayText.Text.Trim().Length == 0 ? cboReportWho.Text : lblReportWhoDisplayText.Text));
                                    winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(System.String), sbReportSubtitle1.ToString()));
                                    string strReportSubtitle2 = string.Empty;
                                    winView.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(System.String), strReportSubtitle2));
                                    // display the onscreen report
                                    var scrOnScreen = System.Windows.Forms.Screen.FromControl(this);
                                    using (var winReport = new frmReportPreview(winView, ref scrOnScreen)) {
                                        SS_UI.CenterFormToParent(winReport, this);
                                        winReport.ShowDialog();
                                    }
                                }

                                // clear the report table
                                using (var cnnConnection = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString)) {
                                    cnnConnection.Open();
                                    SS_Reporting.ClearWorkTable(in cnnConnection, strSubgroupTable);
                                    SS_Reporting.ClearWorkTable(in cnnConnection, strPeopleTable);
                                    // The three tables are cleared in the order they were created.
                                    SS_Reporting.ClearWorkTable(in cnnConnection, strXrefTable);
                                }
                                System.Windows.Forms.Application.DoEvents();
                            }
                        }
                    }
                }

            } catch (System.Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            } finally {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion  ' method: PrintReport_SubgroupsByPerson()

        #region method: ProcessWho_Reports()
        /// <summary>
        /// Handles a new who choice in cboReportWho. Each of the four filter types opens its picker
        /// while the form is dimmed. On success it stores the picked value in its own field, clears
        /// the other filter fields and puts the picked name in lblReportWhoDisplayText. On cancel
        /// it either falls back to the first combo entry or puts back the earlier selection, and
        /// then undims the form.
        /// </summary>
        private void ProcessWho_Reports() {
            try {
                // The key is cast to Int16 and compared with the integer values of
                // SS_Reporting.geDataFilterType.
                System.Int16 intWho = (System.Int16)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                // The subgroup picker writes the subgroup ID and temp table name straight into the
                // form fields through ref arguments. The fields can change even before the result
                // is known.
                if (intWho == (int)SS_Reporting.geDataFilterType.Subgroup) {
                    string strSubgroupName = string.Empty;
                    DimTheForm(true);
                    if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strSubgroupName, ref mstrReport_SubgroupTempTable)) {
                        // After a subgroup is picked, only the list name and the household and
                        // person IDs are cleared. List type and category keep their values.
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = strSubgroupName;
                    } else {
                        // 1. if the control has a value, restore the prior selection
                        if (lblReportWhoDisplayText.Text.Length == 0) {
                            // An empty label means no earlier who value was picked, so cancelling
                            // falls back to index 0, "(everyone)".
                            cboReportWho.SelectedIndex = 0;
                        } else {
                            // mbIsFavoriteLoading is true only while SetWhoFilterSelectedIndex
                            // moves the combo back to the entry that matches the stored fields.
                            // Code that reads the flag during that index change sees it set.
                            mbIsFavoriteLoading = true;
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                            mbIsFavoriteLoading = false;
                        }
                    }
                    DimTheForm(false);
                } else if (intWho == (int)SS_Reporting.geDataFilterType.List) {
                    DimTheForm(true);
                    // The list picker fills the list type, name and category fields through ref
                    // arguments, and the same fields then build the caption.
                    if (SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory)) {
                        mintReport_SubgroupID = 0;
                        // A list choice clears the subgroup temp table name as well as the
                        // subgroup ID, so RefreshReportWhoSource has nothing stale for the
                        // subgroup case.
                        mstrReport_SubgroupTempTable = string.Empty;
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    } else {
                        // 1. if the control has a value, restore the prior selection
                        if (lblReportWhoDisplayText.Text.Length == 0) {
                            cboReportWho.SelectedIndex = 0;
                        } else {
                            mbIsFavoriteLoading = true;
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                            mbIsFavoriteLoading = false;
                        }
                    }
                    DimTheForm(false);
                } else if (intWho == (int)SS_Reporting.geDataFilterType.OnePerson) {
                    DimTheForm(true);
                    string strRecordName = string.Empty;
                    // mintReport_PersonID is passed twice. The by-value last argument is the ID
                    // from before the picker opens, while the ref argument receives the newly
                    // picked ID.
                    if (SS_Reporting.ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Person, ref mintReport_PersonID, ref strRecordName, mintReport_PersonID)) {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;
                        lblReportWhoDisplayText.Text = strRecordName;
                    } else {
                        // 1. if the control has a value, restore the prior selection
                        if (lblReportWhoDisplayText.Text.Length == 0) {
                            cboReportWho.SelectedIndex = 0;
                        } else {
                            mbIsFavoriteLoading = true;
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                            mbIsFavoriteLoading = false;
                        }
                    }
                    DimTheForm(false);
                } else if (intWho == (int)SS_Reporting.geDataFilterType.OneHousehold) {
                    DimTheForm(true);
                    string strRecordName = string.Empty;
                    // Same pattern as the person branch: the current household ID is passed by
                    // value, and the picked one comes back through the ref field.
                    if (SS_Reporting.ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Household, ref mintReport_HouseholdID, ref strRecordName, mintReport_HouseholdID)) {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mstrReport_ListName = string.Empty;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = strRecordName;
                    } else {
                        // 1. if the control has a value, restore the prior selection
                        if (lblReportWhoDisplayText.Text.Length == 0) {
                            cboReportWho.SelectedIndex = 0;
                        } else {
                            mbIsFavoriteLoading = true;
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                            mbIsFavoriteLoading = false;
                        }
                    }
                    DimTheForm(false);
                } else {
                    // Any key that matches none of the four picker types opens no window and goes
                    // to ResetAllReportVars.
                    ResetAllReportVars();
                }

            } catch (System.Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion  ' method: ProcessWho_Reports()

        #endregion  ' sector: Reports

        // ####################

        #region "Data Cleanup"

        #region Delete Empty or Unused Subgroups
        private void rdoSubgroupCleanupEmpty_Click(object sender, System.EventArgs e) {
            // Changing the cleanup mode empties the result list and disables Delete, so results
            // found in the other mode cannot be deleted under this caption.
            lblSubgroupCleanupCaption.Text = "Subgroups with no people";
            lboSubgroupCleanup.Items.Clear();
            btnSubgroupCleanupDelete.Enabled = false;
        }

        /// <summary>
        /// Same reset as the empty-subgroup option, with the caption for the 18-month search.
        /// </summary>
        private void rdoSubgroupCleanupUnused_CheckedChanged(object sender, System.EventArgs e) {
            lblSubgroupCleanupCaption.Text = "Subgroups not used for over 18 months";
            lboSubgroupCleanup.Items.Clear();
            btnSubgroupCleanupDelete.Enabled = false;
        }

        /// <summary>
        /// Clears the cancel flag before each search so an earlier cancel does not stop this one at
        /// once. Then it runs the search for the checked option. With neither radio checked, it
        /// only resets the progress bar.
        /// </summary>
        private void btnSubgroupCleanupOK_Click(object sender, System.EventArgs e) {
            mbCancelProgressBar = false;
            if (rdoSubgroupCleanupEmpty.Checked) {
                FindEmptySubgroups();
            } else if (rdoSubgroupCleanupUnused.Checked) {
                FindUnusedSubgroups();
            }
            ResetProgressBar();
        }

        /// <summary>
        /// Finds subgroups with no people in two passes over one connection. First it reads every
        /// Subgroup row into SubgroupList. Then, for each subgroup, it builds that subgroup's temp
        /// table and lists the subgroup if the table has no rows. The first reader is disposed
        /// before the second pass begins, which lets the same OleDbCommand be reused: ADO.NET
        /// throws if a command runs while its own reader is still open.
        /// </summary>
        private void FindEmptySubgroups() {
            try {
                // declare a container for our data
                var SubgroupList = new System.Collections.Generic.List<SS_Subgroups.Cls_SubgroupHeader>();
                // The form stays dimmed and the Details and Delete buttons stay disabled for the
                // whole search. The finally block undims the form and enables the buttons only if
                // something was found.
                DimTheForm(true);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                lboSubgroupCleanup.Items.Clear();
                lboSubgroupCleanup.ValueMember = "SubgroupID";
                lboSubgroupCleanup.DisplayMember = "SubgroupDisplayName";
                btnSubgroupCleanupDetails.BackColor = System.Drawing.Color.WhiteSmoke;
                btnSubgroupCleanupDetails.Enabled = false;
                btnSubgroupCleanupDelete.BackColor = System.Drawing.Color.WhiteSmoke;
                btnSubgroupCleanupDelete.Enabled = false;
                // cycle thru each subgroup, add a temp work table, and set the cleanup list
                var sbSQL = new System.Text.StringBuilder();
                // Every subgroup is loaded, sorted by name, so the results appear in name order.
                sbSQL.Append("SELECT * FROM Subgroup ORDER BY SubgroupName ASC;");
                using (var cnnConnection = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString)) {
                    cnnConnection.Open();
                    var cmdCommand = new System.Data.OleDb.OleDbCommand(sbSQL.ToString(), cnnConnection);
                    using (var readData = cmdCommand.ExecuteReader(System.Data.CommandBehavior.Default)) {
                        if (readData.HasRows) {
                            // load the subgroup list
                            while (readData.Read()) {
                                var SubgroupRecord = new SS_Subgroups.Cls_SubgroupHeader();
                                // SubgroupID is cast straight to int, so a NULL or non-integer ID
                                // column would throw and end the search through the catch. The
                                // text columns go through ConvertNullToString instead.
                                SubgroupRecord.SubgroupID = (int)readData["SubgroupID"];
                                SubgroupRecord.SubgroupType = TypeExtensions.ConvertNullToString(readData, "SubgroupType");
                                SubgroupRecord.SubgroupName = TypeExtensions.ConvertNullToString(readData, "SubgroupName");
                                // use special value to show in the cleanup listbox
                                SubgroupRecord.SubgroupDisplayName = TypeExtensions.ConvertNullToString(readData, "SubgroupName") + " (" + TypeExtensions.ConvertNullToString(readData, "SubgroupType") + ")";
                                // SubgroupDisplayName above is the name followed by the type in
                                // brackets, e.g. "Choir (Static)". It is what the list box shows,
                                // through DisplayMember.
                                SubgroupRecord.SubgroupCategory = TypeExtensions.ConvertNullToString(readData, "SubgroupCategory");
                                SubgroupRecord.SubgroupDescription = TypeExtensions.ConvertNullToString(readData, "SubgroupDescription");
                                SubgroupRecord.DateLastUsed = TypeExtensions.ConvertToNullableDateTime(readData, "DateLastUsed");
                                SubgroupRecord.LastUsedBy = TypeExtensions.ConvertNullToString(readData, "LastUsedBy");
                                SubgroupList.Add(SubgroupRecord);
                            }
                        }
                    }
                    // now find the empty ones
                    int intTotal = SubgroupList.Count;
                    // With no subgroups, the progress bar is never started and the list stays
                    // empty.
                    if (intTotal > 0) {
                        int intCurrentRecord = 0;
                        string strType = string.Empty;
                        string strTable = string.Empty;
                        InitProgressBar(intTotal);
                        foreach (SS_Subgroups.Cls_SubgroupHeader Subgroup in SubgroupList) {
                            // The cancel flag is checked before each subgroup, so a cancel stops
                            // the search between subgroups. Subgroups already found stay in the
                            // list.
                            if (mbCancelProgressBar)
                                break;
                            // update count and pulse the progress bar
                            intCurrentRecord += 1;
                            // The bar is updated, and messages pumped, only on every fifth record.
                            // Example: with 12 subgroups it moves at 5 and 10, and the finally
                            // block resets it afterwards. DoEvents is what lets a cancel click set
                            // mbCancelProgressBar during the loop, and the wait cursor is set
                            // again after it.
                            if (intCurrentRecord % 5 == 0) {
                                ctlSSProgressBarWpf1.ProgressBarValue = intCurrentRecord;
                                System.Windows.Forms.Application.DoEvents();
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            }

                            strType = Subgroup.SubgroupType;
                            // Reuses the open connection and passes the subgroup's type. The temp
                            // table name comes back through strTable, and only the subgroup ID,
                            // type and name are used from each record here.
                            SS_Subgroups.CreateAndFillSubgroupTempTable(in cnnConnection, Subgroup.SubgroupID, in strType, ref strTable, true, false);
                            // The table name is wrapped in brackets so names with spaces or
                            // symbols still work in Jet SQL.
                            cmdCommand.CommandText = "SELECT * FROM [" + strTable + "];";
                            using (var readLocal = cmdCommand.ExecuteReader(System.Data.CommandBehavior.Default)) {
                                // No rows means no people in the subgroup, so the subgroup is
                                // added to the cleanup list.
                                if (!readLocal.HasRows) {
                                    // add it to the list; since ToString from the class object is overridden, the list will use the friendly name 
                                    lboSubgroupCleanup.Items.Add(Subgroup);
                                }
                            }
                        }
                    }
                }

            } catch (System.Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            } finally {
                // Runs after success, cancel or error, so partial results from a failed search
                // stay listed and can still be selected and deleted.
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                ResetProgressBar();
                // Selects the first result and enables Details and Delete (tinted MistyRose as a
                // warning) only when something was found.
                if (lboSubgroupCleanup.Items.Count > 0) {
                    lboSubgroupCleanup.SelectedIndex = 0;
                    btnSubgroupCleanupDetails.BackColor = System.Drawing.Color.Transparent;
                    btnSubgroupCleanupDetails.Enabled = true;
                    btnSubgroupCleanupDelete.BackColor = System.Drawing.Color.MistyRose;
                    btnSubgroupCleanupDelete.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lists subgroups that have never been used or whose last use is more than 18 months old.
        /// The whole filter is done in SQL, so there is a single pass with no progress bar steps
        /// and no cancel check. Results go straight into the list box in name order, and the
        /// finally block handles the buttons the same way FindEmptySubgroups does.
        /// </summary>
        private void FindUnusedSubgroups() {
            try {
                DimTheForm(true);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                lboSubgroupCleanup.Items.Clear();
                lboSubgroupCleanup.ValueMember = "SubgroupID";
                lboSubgroupCleanup.DisplayMember = "SubgroupDisplayName";
                btnSubgroupCleanupDetails.BackColor = System.Drawing.Color.WhiteSmoke;
                btnSubgroupCleanupDetails.Enabled = false;
                btnSubgroupCleanupDelete.BackColor = System.Drawing.Color.WhiteSmoke;
                btnSubgroupCleanupDelete.Enabled = false;
                var sbSQL = new System.Text.StringBuilder();
                sbSQL.Append("SELECT * FROM Subgroup ");
                // DATEDIFF with 'm' counts month boundaries crossed, not whole months. A date 19
                // boundaries back qualifies, and one 18 back does not. A NULL DateLastUsed is
                // treated as unused.
                sbSQL.Append("WHERE (DateLastUsed IS NULL) OR (DATEDIFF('m', DateLastUsed, NOW()) > 18) ");
                sbSQL.Append("ORDER BY SubgroupName ASC;");
                using (var cnnConnection = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString)) {
                    cnnConnection.Open();
                    var cmdCommand = new System.Data.OleDb.OleDbCommand(sbSQL.ToString(), cnnConnection);
                    using (var readData = cmdCommand.ExecuteReader(System.Data.CommandBehavior.Default)) {
                        if (readData.HasRows) {
                            // load the subgroup list
                            while (readData.Read()) {
                                var SubgroupRecord = new SS_Subgroups.Cls_SubgroupHeader();
                                SubgroupRecord.SubgroupID = (int)readData["SubgroupID"];
                                SubgroupRecord.SubgroupType = TypeExtensions.ConvertNullToString(readData, "SubgroupType");
                                SubgroupRecord.SubgroupName = TypeExtensions.ConvertNullToString(readData, "SubgroupName");
                                // use special value to show in the cleanup listbox
                                SubgroupRecord.SubgroupDisplayName = TypeExtensions.ConvertNullToString(readData, "SubgroupName") + " (" + TypeExtensions.ConvertNullToString(readData, "SubgroupType") + ")";
                                SubgroupRecord.SubgroupCategory = TypeExtensions.ConvertNullToString(readData, "SubgroupCategory");
                                SubgroupRecord.SubgroupDescription = TypeExtensions.ConvertNullToString(readData, "SubgroupDescription");
                                SubgroupRecord.DateLastUsed = TypeExtensions.ConvertToNullableDateTime(readData, "DateLastUsed");
                                // Each record is built the same way as in FindEmptySubgroups, so
                                // both cleanup modes fill the list box with the same type and the
                                // same DisplayMember.
                                SubgroupRecord.LastUsedBy = TypeExtensions.ConvertNullToString(readData, "LastUsedBy");
                                // add it to the list; since ToString from the class object is overridden, the list will use the friendly name 
                                lboSubgroupCleanup.Items.Add(SubgroupRecord);
                            }
                        }
                    }
                }

            } catch (System.Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            } finally {
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                ResetProgressBar();
                if (lboSubgroupCleanup.Items.Count > 0) {
                    lboSubgroupCleanup.SelectedIndex = 0;
                    btnSubgroupCleanupDetails.BackColor = System.Drawing.Color.Transparent;
                    btnSubgroupCleanupDetails.Enabled = true;
                    btnSubgroupCleanupDelete.BackColor = System.Drawing.Color.MistyRose;
                    btnSubgroupCleanupDelete.Enabled = true;
                }
            }
        }
        #endregion  ' Delete Empty or Unused Subgroups
        #endregion  ' sector: Data Cleanup

    }
}
