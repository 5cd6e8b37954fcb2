/*
 * Routes the scheduler form's button clicks, grid toolbar commands and favorites list commands to
 * dialogs, report printing, grid reloads and database updates. The constructor sets module,
 * cut-off and settings fields before InitializeComponent and then calls WireUpEvents. Grid
 * handlers cast the sender to CtlSSDataGrid and switch on its DataGridID, so one handler serves
 * every grid on the form. Favorites handlers cast the sender to CtlSSFavoritesList and switch on
 * its FavoriteType. Most of these handlers open their own OleDbConnection from the project
 * connection string, show a wait cursor or dim the form while working, and send any exception to
 * SS_ErrorHandling.ProcessError instead of rethrowing it.
 */
namespace ShepherdsStaffCentral
{
    using static ShepherdsStaffCentral.SS_DB;
    using static ShepherdsStaffCentral.SS_ErrorHandling;
    using static ShepherdsStaffCentral.SS_Favorites;
    using static ShepherdsStaffCentral.SS_Help;
    using static ShepherdsStaffCentral.SS_Project;
    using static ShepherdsStaffCentral.SS_Reporting;
    using static ShepherdsStaffCentral.SS_Security;
    using static ShepherdsStaffCentral.SS_UI;
    using static ShepherdsStaffCentral.SS_UserInfo;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmSS_Scheduler
    {
        #region "Helper Procedures"

        /// <summary>
        /// Builds the scheduler form, keeping the caller's height adjustment in
        /// mintFormHeightAdjustment. The module ID, cut-off date string and settings object are
        /// assigned before InitializeComponent runs. Any event raised while the designer code
        /// builds the controls therefore already sees these fields. The nested tab controls are
        /// switched to normal tab headers only after InitializeComponent has created them.
        /// WireUpEvents is called last.
        /// </summary>
        public frmSS_Scheduler(int intHeightAdjustment)
        {
            //28SEP24 - Reversed the InitializeComponent() call and the remaining lines
            mbytThisModuleID = SS_Project.Cls_Project.Mod_Scheduler;
            // The cut-off is seven days before the current moment, time of day included. For
            // example, a form opened at 10:00 on the 15th of a month gives 10:00 on the 8th. Its
            // string form is then passed through ToShortDate4DigitYear before it is stored in
            // mstrOldEventsCutOffDate. The value is fixed when the form is built, so a form left
            // open across midnight keeps its original cut-off.
            DateTime dtsTmp = DateTime.Now;
            dtsTmp = dtsTmp.AddDays(-7);
            mstrOldEventsCutOffDate = dtsTmp.ToString().ToShortDate4DigitYear();
            mintNoKeyID = -9999;
            mintNoKeyLength = 5;
            
            // Each form instance gets its own Cls_FormSettings object, created before any control
            // exists.
            mclsFormSettings = new Cls_FormSettings();
            mintFormHeightAdjustment = intHeightAdjustment;
            InitializeComponent();

            // Turn The Tabs On
            tabEvents.Appearance = TabAppearance.Normal;
            tabInventory.Appearance = TabAppearance.Normal;
            tabRoutes.Appearance = TabAppearance.Normal;

            // WireUpEvents comes after InitializeComponent and after the tab appearance changes,
            // so every control it reaches has already been created and configured.
            WireUpEvents();
        }



        /// <summary>
        /// Passes straight to AddToFavorites_Action, with no selection check or error handling of
        /// its own.
        /// </summary>
        private void btnAddActionToFavorites_Click(System.Object sender, System.EventArgs e)
        {
            AddToFavorites_Action();
        }


        /// <summary>
        /// Only raises the mbCancelProgressBar flag. Nothing here stops running work directly. A
        /// loop that reads this flag has to notice it and end itself, and whatever starts such a
        /// loop has to clear the flag again before the next run.
        /// </summary>
        private void btnCancelProgressBar_Click(System.Object sender, System.EventArgs e)
        {
            mbCancelProgressBar = true;
        }
        #endregion
        #region "All User Interface Events (GUI)"

        /// <summary>
        /// Hands this form to SS_UI.ChangeWindowDock. The handler keeps no dock state of its own,
        /// so each click depends on what that method does with the form's current state.
        /// </summary>
        private void btnDockChange_Click(System.Object sender, System.EventArgs e)
        {
            SS_UI.ChangeWindowDock(this);
        }

        /// <summary>
        /// Chooses a help topic from the selected top-level tab and, for tabs 0 and 1, from the
        /// selected sub-tab. Help is launched only when an ID above zero was found. Tabs 3 and 4
        /// set bToolHelp, so LaunchHelp receives true for them and false for tabs 0 to 2. Example:
        /// top tab 1 with sub-tab 2 gives WebHelpID_S_KeysTab with bToolHelp false, while top tab 4
        /// gives WebHelpID_S_ToolsTab with bToolHelp true.
        /// </summary>
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // Zero stands for no topic. It stays zero when no case matches, for example a
            // tabEvents index of 3 or a top-level index of 5, and then the final guard skips
            // LaunchHelp entirely.
            long lngHelpID = 0;
            bool bToolHelp = false;
            int intTabIndex = tabSS_Scheduler.SelectedIndex;
            // Indexes 3 and 4 are kept out of this branch so the switch below handles only the
            // content tabs. Any other index, including -1 when no tab is selected, also enters the
            // switch and simply matches no case.
            if (intTabIndex != 3 && intTabIndex != 4)
            {
                switch (intTabIndex)
                {
                    case 0:
                        {
                            // The events area has three sub-tabs: 0 gives the events topic, 1 the
                            // rooms topic and 2 the contacts topic. Any other sub-tab index leaves
                            // the ID at zero.
                            switch (tabEvents.SelectedIndex)
                            {
                                case 0:
                                    {
                                        lngHelpID = SS_Help.WebHelpID_S_EventsTab;
                                        break;
                                    }

                                case 1:
                                    {
                                        lngHelpID = SS_Help.WebHelpID_S_RoomsTab;
                                        break;
                                    }

                                case 2:
                                    {
                                        lngHelpID = SS_Help.WebHelpID_S_ContactsTab;
                                        break;
                                    }
                            }

                            break;
                        }

                    case 1:
                        {
                            // The inventory area has five sub-tabs, 0 to 4, each mapped to its own
                            // topic: inventory, vehicles, keys, maintenance and loans. A sub-tab
                            // index outside that range leaves the ID at zero.
                            switch (tabInventory.SelectedIndex)
                            {
                                case 0:
                                    {
                                        lngHelpID = SS_Help.WebHelpID_S_InventoryTab;
                                        break;
                                    }

                                case 1:
                                    {
                                        lngHelpID = SS_Help.WebHelpID_S_VehiclesTab;
                                        break;
                                    }

                                case 2:
                                    {
                                        lngHelpID = SS_Help.WebHelpID_S_KeysTab;
                                        break;
                                    }

                                case 3:
                                    {
                                        lngHelpID = SS_Help.WebHelpID_S_MaintenanceTab;
                                        break;
                                    }

                                case 4:
                                    {
                                        lngHelpID = SS_Help.WebHelpID_S_LoansTab;
                                        break;
                                    }
                            }

                            break;
                        }

                    case 2:
                        {
                            // The routes tab uses one topic whatever sub-tab is showing. No inner
                            // switch is needed here.
                            lngHelpID = SS_Help.WebHelpID_S_RoutesTab;
                            break;
                        }
                }
            }
            else if (intTabIndex == 3)
            {
                // Reports and tools are the two tabs launched with the tool flag set, so
                // LaunchHelp can treat them apart from the content tabs.
                bToolHelp = true;
                lngHelpID = SS_Help.WebHelpID_S_Reports;
            }
            else if (intTabIndex == 4)
            {
                bToolHelp = true;
                lngHelpID = SS_Help.WebHelpID_S_ToolsTab;
            }

            // Keeps LaunchHelp from ever receiving the default zero ID when no tab or sub-tab
            // matched.
            if (lngHelpID > 0L)
            {
                SS_Help.LaunchHelp(lngHelpID, bToolHelp);
            }
        }



