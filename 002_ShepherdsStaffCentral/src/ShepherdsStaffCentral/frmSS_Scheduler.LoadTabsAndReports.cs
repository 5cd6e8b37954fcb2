/*
 * Refreshes the grid on whichever sub-tab is selected in the Events, Mobile Routes and Inventory
 * tabs, and sets up the report screen when a report is chosen. LoadReportsForScheduler fills the
 * report list with fixed ID/name pairs. LoadReport takes the chosen ID, resets the report
 * variables and shows or hides panels for that report. It then fills the option list and the
 * filter combos through helpers such as LoadListBox_ReportOptions, LoadListbox_EventTypes and
 * LoadCombo_Contacts, which share one command on one open connection. The report and list loaders
 * catch exceptions and pass them to SS_ErrorHandling.ProcessError instead of letting them reach
 * the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;

namespace ShepherdsStaffCentral
{
		public partial class frmSS_Scheduler : System.Windows.Forms.Form
	{

		#region EVENTS

		/// <summary>
		/// Reloads only the grid on the visible Events sub-tab, so hidden grids are not queried. A
		/// grid whose SuspendDataSourceRefresh is true is skipped entirely. The current record ID
		/// and display position are read before the reload replaces the rows, then handed to the
		/// loader along with the grid.
		/// </summary>
		private void LoadEventsTabGrids()
		{
			// Repaints the selected tab page right away, before the reload that may take some
			// time.
			tabEvents.SelectedTab.Refresh();

			// Index 0 is the events grid, 1 rooms and 2 contacts; any other index falls through
			// without reloading anything.
			switch (tabEvents.SelectedIndex)
			{
				case 0:
					if (grdSchedEvents.SuspendDataSourceRefresh == false)
					{
						// Only the events loader takes an open connection from the caller; the
						// using block closes and disposes it once the grid has loaded.
						using (var cn = new OleDbConnection(Cls_Project.DbConnString))
						{
							Cursor.Current = Cursors.WaitCursor;
							// Both values are read from the grid as it is now, before any data
							// changes, so they describe the row the user had selected.
							int intPrevRecordID = grdSchedEvents.GetCurrentRowRecordID();
							int intPrevRowPosition = grdSchedEvents.GetCurrentRowDisplayPosition();

							cn.Open();
							LoadGrid_Events(cn, intPrevRecordID, intPrevRowPosition, ref grdSchedEvents);

							Cursor.Current = Cursors.Default;
						}   // Using...
					}   // IF grdSchedEvents.SuspendDataSourceRefresh = False Then
					break;


				case 1:
					if (grdRooms.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Retrieve the previous record/row state.  Then reload the grid.
						int intPrevRecordID = grdRooms.GetCurrentRowRecordID();
						int intPrevRowPosition = grdRooms.GetCurrentRowDisplayPosition();
						LoadGrid_Rooms(intPrevRecordID, intPrevRowPosition, ref grdRooms);

						Cursor.Current = Cursors.Default;
					}   // IF grdRooms.SuspendDataSourceRefresh = False Then
					break;

				case 2:
					if (grdContacts.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Retrieve the previous record/row state.  Then reload the grid.
						int intPrevRecordID = grdContacts.GetCurrentRowRecordID();
						int intPrevRowPosition = grdContacts.GetCurrentRowDisplayPosition();

						LoadGrid_Contacts(intPrevRecordID, intPrevRowPosition, ref grdContacts);

						Cursor.Current = Cursors.Default;
					}   // IF grdContacts.SuspendDataSourceRefresh = False Then
					break;
			}   // Select Case tabEvents.SelectedIndex
		}   // LoadEventsTabGrids

		#endregion

		#region MOBILE ROUTES

		/// <summary>
		/// Same pattern as the Events tab for the four Mobile Routes sub-tabs: routes, route
		/// summary, route contacts and route workers.
		/// </summary>
		private void LoadRoutesTabGrids()
		{
			tabRoutes.SelectedTab.Refresh();

			switch (tabRoutes.SelectedIndex)
			{
				case 0:
					if (grdRoutes.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Retrieve the previous record/row state.  Then reload the grid.
						int intPrevRecordID = grdRoutes.GetCurrentRowRecordID();
						int intPrevRowPosition = grdRoutes.GetCurrentRowDisplayPosition();
						LoadGrid_Routes(intPrevRecordID, intPrevRowPosition, ref grdRoutes);

						Cursor.Current = Cursors.Default;
					}   // IF grdRoutes.SuspendDataSourceRefresh = False Then
					break;

				case 1:
					if (grdRouteSummary.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Retrieve the previous record/row state.  Then reload the grid.
						int intPrevRecordID = grdRouteSummary.GetCurrentRowRecordID();
						int intPrevRowPosition = grdRouteSummary.GetCurrentRowDisplayPosition();
						LoadGrid_RouteSummary(intPrevRecordID, intPrevRowPosition, ref grdRouteSummary);

						Cursor.Current = Cursors.Default;
					}   // IF grdRouteSummary.SuspendDataSourceRefresh = False Then
					break;

				case 2:
					if (grdRouteContacts.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Unlike the routes and summary grids, the contacts grid is reloaded with
						// 0 for both record ID and row position, so no earlier selection is passed
						// on.
						LoadGrid_RouteContacts(0, 0, ref grdRouteContacts);

						Cursor.Current = Cursors.Default;
					}   // IF grdRouteContacts.SuspendDataSourceRefresh = False Then
					break;

				case 3:
					if (grdRouteWorkers.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Like the contacts sub-tab, the workers grid is reloaded with 0 and 0 and
						// gets no earlier record or row position.
						LoadGrid_RouteWorkers(0, 0, ref grdRouteWorkers);

						Cursor.Current = Cursors.Default;
					}   // IF grdRouteWorkers.SuspendDataSourceRefresh = False Then
					break;
			}   // Select Case tabRoutes.SelectedIndex
		}   // LoadRoutesTabGrids

		#endregion

		#region INVENTORY

		/// <summary>
		/// Same pattern for the five Inventory sub-tabs: inventory, vehicles, keys, maintenance and
		/// loans. Each one passes its current record ID and row position to its loader.
		/// </summary>
		private void LoadInventoryTabGrids()
		{
			tabInventory.SelectedTab.Refresh();

			switch (tabInventory.SelectedIndex)
			{
				case 0:
					if (grdInventory.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Retrieve the previous record/row state.  Then reload the grid.
						int intPrevRecordID = grdInventory.GetCurrentRowRecordID();
						int intPrevRowPosition = grdInventory.GetCurrentRowDisplayPosition();
						LoadGrid_Inventory(intPrevRecordID, intPrevRowPosition, ref grdInventory);

						Cursor.Current = Cursors.Default;
					}   // IF grdInventory.SuspendDataSourceRefresh = False Then
					break;

				case 1:
					if (grdVehicles.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Retrieve the previous record/row state.  Then reload the grid.
						int intPrevRecordID = grdVehicles.GetCurrentRowRecordID();
						int intPrevRowPosition = grdVehicles.GetCurrentRowDisplayPosition();
						LoadGrid_Vehicles(intPrevRecordID, intPrevRowPosition, ref grdVehicles);

						Cursor.Current = Cursors.Default;
					}   // IF grdVehicles.SuspendDataSourceRefresh = False Then
					break;

				case 2:
					if (grdKeys.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Retrieve the previous record/row state.  Then reload the grid.
						int intPrevRecordID = grdKeys.GetCurrentRowRecordID();
						int intPrevRowPosition = grdKeys.GetCurrentRowDisplayPosition();
						LoadGrid_Keys(intPrevRecordID, intPrevRowPosition, ref grdKeys);

						Cursor.Current = Cursors.Default;
					}   // IF grdKeys.SuspendDataSourceRefresh = False Then
					break;

				case 3:
					if (grdMaintenance.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Retrieve the previous record/row state.  Then reload the grid.
						int intPrevRecordID = grdMaintenance.GetCurrentRowRecordID();
						int intPrevRowPosition = grdMaintenance.GetCurrentRowDisplayPosition();
						LoadGrid_Maintenance(intPrevRecordID, intPrevRowPosition, ref grdMaintenance);

						Cursor.Current = Cursors.Default;
					}   // IF grdMaintenance.SuspendDataSourceRefresh = False Then
					break;

				case 4:
					if (grdLoans.SuspendDataSourceRefresh == false)
					{
						Cursor.Current = Cursors.WaitCursor;

						// Retrieve the previous record/row state.  Then reload the grid.
						int intPrevRecordID = grdLoans.GetCurrentRowRecordID();
						int intPrevRowPosition = grdLoans.GetCurrentRowDisplayPosition();
						LoadGrid_Loans(intPrevRecordID, intPrevRowPosition, ref grdLoans);

						Cursor.Current = Cursors.Default;
					}   // IF grdLoans.SuspendDataSourceRefresh = False Then
					break;
			}   // Select Case tabInventory.SelectedIndex
		}   // LoadInventoryTabGrids

		#endregion

		#region COMBOS / LISTBOXES

		/// <summary>
		/// Fills a checked list box with each distinct event type in SchedulerEvent, and every item
		/// starts checked. It runs on the caller's command, whose connection must already be open,
		/// and it overwrites that command's CommandText. Every item gets the same key, mintNoKeyID,
		/// so the items differ only by their display text.
		/// </summary>
		private void LoadListbox_EventTypes(OleDbCommand cmd, ref CheckedListBox lbo)
		{
			try
			{
				lbo.Items.Clear();
				lbo.ValueMember = SS_KeyFieldName;
				lbo.DisplayMember = SS_ValueFieldName;


				// DISTINCT applies to the pair of constant ID and DisplayText, so in practice it
				// removes duplicate display texts. For example, the types 'Worship', '', NULL and
				// 'Worship' give two rows: Worship and the not-entered label.
				string strSQL = "SELECT DISTINCT " + mintNoKeyID.ToString() + " AS ID, ";
				// In Access SQL, '' & EventType turns a Null into an empty string, so TRIM sees ''
				// for both Null and blank types. Both then show the SS_UI.Combo_NotEntered text.
				strSQL += "IIF(TRIM('' & EventType) = '', '" + SS_UI.Combo_NotEntered + "', EventType) AS DisplayText ";
				strSQL += "FROM SchedulerEvent;";
				cmd.CommandText = strSQL;

				using (OleDbDataReader rst = cmd.ExecuteReader(CommandBehavior.Default))
				{
					if (rst.HasRows)
					{
						while (rst.Read())
							lbo.Items.Add(new SS_KeyValuePair(rst.ConvertToInt32("ID"), rst.ConvertNullToString("DisplayText")), true);
					}   // If rst.HasRows = True Then
				}   // Using rst
			}
			catch (Exception ex)
			{
				// If the query fails, the error is reported and the list keeps whatever items were
				// added before the failure.
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}   // LoadListbox_EventTypes

		#endregion

		#region REPORT

		/// <summary>
		/// Fills lboReportInclude with the include options for one report. Each option has a
		/// numeric key and a default checked state. Keys only have meaning within a report: key 10
		/// is member birthdays for the Calendar but contacts for Events. An unmatched report ID
		/// leaves the list empty and does not change the label.
		/// </summary>
		private void LoadListBox_ReportOptions(int intReportID, int intFormat)
		{
			try
			{
				lboReportInclude.Items.Clear();
				lboReportInclude.ValueMember = SS_KeyFieldName;
				lboReportInclude.DisplayMember = SS_ValueFieldName;

				switch (intReportID)
				{
					case 100: // Calendar
						lblReportInclude.Text = "Include";
						lboReportInclude.Items.Add(new SS_KeyValuePair(1, "Standard holidays"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(2, "User-defined holidays"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(10, "Birthdays (Members*)"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(11, "Birthdays (non-Members*)"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(13, "Wedding anniv. (Members*)"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(14, "Wedding anniv. (non-Members*)"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(12, "Age if under 22"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(15, "Years married"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(20, "Event begin time"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(21, "Event begin / end times"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(22, "Event Type in page header"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(23, "Room name"), false);
						break;

					case 105: // Events
						lblReportInclude.Text = "Include";
						lboReportInclude.Items.Add(new SS_KeyValuePair(10, "Contacts / people"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(20, "Inventory / equipment"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(30, "Room(s)"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(31, "Room notes"), false);
						break;

					case 110: // Inventory
						// The format decides what the Inventory options show. Format 29 leaves the
						// list empty and does not set the label. Format 21 adds keys 10, 11, 14
						// and 15 but leaves out 18. Any other format, including the 0 that
						// LoadReport passes, adds all five.
						if ((intFormat != 29))
						{
							lblReportInclude.Text = "Include";
							lboReportInclude.Items.Add(new SS_KeyValuePair(10, "Inventory location"), true);
							lboReportInclude.Items.Add(new SS_KeyValuePair(11, "Inventory notes"), true);
							lboReportInclude.Items.Add(new SS_KeyValuePair(14, "Identification details"), true);
							lboReportInclude.Items.Add(new SS_KeyValuePair(15, "Acquisition details"), true);
							if ((intFormat != 21))
								lboReportInclude.Items.Add(new SS_KeyValuePair(18, "Rooms and quantity"), true);
						}   // If intFormat <> 29 Then
						break;

					case 115: // Room usage
						lblReportInclude.Text = "Include";
						lboReportInclude.Items.Add(new SS_KeyValuePair(10, "Event dates"), true);
						break;

					case 120: // Route
						lblReportInclude.Text = "Include";
						lboReportInclude.Items.Add(new SS_KeyValuePair(10, "Worker information"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(20, "Contact pick-up / drop-off time"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(21, "Contact address"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(22, "Contact address directions"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(23, "Contact phone number(s)"), true);
						lboReportInclude.Items.Add(new SS_KeyValuePair(24, "Contact e-mail address"), true);
						// Items appear in the order they are added, not in key order, so keys 16,
						// 15, 18 and 19 come after 24 here.
						lboReportInclude.Items.Add(new SS_KeyValuePair(16, "Contact grade information"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(15, "Contact birth date"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(18, "Contact parents / guardians"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(19, "Contact comments"), false);
						break;

					case 125: // Route summary
						lblReportInclude.Text = "Include";
						lboReportInclude.Items.Add(new SS_KeyValuePair(10, "Summary type"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(11, "Summary notes"), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(12, "Vehicle"), false);
						// From key 13 onward, the labels come from the UDF_RouteSummary values
						// instead of fixed text, and all twelve Route summary options start
						// unchecked.
						lboReportInclude.Items.Add(new SS_KeyValuePair(13, UDF_RouteSummaryTotal1), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(14, UDF_RouteSummaryTotal2), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(15, UDF_RouteSummaryTotal3), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(16, UDF_RouteSummaryYesNo1), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(17, UDF_RouteSummaryYesNo2), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(18, UDF_RouteSummaryOption1), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(19, UDF_RouteSummaryOption2), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(20, UDF_RouteSummaryText1), false);
						lboReportInclude.Items.Add(new SS_KeyValuePair(21, UDF_RouteSummaryText2), false);
						break;
				}   // Select Case intReportID
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}   // Try...Catch
		}   // LoadListBox_ReportOptions

		/// <summary>
		/// Fills the report list with fixed ID/name pairs. The views list is only cleared and given
		/// its key and display members; no items are added to it. Sorted is turned off so the items
		/// stay in the order added, which keeps the blank separator and the ** entry at the end.
		/// </summary>
		private static void LoadReportsForScheduler(ref ListBox lboReports, ref ListBox lboViews)
		{
			lboReports.Sorted = false;
			lboReports.Items.Clear();
			lboReports.ValueMember = SS_KeyFieldName;
			lboReports.DisplayMember = SS_ValueFieldName;

			lboViews.Sorted = false;
			lboViews.Items.Clear();
			lboViews.ValueMember = SS_KeyFieldName;
			lboViews.DisplayMember = SS_ValueFieldName;

			// Populate with old reports so they can get the new message
			lboReports.Items.Add(new SS_KeyValuePair(100, "Calendar"));
			lboReports.Items.Add(new SS_KeyValuePair(105, "Events"));
			lboReports.Items.Add(new SS_KeyValuePair(110, "Inventory"));
			lboReports.Items.Add(new SS_KeyValuePair(115, "Room usage"));
			lboReports.Items.Add(new SS_KeyValuePair(120, "Route details"));
			lboReports.Items.Add(new SS_KeyValuePair(130, "Vehicles"));
			// The blank separator has key 0. Picking it sends LoadReport to its non-positive
			// branch, which shows the message about moved reports.
			lboReports.Items.Add(new SS_KeyValuePair(0, "         "));
			// The ** prefix marks a report that has moved; LoadReport strips it before showing the
			// name.
			lboReports.Items.Add(new SS_KeyValuePair(125, "** Route summary"));

			// Eight items were just added, so the Calendar entry at index 0 becomes selected.
			if (lboReports.Items.Count > 0)
				lboReports.SelectedIndex = 0;
		}   // LoadReportsForScheduler

		/// <summary>
		/// Sets up the report screen for one report ID. A positive ID resets the report variables,
		/// sets the title and command panel, and opens one connection with one command that the
		/// chosen case shares among its loaders. It then shows or hides panels per report. An
		/// unmatched positive ID gets only the shared setup. An ID of 0 or less clears the name and
		/// shows the moved-reports message. The finally block restores the default cursor whether
		/// or not an error was reported.
		/// </summary>
		private void LoadReport(int intReportID)
		{
			try
			{
				if (intReportID > 0)
				{
					Cursor.Current = Cursors.WaitCursor;
					ResetAllReportVars();

					// Uses the list's visible text without the ** marker; for example "** Route
					// summary" becomes "Route summary".
					lblReportName.Text = lboReportsList.Text.Replace("**", "").Trim();
					chkReportNameAsTitle.Visible = true;

					btnReportRun.Text = "&Print";

					pnlReportCommands.Visible = true;

					// Reset.
					lblReportNotes.Text = string.Empty;

					using (var cn = new OleDbConnection(Cls_Project.DbConnString))
					{
						cn.Open();
						// One command serves every loader in the case. Each loader overwrites
						// CommandText, and the loaders shown here close their reader in a using
						// block before returning, so the next loader can run on the same command.
						var cmd = new OleDbCommand();
						cmd.Connection = cn;

						switch (intReportID)
						{
							case 100: // Calendar
								lblReportNotes.Text = "* Removed people are automatically excluded.";
								lblReportNotes.Visible = true;

								SS_UI.LoadCombo_Month(ref cboReportMonth, false, true, false);
								{
									// After the 15th the calendar defaults to next month. For
									// example, 10 March selects key 3, and 20 December selects key
									// 1 because month 12 wraps to January.
									DateTime withBlock = DateTime.Now;
									// Because this is a calendar, after the middle of the month has
									// passed, set the combo to the next month (because that calendar
									// will be more applicable).

									if (withBlock.Day <= 15)
									{
										SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportMonth, withBlock.Month);
									}
									else
									{
										SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportMonth, (withBlock.Month >= 12) ? 1 : withBlock.Month + 1);
									}   // If .Day <= 15 Then
								}

								pnlReportDateRange.Visible = false;
								pnlReportOneDate.Visible = false;
								pnlReportYearMonth.Visible = true;
								pnlReportDates.Visible = true;

								// Format 0 is passed because only the Inventory options look at
								// the format.
								LoadListBox_ReportOptions(intReportID, 0);
								pnlReportInclude.Visible = true;

								lblReportFilter1.Text = "Person / contact";
								lblReportFilter1.Visible = true;
								cboReportFilter1.Items.Clear();
								cboReportFilter1.Visible = true;

								lblReportFilter2.Text = "Room";
								lblReportFilter2.Visible = true;
								cboReportFilter2.Items.Clear();
								cboReportFilter2.Visible = true;

								lblReportFilter3.Text = "Room type";
								lblReportFilter3.Visible = true;
								cboReportFilter3.Items.Clear();
								cboReportFilter3.Visible = true;

								lblReportFilter4.Text = "Room location";
								lblReportFilter4.Visible = true;
								cboReportFilter4.Items.Clear();
								cboReportFilter4.Visible = true;

								pnlReportFilterCombos1And2.Visible = true;
								pnlReportFilterCombos3And4.Visible = true;

								// Fills the event-type list with every distinct type, all checked,
								// using the same command as the combo loaders below.
								LoadListbox_EventTypes(cmd, ref lboReportCheckedListBox);
								pnlReportCheckedListBox.Visible = true;

								LoadCombo_ReportFormat(intReportID);

								pnlReportSort.Visible = false;
								pnlReportFormat.Visible = true;
								pnlReportFormatAndGroupSort.Visible = true;
								// Lets the form process pending messages so the panels made
								// visible above are drawn before the slower database loads start.
								Application.DoEvents();

								// The wait cursor is set again because processing messages in
								// DoEvents can put the default cursor back.
								Cursor.Current = Cursors.WaitCursor;
								LoadCombo_Contacts(cmd, ref cboReportFilter1);
								LoadCombo_Rooms(cmd, ref cboReportFilter2);
								LoadCombo_RoomTypes(cmd, ref cboReportFilter3);
								LoadCombo_RoomLocations(cmd, ref cboReportFilter4);
								break;

							// Events: the sort, include options and four filters are shown, and
							// the date range defaults to today through 14 days from now.
							case 105: // Events
								LoadCombo_ReportSortBy(intReportID);
								lblReportSortBy.Text = "Sort by";
								pnlReportSort.Visible = true;

								LoadListBox_ReportOptions(intReportID, 0);
								pnlReportInclude.Visible = true;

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

								lblReportDateRange.Text = "Events between";
								lblReportDateRangeTo.Text = "and";
								// Both dates are built from DateTime.Now as strings and passed
								// through ToShortDate4DigitYear before being set in the date
								// boxes.
								txtReportDateRangeFrom.DateBoxText = (DateTime.Now).ToString().ToShortDate4DigitYear();
								txtReportDateRangeTo.DateBoxText = (DateTime.Now.AddDays(14d)).ToString().ToShortDate4DigitYear();

								pnlReportDateRange.Visible = true;
								pnlReportYearMonth.Visible = false;
								pnlReportOneDate.Visible = false;
								pnlReportDates.Visible = true;

								pnlReportCheckedListBox.Visible = false;

								pnlReportFormat.Visible = true;
								pnlReportFormatAndGroupSort.Visible = true;
								Application.DoEvents();

								// Here the format combo is filled after DoEvents, while the
								// Calendar case fills it before.
								LoadCombo_ReportFormat(intReportID);
								break;

							// Inventory has no date panel settings or include-option list here. It
							// clears the date-range checkbox, uses the sort combo as a status
							// selector, and loads four filter combos.
							case 110: // Inventory
								pnlReportYearMonth.Visible = false;

								lblReportFilter1.Text = "Inventory type";
								lblReportFilter1.Visible = true;
								cboReportFilter1.Visible = true;

								lblReportFilter2.Text = "Room";
								lblReportFilter2.Visible = true;
								cboReportFilter2.Visible = true;

								lblReportFilter3.Text = "Room type";
								lblReportFilter3.Visible = true;
								cboReportFilter3.Visible = true;

								lblReportFilter4.Text = "Room location";
								lblReportFilter4.Visible = true;
								cboReportFilter4.Visible = true;

								pnlReportFilterCombos1And2.Visible = true;
								pnlReportFilterCombos3And4.Visible = true;

								pnlReportCheckedListBox.Visible = false;

								LoadCombo_ReportSortBy(intReportID);
								lblReportSortBy.Text = "Status";
								pnlReportSort.Visible = true;

								LoadCombo_ReportFormat(intReportID);
								pnlReportFormat.Visible = true;
								pnlReportFormatAndGroupSort.Visible = true;

								chkReportDateRange.Checked = false;
								Application.DoEvents();

								Cursor.Current = Cursors.WaitCursor;
								LoadCombo_InventoryTypes(cmd, ref cboReportFilter1);
								LoadCombo_Rooms(cmd, ref cboReportFilter2);
								LoadCombo_RoomTypes(cmd, ref cboReportFilter3);
								LoadCombo_RoomLocations(cmd, ref cboReportFilter4);
								break;

							// Room usage hides the format and group/sort panel and uses only two
							// filters: room and room type.
							case 115: // Room Usage
								pnlReportFormatAndGroupSort.Visible = false;

								LoadListBox_ReportOptions(intReportID, 0);
								pnlReportInclude.Visible = true;

								lblReportFilter1.Text = "Room";
								lblReportFilter1.Visible = true;
								cboReportFilter1.Visible = true;

								lblReportFilter2.Text = "Room type";
								lblReportFilter2.Visible = true;
								cboReportFilter2.Visible = true;

								pnlReportFilterCombos1And2.Visible = true;
								pnlReportFilterCombos3And4.Visible = false;

								// Had to do this because I need to change the events in this
								// (and only this) screen; so I can't generically show this
								// checkbox.
								chkReportDateRange.Visible = true;
								chkReportDateRange.Checked = true;
								lblReportDateRange.Text = "Events between";
								lblReportDateRangeTo.Text = "and";
								txtReportDateRangeFrom.DateBoxText = (DateTime.Now).ToString().ToShortDate4DigitYear();
								// The From box is set to today and the To box to one year earlier,
								// so the default range runs backward in time.
								txtReportDateRangeTo.DateBoxText = (DateTime.Now.AddYears(-1)).ToString().ToShortDate4DigitYear();
								// The date container follows the checkbox; it was just checked, so
								// the container starts enabled.
								pnlReportDateRangeContainer.Enabled = chkReportDateRange.Checked;

								pnlReportDateRange.Visible = true;
								pnlReportYearMonth.Visible = false;
								pnlReportOneDate.Visible = false;
								pnlReportDates.Visible = true;

								pnlReportCheckedListBox.Visible = false;
								Application.DoEvents();

								Cursor.Current = Cursors.WaitCursor;
								LoadCombo_Rooms(cmd, ref cboReportFilter1);
								LoadCombo_RoomTypes(cmd, ref cboReportFilter2);
								break;

							// Route details shows format, sort and include options and one route
							// filter. It hides the date panels because dates play no part in this
							// report.
							case 120: // Route Details
								LoadCombo_ReportFormat(intReportID);
								pnlReportFormat.Visible = true;

								LoadCombo_ReportSortBy(intReportID);
								lblReportSortBy.Text = "Sort contacts by";
								pnlReportSort.Visible = true;

								pnlReportFormatAndGroupSort.Visible = true;

								LoadListBox_ReportOptions(intReportID, 0);
								pnlReportInclude.Visible = true;

								lblReportFilter1.Text = "Route";
								lblReportFilter1.Visible = true;
								cboReportFilter1.Visible = true;

								lblReportFilter2.Visible = false;
								cboReportFilter2.Visible = false;

								pnlReportFilterCombos1And2.Visible = true;
								pnlReportFilterCombos3And4.Visible = false;

								pnlReportDates.Visible = false;

								pnlReportCheckedListBox.Visible = false;

								Application.DoEvents();

									Cursor.Current = Cursors.WaitCursor;
								LoadCombo_Routes(cmd, ref cboReportFilter1);
								break;

							// Vehicles shows only a vehicle-type filter and hides the include
							// list. The maintenance range defaults from today to five years
							// earlier.
							case 130: // Vehicles
								LoadCombo_ReportFormat(intReportID);
								pnlReportSort.Visible = false;

								pnlReportFormat.Visible = true;
								pnlReportFormatAndGroupSort.Visible = true;

								pnlReportInclude.Visible = false;

								lblReportFilter1.Text = "Vehicle type";
								lblReportFilter1.Visible = true;
								cboReportFilter1.Visible = true;

								lblReportFilter2.Visible = false;
								cboReportFilter2.Visible = false;

								pnlReportFilterCombos1And2.Visible = true;
								pnlReportFilterCombos3And4.Visible = false;

								lblReportDateRange.Text = "Include maintenance from";
								lblReportDateRangeTo.Text = "to";
								txtReportDateRangeFrom.DateBoxText = (DateTime.Now).ToString().ToShortDate4DigitYear();
								txtReportDateRangeTo.DateBoxText = (DateTime.Now.AddYears(-5)).ToString().ToShortDate4DigitYear();

								pnlReportDateRange.Visible = true;
								pnlReportYearMonth.Visible = false;
								pnlReportOneDate.Visible = false;
								pnlReportDates.Visible = true;

								pnlReportCheckedListBox.Visible = false;
								Application.DoEvents();

								Cursor.Current = Cursors.WaitCursor;
								LoadCombo_Vehicles(cmd, ref cboReportFilter1);
								break;

							// Route summary is no longer built here. The panels are hidden and a
							// message is shown, then the report list goes back to index 0. The
							// main tab switches to index 2, and the routes sub-tab switches to
							// index 1, which is the route summary grid in LoadRoutesTabGrids.
							case 125:    // Route Summary
								HideReportsPanels();
                                SS_Messaging.DisplayInfoMsg("The " + lblReportName.Text + " report is available through the Route Summary tab.", "Feature has moved...");
                                lboReportsList.SelectedIndex = 0;
								tabSS_Scheduler.SelectedIndex = 2;
                                tabRoutes.SelectedIndex = 1;
								break;
						}   // Select Case
					}   // Using Cn
				}
				else
				{
					// Reached for key 0, the blank separator, so no report is set up and only the
					// moved-reports message is shown.
					lblReportName.Text = string.Empty;

					SS_Messaging.DisplayInfoMsg("The below reports prefixed with ** have moved.  Click on a report to see its new location.", "Reports that have moved...");
				}   // If intReportID > 0 Then

				return;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}   // Try...Catch
		}   // LoadReport


		/// <summary>
		/// Fills a combo with every contact from SchedulerContact and puts an all-items entry with
		/// key 0 at the top. It uses the caller's command, whose connection must already be open,
		/// and it overwrites CommandText.
		/// </summary>
		private void LoadCombo_Contacts(OleDbCommand cmd, ref ComboBox cbo)
		{
			try
			{
				cbo.Items.Clear();
				cbo.ValueMember = SS_KeyFieldName;
				cbo.DisplayMember = SS_ValueFieldName;
				// Sorted is turned off so the combo keeps the query's name order and the all-items
				// entry stays first.
				cbo.Sorted = false;

				// Key 0 stands for the all-items entry, separate from the contact IDs loaded
				// below.
				cbo.Items.Add(new SS_KeyValuePair(0, SS_UI.Combo_AllItems));

				cmd.CommandText = "SELECT ContactID AS ID, ContactName AS DisplayText FROM SchedulerContact ORDER BY ContactName ASC;";

				using (OleDbDataReader rst = cmd.ExecuteReader(CommandBehavior.Default))
				{
					if (rst.HasRows)
					{
						while (rst.Read())
							cbo.Items.Add(new SS_KeyValuePair(rst.ConvertToInt32("ID"), rst.ConvertNullToString("DisplayText")));
					}   // If rst.HasRows = True Then
				}   // Using rst


				// The all-items entry is added before the query, so when the query succeeds index
				// 0 is that entry and becomes the default choice.
				if (cbo.Items.Count > 0)
					cbo.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				// On failure the combo keeps the all-items entry and any contacts read before the
				// error.
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}   // Try...Catch
		}   // LoadCombo_Contacts
		#endregion
	}
}
