/*
 * Fills the membership form's list boxes and combo boxes with fixed choices and sets up the
 * Reports tab for whichever report is picked. Most entries are SS_Data.SS_KeyValuePair items whose
 * numeric key is the code the rest of the form works with, so the key, not the row position, is
 * what matters when reading a selection. LoadReportsForMembership builds the report list, and
 * LoadReport is driven by the key of the chosen row: it shows or hides the report panels and calls
 * LoadListBox_ReportOptions to fill the option lists for that same key. Entries prefixed with **
 * show a "moved" message and switch tabs instead of configuring a report. LoadMinistryTabGrids
 * reloads only the grid on the ministry tab that is currently selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.ServiceModel;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        /// <summary>
        /// Rebuilds the checked list of optional fields to show when adding a person. The second
        /// argument to each Add is the initial checked state, taken from the matching project
        /// setting, so the list reflects the saved choices each time it is rebuilt. Keys 1 to 5
        /// identify the fields; key 5's caption is the church-defined label from the project
        /// settings rather than fixed text.
        /// </summary>
        private void LoadList_PersonAddFieldsToShow()
        {
            // Clearing first keeps repeated calls from adding the same five entries again.
            lstShowPersonFields.Items.Clear();
            lstShowPersonFields.ValueMember = SS_Data.SS_KeyFieldName;
            lstShowPersonFields.DisplayMember = SS_Data.SS_ValueFieldName;

            lstShowPersonFields.Items.Add(new SS_Data.SS_KeyValuePair(1, "Preferred name"), SS_Project.Cls_Project.AddPersonShowPreferredName);
            lstShowPersonFields.Items.Add(new SS_Data.SS_KeyValuePair(2, "Suffix"), SS_Project.Cls_Project.AddPersonShowNameSuffix);
            lstShowPersonFields.Items.Add(new SS_Data.SS_KeyValuePair(3, "Birth date"), SS_Project.Cls_Project.AddPersonShowBirthDate);
            lstShowPersonFields.Items.Add(new SS_Data.SS_KeyValuePair(4, "Baptism"), SS_Project.Cls_Project.AddPersonShowBaptized);
            lstShowPersonFields.Items.Add(new SS_Data.SS_KeyValuePair(5, SS_Project.Cls_Project.UDF_ChurchDefined1), SS_Project.Cls_Project.AddPersonShowChurchDefined1);
        }

        /// <summary>
        /// Fills the Include and Symbols option lists and sets their captions for one report key;
        /// the keys match those added in LoadReportsForMembership and are passed in by LoadReport.
        /// Both lists are emptied and the notes label is hidden first, so a key with no block here
        /// (131, for example) leaves both lists empty and the notes hidden, while the other
        /// controls keep their current visibility. The blocks are separate ifs, but the keys are
        /// distinct, so at most one runs.
        /// </summary>
        private void LoadListBox_ReportOptions(int intReportID)
        {
            lboReportInclude.Items.Clear();
            lboReportInclude.ValueMember = SS_Data.SS_KeyFieldName;
            lboReportInclude.DisplayMember = SS_Data.SS_ValueFieldName;
            lboReportSymbols.Items.Clear();
            lboReportSymbols.ValueMember = SS_Data.SS_KeyFieldName;
            lboReportSymbols.DisplayMember = SS_Data.SS_ValueFieldName;

            // Hide reports notes
            lblReportNotes.Visible = false;

            // Church Directory by household. Option keys mean something only within one report:
            // key 32 is "Personal phone number" here but "Emergency contact information" under
            // 103, so code that reads the checked keys has to know which report is active.
            if (intReportID == 100)
            {
                lblReportNotes.Text = "* Deceased people are always hidden.";
                lblReportNotes.Visible = true;
                lblReportInclude.Text = "Include";
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(21, "Age if under 18"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(20, "Birth month and day"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(10, "Professional title"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(11, "Preferred name"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(15, "Last name if different than household"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(42, "Household e-mail address"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(32, "Personal phone number"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(33, "Personal e-mail address"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(31, "Away address (active or future)"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(40, "Ministry group"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(41, "Person assigned"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(16, "\"See household...\" references"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(90, "Household filter description"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(91, "Household name in uppercase"));

                // The second list is captioned Symbols here, and its legend panel and button are
                // shown; report 130 reuses the same list for a different purpose.
                lblReportSymbols.Text = "Symbols";
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(1, "Membership"));
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(2, "Membership codes"));
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(3, "Participation - members"));
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(4, "Participation - non-members"));
                btnReportSymbols.Visible = true;
                pnlReportLegend.Visible = true;
                pnlReportSymbols.Visible = true;   
            }
            // Church Phone Book. It shares the symbol entries and panels with 100 but has its own
            // Include keys, with no notes line.
            if (intReportID == 103)
            {
                lblReportInclude.Text = "Include";
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(30, "Home address information"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(31, "Away address information (active or future)"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(39, "Contact preference"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(34, "E-mail addresses"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(32, "Emergency contact information"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(35, "Phone description (first 50 characters)"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(38, "Private contact information"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(33, "Work contact information"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(21, "Age if under 18"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(20, "Birth month and day"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(42, "Membership information"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(40, "Ministry group and person assigned"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(22, "Wedding anniversary"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(90, "\"Who\" description"));
                lblReportSymbols.Text = "Symbols";
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(1, "Membership"));
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(2, "Membership codes"));
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(3, "Participation - members"));
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(4, "Participation - non-members"));
                btnReportSymbols.Visible = true;
                pnlReportLegend.Visible = true;
                pnlReportSymbols.Visible = true;   
            }
            // Church Statistics. The Include caption is the first half of a sentence whose ending
            // is each checked entry, so each entry reads as one condition for counting someone as
            // a member. Keys 102 and 103 take their captions from the project's church-defined
            // labels.
            if (intReportID == 130)
            {
                lblReportNotes.Text = "* Does not display person names.";
                lblReportNotes.Visible = true;
                lblReportInclude.Text = "A 'member' is someone who is marked as a 'Member' and is";
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(101, "Baptized"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(102, SS_Project.Cls_Project.UDF_ChurchDefined1));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(103, SS_Project.Cls_Project.UDF_ChurchDefined2));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(104, "'Active' participation"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(105, "Not 'Inactive' participation"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(106, "Received as of the year end"));
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(107, "Not removed as of the year end"));

                // The same list is relabelled Include and holds what to list on the report, so the
                // symbol legend and button are hidden but the panel stays visible.
                lblReportSymbols.Text = "Include";
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(1, "Person names"));
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(2, "Removed people"));
                lboReportSymbols.Items.Add(new SS_Data.SS_KeyValuePair(3, "Deceased people"));

                pnlReportLegend.Visible = false;
                btnReportSymbols.Visible = false;
                pnlReportSymbols.Visible = true;   
            }
            // Export membership information. Each field is added already checked, so by default
            // every field is exported. The Symbols list is not filled for this key and stays empty
            // after the clear above.
            if (intReportID == 101)
            {
                lblReportNotes.Text = "* Deceased people are always hidden.";
                lblReportNotes.Visible = true;
                lblReportInclude.Text = "Include";
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(10, "Home address"), true);
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(20, "Home phone"), true);
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(21, "Cell address"), true);
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(30, "Birth month/day"), true);
                lboReportInclude.Items.Add(new SS_Data.SS_KeyValuePair(31, "Wedding date"), true);
            }
        }

        /// <summary>
        /// Fills the report picker with every membership report, followed by a blank divider row
        /// and the entries for reports that now live elsewhere. Keys are read back by LoadReport:
        /// key 0 (the divider) produces the general "moved" message there, and the ** entries,
        /// which include 105, redirect to another tab. It is static and works only on the list
        /// passed in; the second list parameter is not touched here.
        /// </summary>
        private static void LoadReportsForMembership(ref ListBox lboReports, ref ListBox lboViews)
        {
            // Sorting stays off so rows keep the order added here; sorting by text would pull the
            // blank divider and the ** rows out of their block at the bottom.
            lboReports.Sorted = false;
            lboReports.Items.Clear();
            // Member names are given as the literals "Key" and "Value" here, while the other lists
            // in this file use the SS_Data field-name constants.
            lboReports.ValueMember = "Key";
            lboReports.DisplayMember = "Value";
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(100, "Church Directory by household"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(103, "Church Phone Book"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(130, "Church Statistics"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(101, "Export membership information"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(131, "Statistics: Denomination-specific"));
            // The denomination is trimmed and upper-cased before comparing, so surrounding spaces
            // and letter case in the setting do not matter. When it matches, key 132 is listed,
            // and LoadReport opens a separate dialog for it.
            if (SS_Project.Cls_Project.ChurchDenomination.Trim().ToUpper() == "VELNOTRA")
            {
                lboReports.Items.Add(new SS_Data.SS_KeyValuePair(132, "Statistics: VELNOTRA Youth List"));
            }
            // reports that have moved
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(0, "         "));
            // The ** prefix marks these rows; LoadReport strips it when showing the report name.
            // The order here is alphabetical by caption, not by key.
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(903, "** Activity/Skill/Training"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(900, "** Anniversaries"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(901, "** Church Register"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(911, "** Contact List"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(912, "** Household records"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(902, "** Inactivity"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(909, "** Mailing Labels"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(910, "** Mail Merge"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(105, "** Parents Of"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(913, "** Person records"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(915, "** Touchpoints (Visits)"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(916, "** Visitor Follow-up"));
            lboReports.Items.Add(new SS_Data.SS_KeyValuePair(917, "** Volunteer Manager"));
            // Select the first row
            if (lboReports.Items.Count > 0)
            {
                // Row 0 is always report 100, the Church Directory, because it is added first. The
                // count check only guards against an empty list.
                lboReports.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reloads the data on whichever page of tabMinistry is selected; pages with no case here
        /// do nothing. Pages 0, 1 and 4 check the grid's SuspendDataSourceRefresh flag and skip the
        /// reload while it is set. The Touchpoints pages also require HasTouchpointsAccess, so a
        /// user without that access sees those grids left as they were.
        /// </summary>
        private void LoadMinistryTabGrids()
        {
            // The page is repainted first, so it shows before the possibly slow grid load that
            // follows.
            this.tabMinistry.SelectedTab.Refresh();

            switch (tabMinistry.SelectedIndex)
            {
                // Planned touchpoints.
                case 0:
                    if (!this.grdTouchpointsPlanned.SuspendDataSourceRefresh)
                    {
                        if (SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            // The current row's record ID and its display position are read before
                            // the reload and passed to the loader, so the loader is given the row
                            // the user was on.
                            int GridPositionIDforDataLoad = grdTouchpointsPlanned.GetCurrentRowRecordID();
                            int GridPositionDisplayPosition = grdTouchpointsPlanned.GetCurrentRowDisplayPosition();
                            LoadGrid_Touchpoints(GridPositionIDforDataLoad, GridPositionDisplayPosition, ref grdTouchpointsPlanned);
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                    break;
                // Completed touchpoints. Same steps as page 0, on the other grid.
                case 1:
                    if (!this.grdTouchpointsCompleted.SuspendDataSourceRefresh)
                    {
                        if (SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            int GridPositionIDforDataLoad = grdTouchpointsCompleted.GetCurrentRowRecordID();
                            int GridPositionDisplayPosition = grdTouchpointsCompleted.GetCurrentRowDisplayPosition();
                            LoadGrid_Touchpoints(GridPositionIDforDataLoad, GridPositionDisplayPosition, ref grdTouchpointsCompleted);
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                    break;
                // Inactivity page. The refresh method does the reload itself, so there is no
                // suspend check or cursor change here.
                case 2:
                    // this will also load the grid
                    RefreshInactivityGrid();
                    break;
                // Follow-up page, handled the same way as page 2.
                case 3:
                    // this will also load the grid
                    RefreshFollowUpGrid();
                    break;
                // Deaths page. Unlike the Touchpoints pages, it needs no access check, only the
                // suspend flag.
                case 4:
                    if (!this.grdDeaths.SuspendDataSourceRefresh)
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        int GridPositionIDforDataLoad = grdDeaths.GetCurrentRowRecordID();
                        int GridPositionDisplayPosition = grdDeaths.GetCurrentRowDisplayPosition();
                        LoadGrid_Deaths(GridPositionIDforDataLoad, GridPositionDisplayPosition, ref grdDeaths);
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    break;
                // Activity page, reloaded through its own refresh method.
                case 5:
                    // this will also load the grid
                    RefreshActivityGrid();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets up the Reports tab for the report key from the report picker. For a positive key it
        /// resets the report variables, shows the report name and a Print button, then the switch
        /// shows or hides panels and loads the combos and option lists for that report. Keys for
        /// reports that moved show a message, put the picker back on a real report and switch to
        /// the tab that now holds the report. Key 0, the blank divider row, goes to the else
        /// branch.
        /// </summary>
        private void LoadReport(int intReportID)
        {
            if (intReportID > 0)
            {
                ResetAllReportVars();
                // The name comes from the picker's visible text with the ** marker removed. It is
                // set before the switch because the "moved" messages below build their text from
                // this label.
                lblReportName.Text = lboReportsList.Text.Replace("**", "").Trim();
                chkReportNameAsTitle.Visible = true;
                btnReportRun.Text = "&Print";
                btnReportRun.Visible = true;
                pnlReportCommands.Visible = true;

                switch (intReportID)
                {
                    // Church Directory. It uses the households filter panel instead of the general
                    // filters, and it loads the Include and Symbols lists through
                    // LoadListBox_ReportOptions with the same key.
                    case 100:
                        pnlReportFilters.Visible = false;
                        pnlReportFilter1.Visible = false;
                        LoadCombo_ReportWho(intReportID);
                        pnlReportHouseholdsFilter.Visible = true;
                        LoadCombo_ReportSortBy(intReportID);
                        LoadCombo_ReportType(intReportID);
                        chkReportSortByPageBreak.Visible = false;
                        pnlReportType.Visible = true;
                        pnlReportSort.Visible = true;
                        pnlReportTypeAndGroupSort.Visible = true;
                        LoadListBox_ReportOptions(intReportID);
                        pnlReportInclude.Visible = true;
                        btnReportSymbols.Visible = true;
                        pnlReportSymbols.Visible = true;
                        pnlReportOtherOptions.Visible = false;
                        pnlReportFontAndScale.Visible = true;
                        btnReportCreateSubgroup.Visible = false;
                        btnAddReportToFavorites.Visible = true;
                        break;
                    // Church Phone Book. It uses the general filters with a Who combo instead of
                    // the households filter, and has the same Include, Symbols, font and favorites
                    // controls as 100.
                    case 103:
                        pnlReportHouseholdsFilter.Visible = false;
                        pnlReportFilters.Visible = true;
                        LoadCombo_ReportWho(intReportID);
                        pnlReportWho.Visible = true;
                        LoadCombo_ReportSortBy(intReportID);
                        LoadCombo_ReportType(intReportID);
                        pnlReportSort.Visible = true;
                        pnlReportType.Visible = true;
                        pnlReportTypeAndGroupSort.Visible = true;
                        LoadListBox_ReportOptions(intReportID);
                        pnlReportInclude.Visible = true;
                        pnlReportSymbols.Visible = true;
                        btnReportSymbols.Visible = true;
                        pnlReportOtherOptions.Visible = false;
                        pnlReportFontAndScale.Visible = true;
                        btnReportCreateSubgroup.Visible = false;
                        btnAddReportToFavorites.Visible = true;
                        break;
                    // Church Statistics. It has no sort or font options, and it uses the two
                    // number spinners and a combo as extra options.
                    case 130:
                        pnlReportHouseholdsFilter.Visible = false;
                        pnlReportFilters.Visible = false;
                        LoadCombo_ReportType(intReportID);
                        pnlReportType.Visible = true;
                        pnlReportSort.Visible = false;
                        pnlReportTypeAndGroupSort.Visible = true;
                        LoadListBox_ReportOptions(intReportID);
                        pnlReportInclude.Visible = true;
                        btnReportSymbols.Visible = false;
                        pnlReportSymbols.Visible = true;
                        lblReportUpDown1.Text = "Child age cut-off";
                        // Child age cut-off ranges from 12 to 18 and starts at 14.
                        updnReportUpDown1.Minimum = 12;
                        updnReportUpDown1.Maximum = 18;
                        updnReportUpDown1.Value = 14;
                        lblReportUpDown2.Text = "Membership year";
                        // Membership year ranges from 2000 to the current year and starts at the
                        // current year, so a later year cannot be picked. Minimum and Maximum are
                        // set before Value, so the value is always inside the range when it is
                        // set.
                        updnReportUpDown2.Minimum = 2000;
                        updnReportUpDown2.Maximum = DateTime.Now.Year;
                        updnReportUpDown2.Value = DateTime.Now.Year;
                        lblReportCombo1.Text = "Beginning";
                        // The combo is relabelled Beginning and filled with months by the shared
                        // SS_UI loader.
                        SS_UI.LoadCombo_Month(ref cboReportCombo1, false, true, false);
                        pnlReportOtherOptions.Visible = true;
                        pnlReportFontAndScale.Visible = false;
                        btnReportCreateSubgroup.Visible = false;
                        btnAddReportToFavorites.Visible = false;
                        break;
                    // VELNOTRA Youth List. It has its own modal form, so the report panels are
                    // hidden and the form is disposed when its dialog closes.
                    case 132:
                        HideReportsPanels();
                        using (var ssform = new frmR_VELNOTRAYouth())
                        {
                            ssform.ShowDialog();
                        }
                        break;
                    // Export. The run button caption is Preview, and no name-as-title option is
                    // shown, since there is no printed title. The Who combo and filters are shown
                    // and the option list is loaded with the export fields.
                    case 101:
                        btnReportRun.Text = "&Preview";
                        chkReportNameAsTitle.Visible = false;
                        pnlReportHouseholdsFilter.Visible = false;
                        LoadCombo_ReportWho(intReportID);
                        pnlReportWho.Visible = true;
                        pnlReportFilter1.Visible = false;
                        pnlReportFilters.Visible = true;
                        LoadCombo_ReportType(intReportID);
                        pnlReportType.Visible = true;
                        pnlReportSort.Visible = false;
                        pnlReportTypeAndGroupSort.Visible = true;
                        LoadListBox_ReportOptions(intReportID);
                        pnlReportInclude.Visible = true;
                        pnlReportInclude.Visible = false;
                        lblReportInclude.Visible = false;
                        btnReportRun.Visible = false;
                        lblReportNotes.Visible = false;
                        pnlReportSymbols.Visible = false;
                        pnlReportUpDown1.Visible = false;
                        pnlReportUpDown2.Visible = false;
                        // The combo is relabelled "Export to" and refilled with plain strings,
                        // File and Spreadsheet, starting on File.
                        lblReportCombo1.Text = "Export to";
                        cboReportCombo1.Items.Clear();
                        cboReportCombo1.Items.Add("File");
                        cboReportCombo1.Items.Add("Spreadsheet");
                        cboReportCombo1.SelectedIndex = 0;
                        pnlReportCombo1.Visible = false;
                        pnlReportOtherOptions.Visible = true;
                        pnlReportFontAndScale.Visible = false;
                        btnReportCreateSubgroup.Visible = false;
                        btnAddReportToFavorites.Visible = false;
                        break;
                    // Denomination-specific statistics. Only the report type combo is shown, with
                    // no sort or symbols.
                    case 131:
                        HideReportsPanels();
                        pnlReportSymbols.Visible = false;
                        LoadCombo_ReportType(intReportID);
                        pnlReportSort.Visible = false;
                        pnlReportType.Visible = true;
                        pnlReportTypeAndGroupSort.Visible = true;
                        break;
                    // Not added by LoadReportsForMembership; if this key arrives, the panels are
                    // hidden.
                    case 104:
                        HideReportsPanels();
                        pnlReportSymbols.Visible = false;
                        break;
                    // Moved report. Each case like this hides the panels, shows where the report
                    // now lives, puts the picker back on row 0 (Church Directory) and selects the
                    // target tab. The tabPeople and tabMinistry indexes are the page positions
                    // named in the message; on tabMinistry they match LoadMinistryTabGrids, for
                    // example page 2 is Inactivity.
                    case 900:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is now located on the Anniversaries tab.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 0;
                        tabPeople.SelectedIndex = 4;
                        break;
                    // The Church Register is page 2 of the main tab, so no inner tab needs to be
                    // set.
                    case 901:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " reports are now located on the Church Register tab.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 2;
                        break;
                    // Contact List goes to the Phone Book entry: the picker is moved to key 103 by
                    // key lookup rather than to row 0, so the user lands on that report.
                    case 911:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " has been incorporated into the Church Phone Book.", "Feature has moved...");
                        SS_UI.FindKeyInKeyValuePairListBox(ref lboReportsList, 103);
                        break;
                    // Mailing Labels and Mail Merge only reset the picker; no tab changes, because
                    // the message points the user to the toolbar.
                    case 909:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("Mailing Labels are now located under the common reports.  Please click the 'R'eports icon in the toolbar at the top of the screen.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        break;
                    case 910:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("Mail Merge is now located under the common reports.  Please click the 'R'eports icon in the toolbar at the top of the screen.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        break;
                    case 903:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is now located on the Lists tab.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 0;
                        tabPeople.SelectedIndex = 3;
                        break;
                    case 912:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is now located on the Households tab.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 0;
                        tabPeople.SelectedIndex = 1;
                        break;
                    case 902:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is now located on the Inactivity tab.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 1;
                        tabMinistry.SelectedIndex = 2;
                        break;
                    case 105:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is now located on the Parents search tab.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 0;
                        tabPeople.SelectedIndex = 6;
                        break;
                    case 913:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is now located on the Individuals tab.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 0;
                        tabPeople.SelectedIndex = 0;
                        // Touchpoints goes to ministry page 1, which is the Completed touchpoints
                        // grid in LoadMinistryTabGrids.
                        break;
                    case 915:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is now located on the Touchpoints tabs.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 1;
                        tabMinistry.SelectedIndex = 1;
                        break;
                    case 916:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is now located on the Follow-up tab.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 1;
                        tabMinistry.SelectedIndex = 3;
                        break;
                    case 917:
                        HideReportsPanels();
                        SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is now located on the 'Volunteer search' tab.", "Feature has moved...");
                        lboReportsList.SelectedIndex = 0;
                        tabSS_Membership.SelectedIndex = 0;
                        tabPeople.SelectedIndex = 5;
                        break;
                    default:
                        HideReportsPanels();
                        break;
                }
            }
            else
            {
                // Key 0, the blank divider row. The name is cleared and the panels hidden, and a
                // message explains the ** entries below it.
                lblReportName.Text = string.Empty;
                HideReportsPanels();
                SS_Messaging.DisplayInfoMsg("The below reports prefixed with ** have moved.  Click on a report to see its new location.", "Reports that have moved...");
            }
        }

        /// <summary>
        /// Fills an activity age-group filter combo. Keys are group codes in display order, not in
        /// numeric order: 4 (65 and up) appears before 3 and 2, and 99 means no birth date. So the
        /// selected key must be read rather than the index. The ranges overlap (key 1 covers 2, 3
        /// and 4), and key 0 means no age filter. It starts on (all).
        /// </summary>
        private void LoadCombo_ActivityAgeGroup(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "(all)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "Adult (18 and up)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(4, "Older adult (65 and up)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(3, "Middle-age adult (45 to 64)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "Young adult (18 to 44)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(5, "College age (18 to 24)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(6, "Child (13 to 17)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(7, "Child (9 to 12)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(8, "Child (5 to 8)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(9, "Child (4 and under)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(99, "(no birth date entered)"));
            cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills two follow-up combos whose keys are day counts. In the first, key 0 means
        /// "(ever)", meaning no time limit, and "1 year" is stored as 365.
        /// </summary>
        private void LoadCombo_FollowUpDays(ref ComboBox cboForPast, ref ComboBox cboTPDays)
        {
            cboForPast.Items.Clear();
            cboForPast.ValueMember = SS_Data.SS_KeyFieldName;
            cboForPast.DisplayMember = SS_Data.SS_ValueFieldName;
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(0, "(ever)"));
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(7, "7 days"));
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(14, "14 days"));
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(30, "30 days"));
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(60, "60 days"));
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(90, "90 days"));
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(120, "120 days"));
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(180, "180 days"));
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(270, "270 days"));
            cboForPast.Items.Add(new SS_Data.SS_KeyValuePair(365, "1 year"));
            cboForPast.SelectedIndex = 0;

            // days
            cboTPDays.Items.Clear();
            cboTPDays.ValueMember = SS_Data.SS_KeyFieldName;
            cboTPDays.DisplayMember = SS_Data.SS_ValueFieldName;

            // The second combo offers 7 to 90 days and has no "ever" entry.
            cboTPDays.Items.Add(new SS_Data.SS_KeyValuePair(7, "7 days"));
            cboTPDays.Items.Add(new SS_Data.SS_KeyValuePair(14, "14 days"));
            cboTPDays.Items.Add(new SS_Data.SS_KeyValuePair(21, "21 days"));
            cboTPDays.Items.Add(new SS_Data.SS_KeyValuePair(30, "30 days"));
            cboTPDays.Items.Add(new SS_Data.SS_KeyValuePair(45, "45 days"));
            cboTPDays.Items.Add(new SS_Data.SS_KeyValuePair(60, "60 days"));
            cboTPDays.Items.Add(new SS_Data.SS_KeyValuePair(75, "75 days"));
            cboTPDays.Items.Add(new SS_Data.SS_KeyValuePair(90, "90 days"));

            // Index 3 selects key 30 (the order is 7, 14, 21, 30), so the default is 30 days.
            cboTPDays.SelectedIndex = 3;
        }

        /// <summary>
        /// Fills the follow-up criterion combo (keys 1 to 4, starting on the first) and the
        /// attendance-type combo. The attendance captions come from the project's five
        /// attendance-type labels, and key 0 means any type.
        /// </summary>
        private void LoadCombo_FollowUpWith(ref ComboBox cboWith, ref ComboBox cboAtt)
        {
            cboWith.Items.Clear();
            cboWith.ValueMember = SS_Data.SS_KeyFieldName;
            cboWith.DisplayMember = SS_Data.SS_ValueFieldName;
            cboWith.Items.Add(new SS_Data.SS_KeyValuePair(1, "No completed touchpoints"));
            cboWith.Items.Add(new SS_Data.SS_KeyValuePair(2, "No attendance"));
            cboWith.Items.Add(new SS_Data.SS_KeyValuePair(3, "Attendance"));
            cboWith.Items.Add(new SS_Data.SS_KeyValuePair(4, "A person record added"));
            cboWith.SelectedIndex = 0;

            // att values
            cboAtt.Items.Clear();
            cboAtt.ValueMember = SS_Data.SS_KeyFieldName;
            cboAtt.DisplayMember = SS_Data.SS_ValueFieldName;
            cboAtt.Items.Add(new SS_Data.SS_KeyValuePair(0, "(anything)"));
            cboAtt.Items.Add(new SS_Data.SS_KeyValuePair(1, SS_Project.Cls_Project.UDF_AttendanceType1));
            cboAtt.Items.Add(new SS_Data.SS_KeyValuePair(2, SS_Project.Cls_Project.UDF_AttendanceType2));
            cboAtt.Items.Add(new SS_Data.SS_KeyValuePair(3, SS_Project.Cls_Project.UDF_AttendanceType3));
            cboAtt.Items.Add(new SS_Data.SS_KeyValuePair(4, SS_Project.Cls_Project.UDF_AttendanceType4));
            cboAtt.Items.Add(new SS_Data.SS_KeyValuePair(5, SS_Project.Cls_Project.UDF_AttendanceType5));
            // Index 1 selects key 1, the first attendance type, rather than "(anything)".
            cboAtt.SelectedIndex = 1;
        }

        /// <summary>
        /// Plain strings with no key, so the selected text itself is the value; "(any)" at index 0
        /// is the default and means no marital filter.
        /// </summary>
        private void LoadCombo_ParentsHeadOfHHMarital(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.Items.Add("(any)");
            cbo.Items.Add("Married");
            cbo.Items.Add("Separated");
            cbo.Items.Add("Divorced");
            cbo.Items.Add("Single");
            cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Same codes as the activity age groups, but without keys 8 and 9, so no group here covers
        /// children under 9.
        /// </summary>
        private void LoadCombo_InactivityAgeGroup(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "(all)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "Adult (18 and up)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(4, "Older adult (65 and up)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(3, "Middle-age adult (45 to 64)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "Young adult (18 to 44)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(5, "College age (18 to 24)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(6, "Child (13 to 17)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(7, "Child (9 to 12)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(99, "(no birth date entered)"));
            // Index 1 starts the filter on Adult (key 1), not on (all) as the activity combo does.
            cbo.SelectedIndex = 1;
        }

    }
}
