/*
 * Connects the scheduler form's custom grids, favorites lists and a person/household edit form to
 * shared handler methods, and also holds the small handlers for the report tab's buttons,
 * checkboxes and tab switches, plus the form's disposal. WireUpEvents attaches one handler per
 * event kind to every grid, so Add on the rooms grid and Add on the keys grid run the same
 * DoGridAdd_ButtonClicked. The handlers themselves get no grid-specific wiring here; the sender
 * and event arguments passed with each event are all that can tell the grids apart. The favorites
 * lists are wired the same way, with one shared set of DoFavorites_ handlers for all three lists.
 */
using System;

using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using CrystalDecisions.Windows.Forms;

namespace ShepherdsStaffCentral
{
	public partial class frmSS_Scheduler : System.Windows.Forms.Form
	{
        #region Wire up Events
        /// <summary>
        /// Uses += throughout, so each call adds another subscription; calling this more than once
        /// on the same form would make every handler run once per call for a single click. Run it
        /// once per form instance, after the grids and lists exist.
        /// </summary>
        private void WireUpEvents()
		{
			 
			// The schedule events grid is the first of twelve grids that get the same set of
			// handlers; an event kind added to the grid control has to be wired here for each grid
			// that should react to it.
			grdSchedEvents.GridAdd_ButtonClicked += new System.EventHandler(DoGridAdd_ButtonClicked);
			grdSchedEvents.GridEdit_ButtonClicked += new System.EventHandler(DoGridEdit_ButtonClicked);
			grdSchedEvents.GridCopy_ButtonClicked += new System.EventHandler(DoGridCopy_ButtonClicked);
			grdSchedEvents.GridDelete_ButtonClicked += new System.EventHandler(DoGridDelete_ButtonClicked);
			grdSchedEvents.GridCustom1_ButtonClicked += new System.EventHandler(DoGridCustom1_ButtonClicked);
			grdSchedEvents.GridCustom2_ButtonClicked += new System.EventHandler(DoGridCustom2_ButtonClicked);
			grdSchedEvents.GridCustom3_ButtonClicked += new System.EventHandler(DoGridCustom3_ButtonClicked);
			grdSchedEvents.GridCustom4_ButtonClicked += new System.EventHandler(DoGridCustom4_ButtonClicked);
			grdSchedEvents.GridReports_ButtonClicked += new System.EventHandler(DoGridReports_ButtonClicked);
			grdSchedEvents.GridFilter1_Changed += new System.EventHandler(DoGridFilter1_Changed);
			grdSchedEvents.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
            // Favorites-related grid events use the same shared handler on every grid, like the
            // button events above.
            grdSchedEvents.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            grdRooms.GridAdd_ButtonClicked += new System.EventHandler(DoGridAdd_ButtonClicked);
			grdRooms.GridEdit_ButtonClicked += new System.EventHandler(DoGridEdit_ButtonClicked);
			grdRooms.GridCopy_ButtonClicked += new System.EventHandler(DoGridCopy_ButtonClicked);
			grdRooms.GridDelete_ButtonClicked += new System.EventHandler(DoGridDelete_ButtonClicked);
			grdRooms.GridCustom1_ButtonClicked += new System.EventHandler(DoGridCustom1_ButtonClicked);
			grdRooms.GridCustom2_ButtonClicked += new System.EventHandler(DoGridCustom2_ButtonClicked);
			grdRooms.GridCustom3_ButtonClicked += new System.EventHandler(DoGridCustom3_ButtonClicked);
			grdRooms.GridCustom4_ButtonClicked += new System.EventHandler(DoGridCustom4_ButtonClicked);
			grdRooms.GridReports_ButtonClicked += new System.EventHandler(DoGridReports_ButtonClicked);
			grdRooms.GridFilter1_Changed += new System.EventHandler(DoGridFilter1_Changed);
			grdRooms.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdRooms.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            grdContacts.GridAdd_ButtonClicked += new System.EventHandler(DoGridAdd_ButtonClicked);
			grdContacts.GridEdit_ButtonClicked += new System.EventHandler(DoGridEdit_ButtonClicked);
			grdContacts.GridCopy_ButtonClicked += new System.EventHandler(DoGridCopy_ButtonClicked);
			grdContacts.GridDelete_ButtonClicked += new System.EventHandler(DoGridDelete_ButtonClicked);
			grdContacts.GridCustom1_ButtonClicked += new System.EventHandler(DoGridCustom1_ButtonClicked);
			grdContacts.GridCustom2_ButtonClicked += new System.EventHandler(DoGridCustom2_ButtonClicked);
			grdContacts.GridCustom3_ButtonClicked += new System.EventHandler(DoGridCustom3_ButtonClicked);
			grdContacts.GridCustom4_ButtonClicked += new System.EventHandler(DoGridCustom4_ButtonClicked);
			grdContacts.GridReports_ButtonClicked += new System.EventHandler(DoGridReports_ButtonClicked);
			grdContacts.GridFilter1_Changed += new System.EventHandler(DoGridFilter1_Changed);
			grdContacts.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdContacts.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            grdInventory.GridAdd_ButtonClicked += new System.EventHandler(DoGridAdd_ButtonClicked);
			grdInventory.GridEdit_ButtonClicked += new System.EventHandler(DoGridEdit_ButtonClicked);
			grdInventory.GridCopy_ButtonClicked += new System.EventHandler(DoGridCopy_ButtonClicked);
			grdInventory.GridDelete_ButtonClicked += new System.EventHandler(DoGridDelete_ButtonClicked);
			grdInventory.GridCustom1_ButtonClicked += new System.EventHandler(DoGridCustom1_ButtonClicked);
			grdInventory.GridCustom2_ButtonClicked += new System.EventHandler(DoGridCustom2_ButtonClicked);
			grdInventory.GridCustom3_ButtonClicked += new System.EventHandler(DoGridCustom3_ButtonClicked);
			grdInventory.GridCustom4_ButtonClicked += new System.EventHandler(DoGridCustom4_ButtonClicked);
			// On the inventory grid the filter and reports lines are in the opposite order from
			// the first three grids. They subscribe to different events, so the order has no
			// effect on which handler runs.
			grdInventory.GridFilter1_Changed += new System.EventHandler(DoGridFilter1_Changed);
			grdInventory.GridReports_ButtonClicked += new System.EventHandler(DoGridReports_ButtonClicked);

			// Column reset and favorites buttons are wired here for the inventory grid as well,
			// matching the other grids.
			grdInventory.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdInventory.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            grdVehicles.GridAdd_ButtonClicked += new System.EventHandler(DoGridAdd_ButtonClicked);
			grdVehicles.GridEdit_ButtonClicked += new System.EventHandler(DoGridEdit_ButtonClicked);
			grdVehicles.GridCopy_ButtonClicked += new System.EventHandler(DoGridCopy_ButtonClicked);
			grdVehicles.GridDelete_ButtonClicked += new System.EventHandler(DoGridDelete_ButtonClicked);
			grdVehicles.GridCustom1_ButtonClicked += new System.EventHandler(DoGridCustom1_ButtonClicked);
			grdVehicles.GridCustom2_ButtonClicked += new System.EventHandler(DoGridCustom2_ButtonClicked);
			grdVehicles.GridCustom3_ButtonClicked += new System.EventHandler(DoGridCustom3_ButtonClicked);
			grdVehicles.GridCustom4_ButtonClicked += new System.EventHandler(DoGridCustom4_ButtonClicked);
			grdVehicles.GridFilter1_Changed += new System.EventHandler(DoGridFilter1_Changed);
			grdVehicles.GridReports_ButtonClicked += new System.EventHandler(DoGridReports_ButtonClicked);
			grdVehicles.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdVehicles.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            grdMaintenance.GridAdd_ButtonClicked += new System.EventHandler(DoGridAdd_ButtonClicked);
			grdMaintenance.GridEdit_ButtonClicked += new System.EventHandler(DoGridEdit_ButtonClicked);
			grdMaintenance.GridCopy_ButtonClicked += new System.EventHandler(DoGridCopy_ButtonClicked);
			grdMaintenance.GridDelete_ButtonClicked += new System.EventHandler(DoGridDelete_ButtonClicked);
			grdMaintenance.GridCustom1_ButtonClicked += new System.EventHandler(DoGridCustom1_ButtonClicked);
			grdMaintenance.GridCustom2_ButtonClicked += new System.EventHandler(DoGridCustom2_ButtonClicked);
			grdMaintenance.GridCustom3_ButtonClicked += new System.EventHandler(DoGridCustom3_ButtonClicked);
			grdMaintenance.GridCustom4_ButtonClicked += new System.EventHandler(DoGridCustom4_ButtonClicked);
			grdMaintenance.GridFilter1_Changed += new System.EventHandler(DoGridFilter1_Changed);
			grdMaintenance.GridReports_ButtonClicked += new System.EventHandler(DoGridReports_ButtonClicked);
			grdMaintenance.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdMaintenance.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            grdKeys.GridAdd_ButtonClicked += new System.EventHandler(DoGridAdd_ButtonClicked);
			grdKeys.GridEdit_ButtonClicked += new System.EventHandler(DoGridEdit_ButtonClicked);
			grdKeys.GridCopy_ButtonClicked += new System.EventHandler(DoGridCopy_ButtonClicked);
			grdKeys.GridDelete_ButtonClicked += new System.EventHandler(DoGridDelete_ButtonClicked);
			grdKeys.GridCustom1_ButtonClicked += new System.EventHandler(DoGridCustom1_ButtonClicked);
			grdKeys.GridCustom2_ButtonClicked += new System.EventHandler(DoGridCustom2_ButtonClicked);
			grdKeys.GridCustom3_ButtonClicked += new System.EventHandler(DoGridCustom3_ButtonClicked);
			grdKeys.GridCustom4_ButtonClicked += new System.EventHandler(DoGridCustom4_ButtonClicked);
			grdKeys.GridFilter1_Changed += new System.EventHandler(DoGridFilter1_Changed);
			grdKeys.GridReports_ButtonClicked += new System.EventHandler(DoGridReports_ButtonClicked);
			grdKeys.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdKeys.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);


