/*
 * Prints the membership form's grids as Crystal Reports or mailing labels, and handles the "who"
 * filter pickers that narrow those reports. The report methods build a title, subtitles and
 * parameters. PrintReportForGrid then copies the grid's rows into a work table in the report
 * database, optionally adds notes, shows a modal preview and clears the work tables afterwards.
 * PrintMailingLabelsForGrid follows the same path but ends in a labels dialog. The ProcessWho
 * methods react to a who-combo choice by opening a subgroup, list or record picker and storing the
 * result in the form's m-prefixed fields and a display label, or by restoring the combo when the
 * picker is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Cursor = System.Windows.Forms.Cursor;
using System.Windows.Forms.DataVisualization.Charting;

namespace ShepherdsStaffCentral
{
	public partial class frmSS_Membership : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds a two-line subtitle from the inactivity filter controls and prints grdInactivity
		/// as one of four reports, or as mailing labels when bytWhichReport is 11. Codes other than
		/// 120–123 and 11 do nothing beyond toggling the wait cursor. Errors go to
		/// SS_ErrorHandling, and the cursor is restored in finally.
		/// </summary>
		private void PrintReport_Inactivity(byte bytWhichReport)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				string strReportTitle = string.Empty;
				string strReportSubtitle1 = string.Empty;
				string strReportSubtitle2 = string.Empty;
				string strRPTFileName = string.Empty;

				// Stays empty for every inactivity report; it is only handed through to
				// PrintReportForGrid.
				var listSortFields = new List<SS_Reporting.Cls_CrystalReportsSortField>();

				// The display label holds the caption of a subgroup or list picked in
				// ProcessWho_Inactivity. When the label is empty the combo's own text is used;
				// otherwise the caption is wrapped in double quotes. Example: label "Youth" gives
				// "\"Youth\"" as the start of the subtitle.
				if (lblInactivityWhoDisplayText.Text.Length == 0)
				{
					strReportSubtitle1 = cboInactivityWho.Text;
				}
				else
				{
					strReportSubtitle1 = "\"" + lblInactivityWhoDisplayText.Text + "\"";
				}

				// Only the with-no choice is lowercased. Example: who "Members", with-no
				// "Attendance" and a visible past combo showing "6 months" gives "Members with no
				// attendance for the past 6 months." When the past combo is hidden, the "for the
				// past" clause is dropped.
				strReportSubtitle1 = strReportSubtitle1 + " with no " + cboInactivityWithNo.Text.ToLower();
				if (cboInactivityForThePast.Visible == true)
				{
					strReportSubtitle1 = strReportSubtitle1 + " for the past " + cboInactivityForThePast.Text;
				}

				strReportSubtitle1 += ".";
				// The second subtitle line always names the age group combo's current text.
				strReportSubtitle2 = "Age group: " + cboInactivityAgeGroup.Text;

				string strHideCountry = string.Empty;
				// USA is tested first, so "U" wins if both checks were true. When neither holds,
				// the value stays empty. The value reaches the report as the HideCountry
				// parameter.
				if (SS_Project.Cls_Project.IsChurchInUSA())
				{
					strHideCountry = "U";
				}
				else if (SS_Project.Cls_Project.IsChurchInCanada())
				{
					strHideCountry = "C";
				}

				// Every inactivity report receives HideCountry; the two group reports append
				// GroupByFlag to this same list before printing.
				var listAdditionalParams = new List<SS_Reporting.Cls_CrystalReportsParameter>
				{
					new SS_Reporting.Cls_CrystalReportsParameter("HideCountry", typeof(string), strHideCountry)
				};

				switch (bytWhichReport)
				{
					case 120:
						strReportTitle = "Inactivity by Person";
						strRPTFileName = "M-InactivityByPerson.rpt";
						// Special command 0 means PrintReportForGrid copies no notes. A non-empty
						// subtitle1 is passed, so the grid's own filter caption is not substituted
						// for it.
						_ = PrintReportForGrid(ref grdInactivity, 0, strReportTitle, strRPTFileName, "", in listAdditionalParams, in listSortFields, true, strReportSubtitle1, strReportSubtitle2);
						break;
					case 121:
						strReportTitle = "Inactivity by Household";
						strRPTFileName = "M-InactivityByHousehold.rpt";
						_ = PrintReportForGrid(ref grdInactivity, 0, strReportTitle, strRPTFileName, "", in listAdditionalParams, in listSortFields, true, strReportSubtitle1, strReportSubtitle2);
						break;
					// Codes 122 and 123 use the same .rpt file and differ only in the GroupByFlag
					// value added here.
					case 122:
						strReportTitle = "Inactivity by Ministry Group";
						strRPTFileName = "M-InactivityByGroup.rpt";
						listAdditionalParams.Add(new SS_Reporting.Cls_CrystalReportsParameter("GroupByFlag", typeof(string), "MG"));
						_ = PrintReportForGrid(ref grdInactivity, 0, strReportTitle, strRPTFileName, "", in listAdditionalParams, in listSortFields, true, strReportSubtitle1, strReportSubtitle2);
						break;
					case 123:
						strReportTitle = "Inactivity by Person Assigned";
						strRPTFileName = "M-InactivityByGroup.rpt";
						listAdditionalParams.Add(new SS_Reporting.Cls_CrystalReportsParameter("GroupByFlag", typeof(string), "PA"));
						_ = PrintReportForGrid(ref grdInactivity, 0, strReportTitle, strRPTFileName, "", in listAdditionalParams, in listSortFields, true, strReportSubtitle1, strReportSubtitle2);
						break;
					// Code 11 skips the report path and sends the grid to the labels dialog with a
					// fixed caption, leaving the source field and context at their defaults.
					case 11:
						string strMailingLabelOption = "Print labels for Inactive People";
						_ = PrintMailingLabelsForGrid(ref grdInactivity, ref strMailingLabelOption);
						break;
				}
			}
			catch (Exception ex)
			{
				// ProcessError receives the declaring type and method names through reflection, so
				// the same call line works unchanged in every method here.
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Prints grdLists as one of two grid reports for 110 or 111, builds a survey report from
		/// its own work table for 112 or 113, or prints mailing labels for 11.
		/// </summary>
		private void PrintReport_Lists(byte bytWhichReport)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				string strReportTitle = string.Empty;
				string strRPTFileName = string.Empty;
				string strWorkTable = string.Empty;

				var lstSortFields = new List<SS_Reporting.Cls_CrystalReportsSortField>();

				string strHideCountry = string.Empty;
				if (SS_Project.Cls_Project.IsChurchInUSA())
				{
					strHideCountry = "U";
				}
				else if (SS_Project.Cls_Project.IsChurchInCanada())
				{
					strHideCountry = "C";
				}

				// Same HideCountry rule as PrintReport_Inactivity. The survey path builds its own
				// parameter list and does not use this one.
				var lstAdditionalParams = new List<SS_Reporting.Cls_CrystalReportsParameter>
				{
					new SS_Reporting.Cls_CrystalReportsParameter("HideCountry", typeof(string), strHideCountry)
				};

				switch (bytWhichReport)
				{
					case 110:
						strReportTitle = "Lists by Type and Name";
						strRPTFileName = "M-ListsByList.rpt";
						// Special command 3 makes PrintReportForGrid create a notes work table and
						// copy notes into it. Both subtitles are empty, so subtitle1 becomes the
						// grid's search-and-filter caption.
						_ = PrintReportForGrid(ref grdLists, 3, strReportTitle, strRPTFileName, "", in lstAdditionalParams, in lstSortFields, true, "", "");

						break;
					case 111:
						strReportTitle = "Lists by Person";
						strRPTFileName = "M-ListsByPerson.rpt";
						_ = PrintReportForGrid(ref grdLists, 3, strReportTitle, strRPTFileName, "", in lstAdditionalParams, in lstSortFields, true, "", "");
						break;
					// Codes 112 and 113 share one .rpt file and one work table, and differ only in
					// the title and the message line passed to the report.
					case 112:
					case 113:
						string strReportMsg = string.Empty;

						if (bytWhichReport == 112)
						{
							strReportTitle = "Church Activity Survey";
							strReportMsg = "Please mark all Activities in which you are interested.";
						}
						else if (bytWhichReport == 113)
						{
							strReportTitle = "Skills/Spiritual Gifts Survey";
							strReportMsg = "Please mark all Skills or Spiritual Gifts that you have.";
						}

						strRPTFileName = "M-ListsSurvey.rpt";
						strWorkTable = "ASTSurveyWorkTable";

						// The survey data does not come from the grid. The work table must first
						// be created and then filled for the chosen code before the preview opens.
						// If creation returns null or filling returns false, nothing is shown and
						// the table is not cleared.
						if ((CreateReportWorkTable_ListsSurvey(strWorkTable) != null))
						{
							if (FillReportWorkTable_ListsSurvey(bytWhichReport, strWorkTable))
							{
								// Viewer settings are built by hand here: both subtitles are
								// empty, a ReportMsg parameter is added, and no HideCountry is
								// passed, unlike the grid reports.
								using (var objCRViewerSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
								{
									objCRViewerSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
									objCRViewerSettings.ReportDefaultTitle = string.Empty;
									objCRViewerSettings.ReportFileName = strRPTFileName;
									objCRViewerSettings.ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
									objCRViewerSettings.ReportFontScale = 0;
									objCRViewerSettings.ShowDrillDown = false;
									objCRViewerSettings.ShowTree = false;

									objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
									objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportTitle));
									objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), string.Empty));
									objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), string.Empty));
									objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportMsg", typeof(string), strReportMsg));

									System.Windows.Forms.Screen screen = Screen.FromControl(this);

									// ShowDialog blocks until the preview closes, so the work
									// table below is cleared only after the user has finished with
									// the report.
									using (var frmReportPreview = new ShepherdsStaffCentral.frmReportPreview(objCRViewerSettings, ref screen, false))
									{
										SS_UI.CenterFormToParent(frmReportPreview, this);
										_ = frmReportPreview.ShowDialog();
									}
								}

								// A fresh connection to the report database empties the survey
								// work table, so the next survey starts with no rows.
								using (var dbConn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
								{
									dbConn.Open();
									SS_Reporting.ClearWorkTable(dbConn, strWorkTable);
								}

								Application.DoEvents();
							}
						}

						break;
					case 11:
						// The caption carries the grid's current search and filter text, so the
						// labels dialog shows which subset is being printed.
						string strMailingLabelOption = "Print labels for Lists: " + grdLists.GetSearchAndFilterCaption();
						_ = PrintMailingLabelsForGrid(ref grdLists, ref strMailingLabelOption);
						break;
				}
				return;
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

		/// <summary>
		/// Copies grd into a work table in the report database and opens a modal Crystal Reports
		/// preview of strRPTFileName over it. bytSpecialCommand selects notes: 1 copies notes only
		/// when the user has Touchpoints note access, 2 and 3 always copy them, and any other value
		/// copies none. Returns false when the grid is empty, the user declines a large print, or
		/// an error occurs; otherwise it returns true.
		/// </summary>
		private bool PrintReportForGrid(ref CtlSSDataGrid grd, byte bytSpecialCommand, string strReportTitle, string strRPTFileName, string strReportLegend, in List<SS_Reporting.Cls_CrystalReportsParameter> lstAdditionalParams, in List<SS_Reporting.Cls_CrystalReportsSortField> lstSortFields, bool bShowGroupingTree = false, string strReportSubtitle1 = "", string strReportSubtitle2 = "")
		{
			// Set only when a notes table is created, so the cleanup below knows whether a second
			// table must be emptied.
			string strNotesTableName = string.Empty;

			try
			{
				// Returning here still runs finally, which re-enables the grid and calls
				// Form_AllowUserInput even though neither was disabled yet.
				if (grd.DataGridViewControl.Rows.Count == 0)
				{
					ShepherdsStaffCentral.SS_Messaging.DisplayInfoMsg("There is no data in the grid.", "Nothing to print...");
					return false;
				}

				// More than 5000 rows asks for confirmation, with the second button as the
				// default. The && short-circuits, so grids of 5000 rows or fewer never see the
				// prompt. Example: 5001 rows and a declined prompt return false before anything is
				// written.
				if (grd.DataGridViewControl.Rows.Count > 5000 && !ShepherdsStaffCentral.SS_Messaging.DisplaySanityCheckMsg("You are about to print over 5000 rows of information.  Continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
				{
					return false;
				}

				// Grid and form input stay locked for the rest of the print and are unlocked in
				// finally. DoEvents lets pending UI messages run before the long copy starts.
				grd.Enabled = false;
				Form_PreventUserInput();
				Application.DoEvents();

				Cursor.Current = Cursors.WaitCursor;

				// The table definition is built from the grid at the report database location and
				// disposed when this block ends. Its table name is used for filling, copying notes
				// and clearing.
				using (SS_DB.Cls_DatabaseTableDefinition dtdReportWorkTable = grd.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true))
				{
					_ = SS_Reporting.CreateWorkTableFromTableDef(dtdReportWorkTable, true, false);

					// When the fill reports failure, the preview and cleanup are skipped, yet the
					// method still resets the progress bar and returns true.
					if (FillReportWorkTableFromGrid(ref grd, in dtdReportWorkTable))
					{
						Cursor.Current = Cursors.WaitCursor;

						// Only command 1 checks HasTouchpointsNoteAccess; commands 2 and 3 run the
						// same notes copy without that check.
						if (bytSpecialCommand == 1 && ShepherdsStaffCentral.SS_UserInfo.Cls_UserDetail.HasTouchpointsNoteAccess == true)
						{
							using (SS_DB.Cls_DatabaseTableDefinition dtdNotesTable = SS_Reporting.CreateReportWorkTable_Notes("Rpt_Notes"))
							{
								strNotesTableName = dtdNotesTable.TableName;
								_ = SS_Reporting.CopyNotesIntoWorkTable(dtdReportWorkTable.TableName, strNotesTableName);
							}
						}
						else if (bytSpecialCommand == 2)
						{
							using (SS_DB.Cls_DatabaseTableDefinition dtdNotesTable = SS_Reporting.CreateReportWorkTable_Notes("Rpt_Notes"))
							{
								strNotesTableName = dtdNotesTable.TableName;
								_ = SS_Reporting.CopyNotesIntoWorkTable(dtdReportWorkTable.TableName, strNotesTableName);
							}
						}
						else if (bytSpecialCommand == 3)
						{
							using (SS_DB.Cls_DatabaseTableDefinition dtdNotesTable = SS_Reporting.CreateReportWorkTable_Notes("Rpt_Notes"))
							{
								strNotesTableName = dtdNotesTable.TableName;
								_ = SS_Reporting.CopyNotesIntoWorkTable(dtdReportWorkTable.TableName, strNotesTableName);
							}
						}

						Cursor.Current = Cursors.WaitCursor;

						// An empty subtitle1 is replaced by the grid's search-and-filter caption,
						// so callers that pass "" still get a filter line. strReportSubtitle2 is
						// never substituted.
						if (strReportSubtitle1.Length == 0)
						{
							strReportSubtitle1 = grd.GetSearchAndFilterCaption();
						}

						string strSelectedGroupOption = grd.SelectedPrintOptionDisplayText;

						// Parameters are added in a fixed order: ChurchName, ReportTitle and both
						// subtitles first. Group1Field follows when the grid has report grouping,
						// then ReportLegend when a legend is given, and the caller's extra
						// parameters come last.
						using (SS_Reporting.Cls_CrystalReportViewerSettings objCRViewerSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
						{
							objCRViewerSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
							objCRViewerSettings.ReportDefaultTitle = grd.GridDisplayName;
							objCRViewerSettings.ReportFileName = strRPTFileName;
							objCRViewerSettings.ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
							objCRViewerSettings.ReportFontScale = 0;
							objCRViewerSettings.ShowDrillDown = false;
							objCRViewerSettings.ShowTree = bShowGroupingTree;
							objCRViewerSettings.CrystalSortFieldsList = lstSortFields;
							objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
							objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportTitle));
							objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strReportSubtitle1));
							objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), strReportSubtitle2));

							if (grd.HasReportGrouping())
							{
								objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("Group1Field", typeof(string), grd.SelectedPrintOption));
							}

							if (strReportLegend.Length > 0)
							{
								objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportLegend", typeof(string), strReportLegend));
							}

							// Each extra parameter is copied into a new
							// Cls_CrystalReportsParameter with the same name, type and value,
							// rather than adding the caller's object itself.
							if (lstAdditionalParams.Count > 0)
							{
								for (int intLUPE = 0; intLUPE <= lstAdditionalParams.Count - 1; intLUPE++)
								{
									objCRViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter(lstAdditionalParams[intLUPE].ParameterName, lstAdditionalParams[intLUPE].ParameterDataType, lstAdditionalParams[intLUPE].ParameterValue));
								}
							}

							// The preview is created for the screen this form is on and centred
							// over the form. ShowDialog blocks until it closes.
							System.Windows.Forms.Screen screen = Screen.FromControl(this);

							using (var frmReportPreview = new ShepherdsStaffCentral.frmReportPreview(objCRViewerSettings, ref screen, false))
							{
								SS_UI.CenterFormToParent(frmReportPreview, this);
								_ = frmReportPreview.ShowDialog();
							}
						}

						// Cleanup runs only after the preview closes. The notes table is emptied
						// too when one was created above.
						using (var dbConn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
						{
							dbConn.Open();
							SS_Reporting.ClearWorkTable(dbConn, dtdReportWorkTable.TableName);

							if (strNotesTableName.Length > 0)
							{
								SS_Reporting.ClearWorkTable(dbConn, strNotesTableName);
							}
						}
					}
				}

				// ResetProgressBar runs only on this path; the catch returns false without calling
				// it.
				ResetProgressBar();
				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				// Runs on every exit, including the early returns, so the cursor, grid and form
				// input are always restored.
				Cursor.Current = Cursors.Default;
				grd.Enabled = true;
				Form_AllowUserInput();
			}
		}

		/// <summary>
		/// Copies grd into a report work table, opens the quick-labels dialog on that table, and
		/// clears the table afterwards. Unlike PrintReportForGrid, there is no large-row prompt and
		/// no notes copy, and the first flag passed to CreateWorkTableFromTableDef is false instead
		/// of true.
		/// </summary>
		private bool PrintMailingLabelsForGrid(ref CtlSSDataGrid grd, ref string strCaption, string strSourceFieldName = "PersonID", string strContext = "P")
		{
			try
			{
				if (grd.DataGridViewControl.Rows.Count == 0)
				{
					ShepherdsStaffCentral.SS_Messaging.DisplayInfoMsg("There is no data in the grid.", "Nothing to print...");
					return false;
				}

				grd.Enabled = false;
				Form_PreventUserInput();
				Application.DoEvents();

				Cursor.Current = Cursors.WaitCursor;

				using (SS_DB.Cls_DatabaseTableDefinition dtdReportWorkTable = grd.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true))
				{
					_ = SS_Reporting.CreateWorkTableFromTableDef(dtdReportWorkTable, false, false);

					if (FillReportWorkTableFromGrid(ref grd, in dtdReportWorkTable))
					{
						// strCaption is passed by ref to the dialog, and strContext (default "P")
						// is handed through. ShowDialog(this) makes this form the owner and blocks
						// until the dialog closes.
						using (frmR_QuickLabels frmQuickLabels = new frmR_QuickLabels(dtdReportWorkTable.TableName, ref strCaption, strContext))
						{
							frmQuickLabels.StartPosition = FormStartPosition.CenterParent;
							_ = frmQuickLabels.ShowDialog(this);
						}

						// Cleared only after the dialog closes, and only when the fill succeeded.
						using (var dbConn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
						{
							dbConn.Open();
							SS_Reporting.ClearWorkTable(dbConn, dtdReportWorkTable.TableName);
						}
					}
				}

				ResetProgressBar();
				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				grd.Enabled = true;
				Form_AllowUserInput();
			}
		}

		/// <summary>
		/// Handles a change in the household who-combo for reports. Key 1 opens the subgroup
		/// picker, key 2 the list picker, and any other key calls ResetAllReportVars. It shares the
		/// mintReport_ and mstrReport_ fields with ProcessWho_Reports, but it writes
		/// lblReportWhoHHDisplayText and leaves the person and household IDs untouched.
		/// </summary>
		private void ProcessWhoHH_Reports()
		{
			try
			{
				// A null SelectedItem, or an item that is not an SS_KeyValuePair, throws here and
				// is reported by the catch.
				short sintSelectedFilter = (short)((SS_Data.SS_KeyValuePair)cboReportWhoHH.SelectedItem).Key;

				if (sintSelectedFilter == 1)
				{
					string strSubgroupCaption = string.Empty;
					// DimTheForm(true) and DimTheForm(false) bracket each picker. The false call
					// follows both outcomes, so the form is undimmed whether the pick was
					// confirmed or cancelled.
					DimTheForm(true);

					if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strSubgroupCaption, ref mstrReport_SubgroupTempTable) == true)
					{
						// A confirmed subgroup pick empties the list name, so only one of subgroup
						// or list stays active.
						mstrReport_ListName = string.Empty;
						lblReportWhoHHDisplayText.Text = strSubgroupCaption;
					}
					else
					{
						// An empty label means no earlier selection exists, so the combo falls
						// back to index 0. Otherwise the combo's index is set again from the
						// stored subgroup ID and list name.
						if (lblReportWhoHHDisplayText.Text.Length == 0)
						{
							cboReportWhoHH.SelectedIndex = 0;
						}
						else
						{
							// mbIsFavoriteLoading is true only while SetWhoFilterSelectedIndex
							// runs, so any code reading the flag during that index change sees it
							// raised.
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWhoHH, mintReport_SubgroupID, mstrReport_ListName, 0, 0);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else if (sintSelectedFilter == 2)
				{
					DimTheForm(true);

					if (SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory))
					{
						// A confirmed list pick zeroes the subgroup ID and temp table but keeps
						// the list type and category returned by the picker.
						mintReport_SubgroupID = 0;
						mstrReport_SubgroupTempTable = string.Empty;
						lblReportWhoHHDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
					}
					else
					{
						if (lblReportWhoHHDisplayText.Text.Length == 0)
						{
							cboReportWhoHH.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWhoHH, mintReport_SubgroupID, mstrReport_ListName, 0, 0);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else
				{
					ResetAllReportVars();
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		/// <summary>
		/// Report who-combo handler with four sources: key 1 subgroup, 2 list, 3 a record stored in
		/// mintReport_PersonID, 4 a record stored in mintReport_HouseholdID; any other key calls
		/// ResetAllReportVars. Each confirmed pick here zeroes or empties the other source fields,
		/// so subgroup, list name, person ID and household ID hold at most one active choice.
		/// </summary>
		private void ProcessWho_Reports()
		{
			try
			{
				short sintSelectedFilter = (short)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;

				if (sintSelectedFilter == 1)
				{
					string strSubgroupCaption = string.Empty;
					DimTheForm(true);

					if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strSubgroupCaption, ref mstrReport_SubgroupTempTable) == true)
					{
						mstrReport_ListName = string.Empty;
						mintReport_HouseholdID = 0;
						mintReport_PersonID = 0;
						lblReportWhoDisplayText.Text = strSubgroupCaption;
					}
					else
					{
						if (lblReportWhoDisplayText.Text.Length == 0)
						{
							cboReportWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							// Unlike ProcessWhoHH_Reports, the stored person and household IDs are
							// passed here as well as the subgroup and list name.
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else if (sintSelectedFilter == 2)
				{
					DimTheForm(true);

					if (SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory))
					{
						mintReport_SubgroupID = 0;
						mstrReport_SubgroupTempTable = string.Empty;
						mintReport_HouseholdID = 0;
						mintReport_PersonID = 0;
						lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
					}
					else
					{
						if (lblReportWhoDisplayText.Text.Length == 0)
						{
							cboReportWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else if (sintSelectedFilter == 3)
				{
					DimTheForm(true);
					string strSelectedRecord = string.Empty;

					// mintReport_PersonID is passed by ref and also as the last argument. On
					// success it holds the picked ID, and strSelectedRecord holds the caption
					// shown in the label.
					if (SS_Reporting.ShowRecordSelectionWindow(this, 11, ref mintReport_PersonID, ref strSelectedRecord, mintReport_PersonID))
					{
						mintReport_SubgroupID = 0;
						mstrReport_SubgroupTempTable = string.Empty;
						mstrReport_ListName = string.Empty;
						mintReport_HouseholdID = 0;

						lblReportWhoDisplayText.Text = strSelectedRecord;
					}
					else
					{
						if (lblReportWhoDisplayText.Text.Length == 0)
						{
							cboReportWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else if (sintSelectedFilter == 4)
				{
					DimTheForm(true);
					string strSelectedRecord = string.Empty;

					// Same pattern as the branch above, but with selector 10, and the result goes
					// into mintReport_HouseholdID.
					if (SS_Reporting.ShowRecordSelectionWindow(this, 10, ref mintReport_HouseholdID, ref strSelectedRecord, mintReport_HouseholdID))
					{
						mintReport_SubgroupID = 0;
						mstrReport_SubgroupTempTable = string.Empty;
						mstrReport_ListName = string.Empty;
						mintReport_PersonID = 0;

						lblReportWhoDisplayText.Text = strSelectedRecord;
					}
					else
					{
						if (lblReportWhoDisplayText.Text.Length == 0)
						{
							cboReportWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else
				{
					ResetAllReportVars();
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}
		/// <summary>
		/// Follow-up who-combo handler. The selected item is a Cls_DataFilterDefinition whose
		/// FilterType chooses the branch: 1 opens the subgroup picker, 2 the list picker, and
		/// anything else clears every follow-up filter field and the display label inline.
		/// </summary>
		private void ProcessWho_FollowUp()
		{
			try
			{
				SS_Reporting.Cls_DataFilterDefinition objSelectedTag = (SS_Reporting.Cls_DataFilterDefinition)cboFollowUpWho.SelectedItem;

				if (objSelectedTag.FilterType == 1)
				{
					string strSubgroupCaption = string.Empty;
					DimTheForm(true);

					if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintFollowUp_SubgroupID, ref strSubgroupCaption, ref mstrFollowUp_SubgroupTempTable) == true)
					{
						mstrFollowUp_ListName = string.Empty;
						lblFollowUpWhoDisplayText.Text = strSubgroupCaption;
					}
					else
					{
						if (lblFollowUpWhoDisplayText.Text.Length == 0)
						{
							cboFollowUpWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboFollowUpWho, mintFollowUp_SubgroupID, mstrFollowUp_ListName, 0, 0);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else if (objSelectedTag.FilterType == 2)
				{
					DimTheForm(true);

					if (SS_Reporting.ShowListSelectionWindow(this, ref mbytFollowUp_ListType, ref mstrFollowUp_ListName, ref mstrFollowUp_ListCategory))
					{
						mintFollowUp_SubgroupID = 0;
						mstrFollowUp_SubgroupTempTable = string.Empty;
						lblFollowUpWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytFollowUp_ListType, mstrFollowUp_ListName, mstrFollowUp_ListCategory, true);
					}
					else
					{
						if (lblFollowUpWhoDisplayText.Text.Length == 0)
						{
							cboFollowUpWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboFollowUpWho, mintFollowUp_SubgroupID, mstrFollowUp_ListName, 0, 0);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else
				{
					// Clears all five follow-up fields plus the label, so no subgroup or list
					// remains selected.
					mintFollowUp_SubgroupID = 0;
					mstrFollowUp_SubgroupTempTable = string.Empty;
					mbytFollowUp_ListType = 0;
					mstrFollowUp_ListName = string.Empty;
					mstrFollowUp_ListCategory = string.Empty;
					lblFollowUpWhoDisplayText.Text = string.Empty;
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		/// <summary>
		/// Same flow as ProcessWho_FollowUp, applied to the activity combo, label and mintActivity_
		/// and mstrActivity_ fields.
		/// </summary>
		private void ProcessWho_Activity()
		{
			try
			{
				SS_Reporting.Cls_DataFilterDefinition objSelectedTag = (SS_Reporting.Cls_DataFilterDefinition)cboActivityWho.SelectedItem;

				if (objSelectedTag.FilterType == 1)
				{
					DimTheForm(true);

					string strSubgroupCaption = string.Empty;
					if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintActivity_SubgroupID, ref strSubgroupCaption, ref mstrActivity_SubgroupTempTable) == true)
					{
						mstrActivity_ListName = string.Empty;
						lblActivityWhoDisplayText.Text = strSubgroupCaption;
					}
					else
					{
						if (lblActivityWhoDisplayText.Text.Length == 0)
						{
							cboActivityWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboActivityWho, mintActivity_SubgroupID, mstrActivity_ListName, 0, 0);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else if (objSelectedTag.FilterType == 2)
				{
					DimTheForm(true);

					if (SS_Reporting.ShowListSelectionWindow(this, ref mbytActivity_ListType, ref mstrActivity_ListName, ref mstrActivity_ListCategory))
					{
						mintActivity_SubgroupID = 0;
						mstrActivity_SubgroupTempTable = string.Empty;
						lblActivityWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytActivity_ListType, mstrActivity_ListName, mstrActivity_ListCategory, true);
					}
					else
					{
						if (lblActivityWhoDisplayText.Text.Length == 0)
						{
							cboActivityWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboActivityWho, mintActivity_SubgroupID, mstrActivity_ListName, 0, 0);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else
				{
					// Clears all five activity fields plus the label, so no subgroup or list
					// remains selected.
					mintActivity_SubgroupID = 0;
					mstrActivity_SubgroupTempTable = string.Empty;
					mbytActivity_ListType = 0;
					mstrActivity_ListName = string.Empty;
					mstrActivity_ListCategory = string.Empty;
					lblActivityWhoDisplayText.Text = string.Empty;
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		/// <summary>
		/// Same flow for the inactivity filter. The caption it writes to
		/// lblInactivityWhoDisplayText is later quoted at the start of the subtitle built by
		/// PrintReport_Inactivity.
		/// </summary>
		private void ProcessWho_Inactivity()
		{
			try
			{
				SS_Reporting.Cls_DataFilterDefinition objSelectedTag = (SS_Reporting.Cls_DataFilterDefinition)cboInactivityWho.SelectedItem;

				if (objSelectedTag.FilterType == 1)
				{
					DimTheForm(true);

					string strSubgroupCaption = string.Empty;
					if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintInactivity_SubgroupID, ref strSubgroupCaption, ref mstrInactivity_SubgroupTempTable) == true)
					{
						mstrInactivity_ListName = string.Empty;
						lblInactivityWhoDisplayText.Text = strSubgroupCaption;
					}
					else
					{
						if (lblInactivityWhoDisplayText.Text.Length == 0)
						{
							cboInactivityWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboInactivityWho, mintInactivity_SubgroupID, mstrInactivity_ListName, 0, 0);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else if (objSelectedTag.FilterType == 2)
				{
					DimTheForm(true);

					// A confirmed list pick zeroes the inactivity subgroup fields and shows a
					// caption built from the list type, name and category.
					if (SS_Reporting.ShowListSelectionWindow(this, ref mbytInactivity_ListType, ref mstrInactivity_ListName, ref mstrInactivity_ListCategory))
					{
						mintInactivity_SubgroupID = 0;
						mstrInactivity_SubgroupTempTable = string.Empty;
						lblInactivityWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytInactivity_ListType, mstrInactivity_ListName, mstrInactivity_ListCategory, true);
					}
					else
					{
						if (lblInactivityWhoDisplayText.Text.Length == 0)
						{
							cboInactivityWho.SelectedIndex = 0;
						}
						else
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboInactivityWho, mintInactivity_SubgroupID, mstrInactivity_ListName, 0, 0);
							mbIsFavoriteLoading = false;
						}
					}

					DimTheForm(false);
				}
				else
				{
					// Emptying the label makes PrintReport_Inactivity fall back to the combo's
					// text for its subtitle.
					mintInactivity_SubgroupID = 0;
					mstrInactivity_SubgroupTempTable = string.Empty;
					mbytInactivity_ListType = 0;
					mstrInactivity_ListName = string.Empty;
					mstrInactivity_ListCategory = string.Empty;
					lblInactivityWhoDisplayText.Text = string.Empty;
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

	}
}
