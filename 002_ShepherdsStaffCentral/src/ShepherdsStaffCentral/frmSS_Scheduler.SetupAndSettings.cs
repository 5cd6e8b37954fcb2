/*
 * Sets up the scheduler form when it opens, restores and saves its layout, shows the right report
 * options for each report format, and moves the form between docked and floating. SetupUI runs
 * when the form opens. It writes an "Opened" audit entry, loads the shortcut lists, reads saved
 * form settings to size the window, initializes the grids and report controls, and finally applies
 * the user's security rules. SaveFormPositionAndSettings does the reverse when the form closes. It
 * stores the window geometry, whether the favorites bar is visible, and the column layouts of
 * twelve grids under indices 0 to 11, then writes a "Closed" audit entry.
 * ProcessReportFormatSelection turns report panels on and off for each numeric format code and
 * fills the filter combos from the database. TurnMDIParentOnOff keeps the detached MDI parent in
 * mfrmMDIParent so that a later call can re-attach it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Scheduler : Form
    {

        /// <summary>
        /// Sets up the report options panel for a format code. Codes 3, 4 and 24 to 28 have empty
        /// cases, and codes with no case at all match nothing, so both leave every panel as the
        /// previous format left it. Cases 30 to 32 set the wait cursor before their database loads,
        /// and the finally block always puts the default cursor back, whether the method ends
        /// normally or through ProcessError.
        /// </summary>
        private void ProcessReportFormatSelection(int intFormat)
        {
            try
            {
                switch (intFormat)
                {
                    // Events and rooms lists use the same layout: a year and month picker instead
                    // of a single date, plus the checked list box and the include panel.
                    case 1:    //   Events list
                    case 2:    //   Rooms list
                        pnlReportFilterCombos1And2.Visible = true;
                        pnlReportFilterCombos3And4.Visible = true;
                        pnlReportOneDate.Visible = false;
                        pnlReportYearMonth.Visible = true;
                        pnlReportCheckedListBox.Visible = true;
                        pnlReportInclude.Visible = true;
                        break;

                    // The calendar year report takes only a year and month, so all filter combos,
                    // the checked list and the include panel are hidden.
                    case 6:    //   Calendar year events
                        pnlReportFilterCombos1And2.Visible = false;
                        pnlReportFilterCombos3And4.Visible = false;
                        pnlReportOneDate.Visible = false;
                        pnlReportYearMonth.Visible = true;
                        pnlReportCheckedListBox.Visible = false;
                        pnlReportInclude.Visible = false;
                        break;

                    // For the weekly calendar the one-date checkbox is hidden and its container is
                    // forced on, so the starting date always applies and the user cannot switch it
                    // off.
                    case 5:   //   Weekly calendar
                        pnlReportFilterCombos1And2.Visible = true;
                        pnlReportFilterCombos3And4.Visible = true;
                        chkReportOneDate.Visible = false;
                        lblReportOneDate.Text = "Starting Sunday";
                        pnlReportOneDateContainer.Enabled = true;
                        pnlReportOneDate.Visible = true;
                        pnlReportYearMonth.Visible = false;
                        pnlReportCheckedListBox.Visible = true;
                        pnlReportInclude.Visible = true;
                        break;
                    case 30:   //   Patients - current
                    case 31:   //   Patients - discharged

                        // Format 30 lists future events and format 31 lists past events. The combo
                        // is cleared first because the loader below adds items to it, so without
                        // this the old entries would stay.
                        lblReportFilter1.Text = (intFormat == 30) ? "A future event" : "A past event";
                        lblReportFilter1.Visible = true;
                        cboReportFilter1.Items.Clear();
                        cboReportFilter1.Visible = true;
                        lblReportFilter2.Visible = false;
                        cboReportFilter2.Visible = false;
                        pnlReportFilterCombos1And2.Visible = true;
                        pnlReportFilterCombos3And4.Visible = false;
                        pnlReportDates.Visible = false;
                        pnlReportSort.Visible = false;
                        // DoEvents lets the panel changes paint before the database load ties up
                        // the UI thread. The wait cursor is set only after that.
                        Application.DoEvents();
                        Cursor.Current = Cursors.WaitCursor;
                        // The using block closes the connection once the combo is filled. The two
                        // flags passed are (true, false) for format 30 and (false, true) for
                        // format 31.
                        using (OleDbConnection MyConnection = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            MyConnection.Open();
                            OleDbCommand cmdSelect = new OleDbCommand();
                            cmdSelect.Connection = MyConnection;
                            LoadCombo_EventInstance(cmdSelect, ref cboReportFilter1, (intFormat == 30), (intFormat == 31));
                        }

                        break;

                    case 32:   //   Tenant to Room Assignments
                        lblReportFilter1.Text = "Event type";
                        lblReportFilter1.Visible = true;
                        cboReportFilter1.Items.Clear();
                        cboReportFilter1.Visible = true;
                        lblReportFilter2.Text = "Room";
                        lblReportFilter2.Visible = true;
                        cboReportFilter2.Items.Clear();
                        cboReportFilter2.Visible = true;
                        lblReportFilter3.Text = "Inventory";
                        lblReportFilter3.Visible = true;
                        cboReportFilter3.Items.Clear();
                        cboReportFilter3.Visible = true;
                        lblReportFilter4.Text = "Contact";
                        lblReportFilter4.Visible = true;
                        cboReportFilter4.Items.Clear();
                        cboReportFilter4.Visible = true;
                        pnlReportFilterCombos1And2.Visible = true;
                        pnlReportFilterCombos3And4.Visible = true;
                        // If either date box does not hold a valid date, both are reset: "from"
                        // becomes today and "to" becomes 14 days later. When both are valid, the
                        // dates the user typed earlier are kept.
                        if (!txtReportDateRangeFrom.DateBoxText.IsDate() || !txtReportDateRangeTo.DateBoxText.IsDate())
                        {
                            txtReportDateRangeFrom.DateBoxText = DateTime.Now.ToString().ToShortDate4DigitYear();
                            txtReportDateRangeTo.DateBoxText = DateTime.Now.AddDays(14.0).ToString().ToShortDate4DigitYear();
                        }
                        // The range checkbox is hidden and its container enabled, so this report
                        // always filters by the date range.
                        chkReportDateRange.Visible = false;
                        pnlReportDateRangeContainer.Enabled = true;
                        pnlReportDateRange.Visible = true;
                        pnlReportDates.Visible = true;
                        pnlReportSort.Visible = true;
                        Application.DoEvents();
                        Cursor.Current = Cursors.WaitCursor;
                        using (OleDbConnection MyConnection = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            MyConnection.Open();
                            OleDbCommand cmdSelect = new OleDbCommand();
                            cmdSelect.Connection = MyConnection;
                            // All four filter combos are filled one after another over one open
                            // connection, reusing the same command object. Each combo was cleared
                            // above.
                            LoadCombo_EventTypes(cmdSelect, ref cboReportFilter1);
                            LoadCombo_Rooms(cmdSelect, ref cboReportFilter2);
                            LoadCombo_Inventory(cmdSelect, ref cboReportFilter3);
                            LoadCombo_Contacts(cmdSelect, ref cboReportFilter4);
                        }

                        break;

                    // This chart report needs no sort, filter, date or include options, so all of
                    // those panels are hidden.
                    case 29:
                        //   Estate List - custom chart
                        pnlReportSort.Visible = false;
                        pnlReportFilterCombos1And2.Visible = false;
                        pnlReportFilterCombos3And4.Visible = false;
                        pnlReportDates.Visible = false;
                        pnlReportInclude.Visible = false;
                        break;

                    case 20:
                    case 21:
                    case 22:
                    case 23:   //   Past Due or Due Soon  -- same report

                        // Formats 20 to 23 share one layout. The options list is loaded for the
                        // chosen format before the date defaults are set.
                        LoadListBox_ReportOptions(110, intFormat);
                        pnlReportSort.Visible = true;
                        pnlReportFilterCombos1And2.Visible = true;
                        pnlReportFilterCombos3And4.Visible = true;
                        // Format 23 defaults to a usage window from 24 months ago up to today.
                        // Formats 20 to 22 default to an acquisition window of 12 months back to
                        // today. These defaults overwrite whatever dates were already in the
                        // boxes.
                        if (intFormat == 23)    //   Report requires two dates
                        {
                            lblReportDateRange.Text = "Usage between";
                            lblReportDateRangeTo.Text = "and";
                            chkReportDateRange.Visible = true;
                            txtReportDateRangeFrom.DateBoxText = DateTime.Now.AddMonths(-24).ToString().ToShortDate4DigitYear();
                            txtReportDateRangeTo.DateBoxText = DateTime.Now.ToString().ToShortDate4DigitYear();
                        }
                        else
                        {
                            lblReportDateRange.Text = "Acquired between";
                            lblReportDateRangeTo.Text = "and";
                            chkReportDateRange.Visible = true;
                            txtReportDateRangeFrom.DateBoxText = DateTime.Now.AddMonths(-12).ToString().ToShortDate4DigitYear();
                            txtReportDateRangeTo.DateBoxText = DateTime.Now.ToString().ToShortDate4DigitYear();
                        }
                        // The date range container follows the checkbox. This code does not change
                        // the checkbox state, so the user's last choice is kept when switching
                        // between these formats.
                        pnlReportDateRangeContainer.Enabled = chkReportDateRange.Checked;
                        pnlReportDateRange.Visible = true;
                        // The include panel is shown for formats 20 to 22 and hidden only for 23.
                        pnlReportInclude.Visible = (intFormat != 23);
                        // Only format 22 shows the extra single date, which defaults to today. Its
                        // container is enabled only while chkReportOneDate is checked.
                        if (intFormat == 22)  //   Valuation Report
                        {
                            lblReportOneDate.Text = "Last valuation <=";
                            chkReportOneDate.Visible = true;
                            txtReportOneDate.DateBoxText = DateTime.Now.ToString().ToShortDate4DigitYear();
                            pnlReportOneDateContainer.Enabled = chkReportOneDate.Checked;
                            pnlReportOneDate.Visible = true;
                        }
                        else
                        {
                            pnlReportOneDate.Visible = false;
                        }
                        pnlReportDates.Visible = true;
                        break;

                    // The worker list and the Q4 formats from here on have empty cases and change
                    // no panels.
                    case 3:    // Worker List (Order - Area)
                        break;

                    case 4:    // Worker List (Order - First name)
                        break;

                    case 24:   //  Cost to Maintain by Asset and Category 
                        break;

                    case 25:    // Q4 Inventory Summary by Area (SQL)
                        break;

                    case 26:    // Q4 Maintenance Workshop
                        break;

                    case 27:    // Q4 Inventory Summary by Category (SQL)
                        break;

                    case 28:    // Q4 Depreciation Check (custom chart)
                        break;
                }
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Applies the settings-tab rules for the current user. The admin warning is shown only to
        /// users who are not system admins. The field-names checkbox is always unchecked.
        /// Non-admins cannot change that checkbox or press OK, while the admin branch sets only
        /// btnToolsOK. Returns true when it finishes and false after an exception has gone to
        /// ProcessError.
        /// </summary>
        private bool ProcessUserSecurity()
        {
            try
            {
                lblSettingsAdminWarning.Visible = !SS_UserInfo.Cls_UserDetail.IsSysAdmin;
                chkSetting_FieldNames.Checked = false;
                if (SS_UserInfo.Cls_UserDetail.IsSysAdmin)
                {
                    btnToolsOK.Enabled = true;
                }
                else
                {
                    chkSetting_FieldNames.Enabled = false;
                    btnToolsOK.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
        }


        /// <summary>
        /// Refreshes grdContacts when the Contact module is closed.
        /// </summary>
        public void RefreshContactData(object sender, EventArgs e)
        {
            try
            {
                // The grid is reloaded only when the top tab is at index 0 and the events sub-tab
                // at index 2, the same pair SwitchToDataGridView selects for code 430. The current
                // row's record ID and display position are passed to LoadGrid_Contacts.
                if (tabSS_Scheduler.SelectedIndex == 0 && tabEvents.SelectedIndex == 2)
                {
                    LoadGrid_Contacts(grdContacts.GetCurrentRowRecordID(), grdContacts.GetCurrentRowDisplayPosition(), ref grdContacts);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        private void ResetAllReportVars()
        {
            //   Not used for this custom app
        }
        /// <summary>
        /// Hides the progress bar host and its cancel button together. Nothing here resets the
        /// bar's value.
        /// </summary>
        private void ResetProgressBar()
        {
            wpfHostProgressBar.Visible = false;
            btnCancelProgressBar.Visible = false;
        }
        /// <summary>
        /// Saves only while the form is an MDI child. When it is floating, neither the settings nor
        /// the "Closed" audit entry are written. The window state is stored as the numeric value of
        /// FormWindowState, so Maximized is saved as 2, which SetupUI checks when it reads the
        /// settings back.
        /// </summary>
        private void SaveFormPositionAndSettings()
        {
            try
            {
                if ((MdiParent != null))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    mclsFormSettings.FormWindowState = (byte)(int)this.WindowState;
                    mclsFormSettings.FormTop = this.Top;
                    mclsFormSettings.FormLeft = this.Left;
                    mclsFormSettings.FormHeight = this.Height;
                    mclsFormSettings.FormWidth = this.Width;
                    mclsFormSettings.ShowFavoritesBar = pnlFavorites.Visible;
                    // Each grid's column widths and order go under a fixed index from 0 to 11.
                    // Code that restores these layouts must use the same index for each grid.
                    mclsFormSettings.SetDataGridSetting(0, grdSchedEvents.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(1, grdRooms.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(2, grdContacts.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(3, grdInventory.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(4, grdVehicles.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(5, grdKeys.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(6, grdMaintenance.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(7, grdLoans.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(8, grdRoutes.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(9, grdRouteSummary.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(10, grdRouteContacts.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(11, grdRouteWorkers.GetGridColumnWidthAndOrder());
                    // The settings row is inserted or updated first, and then the audit entry is
                    // written on the same connection. An exception skips whatever is left and goes
                    // to ProcessError.
                    using (OleDbConnection MyConnection = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        MyConnection.Open();
                        mclsFormSettings.DB_InsertOrUpdate(MyConnection);
                        SS_Security.InsertAuditLogEntry(MyConnection, SS_Security.gAuditLog_Scheduler, "Closed the Scheduler module", System.Reflection.MethodBase.GetCurrentMethod().Name);
                    }


                }
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the form when it opens. It writes an audit entry, loads the shortcut lists and
        /// saved settings, sizes the window, and initializes the grids, all over one connection.
        /// Loans and reports are set up after that connection is closed. ProcessUserSecurity runs
        /// last. Any exception goes to ProcessError, and the cursor is reset in finally.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Stays false here and is passed unchanged to every InitGrid call below.
                bool FormSizeIsProblematic = false;

                //   Init
                btnDockChange.Visible = false;       //   Temporarily disabled until more testing complete
                pnlFavorites.Visible = false;
                pnlFavorites.Width = 330;
                // The three shortcut list boxes get this module's ID before they are loaded below.
                lboMyActions.ShepherdsStaffModuleID = mbytThisModuleID;
                lboMyViews.ShepherdsStaffModuleID = mbytThisModuleID;
                lboMyReports.ShepherdsStaffModuleID = mbytThisModuleID;
                txtSetting_NewFieldName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;

                using (OleDbConnection MyConnection = new OleDbConnection(Cls_Project.DbConnString))
                {
                    MyConnection.Open();
                    SS_Security.InsertAuditLogEntry(MyConnection, SS_Security.gAuditLog_Scheduler, "Opened the Scheduler module", System.Reflection.MethodBase.GetCurrentMethod().Name);

                    //   Load shortcut links
                    SS_Reporting.LoadListbox_UserActions(MyConnection, ref lboMyActions, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                    SS_Reporting.LoadListbox_UserViews(MyConnection, ref lboMyViews, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                    SS_Reporting.LoadListbox_UserReports(MyConnection, ref lboMyReports, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);

                    //   Load defaults from database
                    mclsFormSettings.DB_Read(MyConnection, 0, SS_UserInfo.Cls_UserDetail.UserID, this.Name);

                    Cursor.Current = Cursors.WaitCursor;
                    // When saved settings exist, a stored state of 2 maximizes the form and 1 sets
                    // it to Normal. Any other value restores the saved size and position, which
                    // TestForFormPositionOutOfBounds then checks. The favorites bar follows its
                    // saved flag.
                    if (!(mclsFormSettings.IsFormDefNew()))
                    {
                        if (mclsFormSettings.FormWindowState == 2)
                        {
                            //   Maximized
                            this.WindowState = FormWindowState.Maximized;
                        }
                        else if (mclsFormSettings.FormWindowState == 1)
                        {
                            //   Normal
                            this.WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            this.Height = mclsFormSettings.FormHeight;
                            this.Width = mclsFormSettings.FormWidth;
                            this.Left = mclsFormSettings.FormLeft;
                            this.Top = mclsFormSettings.FormTop;
                            SS_UI.TestForFormPositionOutOfBounds(this);
                        }
                        pnlFavorites.Visible = mclsFormSettings.ShowFavoritesBar;
                    }
                    else
                    {
                        //   Because no default was found, use the "free" recommended size
                        int intScrollbarWidth = 100;
                        // With no saved settings, the size depends on the width of the primary
                        // screen's working area. For example, a working area 1600 wide is over
                        // 1400 but not over 1700, so the form is 1380 - 100 = 1280 wide and 700 -
                        // mintFormHeightAdjustment tall. The minimum size is always the smallest
                        // option, and the favorites bar is shown.
                        if (Screen.PrimaryScreen.WorkingArea.Width > 1700)
                        {
                            this.Size = new System.Drawing.Size(1500 - intScrollbarWidth, 800 - mintFormHeightAdjustment);
                        }
                        else if (Screen.PrimaryScreen.WorkingArea.Width > 1400)
                        {
                            this.Size = new System.Drawing.Size(1380 - intScrollbarWidth, 700 - mintFormHeightAdjustment);
                        }
                        else
                        {
                            this.Size = new System.Drawing.Size(1300 - intScrollbarWidth, 540 - mintFormHeightAdjustment);
                        }

                        this.MinimumSize = new System.Drawing.Size(1300 - intScrollbarWidth, 540 - mintFormHeightAdjustment);
                        SS_UI.CenterFormInMDIParent(this);
                        pnlFavorites.Visible = true;

                    }

                    //   Populate grid controls
                    //   ActivitiesAndEvents grid

                    InitGrid_Events(MyConnection, FormSizeIsProblematic, ref grdSchedEvents);
                    // The events grid is the only one here that is both initialized and loaded
                    // with data. The other grids are only initialized.
                    LoadGrid_Events(MyConnection, 0, 0, ref grdSchedEvents);

                    //   Room grid
                    InitGrid_Rooms(MyConnection, FormSizeIsProblematic, ref grdRooms);

                    //   Contacts grid
                    InitGrid_Contacts(MyConnection, FormSizeIsProblematic, ref grdContacts);

                    //   Inventory grid
                    InitGrid_Inventory(MyConnection, FormSizeIsProblematic, ref grdInventory);

                    //   Vehicles grid
                    InitGrid_Vehicles(MyConnection, FormSizeIsProblematic, ref grdVehicles);
    
                    //   Keys grid
                    InitGrid_Keys(MyConnection, FormSizeIsProblematic, ref grdKeys);

                    //   Maintenance grid
                    InitGrid_Maintenance(MyConnection, FormSizeIsProblematic, ref grdMaintenance);

                    //   Routes grid
                    InitGrid_Routes(MyConnection, FormSizeIsProblematic, ref grdRoutes);

                    //   RouteSummary grid
                    InitGrid_RouteSummary(MyConnection, FormSizeIsProblematic, ref grdRouteSummary);

                    //   RouteContacts grid
                    InitGrid_RouteContacts(MyConnection, FormSizeIsProblematic, ref grdRouteContacts);

                    //   RouteWorkers grid
                    InitGrid_RouteWorkers(MyConnection, FormSizeIsProblematic, ref grdRouteWorkers);

                    Cursor.Current = Cursors.WaitCursor;
                }

                //   SharedUse grid
                InitGrid_Loans(FormSizeIsProblematic, ref grdLoans);

                //   Reports
                pnlReportInclude.Height = 125;
                LoadReportsForScheduler(ref lboReportsList, ref lboGridViews);
                SS_Reporting.LoadCombo_ReportFonts(ref cboReportFont);
                SS_Reporting.LoadCombo_ReportFontScale(ref cboReportFontScale);
                // The year spinner starts at the current year. Its range is built from that value:
                // for a current year Y, it runs from Y - 15 to Y + 5.
                updnReportYear.Value = DateTime.Now.Year;
                updnReportYear.Maximum = updnReportYear.Value + 5;
                updnReportYear.Minimum = updnReportYear.Value - 15;

                //   Favorites
                SS_Favorites.LoadActions_Scheduler(ref cboActions);

                //   User settings
                ProcessUserSecurity();

                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Maps a grid ID to a top tab and a sub-tab. The 410s and 420s select top tab 0, the 440s
        /// select 1 and the 450s select 2, and the last digit picks the sub-tab. The sub-tab is set
        /// before the top tab. IDs not listed do nothing, and DoEvents lets the tab change take
        /// effect before the caller goes on.
        /// </summary>
        private void SwitchToDataGridView(int intGridID)
        {
            try
            {
                switch (intGridID)
                {
                    case 410: //   Events
                        tabEvents.SelectedIndex = 0;
                        tabSS_Scheduler.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 420: //   Rooms
                        tabEvents.SelectedIndex = 1;
                        tabSS_Scheduler.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 430: //   Attendees
                        tabEvents.SelectedIndex = 2;
                        tabSS_Scheduler.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 440: //   Inventory
                        tabInventory.SelectedIndex = 0;
                        tabSS_Scheduler.SelectedIndex = 1;
                        Application.DoEvents();
                        break;
                    case 441: //   Vehicles
                        tabInventory.SelectedIndex = 1;
                        tabSS_Scheduler.SelectedIndex = 1;
                        Application.DoEvents();
                        break;
                    case 442: //   Keys
                        tabInventory.SelectedIndex = 2;
                        tabSS_Scheduler.SelectedIndex = 1;
                        Application.DoEvents();
                        break;
                    case 443: //   Maintenances
                        tabInventory.SelectedIndex = 3;
                        tabSS_Scheduler.SelectedIndex = 1;
                        Application.DoEvents();
                        break;
                    case 444: //   Loans
                        tabInventory.SelectedIndex = 4;
                        tabSS_Scheduler.SelectedIndex = 1;
                        Application.DoEvents();
                        break;
                    case 450: //   Routes
                        tabRoutes.SelectedIndex = 0;
                        tabSS_Scheduler.SelectedIndex = 2;
                        Application.DoEvents();
                        break;
                    case 451: //   RouteEvents
                        tabRoutes.SelectedIndex = 1;
                        tabSS_Scheduler.SelectedIndex = 2;
                        Application.DoEvents();
                        break;
                    case 452: //   RouteAttendees
                        tabRoutes.SelectedIndex = 2;
                        tabSS_Scheduler.SelectedIndex = 2;
                        Application.DoEvents();
                        break;
                    case 453: //   RouteContacts
                        tabRoutes.SelectedIndex = 3;
                        tabSS_Scheduler.SelectedIndex = 2;
                        Application.DoEvents();
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }
        /// <summary>
        /// Switches the form between floating and docked. When it is docked, the parent is stored
        /// in mfrmMDIParent and MdiParent is cleared, so the form becomes a top-level window. When
        /// it is floating, the stored parent is re-attached and the field is cleared. The
        /// dock-change button is enabled only while docked. The toggle button's image and tooltip
        /// change to match the new state.
        /// </summary>
        public void TurnMDIParentOnOff()
        {
            if ((MdiParent != null))
            {
                //   Unfloat the window
                mfrmMDIParent = MdiParent;
                MdiParent = null;
                btnDockChange.Enabled = false;
                btnMDIParentOnOff.Image = Properties.Resources.Float_stop;
                toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_UnfloatWindow);
            }
            else
            {
                //   Float the window
                this.WindowState = FormWindowState.Normal;
                // MdiParent must be assigned before mfrmMDIParent is cleared, because the size
                // checks below read MdiParent.
                MdiParent = mfrmMDIParent;
                mfrmMDIParent = null;
                btnDockChange.Enabled = true;
                btnMDIParentOnOff.Image = Properties.Resources.Float_start;
                toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_FloatWindow);
                // The form is resized to fit inside the parent. If its height is more than the
                // parent height minus 100, it becomes the parent height minus 300. For example, a
                // parent 900 high with a form 850 high gives 850 > 800, so the form becomes 600.
                if (this.Height > MdiParent.Height - 100)
                {
                    this.Height = MdiParent.Height - 300;
                }

                // Width uses different margins. With a parent 1200 wide, a form 1180 wide is over
                // 1160, so it becomes 1000 wide. The form is then centered in the parent.
                if (this.Width > MdiParent.Width - 40)
                {
                    this.Width = MdiParent.Width - 200;
                }

                SS_UI.CenterFormInMDIParent(this);
            }
        }
    }
}