            // The loans, routes and route detail grids below receive the same set of handlers as
            // the grids above.
            grdLoans.GridAdd_ButtonClicked += new System.EventHandler(DoGridAdd_ButtonClicked);
			grdLoans.GridEdit_ButtonClicked += new System.EventHandler(DoGridEdit_ButtonClicked);
			grdLoans.GridCopy_ButtonClicked += new System.EventHandler(DoGridCopy_ButtonClicked);
			grdLoans.GridDelete_ButtonClicked += new System.EventHandler(DoGridDelete_ButtonClicked);
			grdLoans.GridCustom1_ButtonClicked += new System.EventHandler(DoGridCustom1_ButtonClicked);
			grdLoans.GridCustom2_ButtonClicked += new System.EventHandler(DoGridCustom2_ButtonClicked);
			grdLoans.GridCustom3_ButtonClicked += new System.EventHandler(DoGridCustom3_ButtonClicked);
			grdLoans.GridCustom4_ButtonClicked += new System.EventHandler(DoGridCustom4_ButtonClicked);
			grdLoans.GridFilter1_Changed += new System.EventHandler(DoGridFilter1_Changed);
			grdLoans.GridReports_ButtonClicked += new System.EventHandler(DoGridReports_ButtonClicked);
			grdLoans.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdLoans.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

