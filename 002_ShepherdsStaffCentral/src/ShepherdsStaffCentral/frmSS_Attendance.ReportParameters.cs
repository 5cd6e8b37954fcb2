/*
 * Handles the report-parameter side of the attendance form. It lets the user choose who a report
 * covers: a subgroup, a list, one person or one household. Only one of those selections is kept at
 * a time, and the caption label is kept in step with it. It also gates the settings controls by
 * the user's role and saves the form's layout and grid columns on close. It serializes and
 * restores the Explore-by-person filters. The SetReportParameter helpers read the current row of
 * an OleDbDataReader and build text fragments, or group-by command parameters, for reports. Errors
 * go to SS_ErrorHandling.ProcessError, after which the method returns false, "ERROR" or nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Xml.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.VisualBasic;

namespace ShepherdsStaffCentral
{
	public partial class frmSS_Attendance : Form
	{
		/// <summary>
		/// Runs when the report "who" combo changes. Keys 1 to 4 open a modal picker for a
		/// subgroup, list, person or household, and the form is dimmed while the picker is open. A
		/// confirmed pick zeroes the other selection fields, so the report has one source, and
		/// shows the new caption. A cancel with no earlier caption sends the combo back to index 0.
		/// A cancel with an earlier caption moves the combo back to the entry that matches the
		/// stored selection. Any other key clears everything.
		/// </summary>
		private void ProcessWho_Reports()
		{
			try
			{
				// The selected item must be an SS_KeyValuePair. A null selection or another type
				// throws here and ends up in the catch below.
				short intSelectedIndex = (short) ((SS_Data.SS_KeyValuePair) cboReportWho.SelectedItem).Key;

				switch (intSelectedIndex)
				{
					case 1:
					{
						string strSelection = string.Empty;

						DimTheForm(true);

						// The subgroup ID, caption text and temp table name are passed by ref, so
						// a confirmed pick can update the form's fields directly.
						if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strSelection, ref mstrReport_SubgroupTempTable))
						{
							// Only the subgroup fields stay set. The list name, household and
							// person are cleared so that later code does not combine two "who"
							// sources.
							mstrReport_ListName = "";
							mintReport_HouseholdID = 0;
							mintReport_PersonID = 0;
							lblReportWhoDisplayText.Text = strSelection;
						}
						else if (lblReportWhoDisplayText.Text.Length == 0)
						{
							// Nothing had been chosen before, so a cancelled picker leaves the
							// combo on its first entry instead of showing a choice with no
							// selection behind it.
							cboReportWho.SelectedIndex = 0;
						}
						else if (lblReportWhoDisplayText.Text.Length > 0)
						{
							// The flag is raised only while the combo index is restored from the
							// stored fields, and it is lowered again right after.
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
							mbIsFavoriteLoading = false;
						}

						DimTheForm(false);
						break;
					}

					case 2:
					{
						DimTheForm(true);

						// List type, name and category come back by ref. The caption is then built
						// from all three.
						if (SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory))
						{
							mintReport_SubgroupID = 0;
							mstrReport_SubgroupTempTable = "";
							mintReport_HouseholdID = 0;
							mintReport_PersonID = 0;
							lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
						}
						else if (lblReportWhoDisplayText.Text.Length == 0)
						{
							cboReportWho.SelectedIndex = 0;
						}
						else if (lblReportWhoDisplayText.Text.Length > 0)
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
							mbIsFavoriteLoading = false;
						}

						DimTheForm(false);
						break;
					}

					case 3:
					{
						DimTheForm(true);

						string strSelection = string.Empty;

						// The current person ID is passed twice. The value argument keeps the ID
						// as it was before the call, even though the ref argument may change.
						if (SS_Reporting.ShowRecordSelectionWindow(this, (short)cSelectWhoIndex.PERSON, ref mintReport_PersonID, ref strSelection, mintReport_PersonID))
						{
							mintReport_SubgroupID = 0;
							mstrReport_SubgroupTempTable = "";
							mstrReport_ListName = "";
							mintReport_HouseholdID = 0;
							lblReportWhoDisplayText.Text = strSelection;
						}
						else if (lblReportWhoDisplayText.Text.Length == 0)
						{
							cboReportWho.SelectedIndex = 0;
						}
						else if (lblReportWhoDisplayText.Text.Length > 0)
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
							mbIsFavoriteLoading = false;
						}

						DimTheForm(false);
						break;
					}

					case 4:
					{
						DimTheForm(true);

						string strSelection = string.Empty;

						// Same as the person case, but the picker is given the HOUSEHOLD index and
						// the household ID field.
						if (SS_Reporting.ShowRecordSelectionWindow(this, (short)cSelectWhoIndex.HOUSEHOLD, ref mintReport_HouseholdID, ref strSelection, mintReport_HouseholdID))
						{
							mintReport_SubgroupID = 0;
							mstrReport_SubgroupTempTable = "";
							mstrReport_ListName = "";
							mintReport_PersonID = 0;
							lblReportWhoDisplayText.Text = strSelection;
						}
						else if (lblReportWhoDisplayText.Text.Length == 0)
						{
							cboReportWho.SelectedIndex = 0;
						}
						else if (lblReportWhoDisplayText.Text.Length > 0)
						{
							mbIsFavoriteLoading = true;
							SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
							mbIsFavoriteLoading = false;
						}

						DimTheForm(false);
						break;
					}

					default:
					{
						// Any key other than 1 to 4 drops every stored selection, including the
						// user report ID, and blanks the caption.
						ResetAllReportVars();

						// The roster-event label and combo are shown only on the roster report,
						// with who key 23 and the BlankForm filter, and only after the event combo
						// is loaded. Every other combination hides them.
						if (((SS_Data.SS_KeyValuePair) lboReportsList.SelectedItem).Key == (int)eReports_Attendance.AttendanceRoster)
						{
							if (intSelectedIndex == 23)
							{
								if (((SS_Data.SS_KeyValuePair) cboReportFilter1.SelectedItem).Key ==
									(int)eRptAttRosterType.BlankForm)
								{
									LoadCombo_RosterEvents();
									lblReportRosterEvent.Visible = true;
									cboReportRosterEvent.Visible = true;
								}
								else
								{
									lblReportRosterEvent.Visible = false;
									cboReportRosterEvent.Visible = false;
								}
							}
							else
							{
								lblReportRosterEvent.Visible = false;
								cboReportRosterEvent.Visible = false;
							}
						}

						break;
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a bad cast of a combo item, is reported here, and the
				// method then returns without rethrowing.
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Every call unchecks and disables the visitor-definition, attendance-type-name and other
		/// settings groups. System administrators and attendance supervisors get the OK button
		/// enabled. Everyone else sees the warning label and cannot tick the three checkboxes or
		/// press OK. Returns true unless an exception was reported.
		/// </summary>
		private bool ProcessUserSecurity()
		{
			try
			{
				lblSettingsAdminWarning.Visible = (!SS_UserInfo.Cls_UserDetail.IsSysAdmin && !SS_UserInfo.Cls_UserDetail.IsAttendanceSuper);

				chkSettingVisitorDef.Checked = false;
				EnableSetting_VisitorDef(false);

				chkSettingAttTypeNames.Checked = false;
				EnableSetting_AttTypeNames(false);

				chkSettingOther.Checked = false;
				EnableSetting_Other(false);

				// For privileged users the checkboxes' Enabled state is not touched here. They
				// keep whatever state they already had.
				if ((SS_UserInfo.Cls_UserDetail.IsSysAdmin) || (SS_UserInfo.Cls_UserDetail.IsAttendanceSuper))
				{
					btnToolsOK.Enabled = true;
				}
				else
				{
					chkSettingAttTypeNames.Enabled = false;
					chkSettingVisitorDef.Enabled = false;
					chkSettingOther.Enabled = false;
					btnToolsOK.Enabled = false;
				}

				return (true);
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				return (false);
			}
		}

		/// <summary>
		/// Rebuilds the caption for a stored selection without showing a picker. Value 1 recreates
		/// and fills the subgroup temp table and takes its display text. Value 2 rebuilds the list
		/// caption from the stored type, name and category. Any other value does nothing. There is
		/// no try/catch, so exceptions reach the caller.
		/// </summary>
		private void RefreshReportWhoSource(int intWho)
		{
			switch(intWho)
			{
				case 1:
				{
					string strSelection = string.Empty;
					string strDisplayText = string.Empty;

					// The temp table name is passed by ref, so mstrReport_SubgroupTempTable holds
					// the name of the newly created table afterwards. The selection text comes
					// back but is not used.
					SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strSelection, ref strDisplayText, ref mstrReport_SubgroupTempTable, true, true);
					lblReportWhoDisplayText.Text = strDisplayText;
					break;
				}

				case 2:
				{
					lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
					break;
				}
			}
		}

		/// <summary>
		/// Unlike the per-case clearing in ProcessWho_Reports, this also zeroes mintUserReportID
		/// and resets the list type and category.
		/// </summary>
		private void ResetAllReportVars()
		{
			mintUserReportID = 0;
			mintReport_SubgroupID = 0;
			mstrReport_SubgroupTempTable = "";
			mbytReport_ListType = 0;
			mstrReport_ListName = "";
			mstrReport_ListCategory = "";
			mintReport_PersonID = 0;
			mintReport_HouseholdID = 0;
			lblReportWhoDisplayText.Text = "";
		}

		/// <summary>
		/// Sets the WPF progress value back to 0 and hides both the host and its cancel button.
		/// </summary>
		private void ResetProgressBar()
		{
			ctlSSProgressBarWpf1.ProgressBarValue = 0;
			wpfHostProgressBar.Visible = false;
			btnCancelProgressBar.Visible = false;
		}

		/// <summary>
		/// Acts only when the form is an MDI child. It captures the window state, bounds,
		/// favorites-bar visibility and the column layout of eleven grids. It then writes the
		/// settings and an audit entry saying the module was closed, using one connection.
		/// </summary>
		private void SaveFormPositionAndSettings()
		{
			try
			{
				if (MdiParent != null)
				{
					// The finally block restores the default cursor even if the save throws.
					Cursor.Current = Cursors.WaitCursor;

					// The WindowState enum values Normal, Minimized and Maximized are 0, 1 and 2,
					// so the byte cast does not lose data.
					mclsFormSettings.FormWindowState = (byte) WindowState;
					mclsFormSettings.FormTop = Top;
					mclsFormSettings.FormLeft = Left;
					mclsFormSettings.FormHeight = Height;
					mclsFormSettings.FormWidth = Width;
					mclsFormSettings.ShowFavoritesBar = pnlFavorites.Visible;

					// Each grid's width and order string is stored under its own
					// eFormSettings_DataGrids key. A grid added to the form must get its own key
					// here, or its layout is not saved.
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.AttBatch, grdAttBatch.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.AttDetail, grdAttendanceDetail.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.AttByPersonByEvent, grdAttByPersonByEvent.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.AttByPersonByType, grdAttByPersonByType.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.AttByPersonByWeek, grdAttByPersonByWeek.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.AttByPersonByYear, grdAttByPersonByYear.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.AttByYear, grdAttendanceByYear.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.Events, grdAttEvent.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.EventByDate, grdEventByDate.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.EventByYear, grdEventByYear.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting((int)eFormSettings_DataGrids.EventEnrollees, grdEventEnrollees.GetGridColumnWidthAndOrder());

					// The using block closes the connection even when the insert or the audit call
					// throws.
					using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
					{
						conn.Open();
						mclsFormSettings.DB_InsertOrUpdate(conn);
						SS_Security.InsertAuditLogEntry(conn, SS_Security.gAuditLog_Attendance, "Closed the Attendance module", MethodBase.GetCurrentMethod().Name);
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Takes the filter definition in the who combo and copies the grid's current selection
		/// into it for the matching filter type. It then returns the definition as an XML string.
		/// The cast gives the combo's own object, so the combo item itself is changed. Filter types
		/// other than the four shown are serialized unchanged. On failure the literal "ERROR" is
		/// returned, and callers must check for it.
		/// </summary>
		private string SerializeWhoFilter_AttExploreByPerson(ref CtlSSDataGrid grdWhich, ref ComboBox cboWho)
		{
			try
			{
				SS_Reporting.Cls_DataFilterDefinition objWho = (SS_Reporting.Cls_DataFilterDefinition) cboWho.SelectedItem;

				switch (objWho.FilterType)
				{
					case (int) SS_Reporting.geDataFilterType.Subgroup:
					{
						objWho.RecordID = grdWhich.SelectedSubgroupID;
						break;
					}

					case (int) SS_Reporting.geDataFilterType.List:
					{
						objWho.ListType = grdWhich.SelectedListType;
						objWho.ListName = grdWhich.SelectedListName;
						objWho.ListCategory = grdWhich.SelectedListCategory;
						break;
					}

					case (int) SS_Reporting.geDataFilterType.OnePerson:
					{
						objWho.RecordID = grdWhich.SelectedPersonID;
						break;
					}

					case (int) SS_Reporting.geDataFilterType.OneHousehold:
					{
						objWho.RecordID = grdWhich.SelectedHouseID;
						break;
					}
				}

				// The serializer is built from the runtime type, so a subclass of
				// Cls_DataFilterDefinition is serialized with all its members.
				XmlSerializer mySerializer = new XmlSerializer(objWho.GetType());
				StringWriter writer = new StringWriter();

				mySerializer.Serialize(writer, objWho);

				return (writer.ToString());
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				return ("ERROR");
			}
		}

		/// <summary>
		/// Builds the birthdate, age and sex line. A birthdate in year 100 stands for a date
		/// without a year: 0100-03-15 shows the month name and "15", with no age. Any other date
		/// shows the short date and then the PersonAge column, for example the short date followed
		/// by ", 42". The sex is added after another comma. With no birthdate, only the sex is
		/// written. A null PersonAge fails the int cast and returns false.
		/// </summary>
		private bool SetReportParameter_BirthAgeSex(ref StringBuilder strb, in OleDbDataReader rdr)
		{
			try
			{
				strb.Clear();

				DateTime? dteBirthdate = rdr.ConvertToNullableDateTime("Birthdate");

				if (dteBirthdate != null)
				{
					if (dteBirthdate.Value.Year == 100)
					{
						strb.Append(SS_UI.GetMonthName(dteBirthdate.Value.Month, true) + " " + dteBirthdate.Value.Day);
					}
					else
					{
						strb.Append(dteBirthdate.Value.ToShortDateString());
						strb.Append(", " + (int) rdr["PersonAge"]);
					}

					// Both branches above always write something, so this check is true whenever a
					// birthdate exists, and the separator is always added.
					if (strb.Length > 0)
					{
						strb.Append(", ");
					}

					strb.Append(rdr.ConvertNullToString("Sex"));
				}
				else
				{
					strb.Append(rdr.ConvertNullToString("Sex"));
				}

				return (true);
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				return (false);
			}
		}

		/// <summary>
		/// Picks one address in fixed priority: person alternate 2, person alternate 1, household
		/// alternate 2, household alternate 1, then the mailing address. The first block whose
		/// IsActive flag is true wins, even if an earlier-priority block has address text. Each
		/// block is formatted on one line using the church's USA and Canada flags.
		/// </summary>
		private bool SetReportParameter_CurrentAddress(ref StringBuilder strb, in OleDbDataReader rdr)
		{
			try
			{
				strb.Clear();

				if (rdr.ConvertNullToBool("PersonAlt2IsActive"))
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), rdr.ConvertNullToString("PersonAlt2Address1"), rdr.ConvertNullToString("PersonAlt2Address2"), rdr.ConvertNullToString("PersonAlt2Address3"), rdr.ConvertNullToString("PersonAlt2City"), rdr.ConvertNullToString("PersonAlt2State"), rdr.ConvertNullToString("PersonAlt2PostalCode"), rdr.ConvertNullToString("PersonAlt2Country")));
				}
				else if (rdr.ConvertNullToBool("PersonAlt1IsActive"))
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), rdr.ConvertNullToString("PersonAlt1Address1"), rdr.ConvertNullToString("PersonAlt1Address2"), rdr.ConvertNullToString("PersonAlt1Address3"), rdr.ConvertNullToString("PersonAlt1City"), rdr.ConvertNullToString("PersonAlt1State"), rdr.ConvertNullToString("PersonAlt1PostalCode"), rdr.ConvertNullToString("PersonAlt1Country")));
				}
				else if (rdr.ConvertNullToBool("HouseAlt2IsActive"))
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), rdr.ConvertNullToString("HouseAlt2Address1"), rdr.ConvertNullToString("HouseAlt2Address2"), rdr.ConvertNullToString("HouseAlt2Address3"), rdr.ConvertNullToString("HouseAlt2City"), rdr.ConvertNullToString("HouseAlt2State"), rdr.ConvertNullToString("HouseAlt2PostalCode"), rdr.ConvertNullToString("HouseAlt2Country")));
				}
				else if (rdr.ConvertNullToBool("HouseAlt1IsActive"))
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), rdr.ConvertNullToString("HouseAlt1Address1"), rdr.ConvertNullToString("HouseAlt1Address2"), rdr.ConvertNullToString("HouseAlt1Address3"), rdr.ConvertNullToString("HouseAlt1City"), rdr.ConvertNullToString("HouseAlt1State"), rdr.ConvertNullToString("HouseAlt1PostalCode"), rdr.ConvertNullToString("HouseAlt1Country")));
				}
				else
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), rdr.ConvertNullToString("MailingAddress1"), rdr.ConvertNullToString("MailingAddress2"), rdr.ConvertNullToString("MailingAddress3"), rdr.ConvertNullToString("MailingCity"), rdr.ConvertNullToString("MailingState"), rdr.ConvertNullToString("MailingPostalCode"), rdr.ConvertNullToString("MailingCountry")));
				}

				return (true);
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				return (false);
			}
		}

		/// <summary>
		/// Starts with the household name and the position text, then adds marital status and
		/// family relationship only when they are non-empty. A null HouseholdPosition fails the
		/// byte cast and returns false.
		/// </summary>
		private bool SetReportParameter_FamilyInfo(ref StringBuilder strb, in OleDbDataReader rdr)
		{
			try
			{
				strb.Clear();

				strb.Append(rdr.ConvertNullToString("HouseholdName") + ", " + SS_Data.GetHouseholdPositionToText((byte) rdr["HouseholdPosition"], false));

				if (rdr.ConvertNullToString("MaritalStatus").Length > 0)
				{
					strb.Append(", " + rdr.ConvertNullToString("MaritalStatus"));
				}

				if (rdr.ConvertNullToString("FamilyRelationship").Length > 0)
				{
					strb.Append(", " + rdr.ConvertNullToString("FamilyRelationship"));
				}

				return (true);
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				return (false);
			}
		}

		private bool SetReportParameters_GroupBy(int intSortBy, ref OleDbCommand cmdWork, in OleDbDataReader rdr)
		{
			try
			{
				int intWork = 0;
				string strAgeGroupCode = "", strField = "", strDisplayText = "", strValue = "";

				switch (intSortBy)
				{
					case 2:
					{
						strField = "PersonAge";

						// A null age is passed on as -1. GetAgeGroupFromAge returns the display
						// text and fills the group code by ref, so rows are grouped by code and
						// labelled by text.
						if (rdr.IsDBNull(rdr.GetOrdinal(strField)))
						{
							intWork = -1;
						}
						else
						{
							intWork = (int) rdr[strField];
						}

						strDisplayText = SS_Data.GetAgeGroupFromAge(intWork, ref strAgeGroupCode);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strAgeGroupCode);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strDisplayText);
						break;
					}

					// Key 1 does exactly the same as key 2: it groups by age group.
					case 1:
					{
						strField = "PersonAge";

						if (rdr.IsDBNull(rdr.GetOrdinal(strField)))
						{
							intWork = -1;
						}
						else
						{
							intWork = (int) rdr[strField];
						}

						strDisplayText = SS_Data.GetAgeGroupFromAge(intWork, ref strAgeGroupCode);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strAgeGroupCode);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strDisplayText);
						break;
					}

					case 13:
					{
						strField = "MaritalStatus";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(none)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					case 12:
					{
						strField = "Sex2";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(not specified)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					case 11:
					{
						strField = "EthnicOrigin";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(not specified)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					case 20:
					{
						strField = "MembershipCode";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(none)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					case 21:
					{
						strField = "ChurchParticipation";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(none)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					case 24:
					case 30:
					{
						strField = "ChurchSchoolGrade";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(none)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					// Adds the section in parentheses to the grade. Grade "3" with section "B"
					// gives "3 (B)". With no section, only the grade (or "(none)") is used.
					case 25:
					{
						strField = "ChurchSchoolGrade";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(none)" : rdr.ConvertNullToString(strField);

						string strSection = (rdr.ConvertNullToString("ChurchSchoolSection").Length > 0) ? " (" + rdr.ConvertNullToString("ChurchSchoolSection") + ")" : string.Empty;

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue + strSection);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue + strSection);
						break;
					}

					case 9:
					{
						strField = "HouseholdName";
						// The HouseID is padded to nine digits, so household "X" with ID 42 gives
						// "X-000000042". Two households with the same name therefore fall into
						// separate groups, while the display text shows only the name.
						strValue = rdr.ConvertNullToString(strField) + "-" + ((int) rdr["HouseID"]).ToString("000000000");

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", rdr.ConvertNullToString(strField));
						break;
					}

					case 22:
					case 26:
					{
						strField = "PrimaryMinistryGroup";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(none)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					case 28:
					{
						strField = "HouseholdMinistryGroup";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(none)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					case 23:
					case 27:
					{
						strField = "PrimaryPersonAssigned";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(none)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					case 29:
					{
						strField = "HouseholdPersonAssigned";
						strValue = (rdr.ConvertNullToString(strField).Length == 0) ? "(none)" : rdr.ConvertNullToString(strField);

						cmdWork.Parameters.AddWithValue("@GroupByValue", strValue);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", strValue);
						break;
					}

					case 3:
					{
						// The leading space makes this value different from the "(none)" used by
						// the other keys. The display text says there was no attendance.
						cmdWork.Parameters.AddWithValue("@GroupByValue", " (none)");
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", "(no attendance)");
						break;
					}

					default:
					{
						// Unknown keys still add both parameters, as DBNull, so the positional
						// parameter count stays the same.
						cmdWork.Parameters.AddWithValue("@GroupByValue", DBNull.Value);
						cmdWork.Parameters.AddWithValue("@GroupByDisplayText", DBNull.Value);
						break;
					}
				}

				return (true);
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				return (false);
			}
		}

		/// <summary>
		/// Builds the membership line. It starts with "Member" or "Non-member", then adds the
		/// participation, "REMOVED", "MG: " with the ministry group and "PA: " with the person
		/// assigned, each only when present. IsMember must be a non-null bool for the cast.
		/// IsRemoved goes through Convert.ToBoolean.
		/// </summary>
		private bool SetReportParameter_MemberInfo(ref StringBuilder strb, in OleDbDataReader rdr)
		{
			try
			{
				strb.Clear();

				strb.Append((bool) rdr["IsMember"] ? "Member" : "Non-member");

				if (rdr.ConvertNullToString("ChurchParticipation").Length > 0)
				{
					strb.Append(", " + rdr.ConvertNullToString("ChurchParticipation"));
				}

				if (Convert.ToBoolean(rdr["IsRemoved"]))
				{
					strb.Append(", REMOVED");
				}

				if (rdr.ConvertNullToString("PrimaryMinistryGroup").Length > 0)
				{
					strb.Append(", MG: " + rdr.ConvertNullToString("PrimaryMinistryGroup"));
				}

				if (rdr.ConvertNullToString("PrimaryPersonAssigned").Length > 0)
				{
					strb.Append(", PA: " + rdr.ConvertNullToString("PrimaryPersonAssigned"));
				}

				return (true);
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				return (false);
			}
		}
		/// <summary>
		/// The cell phone is used only when it is longer than seven characters, so "555-0100"
		/// (eight characters) is included and a seven-character value is not. The home phone is
		/// always added after the cell phone. Then only the first non-empty email is added, in the
		/// order personal, home, work.
		/// </summary>
		private bool SetReportParameter_PhoneAndEmail(ref StringBuilder strb, in OleDbDataReader rdr)
		{
			try
			{
				string strCellPhone = string.Empty;
				strb.Clear();

				if (rdr.ConvertNullToString("CellPhone").Length > 7)
				{
					strCellPhone = rdr.ConvertNullToString("CellPhone");
					strb.Append(strCellPhone);
				}

				// This separator goes in whenever a cell phone was written, whether or not the
				// home phone after it is empty.
				if (strb.Length > 0)
				{
					strb.Append(", ");
				}

				strb.Append(rdr.ConvertNullToString("VisibleHomePhone1"));


				if (rdr.ConvertNullToString("VisiblePersonalEmail").Length > 0)
				{
					if (strb.Length > 0)
					{
						strb.Append(", ");
					}

					strb.Append(rdr.ConvertNullToString("VisiblePersonalEmail"));
				}
				else if (rdr.ConvertNullToString("VisibleHomeEmail").Length > 0)
				{
					if (strb.Length > 0)
					{
						strb.Append(", ");
					}

					strb.Append(rdr.ConvertNullToString("VisibleHomeEmail"));
				}
				else if (rdr.ConvertNullToString("VisibleWorkEmail").Length > 0)
				{
					if (strb.Length > 0)
					{
						strb.Append(", ");
					}

					strb.Append(rdr.ConvertNullToString("VisibleWorkEmail"));
				}

				return (true);
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				return (false);
			}
		}

		/// <summary>
		/// Puts a saved user view back into the Explore-by-person controls. Setting1 is the event
		/// or type key, and a non-numeric value selects the first entry. Filter1 is the who filter.
		/// Setting2 is the occurrences text and must match exactly. Setting3 is the oldest-first
		/// flag. Setting4 is the pattern key. Search1Text is the search box text. A non-numeric
		/// Setting2 or Setting4 leaves that control unchanged.
		/// </summary>
		private void SetRowFilter_AttExploreByPerson(ref SS_Favorites.Cls_UserView clsUserView, ref CtlSSDataGrid grd, ref ComboBox cboEventOrType, ref ComboBox cboWho, ref Label lblFilterDesc, ref ComboBox cboOccurrences, ref CheckBox chkOldestFirst, ref ComboBox cboPattern, ref TextBox txtSearch, ref CtlSSButton btnClearSearch)
		{
			try
			{
				int intWork = 0;
				string strFilter = "";

				if (clsUserView.Setting1.IsNumeric())
				{
					intWork = Convert.ToInt32(clsUserView.Setting1);
					SS_UI.FindKeyInKeyValuePairComboBox(ref cboEventOrType, intWork);
				}
				else
				{
					cboEventOrType.SelectedIndex = 0;
				}

				// A property cannot be passed by ref, so Filter1 is copied into a local variable
				// before the call.
				strFilter = clsUserView.Filter1;
				SetWhoFilter_AttExploreByPerson(ref grd, ref cboWho, ref lblFilterDesc, ref strFilter);

				if (clsUserView.Setting2.IsNumeric())
				{
					// FindStringExact returns -1 when no item matches, which leaves the
					// occurrences combo with no selection.
					cboOccurrences.SelectedIndex = cboOccurrences.FindStringExact(clsUserView.Setting2);
				}

				if (clsUserView.Setting3.IsBooleanTrue())
				{
					chkOldestFirst.Checked = true;
				}
				else
				{
					chkOldestFirst.Checked = false;
				}

				if (clsUserView.Setting4.IsNumeric())
				{
					intWork = Convert.ToInt32(clsUserView.Setting4);
					SS_UI.FindKeyInKeyValuePairComboBox(ref cboPattern, intWork);
				}

				txtSearch.Text = clsUserView.Search1Text.TrimSpacesOrNull();
				// The clear-search button is shown only when the text left after TrimSpacesOrNull
				// is not empty.
				btnClearSearch.Visible = (txtSearch.Text.Length > 0);
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
		}
	}
}
