/*
 * Posts a stored attendance batch into permanent attendance records and builds four attendance
 * reports for the attendance form. PostAttendanceBatch runs all of its database work in one
 * transaction on the caller's connection. It copies each batch row into an attendance detail row,
 * merges the batch's notes and visitor counts into the event summary for the same event and date,
 * and then deletes the batch. The report methods share one pattern: they create named work tables
 * in the report database, fill them through the matching FillReportWorkTable method, show a
 * Crystal Reports preview or a subgroup editor, and then clear the work tables. Titles, subtitles,
 * fonts and filters are read from the form's report controls when printing starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ShepherdsStaffWPFControls;

namespace ShepherdsStaffCentral;

public partial class frmSS_Attendance : Form
{
	/// <summary>
	/// Returns true once the commit and the audit entry complete. Any exception goes to
	/// SS_ErrorHandling and the method returns false. The connection must already be open, because
	/// a transaction is begun on it at once. An empty batch shows a message, but execution still
	/// reaches the commit and the audit entry, so the method also returns true in that case.
	/// </summary>
	private bool PostAttendanceBatch(in OleDbConnection cnn, int intBatchID)
	{
		try
		{
			Cursor.Current = Cursors.WaitCursor;

			int num = intBatchID;
			// Every read, insert, update and delete below passes this transaction, so the batch is
			// posted as one unit. Commit is reached only if no step throws.
			OleDbTransaction cmdOLE = cnn.BeginTransaction();

			Cls_AttendanceBatchHeader cls_AttendanceBatchHeader = new Cls_AttendanceBatchHeader();
			cls_AttendanceBatchHeader.InitializeClassMembers();
			// The header supplies the event, the date, the entering user, both note IDs and the
			// visitor counts used throughout the post.
			cls_AttendanceBatchHeader.DB_Read(cnn, num, cmdOLE);

			// These objects are reused for every person in the loop. Each one is reset with
			// InitializeClassMembers before it is filled again.
			Cls_AttendanceBatchDetail cls_AttendanceBatchDetail = new Cls_AttendanceBatchDetail();
			Cls_AttendanceDetail cls_AttendanceDetail = new Cls_AttendanceDetail();
			Cls_EventSummary cls_EventSummary = new Cls_EventSummary();
			Cls_Event cls_Event = new Cls_Event();

			// Only the AttendanceID keys are read here. Each full batch row is loaded separately
			// inside the loop through the same transaction.
			OleDbCommand readCommand = new OleDbCommand("SELECT AttendanceID FROM " + SS_DB.T_AttendanceBatchDetail + " WHERE BatchID = @BatchID", cnn, cmdOLE);
			readCommand.Parameters.AddWithValue("@BatchID", num);
			using (var objrs = readCommand.ExecuteReader())
			{
				if (!objrs.HasRows)
				{
					// No rows means nothing is posted, summarised or deleted. The header stays,
					// and control goes straight to the commit.
					SS_Messaging.DisplayInfoMsg("There is are no people in this attendance batch.", SS_Messaging.Msg_CannotContinue);
				}
				else
				{
					// The progress maximum comes from the PersonCount cell of the grid's current
					// row, so the row for this batch must be the one selected in the grid.
					int num2 = (int)grdAttBatch.DataGridViewControl.CurrentRow.Cells["PersonCount"].Value;
					int num3 = 0;
					InitProgressBar(num2);
					while (objrs.Read())
					{
						num3++;

						// The bar and the message pump refresh only on every fifth person. With 12
						// people the bar shows 5 and 10 here and then 12 after the loop. DoEvents
						// can reset the cursor, so the wait cursor is set again.
						if (num3 % 5 == 0)
						{
							ctlSSProgressBarWpf1.ProgressBarValue = num3;
							Application.DoEvents();
							Cursor.Current = Cursors.WaitCursor;
						}

						cls_AttendanceBatchDetail.InitializeClassMembers();
						cls_AttendanceBatchDetail.DB_Read(cnn, int.Parse(objrs["AttendanceID"].ToString()), cmdOLE);

						// Each attendance row takes the per-person types and visitor flag from the
						// batch row. It takes the event, date and entering user from the header,
						// and records the logged-in user as the poster.
						cls_AttendanceDetail.InitializeClassMembers();
						cls_AttendanceDetail.PersonID = cls_AttendanceBatchDetail.PersonID;
						cls_AttendanceDetail.EventID = cls_AttendanceBatchHeader.EventID;
						cls_AttendanceDetail.Date = cls_AttendanceBatchHeader.EventDate;
						cls_AttendanceDetail.Type1 = cls_AttendanceBatchDetail.Type1;
						cls_AttendanceDetail.Type2 = cls_AttendanceBatchDetail.Type2;
						cls_AttendanceDetail.Type3 = cls_AttendanceBatchDetail.Type3;
						cls_AttendanceDetail.Type4 = cls_AttendanceBatchDetail.Type4;
						cls_AttendanceDetail.Type5 = cls_AttendanceBatchDetail.Type5;
						cls_AttendanceDetail.Visitor = cls_AttendanceBatchDetail.Visitor;
						cls_AttendanceDetail.BatchID = num;
						cls_AttendanceDetail.BatchEnteredBy = cls_AttendanceBatchHeader.UserID;
						cls_AttendanceDetail.BatchPostedBy = SS_UserInfo.Cls_UserDetail.UserID;

						// The batch row is deleted right after its detail row is added, so a
						// committed post leaves no batch rows for this batch.
						SS_Data.Perform_AttendanceDetail_Add(cnn, cls_AttendanceDetail, cmdOLE);
						cls_AttendanceBatchDetail.DB_Delete(cnn, int.Parse(objrs["AttendanceID"].ToString()), cmdOLE);
					}

					// Sets the bar to full, which covers counts that are not multiples of five.
					ctlSSProgressBarWpf1.ProgressBarValue = num2;
					// Finds the summary row for the header's event and date. The note merge and
					// the totals below are applied to that row.
					int evSumID = cls_EventSummary.GetEventSummaryID(cls_AttendanceBatchHeader.EventID, cls_AttendanceBatchHeader.EventDate, cnn, cmdOLE);
					cls_EventSummary.DB_Read(cnn, evSumID, cmdOLE);

					// If both the summary and the batch have a general note, the two texts are
					// joined into the summary note and the batch note is deleted. If only the
					// batch has one, the summary takes over the batch note ID. If only the summary
					// has one, nothing changes.
					if (cls_EventSummary.NoteID > 0 && cls_AttendanceBatchHeader.NoteID > 0)
					{
						Cls_Note cls_Note = new Cls_Note();
						Cls_Note cls_Note2 = new Cls_Note();
						cls_Note.DB_Read(cnn, cls_EventSummary.NoteID, cmdOLE);
						cls_Note2.DB_Read(cnn, cls_AttendanceBatchHeader.NoteID, cmdOLE);

						// A note that starts with the *1869* prefix has its six-character prefix
						// removed and goes through EncryptDecryptText with mode 68. A note without
						// the prefix is used as it is, so both texts are in the same form before
						// they are joined.
						string encKey = string.Empty;
						if (cls_Note2.Note.StartsWith("*1869*"))
						{
							// The same encKey variable is passed by reference to every
							// EncryptDecryptText call in this block. A value set by an earlier
							// call therefore carries into the later ones.
							cls_Note2.Note = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, cls_Note2.Note.Substring(6), ref encKey);
						}

						if (cls_Note.Note.StartsWith("*1869*"))
						{
							cls_Note.Note = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, cls_Note.Note.Substring(6), ref encKey);
						}

						// Five spaces separate the summary text from the batch text. The joined
						// text is stored back with the prefix after a mode 69 pass, even when
						// neither note had the prefix before.
						cls_Note.Note = cls_Note.Note + "     " + cls_Note2.Note;
						cls_Note.Note = "*1869*" + SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 69, cls_Note.Note, ref encKey);
						cls_Note.DB_Update(cnn, cls_EventSummary.NoteID, cmdOLE);
						cls_Note2.DB_Delete(cnn, cls_AttendanceBatchHeader.NoteID, cmdOLE);
						cls_Note.Dispose();
						cls_AttendanceBatchHeader.Dispose();
					}
					else if (cls_AttendanceBatchHeader.NoteID > 0)
					{
						// Only the ID is assigned, so the summary points at the batch's existing
						// note record. That record must therefore stay in place.
						cls_EventSummary.NoteID = cls_AttendanceBatchHeader.NoteID;
						cls_EventSummary.DB_Update(cnn, evSumID, cmdOLE);
					}

					// The visitor note follows the same merge rules as the general note, using the
					// summary's NoteIDV and the header's VisitorNoteID.
					if (cls_EventSummary.NoteIDV > 0 && cls_AttendanceBatchHeader.VisitorNoteID > 0)
					{
						Cls_Note cls_Note3 = new Cls_Note();
						Cls_Note cls_Note4 = new Cls_Note();
						cls_Note3.DB_Read(cnn, cls_EventSummary.NoteIDV, cmdOLE);
						cls_Note4.DB_Read(cnn, cls_AttendanceBatchHeader.VisitorNoteID, cmdOLE);

						// A separate key variable starts empty for the visitor note calls.
						string encKey2 = string.Empty;
						if (cls_Note4.Note.StartsWith("*1869*"))
						{
							cls_Note4.Note = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, cls_Note4.Note.Substring(6), ref encKey2);
						}

						if (cls_Note3.Note.StartsWith("*1869*"))
						{
							cls_Note3.Note = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 68, cls_Note3.Note.Substring(6), ref encKey2);
						}

						cls_Note3.Note = cls_Note3.Note + "     " + cls_Note4.Note;
						cls_Note3.Note = "*1869*" + SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 69, cls_Note3.Note, ref encKey2);
						cls_Note3.DB_Update(cnn, cls_EventSummary.NoteIDV, cmdOLE);
						cls_Note4.DB_Delete(cnn, cls_AttendanceBatchHeader.VisitorNoteID, cmdOLE);
						cls_Note3.Dispose();
					}
					else if (cls_AttendanceBatchHeader.VisitorNoteID > 0)
					{
						cls_EventSummary.NoteIDV = cls_AttendanceBatchHeader.VisitorNoteID;
						cls_EventSummary.DB_Update(cnn, evSumID, cmdOLE);
					}

					// The batch header's visitor counts are added to the summary's visitor totals.
					// The non-visitor totals are not changed in this method.
					cls_EventSummary.TotalType1V += cls_AttendanceBatchHeader.VisitorCountType1;
					cls_EventSummary.TotalType2V += cls_AttendanceBatchHeader.VisitorCountType2;
					cls_EventSummary.TotalType3V += cls_AttendanceBatchHeader.VisitorCountType3;
					cls_EventSummary.TotalType4V += cls_AttendanceBatchHeader.VisitorCountType4;
					cls_EventSummary.TotalType5V += cls_AttendanceBatchHeader.VisitorCountType5;

					// Each type's total is rebuilt as non-visitor plus visitor, so it matches the
					// visitor counts just added.
					cls_EventSummary.TotalType1 = cls_EventSummary.TotalType1NonV + cls_EventSummary.TotalType1V;
					cls_EventSummary.TotalType2 = cls_EventSummary.TotalType2NonV + cls_EventSummary.TotalType2V;
					cls_EventSummary.TotalType3 = cls_EventSummary.TotalType3NonV + cls_EventSummary.TotalType3V;
					cls_EventSummary.TotalType4 = cls_EventSummary.TotalType4NonV + cls_EventSummary.TotalType4V;
					cls_EventSummary.TotalType5 = cls_EventSummary.TotalType5NonV + cls_EventSummary.TotalType5V;

					int[] source = new[]
						{ cls_EventSummary.TotalType1, cls_EventSummary.TotalType2, cls_EventSummary.TotalType3, cls_EventSummary.TotalType4, cls_EventSummary.TotalType5 };
					int[] source2 = new[]
						{ cls_EventSummary.TotalType1V, cls_EventSummary.TotalType2V, cls_EventSummary.TotalType3V, cls_EventSummary.TotalType4V, cls_EventSummary.TotalType5V };
					int[] source3 = new[]
					{
						cls_EventSummary.TotalType1NonV, cls_EventSummary.TotalType2NonV, cls_EventSummary.TotalType3NonV, cls_EventSummary.TotalType4NonV,
						cls_EventSummary.TotalType5NonV
					};
					// The overall totals are the largest of the five per-type totals, not their
					// sum. For type totals 10, 25, 3, 0 and 0, Total becomes 25.
					cls_EventSummary.Total = source.Max();
					cls_EventSummary.TotalV = source2.Max();
					cls_EventSummary.TotalNonV = source3.Max();
					// One update writes the visitor totals, the per-type totals and the three
					// maxima together.
					cls_EventSummary.DB_Update(cnn, evSumID, cmdOLE);

					// The header is deleted last, after its detail rows and notes have been moved.
					cls_AttendanceBatchHeader.DB_Delete(cnn, num, cmdOLE);
					cls_AttendanceBatchHeader.Dispose();

					// The event is read here so its name can go into the audit entry after the
					// commit.
					cls_Event.InitializeClassMembers();
					cls_Event.DB_Read(cnn, cls_EventSummary.EventID, cmdOLE);
				}
			}

			cmdOLE.Commit();
			cmdOLE.Dispose();
			cls_AttendanceDetail.Dispose();
			cls_AttendanceBatchDetail.Dispose();
			cls_EventSummary.Dispose();

			// The audit entry is written after the commit and names the event and the header's
			// event date.
			SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Attendance, "Posted a batch for " + cls_Event.EventName + " for " + cls_AttendanceBatchHeader.EventDate.Value.ToShortDateString(), MethodBase.GetCurrentMethod().Name);

			cls_AttendanceBatchHeader.Dispose();
			cls_Event.Dispose();
			return true;
		}
		catch (Exception ex)
		{
			// This method passes error code "0", while the report methods pass an empty string.
			SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
				MethodBase.GetCurrentMethod().Name);
			return false;
		}
		finally
		{
			// Runs whether the post succeeds or fails, so the progress bar and the cursor are
			// always reset.
			ResetProgressBar();
			Cursor.Current = Cursors.Default;
		}
	}

	// ---------------------------------------------------------------
	//  Attendance Report Routines...
	// ---------------------------------------------------------------

	#region "PrintReport_AttendanceBehavior()"

	private void PrintReport_AttendanceBehavior(bool bIsSubgroup = false)
	{
		// With bIsSubgroup false, the filled data is shown as a Crystal report. With it true, the
		// people in the work table are passed to a new static subgroup instead. Three work tables
		// are needed, and each is created only if the one before it succeeded. A null definition
		// at any stage ends the method without a message.
		try
		{
			Cursor.Current = Cursors.WaitCursor;

			string reportPeople = string.Empty;
			string reportEvents = string.Empty;
			string reportEventDetail = string.Empty;

			// Create report table people...
			SS_DB.Cls_DatabaseTableDefinition tableDefinition = CreateReportWorkTable_People("Rpt_AttBehaviorPeople");
			if (tableDefinition != null)
			{
				reportPeople = tableDefinition.TableName;

				// Create report table events...
				tableDefinition = CreateReportWorkTable_Events("Rpt_AttBehaviorEvents");
				if (tableDefinition != null)
				{
					reportEvents = tableDefinition.TableName;

					// Create report table event detail...
					tableDefinition = CreateReportWorkTable_EventDetail("Rpt_AttBehaviorEventDetail");
					if (tableDefinition != null)
					{
						reportEventDetail = tableDefinition.TableName;

						// Fill report...

						int SortBy = (int)cboReportSortBy.SelectedValue;
						bool IncludeDetail = false;
						int ReportSubType = 0;
						bool IsListOfPeopleDidNotAttend = false;

						// The fill method returns three values through its ref arguments: whether
						// event detail is shown, the report subtype, and whether the result lists
						// people who did not attend. These set the report parameters below. If it
						// returns false, nothing is shown and the work tables are not cleared by
						// this method.
						if (FillReportWorkTable_AttBehavior(
								reportPeople,
								reportEvents,
								reportEventDetail,
								SortBy,
								ref IncludeDetail,
								ref ReportSubType,
								ref IsListOfPeopleDidNotAttend))
						{
							if (bIsSubgroup)
							{
								// Open Subgroups and create a new subgroup with the data in our work table...
								// Collect people...
								List<int> ListOfPersonIDs = new List<int>();

								// Person IDs are read back from the filled people table over a
								// separate report-database connection. That connection is closed
								// before the subgroup dialog opens.
								using (OleDbConnection objOLE3 = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
								{
									objOLE3.Open();

									using (OleDbCommand objCommand = new OleDbCommand("SELECT PersonID FROM " + reportPeople + ";", objOLE3))
									{
										using (OleDbDataReader objRecordset = objCommand.ExecuteReader(CommandBehavior.Default))
										{
											while (objRecordset.Read())
											{
												ListOfPersonIDs.Add((int)objRecordset["PersonID"]);
											}
										}
									}
								}

								// The subgroup name is today's short date, a dash and the report
								// name, cut to 40 characters by TruncateText.
								string strEventName = DateTime.Today.ToShortDateString() + " - " + lblReportName.Text;
								strEventName = TypeExtensions.TruncateText(strEventName, 40);

								// The collected IDs, the name and the source label Attendance are
								// passed to the subgroup editor, which opens modally over this
								// form.
								using (frmSubgroupStaticAddEdit frmSubAE = new frmSubgroupStaticAddEdit(SS_UserInfo.Cls_UserDetail.UserID, 0, 0, ListOfPersonIDs, strEventName, string.Empty, "Attendance"))
								{
									SS_UI.CenterFormToParent(frmSubAE, this, 0, 0);
									frmSubAE.ShowDialog(this);
								}
							}
							else
							{
								// Crystal Report viewer Reference and Parameters...
								using (SS_Reporting.Cls_CrystalReportViewerSettings objRptSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
								{
									objRptSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
									// The default title adds the numeric filter value only while
									// updnReportFilter1 is visible.
									objRptSettings.ReportDefaultTitle = lboReportsList.Text + " - " + cboReportFilter1.Text + (this.updnReportFilter1.Visible ? " " + this.updnReportFilter1.Value.ToString() : string.Empty);

									// SortBy 0 selects the -2 layout, 28 or 29 selects the -3
									// layout, and every other value selects the -1 layout.
									if (SortBy == 0)
									{
										objRptSettings.ReportFileName = "A-AttendanceBehavior-2.rpt";
									}
									else if (SortBy == 28 || SortBy == 29)
									{
										objRptSettings.ReportFileName = "A-AttendanceBehavior-3.rpt";
									}
									else
									{
										objRptSettings.ReportFileName = "A-AttendanceBehavior-1.rpt";
									}

									objRptSettings.ReportFontName = cboReportFont.Text;
									// Convert.ToSingle throws on non-numeric scale text, and the
									// catch below then reports the error.
									objRptSettings.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);
									objRptSettings.ShowDrillDown = false;
									objRptSettings.ShowTree = true;

									objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
									// When chkReportNameAsTitle is checked, the report name
									// replaces the default title.
									objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), chkReportNameAsTitle.Checked ? lblReportName.Text : objRptSettings.ReportDefaultTitle));

									// The Who text uses the display label and falls back to the
									// combo text when the label is blank or only whitespace.
									StringBuilder strSB = new StringBuilder("Who: " + (lblReportWhoDisplayText.Text.Trim().Length == 0 ? cboReportWho.Text : lblReportWhoDisplayText.Text) + "; ");
									strSB.Append("Dates: " + this.txtReportDateFrom.DateBoxText + " to " + this.txtReportDateTo.DateBoxText);
									objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strSB.ToString()));

									string strSubTitle2 = rdoReportSearchByType.Checked ? "Types: " : "Events: ";
									strSubTitle2 += SS_UI.GetSelectedCheckedListBoxItemNames(ref this.lboReportSearchBy);
									// A subtitle longer than gsiReportTitleLengthLimit is cut to
									// that many characters and ends with " ... ".
									if (strSubTitle2.Length > SS_Reporting.gsiReportTitleLengthLimit)
									{
										strSubTitle2 = strSubTitle2.Substring(0, SS_Reporting.gsiReportTitleLengthLimit) + " ... ";
									}

									objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), strSubTitle2));
									objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ShowEventDetail", typeof(string), IncludeDetail ? "Y" : "N"));
									// The did-not-attend flag is Y only when the fill method
									// returned subtype 1.
									objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("IsDidNotAttendReport", typeof(string), (ReportSubType == 1 ? "Y" : "N")));

									// Only the -1 layout receives these two extra parameters.
									if (objRptSettings.ReportFileName == "A-AttendanceBehavior-1.rpt")
									{
										string strRept = "N";
										// SortBy 3 sets descending last-attended order only when
										// the result is not a did-not-attend list. SortBy 26 and
										// 27 always set it.
										if ((SortBy == 3 && !IsListOfPeopleDidNotAttend) || SortBy == 26 || SortBy == 27)
											strRept = "Y";
										objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("SortByLastDateAttendedDesc", typeof(string), strRept));

										strRept = "N";
										// SortBy 9 and 30 set the flag that suppresses page breaks
										// between groups.
										if (SortBy == 9 || SortBy == 30)
											strRept = "Y";
										objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("DoNotPageBreakAfterGroupChange", typeof(string), strRept));
									}

									Screen scr = Screen.FromControl(this);

									using (frmReportPreview frmRptPre = new frmReportPreview(objRptSettings, ref scr))
									{
										SS_UI.CenterFormToParent(frmRptPre, this, 0, 0);
										frmRptPre.ShowDialog();
									}
								}
							}

							// Drop work table...
							using (OleDbConnection objOleRpt = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
							{
								// The work tables are cleared on both the preview and the subgroup
								// paths, only after the modal dialog has closed and no longer
								// needs their data.
								objOleRpt.Open();

								SS_Reporting.ClearWorkTable(objOleRpt, reportPeople);
								SS_Reporting.ClearWorkTable(objOleRpt, reportEvents);
								SS_Reporting.ClearWorkTable(objOleRpt, reportEventDetail);
							}

							Application.DoEvents();
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			return;
		}
		finally
		{
			Cursor.Current = Cursors.Default;
		}
	}

	#endregion

	#region "PrintReport_AttendanceComparison_Down()"

	/// <summary>
	/// Builds the down layout of the comparison report from one work table. The fill method also
	/// returns the number of periods it actually produced, which sets several parameters below.
	/// </summary>
	private void PrintReport_AttendanceComparison_Down()
	{
		try
		{
			Cursor.Current = Cursors.WaitCursor;

			string reportWork = string.Empty;

			// Create report table work...
			SS_DB.Cls_DatabaseTableDefinition tableDefinition = CreateReportWorkTable_AttComparison_Down();
			if (tableDefinition != null)
			{
				reportWork = tableDefinition.TableName;

				// Fill report...
				string actualFilter = string.Empty;
				int actualPeriods = 0;

				if (FillReportWorkTable_AttComparison_Down(reportWork, ref actualFilter, ref actualPeriods))
				{
					// Crystal Report viewer Reference and Parameters...
					using (SS_Reporting.Cls_CrystalReportViewerSettings objRptSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
					{
						objRptSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
						objRptSettings.ReportDefaultTitle = lboReportsList.Text + " - " + cboReportFilter1.Text;
						objRptSettings.ReportFileName = "A-AttendanceComparison-1.rpt";
						objRptSettings.ReportFontName = cboReportFont.Text;
						objRptSettings.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);
						objRptSettings.ShowDrillDown = false;
						objRptSettings.ShowTree = true;

						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), chkReportNameAsTitle.Checked ? lblReportName.Text : objRptSettings.ReportDefaultTitle));

						StringBuilder strSB = new StringBuilder("Who: " + (lblReportWhoDisplayText.Text.Trim().Length == 0 ? cboReportWho.Text : lblReportWhoDisplayText.Text) + "; ");
						strSB.Append("Years: " + this.updnReportYearFrom.Value.ToString() + " to " + this.updnReportYearTo.Value.ToString());
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strSB.ToString()));

						string strSubTitle2 = rdoReportSearchByType.Checked ? "Types: " : "Events: ";
						strSubTitle2 += SS_UI.GetSelectedCheckedListBoxItemNames(ref this.lboReportSearchBy);
						if (strSubTitle2.Length > SS_Reporting.gsiReportTitleLengthLimit)
						{
							strSubTitle2 = strSubTitle2.Substring(0, SS_Reporting.gsiReportTitleLengthLimit) + " ... ";
						}

						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), strSubTitle2));

						// The captions for the five attendance types come from project settings
						// and are passed as Type1Caption to Type5Caption.
						for (int i = 1; i <= 5; i++)
						{
							objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("Type" + i.ToString() + "Caption", typeof(string),
								SS_Project.Cls_Project.GetAttendanceTypeName(i)));
						}

						// NumberOfYears counts both end years, so 2020 to 2023 gives 4.
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("NumberOfYears", typeof(int),
							((int)this.updnReportYearTo.Value - (int)this.updnReportYearFrom.Value + 1).ToString()));
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("AverageCaption", typeof(string), "Average / " + cboReportFilter1.Text + ":"));
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("MedianCaption", typeof(string), "Median / " + cboReportFilter1.Text + ":"));
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ActualPeriods", typeof(int), actualPeriods.ToString()));
						// SuppressSectionName is Y only when the filter key is 3.
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("SuppressSectionName", typeof(string), ((SS_Data.SS_KeyValuePair)this.cboReportFilter1.SelectedItem).Key == 3 ? "Y" : "N"));

						// The graph is hidden when the filter key is 0 or when the fill produced
						// exactly one period.
						string strShowGraph = ((SS_Data.SS_KeyValuePair)this.cboReportFilter1.SelectedItem).Key == 0 ? "N" : "Y";
						if (actualPeriods == 1)
							strShowGraph = "N";
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ShowGraph", typeof(string), strShowGraph));

						Screen scr = Screen.FromControl(this);

						using (frmReportPreview frmRptPre = new frmReportPreview(objRptSettings, ref scr))
						{
							SS_UI.CenterFormToParent(frmRptPre, this, 0, 0);
							frmRptPre.ShowDialog();
						}
					}

					// Drop work table...
					using (OleDbConnection objOleRpt = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
					{
						objOleRpt.Open();

						// Clearing runs only on the path where filling succeeded.
						SS_Reporting.ClearWorkTable(objOleRpt, reportWork);
					}

					Application.DoEvents();
				}
			}
		}
		catch (Exception ex)
		{
			SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			return;
		}
		finally
		{
			Cursor.Current = Cursors.Default;
		}
	}

	#endregion

	#region "PrintReport_AttendanceComparison_Across()"

	private void PrintReport_AttendanceComparison_Across()
	{
		// Builds the across layout. The report file is chosen from the filter key through
		// AttendanceCompFilterEnum. A key that matches none of the four cases leaves
		// ReportFileName as the new settings object set it.
		try
		{
			Cursor.Current = Cursors.WaitCursor;

			string reportWork = string.Empty;

			// Create report table work...
			SS_DB.Cls_DatabaseTableDefinition tableDefinition = CreateReportWorkTable_AttComparison_Across();
			if (tableDefinition != null)
			{
				reportWork = tableDefinition.TableName;

				// Fill report...
				string actualPeriod = string.Empty;
				int actualPeriods = 0;

				if (FillReportWorkTable_AttComparison_Across(reportWork, ref actualPeriod, ref actualPeriods))
				{
					// Crystal Report viewer Reference and Parameters...
					using (SS_Reporting.Cls_CrystalReportViewerSettings objRptSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
					{
						objRptSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
						objRptSettings.ReportDefaultTitle = lboReportsList.Text + " - " + cboReportFilter1.Text;

						switch (((SS_Data.SS_KeyValuePair)this.cboReportFilter1.SelectedItem).Key)
						{
							case (int)AttendanceCompFilterEnum.Services:
								objRptSettings.ReportFileName = "A-AttendanceComparison-2.rpt";
								break;
							case (int)AttendanceCompFilterEnum.Quarters:
								objRptSettings.ReportFileName = "A-AttendanceComparison-3.rpt";
								break;
							case (int)AttendanceCompFilterEnum.Months:
								objRptSettings.ReportFileName = "A-AttendanceComparison-4.rpt";
								break;
							case (int)AttendanceCompFilterEnum.Days:
								objRptSettings.ReportFileName = "A-AttendanceComparison-5.rpt";
								break;
						}

						objRptSettings.ReportFontName = cboReportFont.Text;
						objRptSettings.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);
						objRptSettings.ShowDrillDown = false;
						objRptSettings.ShowTree = true;

						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), chkReportNameAsTitle.Checked ? lblReportName.Text : objRptSettings.ReportDefaultTitle));

						StringBuilder strSB = new StringBuilder("Who: " + (lblReportWhoDisplayText.Text.Trim().Length == 0 ? cboReportWho.Text : lblReportWhoDisplayText.Text) + "; ");
						strSB.Append("Years: " + this.updnReportYearFrom.Value.ToString() + " to " + this.updnReportYearTo.Value.ToString());
						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strSB.ToString()));

						string strSubTitle2 = rdoReportSearchByType.Checked ? "Types: " : "Events: ";
						strSubTitle2 += SS_UI.GetSelectedCheckedListBoxItemNames(ref this.lboReportSearchBy);
						if (strSubTitle2.Length > SS_Reporting.gsiReportTitleLengthLimit)
						{
							strSubTitle2 = strSubTitle2.Substring(0, SS_Reporting.gsiReportTitleLengthLimit) + " ... ";
						}

						objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), strSubTitle2));

						// Uses the same five type captions and parameter names as the down layout.
						for (int i = 1; i <= 5; i++)
						{
							objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("Type" + i.ToString() + "Caption", typeof(string),
								SS_Project.Cls_Project.GetAttendanceTypeName(i)));
						}

						Screen scr = Screen.FromControl(this);

						using (frmReportPreview frmRptPre = new frmReportPreview(objRptSettings, ref scr))
						{
							SS_UI.CenterFormToParent(frmRptPre, this, 0, 0);
							frmRptPre.ShowDialog();
						}
					}

					// Drop work table...
					using (OleDbConnection objOleRpt = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
					{
						objOleRpt.Open();

						SS_Reporting.ClearWorkTable(objOleRpt, reportWork);
					}

					Application.DoEvents();
				}
			}
		}
		catch (Exception ex)
		{
			SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			return;
		}
		finally
		{
			Cursor.Current = Cursors.Default;
		}
	}

	#endregion

	#region "PrintReport_AttendanceBatch()"

	private void PrintReport_AttendanceBatch(int intBatchID)
	{
		// Prints one batch from header and detail work tables filled for intBatchID. It uses a
		// fixed title, the project's default font and font scale 0 in place of the form's font
		// choices, and hides the group tree.
		try
		{
			Cursor.Current = Cursors.WaitCursor;

			string reportWorkBatchHeader = string.Empty;
			string reportWorkBatchDetail = string.Empty;

			// Create report table batch header...
			SS_DB.Cls_DatabaseTableDefinition tableDefinition = CreateReportWorkTable_AttBatchHeader("Rpt_AttBatchHeader");
			if (tableDefinition != null)
			{
				reportWorkBatchHeader = tableDefinition.TableName;

				// Create report table batch detail...
				tableDefinition = CreateReportWorkTable_AttBatchDetail("Rpt_AttBatchDetail");
				if (tableDefinition != null)
				{
					reportWorkBatchDetail = tableDefinition.TableName;

					// Fill report...
					if (FillReportWorkTable_AttendanceBatch(intBatchID, reportWorkBatchHeader, reportWorkBatchDetail))
					{
						// Crystal Report viewer Reference and Parameters...
						using (SS_Reporting.Cls_CrystalReportViewerSettings objRptSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
						{
							objRptSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
							objRptSettings.ReportDefaultTitle = lboReportsList.Text;
							string rptName = "A-AttendanceBatch.rpt";
							objRptSettings.ReportFileName = rptName;
							objRptSettings.ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
							objRptSettings.ReportFontScale = 0;
							objRptSettings.ShowDrillDown = false;
							objRptSettings.ShowTree = false;

							objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
							objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), "Attendance Batch"));

							// Add custom heading labels to report parameters prefixed with "Att"...
							for (int i = 1; i <= 5; i++)
							{
								objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("AttType" + i.ToString() + "Caption", typeof(string),
									SS_Project.Cls_Project.GetAttendanceTypeName(i)));
							}

							Screen scr = Screen.FromControl(this);

							using (frmReportPreview frmRptPre = new frmReportPreview(objRptSettings, ref scr))
							{
								SS_UI.CenterFormToParent(frmRptPre, this, 0, 0);
								frmRptPre.ShowDialog();
							}
						}

						// Drop work table...
						using (OleDbConnection objOleRpt = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
						{
							objOleRpt.Open();
							// Both work tables are cleared on one connection after the preview
							// closes.
							SS_Reporting.ClearWorkTable(objOleRpt, reportWorkBatchHeader);
							SS_Reporting.ClearWorkTable(objOleRpt, reportWorkBatchDetail);
						}

						Application.DoEvents();
					}
				}
			}
		}
		catch (Exception ex)
		{
			SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			return;
		}
		finally
		{
			Cursor.Current = Cursors.Default;
		}
	}

	#endregion

}