			grdRoutes.GridAdd_ButtonClicked += new System.EventHandler(DoGridAdd_ButtonClicked);
			grdRoutes.GridEdit_ButtonClicked += new System.EventHandler(DoGridEdit_ButtonClicked);
			grdRoutes.GridCopy_ButtonClicked += new System.EventHandler(DoGridCopy_ButtonClicked);
			grdRoutes.GridDelete_ButtonClicked += new System.EventHandler(DoGridDelete_ButtonClicked);
			grdRoutes.GridCustom1_ButtonClicked += new System.EventHandler(DoGridCustom1_ButtonClicked);
			grdRoutes.GridCustom2_ButtonClicked += new System.EventHandler(DoGridCustom2_ButtonClicked);
			grdRoutes.GridCustom3_ButtonClicked += new System.EventHandler(DoGridCustom3_ButtonClicked);
			grdRoutes.GridCustom4_ButtonClicked += new System.EventHandler(DoGridCustom4_ButtonClicked);
			grdRoutes.GridFilter1_Changed += new System.EventHandler(DoGridFilter1_Changed);
			grdRoutes.GridReports_ButtonClicked += new System.EventHandler(DoGridReports_ButtonClicked);
			grdRoutes.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdRoutes.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);


            // The this. qualifier on these route grid lines binds the same instance methods as the
            // unqualified form used elsewhere; the resulting delegates are identical.
            grdRouteSummary.GridAdd_ButtonClicked += new System.EventHandler(this.DoGridAdd_ButtonClicked);
			grdRouteSummary.GridEdit_ButtonClicked += new System.EventHandler(this.DoGridEdit_ButtonClicked);
			grdRouteSummary.GridCopy_ButtonClicked += new System.EventHandler(this.DoGridCopy_ButtonClicked);
			grdRouteSummary.GridDelete_ButtonClicked += new System.EventHandler(this.DoGridDelete_ButtonClicked);
			grdRouteSummary.GridCustom1_ButtonClicked += new System.EventHandler(this.DoGridCustom1_ButtonClicked);
			grdRouteSummary.GridCustom2_ButtonClicked += new System.EventHandler(this.DoGridCustom2_ButtonClicked);
			grdRouteSummary.GridCustom3_ButtonClicked += new System.EventHandler(this.DoGridCustom3_ButtonClicked);
			grdRouteSummary.GridCustom4_ButtonClicked += new System.EventHandler(this.DoGridCustom4_ButtonClicked);
			grdRouteSummary.GridFilter1_Changed += new System.EventHandler(this.DoGridFilter1_Changed);
			grdRouteSummary.GridReports_ButtonClicked += new System.EventHandler(this.DoGridReports_ButtonClicked);
			// Reset-columns and favorites lines on the route grids drop the this. qualifier, with
			// the same result as the lines above.
			grdRouteSummary.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdRouteSummary.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            grdRouteContacts.GridAdd_ButtonClicked += new System.EventHandler(this.DoGridAdd_ButtonClicked);
			grdRouteContacts.GridEdit_ButtonClicked += new System.EventHandler(this.DoGridEdit_ButtonClicked);
			grdRouteContacts.GridCopy_ButtonClicked += new System.EventHandler(this.DoGridCopy_ButtonClicked);
			grdRouteContacts.GridDelete_ButtonClicked += new System.EventHandler(this.DoGridDelete_ButtonClicked);
			grdRouteContacts.GridCustom1_ButtonClicked += new System.EventHandler(this.DoGridCustom1_ButtonClicked);
			grdRouteContacts.GridCustom2_ButtonClicked += new System.EventHandler(this.DoGridCustom2_ButtonClicked);
			grdRouteContacts.GridCustom3_ButtonClicked += new System.EventHandler(this.DoGridCustom3_ButtonClicked);
			grdRouteContacts.GridCustom4_ButtonClicked += new System.EventHandler(this.DoGridCustom4_ButtonClicked);
			grdRouteContacts.GridFilter1_Changed += new System.EventHandler(this.DoGridFilter1_Changed);
			grdRouteContacts.GridReports_ButtonClicked += new System.EventHandler(this.DoGridReports_ButtonClicked);
			grdRouteContacts.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdRouteContacts.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            grdRouteWorkers.GridAdd_ButtonClicked += new System.EventHandler(this.DoGridAdd_ButtonClicked);
			grdRouteWorkers.GridEdit_ButtonClicked += new System.EventHandler(this.DoGridEdit_ButtonClicked);
			grdRouteWorkers.GridCopy_ButtonClicked += new System.EventHandler(this.DoGridCopy_ButtonClicked);
			grdRouteWorkers.GridDelete_ButtonClicked += new System.EventHandler(this.DoGridDelete_ButtonClicked);
			grdRouteWorkers.GridCustom1_ButtonClicked += new System.EventHandler(this.DoGridCustom1_ButtonClicked);
			grdRouteWorkers.GridCustom2_ButtonClicked += new System.EventHandler(this.DoGridCustom2_ButtonClicked);
			grdRouteWorkers.GridCustom3_ButtonClicked += new System.EventHandler(this.DoGridCustom3_ButtonClicked);
			grdRouteWorkers.GridCustom4_ButtonClicked += new System.EventHandler(this.DoGridCustom4_ButtonClicked);
			grdRouteWorkers.GridFilter1_Changed += new System.EventHandler(this.DoGridFilter1_Changed);
			grdRouteWorkers.GridReports_ButtonClicked += new System.EventHandler(this.DoGridReports_ButtonClicked);
			grdRouteWorkers.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
			grdRouteWorkers.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);

            // The actions favorites list is wired with delete, delete-all, go-to, rename, save,
            // sort and resize handlers. Unlike the views and reports lists below, it gets no
            // Favorites_PrintItemHandler subscription, so a print request raised by this list
            // reaches no handler from this method.
            lboMyActions.Favorites_DeleteItemHandler += new System.EventHandler(DoFavorites_DeleteHandler);
			lboMyActions.Favorites_DeleteAllHandler += new System.EventHandler(DoFavorites_DeleteAllHandler);
			lboMyActions.Favorites_GotoItemHandler += new System.EventHandler(DoFavorites_GotoItemHandler);
			lboMyActions.Favorites_RenameItemHandler += new System.EventHandler(DoFavorites_RenameHandler);
			lboMyActions.Favorites_SaveHandler += new System.EventHandler(DoFavorites_SaveHandler);
			lboMyActions.Favorites_SortItemsHandler += new System.EventHandler(DoFavorites_SortItemsHandler);
			lboMyActions.Favorites_ResizedHandler += new System.EventHandler(DoFavorites_ResizedHandler);

            // The views list adds DoFavorites_PrintItemHandler on top of the handlers given to the
            // actions list.
            lboMyViews.Favorites_DeleteItemHandler += new System.EventHandler(DoFavorites_DeleteHandler);
			lboMyViews.Favorites_DeleteAllHandler += new System.EventHandler(DoFavorites_DeleteAllHandler);
			lboMyViews.Favorites_GotoItemHandler += new System.EventHandler(DoFavorites_GotoItemHandler);
			lboMyViews.Favorites_PrintItemHandler += new System.EventHandler(DoFavorites_PrintItemHandler);
			lboMyViews.Favorites_RenameItemHandler += new System.EventHandler(DoFavorites_RenameHandler);
			lboMyViews.Favorites_SaveHandler += new System.EventHandler(DoFavorites_SaveHandler);
			lboMyViews.Favorites_SortItemsHandler += new System.EventHandler(DoFavorites_SortItemsHandler);
			lboMyViews.Favorites_ResizedHandler += new System.EventHandler(DoFavorites_ResizedHandler);

			// The reports list gets the same eight handlers as the views list, print included.
			lboMyReports.Favorites_DeleteItemHandler += new System.EventHandler(DoFavorites_DeleteHandler);
			lboMyReports.Favorites_DeleteAllHandler += new System.EventHandler(DoFavorites_DeleteAllHandler);
			lboMyReports.Favorites_GotoItemHandler += new System.EventHandler(DoFavorites_GotoItemHandler);
			lboMyReports.Favorites_PrintItemHandler += new System.EventHandler(DoFavorites_PrintItemHandler);
			lboMyReports.Favorites_RenameItemHandler += new System.EventHandler(DoFavorites_RenameHandler);
			lboMyReports.Favorites_SaveHandler += new System.EventHandler(DoFavorites_SaveHandler);
			lboMyReports.Favorites_SortItemsHandler += new System.EventHandler(DoFavorites_SortItemsHandler);
			lboMyReports.Favorites_ResizedHandler += new System.EventHandler(DoFavorites_ResizedHandler);
			
        // Both the person-changed and household-changed events route to the same
        // RefreshContactData method, so a change to either kind of record triggers one refresh
        // path.
        frmM_PersonHouseholdEdit.PersonData_HasChanged      += new System.EventHandler(this.RefreshContactData);
			frmM_PersonHouseholdEdit.HouseholdData_HasChanged   += new System.EventHandler(this.RefreshContactData);		
		}

        #endregion

        #region Add to Favorites Reports
        /// <summary>
        /// Delegates straight to AddToFavorites_Report, so the same add can be started from other
        /// places without going through the button.
        /// </summary>
        private void btnAddReportToFavorites_Click(object sender, EventArgs e)
        {
            AddToFavorites_Report();
        }

        /// <summary>
        /// Although it runs when the sort-by choice changes, this handler reads the selected item
        /// of lboReportsList, not the combo box.
        /// </summary>
        private void cboReportSortBy_SelectedIndexChanged(object sender, EventArgs e)
		{
            // SelectedItem is null when no report is selected, and reading kvp.Key then throws; an
            // item that is not an SS_KeyValuePair makes the cast throw. Every item in
            // lboReportsList is expected to be an SS_KeyValuePair, and one must be selected before
            // the sort choice changes.
            SS_KeyValuePair kvp = (SS_KeyValuePair)lboReportsList.SelectedItem;
            string code = kvp.Key.ToString();
        }
        #endregion

        //TAB GRID LOAD EVENTS
        private void tabInventory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching inventory sub-tabs triggers the load for that tab's grids, so data for a
            // tab is loaded when the user goes to it.
            LoadInventoryTabGrids();
        }

        private void tabRoutes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Routes sub-tabs work the same way, loading their grids on each tab change.
            LoadRoutesTabGrids();
        }


        /// <summary>
        /// Checks every entry in the report checkbox list; with an empty list the loop does
        /// nothing.
        /// </summary>
        private void btnReportCheckedListBoxAll_Click(object sender, EventArgs e)
        {
            // Works by index because SetItemChecked takes a position, not an item; Items.Count is
            // read again on each pass, and setting a check state does not change it.
            for(int i = 0; i < lboReportCheckedListBox.Items.Count; i++)
            {
                // Each SetItemChecked call raises the list's ItemCheck event, so any handler on
                // that event runs once per item.
                lboReportCheckedListBox.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Mirror of the select-all button: clears every check in the same index loop, with the
        /// same per-item ItemCheck events.
        /// </summary>
        private void btnReportCheckedListBoxNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lboReportCheckedListBox.Items.Count; i++)
            {
                lboReportCheckedListBox.SetItemChecked(i, false);
            }

        }

        /// <summary>
        /// The date range controls are only editable while the checkbox is ticked. Disabling the
        /// panel disables every control inside it, but keeps their values, so a range entered
        /// earlier stays in place while the box is unticked.
        /// </summary>
        private void chkReportDateRange_CheckedChanged(object sender, EventArgs e)
        {
            pnlReportDateRangeContainer.Enabled = chkReportDateRange.Checked;
        }

        /// <summary>
        /// Same pattern for the single-date panel: its enabled state follows this checkbox, and its
        /// values are kept while it is disabled.
        /// </summary>
        private void chkReportOneDate_CheckedChanged(object sender, EventArgs e)
        {
            pnlReportOneDateContainer.Enabled = chkReportOneDate.Checked;
        }
        #region Dispose
        /// <summary>
        /// Standard Form dispose override: disposing is true on an explicit Dispose call and false
        /// when run from the finalizer.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The whole body sits in a try, so a failure in either the container dispose or the
			// base dispose is shown to the user before it is rethrown.
			try
			{
				// Managed resources are released only when disposing is true; on the finalizer
				// path other managed objects may already be finalized and must not be touched.
				if( disposing )
				{
					// components holds the form's designer-created container and may be null when
					// no such component was added, hence the check.
					if(components != null)
					{
						components.Dispose();
					}
				}
				// The base Form dispose runs on both paths and comes after the container, so
				// components in the container are released before the form's own handle and
				// controls.
				base.Dispose( disposing );
			}
			catch(Exception ex)
			{
				// The exception message is displayed with "Dispose" as its title.
				SS_Messaging.DisplayMsg(ex.Message, "Dispose");
				// A bare throw rethrows the same exception with its original stack trace, so
				// callers still see the failure after the message is shown.
				throw;
			}
		}
		#endregion
	}
}
