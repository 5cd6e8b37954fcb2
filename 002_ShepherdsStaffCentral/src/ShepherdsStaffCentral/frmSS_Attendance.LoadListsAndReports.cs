/*
 * Fills the attendance form's report-setup controls and two of its data grids.
 * LoadGrid_EventByYear reads per-event, per-year totals from the main database. It works out
 * averages and medians for each row, writes the results into a temporary table in the report
 * database, and loads the grid from that table. LoadGrid_EventEnrollees loads a grid straight from
 * a view, with an optional subgroup or list filter. LoadReportsListForAttendance fills the report
 * and grid-view lists whose keys LoadReport switches on; LoadReport then shows panels and fills
 * filter lists for the chosen report. The grid loaders block user input for their duration and
 * restore input and the focused control in finally; failures go to SS_ErrorHandling.ProcessError
 * and make the bool-returning loaders return false.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UserInfo;
using System.Text;

namespace ShepherdsStaffCentral
{
	public partial class frmSS_Attendance : Form
	{
		#region Private Members

		/// <summary>
		/// Rebuilds the temp table named by strTempTableName with one row per event and calendar
		/// year, then loads grdEventByYear from it. Returns false after the error has been
		/// processed.
		/// </summary>
		private bool LoadGrid_EventByYear(ref string strTempTableName, int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
		{
			// Captured before input is blocked so the finally block can put focus back where the
			// user left it.
			Control controlToReturnTo = ActiveControl;

			try
			{
				Form_PreventUserInput();

				//Load data in temp table
					using (OleDbConnection cnnTemp = new OleDbConnection(Cls_Project.ReportDbConnString))
					{
						cnnTemp.Open();

						OleDbCommand cmdTemp = new OleDbCommand();
						cmdTemp.Connection = cnnTemp;

						//Drop temporary table first if it exists
						if (SS_DB.DoesTableOrViewExist(in cnnTemp, ref strTempTableName))
						{
							cmdTemp.CommandText = "DROP TABLE [" + strTempTableName + "];";
							cmdTemp.ExecuteNonQuery();
						}

					//Create the table
						cmdTemp.CommandText = grdEventByYear.BuildSQLToCreateTable(strTempTableName, false);
						cmdTemp.ExecuteNonQuery();

				using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
				{
					cnn.Open();

						// Groups EventSummary rows by event and year of their date; the correlated
						// subqueries return that year's latest date and the number of summary
						// rows. For example, an event with three summary rows in one year yields
						// one row with EventCount 3.
						StringBuilder sbdSQL = new StringBuilder("SELECT es.EventID, e.EventName, e.Type1, e.Type2, e.Type3, e.Type4, e.Type5, e.IsActive, YEAR(es.[Date]) AS AttYear, ");
						sbdSQL.Append("(SELECT MAX(EventSummary.Date) FROM EventSummary WHERE EventSummary.EventID = es.EventID AND YEAR(EventSummary.[Date]) = YEAR(es.[Date])) AS LastOccurrenceInYear, ");
						sbdSQL.Append("SUM(es.TotalNonV) AS TotalNonVisitors, SUM(es.TotalV) AS TotalVisitors, SUM(es.Total) AS TotalAtt, ");
						sbdSQL.Append("(SELECT COUNT(EventID) FROM EventSummary WHERE EventSummary.EventID = es.EventID AND YEAR(EventSummary.[Date]) = YEAR(es.[Date])) AS EventCount ");
						sbdSQL.Append("FROM Event AS e INNER JOIN EventSummary AS es ON e.EventID = es.EventID ");
						sbdSQL.Append("GROUP BY es.EventID, e.EventName, e.Type1, e.Type2, e.Type3, e.Type4, e.Type5, e.IsActive, YEAR(es.[Date]);");
					OleDbCommand cmd = new OleDbCommand(sbdSQL.ToString(), cnn);
					using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
					{
						// These working variables and lists are declared once and reset for each
						// grouped row, so no value carries over from the previous event.
						int intEventID = 0, intEventCount = 0, intTotalAtt = 0, intTotalNonVisitors = 0, intTotalVisitors = 0;
							short intAttYear = 0;
							int intMedianTotalAtt = 0, intAvgTotalAtt = 0, intMedianTotalVisitors = 0, intAvgTotalVisitors = 0, intMedianTotalNonVisitors = 0, intAvgTotalNonVisitors = 0;
							List<double> lstIndividualEventTotals = new List<double>();
							List<double> lstIndividualEventTotalsOfVisitors = new List<double>();
							List<double> lstIndividualEventTotalsOfNonVisitors = new List<double>();
						// A second command on the main connection fetches the individual summary
						// rows for each grouped row while the outer reader is still open.
						OleDbCommand cmdForInd = new OleDbCommand();
						cmdForInd.Connection = cnn;

							// The INSERT text is built once and reused for every row; only the
							// parameters change per row.
							sbdSQL.Clear();
							sbdSQL.Append("INSERT INTO " + strTempTableName + " (EventID, EventName, AttYear, EventCount, LastOccurrenceInYear, TotalAtt, AvgTotalAtt, MedianTotalAtt, ");
							sbdSQL.Append("TotalNonVisitors, AvgNonVisitors, MedianNonVisitors, TotalVisitors, AvgVisitors, MedianVisitors, Type1, Type2, Type3, Type4, Type5, IsActive) ");
							sbdSQL.Append("VALUES (@EventID, @EventName, @AttYear, @EventCount, @LastOccurrenceInYear, @TotalAtt, @AvgTotalAtt, ");
							sbdSQL.Append("@MedianTotalAtt, @TotalNonVisitors, @AvgNonVisitors, @MedianNonVisitors, ");
							sbdSQL.Append("@TotalVisitors, @AvgVisitors, @MedianVisitors, @Type1, @Type2, @Type3, @Type4, @Type5, @IsActive);");
						cmdTemp.CommandText = sbdSQL.ToString();
							sbdSQL.Clear();
						while (dr.Read())
						{
								intEventID = (int)dr["EventID"];
								// The unboxing casts need exact provider types: AttYear as Int16,
								// EventCount as Int32, TotalAtt as Double. Any other type throws
								// InvalidCastException, which ends in the catch block.
								intAttYear = (short)dr["AttYear"];
								intEventCount = (int)dr["EventCount"];
								intTotalAtt = (int)(double)dr["TotalAtt"];
								//Could use Convert.ToDouble on these first two lines instead of TypeExtensions.ConvertToDouble
								intTotalNonVisitors = (int)dr.ConvertToDouble("TotalNonVisitors");
								intTotalVisitors = (int)dr.ConvertToDouble("TotalVisitors");
								intAvgTotalAtt = 0;
								intAvgTotalNonVisitors = 0;
								intAvgTotalVisitors = 0;
								// The guard avoids division by zero. Integer division truncates:
								// 250 people over 3 events gives an average of 83.
								if (intEventCount > 0)
								{
									intAvgTotalAtt = intTotalAtt / intEventCount;
									intAvgTotalNonVisitors = intTotalNonVisitors / intEventCount;
									intAvgTotalVisitors = intTotalVisitors / intEventCount;
								}
								//Get a list of the attendance numbers of every event that occurred during the year.
									cmdForInd.CommandText = "SELECT TotalNonV, TotalV, (TotalNonV + TotalV) AS TotalAtt FROM EventSummary WHERE EventID = @EventID AND YEAR(EventSummary.Date) = @Year;";
									// Parameters are cleared because the command is reused for
									// every grouped row. OleDb binds them by position, so @EventID
									// must come before @Year.
									cmdForInd.Parameters.Clear();
									cmdForInd.Parameters.AddWithValue("@EventID", intEventID);
									cmdForInd.Parameters.AddWithValue("@Year", intAttYear);
									using (OleDbDataReader drForInd = cmdForInd.ExecuteReader(CommandBehavior.Default))
									{
									// Medians and lists are reset before reading, so a year with
									// no detail rows does not inherit the previous event's
									// numbers.
									intMedianTotalAtt = 0;
									intMedianTotalVisitors = 0;
									intMedianTotalNonVisitors = 0;
									lstIndividualEventTotals.Clear();
									lstIndividualEventTotalsOfNonVisitors.Clear();
									lstIndividualEventTotalsOfVisitors.Clear();
											while (drForInd.Read())
											{
												lstIndividualEventTotals.Add(drForInd.ConvertToInt32("TotalAtt"));
												lstIndividualEventTotalsOfNonVisitors.Add(drForInd.ConvertToInt32("TotalNonV"));
												lstIndividualEventTotalsOfVisitors.Add(drForInd.ConvertToInt32("TotalV"));
											}
										// Each list gets its own median. If the median is
										// fractional, for instance 82.5 from an even number of
										// events, Convert.ToInt32 rounds to the even neighbour,
										// 82.
										intMedianTotalNonVisitors = Convert.ToInt32(SS_Data.CalculateMedianForList(ref lstIndividualEventTotalsOfNonVisitors));
										intMedianTotalVisitors = Convert.ToInt32(SS_Data.CalculateMedianForList(ref lstIndividualEventTotalsOfVisitors));
											intMedianTotalAtt = Convert.ToInt32(SS_Data.CalculateMedianForList(ref lstIndividualEventTotals));
									}

								// OleDb matches parameters by position, not by name, so the order
								// of these AddWithValue calls must follow the column order in the
								// INSERT statement.
								cmdTemp.Parameters.Clear();
								cmdTemp.Parameters.AddWithValue("@EventID", intEventID);
								cmdTemp.Parameters.AddWithValue("@EventName", dr.ConvertNullToString("EventName"));
								cmdTemp.Parameters.AddWithValue("@AttYear", intAttYear);
								cmdTemp.Parameters.AddWithValue("@EventCount", intEventCount);
								// The last occurrence date is passed through as the raw reader
								// value rather than converted.
								cmdTemp.Parameters.AddWithValue("@LastOccurrenceInYear", dr["LastOccurrenceInYear"]);
								cmdTemp.Parameters.AddWithValue("@TotalAtt", intTotalAtt);
								cmdTemp.Parameters.AddWithValue("@AvgTotalAtt", intAvgTotalAtt);
								cmdTemp.Parameters.AddWithValue("@MedianTotalAtt", intMedianTotalAtt);
								cmdTemp.Parameters.AddWithValue("@TotalNonVisitors", intTotalNonVisitors);
								cmdTemp.Parameters.AddWithValue("@AvgNonVisitors", intAvgTotalNonVisitors);
								cmdTemp.Parameters.AddWithValue("@MedianNonVisitors", intMedianTotalNonVisitors);
								cmdTemp.Parameters.AddWithValue("@TotalVisitors", intTotalVisitors);
								cmdTemp.Parameters.AddWithValue("@AvgVisitors", intAvgTotalVisitors);
								cmdTemp.Parameters.AddWithValue("@MedianVisitors", intMedianTotalVisitors);
								// Adds @Type1 through @Type5 in order, matching the INSERT list.
								// The bool cast throws if a type column is null.
								for (int i=1; i <= 5; i++)
								{
									cmdTemp.Parameters.AddWithValue("@Type" + i.ToString(), (bool)dr["Type" + i.ToString()]);
								}
								cmdTemp.Parameters.AddWithValue("@IsActive", (bool)dr["IsActive"]);
								cmdTemp.ExecuteNonQuery();
							}
						}
						// Once the reader is closed, the whole temp table is read back from the
						// report database and shown sorted by name, newest year first. Zero is
						// passed for the row to return to and the displayed position.
						sbdSQL.Clear();
						sbdSQL.Append("SELECT * FROM " + strTempTableName + ";");

						SS_UI_DataGrid.LoadSSDataGrid(ref grdEventByYear, in cnnTemp, ref sbdSQL, "EventName ASC, AttYear DESC", 0, 0);
				}
				}

				// The right-click menu is set up on the grid passed in by the caller.
				grd.SetupRightClickMenu(false);

				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				Form_AllowUserInput();
				ActiveControl = controlToReturnTo;
			}
		}

		/// <summary>
		/// Loads the enrollees view into grd. Because intIDToReturnTo and intDisplayedRowPosition
		/// are passed on, the grid can return to a row after reloading.
		/// </summary>
		private bool LoadGrid_EventEnrollees(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
		{
			Control controlToReturnTo = ActiveControl;

			try
			{
				Form_PreventUserInput();

				StringBuilder sbdSQL = new StringBuilder("SELECT * FROM AttEventEnrolleesGrid_vw AS x ");
				// A selected subgroup wins over a selected list; only one EXISTS filter is
				// appended, and with neither the view is loaded unfiltered.
				if (grd.SelectedSubgroupTempTable.Length > 0)
				{
					// WHERE is written here, and the helper appends the EXISTS clause that refers
					// to the view through alias x.
					sbdSQL.Append("WHERE ");
					SS_UI_DataGrid.AppendEXISTSClauseForSubgroup(ref grd, ref sbdSQL);
				}
				else if (grd.SelectedListName.Length > 0)
				{
					sbdSQL.Append("WHERE ");
					SS_UI_DataGrid.AppendEXISTSClauseForList(ref grd, ref sbdSQL);
				}; 

				using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
				{
					cnn.Open();
					// The connection is only needed while the grid is being filled and is disposed
					// straight after.
					SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbdSQL, "EventName, PersonName", intIDToReturnTo, intDisplayedRowPosition);
				}

				grd.SetupRightClickMenu(false);

				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				Form_AllowUserInput();
				ActiveControl = controlToReturnTo;
			}
		}

		/// <summary>
		/// The caller supplies an open connection and keeps ownership of it; only the command and
		/// reader are disposed here.
		/// </summary>
		private bool LoadList_DefineVisitors(in OleDbConnection cnn)
		{
			try
			{
				lboSettingVisitorDef.Items.Clear();

				// Reads the combo option rows stored for the user-defined visitors field.
				using (OleDbCommand objCmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + Cls_Project.gintFieldID_UserDefinedVisitors.ToString() + ";", cnn))
				{
					using (OleDbDataReader dr = objCmd.ExecuteReader(CommandBehavior.Default))
					{
						bool blnChecked = false;
						while (dr.Read())
						{
							// An item is checked only when the code text is exactly "Y"
							// (case-sensitive). A null code reads as an unchecked item.
							blnChecked = dr.ConvertNullToString(SS_DB.F_ComboOption_CodeText) == "Y";
							lboSettingVisitorDef.Items.Add(dr.ConvertNullToString(SS_DB.F_ComboOption_DisplayText), blnChecked);
						}
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
		}

		/// <summary>
		/// Fills lbo with the optional sections for a report type; an enum value not handled below
		/// leaves the list empty. The integer keys are not unique across types: 101 always reads
		/// "Phone and e-mail", but 203 carries a different label for AttByEventReport than for the
		/// behavior reports.
		/// </summary>
		private void LoadListBox_DataToInclude(ref CheckedListBox lbo, eRptSettings_Include e)
		{
			lbo.Items.Clear();
			// Items are SS_KeyValuePair objects, so the value and display members point at its key
			// and value fields.
			lbo.ValueMember = SS_Data.SS_KeyFieldName;
			lbo.DisplayMember = SS_Data.SS_ValueFieldName;

			if (e == eRptSettings_Include.AttByEventReport)
			{
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(100, "Current address"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(101, "Phone and e-mail"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(110, "Birth, age and sex"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(112, "Family information"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(120, "Member information"));
				if (e == eRptSettings_Include.AttByEventReport)
				{
					lbo.Items.Add(new SS_Data.SS_KeyValuePair(203, "Events that did not occur"));
				}
			}
			else if (e == eRptSettings_Include.AttBehaviorReport || e == eRptSettings_Include.AttBehaviorReportWithVisitInfo)
			{
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(100, "Current address"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(101, "Phone and e-mail"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(110, "Birth, age and sex"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(112, "Family information"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(120, "Member information"));
				// Visit information is offered only in the variant that LoadReport picks for users
				// with touchpoints access.
				if (e == eRptSettings_Include.AttBehaviorReportWithVisitInfo)
				{
					lbo.Items.Add(new SS_Data.SS_KeyValuePair(121, "Visit information"));
				}
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(203, "Event details"));
			}
			else if (e == eRptSettings_Include.AttendanceRoster || e == eRptSettings_Include.AttendanceRoster2)
			{
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(200, "Blanks for visitor names"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(111, "Birth month and day"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(122, "First, M.I., preferred"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(101, "Phone and e-mail"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(50, "Subgroup or list name"));
				// "Those not assigned a grade" appears only for AttendanceRoster, not
				// AttendanceRoster2.
				if (e == eRptSettings_Include.AttendanceRoster)
				{
					lbo.Items.Add(new SS_Data.SS_KeyValuePair(202, "Those not assigned a grade"));
				}
			}
			else if (e == eRptSettings_Include.EventSummary)
			{
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(204, "Event notes"));
				lbo.Items.Add(new SS_Data.SS_KeyValuePair(205, "Visitor notes"));
			}
		}

			/// <summary>
			/// Fills the report list and the grid-view list from fixed key/value pairs and selects
			/// the first report.
			/// </summary>
			private void LoadReportsListForAttendance()
			{
				// Sorting is off so items keep the order they are added in; for example, "Event
				// enrollees" (223) appears before "Event summary by date" (221).
				lboReportsList.Sorted = false;
				lboReportsList.Items.Clear();
				lboReportsList.ValueMember = "Key";
				lboReportsList.DisplayMember = "Value";

				lboGridViews.Sorted = false;
				lboGridViews.Items.Clear();
				lboGridViews.ValueMember = "Key";
				lboGridViews.DisplayMember = "Value";


				//Reports
				lboReportsList.Items.Add(new SS_Data.SS_KeyValuePair(200, "Attendance Behavior"));
				lboReportsList.Items.Add(new SS_Data.SS_KeyValuePair(201, "Attendance by Event"));
				lboReportsList.Items.Add(new SS_Data.SS_KeyValuePair(202, "Attendance Comparison"));
				lboReportsList.Items.Add(new SS_Data.SS_KeyValuePair(203, "Attendance Roster"));
				lboReportsList.Items.Add(new SS_Data.SS_KeyValuePair(204, "Event Summary"));


				//Grid Views
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(211, "Attendance detail"));
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(212, "Attendance by person: By event"));
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(213, "Attendance by person: By type"));
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(214, "Attendance by person: Weekly pattern"));
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(215, "Attendance by person: By year"));
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(216, "Attendance by year"));
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(220, "Event list"));
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(223, "Event enrollees"));
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(221, "Event summary by date"));
				lboGridViews.Items.Add(new SS_Data.SS_KeyValuePair(222, "Event summary by year"));


				// Selects the first report whenever the list is not empty.
				if (lboReportsList.Items.Count > 0) lboReportsList.SelectedIndex = 0;
			}

			/// <summary>
			/// Rebuilds the search-by list to match whichever radio button is checked. If neither
			/// is checked, the list stays empty and the All button is not clicked.
			/// </summary>
			private void LoadList_ReportSearchBy()
			{
			try
			{
				lboReportSearchBy.Items.Clear();
				lboReportSearchBy.ValueMember = SS_Data.SS_KeyFieldName;
				lboReportSearchBy.DisplayMember = SS_Data.SS_ValueFieldName;

				if (rdoReportSearchByType.Checked)
				{
					// Type entries use keys 1 to 5 with the user-defined attendance type labels as
					// their text.
					lboReportSearchBy.Items.Add(new SS_Data.SS_KeyValuePair(1, Cls_Project.UDF_AttendanceType1));
					lboReportSearchBy.Items.Add(new SS_Data.SS_KeyValuePair(2, Cls_Project.UDF_AttendanceType2));
					lboReportSearchBy.Items.Add(new SS_Data.SS_KeyValuePair(3, Cls_Project.UDF_AttendanceType3));
					lboReportSearchBy.Items.Add(new SS_Data.SS_KeyValuePair(4, Cls_Project.UDF_AttendanceType4));
					lboReportSearchBy.Items.Add(new SS_Data.SS_KeyValuePair(5, Cls_Project.UDF_AttendanceType5));
					// Fires the All button's click handler once the list is filled.
					btnReportSearchByAll.PerformClick();
				}
				else if (rdoReportSearchByEvent.Checked)
				{
					using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
					{
						cnn.Open();

						StringBuilder sbdSQL = new StringBuilder("SELECT EventID, EventName FROM " + SS_DB.T_AttendanceEvent + " ");
						// Inactive events are left out only while the hide-inactive box is
						// checked.
						if (chkReportSearchBy_HideInactive.Checked) sbdSQL.Append("WHERE IsActive = True ");
						sbdSQL.Append("ORDER BY EventName ASC;");

						using (OleDbCommand objCmd = new OleDbCommand(sbdSQL.ToString(), cnn))
						{
							using (OleDbDataReader dr = objCmd.ExecuteReader(CommandBehavior.Default))
							{
								while (dr.Read())
								{
									// The direct casts throw if EventID or EventName is null; that
									// exception is handled by the catch below.
									lboReportSearchBy.Items.Add(new  SS_Data.SS_KeyValuePair((int)dr["EventID"], (string)dr["EventName"]));
								}
								btnReportSearchByAll.PerformClick();
							}
						}
					}
				}
				}
				catch (Exception ex)
				{
					SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				}
			}

			/// <summary>
			/// Sets up the report panels for a report ID from lboReportsList. A zero or negative ID
			/// does nothing. A positive ID with no matching case only resets the variables and sets
			/// the name and who labels.
			/// </summary>
			private void LoadReport(int intReportID)
			{
				if (intReportID > 0)
				{
					// Resets the report settings before the chosen case sets up its own panels.
					ResetAllReportVars();

				// The title is taken from the list box's current text, not looked up from
				// intReportID.
				lblReportName.Text = lboReportsList.Text;

					// The who controls are made visible for every report ID; Event Summary then
					// hides the whole filter panel.
					lblReportWho.Visible = true;
					lblReportWhoDisplayText.Visible = true;
					cboReportWho.Visible = true;

				switch (intReportID)
				{
					case 200: //Attendance Behavior
							pnlReportFilters.Visible = true;

						LoadCombo_Who(ref cboReportWho, intReportID, 0);
						pnlReportWho.Visible = true;

						//Behavior
						lblReportFilter1.Text = "Behavior";
						LoadCombo_Behaviors(ref cboReportFilter1);
						pnlReportFilter1.Visible = true;

							pnlReportAttRoster.Visible = false;
							pnlReportYear.Visible = false;
							lblReportDateFrom.Text = "Between";
							lblReportDate1To.Text = "and";
						// Both dates are replaced when either box holds an invalid date, giving
						// the last 90 days: from today minus 90 days to today.
						if (!TypeExtensions.IsDate(txtReportDateFrom.DateBoxText) || !TypeExtensions.IsDate(txtReportDateTo.DateBoxText))
						{
								txtReportDateFrom.DateBoxText = System.DateTime.Today.AddDays(-90).ToShortDateString();
								txtReportDateTo.DateBoxText = System.DateTime.Today.ToShortDateString();
							}
							pnlReportDate.Visible = true;
						pnlReportDateOrYearRange.Visible = true;

						pnlReportSearchBy.Height = mucDefaultSearchPanelHeight;
						pnlReportSearchBy.Visible = true;

						LoadCombo_ReportSortBy(ref cboReportSortBy, intReportID);
						pnlReportSortingGrouping.Visible = true;

						pnlReportLayout.Visible = false;

						pnlReportSortingAndFormatting.Visible = true;

							// Users with touchpoints access get the include list that has the
							// extra "Visit information" item.
							if (Cls_UserDetail.HasTouchpointsAccess)
							{
								LoadListBox_DataToInclude(ref lboReportInclude, eRptSettings_Include.AttBehaviorReportWithVisitInfo);
							}
							else
							{
								LoadListBox_DataToInclude(ref lboReportInclude, eRptSettings_Include.AttBehaviorReport);
							}
						pnlReportInclude.Visible = true;

						btnReportCreateSubgroup.Visible = true;

						break;

					case 201: //Attendance by Event
						pnlReportFilters.Visible = true;

							LoadCombo_Who(ref cboReportWho, intReportID, 0);
						pnlReportWho.Visible = true;

						//The current report has no additional filters

						pnlReportFilter1.Visible = false;

							pnlReportAttRoster.Visible = false;
							pnlReportYear.Visible = false;
							lblReportDateFrom.Text = "Attendance from";
							lblReportDate1To.Text = "to";
						// Here the 90-day default is applied only when neither box holds a valid
						// date, so one valid date keeps both boxes as they are.
						if (!TypeExtensions.IsDate(txtReportDateFrom.DateBoxText) && !TypeExtensions.IsDate(txtReportDateTo.DateBoxText))
						{
								txtReportDateFrom.DateBoxText = System.DateTime.Today.AddDays(-90).ToShortDateString();
								txtReportDateTo.DateBoxText = System.DateTime.Today.ToShortDateString();
							}
							pnlReportDate.Visible = true;
						pnlReportDateOrYearRange.Visible = true;

						pnlReportSearchBy.Height = mucDefaultSearchPanelHeight;
						pnlReportSearchBy.Visible = true;

						LoadCombo_ReportSortBy(ref cboReportSortBy, intReportID);
						pnlReportSortingGrouping.Visible = true;

						pnlReportLayout.Visible = false;

						pnlReportSortingAndFormatting.Visible = true;

						LoadListBox_DataToInclude(ref lboReportInclude, eRptSettings_Include.AttByEventReport);
						pnlReportInclude.Visible = true;

						btnReportCreateSubgroup.Visible = false;

						break;

					case 202: //Attendance Comparison
						pnlReportFilters.Visible = true;

							LoadCombo_Who(ref cboReportWho, intReportID, 0);
						pnlReportWho.Visible = true;

						//Periods
						updnReportFilter1.Visible = false;
						lblReportFilter1.Text = "Period";
						LoadCombo_Periods(ref cboReportFilter1);
						pnlReportFilter1.Visible = true;

							pnlReportAttRoster.Visible = false;

							pnlReportDate.Visible = false;
							pnlReportYear.Visible = true;
						pnlReportDateOrYearRange.Visible = true;

						// This report uses the expanded search panel height; the others use the
						// default height.
						pnlReportSearchBy.Height = mucExpandedSearchPanelHeight;
						pnlReportSearchBy.Visible = true;

						pnlReportSortingGrouping.Visible = false;

						pnlReportLayout.Visible = true;

						pnlReportSortingAndFormatting.Visible = true;
						pnlReportInclude.Visible = false;

						btnReportCreateSubgroup.Visible = false;

						break;

					case 203: //Attendance Roster
						pnlReportFilters.Visible = true;

							LoadCombo_Who(ref cboReportWho, intReportID, 0);
						pnlReportWho.Visible = true;

						//Type of roster
						lblReportFilter1.Text = "Type of roster";
						LoadCombo_RosterType(ref cboReportFilter1);
						pnlReportFilter1.Visible = true;

							// The roster needs one start date, which defaults to today when the
							// box does not hold a valid date.
							if (!TypeExtensions.IsDate(txtReportRosterStartDate.DateBoxText))
							{
								txtReportRosterStartDate.DateBoxText = System.DateTime.Today.ToShortDateString();
							}
							pnlReportAttRoster.Visible = true;

							// The roster shows neither the date range nor the search-by panel.
							pnlReportDateOrYearRange.Visible = false;

						pnlReportSortingAndFormatting.Visible = false;

						pnlReportSearchBy.Visible = false;

						btnReportCreateSubgroup.Visible = false;

						break;

					case 204: //Event Summary
						// Event Summary shows no who or filter panel; it keeps the date range,
						// search-by and include list.
						pnlReportFilters.Visible = false;

							pnlReportAttRoster.Visible = false;
							pnlReportYear.Visible = false;
							lblReportDateFrom.Text = "Events from";
							lblReportDate1To.Text = "to";
						// As with Attendance by Event, the default range is filled in only when
						// both date boxes are invalid.
						if (!TypeExtensions.IsDate(txtReportDateFrom.DateBoxText) && !TypeExtensions.IsDate(txtReportDateTo.DateBoxText))
						{
								txtReportDateFrom.DateBoxText = System.DateTime.Today.AddDays(-90).ToShortDateString();
								txtReportDateTo.DateBoxText = System.DateTime.Today.ToShortDateString();
							}
							pnlReportDate.Visible = true;
						pnlReportDateOrYearRange.Visible = true;

						pnlReportSearchBy.Height = mucDefaultSearchPanelHeight;
						pnlReportSearchBy.Visible = true;

						pnlReportSortingGrouping.Visible = false;

						pnlReportLayout.Visible = false;

						pnlReportSortingAndFormatting.Visible = false;
						LoadListBox_DataToInclude(ref lboReportInclude, eRptSettings_Include.EventSummary);
						pnlReportInclude.Visible = true;

						btnReportCreateSubgroup.Visible = false;

						break;
				}
			}
		}

		#endregion
	}
}
