/*
 * Fills report work tables in the report database with data read from the scheduler database: room
 * usage by event, routes with their workers and contacts, and vehicles with their maintenance
 * history. Each method first empties its target table or tables on the report connection. It then
 * builds a filtered SELECT on the main connection and runs it once to count rows for the progress
 * bar, then runs it again to insert one row per record. A zero count shows the no-data message and
 * returns false, and any exception goes to SS_ErrorHandling with the stage number ErrSNum and also
 * returns false. The progress bar is reset in the finally block whichever way a method exits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public partial class frmSS_Scheduler : Form
	{
        /// <summary>
        /// Writes one row per room and event pairing into strTableName. An intRoomID of 0 or less,
        /// or an empty strRoomType, applies no filter on that field. The date range applies only
        /// when both strDateFrom and strDateTo are non-empty. Returns true when the table was
        /// filled.
        /// </summary>
        private bool FillReportWorkTable_RoomUsage(string strTableName, int intRoomID, string strRoomType, string strDateFrom, string strDateTo)
		{
			// Stage marker passed to ProcessError so a failure can be located: 110 and 115 for the
			// connections, 120 once the query is built, 125 to 140 inside the insert loop, and 200
			// when done.
			int ErrSNum = 0;
			try {
				using (OleDbConnection ConnMain = new OleDbConnection(Cls_Project.DbConnString)) {
					ErrSNum = 110;
					using (OleDbConnection ConnTemp = new OleDbConnection(Cls_Project.ReportDbConnString)) {
						ErrSNum = 115;
						ConnTemp.Open();
						// Runs before anything is read, so an early no-data return leaves the
						// table empty rather than holding the previous run's rows.
						OleDbCommand CmdTemp = new OleDbCommand("DELETE * FROM " + strTableName + ";", ConnTemp);
						CmdTemp.ExecuteNonQuery();

						System.Text.StringBuilder sbCommand = new System.Text.StringBuilder();
						ConnMain.Open();
						// The event table is joined to the cross-reference, then to rooms. A room
						// with no events produces no rows, and a room used by several events
						// produces one row per event.
						sbCommand.Append("SELECT r.RoomID, r.RoomName, r.RoomType, r.RoomLocation, e.EventID, e.EventName, e.EventType, e.EventDate FROM " + SS_DB.T_SchedulerRoom + " AS r INNER JOIN (" + SS_DB.T_SchedulerEvent + " AS e INNER JOIN " + SS_DB.T_SchedulerEventRoomXRef + " AS x ON e.EventID = x.EventID) ON r.RoomID = x.RoomID ");

						// Apply Filters
						System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();
						if (intRoomID > 0) {
							sbWhere.Append("(r.RoomID = " + intRoomID.ToString() + ") ");
						}
						// Each clause after the first is preceded by AND, so any mix of the three
						// filters builds a valid WHERE.
						if (strRoomType.Length > 0) {
							if (sbWhere.Length > 0) {
								sbWhere.Append("AND ");
							}
							// The not-entered combo choice matches rooms with no type.
							// Concatenating '' with & turns a Null RoomType into an empty string,
							// so TRIM covers both Null and blank values.
							if (strRoomType == SS_UI.Combo_NotEntered) {
								sbWhere.Append("(TRIM('' & r.RoomType) = '') ");
							} else {
								// Doubling single quotes keeps the literal intact: a type of
								// O'Neil Hall becomes 'O''Neil Hall'.
								sbWhere.Append("(r.RoomType = '" + strRoomType.Replace("'", "''") + "') ");
							}
						}
						// If only one of the two dates is given, no date filter is applied at all.
						if (strDateFrom.Length > 0 && strDateTo.Length > 0) {
							if (sbWhere.Length > 0) {
								sbWhere.Append("AND ");
							}
							// The dates travel as text and CDATE converts them inside the query.
							// BETWEEN includes both end dates.
							sbWhere.Append("(e.EventDate BETWEEN CDATE(@DateFrom) AND CDATE(@DateTo)) ");
						}
						if (sbWhere.Length > 0) {
							sbCommand.Append("WHERE " + sbWhere);
						}

						sbCommand.Append(";");

						ErrSNum = 120;
						OleDbCommand CmdMain = new OleDbCommand(sbCommand.ToString(), ConnMain);
						// Values are added only when the date clause exists, so placeholders and
						// values always match in number. OleDb binds by position, so DateFrom must
						// be added before DateTo.
						if (strDateFrom.Length > 0 && strDateTo.Length > 0) {
							CmdMain.Parameters.AddWithValue("@DateFrom", strDateFrom);
							CmdMain.Parameters.AddWithValue("@DateTo", strDateTo);
						}
						int intProgressCount = 0;
						int intRecCount = 0;
						// This first pass only counts rows to size the progress bar. The reader is
						// disposed before the same command runs again on the same connection.
						using (OleDbDataReader rstData = CmdMain.ExecuteReader(CommandBehavior.Default)) {
							if (rstData.HasRows) {
								while (rstData.Read()) {
									intRecCount++;
								}
							}
						}
						// The finally block still resets the progress bar after this early return.
						if (intRecCount == 0) {
							SS_Messaging.DisplayNoDataFoundMsg();
							return false;
						} else {
							InitProgressBar(intRecCount, true);
						}

						// The second pass re-runs the identical query, with the same parameters,
						// and copies each row into the work table.
						using (OleDbDataReader rstData = CmdMain.ExecuteReader(CommandBehavior.Default)) {
							ErrSNum = 125;
							if (rstData.HasRows) {
								while (rstData.Read()) {
									ErrSNum = 130;

									CmdTemp.CommandText = "INSERT INTO [" + strTableName + @"] (RoomID, RoomName, RoomType, RoomLocation, EventID, EventName, EventType, EventDate, MonthOfEvent, DayOfWeekOfEvent) VALUES (@RoomID, @RoomName, @RoomType, @RoomLocation, @EventID, @EventName, @EventType, @EventDate, @MonthOfEvent, @DayOfWeekOfEvent);";

									// While not cancelled, the bar is updated on every second
									// record: with 5 records it is set at 2 and 4. DoEvents lets
									// the form repaint and receive a cancel click, and the wait
									// cursor is set again afterwards. Cancelling stops only these
									// updates, and the loop still inserts every row.
									if (mbCancelProgressBar == false) {
										intProgressCount += 1;
										if (intProgressCount % 2 == 0) {
											ctlSSProgressBar.ProgressBarValue = intProgressCount;
											Application.DoEvents();
											Cursor.Current = Cursors.WaitCursor;
										}
									}

									ErrSNum = 140;
									// Parameters are cleared for each row and re-added in the
									// exact column order of the INSERT, because OleDb matches them
									// by position rather than by name.
									CmdTemp.Parameters.Clear();
									CmdTemp.Parameters.AddWithValue("@RoomID", rstData.ConvertToInt32("RoomID"));
									CmdTemp.Parameters.AddWithValue("@RoomName", rstData.ConvertNullToString("RoomName").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@RoomType", rstData.ConvertNullToString("RoomType").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@RoomLocation", rstData.ConvertNullToString("RoomLocation").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@EventID", rstData.ConvertToInt32("EventID"));
									CmdTemp.Parameters.AddWithValue("@EventName", rstData.ConvertNullToString("EventName").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@EventType", rstData.ConvertNullToString("EventType").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@EventDate", rstData["EventDate"]);
									// For an event on a Wednesday in March, MonthOfEvent is 3 and
									// DayOfWeekOfEvent is 4, since DayOfWeek counts Sunday as 0
									// and the +1 gives a 1 to 7 range. A Null EventDate makes
									// Convert.ToDateTime throw, which lands in catch with ErrSNum
									// 140.
									CmdTemp.Parameters.AddWithValue("@MonthOfEvent", Convert.ToDateTime(rstData["EventDate"]).Month);
									CmdTemp.Parameters.AddWithValue("@DayOfWeekOfEvent", Convert.ToInt32(Convert.ToDateTime(rstData["EventDate"]).DayOfWeek) + 1);

									CmdTemp.ExecuteNonQuery();
								}
							}
						}
					}
				}

				ErrSNum = 200;

				return true;
			} catch (Exception ex) {
				// Reports the failure with the class name, method name and current stage number.
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ErrSNum, string.Empty);
				return false;
			} finally {
				ResetProgressBar();
			}
		}
        /// <summary>
        /// Fills strTableName1 with one row per route, holding vehicle details and optionally a
        /// workers summary. It then fills strTableName2 with the contacts of those routes. The
        /// route filter, the included details and the sort order are read directly from the form's
        /// report controls.
        /// </summary>
        private bool FillReportWorkTable_Routes(string strTableName1, string strTableName2)
		{
			int ErrSNum = 0;
			try {
				// A key of 0 or less means all routes. Casting SelectedItem throws when nothing is
				// selected, which is caught with ErrSNum still 0.
				int intRouteID = ((SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;
				bool bContactRoutes = false;
				bool bDirections = false;
				bool bAddress = false;
				bool bAddrDirections = false;
				bool bPhones = false;
				bool bEmail = false;
				bool bBirthDate = false;
				bool bGrade = false;
				bool bComments = false;
				bool bParentsGuardians = false;

				// Include
				foreach (var item in lboReportInclude.CheckedItems) {
					// Each checked option sets one flag by its key, and keys not listed here are
					// ignored. An unchecked option leaves its contact columns as DBNull.
					switch (((SS_KeyValuePair)item).Key) {
						case 10:
							bContactRoutes = true;
							break;
						case 20:
							bDirections = true;
							break;
						case 21:
							bAddress = true;
							break;
						case 22:
							bAddrDirections = true;
							break;
						case 23:
							bPhones = true;
							break;
						case 24:
							bEmail = true;
							break;
						case 16:
							bGrade = true;
							break;
						case 15:
							bBirthDate = true;
							break;
						case 18:
							bParentsGuardians = true;
							break;
						case 19:
							bComments = true;
							break;
					}
				}

				using (OleDbConnection ConnMain = new OleDbConnection(Cls_Project.DbConnString)) {
					ErrSNum = 110;
					using (OleDbConnection ConnTemp = new OleDbConnection(Cls_Project.ReportDbConnString)) {
						ErrSNum = 115;
						ConnTemp.Open();
						// Both work tables are emptied before either is filled.
						OleDbCommand CmdTemp = new OleDbCommand("DELETE * FROM " + strTableName1 + ";", ConnTemp);
						CmdTemp.ExecuteNonQuery();
						CmdTemp.CommandText = "DELETE * FROM " + strTableName2 + ";";
						CmdTemp.ExecuteNonQuery();

						System.Text.StringBuilder sbCommand = new System.Text.StringBuilder();
						ConnMain.Open();
						// Correlated subqueries look up the name and maximum occupancy for each of
						// the route's two vehicle slots. An empty slot, or an ID with no inventory
						// record, yields Null for those columns.
						sbCommand.Append("SELECT r.*, (SELECT InventoryName FROM " + SS_DB.T_SchedulerInventory + " AS i WHERE r.RouteVehicleID1 = i.InventoryID) AS VehicleName1, (SELECT InventoryName FROM " + SS_DB.T_SchedulerInventory + " AS i WHERE r.RouteVehicleID2 = i.InventoryID) AS VehicleName2, (SELECT VehicleMaxOccupancy FROM " + SS_DB.T_SchedulerInventory + " AS i WHERE i.InventoryID = r.RouteVehicleID1) AS VMaxOcc1, (SELECT VehicleMaxOccupancy FROM " + SS_DB.T_SchedulerInventory + " AS i WHERE i.InventoryID = r.RouteVehicleID2) AS VMaxOcc2 FROM " + SS_DB.T_SchedulerRoute + " AS r");
						if (intRouteID > 0) {
							sbCommand.Append(" WHERE r.RouteID = " + intRouteID.ToString());
						}
						sbCommand.Append(";");

						ErrSNum = 120;
						OleDbCommand CmdMain = new OleDbCommand(sbCommand.ToString(), ConnMain);
						int intProgressCount = 0;
						int intRecCount = 0;
						using (OleDbDataReader rstData = CmdMain.ExecuteReader(CommandBehavior.Default)) {
							if (rstData.HasRows) {
								while (rstData.Read()) {
									intRecCount++;
								}
							}
						}
						if (intRecCount == 0) {
							SS_Messaging.DisplayNoDataFoundMsg();
							return false;
						} else {
							InitProgressBar(intRecCount, true);
						}

						using (OleDbDataReader rstData = CmdMain.ExecuteReader(CommandBehavior.Default)) {
							ErrSNum = 125;
							if (rstData.HasRows) {
								int intCurrentRouteID = 0;

								System.Text.StringBuilder sbWorkers = new System.Text.StringBuilder();
								// Worker lookups run on their own connection, OleDbConn, alongside
								// the route reader that stays open on ConnMain. The command is
								// built once and only its RouteID value changes per route.
								using (OleDbConnection OleDbConn = new OleDbConnection(Cls_Project.DbConnString)) {
								OleDbConn.Open();
								OleDbCommand OleDbCmdWorkers = new OleDbCommand("SELECT * FROM SchedulerRouteWorkersGrid_vw WHERE RouteID = @RouteID ORDER BY ContactName;", OleDbConn);

								while (rstData.Read()) {
									ErrSNum = 130;
									CmdTemp.CommandText = "INSERT INTO [" + strTableName1 + @"] (RouteID, RouteName, RouteType, RouteLocation, RouteNotes, VehicleName1, VehicleName2, VMaxOcc1, VMaxOcc2, RouteVehicleComment1, RouteVehicleComment2, Workers) VALUES (@RouteID, @RouteName, @RouteType, @RouteLocation, @RouteNotes, @VehicleName1, @VehicleName2, @VMaxOcc1, @VMaxOcc2, @RouteVehicleComment1, @RouteVehicleComment2, @Workers);";

									if (mbCancelProgressBar == false) {
										intProgressCount += 1;
										if (intProgressCount % 2 == 0) {
											ctlSSProgressBar.ProgressBarValue = intProgressCount;
											Application.DoEvents();
											Cursor.Current = Cursors.WaitCursor;
										}
									}

									intCurrentRouteID = rstData.ConvertToInt32("RouteID");
									// Clearing per route keeps one route's workers out of the
									// next. With the contact/routes option off, Workers is written
									// from an empty string.
									sbWorkers.Clear();
									if (bContactRoutes) {
										ErrSNum = 135;
										OleDbCmdWorkers.Parameters.Clear();
										OleDbCmdWorkers.Parameters.AddWithValue("@RouteID", intCurrentRouteID);

										using (OleDbDataReader rstWorkers = OleDbCmdWorkers.ExecuteReader(CommandBehavior.Default)) {
											if (rstWorkers.HasRows) {
												while (rstWorkers.Read()) {
													// Each worker becomes one line of name, then
													// optional parts. For example, a worker with
													// category Driver, only a first phone and the
													// comment Backup gives: name - Driver, phone
													// (Backup), followed by a newline.
													sbWorkers.Append(rstWorkers.ConvertNullToString("ContactName"));
													if (rstWorkers.ConvertNullToString("WorkerCategory").Length > 0) {
														sbWorkers.Append(" - " + rstWorkers.ConvertNullToString("WorkerCategory"));
													}
													if (rstWorkers.ConvertNullToString("ContactPhone1").Length > 0) {
														sbWorkers.Append(", " + rstWorkers.ConvertNullToString("ContactPhone1"));
													}
													if (rstWorkers.ConvertNullToString("ContactPhone2").Length > 0) {
														sbWorkers.Append(", " + rstWorkers.ConvertNullToString("ContactPhone2"));
													}
													if (rstWorkers.ConvertNullToString("ContactEmail").Length > 0) {
														sbWorkers.Append(", " + rstWorkers.ConvertNullToString("ContactEmail"));
													}
													if (rstWorkers.ConvertNullToString("Comments").Length > 0) {
														sbWorkers.Append("  (" + rstWorkers.ConvertNullToString("Comments") + ")");
													}
													sbWorkers.Append(Environment.NewLine);
												}
											}
										}
									}

									// Route columns are bound in the INSERT's column order, with
									// the workers text built above going last.
									ErrSNum = 140;
									CmdTemp.Parameters.Clear();
									CmdTemp.Parameters.AddWithValue("@RouteID", intCurrentRouteID);
									CmdTemp.Parameters.AddWithValue("@RouteName", rstData.ConvertNullToString("RouteName").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@RouteType", rstData.ConvertNullToString("RouteType").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@RouteLocation", rstData.ConvertNullToString("RouteLocation").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@RouteNotes", rstData.ConvertNullToString("RouteNotes").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@VehicleName1", rstData.ConvertNullToString("VehicleName1").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@VehicleName2", rstData.ConvertNullToString("VehicleName2").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@VMaxOcc1", rstData.ConvertToInt32("VMaxOcc1"));
									CmdTemp.Parameters.AddWithValue("@VMaxOcc2", rstData.ConvertToInt32("VMaxOcc2"));
									CmdTemp.Parameters.AddWithValue("@RouteVehicleComment1", rstData.ConvertNullToString("RouteVehicleComment1").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@RouteVehicleComment2", rstData.ConvertNullToString("RouteVehicleComment2").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@Workers", sbWorkers.ToString().TrimSpacesOrDBNull());

									CmdTemp.ExecuteNonQuery();
								}
								}
							}
						}
						// The report connection is closed here and reopened below only when there
						// are contacts to insert.
						ConnTemp.Close();

						string strOrderByField = string.Empty;
						int intItemKey = ((SS_KeyValuePair)cboReportSortBy.SelectedItem).Key;
						// Sort key 40 orders contacts by RouteOrder1, a key equal to
						// mucCalendar_MaxDays orders them by RouteOrder2, and any other key orders
						// them by ContactName.
						if (intItemKey == 40) {
							strOrderByField = "RouteOrder1";
						} else if (intItemKey == mucCalendar_MaxDays) {
							strOrderByField = "RouteOrder2";
						} else {
							strOrderByField = "ContactName";
						}

						// The EXISTS subquery reads the route table just written, in the report
						// database file, through the IN clause. Contacts are therefore copied only
						// for routes inserted in the first phase, which carries over its route
						// filter.
						CmdMain.CommandText = "SELECT c.* FROM SchedulerRouteContactsGrid_vw AS c WHERE EXISTS (SELECT 1 FROM [" + strTableName1 + "] IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + " WHERE RouteID = c.RouteID) ORDER BY " + strOrderByField + ";";

						// Finding no contacts is not an error: the method still returns true, with
						// strTableName2 left empty.
						using (OleDbDataReader rstData = CmdMain.ExecuteReader(CommandBehavior.Default)) {
							if (rstData.HasRows) {
								ConnTemp.Open();
								CmdTemp.CommandText = "INSERT INTO [" + strTableName2 + @"] (RouteID, ContactSortOrder, ContactName, ContactType, RouteOrder1, RouteTime1, RouteOrder2, RouteTime2, Comments, AddressLine, CityStatePostal, ContactAddressDirections, ContactPhone1, ContactPhone2, ContactEmail, ContactBirthDate, ContactSSGrade, ContactGrade, ParentsGuardians) VALUES (@RouteID, @ContactSortOrder, @ContactName, @ContactType, @RouteOrder1, @RouteTime1, @RouteOrder2, @RouteTime2, @Comments, @AddressLine, @CityStatePostal, @ContactAddressDirections, @ContactPhone1, @ContactPhone2, @ContactEmail, @ContactBirthDate, @ContactSSGrade, @ContactGrade, @ParentsGuardians);";
								// intSortOrder records each contact's position in the chosen ORDER
								// BY across all routes, starting at 1 for the first row read.
								int intSortOrder = 0;
								while (rstData.Read()) {
									intSortOrder++;
									CmdTemp.Parameters.Clear();
									// This direct (int) unboxing, unlike the helpers used
									// elsewhere, throws if RouteID is Null or not an Int32.
									CmdTemp.Parameters.AddWithValue("@RouteID", (int)rstData["RouteID"]);
									CmdTemp.Parameters.AddWithValue("@ContactSortOrder", intSortOrder);
									CmdTemp.Parameters.AddWithValue("@ContactName", rstData.ConvertNullToString("ContactName").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@ContactType", rstData.ConvertNullToString("ContactType").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@RouteOrder1", rstData.ConvertToInt32("RouteOrder1"));
									// Each detail column is filled only when its include flag is
									// set and is DBNull otherwise. bDirections governs both route
									// times while the route orders are always written, and bGrade
									// governs both grade columns.
									CmdTemp.Parameters.AddWithValue("@RouteTime1", bDirections ? rstData.ConvertNullToString("RouteTime1").TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@RouteOrder2", rstData.ConvertToInt32("RouteOrder2"));
									CmdTemp.Parameters.AddWithValue("@RouteTime2", bDirections ? rstData.ConvertNullToString("RouteTime2").TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@Comments", bComments == true ? rstData.ConvertNullToString("Comments").TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@AddressLine", bAddress ? rstData.ConvertNullToString("ContactAddress").TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@CityStatePostal", bAddress ? rstData.ConvertNullToString("ContactCityStateZip").TrimSpacesOrDBNull() : DBNull.Value);
									// The label is prepended before TrimSpacesOrDBNull is applied,
									// so it is part of the value that helper receives even when
									// the source field is empty.
									CmdTemp.Parameters.AddWithValue("@ContactAddressDirections", bAddrDirections ? ("Directions: " + rstData.ConvertNullToString("ContactAddressDirections")).TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@ContactPhone1", bPhones ? rstData.ConvertNullToString("ContactPhone1").TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@ContactPhone2", bPhones ? rstData.ConvertNullToString("ContactPhone2").TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@ContactEmail", bEmail ? rstData.ConvertNullToString("ContactEmail").TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@ContactBirthDate", bBirthDate ? ("Birth: " + rstData.ConvertNullToString("ContactBirthDate")).TrimSpacesOrDBNull() : DBNull.Value);
									// The church-school grade label is the configured
									// Cls_Project.UDF_ChurchSchool text.
									CmdTemp.Parameters.AddWithValue("@ContactSSGrade", bGrade ? (Cls_Project.UDF_ChurchSchool + ": " + rstData.ConvertNullToString("ContactSSGrade")).TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@ContactGrade", bGrade ? ("School grade: " + rstData.ConvertNullToString("ContactGrade")).TrimSpacesOrDBNull() : DBNull.Value);
									CmdTemp.Parameters.AddWithValue("@ParentsGuardians", bParentsGuardians ? ("Parents / guardians: " + rstData.ConvertNullToString("ParentsGuardians")).TrimSpacesOrDBNull() : DBNull.Value);

									CmdTemp.ExecuteNonQuery();
								}
							}
						}
					}
				}

				ErrSNum = 200;

				return true;
			} catch (Exception ex) {
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ErrSNum, string.Empty);
				return false;
			} finally {
				ResetProgressBar();
			}
		}
        /// <summary>
        /// Fills the table described by clsTable with inventory items flagged as vehicles and their
        /// maintenance records. An intVehicleID of 0 or less means all vehicles, and the
        /// maintenance date range applies only when both dates are given. Only TableName and the
        /// generated INSERT text are read from clsTable.
        /// </summary>
        private bool FillReportWorkTable_Vehicles(ref SS_DB.Cls_DatabaseTableDefinition clsTable, int intVehicleID, string strDateFrom, string strDateTo)
		{
			int ErrSNum = 0;
			try {
				using (OleDbConnection ConnMain = new OleDbConnection(Cls_Project.DbConnString)) {
					ErrSNum = 110;
					using (OleDbConnection ConnTemp = new OleDbConnection(Cls_Project.ReportDbConnString)) {
						ErrSNum = 115;
						ConnTemp.Open();
						OleDbCommand CmdTemp = new OleDbCommand("DELETE * FROM " + clsTable.TableName + ";", ConnTemp);
						CmdTemp.ExecuteNonQuery();

						System.Text.StringBuilder sbCommand = new System.Text.StringBuilder();
						ConnMain.Open();
						// The left joins keep a vehicle with no maintenance as a single row with
						// Null maintenance fields. A vehicle with three maintenance records gives
						// three rows that repeat its inventory data. The maintainer's name comes
						// from the contact table.
						sbCommand.Append("SELECT i.*, m.*, c.ContactName AS MaintenanceBy FROM " + SS_DB.T_SchedulerInventory + " AS i LEFT JOIN (" + SS_DB.T_SchedulerMaintenance + " AS m LEFT JOIN " + SS_DB.T_SchedulerContact + " AS c ON m.MaintenanceByID = c.ContactID) ON i.InventoryID = m.InventoryID WHERE i.IsVehicle = True ");

						// Apply Filters
						if (intVehicleID > 0) {
							// The fixed IsVehicle condition lets every filter simply start with
							// AND.
							sbCommand.Append("AND (i.InventoryID = " + intVehicleID.ToString() + ") ");
						}
						if (strDateFrom.Length > 0 && strDateTo.Length > 0) {
							// A vehicle with no maintenance has a Null MaintenanceDate, which
							// never satisfies BETWEEN. With a date range, only vehicles having
							// maintenance inside it appear.
							sbCommand.Append("AND (m.MaintenanceDate BETWEEN CDATE(@DateFrom) AND CDATE(@DateTo)) ");
						}
						sbCommand.Append(";");

						ErrSNum = 120;
						OleDbCommand CmdMain = new OleDbCommand(sbCommand.ToString(), ConnMain);
						// Values are added only when the date clause was appended, keeping
						// placeholders and values equal in number and in order.
						if (strDateFrom.Length > 0 && strDateTo.Length > 0) {
							CmdMain.Parameters.AddWithValue("@DateFrom", strDateFrom);
							CmdMain.Parameters.AddWithValue("@DateTo", strDateTo);
						}
						int intProgressCount = 0;
						int intRecCount = 0;
						using (OleDbDataReader rstData = CmdMain.ExecuteReader(CommandBehavior.Default)) {
							if (rstData.HasRows) {
								while (rstData.Read()) {
									intRecCount++;
								}
							}
						}
						if (intRecCount == 0) {
							SS_Messaging.DisplayNoDataFoundMsg();
							return false;
						} else {
							InitProgressBar(intRecCount, true);
						}

						using (OleDbDataReader rstData = CmdMain.ExecuteReader(CommandBehavior.Default)) {
							ErrSNum = 125;
							if (rstData.HasRows) {
								while (rstData.Read()) {
									ErrSNum = 130;
									// The INSERT text comes from the table definition. Since OleDb
									// binds by position, the parameters below must follow the
									// order of the placeholders it produces.
									CmdTemp.CommandText = clsTable.BuildSQLToINSERTWithVALUES();

									if (mbCancelProgressBar == false) {
										intProgressCount += 1;
										if (intProgressCount % 2 == 0) {
											ctlSSProgressBar.ProgressBarValue = intProgressCount;
											Application.DoEvents();
											Cursor.Current = Cursors.WaitCursor;
										}
									}

									ErrSNum = 140;
									CmdTemp.Parameters.Clear();
									CmdTemp.Parameters.AddWithValue("@InventoryID", rstData.ConvertToInt32("InventoryID"));
									CmdTemp.Parameters.AddWithValue("@InventoryName", rstData.ConvertNullToString("InventoryName").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@InventoryType", rstData.ConvertNullToString("InventoryType").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@InventoryQuantity", rstData.ConvertToInt32("InventoryQuantity"));
									CmdTemp.Parameters.AddWithValue("@InventoryLocation", rstData.ConvertNullToString("InventoryLocation").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@InventoryNotes", rstData.ConvertNullToString("InventoryNotes").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@NotActive", rstData.ConvertNullToBool("NotActive"));
									CmdTemp.Parameters.AddWithValue("@InvManufacturerModel", rstData.ConvertNullToString("InvManufacturerModel").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@InvSerialNum", rstData.ConvertNullToString("InvSerialNum").TrimSpacesOrDBNull());
									// Date fields are passed as the raw field value, so a Null
									// stays DBNull instead of going through a conversion.
									CmdTemp.Parameters.AddWithValue("@InvAcquisitionDate", rstData["InvAcquisitionDate"]);
									CmdTemp.Parameters.AddWithValue("@InvReceiptNum", rstData.ConvertNullToString("InvReceiptNum").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@InvVendor", rstData.ConvertNullToString("InvVendor").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@InvOrigValuePerItem", rstData.ConvertToDouble("InvOrigValuePerItem"));
									CmdTemp.Parameters.AddWithValue("@InvCurrValuePerItem", rstData.ConvertToDouble("InvCurrValuePerItem"));
									CmdTemp.Parameters.AddWithValue("@InvCurrValueAsOf", rstData["InvCurrValueAsOf"]);
									CmdTemp.Parameters.AddWithValue("@VehicleBusNumber", rstData.ConvertNullToString("VehicleBusNumber").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@VehicleLicensePlate", rstData.ConvertNullToString("VehicleLicensePlate").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@VehicleMaxOccupancy", rstData.ConvertToInt32("VehicleMaxOccupancy"));
									CmdTemp.Parameters.AddWithValue("@VehicleInsuranceInfo", rstData.ConvertNullToString("VehicleInsuranceInfo").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@VehicleMakeModelYear", rstData.ConvertNullToString("VehicleMakeModelYear").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@VehicleVIN", rstData.ConvertNullToString("VehicleVIN").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@VehicleWheelchair", rstData.ConvertNullToBool("VehicleWheelchair"));
									CmdTemp.Parameters.AddWithValue("@VehicleCDLRequired", rstData.ConvertNullToBool("VehicleCDLRequired"));
									CmdTemp.Parameters.AddWithValue("@MaintenanceType", rstData.ConvertNullToString("MaintenanceType").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@MaintenanceDate", rstData["MaintenanceDate"]);
									CmdTemp.Parameters.AddWithValue("@MaintenanceDescription", rstData.ConvertNullToString("MaintenanceDescription").TrimSpacesOrDBNull());
									CmdTemp.Parameters.AddWithValue("@MaintenanceBy", rstData.ConvertNullToString("MaintenanceBy").TrimSpacesOrDBNull());
									// Cost and mileage go through the numeric helpers, as the
									// other numeric columns do, rather than being passed as raw
									// field values.
									CmdTemp.Parameters.AddWithValue("@MaintenanceCost", rstData.ConvertToDouble("MaintenanceCost"));
									CmdTemp.Parameters.AddWithValue("@MaintenanceMileage", rstData.ConvertToInt32("MaintenanceMileage"));
									CmdTemp.Parameters.AddWithValue("@MaintenanceNotes", rstData.ConvertNullToString("MaintenanceNotes").TrimSpacesOrDBNull());

									CmdTemp.ExecuteNonQuery();
								}
							}
						}
					}
				}

				ErrSNum = 200;

				return true;
			} catch (Exception ex) {
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ErrSNum, string.Empty);
				return false;
			} finally {
				ResetProgressBar();
			}
		}
	}
}
