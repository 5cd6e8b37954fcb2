/*
 * Builds the work tables behind attendance reports and restores saved favorite views and reports
 * onto the attendance form. The roster path runs in order: FillChurchRosterDates works out
 * seventeen column dates and the months they touch. FillReportWorkTable_AttRoster then empties the
 * roster table in the report database, copies the selected people into it and writes an X for each
 * roster date a person attended. FillReportWorkTableFromGrid instead copies the rows behind a data
 * grid into a report table. Both fill methods share the progress bar and the mbCancelProgressBar
 * flag: DoEvents lets a cancel set the flag, the loop stops and the flag is reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
	public partial class frmSS_Attendance : Form
	{

		#region Report Processing

		/// <summary>
		/// Returns seventeen dates that begin at the roster start date, each one increment after
		/// the last, and appends each month number (1 to 12) they fall in to lstMonths, skipping
		/// duplicates. The increment key picks the step: 0 is 7 days, 1 is 1 day and 2 is 14 days.
		/// Any other key leaves the step at 0, so all seventeen dates equal the start. For example,
		/// a weekly roster ends 16 × 7 = 112 days after the start. The start date box must hold a
		/// date, because .Value is read without a check.
		/// </summary>
		private DateTime?[] FillChurchRosterDates(ref List<int> lstMonths)
		{
			// Seventeen slots match the Attended1 to Attended17 columns that the roster fill marks
			// later.
			DateTime?[] dteDates = new DateTime?[17];
			double dblDaysToAdd = 0;
			int intRosterIncrmentDefinition = ((SS_KeyValuePair)cboReportRosterIncrementBy.SelectedItem).Key;

			switch (intRosterIncrmentDefinition)
			{
				case 0:
					dblDaysToAdd = 7;
					break;
				case 1:
					dblDaysToAdd = 1;
					break;
				case 2:
					dblDaysToAdd = 14;
					break;
			}

			dteDates[0] = txtReportRosterStartDate.GetDate();
			// lstMonths is appended to and never cleared here, so it should arrive empty; the
			// birthday marker in the roster fill tests against it.
			lstMonths.Add(dteDates[0].Value.Month);

			for (int i = 1; i < 17; i++)
			{
				dteDates[i] = dteDates[i - 1].Value.AddDays(dblDaysToAdd);

				if (!lstMonths.Contains(dteDates[i].Value.Month))
				{
					lstMonths.Add(dteDates[i].Value.Month);
				}
			}

			return dteDates;
		}

		/// <summary>
		/// Refills the roster report table and returns true when it holds rows. It returns false
		/// when no people match, when the user cancels, when phone and email formatting fails, or
		/// after a reported exception. The three ref flags are only ever set to true, from the
		/// checked Include items, so callers pass them in as false and read them afterwards.
		/// dteDates must hold seventeen dates, and lstMonths the months from FillChurchRosterDates.
		/// </summary>
		private bool FillReportWorkTable_AttRoster(int intRosterType, int intFormat, ref List<int> lstMonths, ref DateTime?[] dteDates, string strTableName,
		                                           ref bool bInclude_BirthMonthDay, ref bool bInclude_BlanksForVisitors, ref bool bInclude_SubgroupOrListName)
		{
			try
			{
				StringBuilder MySQL = new StringBuilder();
				string strBirthInfo = string.Empty;
				string strMonth = string.Empty;
				string strGradeGroupByValue = string.Empty;
				string strGradeGroupByName = string.Empty;
				string strSection = string.Empty;
				bool bInclude_PhoneAndEmail = false;
				bool bInclude_FamilyInfo = false;
				bool bInclude_MemberInfo = false;

				// Each recognized key sets one flag: 200 BlanksForVisitors, 111 BirthMonthDay, 101
				// PhoneAndEmail, 50 SubgroupOrListName, 202 MemberInfo and 122 FamilyInfo; any
				// other checked key is ignored.
				foreach (SS_KeyValuePair clsItem in lboReportInclude.CheckedItems)
				{
					switch (clsItem.Key)
					{
						case 200:
							bInclude_BlanksForVisitors = true;
							break;
						case 111:
							bInclude_BirthMonthDay = true;
							break;
						case 101:
							bInclude_PhoneAndEmail = true;
							break;
						case 50:
							bInclude_SubgroupOrListName = true;
							break;
						case 202:
							bInclude_MemberInfo = true;
							break;
						case 122:
							bInclude_FamilyInfo = true;
							break;
					}
				}

				using (OleDbConnection DbConn = new OleDbConnection(Cls_Project.DbConnString))
				{
					DbConn.Open();
					OleDbCommand DbCommand = new OleDbCommand();
					DbCommand.Connection = DbConn;

					//DELETE ALL THE ROWS IN THE REPORT TABLE
					DbCommand.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName + "];";
					// The [;Database=path].[table] form lets this connection to the main database
					// delete from the table that lives in the separate report database.
					DbCommand.ExecuteNonQuery();

					MySQL.Append("SELECT * FROM " + SS_DB.V_PersonAndContactSource + " AS p ");

					// Holds an event condition only when the event combo is shown and has a
					// selection; the condition is passed to BuildSQL_WhoFilter.
					StringBuilder strEventFilter = new StringBuilder();
					if (cboReportRosterEvent.Visible && cboReportRosterEvent.SelectedIndex >= 0)
					{
						SS_KeyValuePair clsEvent = ((SS_KeyValuePair)cboReportRosterEvent.SelectedItem);
						strEventFilter.Append("(e.EventID = " + clsEvent.Key + ") ");
					}

					int intReportWho = ((SS_KeyValuePair)cboReportWho.SelectedItem).Key;

					RefreshReportWhoSource(intReportWho);

					string WHO_INSERT = SS_Reporting.BuildSQL_WhoFilter(intReportWho, ref mstrReport_SubgroupTempTable, mbytReport_ListType,
					                                                    ref mstrReport_ListName, ref mstrReport_ListCategory,
					                                                    ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, in strEventFilter);

					// With who key 24 and member info included, people who have an empty grade and
					// are not removed are added with OR. The '' & field concatenation turns a null
					// grade into an empty string, so TRIM can compare it with ''.
					if (((SS_KeyValuePair)cboReportWho.SelectedItem).Key == 24 & bInclude_MemberInfo)
					{
						if (WHO_INSERT.Length > 0)
						{
							WHO_INSERT += "OR ";
						}

						WHO_INSERT += "(TRIM('' & ChurchSchoolGrade) = '' AND IsRemoved = false) ";
					}

					if (WHO_INSERT.Length > 0)
					{
						MySQL.Append("WHERE " + WHO_INSERT);
					}

					MySQL.Append(";");
					DbCommand.CommandText = MySQL.ToString();

					//we need to get recordcount because for progress bar.
					int intRecordCount = 0;
					int intRecordsProcessed = 0;
					// The query runs once only to count rows for the progress bar range, then runs
					// again below to read them; zero rows ends the method with the no-data
					// message.
					using (OleDbDataReader DR = DbCommand.ExecuteReader(CommandBehavior.Default))
					{
						if (DR.HasRows)
						{
							while (DR.Read())
							{
								intRecordCount++;
							}
						}
					}

					if (intRecordCount == 0)
					{
						SS_Messaging.DisplayNoDataFoundMsg();
						return false;
					}

					// Rows are read from the main database and written through a second connection
					// to the report database, so the reader stays open while the inserts run.
					using (OleDbDataReader DR = DbCommand.ExecuteReader(CommandBehavior.Default))
					{
						InitProgressBar(intRecordCount);

						//open our table that we'll insert INTO
						using (OleDbConnection DbConn2 = new OleDbConnection(Cls_Project.ReportDbConnString))
						{
							DbConn2.Open();
							OleDbCommand DbCommand2 = new OleDbCommand();
							DbCommand2.Connection = DbConn2;

							//build our insert statement
							MySQL.Clear();
							// OleDb binds parameters by position, not by name, so the AddWithValue
							// calls below must stay in the same order as this VALUES list.
							MySQL.Append("INSERT INTO " + strTableName + " ");
							MySQL.Append("(PersonID, HouseID, PersonName, HouseholdName, ContactInfo, PersonalInfo, GroupByValue, GroupByDisplayText) ");
							MySQL.Append("VALUES (@PersonID, @HouseID, @PersonName, @HouseholdName, @ContactInfo, @PersonalInfo, @GroupByValue, @GroupByDisplayText);");
							DbCommand2.CommandText = MySQL.ToString();

							StringBuilder strContactInfoText = new StringBuilder();


							while (DR.Read())
							{
								if (mbCancelProgressBar)
								{
									break;
								}

								intRecordsProcessed++;
								// Every fifth record moves the bar and calls DoEvents, so the form
								// can repaint and handle input such as a cancel that sets
								// mbCancelProgressBar, which is checked on the next row.
								if (intRecordsProcessed % 5 == 0)
								{
									ctlSSProgressBarWpf1.ProgressBarValue = intRecordsProcessed;
									Application.DoEvents();
									Cursor.Current = Cursors.WaitCursor;
								}

								strContactInfoText.Clear();

								//load values into the parameters
								DbCommand2.Parameters.Clear();
								DbCommand2.Parameters.AddWithValue("@PersonID", (int)DR["PersonID"]);
								DbCommand2.Parameters.AddWithValue("@HouseID", (int)DR["HouseID"]);
								// With family info the full PersonName is stored; otherwise
								// PersonShortName is stored.
								if (bInclude_FamilyInfo)
								{
									DbCommand2.Parameters.AddWithValue("@PersonName", DR.ConvertNullToString("PersonName"));
								}
								else
								{
									DbCommand2.Parameters.AddWithValue("@PersonName", DR.ConvertNullToString("PersonShortName"));
								}

								DbCommand2.Parameters.AddWithValue("@HouseholdName", DR.ConvertNullToString("HouseholdName"));

								if (bInclude_PhoneAndEmail)
								{
									// A failure here returns false at once, and the rows already
									// inserted stay in the table.
									if (!SetReportParameter_PhoneAndEmail(ref strContactInfoText, DR))
									{
										return false;
									}
									DbCommand2.Parameters.AddWithValue("@ContactInfo", strContactInfoText.ToString());
								}
								else
								{
									DbCommand2.Parameters.AddWithValue("@ContactInfo", DBNull.Value);
								}

								strBirthInfo = string.Empty;

								// A birthday in any month the roster spans gets a leading *. For
								// example, a person born in a roster month shows * followed by the
								// month and day in the Windows month-day pattern. A missing
								// birthdate, or the option left unchecked, leaves PersonalInfo
								// null.
								if (bInclude_BirthMonthDay)
								{
									DateTime? dteBirthDate = DR.ConvertToNullableDateTime("Birthdate");

									if (dteBirthDate != null)
									{
										strMonth = string.Empty;
										if (lstMonths.Contains(dteBirthDate.Value.Month))
										{
											strMonth = "*";
										}

										strBirthInfo = strMonth + dteBirthDate.Value.ToString(SS_UI.GetWindowsMonthDayPattern(true));
									}
								}

								if (strBirthInfo.Length > 0)
								{
									DbCommand2.Parameters.AddWithValue("@PersonalInfo", strBirthInfo);
								}
								else
								{
									DbCommand2.Parameters.AddWithValue("@PersonalInfo", DBNull.Value);
								}

								//Group-By Info
								strGradeGroupByValue = null;
								strGradeGroupByName = null;
								// Roster type 0 groups by grade. The grade number is zero-padded
								// to three digits so the values sort in grade order as text: grade
								// number 5 named Fifth gives 005-Fifth. With format 1 and section
								// A, both the value and the name gain " (A)". Other roster types
								// insert empty strings.
								if (intRosterType == 0)
								{
									int intGradeNumber = DR.ConvertToInt32("ChurchSchoolGradeNumber");
									strGradeGroupByValue = intGradeNumber.ToString("000") + "-" + DR.ConvertNullToString("ChurchSchoolGrade");

									strGradeGroupByName = DR.ConvertNullToString("ChurchSchoolGrade");
									if (strGradeGroupByName.Length == 0)
									{
										strGradeGroupByName = "(no grade assigned)";
									}

									if (intFormat == 1)
									{
										strSection = DR.ConvertNullToString("ChurchSchoolSection");
										if (strSection.Length > 0)
										{
											strGradeGroupByValue = strGradeGroupByValue + " (" + strSection + ")";
											strGradeGroupByName = strGradeGroupByName + " (" + strSection + ")";
										}
									}
								}
								else
								{
									strGradeGroupByValue = "";
									strGradeGroupByName = "";
								}

								DbCommand2.Parameters.AddWithValue("@GroupByValue", strGradeGroupByValue);
								DbCommand2.Parameters.AddWithValue("@GroupByText", strGradeGroupByName);

								//do the insert
								DbCommand2.ExecuteNonQuery();
							} //end while loop
						}

						// After a cancel the flag is reset so the next run starts clean, and false
						// is returned before any attendance is marked.
						if (!mbCancelProgressBar)
						{
							ctlSSProgressBarWpf1.ProgressBarValue = intRecordCount;
						}
						else
						{
							mbCancelProgressBar = false;
							return false;
						}
					}

					Cursor.Current = Cursors.WaitCursor;

					//Now get the attendance dates with the records originally retrieved.
					MySQL.Clear();
					// A single-row probe checks whether any Type3 attendance exists on or after
					// the first roster date; when none does, the seventeen updates are skipped.
					MySQL.Append("SELECT 1 FROM AttendanceDetail WHERE AttendanceDetail.[Date] >= CDATE('" +
								 dteDates[0].Value.ToShortDateString() + "') ");
					MySQL.Append("AND Type3 = True;");
					DbCommand.CommandText = MySQL.ToString();

					bool bDataReturned = false;

					using (OleDbDataReader DR = DbCommand.ExecuteReader(CommandBehavior.SingleRow))
					{
						bDataReturned = DR.HasRows;
					}

					if (bDataReturned)
					{
						using (OleDbConnection DbConn2 = new OleDbConnection(Cls_Project.ReportDbConnString))
						{
							DbConn2.Open();
							OleDbCommand DbCommand2 = new OleDbCommand();
							DbCommand2.Connection = DbConn2;

							for (int i = 0; i < 17; i++)
							{
								Cursor.Current = Cursors.WaitCursor;

								//build our update statement
								MySQL.Clear();
								// Each pass writes X into column Attended1 through Attended17 for
								// people who have Type3 attendance on dteDates[i]; the IN clause
								// reads AttendanceDetail from the main database file through the
								// report connection.
								MySQL.Append("UPDATE " + strTableName + " SET Attended" + (i + 1) + " = 'X' WHERE PersonID IN (");
								MySQL.Append("SELECT PersonID FROM AttendanceDetail IN " + SS_DB.QuoteIt(SS_System.DatabasePathAndName) + " WHERE ");
								MySQL.Append("AttendanceDetail.[Date] = CDATE('" + dteDates[i].Value.ToShortDateString() + "') AND Type3 = True);");
								DbCommand2.CommandText = MySQL.ToString();

								//do the update
								DbCommand2.ExecuteNonQuery();
							}
						}
					}
				}

				return true;

			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}

		/// <summary>
		/// Copies every row of the grid's data source into the report table and returns true only
		/// when at least one row was copied without a cancel. Columns flagged ExcludeFromReport are
		/// skipped. The other columns supply parameters in grid column order, which must match the
		/// order BuildSQLToINSERTWithVALUES uses, because OleDb binds by position.
		/// </summary>
		private bool FillReportWorkTableFromGrid(ref CtlSSDataGrid grd, in SS_DB.Cls_DatabaseTableDefinition clsTable)
		{
			// intTryCount records the last stage reached and is passed to ProcessError to place a
			// failure: 100 before connecting, 110 after opening, 120 once the command exists.
			int intTryCount = 100;
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				bool bResult = false;
				int intFieldCount = grd.DataGridViewControl.ColumnCount;
				// Cleared here so a cancel left over from an earlier run does not stop this copy
				// at the first row.
				mbCancelProgressBar = false;

				using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
				{
					DbConn.Open();

					intTryCount = 110;
					//build our insert statement
					using (OleDbCommand DbCommand = new OleDbCommand(new StringBuilder(clsTable.BuildSQLToINSERTWithVALUES()).ToString(), DbConn))
					{
						intTryCount = 120;

						DataTable dtPersonSource = grd.DataGridViewSource.ToTable();
						int intRecordCount = dtPersonSource.Rows.Count;

						if (intRecordCount > 0)
						{
							int intRecordsProcessed = 0;

							InitProgressBar(intRecordCount);

							foreach (DataRow dtRow in dtPersonSource.Rows)
							{
								if (mbCancelProgressBar)
								{
									break;
								}

								intRecordsProcessed++;
								// Progress is refreshed every 19 rows. For example, 100 rows give
								// five updates before the final one sets the bar to the full
								// count.
								if (intRecordsProcessed % 19 == 0)
								{
									ctlSSProgressBarWpf1.ProgressBarValue = intRecordsProcessed;
									Application.DoEvents();
									Cursor.Current = Cursors.WaitCursor;
								}

								//load values into the parameters
								DbCommand.Parameters.Clear();
								for (int i = 0; i < intFieldCount; i++)
								{
									if (!grd.DataGridViewColumns[i].ExcludeFromReport)
									{
										DbCommand.Parameters.AddWithValue(grd.DataGridViewColumns[i].GetParameterName, dtRow[grd.DataGridViewColumns[i].DatabaseFieldName]);
									}
								}

								//do the insert
								DbCommand.ExecuteNonQuery();
							}

							if (!mbCancelProgressBar)
							{
								ctlSSProgressBarWpf1.ProgressBarValue = intRecordCount;
								bResult = true;
							}
							else
							{
								mbCancelProgressBar = false;
							}

						}
					}
				}



				return bResult;
			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, intTryCount);
				return false;
			}
			finally
			{
				// The cursor is restored on every path, including errors and cancels.
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion

		#region Form Control

		/// <summary>
		/// Re-enables the tab control and the favorites panel, then restores the normal cursor and
		/// undims the form.
		/// </summary>
		private void Form_AllowUserInput()
		{
			tabSS_Attendance.Enabled = true;
			pnlFavorites.Enabled = true;

			Cursor.Current = Cursors.Default;
			DimTheForm(false);
		}


		/// <summary>
		/// Dims the form first, then disables the tabs and shows the wait cursor; the favorites
		/// panel is left as it is.
		/// </summary>
		private void Form_PreventUserInput()
		{
			DimTheForm(true);

			tabSS_Attendance.Enabled = false;

			Cursor.Current = Cursors.WaitCursor;
		}

		#endregion


		#region Misc

		/// <summary>
		/// Fills dteDates from index 0 with up to siOccurrences distinct dates for the event,
		/// oldest or newest first. It returns how many dates were found, or 0 after a reported
		/// error. The query runs twice: once loaded into a DataTable only to count rows, then read
		/// again to copy the dates. dteDates must therefore have room for every row returned, and
		/// slots past the count keep their previous values.
		/// </summary>
		private int GetActualEventOccurrences(int intSelectedEventID, short siOccurrences, bool bOldestFirst, ref DateTime?[] dteDates)
		{
			try
			{
				int intRecordCount = 0;

				using (OleDbConnection DbConn = new OleDbConnection(Cls_Project.DbConnString))
				{
					DbConn.Open();

					StringBuilder MySQL = new StringBuilder("SELECT " +
															"TOP " + siOccurrences + " " +
															"(es.[Date]) AS EventDate " +
															"FROM EventSummary AS es " +
															"WHERE es.EventID = " + intSelectedEventID + " " +
															"GROUP BY es.[Date] " +
															"ORDER BY es.[Date] ");
					if (bOldestFirst)
					{
						MySQL.Append("ASC;");
					}
					else
					{
						MySQL.Append("DESC;");
					}

					using (OleDbCommand DbCommand = new OleDbCommand(MySQL.ToString(), DbConn))
					{
						using (OleDbDataReader DR = DbCommand.ExecuteReader(CommandBehavior.Default))
						{
							if (DR.HasRows)
							{
								DataTable dataTable = new DataTable();
								dataTable.Load(DR);
								intRecordCount = dataTable.Rows.Count;
							}
						}

						using (OleDbDataReader DR = DbCommand.ExecuteReader(CommandBehavior.Default))
						{
							int intRow = 0;
							while (DR.Read())
							{
								dteDates[intRow] = (DateTime)DR["EventDate"];
								intRow++;
							}
						}
					}
				}

				return intRecordCount;
			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
				return 0;
			}
		}

		/// <summary>
		/// Sets a ref flag to true for each recognized checked Include key (100, 101, 110, 112,
		/// 120, 121, 203) and never sets one to false, so callers must start the flags at false.
		/// </summary>
		private void GetReportInclusions(ref bool bCurrentAddress, ref bool bPhoneEmail, ref bool bBirthAgeSex, ref bool bFamilyInfo, ref bool bMemberInfo, ref bool bVisitInfo,
		                                 ref bool bAttEventInfo)

		{
			foreach (SS_KeyValuePair clsItem in lboReportInclude.CheckedItems)
			{
				switch (clsItem.Key)
				{
					case 100:
						bCurrentAddress = true;
						break;
					case 101:
						bPhoneEmail = true;
						break;
					case 110:
						bBirthAgeSex = true;
						break;
					case 112:
						bFamilyInfo = true;
						break;
					case 120:
						bMemberInfo = true;
						break;
					case 121:
						bVisitInfo = true;
						break;
					case 203:
						bAttEventInfo = true;
						break;
				}
			}
		}

		/// <summary>
		/// Maps a stored grid ID to its grid control. IDs 210 to 216 and 220 to 223 are known; any
		/// other ID returns null, which GotoUserView reports to the user.
		/// </summary>
		private CtlSSDataGrid GetSelectedDataGridControl(int intGridID)
		{
			try
			{
				switch (intGridID)
				{
					case 210:
						return grdAttBatch;
					case 211:
						return grdAttendanceDetail;
					case 212:
						return grdAttByPersonByEvent;
					case 214:
						return grdAttByPersonByWeek;
					case 215:
						return grdAttByPersonByYear;
					case 213:
						return grdAttByPersonByType;
					case 216:
						return grdAttendanceByYear;
					case 220:
						return grdAttEvent;
					case 221:
						return grdEventByDate;
					case 222:
						return grdEventByYear;
					case 223:
						return grdEventEnrollees;
					default:
						return null;
				}
			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}


		/// <summary>
		/// Runs a favorite action. 100, 101 and 102 open a grid and press its Add button; 110 and
		/// 111 only open a grid. 150 and 151 go to tab index 3 and start the chosen tool only when
		/// its OK button is enabled. Unknown IDs do nothing.
		/// </summary>
		private void GotoUserAction(short siActionID)
		{
			try
			{
				switch (siActionID) //Attendance Type
				{
					case 100:
						SwitchToDataGridView(210);
						grdAttBatch.Button_Add.PerformClick();
						break;
					case 101:
						SwitchToDataGridView(211);
						grdAttendanceDetail.Button_Add.PerformClick();
						break;
					case 102:
						SwitchToDataGridView(221);
						grdEventByDate.Button_Add.PerformClick();
						break;
					case 110:
						SwitchToDataGridView(212);
						break;
					case 111:
						SwitchToDataGridView(213);
						break;
					case 150:
						tabSS_Attendance.SelectedIndex = 3;
						if (btnToolsOK.Enabled)
						{
							rdoFixBatchPostingMistakes.Checked = true;
							btnToolsOK.PerformClick();
						}

						Application.DoEvents();
						break;
					case 151:
						tabSS_Attendance.SelectedIndex = 3;
						if (btnToolsOK.Enabled)
						{
							rdoCombineAttendance.Checked = true;
							btnToolsOK.PerformClick();
						}

						Application.DoEvents();
						break;
				}
			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Restores a saved grid view. Refresh is suspended while the filters are set, so the grid
		/// loads only once, in LoadGridDataByGridID; the saved sort, column widths and column order
		/// are applied after that load. Grids 212 and 213 take their filters through
		/// SetRowFilter_AttExploreByPerson with their own controls instead of SetRowFilters. The
		/// Reports button is pressed only when bPrintReport is true and the grid shows a print
		/// button.
		/// </summary>
		private void GotoUserView(SS_Favorites.Cls_UserView clsView, bool bPrintReport = false)
		{
			try
			{
				CtlSSDataGrid grd = GetSelectedDataGridControl(clsView.DataGridID);

				if (grd != null)
				{
					grd.SuspendDataSourceRefresh = true;

					SwitchToDataGridView(clsView.DataGridID);

					if (grd.DataGridID == 212 || grd.DataGridID == 213) //These are PersonMatrix grids and their filters are different.
					{
						if (grd.DataGridID == 212)
						{
							SetRowFilter_AttExploreByPerson(ref clsView, ref grd, ref cboEventByPersonByEvent, ref cboWhoByPersonByEvent, ref lblWhoByPersonByEventDisplayText, ref cboOccurrencesByPersonByEvent,
							                                ref chkOldestFirstByPersonByEvent, ref cboPatternByPersonByEvent, ref txtSearchByPersonByEvent, ref btnClearSearchByPersonByEvent);
						}
						else if (grd.DataGridID == 213)
						{
							SetRowFilter_AttExploreByPerson(ref clsView, ref grd, ref cboTypeByPersonByType, ref cboWhoByPersonByType, ref lblWhoByPersonByTypeDisplayText, ref cboOccurrencesByPersonByType,
							                                ref chkOldestFirstByPersonByType, ref cboPatternByPersonByType, ref txtSearchByPersonByType, ref btnClearSearchByPersonByType);
						}
					}
					else
					{
						grd.SetRowFilters(clsView.Search1Text, clsView.SearchOperatorID, clsView.Search2Text, clsView.Filter1, clsView.Filter2, clsView.LimitIsEnabled);
					}

					grd.SuspendDataSourceRefresh = false;
					LoadGridDataByGridID(ref grd);

					if (!clsView.SortOrder.IsBlankEmptyOrWhiteSpace())
					{
						grd.DataGridViewSource.Sort = clsView.SortOrder;
					}

					string strCols = clsView.ColumnSettings;
					grd.ApplyGridColumnWidthAndOrder(in strCols);

					//Reports
					if (bPrintReport && grd.ShowPrintButton)
					{
						grd.Button_Reports.PerformClick();
					}
				}
				else
				{
					SS_Messaging.DisplayMsg("We could not determine the grid assigned to this view.  Please delete the view and recreate it.",
					                         SS_Messaging.Msg_CannotContinue);
				}


			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Restores a saved report onto the Reports tab and, when bPrintReport is true, runs it.
		/// Each section is restored only when its panel is visible. For that reason the report is
		/// selected in the list first, and DoEvents lets the form process that selection before the
		/// Visible checks. mbIsFavoriteLoading stays true throughout and is cleared in finally,
		/// even after an error.
		/// </summary>
		private void GotoUserReport(SS_Favorites.Cls_UserReport clsReport, bool bPrintReport = false)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				ResetAllReportVars();

				mbIsFavoriteLoading = true; //This will phuck up our form events for a change.
				tabSS_Attendance.SelectedIndex = 2; //set combos, etc., make any adjustments by going to the reports tab.

				SS_UI.FindKeyInKeyValuePairListBox(ref lboReportsList, clsReport.ReportID);
				Application.DoEvents();

				mintUserReportID = clsReport.UserReportID;

				lblReportName.Text = clsReport.ReportName;

				if (pnlReportWho.Visible)
				{
					SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportWho, clsReport.ReportWho);

					// The Who ID goes into the module field that matches the Who type, and the
					// label shows a readable name; the subgroup case also rebuilds the subgroup
					// temp table that the who filter later reads.
					switch (clsReport.ReportWho)
					{
						case (int)Cls_ReportWhoConstants.SubgroupID:
							mintReport_SubgroupID = clsReport.WhoID;

							string strSubgroups = string.Empty;
							string strSubgroupNames = string.Empty;
							SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strSubgroups, ref strSubgroupNames, ref mstrReport_SubgroupTempTable, true, true);

							lblReportWhoDisplayText.Text = strSubgroupNames;
							break;
						case (int)Cls_ReportWhoConstants.PersonID:
							mintReport_PersonID = clsReport.WhoID;

							lblReportWhoDisplayText.Text = SS_UI.GetRecordDisplayName((short)ListType.ByPerson, mintReport_PersonID);
							break;
						case (int)Cls_ReportWhoConstants.HouseholdID:
							mintReport_HouseholdID = clsReport.WhoID;

							lblReportWhoDisplayText.Text = SS_UI.GetRecordDisplayName((short)ListType.ByHousehold, mintReport_HouseholdID);
							break;
						case (int)Cls_ReportWhoConstants.ListDefinitionID:
							mbytReport_ListType = clsReport.WhoListType;
							mstrReport_ListName = clsReport.WhoListName;
							mstrReport_ListCategory = clsReport.WhoListCategory;

							lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);

							break;
					}
				}

				if (pnlReportFilter1.Visible)
				{
					SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportFilter1, clsReport.Filter1Selection);

					//This little check is to make sure somehow someone didn't change our data source values and left a bad setting.
					decimal dbl1 = Convert.ToDecimal(clsReport.Filter1Value);
					// A saved number is applied only inside the spinner's Minimum to Maximum
					// range, since setting Value outside it would throw; otherwise the control
					// keeps its current value.
					if (dbl1 >= updnReportFilter1.Minimum && dbl1 <= updnReportFilter1.Maximum)
					{
						updnReportFilter1.Value = dbl1;
					}
				}

				if (pnlReportDate.Visible)
				{
					// A null saved date falls back to today's date.
					txtReportDateFrom.DateBoxText = clsReport.DateFrom1 != null ? clsReport.DateFrom1.Value.ToShortDateString() : System.DateTime.Today.ToShortDateString();
					txtReportDateTo.DateBoxText = clsReport.DateTo1 != null ? clsReport.DateTo1.Value.ToShortDateString() : System.DateTime.Today.ToShortDateString();
				}
				if (pnlReportYear.Visible)
				{
					decimal dbl1;

					dbl1 = Convert.ToDecimal(clsReport.NumberFrom1);
					if (dbl1 >= updnReportYearFrom.Minimum && dbl1 <= updnReportYearFrom.Maximum)
					{
						updnReportYearFrom.Value = dbl1;
					}
					dbl1 = Convert.ToDecimal(clsReport.NumberTo1);
					if (dbl1 >= updnReportYearTo.Minimum && dbl1 <= updnReportYearTo.Maximum)
					{
						updnReportYearTo.Value = dbl1;
					}
				}
				if (pnlReportSearchBy.Visible)
				{
					// Category 0 restores search by type; any other value restores search by
					// event, with hide-inactive unchecked first.
					if (clsReport.SearchCategory == 0)
					{
						rdoReportSearchByType.Checked = true;
					}
					else
					{
						chkReportSearchBy_HideInactive.Checked = false;
						rdoReportSearchByEvent.Checked = true;
					}

					SS_UI.CheckListBox_SetCheckedItems(ref lboReportSearchBy, clsReport.SearchOptions, true);
				}


				if (pnlReportInclude.Visible)
				{
					SS_UI.CheckListBox_SetCheckedItems(ref lboReportInclude, clsReport.IncludeOptions, false);
				}

				if (pnlReportSortingGrouping.Visible)
				{
					cboReportSortBy.SelectedValue = Convert.ToInt32(clsReport.ReportSortBy);
				}

				if (pnlReportLayout.Visible)
				{
					if (clsReport.ReportFormat == 2)
					{
						rdoReportLayout2.Checked = true;
					}
					else
					{
						rdoReportLayout1.Checked = true;
					}
				}

				if (pnlReportAttRoster.Visible)
				{
					// The roster start date is read with .Value, so a saved roster report needs
					// DateFrom1. ReportType holds the increment key, and ReportFormat holds the
					// roster format.
					txtReportRosterStartDate.DateBoxText = clsReport.DateFrom1.Value.ToShortDateString();
					cboReportRosterIncrementBy.SelectedValue = Convert.ToInt32(clsReport.ReportType);
					cboReportRosterFormat.SelectedValue = Convert.ToInt32(clsReport.ReportFormat);
					txtReportRosterTeacher.Text = clsReport.Setting1;
					txtReportRosterNotes.Text = clsReport.Setting2;

					//At some point in the future the event type and event could get deleted, which would cause an error here.
					if (clsReport.Filter2Selection > 0 && cboReportRosterEvent.Visible)
					{
						// The event list is reloaded before the saved event is looked up in it.
						LoadCombo_RosterEvents();
						SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportRosterEvent, clsReport.Filter2Selection);
					}
				}

				if (pnlReportSearchBy.Visible && chkReportSearchBy_Aggregate.Visible)
				{
					chkReportSearchBy_Aggregate.Checked = Convert.ToBoolean(clsReport.Setting3);
				}

				chkReportNameAsTitle.Checked = clsReport.UseReportNameAsTitle;

				SS_UI.FindTextInComboBox(ref cboReportFont, clsReport.FontName, true, true);
				// A font scale of 0 is matched as "0"; any other scale is matched with one
				// decimal, so 1.5 stays 1.5 and 2 becomes 2.0.
				SS_UI.FindTextInComboBox(ref cboReportFontScale, clsReport.FontScale == 0.0 ? "0" : clsReport.FontScale.ToString("N1"), true, true);

				Application.DoEvents();

				//Load the report if requested
				if (bPrintReport)
				{
					btnReportRun.PerformClick();
				}
			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
			}
			finally
			{
				mbIsFavoriteLoading = false;
				Cursor.Current = Cursors.Default;
			}
		}


		/// <summary>
		/// Shows the batch import/export dialog, created with argument 200 and centered on this
		/// form, and returns whether the dialog reports that an export or import happened; an error
		/// is reported and gives false.
		/// </summary>
		private bool ImportExportAttendanceBatches()
		{
			try
			{
				bool bReturn = false;
				using (frmA_BatchImportExport frmExport = new frmA_BatchImportExport(200))
				{
					Form frmChild = frmExport;
					Form frmParent = this;
					SS_UI.CenterFormToParent(in frmChild, in frmParent, 0, 0);
					frmExport.ShowDialog(this);
					bReturn = frmExport.ExportOrImportOccurred;
					frmExport.Close();
				}

				return bReturn;
			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}

		#endregion


	}
}
