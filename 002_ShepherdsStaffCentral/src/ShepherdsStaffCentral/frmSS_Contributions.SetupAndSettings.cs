/*
 * Partial class of the Contributions form that holds its setup, teardown, security and report-text
 * helpers. SetupUI runs when the form opens: it writes an audit entry, loads the user's favorites
 * list boxes, reads the stored form settings to restore the window or pick a default size from the
 * screen width, prepares the grids and report controls, and applies user security last.
 * SaveFormPositionAndSettings does the reverse: it stores the window geometry, the favorites bar
 * visibility and the column layouts of fourteen grids, then logs the close. The
 * SetReportParameter_ helpers each clear a caller's StringBuilder, fill it from the current row of
 * an open reader, and return false after reporting any error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Forms;
using System.Text;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace ShepherdsStaffCentral
{
	public partial class frmSS_Contributions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only system admins and attendance supervisors keep the tools OK button and the Other
		/// settings check box enabled. Everyone else sees the warning label. Returns true unless an
		/// exception was reported.
		/// </summary>
		private bool ProcessUserSecurity()
		{
			try
			{
				lblSettingsAdminWarning.Visible = !(SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsAttendanceSuper);
				chkSettingOther.Checked = false;
				// This runs for every user, so even admins start with the Other settings off until
				// they tick the box. For other users the box is then disabled, so it cannot be
				// turned back on.
				EnableSetting_Other(false);
				if (SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsAttendanceSuper)
				{
					btnToolsOK.Enabled = true;
				}
				else
				{
					chkSettingOther.Enabled = false;
					btnToolsOK.Enabled = false;
				}

				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
				return false;
			}
		}

		/// <summary>
		/// A value of 1 rebuilds the subgroup temp table for mintReport_SubgroupID and shows its
		/// definition criteria. A value of 2 shows a caption built from the list fields. Any other
		/// value leaves the label as it was.
		/// </summary>
		private void RefreshReportWhoSource(int intWho)
		{
			switch (intWho)
			{
				case 1            /* Subgroup */:
					{
						string strReport_SubgroupCaption = "";
						string strReport_SubgroupDefinitionCriteria = "";
						// The temp table name comes back by ref into mstrReport_SubgroupTempTable,
						// so that field names the table built here. The returned caption is
						// discarded.
						SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strReport_SubgroupCaption, ref strReport_SubgroupDefinitionCriteria, ref mstrReport_SubgroupTempTable, true, true);
						lblReportWhoDisplayText.Text = strReport_SubgroupDefinitionCriteria;
						break;
					}

				case 2            /* List */:
					lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
					break;
			}
		}

		/// <summary>
		/// Returns every report selection field to zero or empty and clears the label that
		/// RefreshReportWhoSource fills.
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
		/// Sets the bar back to 0 and hides both its host and the cancel button, so the next run
		/// starts from an empty, hidden bar.
		/// </summary>
		private void ResetProgressBar()
		{
			ctlSSProgressBarWpf1.ProgressBarValue = 0;
			wpfHostProgressBar.Visible = false;
			btnCancelProgressBar.Visible = false;
		}

		/// <summary>
		/// Nothing is saved while the form is floating (MdiParent is null, as after
		/// TurnMDIParentOnOff detaches it). In that case neither the settings nor the audit entry
		/// for the close are written. The finally block restores the cursor even after an error.
		/// </summary>
		private void SaveFormPositionAndSettings()
		{
			try
			{
				if (MdiParent is object)
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					// The enum is stored as its number: Normal 0, Minimized 1, Maximized 2.
					// SetupUI reads these numbers back.
					mclsFormSettings.FormWindowState = Conversions.ToByte(WindowState);
					mclsFormSettings.FormTop = Top;
					mclsFormSettings.FormLeft = Left;
					mclsFormSettings.FormHeight = Height;
					mclsFormSettings.FormWidth = Width;
					mclsFormSettings.ShowFavoritesBar = pnlFavorites.Visible;
					// Each slot number identifies one grid's stored layout, so giving a grid a
					// different number would attach its layout to a different slot.
					mclsFormSettings.SetDataGridSetting(0, grdOffBatch.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(1, grdFunds.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(2, grdContributors.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(3, grdPledges.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(4, grdOfferings.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(5, grdGiftsInKind.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(6, grdRecurrentOfferings.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(7, grdByFundYear.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(8, grdByFundYearAcross.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(9, grdByFundYearMonth.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(10, grdByFundDay.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(11, grdByYearMonth.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(12, grdByContributorYear.GetGridColumnWidthAndOrder());
					mclsFormSettings.SetDataGridSetting(13, grdByContributorFundYear.GetGridColumnWidthAndOrder());

					// The connection is opened only after all values have been collected, and it
					// is closed when the using block ends.
					using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
					{
						cn.Open();
						mclsFormSettings.DB_InsertOrUpdate(cn);
						SS_Security.InsertAuditLogEntry(cn, SS_Security.gAuditLog_Contributions, "Closed the Contributions module", MethodBase.GetCurrentMethod().Name);
					}
				}
			}

			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Takes the filter definition selected in cboWho and copies the matching selection from
		/// grdWhich into it: the subgroup, list, person or household for filter types 1 to 4. Other
		/// types are serialized as they are. It returns the XML text, or the literal string "ERROR"
		/// after any exception, including an empty combo selection, so callers must check for that
		/// value.
		/// </summary>
		private string SerializeWhoFilter_AttExploreByPerson(ref CtlSSDataGrid grdWhich, ref ComboBox cboWho)
		{
			try
			{
				var df = (SS_Reporting.Cls_DataFilterDefinition)cboWho.SelectedItem;
				switch (df.FilterType)
				{
					case 1            /* Subgroup */:
						df.RecordID = grdWhich.SelectedSubgroupID;
						break;
					case 2            /* List */:
						df.ListType = grdWhich.SelectedListType;
						df.ListName = grdWhich.SelectedListName;
						df.ListCategory = grdWhich.SelectedListCategory;
						break;
					case 3            /* Individual */:
						df.RecordID = grdWhich.SelectedPersonID;
						break;
					case 4            /* Family */:
						df.RecordID = grdWhich.SelectedHouseID;
						break;
				}

				// The serializer is built from the runtime type of df, so the members of that
				// actual type are written.
				var x = new System.Xml.Serialization.XmlSerializer(df.GetType());
				var sw = new StringWriter();

				x.Serialize(sw, df);
				return sw.ToString();
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
				return "ERROR";
			}
		}

		/// <summary>
		/// Builds the date, age and sex text. A birthdate whose year is 100 is shown as the month
		/// name and day only, with no year and no age, e.g. a month-3, day-14 value gives that
		/// month's name plus " 14, " and the sex. A full date gives the short date, ", ", the
		/// PersonAge value, ", " and the sex. With no birthdate, only the sex is written.
		/// </summary>
		private bool SetReportParameter_BirthAgeSex(ref System.Text.StringBuilder strb, in OleDbDataReader rdr)
		{
			try
			{
				strb.Clear();
				var birthDate = TypeExtensions.ConvertToNullableDateTime(rdr, "Birthdate");
				if (birthDate is object)
				{
					if (birthDate.Value.Year == 100)
					{
						strb.Append(SS_UI.GetMonthName(birthDate.Value.Month, true) + " " + Conversions.ToString(birthDate.Value.Day));
					}
					else
					{
						strb.Append(birthDate.Value.ToShortDateString());
						// PersonAge is cast straight to int, so a null or non-int value throws
						// here, and the method reports the error and returns false.
						strb.Append(", " + ((int)rdr["PersonAge"]).ToString());
					}

					if (strb.Length > 0)
						strb.Append(", ");
					strb.Append(TypeExtensions.ConvertNullToString(rdr, "Sex"));
				}
				else
				{
					strb.Append(TypeExtensions.ConvertNullToString(rdr, "Sex"));
				}

				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
				return false;
			}
		}

		/// <summary>
		/// Writes one address line chosen in a fixed order: person alternate 2, person alternate 1,
		/// household alternate 2, household alternate 1, then the mailing address. The first
		/// address whose IsActive flag is true wins. Each is formatted with the church's USA and
		/// Canada flags.
		/// </summary>
		private bool SetReportParameter_CurrentAddress(ref System.Text.StringBuilder strb, in OleDbDataReader rdr)
		{
			try
			{
				strb.Clear();
				if (TypeExtensions.ConvertNullToBool(rdr, "PersonAlt2IsActive"))
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), TypeExtensions.ConvertNullToString(rdr, "PersonAlt2Address1"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt2Address2"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt2Address3"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt2City"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt2State"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt2PostalCode"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt2Country")));
				}
				else if (TypeExtensions.ConvertNullToBool(rdr, "PersonAlt1IsActive"))
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), TypeExtensions.ConvertNullToString(rdr, "PersonAlt1Address1"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt1Address2"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt1Address3"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt1City"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt1State"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt1PostalCode"), TypeExtensions.ConvertNullToString(rdr, "PersonAlt1Country")));
				}
				else if (TypeExtensions.ConvertNullToBool(rdr, "HouseAlt2IsActive"))
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), TypeExtensions.ConvertNullToString(rdr, "HouseAlt2Address1"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt2Address2"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt2Address3"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt2City"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt2State"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt2PostalCode"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt2Country")));
				}
				else if (TypeExtensions.ConvertNullToBool(rdr, "HouseAlt1IsActive"))
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), TypeExtensions.ConvertNullToString(rdr, "HouseAlt1Address1"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt1Address2"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt1Address3"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt1City"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt1State"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt1PostalCode"), TypeExtensions.ConvertNullToString(rdr, "HouseAlt1Country")));
				}
				else
				{
					strb.Append(SS_Reporting.FormatAddressOnOneLine(SS_Project.Cls_Project.IsChurchInUSA(), SS_Project.Cls_Project.IsChurchInCanada(), TypeExtensions.ConvertNullToString(rdr, "MailingAddress1"), TypeExtensions.ConvertNullToString(rdr, "MailingAddress2"), TypeExtensions.ConvertNullToString(rdr, "MailingAddress3"), TypeExtensions.ConvertNullToString(rdr, "MailingCity"), TypeExtensions.ConvertNullToString(rdr, "MailingState"), TypeExtensions.ConvertNullToString(rdr, "MailingPostalCode"), TypeExtensions.ConvertNullToString(rdr, "MailingCountry")));
				}

				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
				return false;
			}
		}

		/// <summary>
		/// Writes "household name, position text" and then appends ", marital status" and ", family
		/// relationship", each only when that column is not empty. HouseholdPosition must read as a
		/// byte; otherwise the cast throws and the method returns false.
		/// </summary>
		private bool SetReportParameter_FamilyInfo(ref System.Text.StringBuilder strb, in OleDbDataReader rdr)
		{
			try
			{
				strb.Clear();
				strb.Append(TypeExtensions.ConvertNullToString(rdr, "HouseholdName") + ", " + SS_Data.GetHouseholdPositionToText((byte)rdr["HouseholdPosition"], false));
				if (TypeExtensions.ConvertNullToString(rdr, "MaritalStatus").Length > 0)
				{
					strb.Append(", " + TypeExtensions.ConvertNullToString(rdr, "MaritalStatus"));
				}

				if (TypeExtensions.ConvertNullToString(rdr, "FamilyRelationship").Length > 0)
				{
					strb.Append(", " + TypeExtensions.ConvertNullToString(rdr, "FamilyRelationship"));
				}

				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
				return false;
			}
		}

		/// <summary>
		/// Order matters here. The list boxes get the module ID before they are loaded. The stored
		/// settings are read before the window size is chosen. ProcessUserSecurity runs last, so
		/// its enabled states are the final ones this method applies.
		/// </summary>
		private void SetupUI()
		{
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				// This variable is never changed, so every grid below is initialized with false.
				var boolAdminLevel = false;
				pnlFavorites.Visible = false;

				pnlFavorites.Width = 330;
				lboMyActions.ShepherdsStaffModuleID = mbytThisModuleID;
				lboMyViews.ShepherdsStaffModuleID = mbytThisModuleID;
				lboMyReports.ShepherdsStaffModuleID = mbytThisModuleID;
				using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					cn.Open();
					SS_Security.InsertAuditLogEntry(cn, SS_Security.gAuditLog_Contributions, "Opened the Contributions module", MethodBase.GetCurrentMethod().Name);
					SS_Reporting.LoadListbox_UserActions(cn, ref lboMyActions, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
					SS_Reporting.LoadListbox_UserViews(cn, ref lboMyViews, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
					SS_Reporting.LoadListbox_UserReports(cn, ref lboMyReports, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
					mclsFormSettings.DB_Read(cn, 0, SS_UserInfo.Cls_UserDetail.UserID, Name);
					mstrVisitorDefINClause = SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(cn);
					// When settings were stored before, they are restored; otherwise a first-open
					// default size is used.
					if (!mclsFormSettings.IsFormDefNew())
					{
						// Using the numbers saved from WindowState: 2 reopens maximized, and 1,
						// saved from a minimized form, reopens as Normal. Any other value, such as
						// 0 for Normal, restores the stored height, width and position and then
						// checks the position against the screen bounds.
						if ((int)mclsFormSettings.FormWindowState == 2)
						{
							WindowState = System.Windows.Forms.FormWindowState.Maximized;
						}
						else if ((int)mclsFormSettings.FormWindowState == 1)
						{
							WindowState = System.Windows.Forms.FormWindowState.Normal;
						}
						else
						{
							Height = mclsFormSettings.FormHeight;
							Width = mclsFormSettings.FormWidth;
							Left = mclsFormSettings.FormLeft;
							Top = mclsFormSettings.FormTop;
							SS_UI.TestForFormPositionOutOfBounds(this);
						}

						pnlFavorites.Visible = mclsFormSettings.ShowFavoritesBar;
					}
					else
					{
						// The thresholds are strict, so a working width of exactly 1700 counts as
						// medium. For example, a working width of 1920 gives a width of 1400 and a
						// height of 800 minus mintFormHeightAdjustment; 1600 gives 1280; 1366
						// gives 1200.
						int intWidthAdjustment = 100;
						if (Screen.PrimaryScreen.WorkingArea.Width > 1700)          // Large Monitor
						{
							Size = new System.Drawing.Size(1500 - intWidthAdjustment, 800 - mintFormHeightAdjustment);
						}
						else if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width > 1400)          // Medium Monitor
						{
							Size = new System.Drawing.Size(1380 - intWidthAdjustment, 700 - mintFormHeightAdjustment);
						}
						else                   // Small Monitor
						{
							Size = new System.Drawing.Size(1300 - intWidthAdjustment, 540 - mintFormHeightAdjustment);
						}

						// The minimum is set only on first open, and it equals the small-monitor
						// size, so the form cannot be shrunk below that default.
						MinimumSize = new System.Drawing.Size(1300 - intWidthAdjustment, 540 - mintFormHeightAdjustment);
						SS_UI.CenterFormInMDIParent(this);
						pnlFavorites.Visible = true;
					}

					// Only the offering batch grid is loaded here, inside the using block, because
					// loading needs the open connection. The grids below are only initialized.
					InitGrid_OffBatch(boolAdminLevel, ref grdOffBatch);
					LoadGrid_OffBatch(cn, 0, 0, ref grdOffBatch);
				}

				InitGrid_Funds(boolAdminLevel, ref grdFunds);
				InitGrid_Contributors(boolAdminLevel, ref grdContributors);
				InitGrid_Pledges(boolAdminLevel, ref grdPledges);
				InitGrid_Offerings(boolAdminLevel, ref grdOfferings);
				InitGrid_GiftInKind(boolAdminLevel, ref grdGiftsInKind);
				InitGrid_RecurrentOfferings(boolAdminLevel, ref grdRecurrentOfferings);
				InitGrid_ByYearMonth(boolAdminLevel, ref grdByYearMonth);
				InitGrid_ByFundYear(boolAdminLevel, ref grdByFundYear);
				InitGrid_ByFundYearAcross(boolAdminLevel, ref grdByFundYearAcross);
				InitGrid_ByFundYearMonth(boolAdminLevel, ref grdByFundYearMonth);
				InitGrid_ByFundDay(boolAdminLevel, ref grdByFundDay);
				InitGrid_ByContributorYear(boolAdminLevel, ref grdByContributorYear);
				InitGrid_ByContributorFundYear(boolAdminLevel, ref grdByContributorFundYear);
				LoadReportsForContributions();
				SS_Reporting.LoadCombo_ReportFonts(ref cboReportFont);
				SS_Reporting.LoadCombo_ReportFontScale(ref cboReportFontScale);
				// Both year selectors allow 1900 through five years past the current year. "From"
				// starts five years back and "To" starts at the current year.
				updnReportYearFrom.Maximum = System.DateTime.Now.Year + 5;
				updnReportYearFrom.Minimum = 1900;
				updnReportYearFrom.Value = System.DateTime.Now.Year - 5;
				updnReportYearTo.Maximum = System.DateTime.Now.Year + 5;
				updnReportYearTo.Minimum = 1900;
				updnReportYearTo.Value = System.DateTime.Now.Year;
				SS_Favorites.LoadActions_Attendance(ref cboActions);

				ProcessUserSecurity();
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Brings a grid into view by its ID. IDs 310 to 316 select page (ID - 310) of the giving
		/// tabs on outer page 0; the summary IDs 320 to 326 select their page of the summary tabs
		/// on outer page 1. Any other ID does nothing.
		/// </summary>
		private void SwitchToDataGridView(int intGridID)
		{
			try
			{
				if (intGridID >= 310 && intGridID <= 316)
				{
					tabGiving.SelectedIndex = intGridID - 310;
					tabSS_Contributions.SelectedIndex = 0;
					// Lets pending window messages, including the switch to the newly selected
					// page, be processed before control returns.
					System.Windows.Forms.Application.DoEvents();
				}
				else if (intGridID >= 320 && intGridID <= 326)
				{
					// The summary pages in tab order: 325, 326, 324, 323, 322, 321, 320.
					tabSummaries.SelectedIndex = Array.IndexOf(new[] { 325, 326, 324, 323, 322, 321, 320 }, intGridID);
					tabSS_Contributions.SelectedIndex = 1;
					System.Windows.Forms.Application.DoEvents();
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
			}
		}

		/// <summary>
		/// Switches between docked in the MDI parent and floating. While the form floats,
		/// mfrmMDIParent holds the parent; it is cleared again when the form re-docks. The button
		/// image and tooltip always show the action the next click will take.
		/// </summary>
		public void TurnMDIParentOnOff()
		{
			if (MdiParent is object)
			{
				// The parent must be saved before MdiParent is cleared, because re-docking reads
				// it back from this field.
				mfrmMDIParent = MdiParent;
				MdiParent = null;
				btnMDIParentOnOff.Image = Properties.Resources.Float_stop;
				toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_UnfloatWindow);
			}
			else
			{
				// The state is set to Normal first so the size checks below apply to a restored
				// window rather than a maximized one.
				WindowState = System.Windows.Forms.FormWindowState.Normal;
				MdiParent = mfrmMDIParent;
				mfrmMDIParent = null;
				btnMDIParentOnOff.Image = Properties.Resources.Float_start;
				toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_FloatWindow);
				// An oversized form is shrunk to fit inside the parent. For example, with a parent
				// 900 high, a form 850 high exceeds 800 and becomes 600. With a parent 1200 wide,
				// a form 1180 wide exceeds 1160 and becomes 1000.
				if (Height > MdiParent.Height - 100)
				{
					Height = MdiParent.Height - 300;
				}

				if (Width > MdiParent.Width - 40)
				{
					Width = MdiParent.Width - 200;
				}

				SS_UI.CenterFormInMDIParent(this);
			}
		}
	}
}