        /// <summary>
        /// Passes straight to TurnMDIParentOnOff, with no state or checks in this handler.
        /// </summary>
        private void btnMDIParentOnOff_Click(System.Object sender, System.EventArgs e)
        {
            TurnMDIParentOnOff();
        }
        #endregion

        #region "DataGrid Events"

        /// <summary>
        /// Handles the first custom grid button. Only the events grid reacts. When the current
        /// row's EventDate lies strictly between 14 days ago and one year from now, it opens
        /// frmS_RepeatEvent for that row's record ID. Outside that window an info message names the
        /// limit that failed. The form stays dimmed for the whole handler, and the finally block
        /// restores it on every path, including the early return when nothing is selected.
        /// </summary>
        public void DoGridCustom1_ButtonClicked(object sender, EventArgs e)
        {
            // Strings
            StringBuilder sb = new StringBuilder();
            string strMessage = string.Empty;
            // Classes
            // DataRow
            DataRow drwRec;
            try
            {
                // The form is dimmed before the selection check, so the finally block must also
                // run on the no-selection return to undim it.
                DimTheForm(true);
                // Get The Grid
                CtlSSDataGrid grdCustomActiveGrid = (CtlSSDataGrid)sender;
                // Get The Selected Record
                int intSelectedRowPosition = grdCustomActiveGrid.GetCurrentRowDisplayPosition();
                // The display position is captured before any dialog opens so it can be passed to
                // LoadGrid_Events after the dialog closes. With no selected rows the handler shows
                // the standard message and returns. The finally block still undims the form.
                if (grdCustomActiveGrid.GetSelectedRows().Count == 0)
                {
                    SS_Messaging.DisplayNoGridSelectionMsg();
                    return;
                }

                // Only the SchedEvents grid has a case here. Any other grid ID falls through the
                // switch, and the handler returns without doing anything.
                switch (grdCustomActiveGrid.DataGridID)
                {
                    // Events
                    case (short)CtlSSDataGrid.DataGridIDs.SchedEvents:
                        {
                            // Check To Make Sure The Event Date Is Not Over Two Weeks Ago
                            if ((DateTime.Parse(grdCustomActiveGrid.DataGridViewControl.CurrentRow.Cells["EventDate"].Value.ToString()) > DateTime.Now.AddDays(-14)))
                            {
                                // Check To Make Sure The Event Date Is Not Over One Year From Now
                                if ((DateTime.Parse(grdCustomActiveGrid.DataGridViewControl.CurrentRow.Cells["EventDate"].Value.ToString()) < DateTime.Now.AddYears(1)))
                                {
                                    // Reaching this line means EventDate passed both checks above.
                                    // Each check parses the cell's text with DateTime.Parse, so a
                                    // blank or non-date cell throws and ends in ProcessError.
                                    // Example: on 20 May, an event dated 10 May passes, because it
                                    // falls after 6 May. One dated 1 May fails the 14-day check.
                                    // One dated 25 May of next year fails the one-year check,
                                    // because it is later than 20 May of next year.
                                    using var frm = new frmS_RepeatEvent(grdCustomActiveGrid.GetCurrentRowRecordID());
                                    // The dialog is cast to Form so SS_UI.CenterFormToParent can
                                    // position it over this form before it is shown.
                                    var tempForm = (Form)frm;
                                    SS_UI.CenterFormToParent(tempForm, this);
                                    // ShowDialog blocks until the dialog closes. Only an OK result
                                    // leads to a reload, so cancelling leaves the grid and its
                                    // data as they were.
                                    frm.ShowDialog(this);
                                    if (frm.DialogResult == DialogResult.OK)
                                    {
                                        // A connection is opened only for this reload. The using
                                        // declaration disposes it when the enclosing if block
                                        // ends. LoadGrid_Events receives the saved row position,
                                        // and the grid is passed by ref.
                                        using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                                        cnn.Open();
                                        // Reload The Grid
                                        LoadGrid_Events(cnn, 0, intSelectedRowPosition, ref grdCustomActiveGrid);
                                    }
                                }
                                else
                                {
                                    // You cannot repeat an event more then a year in the future
                                    SS_Messaging.DisplayInfoMsg("You cannot repeat an event scheduled more than a year in the future!", SS_Messaging.Msg_CannotContinue);
                                }
                            }
                            else
                            {
                                // You cannot repeat an event that took place 2 weeks ago
                                SS_Messaging.DisplayInfoMsg("You cannot repeat an event that took place over two weeks ago!", SS_Messaging.Msg_CannotContinue);
                            }

                            break;
                        }
                }

                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Runs on every exit: normal completion, the no-selection return and exceptions
                // handled by the catch block. The form is therefore undimmed after each click.
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Handles the second custom grid button. On the events grid it opens frmS_EventChange for
        /// the current row's record ID. If that dialog returns OK, it reloads the events grid at
        /// the row position saved before the dialog opened. Unlike the first button there is no
        /// event date window, so any selected event can be passed on. Other grid IDs reach the
        /// default case and do nothing. Dimming and undimming follow the same pattern as the first
        /// button.
        /// </summary>
        public void DoGridCustom2_ButtonClicked(object sender, EventArgs e)
        {
            // Strings
            StringBuilder sb = new StringBuilder();
            string strMessage = string.Empty;
            // Classes
            // DataRow
            DataRow drwRec;
            try
            {
                DimTheForm(true);
                // Get The Grid
                CtlSSDataGrid grdCustomActiveGrid = (CtlSSDataGrid)sender;
                // Get The Selected Record
                int intSelectedRowPosition = grdCustomActiveGrid.GetCurrentRowDisplayPosition();
                // An empty selection stops the handler here with the standard message. The finally
                // block still undims the form.
                if (grdCustomActiveGrid.GetSelectedRows().Count == 0)
                {
                    SS_Messaging.DisplayNoGridSelectionMsg();
                    return;
                }

                switch (grdCustomActiveGrid.DataGridID)
                {
                    // Events
                    case (short)CtlSSDataGrid.DataGridIDs.SchedEvents:
                        {
                            // The record ID is read from the grid's current row at click time.
                            // That ID is the only data this handler gives the dialog.
                            using var frm = new frmS_EventChange(grdCustomActiveGrid.GetCurrentRowRecordID());
                            var tempForm = (Form)frm;
                            SS_UI.CenterFormToParent(tempForm, this);
                            frm.ShowDialog(this);
                            // Cancelling the dialog skips the reload, so no connection is opened
                            // in that case.
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                                cnn.Open();
                                // Reload The Grid
                                LoadGrid_Events(cnn, 0, intSelectedRowPosition, ref grdCustomActiveGrid);
                            }
                            break;
                        }

                    default:
                        {
                            // Error - Grid not found
                            break;
                        }
                }

                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Handles the third custom grid button. It reads the current row's record ID and display
        /// position, then switches on the grid ID, where only the default case exists, so no grid
        /// reacts to this button. There is no selection check before the reads. Any exception they
        /// raise still goes to ProcessError, and the form is undimmed in finally.
        /// </summary>
        public void DoGridCustom3_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                DimTheForm(true);
                // Get The Grid
                CtlSSDataGrid grdCustomActiveGrid = (CtlSSDataGrid)sender;
                // Get The Selected Record
                int intSelectedRecordID = grdCustomActiveGrid.GetCurrentRowRecordID();
                int intSelectedRowPosition = grdCustomActiveGrid.GetCurrentRowDisplayPosition();
                switch (grdCustomActiveGrid.DataGridID)
                {
                    default:
                        {
                            // Error - Grid not found
                            break;
                        }
                }

                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Handles the fourth custom grid button, following the same pattern as the third. It reads
        /// the current record ID and display position, and a switch with only a default case means
        /// no grid reacts. Exceptions from the reads go to ProcessError, and the form is undimmed
        /// in finally.
        /// </summary>
        public void DoGridCustom4_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                DimTheForm(true);
                // Get The Grid
                CtlSSDataGrid grdCustomActiveGrid = (CtlSSDataGrid)sender;
                // Get The Selected Record
                int intSelectedRecordID = grdCustomActiveGrid.GetCurrentRowRecordID();
                int intSelectedRowPosition = grdCustomActiveGrid.GetCurrentRowDisplayPosition();
                switch (grdCustomActiveGrid.DataGridID)
                {
                    default:
                        {
                            // Error - Grid not found
                            break;
                        }
                }

                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Prints the report that belongs to the clicked grid. The events grid picks one of four
        /// report files from its SelectedPrintOption. Every other grid in the switch maps to one
        /// report file and title, and grids not listed print nothing. Both parameter lists are
        /// created empty on every click. Only the route summary and route contacts cases add
        /// parameters before printing. The keys case is the only one that passes 1 rather than 0 as
        /// the second argument. The wait cursor and dimming are set on entry and reset in finally.
        /// </summary>
        public void DoGridReports_ButtonClicked(object sender, EventArgs e)
        {
            // Strings
            string strMessage = string.Empty;
            string strTemp = string.Empty;
            // DataSets
            // Classes
            List<Cls_CrystalReportsParameter> lstCLS_CrystalReportsParameter = new List<Cls_CrystalReportsParameter>();
            // The sort field list gets no entries in this method, so every PrintReportForGrid call
            // here receives it empty.
            List<Cls_CrystalReportsSortField> lstCLS_CrystalReportsSortField = new List<Cls_CrystalReportsSortField>();
            // Dates
            // DataSets
            // DataRow
            DataRow drwRec;
            try
            {
                // Set The Cursor
                Cursor.Current = Cursors.WaitCursor;
                // The wait cursor is set before dimming, and the finally block undoes both in the
                // reverse order.
                DimTheForm(true);
                // Get The Grid
                CtlSSDataGrid grdCustomActiveGrid = (CtlSSDataGrid)sender;
                switch (grdCustomActiveGrid.DataGridID)
                {
                    // Events
                    case (short)CtlSSDataGrid.DataGridIDs.SchedEvents:
                        {
                            // SelectedPrintOption is converted to a byte to match the four print
                            // option constants. A value that cannot convert throws and ends in
                            // ProcessError. A valid byte that matches none of the constants prints
                            // nothing.
                            switch (System.Convert.ToByte(grdCustomActiveGrid.SelectedPrintOption))
                            {
                                // The four events cases are the only ones that pass true as the
                                // ninth argument. Every other grid passes false.
                                case SS_Project.Cls_Project.PrintReportID_S_EventsGrid_SelectedSortedGrid:
                                    {
                                        // Print The Selected Event
                                        PrintReportForGrid(ref grdCustomActiveGrid, 0, "Scheduler Events", "S-Grid-Events-1.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, true, "", "");
                                        break;
                                    }

                                case SS_Project.Cls_Project.PrintReportID_S_EventsGrid_SortedByDate:
                                    {
                                        // Print The Events Sorted By Date
                                        PrintReportForGrid(ref grdCustomActiveGrid, 0, "Scheduler Events by Date", "S-Grid-Events-2.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, true, "", "");
                                        break;
                                    }

                                case SS_Project.Cls_Project.PrintReportID_S_EventsGrid_SortedByRoom:
                                    {
                                        // Print The Events Sorted By Room
                                        PrintReportForGrid(ref grdCustomActiveGrid, 0, "Scheduler Events by Room", "S-Grid-Events-3.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, true, "", "");
                                        break;
                                    }

                                case SS_Project.Cls_Project.PrintReportID_S_EventsGrid_SortedByType:
                                    {
                                        // Print The Events Sorted By Event Stype
                                        PrintReportForGrid(ref grdCustomActiveGrid, 0, "Scheduler Events by Type", "S-Grid-Events-4.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, true, "", "");
                                        break;
                                    }
                            }

                            break;
                        }

                    // Rooms
                    case (short)CtlSSDataGrid.DataGridIDs.SchedRooms:
                        {
                            // Print The Rooms Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Rooms", "S-Grid-Rooms.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Contacts
                    case (short)CtlSSDataGrid.DataGridIDs.SchedContacts:
                        {
                            // Print The Contacts Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Contacts", "S-Grid-Contacts.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Inventory
                    case (short)CtlSSDataGrid.DataGridIDs.SchedInventory:
                        {
                            // Print The Inventory Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Inventory", "S-Grid-Inventory.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Vehicles
                    case (short)CtlSSDataGrid.DataGridIDs.SchedVehicles:
                        {
                            // Print The Vehicles Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Vehicles", "S-Grid-Vehicles.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Keys
                    case (short)CtlSSDataGrid.DataGridIDs.SchedKeys:
                        {
                            // Print The Keys Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 1, "Keys", "S-Grid-Keys.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Maintenance
                    case (short)CtlSSDataGrid.DataGridIDs.SchedMaintenance:
                        {
                            // Print The Maintenance Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Maintenance", "S-Grid-Maintenance.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Loans
                    case (short)CtlSSDataGrid.DataGridIDs.SchedLoans:
                        {
                            // Print The Loans Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Loans", "S-Grid-Loans.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Routes
                    case (short)CtlSSDataGrid.DataGridIDs.SchedRoutes:
                        {
                            // Print The Routes Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Routes", "S-Grid-Routes.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Route Summary
                    case (short)CtlSSDataGrid.DataGridIDs.SchedRouteSummary:
                        {
                            // Set The User Footer Information
                            lstCLS_CrystalReportsParameter.Add(new Cls_CrystalReportsParameter("UserTotal1Caption", typeof(string), SS_Project.Cls_Project.UDF_RouteSummaryTotal1));
                            lstCLS_CrystalReportsParameter.Add(new Cls_CrystalReportsParameter("UserTotal2Caption", typeof(string), SS_Project.Cls_Project.UDF_RouteSummaryTotal2));
                            lstCLS_CrystalReportsParameter.Add(new Cls_CrystalReportsParameter("UserTotal3Caption", typeof(string), SS_Project.Cls_Project.UDF_RouteSummaryTotal3));
                            // Print The Route Summary Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Route Summary", "S-Grid-RouteSummary.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Route Contacts
                    case (short)CtlSSDataGrid.DataGridIDs.SchedRouteContacts:
                        {
                            // Set The User Footer Information
                            lstCLS_CrystalReportsParameter.Add(new Cls_CrystalReportsParameter("SortOrder", typeof(string), "1"));
                            // Print The Route Contacts Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Route Contacts", "S-Grid-RouteContacts.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }

                    // Route Workers
                    case (short)CtlSSDataGrid.DataGridIDs.SchedRouteWorkers:
                        {
                            // Print The Route Workers Grid
                            PrintReportForGrid(ref grdCustomActiveGrid, 0, "Route Workers", "S-Grid-RouteWorkers.rpt", string.Empty, lstCLS_CrystalReportsParameter, lstCLS_CrystalReportsSortField, false, "", "");
                            break;
                        }
                }

                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Undimming and the cursor reset happen here so both are restored even when the
                // report call throws.
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the clicked grid's columns. It clears any sort on the grid's data source and
        /// then calls the matching InitGrid method with the reset flag set to true. One connection
        /// is opened for every case and disposed when the using block ends. The loans case calls
        /// InitGrid_Loans without a connection. Unlike most grid handlers here it does not dim the
        /// form, only showing a wait cursor.
        /// </summary>
        public void DoGridColumnReset_ButtonClicked(object sender, EventArgs e)
        {
            // Reset The Columns In The Grid
            try
            {
                // Set The Cursor
                Cursor.Current = Cursors.WaitCursor;
                // Get The Grid
                CtlSSDataGrid grdCustomActiveGrid = (CtlSSDataGrid)sender;
                // Reset The Columns
                bool bResetColumns = true;
                // The sort string is emptied before the columns are rebuilt, so the reinitialised
                // grid starts without the user's previous column sort.
                grdCustomActiveGrid.DataGridViewSource.Sort = string.Empty;
                // Reload The Grid
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    // The connection is opened before the grid ID is checked. The loans grid and
                    // any grid ID without a case therefore still open and close a connection.
                    cnn.Open();
                    switch (grdCustomActiveGrid.DataGridID)
                    {
                        // Events
                        case (short)CtlSSDataGrid.DataGridIDs.SchedEvents:
                            {
                                InitGrid_Events(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }

                        // Contacts
                        case (short)CtlSSDataGrid.DataGridIDs.SchedContacts:
                            {
                                InitGrid_Contacts(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }
                        // Rooms
                        case (short)CtlSSDataGrid.DataGridIDs.SchedRooms:
                            {
                                InitGrid_Rooms(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }

                        // Inventory
                        case (short)CtlSSDataGrid.DataGridIDs.SchedInventory:
                            {
                                InitGrid_Inventory(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }

                        // Vehicles
                        case (short)CtlSSDataGrid.DataGridIDs.SchedVehicles:
                            {
                                InitGrid_Vehicles(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }

                        // Keys
                        case (short)CtlSSDataGrid.DataGridIDs.SchedKeys:
                            {
                                InitGrid_Keys(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }
                        // Maintenance
                        case (short)CtlSSDataGrid.DataGridIDs.SchedMaintenance:
                            {
                                InitGrid_Maintenance(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }
                        // Loans
                        case (short)CtlSSDataGrid.DataGridIDs.SchedLoans:
                            {
                                // InitGrid_Loans is the one initialiser in this switch that takes
                                // no connection.
                                InitGrid_Loans(bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }
                        // Routes
                        case (short)CtlSSDataGrid.DataGridIDs.SchedRoutes:
                            {
                                InitGrid_Routes(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }
                        // Route Summary
                        case (short)CtlSSDataGrid.DataGridIDs.SchedRouteSummary:
                            {
                                InitGrid_RouteSummary(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }
                        // Route Contacts
                        case (short)CtlSSDataGrid.DataGridIDs.SchedRouteContacts:
                            {
                                InitGrid_RouteContacts(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }
                        // Route Workers
                        case (short)CtlSSDataGrid.DataGridIDs.SchedRouteWorkers:
                            {
                                InitGrid_RouteWorkers(cnn, bResetColumns, ref grdCustomActiveGrid);
                                break;
                            }
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Only the cursor is reset, because this handler never dims the form.
                Cursor.Current = Cursors.Default;
            }
        }

        

        /// <summary>
        /// Reloads the grid that raised the first-filter change, showing a wait cursor during the
        /// reload. No connection is opened here. LoadGridDataByGridID receives only the grid,
        /// passed by ref, and any exception it throws ends in ProcessError.
        /// </summary>
        public void DoGridFilter1_Changed(object sender, EventArgs e)
        {
            try
            {
                // Set The Cursor
                Cursor.Current = Cursors.WaitCursor;
                // Get The Grid
                CtlSSDataGrid grdCustomActiveGrid = (CtlSSDataGrid)sender;
                // Based on the GridID that's passed in, reload the data
                LoadGridDataByGridID(ref grdCustomActiveGrid);
                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a subgroup from the people listed in the sender grid. It collects the grid's
        /// distinct PersonID values and converts them to integers. If any exist, it opens
        /// frmSubgroupStaticAddEdit with the current user's ID, those IDs and two captions taken
        /// from the grid. An empty list only shows an info message. The form is dimmed and shows a
        /// wait cursor until the finally block.
        /// </summary>
        public void DoGridSubgroup_ButtonClicked(object sender, EventArgs e)
        {
            // Progress Bar
            // Strings
            string strMessage = string.Empty;
            // Datasets
            // Booleans
            bool bContinue = false;
            bool bNothingSelected = false;
            try
            {
                // Set The Cursor
                Cursor.Current = Cursors.WaitCursor;
                DimTheForm(true);
                // Get The Grid
                CtlSSDataGrid grdCustomActiveGrid = (CtlSSDataGrid)sender;
                // Get unique PersonID values
                List<string> lstIDs = new List<string>();
                // GetUniqueColumnValues fills the list through ref. Each value must parse as an
                // int, because int.Parse throws on blank or non-numeric text. That exception ends
                // the handler in ProcessError before any dialog appears.
                grdCustomActiveGrid.GetUniqueColumnValues("PersonID", ref lstIDs);
                List<int> lstSelectedIDsInt = new List<int>();
                // The conversion runs before the count check. An empty list just produces an empty
                // int list, and the else branch then shows the message.
                lstSelectedIDsInt = lstIDs.Select(s => int.Parse(s)).ToList();
                // Set the user selections on the Subgroup object
                if (lstIDs.Count > 0)
                {
                    // Shorten the Subgroup caption
                    string strSubgroupCaption = grdCustomActiveGrid.GridDisplayName + " - " + DateTime.Now.ToShortDateString();
                    // The subgroup caption is the grid's display name followed by the current
                    // short date. The search-and-filter caption comes from the grid itself. Both
                    // go through TruncateText, with limits of 40 and 255, before they are passed
                    // to the dialog, so a long grid name leaves less room for the appended date.
                    string strSearchFilterCaption = grdCustomActiveGrid.GetSearchAndFilterCaption();
                    strSubgroupCaption = strSubgroupCaption.TruncateText(40);
                    strSearchFilterCaption = strSearchFilterCaption.TruncateText(255);
                    // Display the form
                    using var frm = new frmSubgroupStaticAddEdit(SS_UserInfo.Cls_UserDetail.UserID, 0, 0, lstSelectedIDsInt, strSubgroupCaption, strSearchFilterCaption, "Attendance");
                    var tempForm = (Form)frm;
                    SS_UI.CenterFormToParent(tempForm, this);
                    // The dialog's result is not read afterwards, and the grid is not reloaded
                    // whatever the user does in it.
                    frm.ShowDialog(this);
                }
                else
                {
                    // Shown when the PersonID column gave no values, for example when the grid has
                    // no rows.
                    SS_Messaging.DisplayInfoMsg("No values were returned.", "No data found...");
                }
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        

        /// <summary>
        /// Left empty, so selection changes in the grids trigger no work in this form.
        /// </summary>
        public void DoGridSelection_Changed(object sender, EventArgs e)
        {
        }
        #endregion

        #region "DataBase Functions and Subroutines"

        #endregion


        #region "FavoritesList Events"

        /// <summary>
        /// Opens the selected favorite according to the list's FavoriteType. Actions go to
        /// GotoUserAction by their ActionID. Views and reports pass the selected object with false
        /// as the second argument. With no selection it only shows a message. The SelectedItem
        /// casts assume the list holds objects of the type that matches FavoriteType. A mismatch
        /// throws an InvalidCastException, which ProcessError handles.
        /// </summary>
        public void DoFavorites_GotoItemHandler(object sender, EventArgs e)
        {
            // Strings
            // Booleans
            // Classes
            // DataSets
            try
            {
                // Set The Cursor
                Cursor.Current = Cursors.WaitCursor;
                CtlSSFavoritesList ctlSSFavoritesListActiveFavoritesList = (CtlSSFavoritesList)sender;
                if (ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex >= 0)
                {
                    switch (ctlSSFavoritesListActiveFavoritesList.FavoriteType)
                    {
                        case (byte)CtlSSFavoritesList.FavoriteTypeEnum.Action:
                            {
                                // Go to Action
                                GotoUserAction(((Cls_UserAction)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem).ActionID);
                                break;
                            }
                        // DoFavorites_PrintItemHandler makes the same GotoUserView and
                        // GotoUserReport calls, but with true in place of false.
                        case (byte)CtlSSFavoritesList.FavoriteTypeEnum.View:
                            {
                                // Go to View
                                GotoUserView((Cls_UserView)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem, false);
                                break;
                            }

                        case (byte)CtlSSFavoritesList.FavoriteTypeEnum.Report:
                            {
                                // Go to Report
                                GotoUserReport((Cls_UserReport)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem, false);
                                break;
                            }
                    }
                }
                else
                {
                    // Notify the user
                    SS_Messaging.DisplayInfoMsg("Please select a favorite.", SS_Messaging.Msg_NoSelectionMade);
                }

                // Cleanup
                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes one favorite after the user answers Yes. The second button is passed as the
        /// default button. It removes the record from the database, takes the item out of the list,
        /// moves the selection back one place and writes a scheduler audit entry. The favorite's
        /// name is read from the list before removal, because the list text changes once the item
        /// is gone. For a report favorite that is currently in use, the form first falls back to
        /// the full grid report.
        /// </summary>
        public void DoFavorites_DeleteHandler(object sender, EventArgs e)
        {
            try
            {
                CtlSSFavoritesList ctlSSFavoritesListActiveFavoritesList = (CtlSSFavoritesList)sender;
                if (ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex >= 0)
                {
                    if (SS_Messaging.DisplayYesNoMessage("Do you wish to delete the " + ctlSSFavoritesListActiveFavoritesList.FavoriteTypeDisplayText + " favorite " + SS_DB.QuoteIt(ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Text) + "?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
                    {
                        using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                        // One connection serves the database delete and the audit entry, and it is
                        // disposed when the Yes block ends.
                        cnn.Open();
                        // Remember The Name Of The Favorite Being Deleted
                        string strDeletedFavoriteName = ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Text;
                        // Determine The Favorite Type
                        if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.Action)
                        {
                            // Delete The Action
                            ((Cls_UserAction)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem).DB_Delete(cnn);
                            int intSelectedFavoriteIndex = ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex;
                            // Remove The Selected Favorite
                            ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items.RemoveAt(intSelectedFavoriteIndex);
                            // The selection moves to the item before the removed one. Example:
                            // deleting index 2 of 5 leaves 4 items and selects index 1. Deleting
                            // index 0 gives -1, which sets SelectedIndex to -1 and leaves nothing
                            // selected.
                            intSelectedFavoriteIndex = intSelectedFavoriteIndex - 1;
                            if (intSelectedFavoriteIndex < ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items.Count)
                            {
                                ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex = intSelectedFavoriteIndex;
                            }
                        }
                        else if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.View)
                        {
                            // Delete ThSelectedView
                            ((Cls_UserView)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem).DB_Delete(cnn);
                            int intSelectedFavoriteIndex = ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex;
                            // Remove The Selected Favorite
                            ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items.RemoveAt(intSelectedFavoriteIndex);
                            intSelectedFavoriteIndex = intSelectedFavoriteIndex - 1;
                            if (intSelectedFavoriteIndex < ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items.Count)
                            {
                                ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex = intSelectedFavoriteIndex;
                            }
                        }
                        // Determine The Favorite Type
                        else if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.Report)
                        {
                            // Delete The Report
                            Cls_UserReport clsSelectedReport = (Cls_UserReport)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem;
                            // Always return to Full Grid version (clear out the custom option)
                            if (mintUserReportID == clsSelectedReport.UserReportID)
                            {
                                // The report in use is matched by UserReportID. The form goes back
                                // to the full grid before the delete: mintUserReportID becomes 0
                                // and the label takes the reports list's text. This keeps the form
                                // from pointing at a report ID that is about to be removed.
                                mintUserReportID = 0;
                                lblReportName.Text = lboReportsList.Text;
                            }

                            // The database delete runs before the item is taken out of the list.
                            // If the delete throws, the list still shows the favorite.
                            clsSelectedReport.DB_Delete(cnn);
                            int intSelectedFavoriteIndex = ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex;
                            // Remove The Selected Favorite
                            ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items.RemoveAt(ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex);
                            // The removal above uses the live SelectedIndex, while the saved copy
                            // is used for reselection. Both hold the same value at this point.
                            intSelectedFavoriteIndex = intSelectedFavoriteIndex - 1;
                            if (intSelectedFavoriteIndex < ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items.Count)
                            {
                                ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex = intSelectedFavoriteIndex;
                            }
                        }

                        // Log The Entry
                        SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Deleted the " + ctlSSFavoritesListActiveFavoritesList.FavoriteTypeDisplayText + " " + SS_DB.QuoteIt(strDeletedFavoriteName), MethodBase.GetCurrentMethod().Name);
                    }
                }
                else
                {
                    // Notify the user
                    SS_Messaging.DisplayInfoMsg("Please select a favorite to delete.", SS_Messaging.Msg_NoSelectionMade);
                }

                // Cleanup
                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Deletes every favorite in the list after the user answers Yes. The prompt appears only
        /// when some item is selected. Each item is deleted from the database according to
        /// FavoriteType. The list and its selection are then cleared, the form is reset to the full
        /// grid report and one audit entry is written. The reset of mintUserReportID and
        /// lblReportName happens for every favorite type, not only reports.
        /// </summary>
        public void DoFavorites_DeleteAllHandler(object sender, EventArgs e)
        {
            try
            {
                CtlSSFavoritesList ctlSSFavoritesListActiveFavoritesList = (CtlSSFavoritesList)sender;
                if (ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex >= 0)
                {
                    if (SS_Messaging.DisplayYesNoMessage("Do you wish to delete ALL of your favorite " + ctlSSFavoritesListActiveFavoritesList.FavoriteTypeDisplayText + "s?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
                    {
                        // Dimming and the wait cursor begin only after the Yes answer, so nothing
                        // is dimmed while the prompt is showing.
                        DimTheForm(true);
                        Cursor.Current = Cursors.WaitCursor;
                        using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                        cnn.Open();
                        // Determine The Favorite Type
                        if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.Action)
                        {
                            // Ste Through The Actions And Delete Them
                            foreach (Cls_UserAction clsUserAction in ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items)
                                clsUserAction.DB_Delete(cnn);
                        }
                        else if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.View)
                        {
                            // Ste Through The Views And Delete Them
                            foreach (Cls_UserView clsUserView in ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items)
                                clsUserView.DB_Delete(cnn);
                        }
                        // Determine The Favorite Type
                        else if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.Report)
                        {
                            // Loop throug the reports and delete them all
                            foreach (Cls_UserReport clsUserReport in ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items)
                                clsUserReport.DB_Delete(cnn);
                        }

                        // Remove The Favorites List Items
                        ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items.Clear();
                        // The list is cleared only after the delete loops have finished, so those
                        // loops never enumerate a collection that is changing. If a delete throws
                        // midway, the list keeps all its items, including ones already removed
                        // from the database.
                        ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItems.Clear();
                        // Always reset to the Full Grid option
                        mintUserReportID = 0;
                        // The full grid reset is made here whatever the favorite type, so even
                        // clearing actions or views sets mintUserReportID back to 0.
                        lblReportName.Text = lboReportsList.Text;
                        // 08OCT22 - CLEANUP: changed Main audit log to the module specific audit log
                        SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Deleted all favorites for " + ctlSSFavoritesListActiveFavoritesList.FavoriteTypeDisplayText + "s", MethodBase.GetCurrentMethod().Name);
                    }
                }

                // Cleanup
                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Also runs when the user answers No or nothing is selected. DimTheForm(false) is
                // then called even though dimming was never switched on.
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reruns the selected view or report, passing true where the go-to handler passes false.
        /// Action favorites have no branch here and do nothing. Unlike the other favorites
        /// handlers, this one makes no SelectedIndex check before reading SelectedItem. A wait
        /// cursor shows during the call and is reset in finally.
        /// </summary>
        public void DoFavorites_PrintItemHandler(object sender, EventArgs e)
        {
            try
            {
                // Set The Cursor
                Cursor.Current = Cursors.WaitCursor;
                CtlSSFavoritesList ctlSSFavoritesListActiveFavoritesList = (CtlSSFavoritesList)sender;
                // Determine The Favorite Type
                if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.View)
                {
                    // Go to View
                    GotoUserView((Cls_UserView)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem, true);
                }
                else if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.Report)
                {
                    // Go to Report
                    GotoUserReport((Cls_UserReport)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem, true);
                }

                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Renames the selected favorite using the text typed into the control. It takes the
        /// trimmed NewFavoriteName and clears it on the control straight away. If the name is not
        /// blank, it sets the new name on the selected view, action or report, saves it on a new
        /// connection, and reloads that favorites list for the current user and this module. Views
        /// are saved with DB_Update and their UserViewID, while actions and reports use
        /// DB_InsertOrUpdate. A blank name shows a required-info message, and no selection shows a
        /// no-selection message.
        /// </summary>
        public void DoFavorites_RenameHandler(object sender, EventArgs e)
        {
            try
            {
                CtlSSFavoritesList ctlSSFavoritesListActiveFavoritesList = (CtlSSFavoritesList)sender;
                if (ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex >= 0)
                {
                    string strNewName = ctlSSFavoritesListActiveFavoritesList.NewFavoriteName.Trim();
                    // The control's typed name is cleared whether or not it is accepted below. A
                    // blank or whitespace entry is discarded as well.
                    ctlSSFavoritesListActiveFavoritesList.NewFavoriteName = string.Empty;
                    if (strNewName.Trim().Length > 0)
                    {
                        // Determine The Favorite Type
                        if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.View)
                        {
                            // Update The View Name
                            Cls_UserView clsSelectedView = (Cls_UserView)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem;
                            clsSelectedView.ViewName = strNewName;
                            // Save The View
                            using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                            cnn.Open();
                            // The list is reloaded after the save because a ListBox does not
                            // redraw an item's text when a property of that item changes. The
                            // reload shows the renamed favorite with its new name.
                            clsSelectedView.DB_Update(cnn, clsSelectedView.UserViewID);
                            // re-load the favorites listbox
                            SS_Reporting.LoadListbox_UserViews(cnn, ref ctlSSFavoritesListActiveFavoritesList, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                        }
                        // Determine The Favorite Type
                        else if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.Action)
                        {
                            // Update The Action Name
                            Cls_UserAction clsSelectedAction = (Cls_UserAction)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem;
                            clsSelectedAction.ActionName = strNewName;
                            // Save The Action
                            using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                            cnn.Open();
                            // Actions and reports are saved through DB_InsertOrUpdate, while views
                            // use DB_Update with an explicit ID.
                            clsSelectedAction.DB_InsertOrUpdate(cnn);
                            // re-load the favorites listbox
                            SS_Reporting.LoadListbox_UserActions(cnn, ref ctlSSFavoritesListActiveFavoritesList, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                        }
                        // Determine The Favorite Type
                        else if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.Report)
                        {
                            // Update The Report Name
                            Cls_UserReport clsSelectedReport = (Cls_UserReport)ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedItem;
                            clsSelectedReport.ReportName = strNewName;
                            // Save The Report
                            using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                            cnn.Open();
                            clsSelectedReport.DB_InsertOrUpdate(cnn);
                            // re-load the favorites listbox
                            SS_Reporting.LoadListbox_UserReports(cnn, ref ctlSSFavoritesListActiveFavoritesList, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                        }
                    }
                    else
                    {
                        // Notify the user
                        SS_Messaging.DisplayInfoMsg("Please provide a new name for this favorite.", SS_Messaging.Msg_RequiredInfoMissing);
                    }
                }
                else
                {
                    // Notify the user
                    SS_Messaging.DisplayInfoMsg("Please select a favorite to remove.", SS_Messaging.Msg_NoSelectionMade);
                }

                // Cleanup
                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Saves the on-screen order of the favorites list. Each item gets DisplayOrder 1, 2, 3 and
        /// so on, in the order it appears, and is saved right away. Example: a list showing C, A, B
        /// stores C=1, A=2 and B=3. Nothing is saved unless some item is selected. Each favorite
        /// type opens its own connection, which is disposed when its branch ends.
        /// </summary>
        public void DoFavorites_SaveHandler(object sender, EventArgs e)
        {
            try
            {
                // Set The Cursor
                Cursor.Current = Cursors.WaitCursor;
                CtlSSFavoritesList ctlSSFavoritesListActiveFavoritesList = (CtlSSFavoritesList)sender;
                // Make Sure An Application Was Selected
                if (ctlSSFavoritesListActiveFavoritesList.ListBoxControl.SelectedIndex >= 0)
                {
                    // Determine The Favorite Type
                    if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.Action)
                    {
                        // Save The Actions In The Order In Which They Appear
                        using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                        // The counter starts at 0 and is increased before each use, so the first
                        // item's order is 1, not 0.
                        int intItemIndex = 0;
                        cnn.Open();
                        foreach (Cls_UserAction clsUserAction in ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items)
                        {
                            intItemIndex = intItemIndex + 1;
                            clsUserAction.DisplayOrder = intItemIndex;
                            clsUserAction.DB_InsertOrUpdate(cnn);
                        }
                    }
                    else if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.View)
                    {
                        // Save The Views In The Order In Which They Appear
                        using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                        int intItemIndex = 0;
                        cnn.Open();
                        foreach (Cls_UserView clsUserView in ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items)
                        {
                            intItemIndex = intItemIndex + 1;
                            clsUserView.DisplayOrder = intItemIndex;
                            // Views are saved through DB_Update with their UserViewID, as in the
                            // rename handler. Actions and reports use DB_InsertOrUpdate.
                            clsUserView.DB_Update(cnn, clsUserView.UserViewID);
                        }
                    }
                    // Determine The Favorite Type
                    else if (ctlSSFavoritesListActiveFavoritesList.FavoriteType == (byte)CtlSSFavoritesList.FavoriteTypeEnum.Report)
                    {
                        // Save The Reports In The Order In Which They Appear
                        using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                        int intItemIndex = 0;
                        cnn.Open();
                        foreach (Cls_UserReport clsUserReport in ctlSSFavoritesListActiveFavoritesList.ListBoxControl.Items)
                        {
                            intItemIndex = intItemIndex + 1;
                            clsUserReport.DisplayOrder = intItemIndex;
                            // Each item is written as soon as its order is set. An exception
                            // partway through leaves the earlier items saved and the later ones
                            // unchanged.
                            clsUserReport.DB_InsertOrUpdate(cnn);
                        }
                    }
                }

                // Cleanup
                return;
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Reset The Cursor
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the favorites list from the database for the current user and this module, using
        /// the loader for its FavoriteType. It passes true as the last argument, as the rename
        /// handler does after saving. The connection is opened before the type is checked and
        /// disposed when the handler ends. Failures go to ProcessError, and no cursor change is
        /// made here.
        /// </summary>
        public void DoFavorites_SortItemsHandler(object sender, EventArgs e)
        {
            try
            {
                CtlSSFavoritesList ctlSSFavoritesListActiveFavoritesList = (CtlSSFavoritesList)sender;
                using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                cnn.Open();
                switch (ctlSSFavoritesListActiveFavoritesList.FavoriteType)
                {
                    case (byte)CtlSSFavoritesList.FavoriteTypeEnum.Action:
                        {
                            SS_Reporting.LoadListbox_UserActions(cnn, ref ctlSSFavoritesListActiveFavoritesList, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                            break;
                        }

                    case (byte)CtlSSFavoritesList.FavoriteTypeEnum.View:
                        {
                            SS_Reporting.LoadListbox_UserViews(cnn, ref ctlSSFavoritesListActiveFavoritesList, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                            break;
                        }

                    case (byte)CtlSSFavoritesList.FavoriteTypeEnum.Report:
                        {
                            SS_Reporting.LoadListbox_UserReports(cnn, ref ctlSSFavoritesListActiveFavoritesList, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Handle The Error
                // CLEANUP: 27OCT22 - Changed to new Error Handling Model
                SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        // Added 10/14/2022 for Report Favorites
        public void DoFavorites_ResizedHandler(object sender, EventArgs e)
        {
            // Delegates to AutosizeFavorites, with no checks or error handling in this handler.
            AutosizeFavorites();
        }
        #endregion 


    }
}
