/*
 * Runs the attendance form's favorites lists and its explore-by-person view, tracks which user
 * holds an attendance batch, and builds SQL and work-table definitions for reports. Each favorites
 * handler casts the sender to the favorites control and branches on its FavoriteType into view,
 * action or report records. It then opens its own connection from the main connection string,
 * writes, and reloads that list for the current user and module. Report helpers target the
 * separate report database: table definitions use ReportDbLocation, INSERT statements name it with
 * the ";Database=" prefix, and CleanUpData drops three temp tables there. Most methods pass errors
 * to SS_ErrorHandling.ProcessError instead of throwing, so callers get a default result (null,
 * true, or nothing written).
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Text;
using System.Linq;

namespace ShepherdsStaffCentral
{
	public partial class frmSS_Attendance : Form
	{

		//Public folks					
		public void DoFavorites_RenameHandler(object sender, EventArgs e)
		{
			// Renames the selected favorite. The trimmed text from NewFavoriteName is written into
			// the selected item object, saved, and the list is reloaded over the same connection
			// so the displayed text matches what was stored.
			try
			{
				CtlSSFavoritesList ctlMyFavorites = (CtlSSFavoritesList)sender; // 'Get a reference to the control that raised this event.
															  // 'Make sure an item is selected


				if (ctlMyFavorites.ListBoxControl.SelectedIndex >= 0)
				{
					string strNewName = ctlMyFavorites.NewFavoriteName.Trim();
					// The entry is cleared before it is validated, so a blank or whitespace-only
					// name is discarded and must be typed again after the prompt.
					ctlMyFavorites.NewFavoriteName = string.Empty; // 'We're done with this name; clear it

					if (strNewName.Length == 0)
					{
						SS_Messaging.DisplayInfoMsg("Please provide a new name for this favorite.", SS_Messaging.Msg_RequiredInfoMissing);
						return;
					}

					// FavoriteType decides which record class the selected item is cast to. A
					// value outside the three handled types does nothing. An item of another class
					// throws InvalidCastException, which is caught below, and nothing is saved.
					if (ctlMyFavorites.FavoriteType == (int)CtlSSFavoritesList.FavoriteTypeEnum.View)
					{
						SS_Favorites.Cls_UserView myUserView = (SS_Favorites.Cls_UserView)ctlMyFavorites.ListBoxControl.SelectedItem;
						myUserView.ViewName = strNewName;

						// 'Save new view name to database
						using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							cnn.Open();
							// Views are saved with DB_Update keyed on their own UserViewID, while
							// actions and reports below go through DB_InsertOrUpdate.
							myUserView.DB_Update(cnn, myUserView.UserViewID, null);

							//'reload listbox for this module
							SS_Reporting.LoadListbox_UserViews(cnn, ref ctlMyFavorites, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
						}
					}
					else if (ctlMyFavorites.FavoriteType == (int)CtlSSFavoritesList.FavoriteTypeEnum.Action)
					{
						SS_Favorites.Cls_UserAction myUserAction = (SS_Favorites.Cls_UserAction)ctlMyFavorites.ListBoxControl.SelectedItem;
						myUserAction.ActionName = strNewName;

						// 'Save new action name to database
						using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							cnn.Open();
							myUserAction.DB_InsertOrUpdate(cnn);

							//'reload listbox for this module
							SS_Reporting.LoadListbox_UserActions(cnn, ref ctlMyFavorites, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
						}
					}
					else if (ctlMyFavorites.FavoriteType == (int)CtlSSFavoritesList.FavoriteTypeEnum.Report)
					{
						SS_Favorites.Cls_UserReport myUserReport = (SS_Favorites.Cls_UserReport)ctlMyFavorites.ListBoxControl.SelectedItem;
						myUserReport.ReportName = strNewName;

						// 'Save new report name to database
						using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							cnn.Open();
							myUserReport.DB_InsertOrUpdate(cnn);

							//'reload listbox for this module
							SS_Reporting.LoadListbox_UserReports(cnn, ref ctlMyFavorites, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
						}
					}
				}
				else
				{
					SS_Messaging.DisplayInfoMsg("Please select a favorite to remove.", SS_Messaging.Msg_NoSelectionMade);
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}
		public void DoFavorites_SaveHandler(object sender, EventArgs e)
		{
			// Writes the current on-screen order of every item in the list, not just the selected
			// one, although a selection is still required. Items are numbered from 1 in list
			// order, so a list showing C, A, B stores DisplayOrder 1 for C, 2 for A and 3 for B.
			try
			{
				// The wait cursor is reset in finally, so it is restored even when a save fails.
				Cursor.Current = Cursors.WaitCursor;
				CtlSSFavoritesList ctlMyFavorites = (CtlSSFavoritesList)sender; // 'Get a reference to the control that raised this event.

				//'Make sure an item is selected
				if (ctlMyFavorites.ListBoxControl.SelectedIndex >= 0)
				{
					// Each branch resets intIndex to 0 and increments before assigning, which
					// gives 1-based numbering.
					int intIndex;


					if (ctlMyFavorites.FavoriteType == (int)CtlSSFavoritesList.FavoriteTypeEnum.Action)
					{
						using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							cnn.Open();
							intIndex = 0;
							// The foreach cast expects every item to match FavoriteType. An item
							// of another class throws partway through, leaving the earlier items
							// already written with their new order.
							foreach (SS_Favorites.Cls_UserAction myUserAction in ctlMyFavorites.ListBoxControl.Items)
							{
								intIndex += 1;
								myUserAction.DisplayOrder = intIndex;
								myUserAction.DB_InsertOrUpdate(cnn);
							}
						}
					}
					else if (ctlMyFavorites.FavoriteType == (int)CtlSSFavoritesList.FavoriteTypeEnum.View)
					{
						using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							cnn.Open();
							intIndex = 0;
							foreach (SS_Favorites.Cls_UserView myUserView in ctlMyFavorites.ListBoxControl.Items)
							{
								intIndex += 1;
								myUserView.DisplayOrder = intIndex;
								// Views again use DB_Update keyed on UserViewID instead of
								// insert-or-update.
								myUserView.DB_Update(cnn, myUserView.UserViewID, null);
							}
						}
					}
					else if (ctlMyFavorites.FavoriteType == (int)CtlSSFavoritesList.FavoriteTypeEnum.Report)
					{
						using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							cnn.Open();
							intIndex = 0;
							foreach (SS_Favorites.Cls_UserReport myUserReport in ctlMyFavorites.ListBoxControl.Items)
							{
								intIndex += 1;
								myUserReport.DisplayOrder = intIndex;
								myUserReport.DB_InsertOrUpdate(cnn);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		public void DoFavorites_SortItemsHandler(object sender, EventArgs e)
		{
			// Reloads the favorites list for the current user and module through the loader that
			// matches FavoriteType. Any other type value opens and closes a connection without
			// loading anything.
			try
			{
				CtlSSFavoritesList ctlMyFavorites = (CtlSSFavoritesList)sender; // 'Get a reference to the control that raised this event.

				using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					cnn.Open();
					switch (ctlMyFavorites.FavoriteType)
					{
						case (int)CtlSSFavoritesList.FavoriteTypeEnum.Action:
							SS_Reporting.LoadListbox_UserActions(cnn, ref ctlMyFavorites, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
							break;
						case (int)CtlSSFavoritesList.FavoriteTypeEnum.View:
							SS_Reporting.LoadListbox_UserViews(cnn, ref ctlMyFavorites, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
							break;
						case (int)CtlSSFavoritesList.FavoriteTypeEnum.Report:
							SS_Reporting.LoadListbox_UserReports(cnn, ref ctlMyFavorites, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
							break;
					}
				}
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}
		/// <summary>
		/// All layout work is delegated to AutosizeFavorites whenever the control reports a resize.
		/// </summary>
		public void DoFavorites_ResizedHandler(object sender, EventArgs e)
		{
			AutosizeFavorites();
		}

		//AttendanceExploreByPerson					;
		private void AddGridViewToFav_AttExploreByPerson(ref CtlSSDataGrid grd, ref System.Windows.Forms.ComboBox cboEventOrType, ref System.Windows.Forms.ComboBox cboWho, ref System.Windows.Forms.ComboBox cboOccurrences, bool bOldestFirst, ref System.Windows.Forms.ComboBox cboPattern, ref System.Windows.Forms.TextBox txtSearch)
			{
			// Captures the grid's current state as a new view favorite: column widths and order,
			// sort, who filter, search text and the combo and checkbox choices. The view is
			// inserted and the form's views list is reloaded so the entry appears.
			try
			{
				SS_Favorites.Cls_UserView myNewGrd = new SS_Favorites.Cls_UserView();

				myNewGrd.UserID = SS_UserInfo.Cls_UserDetail.UserID;
				myNewGrd.ModuleID = mbytThisModuleID;
				myNewGrd.DataGridID = grd.DataGridID;
				// The default name is today's short date, then " : ", then the grid's display
				// name. The user can change it afterwards through the rename handler.
				myNewGrd.ViewName = System.DateTime.Today.ToShortDateString() + " : " + grd.GridDisplayName;
				// DisplayOrder starts at 0; the save handler renumbers from 1 when the list order
				// is saved.
				myNewGrd.DisplayOrder = 0;
				myNewGrd.ColumnSettings = grd.GetGridColumnWidthAndOrder();

				myNewGrd.Filter1 = SerializeWhoFilter_AttExploreByPerson(ref grd, ref cboWho);
				myNewGrd.Search1Text = TypeExtensions.TrimSpacesOrNull(txtSearch.Text);
				myNewGrd.SortOrder = grd.DataGridViewSource.Sort;
				// Setting1 and Setting4 store the Key of the selected SS_KeyValuePair, not its
				// display text, so restoring the view has to match by key. A null selection throws
				// here and is caught below, and no view is inserted.
				myNewGrd.Setting1 = ((SS_Data.SS_KeyValuePair)cboEventOrType.SelectedItem).Key.ToString();
				myNewGrd.Setting2 = cboOccurrences.Text; // 'I know this is redundant from user view w/house #s and attyear; include it in case they passed us different params
				// The bool is stored as the text "True" or "False", so code that reads Setting3
				// back must parse that form.
				myNewGrd.Setting3 = bOldestFirst.ToString();
				myNewGrd.Setting4 = ((SS_Data.SS_KeyValuePair)cboPattern.SelectedItem).Key.ToString();
				myNewGrd.ReportSetting1 = null;
				myNewGrd.ReportSetting2 = null;

				using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					cnn.Open();
					// The id returned by DB_Insert is kept on the object. The reload targets the
					// form's own lboMyViews and passes false as the last argument, where the
					// favorites handlers pass true.
					myNewGrd.UserViewID = myNewGrd.DB_Insert(cnn, true, null);

					//'reload Favorites list
					SS_Reporting.LoadListbox_UserViews(cnn, ref this.lboMyViews, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}
		private void ApplyFilter_AttExploreByPerson(ref CtlSSDataGrid grd, ref System.Windows.Forms.ComboBox cboPattern, bool bOldestFirst, string strSearchText)
		{
			// Only reads the pattern key from cboPattern and hands it, with the sort direction and
			// search text, to ApplyPattern_AttExploreByPerson, which builds the filter.
			try
			{
				// Called from various event handlers;
				// based on current form conditions
				// Pass filter to grid

				SS_Data.SS_KeyValuePair s = (SS_Data.SS_KeyValuePair)cboPattern.SelectedItem;
				// A null SelectedItem makes s null and s.Key throws. The catch reports it, and the
				// grid keeps whatever filter it had.
				var whichPattern = s.Key;
				ApplyPattern_AttExploreByPerson(bOldestFirst, whichPattern, ref grd, strSearchText);

			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}
		private void ApplyPattern_AttExploreByPerson(bool bOldestFirst, int intWhichPattern, ref CtlSSDataGrid grd, string strSearch)
		{
			// Builds a row filter expression from the chosen pattern plus an optional name search,
			// then hands it to the grid. An empty string means no filter. A pattern value that
			// matches no case leaves the pattern part empty, so only the search applies.
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				string strToApply = string.Empty;

				switch(intWhichPattern)
				{
					// 'Which data do you want to see?
					case 0: // 'All data
						// 0 is a literal rather than an ePatternFilter member and means show all
						// rows.
						strToApply = string.Empty;
						break;
					case (int)ePatternFilter.NoAttendance: // 'Absent (0% of total attendance)
						strToApply = "(TotalTimesAttended = 0)";
						break;
					case (int)ePatternFilter.PerfectAttendance: // 'Attended everything (100% of total attendance)
						strToApply = "(PctTotalAtt = 100)";
						break;
					case (int)ePatternFilter.AtLeast50Pct: // 'More Attendance invitations answered Yes than No
						strToApply = "(PctTotalAtt >= 50)";
						break;
					case (int)ePatternFilter.LessThan50Pct: // 'More Attendance invitations answered No than Yes
						// The TotalTimesAttended > 0 term keeps out the NoAttendance group, whose
						// rows also have PctTotalAtt below 50.
						strToApply = "(PctTotalAtt < 50) AND (TotalTimesAttended > 0)";
						break;
					case (int)ePatternFilter.AttendedAtLeastOnce: // 'Attended any Attendance
						strToApply = "(TotalTimesAttended > 0)";
						break;
					case (int)ePatternFilter.IncreaseInAtt: // 'Attendance rose from the first half of the period to the second
						// The shared suffix is set first and the comparison is prepended, giving
						// for example "(PctFirstHalf < PctSecondHalf) AND (TotalTimesAttended > 0
						// AND PctTotalAtt < 100)". When bOldestFirst is false the comparison is
						// reversed, so the same pattern is tested as PctFirstHalf > PctSecondHalf.
						strToApply = " AND (TotalTimesAttended > 0 AND PctTotalAtt < 100)";
						if(bOldestFirst == true)
						{
							strToApply = "(PctFirstHalf < PctSecondHalf)" + strToApply;
						}
						else
						{
							strToApply = "(PctFirstHalf > PctSecondHalf)" + strToApply;
						}
						break;
					// This mirrors the increase case with both comparisons swapped. The suffix
					// leaves out people who never attended or who attended everything.
					case (int)ePatternFilter.DecreaseInAtt: // 'Attendance fell from the first half of the period to the second
						strToApply = " AND (TotalTimesAttended > 0 AND PctTotalAtt < 100)";
						if(bOldestFirst == true)
						{
							strToApply = "(PctFirstHalf > PctSecondHalf)" + strToApply;
						}
						else
						{
							strToApply = "(PctFirstHalf < PctSecondHalf)" + strToApply;
						}
						break;
					case (int)ePatternFilter.NoChange: // 'Always, sometimes, never
						// Equal halves with at least one attendance. Unlike the rise and fall
						// cases, this does not cap PctTotalAtt, so people at 100% in both halves
						// are included.
						strToApply = "(PctFirstHalf = PctSecondHalf) AND (TotalTimesAttended > 0)";
						break;

				}
				// strSearch must not be null: Trim on null throws, and the grid keeps its previous
				// filter.
				strSearch = strSearch.Trim();
				if(strSearch.Length > 0)
				{
					if(strToApply.Length > 0)
					{
						strToApply += " AND ";
					}
					// A leading or trailing % means the text is used as the whole LIKE pattern;
					// otherwise it is wrapped in % on both sides. Single quotes are doubled, so a
					// name containing an apostrophe stays inside the string literal.
					if(strSearch.StartsWith("%") || strSearch.EndsWith("%"))
					{
						// assume they included their own wildcards
						strToApply = strToApply + "(PersonName LIKE '" + strSearch.Replace("'", "''") + "')";
					}
					else
					{
						strToApply = strToApply + "(PersonName LIKE '%" + strSearch.Replace("'", "''") + "%')";
					}
				}
				// For example, AttendedAtLeastOnce with the search "ann" gives
				// "(TotalTimesAttended > 0) AND (PersonName LIKE '%ann%')".
				grd.ApplyProgrammaticRowFilter(strToApply);
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		//AttendanceManagement					;
		private bool Batches_IsBatchInUse(in OleDbConnection cnn, int intBatchID, ref string strUserID)
		{
			// Reads the batch header and reports whether InUseByUserID holds a value, passing that
			// id back through strUserID so the caller can say who holds the batch. On any error it
			// returns true, so a batch whose state cannot be read is treated as held.
			try
			{
				//'See if this batch is already in use
				//'Get current value from database
				using (var myBatchHeader = new Cls_AttendanceBatchHeader())
				{
					myBatchHeader.DB_Read(cnn, intBatchID, null);
					strUserID = myBatchHeader.InUseByUserID;
					// An id that is blank, empty or only whitespace counts as free.
					return !TypeExtensions.IsBlankEmptyOrWhiteSpace(myBatchHeader.InUseByUserID);
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return true;
			}
		}
		private void Batches_ClearInUseFlag(in OleDbConnection cnn, int intBatchID)
		{
			// Releases the batch by setting InUseByUserID to NULL, after which
			// Batches_IsBatchInUse reports it free. The caller's open connection is used and left
			// open.
			try
			{
				var cmd = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceBatchHeader + " SET InUseByUserID = NULL WHERE BatchID = @BatchID;", cnn);
				cmd.Parameters.AddWithValue("BatchID", intBatchID);
				cmd.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}
		private void Batches_SetInUseFlag(in OleDbConnection cnn, int intBatchID)
		{
			// Marks the batch as held by the current user. It does not check the current holder,
			// so Batches_IsBatchInUse has to run first or another user's hold is overwritten.
			try
			{
				var cmd = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceBatchHeader + " SET InUseByUserID = @InUseByUserID WHERE BatchID = @BatchID;", cnn);
				// OleDb binds parameters by position, not by name, so the AddWithValue calls must
				// follow the order of the placeholders in the SQL.
				cmd.Parameters.AddWithValue("InUseByUserID", SS_UserInfo.Cls_UserDetail.UserID);
				cmd.Parameters.AddWithValue("BatchID", intBatchID);
				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		//AttendanceReportSearchbyPeople					;
		private void BuildSQL_EventDetailsTableINSERT(ref StringBuilder strbSQL, string strTableName_EventDetail)
		{
			//'INSERT data
			strbSQL.Clear();
			// Replaces the builder's contents with a parameterised INSERT into the named table in
			// the report database. The [;Database=path].[table] form lets a statement on one
			// connection write into another Access file. Values must be added in the listed column
			// order because binding is positional.
			strbSQL.Append("INSERT INTO [;Database=" + SS_Project.Cls_Project.ReportDbLocation + "].[" + strTableName_EventDetail + "] ");
			strbSQL.Append("(PersonID, EventID, EventOccurred, EventCount, Type1Count, Type2Count, Type3Count, Type4Count, Type5Count, LastAttendedThisEvent) ");
			strbSQL.Append("VALUES (@PersonID, @EventID, @EventOccurred, @EventCount, @Type1Count, @Type2Count, @Type3Count, @Type4Count, @Type5Count, @LastAttendedThisEvent);");

		}
		private void BuildSQL_EventDetailsTableSELECT(ref StringBuilder strbSQL, string strWorkTableName_People, string strWorkTableName_Events, string strDateFrom, string strDateTo)
		{
			//'SELECT data
			strbSQL.Clear();
			// Builds the per-person, per-event totals whose columns line up with the INSERT above.
			// EventOccurred is a constant 0, EventCount counts detail rows, and each TypeNCount
			// counts rows whose Type flag is True.
			strbSQL.Append("SELECT a.PersonID, a.EventID, 0 AS EventOccurred, COUNT(a.PersonID) AS EventCount, ");

			// Produces Type1Count through Type5Count. Changing this bound means changing the
			// INSERT column list and the target table as well.
			for(long i = 1; i <= 5; i ++)
			{
				// IIF turns each True flag into 1 and any other value into 0, so SUM counts the
				// flagged rows.
				strbSQL.Append("SUM(IIF(a.Type" + i.ToString() + " = True, 1, 0)) AS Type" + i.ToString() + "Count, ");
			}

			strbSQL.Append("d.LastAttendedThisEvent ");
			strbSQL.Append("FROM [" + SS_DB.T_AttendanceDetail + "] AS a INNER JOIN AttLastAttendedByEvent_vw AS d ON a.PersonID = d.PersonID AND a.EventID = d.EventID  ");
			// The dates go into CDATE as text, so strDateFrom and strDateTo must be in a form
			// Access can parse. BETWEEN includes both end dates.
			strbSQL.Append("WHERE (a.[" + SS_DB.F_AttendanceDetail_EventDate + "] BETWEEN CDATE('" + strDateFrom + "') AND CDATE('" + strDateTo + "')) AND ");

			//'This only works if we can do EXISTS (sub-select table is in current MDB file)
			strbSQL.Append("EXISTS (SELECT PersonID FROM [" + strWorkTableName_People + "] AS p IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE p.PersonID = a.PersonID) AND ");
			// Both EXISTS filters read work tables in the report database through IN with the
			// quoted path. Only detail rows whose PersonID and EventID were staged there are
			// counted.
			strbSQL.Append("EXISTS (SELECT EventID FROM [" + strWorkTableName_Events + "] AS e IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE e.EventID = a.EventID) ");

			// LastAttendedThisEvent is selected without an aggregate, so it has to appear in the
			// GROUP BY.
			strbSQL.Append("GROUP BY a.PersonID, a.EventID, d.LastAttendedThisEvent;");
		}
		private void BuildSQL_EventTableINSERT(ref StringBuilder strbSQL, string strTableName_Events, string strDateFrom, string strDateTo, in StringBuilder strbEventsToInclude)
		{
			//'INSERT data
			strbSQL.Clear();
			// Builds an INSERT...SELECT that copies events into the report table. Occurrences
			// comes from a correlated subquery counting summary rows dated within the range.
			// strbEventsToInclude, as produced by BuildSQL_EventstoInclude, becomes the WHERE
			// body; when it is empty every event is copied.
			strbSQL.Append("INSERT INTO [;Database=" + SS_Project.Cls_Project.ReportDbLocation + "].[" + strTableName_Events + "] ");
			strbSQL.Append("(EventID, EventName, Occurrences) ");
			strbSQL.Append("SELECT e.EventID, e.EventName, ");
			strbSQL.Append("(SELECT COUNT(ed.EventID) FROM " + SS_DB.T_AttEventSummaryByDate + " AS ed WHERE ed.EventID = e.EventID AND ");
			strbSQL.Append("(ed.[" + SS_DB.F_AttEventSummaryByDate_Date + "] BETWEEN CDATE('" + strDateFrom + "') AND CDATE('" + strDateTo + "'))) AS Occurrences ");
			strbSQL.Append("FROM " + SS_DB.T_AttendanceEvent + " AS e ");
			if(strbEventsToInclude.Length > 0)
			{
				strbSQL.Append("WHERE " + strbEventsToInclude.ToString());
			}
			// Grouping on EventID and EventName gives one row per event.
			strbSQL.Append("GROUP BY e.EventID, e.EventName;");

		}
		private StringBuilder BuildSQL_EventstoInclude()
		{
			// Returns the WHERE body for the event list, built from the checked items in
			// lboReportSearchBy. It stays empty when nothing or everything is checked, so both
			// cases mean no event restriction.
			var intCheckedCount = lboReportSearchBy.CheckedItems.Count;
			var strbWhere = new StringBuilder();
			if(intCheckedCount > 0 && intCheckedCount != lboReportSearchBy.Items.Count)
			{
				strbWhere = new StringBuilder();
				// Type mode ORs flag tests; event mode builds an IN list from the item keys. With
				// keys 2 and 4 checked, type mode gives "(e.Type2 = True OR e.Type4 = True ) " and
				// event mode gives "(e.EventID IN (2, 4)) ".
				bool bSearchByType = rdoReportSearchByType.Checked;
				strbWhere.Append("(");
				var intIdx = 0;
				foreach (SS_Data.SS_KeyValuePair item in lboReportSearchBy.CheckedItems)
				{
					if(bSearchByType)
					{
						strbWhere.Append("e.Type" + item.Key.ToString() + " = True ");
						// OR is appended after every item except the last.
						if(intCheckedCount > 1 && intIdx < intCheckedCount - 1)
						{
							strbWhere.Append("OR ");
						}
					}
					else
					{
						if(intIdx == 0)
						{
							strbWhere.Append("e.EventID IN (");
						}
						strbWhere.Append(item.Key.ToString());
						if(intIdx < intCheckedCount - 1)
						{
							strbWhere.Append(", ");
						}
					}
					intIdx += 1;
				}
				if(!bSearchByType)
				{
					strbWhere.Append(")");
				}
				// The trailing space keeps GROUP BY separated when this text is appended in
				// BuildSQL_EventTableINSERT.
				strbWhere.Append(") ");
			}
			return strbWhere;
		}

		private void CleanUpData()
		{
			// Drops the three temp grid tables from the report database. Each table's existence is
			// checked first, so a table that was never built causes no error. All three drops
			// share one try, so a failing DROP skips the remaining ones.
			try
			{
				using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
				{
					cnn.Open();
					var cmd = new OleDbCommand();
					cmd.Connection = cnn;

					//'Delete temp tables in report database
					//'Drop each table and remove from list.

					if(SS_DB.DoesTableOrViewExist(cnn, ref mstrTempTable_Grid_ByPersonByEvent))
					{
						cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_ByPersonByEvent + "];";
						cmd.ExecuteNonQuery();
					}
					if(SS_DB.DoesTableOrViewExist(cnn, ref mstrTempTable_Grid_ByPersonByType))
					{
						cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_ByPersonByType + "];";
						cmd.ExecuteNonQuery();
					}
					if(SS_DB.DoesTableOrViewExist(cnn, ref mstrTempTable_Grid_EventByYear))
					{
						cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_EventByYear + "];";
						cmd.ExecuteNonQuery();
					}
				}
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}
		private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_AttBatchHeader(string strTableName)
		{
			// Defines and creates the batch-header work table in the report database, keyed by
			// BatchID and holding five VisitorCountType columns. One field object is reused:
			// InitializeClassMembers sets a new name, type and size before each AddFieldDefinition
			// call.
			try
			{
				var myWorkTable = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
				var myField = new SS_DB.Cls_DatabaseFieldDefinition() { FieldName = "BatchID", DataType = typeof(int), IndexType = SS_DB.geFieldIndexType.PrimaryKey };
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("EnteredByUserID", typeof(string), 10);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("EventDate", typeof(DateTime), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("EventName", typeof(string), 100);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("NoteText", typeof(string), 5000);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("VisitorNoteText", typeof(string), 5000);
				myWorkTable.AddFieldDefinition(ref myField);
				for (long i = 1; i <= 5; i ++)
				{
					myField.InitializeClassMembers("VisitorCountType" + i.ToString(), typeof(int), 50);
					myWorkTable.AddFieldDefinition(ref myField);
				}
				// The definition is returned to the caller; null means building or creating the
				// table failed.
				SS_Reporting.CreateWorkTableFromTableDef(myWorkTable, false, false);
				return myWorkTable;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return null;
			}
		}
		private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_AttBatchDetail(string strTableName)
		{
			// Uses the same pattern for batch detail rows. Unlike the header table, BatchID is
			// given no PrimaryKey index here. HasType1 to HasType5 are bool columns.
			try
			{
				var myWorkTable = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
				var myField = new SS_DB.Cls_DatabaseFieldDefinition() { FieldName = "BatchID", DataType = typeof(int) };
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("PersonID", typeof(int), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("PersonName", typeof(string), 200);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("VisitorFlag", typeof(string), 5);
				myWorkTable.AddFieldDefinition(ref myField);

				for (long i = 1; i <= 5; i ++)
				{
					myField.InitializeClassMembers("HasType" + i.ToString(), typeof(bool), 50);
					myWorkTable.AddFieldDefinition(ref myField);
				}
				SS_Reporting.CreateWorkTableFromTableDef(myWorkTable, false, false);
				return myWorkTable;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return null;
			}
		}
		private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_AttComparison_Across()
		{
			// Defines the fixed-name Rpt_AttComparison_2 table: AttYear and AttType, then
			// AttTotal1 through AttTotal54 as one integer column each, then SectionID and
			// SectionName. Because the name is fixed, every call targets the same table.
			try
			{
				var myWorkTable = new SS_DB.Cls_DatabaseTableDefinition("Rpt_AttComparison_2", SS_Project.Cls_Project.ReportDbLocation);
				var myField = new SS_DB.Cls_DatabaseFieldDefinition() { FieldName = "AttYear", DataType = typeof(int) };
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("AttType", typeof(int), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				for (long i = 1; i <= 54; i ++)
				{
					myField.InitializeClassMembers("AttTotal" + i.ToString(), typeof(int), 50);
					myWorkTable.AddFieldDefinition(ref myField);
				}
				myField.InitializeClassMembers("SectionID", typeof(int), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("SectionName", typeof(string), 100);
				myWorkTable.AddFieldDefinition(ref myField);
				SS_Reporting.CreateWorkTableFromTableDef(myWorkTable, false, false);
				return myWorkTable;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return null;
			}
		}
		private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_AttComparison_Down()
		{
			// Defines the fixed-name Rpt_AttComparison_1 table: AttYear, Type1 to Type5, TotalAtt
			// and EventCount as integers, then SectionName and an Int16 SortOrder.
			try
			{
				var myWorkTable = new SS_DB.Cls_DatabaseTableDefinition("Rpt_AttComparison_1", SS_Project.Cls_Project.ReportDbLocation);
				var myField = new SS_DB.Cls_DatabaseFieldDefinition() { FieldName = "AttYear", DataType = typeof(int) };
				myWorkTable.AddFieldDefinition(ref myField);
				for (long i = 1; i <= 5; i ++)
				{
					myField.InitializeClassMembers("Type" + i.ToString(), typeof(int), 50);
					myWorkTable.AddFieldDefinition(ref myField);
				}
				myField.InitializeClassMembers("TotalAtt", typeof(int), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("EventCount", typeof(int), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("SectionName", typeof(string), 100);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("SortOrder", typeof(Int16), 50);
				myWorkTable.AddFieldDefinition(ref myField);



				SS_Reporting.CreateWorkTableFromTableDef(myWorkTable, false, false);
				return myWorkTable;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return null;
			}
		}
		private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_People(string strTableName)
		{
			// Defines the person work table keyed by PersonID, with two pairs of group-by value
			// and display text, a HouseID, and info columns of 255 characters. A table of this
			// shape meets BuildSQL_EventDetailsTableSELECT's need for a people table with PersonID
			// in the report database.
			try
			{
				SS_DB.Cls_DatabaseTableDefinition myWorkTable = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

				SS_DB.Cls_DatabaseFieldDefinition myField = new SS_DB.Cls_DatabaseFieldDefinition() { FieldName = "PersonID", DataType = typeof(int), IndexType = SS_DB.geFieldIndexType.PrimaryKey };
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("GroupByValue", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("GroupByDisplayText", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("GroupByValue2", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("GroupByDisplayText2", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("HouseID", typeof(int), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("PersonName", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("ContactInfo1", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("ContactInfo2", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("PersonalInfo", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("FamilyInfo", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("MemberInfo", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("VisitInfo1", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("VisitInfo2", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("LastAttDate", typeof(DateTime), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("LastAttDesc", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				SS_Reporting.CreateWorkTableFromTableDef(myWorkTable, false, false);
				return myWorkTable;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return null;
			}
		}
		/// <summary>
		/// Defines a roster work table keyed by PersonID, with household fields and Attended1
		/// through Attended17, each a text column of size 1.
		/// </summary>
		private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_Roster(string strTableName)
		{
			try
			{
				var myWorkTable = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
				var myField = new SS_DB.Cls_DatabaseFieldDefinition() { FieldName = "PersonID", DataType = typeof(int), IndexType = SS_DB.geFieldIndexType.PrimaryKey };
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("PersonName", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("ContactInfo", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("PersonalInfo", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("GroupByValue", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("GroupByDisplayText", typeof(string), 255);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("HouseID", typeof(int), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				myField.InitializeClassMembers("HouseholdName", typeof(string), 50);
				myWorkTable.AddFieldDefinition(ref myField);
				for (long i = 1; i <= 17; i ++)
				{
					myField.InitializeClassMembers("Attended" + i.ToString(), typeof(string), 1);
					myWorkTable.AddFieldDefinition(ref myField);
				}
				SS_Reporting.CreateWorkTableFromTableDef(myWorkTable, false, false);
				return myWorkTable;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return null;
			}
		}
	}
}
