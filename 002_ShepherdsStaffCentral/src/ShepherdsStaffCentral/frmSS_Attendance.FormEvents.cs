/*
 * Handles the attendance form's window, keyboard, list, combo box, text box, panel and tab events,
 * turning each user action into calls to the form's grid loading, filtering and reporting helpers.
 * Grid reloads are coordinated through each grid's SuspendDataSourceRefresh flag. Code that
 * changes several filter controls at once raises the flag first, and the change handlers here skip
 * reloading while it is set, so the batch ends in one explicit load. Most explorer handlers also
 * check which sub-tab is selected, because selecting a tab loads its grid itself. Closing saves
 * settings, cleans up data and disposes the settings object before FormHasClosed reaches
 * listeners, and several handlers pass exceptions to SS_ErrorHandling.ProcessError instead of
 * letting them escape.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using ShepherdsStaffCentral.Properties;
using static ShepherdsStaffCentral.SS_Favorites;
using static ShepherdsStaffCentral.SS_Project;
using WinForms = System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Shepherd's Staff Central Filename:      frmSS_Attendance.cs
    /// </summary>
    /// <remarks>
    /// Purpose: The purpose of this screen is to provide all things attendance.  This includes 
    ///          adding, editing, and deleting attendance records, as well as the events that
    ///          these records are tied to.  Attendance is provided a hub that provides convenient
    ///          views and searches to the attendance data.
    /// </remarks>
    public partial class frmSS_Attendance : WinForms.Form
    {
        #region FORM CLOSED / CLOSING

        /// <summary>
        /// WinForms raises FormClosed after FormClosing, so FormHasClosed listeners hear of the
        /// close only after settings are saved and data cleaned up. The null-conditional invoke
        /// lets the form close quietly when nobody has subscribed.
        /// </summary>
        private void frmSS_Attendance_FormClosed(object sender, WinForms.FormClosedEventArgs e)
        {
            try
            {
                FormHasClosed?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                                              MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Runs three steps in order: save the window position and settings, clean up data, then
        /// dispose mclsFormSettings, so the settings object stays alive through the save. If a step
        /// throws, the remaining steps are skipped and the error is reported. e.Cancel is never
        /// set, so the form still closes.
        /// </summary>
        private void frmSS_Attendance_FormClosing(object sender, WinForms.FormClosingEventArgs e)
        {
            try
            {
                SaveFormPositionAndSettings();
                CleanUpData();
                mclsFormSettings.Dispose();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                                              MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #endregion

        #region FORMS EVENTS
        /// <summary>
        /// Form-level key handler. Alt adds access-key captions to the tabs, F4 toggles favorites,
        /// F1 opens help, and F5 resets the search and filters of whichever grid is currently
        /// showing.
        /// </summary>
        private void frmSS_Attendance_KeyDown(object sender, WinForms.KeyEventArgs e)
        {
            // Show keyboard shortcuts on menu items
            if (e.Alt && pgAttendance.Text.StartsWith("&") == false)
            {
                // Each caption gets an ampersand before its shortcut character, for example 1 for
                // Attendance. The test above looks only at pgAttendance, so all five captions are
                // set together the first time Alt is pressed. Nothing in this handler puts the
                // plain captions back.
                pgAttendance.Text = "&1 - Attendance";
                pgEvent.Text = "&2 - Events";
                pgReports.Text = "&3 - Reports";
                pgToolsAndSettings.Text = "&4 - Tools / Settings";
                pgAttendanceBatch.Text = "&Batches";
            }

            // The return ends the handler right after favorites are toggled, so none of the F1 or
            // F5 checks below run for this key.
            if (e.KeyCode == WinForms.Keys.F4)
            {
                // Show or hide Favorites.
                btnShowFavorites.PerformClick();
                return;
            }

            if (e.KeyCode == WinForms.Keys.F1)
            {
                btnHelp.PerformClick();
            }
            else if (e.KeyCode == WinForms.Keys.F5)
            {
                // This is a switch on a bool. The true case handles the attendance sub-tabs. The
                // default case covers false, which happens when the attendance tab control or a
                // parent is hidden or disabled, and it then tries the events tab control.
                switch (tabAttendance.CanSelect)
                {
                    case true:
                        // The indices follow the sub-tab order given in the case comments. A tab
                        // added or moved in the designer must be matched here and in
                        // tabAttendance_SelectedIndexChanged.
                        switch (tabAttendance.SelectedIndex)
                        {
                            case 0: // Attendance Batch
                                grdAttBatch.ResetGridSearchAndFilters();
                                break;
                            case 1: // Attendance Detail
                                grdAttendanceDetail.ResetGridSearchAndFilters();
                                break;
                            case 2: // Attendance by Person by Event
                                // The two explorer tabs get no ResetGridSearchAndFilters call.
                                // Instead, their four combos return to their first entry and the
                                // search text is blanked. Raising SuspendDataSourceRefresh first
                                // makes each combo's SelectedIndexChanged handler skip its own
                                // reload. ProcessWho_AttExplorerByPerson is then called directly,
                                // still under the flag, before refreshes are allowed again.
                                grdAttByPersonByEvent.SuspendDataSourceRefresh = true;
                                cboEventByPersonByEvent.SelectedIndex = 0;
                                cboWhoByPersonByEvent.SelectedIndex = 0;
                                cboOccurrencesByPersonByEvent.SelectedIndex = 0;
                                cboPatternByPersonByEvent.SelectedIndex = 0;
                                txtSearchByPersonByEvent.Text = string.Empty;
                                ProcessWho_AttExplorerByPerson(eExploreByPerson.ByPersonByEvent, ref grdAttByPersonByEvent, ref cboWhoByPersonByEvent, ref lblWhoByPersonByEventDisplayText, ref pgAttendanceByPersonByEvent);
                                grdAttByPersonByEvent.SuspendDataSourceRefresh = false;
                                break;
                            case 3: // Attendance by Person by Type
                                // This is the same reset sequence as the by-event case, applied to
                                // the by-type combos, search box and grid.
                                grdAttByPersonByType.SuspendDataSourceRefresh = true;
                                cboTypeByPersonByType.SelectedIndex = 0;
                                cboWhoByPersonByType.SelectedIndex = 0;
                                cboOccurrencesByPersonByType.SelectedIndex = 0;
                                cboPatternByPersonByType.SelectedIndex = 0;
                                txtSearchByPersonByType.Text = string.Empty;
                                ProcessWho_AttExplorerByPerson(eExploreByPerson.ByPersonByType, ref grdAttByPersonByType, ref cboWhoByPersonByType, ref lblWhoByPersonByTypeDisplayText, ref pgAttendanceByPersonByType);
                                grdAttByPersonByType.SuspendDataSourceRefresh = false;
                                break;
                            case 4: // Attendance by Person by Week
                                grdAttByPersonByWeek.ResetGridSearchAndFilters();
                                break;
                            case 5: // Attendance by Person by Year
                                grdAttByPersonByYear.ResetGridSearchAndFilters();
                                break;
                            case 6: // Attendance by Year
                                grdAttendanceByYear.ResetGridSearchAndFilters();
                                break;
                        }
                        break;
                    default:
                        // Reached only when the attendance tab control cannot be selected. If the
                        // events tab control cannot be selected either, F5 does nothing.
                        switch (tabEvent.CanSelect)
                        {
                            case true:
                                switch (tabEvent.SelectedIndex)
                                {
                                    case 0: // Events
                                        grdAttEvent.ResetGridSearchAndFilters();
                                        break;
                                    case 1: // Events by Date
                                        grdEventByDate.ResetGridSearchAndFilters();
                                        break;
                                    case 2: // Events by Year
                                        grdEventByYear.ResetGridSearchAndFilters();
                                        break;
                                    case 3: // Event Enrollees
                                        grdEventEnrollees.ResetGridSearchAndFilters();
                                        break;
                                }
                                break;
                        }
                        break;
                }

            }
        }

        /// <summary>
        /// Character 27 is Escape. While the progress bar's cancel button is visible, Escape only
        /// sets mbCancelProgressBar and marks the key handled, so the form stays open. Otherwise
        /// the form closes and runs the closing handlers above.
        /// </summary>
        private void frmSS_Attendance_KeyPress(object sender, WinForms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (btnCancelProgressBar.Visible == true)
                {
                    mbCancelProgressBar = true;
                    e.Handled = true;
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Sets the module icon, then checks the local work database location. When that location
        /// is blank the user is warned, but loading continues and SetupUI still builds the screen,
        /// so the form opens with reduced features rather than failing.
        /// </summary>
        private void frmSS_Attendance_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.Module_Attendance;

            if (TypeExtensions.IsBlankEmptyOrWhiteSpace(Cls_Project.ReportDbLocation))
            {
                SS_Messaging.DisplayMsg("The local work database could not be set up.  Some " +
                                        "features of the program may not work correctly.", "A problem occurred...");
            }

            // Setup UI
            SetupUI();
        }

        /// <summary>
        /// A click re-runs the report who processing only when the label shows text; an empty label
        /// does nothing.
        /// </summary>
        private void lblReportWhoDisplayText_Click(object sender, EventArgs e)
        {
            if (lblReportWhoDisplayText.Text.Length > 0)
            {
                ProcessWho_Reports();
            }
        }

        /// <summary>
        /// Behaves like the report label, but is also blocked while the by-event grid's refresh is
        /// suspended. A click during a batch reset therefore does not start a second load.
        /// </summary>
        private void lblWhoByPersonByEventDisplayText_Click(object sender, EventArgs e)
        {
            if (lblWhoByPersonByEventDisplayText.Text.Length > 0 && !grdAttByPersonByEvent.SuspendDataSourceRefresh)
            {
                ProcessWho_AttExplorerByPerson(eExploreByPerson.ByPersonByEvent, ref grdAttByPersonByEvent, 
                                               ref cboWhoByPersonByEvent, ref lblWhoByPersonByEventDisplayText,
                                               ref pgAttendanceByPersonByEvent);
            }
        }

        /// <summary>
        /// By-type counterpart of the handler above, gated on the by-type grid's suspend flag.
        /// </summary>
        private void lblWhoByPersonByTypeDisplayText_Click(object sender, EventArgs e)
        {
            if (lblWhoByPersonByTypeDisplayText.Text.Length > 0 && !grdAttByPersonByType.SuspendDataSourceRefresh)
            {
                ProcessWho_AttExplorerByPerson(eExploreByPerson.ByPersonByType, ref grdAttByPersonByType, 
                                               ref cboWhoByPersonByType, ref lblWhoByPersonByTypeDisplayText,
                                               ref pgAttendanceByPersonByType);
            }
        }
        /// <summary>
        /// The enter and leave handlers give the clickable who labels a link-like hover. Entering
        /// builds a font with the same name and size in bold plus underline; leaving builds one in
        /// bold only. A new Font object is needed because a Font's style cannot be changed in
        /// place.
        /// </summary>
        private void lblReportWhoDisplayText_MouseEnter(object sender, EventArgs e)
        {
            lblReportWhoDisplayText.Font = new System.Drawing.Font(lblReportWhoDisplayText.Font.Name, lblReportWhoDisplayText.Font.Size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
        }

        private void lblReportWhoDisplayText_MouseLeave(object sender, EventArgs e)
        {
            lblReportWhoDisplayText.Font = new System.Drawing.Font(lblReportWhoDisplayText.Font.Name, lblReportWhoDisplayText.Font.Size, System.Drawing.FontStyle.Bold);
        }

        private void lblWhoByPersonByEventDisplayText_MouseEnter(object sender, EventArgs e)
        {
            lblWhoByPersonByEventDisplayText.Font = new System.Drawing.Font(lblWhoByPersonByEventDisplayText.Font.Name, lblWhoByPersonByEventDisplayText.Font.Size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
        }

        private void lblWhoByPersonByEventDisplayText_MouseLeave(object sender, EventArgs e)
        {
            lblWhoByPersonByEventDisplayText.Font = new System.Drawing.Font(lblWhoByPersonByEventDisplayText.Font.Name, lblWhoByPersonByEventDisplayText.Font.Size, System.Drawing.FontStyle.Bold);
        }

        private void lblWhoByPersonByTypeDisplayText_MouseEnter(object sender, EventArgs e)
        {
            lblWhoByPersonByTypeDisplayText.Font = new System.Drawing.Font(lblWhoByPersonByTypeDisplayText.Font.Name, lblWhoByPersonByTypeDisplayText.Font.Size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
        }

        private void lblWhoByPersonByTypeDisplayText_MouseLeave(object sender, EventArgs e)
        {
            lblWhoByPersonByTypeDisplayText.Font = new System.Drawing.Font(lblWhoByPersonByTypeDisplayText.Font.Name, lblWhoByPersonByTypeDisplayText.Font.Size, System.Drawing.FontStyle.Bold);
        }

        #endregion

        #region RADIO BUTTONS
        /// <summary>
        /// CheckedChanged also fires for the radio button that loses its check. Testing Checked
        /// means only the newly checked button reloads the list, so LoadList_ReportSearchBy runs
        /// once per switch. Searching by type hides the hide-inactive checkbox.
        /// </summary>
        private void rdoReportSearchByType_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoReportSearchByType.Checked == true)
            {
                chkReportSearchBy_HideInactive.Visible = false;
                LoadList_ReportSearchBy();
            }
        }
        /// <summary>
        /// Searching by event shows the hide-inactive checkbox before the list is reloaded, so the
        /// reload sees it in place.
        /// </summary>
        private void rdoReportSearchByEvent_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoReportSearchByEvent.Checked == true)
            {
                chkReportSearchBy_HideInactive.Visible = true;
                LoadList_ReportSearchBy();
            }
        }

        #endregion

        #region LISTBOXES

        /// <summary>
        /// Opens the grid view picked in lboGridViews. SelectedIndex &gt;= 0 ignores a double-click
        /// with nothing selected, and an item key of 0 or less loads nothing.
        /// </summary>
        private void lboGridViews_DoubleClick(object sender, EventArgs e)
        {
            if (lboGridViews.SelectedIndex >= 0)
            {
                var loForm = ((SS_Data.SS_KeyValuePair)lboGridViews.SelectedItem);
                var lintGridID = loForm.Key;

                if (lintGridID > 0)
                {
                    // The grid control is looked up from the key before switching, so the same
                    // object is suspended, switched to and finally reloaded by ref.
                    var loGrid = GetSelectedDataGridControl(lintGridID);
                    // Before we get started, we temporarily turn off
                    // DataGrid refreshes so the DataGrid doesn't refresh
                    // with every change we make.
                    loGrid.SuspendDataSourceRefresh = true;
                    SwitchToDataGridView(lintGridID);

                    // Resume the DataGrid refreshes with one
                    // last refresh at the end.
                    loGrid.SuspendDataSourceRefresh = false;
                    LoadGridDataByGridID(ref loGrid);
                }
            }
        }

        /// <summary>
        /// Any check change marks the visitor definition as unsaved by putting the Save_16x image
        /// on its save button. This happens only while Tools/Settings (index 3) is the selected top
        /// tab; check changes at any other time leave the button image alone.
        /// </summary>
        private void lboSettingVisitorDef_ItemCheck(object sender, WinForms.ItemCheckEventArgs e)
        {
            switch (tabSS_Attendance.SelectedIndex)
            {
                case 3: // Tools/Settings
                    btnSettingVisitorDefSave.Image = Resources.Save_16x;
                    break;
            }
        }

        /// <summary>
        /// Every selection change loads the report whose key is carried on the selected
        /// SS_KeyValuePair item.
        /// </summary>
        private void lboReportsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadReport(((SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem).Key);
        }

        #endregion

        #region COMBOBOXES
        /// <summary>
        /// Ignored while the combo is hidden or while mbIsFavoriteLoading is set. Selection changes
        /// made under that flag therefore do not re-run the who processing.
        /// </summary>
        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboReportWho.Visible == true && mbIsFavoriteLoading == false)
            {
                ProcessWho_Reports();
            }
        }
        /// <summary>
        /// Reloads only when the by-event tab (index 2) is showing and its refresh is not
        /// suspended. Selecting that tab runs the same load in tabAttendance_SelectedIndexChanged,
        /// so changes made while the tab is hidden are picked up then.
        /// </summary>
        private void cboEventByPersonByEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAttendance.SelectedIndex == 2 && !grdAttByPersonByEvent.SuspendDataSourceRefresh)
            {
                LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByEvent, ref grdAttByPersonByEvent);
            }
        }


        /// <summary>
        /// A change of who goes through ProcessWho_AttExplorerByPerson rather than straight to the
        /// grid load. It takes the grid, the who combo, its display label and the tab page by ref.
        /// </summary>
        private void cboWhoByPersonByEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAttendance.SelectedIndex == 2 && !grdAttByPersonByEvent.SuspendDataSourceRefresh)
            {
                ProcessWho_AttExplorerByPerson(eExploreByPerson.ByPersonByEvent, ref grdAttByPersonByEvent, 
                                               ref cboWhoByPersonByEvent, ref lblWhoByPersonByEventDisplayText,
                                               ref pgAttendanceByPersonByEvent);
            }
        }

        /// <summary>
        /// By-type counterpart, gated on tab index 3 and the by-type grid's suspend flag.
        /// </summary>
        private void cboWhoByPersonByType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAttendance.SelectedIndex == 3 && !grdAttByPersonByType.SuspendDataSourceRefresh)
            {
                ProcessWho_AttExplorerByPerson(eExploreByPerson.ByPersonByType, ref grdAttByPersonByType, 
                                               ref cboWhoByPersonByType, ref lblWhoByPersonByTypeDisplayText,
                                               ref pgAttendanceByPersonByType);
            }
        }

        /// <summary>
        /// Occurrence changes reload the by-type grid directly, under the same tab and suspend
        /// checks as the other by-type combos.
        /// </summary>
        private void cboOccurrencesByPersonByType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAttendance.SelectedIndex == 3 && !grdAttByPersonByType.SuspendDataSourceRefresh)
            {
                LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByType, ref grdAttByPersonByType);
            }
        }

        /// <summary>
        /// By-event counterpart of the occurrences handler, gated on tab index 2.
        /// </summary>
        private void cboOccurrencesByPersonByEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAttendance.SelectedIndex == 2 && !grdAttByPersonByEvent.SuspendDataSourceRefresh)
            {
                LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByEvent, ref grdAttByPersonByEvent);
            }
        }

        /// <summary>
        /// Pattern changes call ApplyPattern_AttExploreByPerson rather than
        /// LoadGrid_AttExploreByPerson. The call passes the selected pattern key, the oldest-first
        /// checkbox state and the current search text, so an active search stays in effect. Errors
        /// are reported rather than raised.
        /// </summary>
        private void cboPatternByPersonByEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabAttendance.SelectedIndex == 2 && !grdAttByPersonByEvent.SuspendDataSourceRefresh)
                {
                    var lKVP = ((SS_Data.SS_KeyValuePair)cboPatternByPersonByEvent.SelectedItem);
                    ApplyPattern_AttExploreByPerson(chkOldestFirstByPersonByEvent.Checked, lKVP.Key, 
                                                    ref grdAttByPersonByEvent, txtSearchByPersonByEvent.Text);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// By-type counterpart of the pattern handler, gated on tab index 3.
        /// </summary>
        private void cboPatternByPersonByType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabAttendance.SelectedIndex == 3 && !grdAttByPersonByType.SuspendDataSourceRefresh)
                {
                    var lKVP = ((SS_Data.SS_KeyValuePair)cboPatternByPersonByType.SelectedItem);
                    ApplyPattern_AttExploreByPerson(chkOldestFirstByPersonByType.Checked, lKVP.Key,
                                                    ref grdAttByPersonByType, txtSearchByPersonByType.Text);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Sets which report filter controls are visible, using the selected report's ID and the
        /// data-range key chosen in cboReportFilter1. The two report ID tests below are independent
        /// of each other.
        /// </summary>
        private void cboReportFilter1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var llngReportID = ((SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem).Key;
            var lKVP = ((SS_Data.SS_KeyValuePair)cboReportFilter1.SelectedItem);
            var lintDataRangeID = lKVP.Key;

            // For report 200, key 3 shows both the aggregate checkbox and the up-down control, and
            // keys 2 and 5 show the up-down only. Any other key, or any other report ID, hides
            // both. For example, moving from Year Range (3) to Last X Months (2) keeps
            // updnReportFilter1 showing but hides the aggregate checkbox.
            if (llngReportID == 200) // Events Summary Report
            {
                switch (lintDataRangeID)
                {
                    case 3: // Year Range
                        chkReportSearchBy_Aggregate.Visible = true;
                        updnReportFilter1.Visible = true;
                        break;
                    case 2: // Last X Months
                    case 5: // Last X Years
                        chkReportSearchBy_Aggregate.Visible = false;
                        updnReportFilter1.Visible = true;
                        break;
                    default:
                        chkReportSearchBy_Aggregate.Visible = false;
                        chkReportSearchBy_Aggregate.Visible = false;
                        updnReportFilter1.Visible = false;
                        break;
                }
            }
            else
            {
                chkReportSearchBy_Aggregate.Visible = false;
                updnReportFilter1.Visible = false;
            }

            // For report 203 only keys 0, 1 and 2 are handled; any other key leaves the roster
            // controls as they were. Key 0 shows who, format and the include list built with
            // AttendanceRoster. Key 1 hides the format combo and builds the list with
            // AttendanceRoster2. Key 2 hides every roster control, including the include panel.
            if (llngReportID == 203) // Attendance Roster
            {
                switch (lintDataRangeID)
                {
                    case 0: // Single date
                        lblReportWho.Visible = true;
                        lblReportWhoDisplayText.Visible = true;
                        cboReportWho.Visible = true;
                        lblReportRosterFormat.Visible = true;
                        cboReportRosterFormat.Visible = true;
                        LoadListBox_DataToInclude(ref lboReportInclude, eRptSettings_Include.AttendanceRoster);
                        pnlReportInclude.Visible = true;
                        lblReportRosterEvent.Visible = false;
                        cboReportRosterEvent.Visible = false;
                        break;
                    case 1: // All dates
                        lblReportWho.Visible = true;
                        lblReportWhoDisplayText.Visible = true;
                        cboReportWho.Visible = true;
                        lblReportRosterFormat.Visible = false;
                        cboReportRosterFormat.Visible = false;
                        LoadListBox_DataToInclude(ref lboReportInclude, eRptSettings_Include.AttendanceRoster2);
                        pnlReportInclude.Visible = true;
                        using (var lkvp = (SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem)
                        {
                            // With all dates chosen, the roster event combo is filled and shown
                            // only when the selected who key is 23; any other who hides it.
                            switch (lkvp.Key)
                            {
                                case 23: // Roster for an event type who
                                    LoadCombo_RosterEvents();
                                    lblReportRosterEvent.Visible = true;
                                    cboReportRosterEvent.Visible = true;
                                    break;
                                default:
                                    lblReportRosterEvent.Visible = false;
                                    cboReportRosterEvent.Visible = false;
                                    break;
                            }
                        }
                        
                        break;
                    case 2:
                        lblReportWho.Visible = false;
                        lblReportWhoDisplayText.Visible = false;
                        cboReportWho.Visible = false;
                        lblReportRosterFormat.Visible = false;
                        cboReportRosterFormat.Visible = false;
                        pnlReportInclude.Visible = false;
                        lblReportRosterEvent.Visible = false;
                        cboReportRosterEvent.Visible = false;
                        break;
                }

            }
        }

        /// <summary>
        /// A change of type reloads the by-type grid, under the same tab index 3 and suspend
        /// checks.
        /// </summary>
        private void cboTypeByPersonByType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAttendance.SelectedIndex == 3 && !grdAttByPersonByType.SuspendDataSourceRefresh)
            {
                LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByType, ref grdAttByPersonByType);
            }
        }

        #endregion

        #region TEXTBOXES
        /// <summary>
        /// Selecting all text on entry means the first keystroke replaces the previous search
        /// rather than adding to it.
        /// </summary>
        private void txtSearchByPersonByEvent_Enter(object sender, EventArgs e)
        {
            txtSearchByPersonByEvent.SelectAll();
        }

        /// <summary>
        /// Return applies the search, passing the pattern combo by ref along with the oldest-first
        /// state and the text. The clear button shows only when the text has non-blank characters;
        /// for example, "   " trims to length 0 and keeps the button hidden.
        /// </summary>
        private void txtSearchByPersonByEvent_KeyDown(object sender, WinForms.KeyEventArgs e)
        {
            if (e.KeyCode == WinForms.Keys.Return)
            {
                ApplyFilter_AttExploreByPerson(ref grdAttByPersonByEvent, ref cboPatternByPersonByEvent,
                                               chkOldestFirstByPersonByEvent.Checked,
                                               txtSearchByPersonByEvent.Text);
                btnClearSearchByPersonByEvent.Visible = txtSearchByPersonByEvent.Text.Trim().Length > 0;
            }
        }

        /// <summary>
        /// The value returned by SS_UI.IgnoreKeystroke decides whether this key press is swallowed
        /// before the text box sees it.
        /// </summary>
        private void txtSearchByPersonByEvent_KeyPress(object sender, WinForms.KeyPressEventArgs e)
        {
            e.Handled = SS_UI.IgnoreKeystroke(e);
        }

        private void txtSearchByPersonByType_Enter(object sender, EventArgs e)
        {
            txtSearchByPersonByType.SelectAll();
        }

        /// <summary>
        /// By-type counterpart of the search handler. Return filters the by-type grid and toggles
        /// its clear button the same way.
        /// </summary>
        private void txtSearchByPersonByType_KeyDown(object sender, WinForms.KeyEventArgs e)
        {
            if (e.KeyCode == WinForms.Keys.Return)
            {
                ApplyFilter_AttExploreByPerson(ref grdAttByPersonByType, ref cboPatternByPersonByType,
                                               chkOldestFirstByPersonByType.Checked, txtSearchByPersonByType.Text);
                btnClearSearchByPersonByType.Visible = (txtSearchByPersonByType.Text.Trim().Length > 0);
            }
        }

        /// <summary>
        /// Same keystroke filtering as the by-event search box.
        /// </summary>
        private void txtSearchByPersonByType_KeyPress(object sender, WinForms.KeyPressEventArgs e)
        {
            e.Handled = SS_UI.IgnoreKeystroke(e);
        }

        /// <summary>
        /// Any edit to the new attendance type name marks it unsaved through the Save_16x image.
        /// Unlike the visitor list, this happens without a tab check.
        /// </summary>
        private void txtSettingAttTypeNewName_TextChanged(object sender, EventArgs e)
        {
            btnSettingAttTypeSave.Image = Resources.Save_16x;
        }
        #endregion

        #region PANELS

        /// <summary>
        /// Favorites are re-fitted every time the panel's size changes.
        /// </summary>
        private void pnlFavorites_Resize(object sender, EventArgs e)
        {
            AutosizeFavorites();
        }

        /// <summary>
        /// VisibleChanged fires on hide as well as show, and only the show case acts. A panel
        /// becoming visible turns on pnlReportSortingAndFormatting; hiding it leaves that panel as
        /// it is. pnlReportLayout does the same below.
        /// </summary>
        private void pnlReportSortingGrouping_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportSortingGrouping.Visible)
            {
                pnlReportSortingAndFormatting.Visible = true;
            }
        }

        private void pnlReportLayout_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportLayout.Visible)
            {
                pnlReportSortingAndFormatting.Visible = true;
            }
        }

        /// <summary>
        /// The year panel and the date panel both turn on pnlReportDateOrYearRange when they become
        /// visible.
        /// </summary>
        private void pnlReportYear_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportYear.Visible)
            {
                pnlReportDateOrYearRange.Visible = true;
            }
        }

        private void pnlReportDate_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportDate.Visible)
            {
                pnlReportDateOrYearRange.Visible = true;
            }
        }

        /// <summary>
        /// The filter panel and the who panel both turn on pnlReportFilters when they become
        /// visible.
        /// </summary>
        private void pnlReportFilter1_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportFilter1.Visible)
            {
                pnlReportFilters.Visible = true;
            }
        }

        private void pnlReportWho_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportWho.Visible == true)
            {
                pnlReportFilters.Visible = true;
            }
        }
        #endregion

        #region TABS
        /// <summary>
        /// Reloads the grid of the newly selected attendance sub-tab unless that grid's refresh is
        /// suspended. Code that changes the tab with the flag raised can therefore do the load
        /// itself.
        /// </summary>
        private void tabAttendance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Force refresh because background color doesn't always repaint.
            tabAttendance.SelectedTab.Refresh();

            switch (tabAttendance.SelectedIndex)
            {
                case 0: // Attendance Batch
                    if (!grdAttBatch.SuspendDataSourceRefresh)
                    {
                        // The current row's record ID and display position are read before the
                        // reload and handed to it. Only this case opens its own OleDbConnection,
                        // and the using block closes it when the load ends. The wait cursor is
                        // shown for the duration of the load.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        var llngBatchID = grdAttBatch.GetCurrentRowRecordID();
                        var lintDisplayPosition = grdAttBatch.GetCurrentRowDisplayPosition();

                        using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadGrid_AttBatch(cnn, llngBatchID, lintDisplayPosition, ref grdAttBatch);
                        }

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    break;
                case 1: // Attendance Detail
                    if (grdAttendanceDetail.SuspendDataSourceRefresh == false)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // Same current-row handoff for the detail grid, without a connection
                        // opened here.
                        var llngBatchID = grdAttendanceDetail.GetCurrentRowRecordID();
                        var lintDisplayPosition = grdAttendanceDetail.GetCurrentRowDisplayPosition();
                        LoadGrid_AttDetail(llngBatchID, lintDisplayPosition, ref grdAttendanceDetail);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    break;
                case 2: // Attendance by Person by Event
                    if (grdAttByPersonByEvent.SuspendDataSourceRefresh == false)
                    {
                        LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByEvent, ref grdAttByPersonByEvent);
                    }
                    break;
                case 3: // Attendance by Person by Type
                    if (grdAttByPersonByType.SuspendDataSourceRefresh == false)
                    {
                        LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByType, ref grdAttByPersonByType);
                    }
                    break;
                case 4: // Attendance by Person by Week
                    if (grdAttByPersonByWeek.SuspendDataSourceRefresh == false)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // The weekly, yearly and by-year grids are loaded with 0, 0 instead of the
                        // current row's ID and position.
                        LoadGrid_AttByPersonByWeek(0, 0, ref grdAttByPersonByWeek);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    break;
                case 5: // Attendance by Person by Year
                    if (grdAttByPersonByYear.SuspendDataSourceRefresh == false)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        LoadGrid_AttByPersonByYear(0, 0, ref grdAttByPersonByYear);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    break;
                case 6: // Attendance by Year
                    if (grdAttendanceByYear.SuspendDataSourceRefresh == false)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        LoadGrid_AttByYear(0, 0, ref grdAttendanceByYear);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }

                    break;
            }
        }

        /// <summary>
        /// Any events sub-tab change goes through LoadEventTabGrids, the same call made when the
        /// Events top tab is opened.
        /// </summary>
        private void tabEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEventTabGrids();
        }

        private void tabSS_Attendance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Attendance (index 0) has no case here. Events loads its grids, Reports reloads the
            // search-by list, and Tools/Settings copies DoNotCreateAttBatchFromOffBatch into its
            // checkbox, so the checkbox shows the project value each time the tab opens.
            switch (tabSS_Attendance.SelectedIndex)
            {
                case 1: // Events
                    LoadEventTabGrids();
                    break;
                case 2: // Reports
                    LoadList_ReportSearchBy();
                    break;
                case 3: // Tools / Settings
                    chkSettingDoNotCreateAttBatchFromOffBatch.Checked = Cls_Project.DoNotCreateAttBatchFromOffBatch;
                    break;
            }
        }

        #endregion

        #region FAVORITES

        /// <summary>
        /// Does nothing when no action is selected (-1). Otherwise it builds a user action from the
        /// current user ID, this module's ID, the item key narrowed to short and the item text. On
        /// one open connection it calls DB_InsertOrUpdate and then refills lboMyActions, so the
        /// list reflects the write.
        /// </summary>
        private void AddToFavorites_Action()
        {
            try
            {
                if (cboActions.SelectedIndex > -1)
                {
                    var lKVP = ((SS_Data.SS_KeyValuePair)cboActions.SelectedItem);
                    var loUserAction = new SS_Favorites.Cls_UserAction();
                    loUserAction.UserID = SS_UserInfo.Cls_UserDetail.UserID;
                    loUserAction.ModuleID = mbytThisModuleID;
                    loUserAction.ActionID = (short)lKVP.Key;
                    loUserAction.ActionName = lKVP.Value;

                    using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        loUserAction.DB_InsertOrUpdate(cnn);
                        SS_Reporting.LoadListbox_UserActions(cnn, ref lboMyActions, SS_UserInfo.Cls_UserDetail.UserID, loUserAction.ModuleID, true);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        #endregion

    }
}
