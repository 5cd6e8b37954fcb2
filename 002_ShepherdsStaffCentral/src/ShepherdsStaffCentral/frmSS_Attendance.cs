/*
 * Runs the attendance window's buttons, settings, tools and report launcher on top of
 * designer-built controls, tabs and grids. The constructor stores a height adjustment, builds the
 * controls, sets both inner tab strips to normal appearance and then wires events. Three settings
 * sections use the same pattern: a section checkbox enables editing, Save does nothing unless that
 * checkbox is ticked, and a finally block unticks it and clears the Save button image. The Reports
 * tab cleans up date, year, search-by and roster inputs before sending the selected report key to
 * a print routine. A shared cancel flag and ResetProgressBar bracket long report runs.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
	public partial class frmSS_Attendance : Form
	{

		// Private Variables

		private byte mbytThisModuleID = 200;

		private Form mfrmMDIParent;
		/// <summary>
		/// Set to true only by btnCancelProgressBar_Click in this code; btnReportRun_Click calls
		/// ResetProgressBar in its finally block whether the report finishes or fails.
		/// </summary>
		private bool mbCancelProgressBar;
		//--
		private bool mbIsFavoriteLoading;
		/// <summary>
		/// Created when the form is constructed, so it exists before InitializeComponent or any
		/// event handler runs.
		/// </summary>
		private SS_UI.Cls_FormSettings mclsFormSettings = new SS_UI.Cls_FormSettings();
		private int mintFormHeightAdjustment;
		private string mstrVisitorDefINClause = string.Empty;
		//--
		private int mintUserReportID;
		private int mintReport_SubgroupID;
        private string mstrReport_SubgroupTempTable = string.Empty;
		private byte mbytReport_ListType;
		private string mstrReport_ListName = string.Empty;
		private string mstrReport_ListCategory = string.Empty;
		private int mintReport_PersonID;
		private int mintReport_HouseholdID;
		//--
		private string mstrTempTable_Grid_ByPersonByEvent = "Grid_Att_ByPersonByEvent";
		private string mstrTempTable_Grid_ByPersonByType = "Grid_Att_ByPersonByType";
		private string mstrTempTable_Grid_EventByYear = "Grid_EventByYear";
		//--
		private const byte mucAttRosterColumnCount = 17;
		//--
		private string GetSetBatchEntryMethod { get; set; }
		//--
		private short msiBatchInUseMessageCounter;
		/// <summary>
		/// Works with msiBatchInUseMessageCounter and the limit below to track repeated attempts to
		/// open a locked batch.
		/// </summary>
		private int mintLastAttemptedBatchID;
		private const short mucMaxLockedBatchAttempts = 1;

		// Controls

		private CtlSSTabControl tabSS_Attendance;
		private TabPage pgEvent;
		private TabPage pgAttendance;
		private ImageList imageList32x32;
		private Panel pnlSidebarCommands;
		private CtlSSButton btnMDIParentOnOff;
		private ToolTip toolTip1;
		private CtlSSDataGrid grdAttEvent;
		private CtlSSTabControl tabEvent;
		private TabPage pgEventByYear;
		private CtlSSDataGrid grdEventByYear;
		private TabPage pgEventByDate;
		private CtlSSDataGrid grdEventByDate;
		private TabPage pgEventEventList;
		private CtlSSTabControl tabAttendance;
		private TabPage pgAttendanceDetail;
		private TabPage pgAttendanceByPersonByEvent;
		private TabPage pgAttendanceByPersonByType;
		private TabPage pgAttendanceByPersonByYear;
		private CtlSSDataGrid grdAttByPersonByYear;
		private CtlSSDataGrid grdAttendanceDetail;
		private TabPage pgAttendanceByYear;
		private CtlSSDataGrid grdAttendanceByYear;
		private TabPage pgToolsAndSettings;
		private TabPage pgAttendanceBatch;
		private CtlSSDataGrid grdAttBatch;
		private Panel pnlByPersonByEventTop;
		private CtlSSDataGrid grdAttByPersonByEvent;
		private Label lblOccurrencesByPersonByEvent;
		private ComboBox cboOccurrencesByPersonByEvent;
		private Label lblEventByPersonByEvent;
		private ComboBox cboEventByPersonByEvent;
		private CheckBox chkOldestFirstByPersonByEvent;
		private Label lblWhoByPersonByEvent;
		private ComboBox cboWhoByPersonByEvent;
		private Label lblSearchByPersonByEvent;
		private Label lblPatternByPersonByEvent;
		private ComboBox cboPatternByPersonByEvent;
		private TextBox txtSearchByPersonByEvent;
		private CheckedListBox lboSettingVisitorDef;
		private Label lblSettingVisitorDef1;
		private CtlSSButton btnSettingAttTypeSave;
		private CtlSSTextBox txtSettingAttTypeNewName;
		private Label lblSettingAttTypeNewName;
		private Label lblSettingAttType;
		private ComboBox cboSettingAttType;
		private Label lblSettingsAdminWarning;
		private CtlSSButton btnSettingVisitorDefSave;
		private Panel pnlSettingAttTypeNames;
		private Panel pnlSettingVisitorDef;
		private CheckBox chkSettingVisitorDef;
		private CheckBox chkSettingAttTypeNames;
		private Panel pnlSettingOther;
		private CheckBox chkSettingDoNotCreateAttBatchFromOffBatch;
		private CheckBox chkSettingOther;
		private CtlSSButton btnSettingOtherSave;
		private CtlSSButton btnClearSearchByPersonByEvent;
		private Label lblWhoByPersonByEventDisplayText;
		private CtlSSDataGrid grdAttByPersonByType;
		private Panel pnlByPersonByTypeTop;
		private Label lblWhoByPersonByTypeDisplayText;
		private CtlSSButton btnClearSearchByPersonByType;
		private CheckBox chkOldestFirstByPersonByType;
		private TextBox txtSearchByPersonByType;
		private Label lblSearchByPersonByType;
		private Label lblPatternByPersonByType;
		private ComboBox cboPatternByPersonByType;
		private Label lblWhoByPersonByType;
		private Label lblOccurrencesByPersonByType;
		private ComboBox cboWhoByPersonByType;
		private ComboBox cboOccurrencesByPersonByType;
		private Label lblTypeByPersonByType;
		private ComboBox cboTypeByPersonByType;
		private TabPage pgReports;
		private ListBox lboReportsList;
		private Panel pnlReportsList;
		private Panel pnlReportSettings;
		private Label lblReports;
		private Panel pnlReportSetting_Top;
		private CheckBox chkReportNameAsTitle;
		private Label lblReportWhoDisplayText;
		private Label lblReportWho;
		private ComboBox cboReportWho;
		private Label lblReportSortBy;
		private ComboBox cboReportSortBy;
		private Panel pnlReportCommands;
		private CtlSSButton btnReportRun;
		private CheckedListBox lboReportInclude;
		private Label lblReportInclude;
		private System.Windows.Forms.Integration.ElementHost wpfHostProgressBar;
		private ShepherdsStaffWPFControls.CtlSSProgressBar ctlSSProgressBarWpf1;
		private CtlSSButton btnHelp;
		private Label lblSpacer1;
		private CtlSSButton btnCancelProgressBar;
		private CtlSSDateBox txtReportDateTo;
		private CtlSSDateBox txtReportDateFrom;
		private TabPage pgAttendanceByPersonByWeek;
		private CtlSSDataGrid grdAttByPersonByWeek;
		private TabPage pgEventEnrollees;
		private CtlSSDataGrid grdEventEnrollees;
		private Panel pnlReports_ViewsList;
		private ListBox lboGridViews;
		private Label lblGridViews;
		private CtlSSButton btnAddReportToFavorites;
		private Panel pnlFavorites;
		private Label lblSpacer2;
		private CtlSSButton btnShowFavorites;
		private RadioButton rdoCleanUp;
		private RadioButton rdoCombineAttendance;
		private RadioButton rdoFixBatchPostingMistakes;
		private Label lblReportDateFrom;
		private CtlSSButton btnReportCreateSubgroup;
		private CtlSSButton btnToolsOK;
		private Panel pnlTools;
		private Label lblTools;
		private Label lblReportFont;
		private ComboBox cboReportFontScale;
		private CtlSSButton btnReportResetFont;
		private ComboBox cboReportFont;
		private Panel pnlReportWho;
		private Panel pnlReportDate;
		private Label lblReportDate1To;
		private Panel pnlReportInclude;
		private Panel pnlReportSortingAndFormatting;
		private Panel pnlReportSearchBy;
		private Label lblReportSearchBy;
		private CheckedListBox lboReportSearchBy;
		private CheckBox chkReportSearchBy_HideInactive;
		private CtlSSButton btnReportSearchByNone;
		private CtlSSButton btnReportSearchByAll;
		private RadioButton rdoReportSearchByEvent;
		private RadioButton rdoReportSearchByType;
		private CtlSSFavoritesList lboMyActions;
		private CtlSSFavoritesList lboMyViews;
		private CtlSSFavoritesList lboMyReports;
		private ComboBox cboActions;
		private Label lblActions;
		private CtlSSButton btnAddActionToFavorites;
		private Label lblReportName;
		private Panel pnlReportDateOrYearRange;
		private Panel pnlReportFilter1;
		private ComboBox cboReportFilter1;
		private Label lblReportFilter1;
		private NumericUpDown updnReportFilter1;
		private CtlSSButton btnReportIncludeNone;
		private CtlSSButton btnReportIncludeAll;
		private Panel pnlReportYear;
		private NumericUpDown updnReportYearFrom;
		private Label lblReportYearFrom;
		private Panel pnlReportSettingsScrollableSection;
		private Panel pnlReportFilters;
		private Panel pnlReportFontAndScale;
		private Label lblReportFontScale;
		private NumericUpDown updnReportYearTo;
		private Label lblReportYearTo;
		private Panel pnlReportLayout;
		private Label lblReportLayout;
		private Panel pnlReportSortingGrouping;
		private RadioButton rdoReportLayout2;
		private RadioButton rdoReportLayout1;
		private Panel pnlActions;
		private Panel pnlReportAttRoster;
		private ComboBox cboReportRosterIncrementBy;
		private Label lblReportRosterIncrementBy;
		private CtlSSDateBox txtReportRosterStartDate;
		private Label lblReportRosterStartDate;
		private CtlSSTextBox txtReportRosterTeacher;
		private Label lblReportRosterTeacher;
		private TextBox txtReportRosterNotes;
		private Label lblReportRosterNotes;
		private ComboBox cboReportRosterFormat;
		private Label lblReportRosterFormat;
		private ComboBox cboReportRosterEvent;
		private Label lblReportRosterEvent;
		private CheckBox chkReportSearchBy_Aggregate;

		/// <summary>
		/// intHeightAdjustment is stored before InitializeComponent, so code that runs while the
		/// controls are built, or later, can read it.
		/// </summary>
		public frmSS_Attendance(int intHeightAdjustment)
		{
			// This call is required by the designer.
			this.mintFormHeightAdjustment = intHeightAdjustment;
			this.InitializeComponent();

			// These lines run after the designer code, so normal tab appearance overrides any
			// appearance set in the designer for the two inner tab controls.
			this.tabEvent.Appearance = TabAppearance.Normal;
			this.tabAttendance.Appearance = TabAppearance.Normal;

			// Wiring comes last because handlers can only attach once InitializeComponent has
			// created the controls.
			this.WireUpEvents();
		}

		#region FormEvents

		/// <summary>
		/// Because the event is static, one subscription hears about every instance of this form,
		/// and the handler stays referenced until it is removed.
		/// </summary>
		public static event EventHandler FormHasClosed;

		#endregion

		#region FormEvents
		#region cmd_Buttons

		/// <summary>
		/// Picks a web help page from the outer tab index and, for the Attendance and Events tabs,
		/// the inner tab index. For example, outer tab 0 with inner tab 3 gives
		/// WebHelpID_A_ByPersonByType. An index with no case leaves the ID at 0, so no help opens.
		/// </summary>
		private void btnHelp_Click(object sender, EventArgs e)
		{
			long luWebHelpPageID = 0L;
			var bHideMenu = false;

			// The case numbers must follow the designer's tab order; if tabs are reordered, Help
			// opens the wrong page.
			switch (this.tabSS_Attendance.SelectedIndex)   // Tab
			{
				case 0:     // Attendance

					switch (this.tabAttendance.SelectedIndex)
					{
						case 0:
							luWebHelpPageID = SS_Help.WebHelpID_A_Batches;
							break;

						case 1:
							luWebHelpPageID = SS_Help.WebHelpID_A_Detail;
							break;
						case 2:
							luWebHelpPageID = SS_Help.WebHelpID_A_ByPersonByEvent;
							break;

						case 3:
							luWebHelpPageID = SS_Help.WebHelpID_A_ByPersonByType;
							break;

						case 4:
							luWebHelpPageID = SS_Help.WebHelpID_A_ByPersonByWeek;
							break;

						case 5:
							luWebHelpPageID = SS_Help.WebHelpID_A_ByPersonByYear;
							break;

						case 6:
							luWebHelpPageID = SS_Help.WebHelpID_A_ByYear;
							break;

					}

					break;

				case 1:     // Events
					switch (this.tabEvent.SelectedIndex)
					{
						case 0:     // Events
							luWebHelpPageID = SS_Help.WebHelpID_A_Events;
							break;

						case 1:     // By Date
							luWebHelpPageID = SS_Help.WebHelpID_A_EventByDate;
							break;

						case 2:     // By Year
							luWebHelpPageID = SS_Help.WebHelpID_A_EventByYear;
							break;
						case 3:     // Enrollees
							luWebHelpPageID = SS_Help.WebHelpID_A_Enrollees;
							break;
					}

					break;

				case 2:     // Reports
					// The Reports and Tools/Settings tabs open help with the menu hidden. The
					// other tabs leave bHideMenu false.
					bHideMenu = true;    // Remove the menu
					luWebHelpPageID = SS_Help.WebHelpID_A_Reports;
					break;
				case 3:     // Tools/Settings
					bHideMenu = true;   // Remove the menu
					luWebHelpPageID = SS_Help.WebHelpID_A_ToolsTab;
					break;
			}

			// Zero means no page matched, so the launch is skipped rather than opening a blank
			// help request.
			if (luWebHelpPageID > 0L)
			{
				SS_Help.LaunchHelp(luWebHelpPageID, bHideMenu);
			}
		}

		private void btnMDIParentOnOff_Click(object sender, EventArgs e)
		{
			this.TurnMDIParentOnOff();
		}

		#endregion
		/// <summary>
		/// Shown fires after the form is first displayed, so the focus call lands on a visible
		/// grid, which is the batch grid on the first Attendance sub-tab.
		/// </summary>
		private void frmSS_Attendance_Shown(object sender, EventArgs e)
		{
			this.grdAttBatch.DataGridViewControl.Focus();
		}
		#region cmd_Favorites

		private void btnSearchByPersonByType_Click(object sender, System.EventArgs e)
		{
			try
			{
				// If no pattern is selected, the cast yields null and reading Key throws; the
				// catch below passes that to ProcessError instead of letting it leave the handler.
				var kvpPattern = (SS_KeyValuePair)this.cboPatternByPersonByType.SelectedItem;
				// The grid is passed by ref so the pattern routine works on the form's own grid
				// field; the current search text goes with it so the pattern and the search apply
				// together.
				this.ApplyPattern_AttExploreByPerson(this.chkOldestFirstByPersonByType.Checked, kvpPattern.Key, ref this.grdAttByPersonByType, txtSearchByPersonByType.Text);
			}
			catch (Exception ex)
			{
				 SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}

		#endregion

		#region pnl_Actions

		private void btnAddActionToFavorites_Click(object sender, EventArgs e)
		{
			this.AddToFavorites_Action();
		}

		private void btnClearSearchByPersonByEvent_Click(object sender, System.EventArgs e)
		{
			// The box is cleared before the filter call so the filter reads an empty search and
			// shows every row again.
			this.txtSearchByPersonByEvent.Text = string.Empty;
			this.ApplyFilter_AttExploreByPerson(ref this.grdAttByPersonByEvent, ref this.cboPatternByPersonByEvent, this.chkOldestFirstByPersonByEvent.Checked, this.txtSearchByPersonByEvent.Text);
			// The clear button is hidden once there is no search text left to clear.
			this.btnClearSearchByPersonByEvent.Visible = false;
		}

		private void btnClearSearchByPersonByType_Click(object sender, System.EventArgs e)
		{
			this.txtSearchByPersonByType.Text = string.Empty;
			// Same order as the By Person By Event tab: clear the text, refilter with an empty
			// search, then hide the button.
			this.ApplyFilter_AttExploreByPerson(ref this.grdAttByPersonByType, ref this.cboPatternByPersonByType, this.chkOldestFirstByPersonByType.Checked, this.txtSearchByPersonByType.Text);
			this.btnClearSearchByPersonByType.Visible = false;
		}
		#endregion

		#region pnl_Reports

		private void btnShowFavorites_Click(object sender, System.EventArgs e)
		{
			// A toggle: each click shows or hides the favorites panel.
			this.pnlFavorites.Visible = !this.pnlFavorites.Visible;
		}

		private void btnSettingOtherSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The section checkbox is the edit switch. Returning here still runs the finally
				// block, which unticks it and clears the Save image.
				if (!this.chkSettingOther.Checked)
				{
					return;
				}
				using (OleDbConnection oleDbConnection = new OleDbConnection(Cls_Project.DbConnString))
				{
					oleDbConnection.Open();
					// Boolean.ToString gives "True" or "False", and that word is written into the
					// SQL text for the one General row's setting.
					string safeSQL = "UPDATE [General] SET DoNotCreateAttBatchFromOffBatch = " + this.chkSettingDoNotCreateAttBatchFromOffBatch.Checked.ToString() + ";";
					new OleDbCommand(safeSQL, oleDbConnection).ExecuteNonQuery();
					// The audit entry uses the same open connection, so it is written only after
					// the UPDATE has run without throwing.
					SS_Security.InsertAuditLogEntry(oleDbConnection, SS_Security.gAuditLog_Attendance, "'" + this.chkSettingDoNotCreateAttBatchFromOffBatch.Text + "' set to " + this.chkSettingDoNotCreateAttBatchFromOffBatch.Checked.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null);
				}
				// The shared project flag changes only after the database write and the audit
				// succeed. If either throws, the catch is entered and the flag stays as it was.
				Cls_Project.DoNotCreateAttBatchFromOffBatch = this.chkSettingDoNotCreateAttBatchFromOffBatch.Checked;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				// The finally block runs after success, an error or the early return, so the
				// section always returns to its locked, unchanged state.
				System.Windows.Forms.Cursor.Current = Cursors.Default;
				this.chkSettingOther.Checked = false;
				this.btnSettingOtherSave.Image = null;
			}
		}
		#endregion
		#endregion
		private void btnSubgroup_Click(object sender, EventArgs e)
		{
			// Only Attendance Behavior has a subgroup path; any other report key falls through and
			// nothing happens.
			switch (((SS_KeyValuePair)this.lboReportsList.SelectedItem).Key)
			{
				case (int)eReports_Attendance.AttendanceBehavior:       // Attendance Behavior
					{
						this.PrintReport_AttendanceBehavior(bIsSubgroup: true);
					}

					break;
			} // e.g. eReport
		}
		private void btnToolsOK_Click(object sender, EventArgs e)
		{
			Form frm;
			Form frmParent;

			// switch (true) with when guards tests the radio buttons in order and runs the first
			// checked one. If none is checked, no case matches and nothing opens.
			switch (true)
			{
				case true when this.rdoCleanUp.Checked:
					
					// Each tool follows the same order: dim this form, show the tool modally over
					// it, reload the detail grid, then undim.
					this.DimTheForm(bDimIt: true);
					using (var frmCleanUp = new frmA_CleanUpAttendanceDetailRecords(Cls_Project.DbConnString))
					{
                        // CenterFormToParent takes its arguments with the in modifier, and an
                        // explicit in argument must be a variable, so the dialog and this form are
                        // first copied into locals.
                        frm = frmCleanUp;
                        frmParent = this;
                        SS_UI.CenterFormToParent(in frm, in frmParent); 
						frmCleanUp.ShowDialog(this);
						// The reload runs inside the using block, after the modal dialog closes
						// and before it is disposed. The zero arguments are passed as they stand.
						this.LoadGrid_AttDetail(0, 0, ref this.grdAttendanceDetail);
					}

					this.DimTheForm(bDimIt: false);
					break;

                case true when this.rdoCombineAttendance.Checked:

                    this.DimTheForm(bDimIt: true);
                    using (var frmCombineAttendance = new frmA_CombineAttendanceUtility(Cls_Project.DbConnString))
                    {
                        frm = frmCombineAttendance;
                        frmParent = this;
                        SS_UI.CenterFormToParent(in frm, in frmParent); 
                        frmCombineAttendance.ShowDialog(this);
                        // The detail grid is reloaded once the combine dialog closes, after the
                        // dialog has had its chance to change the data.
                        this.LoadGrid_AttDetail(0, 0, ref this.grdAttendanceDetail);
                    }

                    this.DimTheForm(bDimIt: false);
                    break;

                case true when this.rdoFixBatchPostingMistakes.Checked:
					
					this.DimTheForm(bDimIt: true);
					using (var frmFixAttMistakes = new frmA_FixAttendanceMistakes(Cls_Project.DbConnString))
					{
		                frm = frmFixAttMistakes;
		                frmParent = this;
		                SS_UI.CenterFormToParent(in frm, in frmParent); 
						frmFixAttMistakes.ShowDialog(this);
						// The same reload follows the posting-fix dialog.
						this.LoadGrid_AttDetail(0, 0, ref this.grdAttendanceDetail);
					}

					this.DimTheForm(bDimIt: false);
					break;
			}
		}
		#region Methods

		#region PrintReports

		private void btnCancelProgressBar_Click(object sender, EventArgs e)
		{
			// Only sets the flag; the running report loop must check it for the cancel to take
			// effect.
			this.mbCancelProgressBar = true;
		}
		private void btnReportRun_Click(object sender, EventArgs e)
		{
			try
			{
				// Inputs are checked only for panels visible for the selected report, so hidden
				// settings are never changed.
				if (this.pnlReportDate.Visible)
				{
					// A blank or unparsable date becomes today. If From is still later than To,
					// the two are swapped. For example, From 3/1 and To 1/1 become From 1/1 and To
					// 3/1.
					if (this.txtReportDateFrom.DateBoxText.Length == 0)
					{
						this.txtReportDateFrom.DateBoxText = DateTime.Today.ToShortDateString();
					}
					if (this.txtReportDateTo.DateBoxText.Length == 0)
					{
						this.txtReportDateTo.DateBoxText = DateTime.Today.ToShortDateString();
					}
					if (!this.txtReportDateFrom.DateBoxText.IsDate())
					{
						this.txtReportDateFrom.DateBoxText = DateTime.Today.ToShortDateString();
					}
					if (!this.txtReportDateTo.DateBoxText.IsDate())
					{
						this.txtReportDateTo.DateBoxText = DateTime.Today.ToShortDateString();
					}
					if (Convert.ToDateTime(this.txtReportDateFrom.DateBoxText) > Convert.ToDateTime(this.txtReportDateTo.DateBoxText))
					{
						string dateBoxText = this.txtReportDateFrom.DateBoxText;
						this.txtReportDateFrom.DateBoxText = this.txtReportDateTo.DateBoxText;
						this.txtReportDateTo.DateBoxText = dateBoxText;
					}
					// Lets the date boxes repaint their corrected text before the report starts.
					Application.DoEvents();
				} // ReportDate.Visible
				if (this.pnlReportYear.Visible)
				{
					// The year range is put in order the same way: From 2024 and To 2020 become
					// 2020 to 2024.
					if (this.updnReportYearFrom.Value > this.updnReportYearTo.Value)
					{
						// The old From value is kept in a local before From is overwritten, so the
						// swap loses nothing.
						int intYear = (int)this.updnReportYearFrom.Value;
						this.updnReportYearFrom.Value = this.updnReportYearTo.Value;
						this.updnReportYearTo.Value = intYear;
					}
				} // ReportYear.Visible
				if (this.pnlReportSearchBy.Visible)
				{
					// An empty search-by selection is read as everything: PerformClick raises the
					// All button's Click, which ticks every item. DoEvents lets the list show the
					// change before the report reads it.
					if (this.lboReportSearchBy.CheckedItems.Count == 0)
					{
						this.btnReportSearchByAll.PerformClick();
						Application.DoEvents();
					}
				} // ReportSearchBy
				if (this.pnlReportAttRoster.Visible)
				{
					// An invalid roster start date is replaced by today.
					if (!this.txtReportRosterStartDate.DateBoxText.IsDate())
					{
						this.txtReportRosterStartDate.DateBoxText = DateTime.Today.ToShortDateString();
					}
				} // ReportAttRoster.Visible
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				// The selected list item's key chooses the report. If nothing is selected, the
				// cast gives null and reading Key throws into the catch below.
				switch (((SS_KeyValuePair)this.lboReportsList.SelectedItem).Key)
				{
					case (int)eReports_Attendance.AttendanceBehavior:       // Attendance Behavior
						{
							this.PrintReport_AttendanceBehavior();
						}

						break;
					case (int)eReports_Attendance.AttendanceByEvent:        // Attendance By Event
						{
							this.PrintReport_AttendanceByEvent();
						}

						break;
					case (int)eReports_Attendance.AttendanceComparison:     // Attendance Comparison
						{
							// The comparison report has two layouts: layout 1 prints across and
							// layout 2 prints down. If neither radio is checked, nothing prints.
							if (this.rdoReportLayout1.Checked)
							{
								this.PrintReport_AttendanceComparison_Across();
							}
							else if (this.rdoReportLayout2.Checked)
							{
								this.PrintReport_AttendanceComparison_Down();
							}
						}

						break;
					case (int)eReports_Attendance.AttendanceRoster:         // Attendance Roster
						{
							this.PrintReport_AttendanceRoster();
						}

						break;
					case (int)eReports_Attendance.EventSummary:           // Event Summary
						{
							this.PrintReport_EventSummary();
						}
						break;
				} // e.g. eReport
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				// Runs on success, failure or an unmatched key, so the progress bar and the wait
				// cursor never outlive the run.
				this.ResetProgressBar();
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}
		private void btnReportSearchByAll_Click(object sender, EventArgs e)
		{
			// Ticks every search-by item. btnReportRun_Click also calls this through PerformClick
			// when no item is ticked.
			for (int i = 0; i < this.lboReportSearchBy.Items.Count; i++)
			{
				this.lboReportSearchBy.SetItemChecked(i, true);
			}
		}
		private void btnReportSearchByNone_Click(object sender, EventArgs e)
		{
			// Unticks every item; a report run with none ticked treats this as all.
			for (int i = 0; i < this.lboReportSearchBy.Items.Count; i++)
			{
				this.lboReportSearchBy.SetItemChecked(i, false);
			}
		}
		private void chkReportSearchByHide_CheckedChanged(object sender, EventArgs e)
		{
			// Rebuilds the search-by list whenever the hide-inactive option changes.
			LoadList_ReportSearchBy();
		}
		private void btnReportAddToFavorites_Click(object sender, EventArgs e)
		{
			this.AddToFavorites_Report();
		}
		private void btnReportResetFont_Click(object sender, EventArgs e)
		{
			// Reset Font to Default
			this.cboReportFont.SelectedIndex = 0;

			// Reset Font Scale to Default
			SS_UI.FindTextInComboBox(ref this.cboReportFontScale, "0", true, true);
		}
		private void btnReportIncludeAll_Click(object sender, EventArgs e)
		{
			// Ticks every item in the Include list.
			for (int i = 0; i < this.lboReportInclude.Items.Count; i++)
			{
				this.lboReportInclude.SetItemChecked(i, true);
			}
		}
		private void btnReportIncludeNone_Click(object sender, EventArgs e)
		{
			// Unticks every item in the Include list.
			for (int i = 0; i < this.lboReportInclude.Items.Count; i++)
			{
				this.lboReportInclude.SetItemChecked(i, false);
			}
		}
		#endregion
		private void chkOldestFirstByPersonByEvent_CheckedChanged(object sender, System.EventArgs e)
		{
			// Reloads only while the By Person By Event sub-tab (index 2) is showing and the grid
			// is not suspending refreshes. Refresh repaints the tab before the load starts.
			if (this.tabAttendance.SelectedIndex == 2 && !this.grdAttByPersonByEvent.SuspendDataSourceRefresh)
			{
				this.tabAttendance.SelectedTab.Refresh();
				LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByEvent, ref this.grdAttByPersonByEvent);
			}
		}

		private void chkOldestFirstByPersonByType_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same rule for the By Person By Type sub-tab, index 3.
			if (this.tabAttendance.SelectedIndex == 3 && !this.grdAttByPersonByType.SuspendDataSourceRefresh)
			{
				this.tabAttendance.SelectedTab.Refresh();
				LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByType, ref this.grdAttByPersonByType);
			}
		}
		#endregion
		#region Settings

		private void btnSettingVisitorDefSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The Save button does nothing unless the section's edit checkbox is ticked; the
				// finally block still unticks it.
				if (!this.chkSettingVisitorDef.Checked)
				{
					return;
				}
				// At least one participation must define visitors. When none is ticked, the list
				// is reloaded from the database, which discards the user's unticking, and nothing
				// is saved.
				if (this.lboSettingVisitorDef.CheckedItems.Count == 0)
				{
					SS_Messaging.DisplayInfoMsg("You must select at least one Participation to define visitors.", SS_Messaging.Msg_RequiredInfoMissing);
					using (OleDbConnection newConnection = new OleDbConnection(Cls_Project.DbConnString))
					{
						newConnection.Open();
						this.LoadList_DefineVisitors(newConnection);
					}
					return;
				}


				//--
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				//--
				using (OleDbConnection newConnection = new OleDbConnection(Cls_Project.DbConnString))
				{
					newConnection.Open();
					// One command is reused for every row, with only CommandText changing on each
					// pass.
					OleDbCommand cmd = new OleDbCommand();
					cmd.Connection = newConnection;
					//--
					string strDisplayText = string.Empty;
					bool bChecked = false;
					//--
					for (int i = 0; i < this.lboSettingVisitorDef.Items.Count; i++)
					{
						strDisplayText = this.lboSettingVisitorDef.Items[i].ToString();
						bChecked = this.lboSettingVisitorDef.GetItemChecked(i);
						//--
						cmd.CommandText = "UPDATE " + SS_DB.T_ComboOption +
										   " SET " + SS_DB.F_ComboOption_CodeText + " = '" + (bChecked ? "Y" : "N") + "'" +
											  " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + SS_Project.Cls_Project.gintFieldID_UserDefinedVisitors +
												" AND " + SS_DB.F_ComboOption_DisplayText + " = " + SS_DB.QuoteIt(strDisplayText) + ";";
						//--
						cmd.ExecuteNonQuery();
					}

					// One audit entry covers the whole batch of updates, written after the loop
					// finishes.
					SS_Security.InsertAuditLogEntry(newConnection, SS_Security.gAuditLog_Attendance,
								 "Adjusted the Attendance Visitor definitions", System.Reflection.MethodBase.GetCurrentMethod().Name, null);
					//--

					this.LoadList_DefineVisitors(newConnection);
					//--
				} // oleDbConnection
				  //--
			}
			catch (Exception ex)
			{
				 SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
				this.chkSettingVisitorDef.Checked = false;
				this.btnSettingVisitorDefSave.Image = null;
			}
		}
		private void chkSettingDoNotCreateAttBatchFromOffBatch_CheckedChanged(object sender, EventArgs e)
		{
			// The Save button is marked as changed only while the Tools/Settings tab (index 3) is
			// showing and the section is unlocked. Changes made at other times leave the image
			// alone.
			if (this.tabSS_Attendance.SelectedIndex == 3 && this.chkSettingOther.Checked)
			{
				// Set Save Button image show changed
				this.btnSettingOtherSave.Image = Properties.Resources.Save_16x;
			}
		}
		private void btnSettingAttTypeSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (!this.chkSettingAttTypeNames.Checked)
				{
					return;
				}

				// Cannot change names to blank
				this.txtSettingAttTypeNewName.Text = this.txtSettingAttTypeNewName.Text.Trim();
				this.txtSettingAttTypeNewName.Text = this.txtSettingAttTypeNewName.Text.Replace("&", "and");
				//
				if (this.txtSettingAttTypeNewName.Text.IsBlankEmptyOrWhiteSpace())
				{
					SS_Messaging.DisplayInfoMsg("Attendance Type names cannot be blank.", SS_Messaging.Msg_RequiredInfoMissing);
					this.txtSettingAttTypeNewName.Focus();
					return;
				}

				// Warn
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				// The confirmation defaults to Button2, so pressing Enter picks No and leaves the
				// name unchanged.
				if (SS_Messaging.DisplayYesNoMessage("Do you wish to change the attendance type \"" + this.cboSettingAttType.Text +
							"\" to \"" + this.txtSettingAttTypeNewName.Text + "\"?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
				{
					// Save
					if (SS_Project.Cls_Project.UpdateAttendanceTypeName(((SS_KeyValuePair)cboSettingAttType.SelectedItem).Key, this.txtSettingAttTypeNewName.Text))
					{
						// Reload Combo
						LoadCombo_AttendanceType(ref this.cboSettingAttType, this.cboSettingAttType.SelectedIndex);

						// Info Message
						SS_Messaging.DisplayInfoMsg("Your change will be applied the next time you open Attendance.", "Please exit and re-open Attendance...");
					}

				}
			}
			catch (Exception ex)
			{
				 SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
				// Runs after the blank-name return as well, so the section is locked again and the
				// new-name box is cleared on every exit.
				this.chkSettingAttTypeNames.Checked = false;
				this.txtSettingAttTypeNewName.Text = string.Empty;
				this.btnSettingAttTypeSave.Image = null;
			}
		}

		private void chkSettingAttTypeNames_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each settings checkbox enables or disables its own section's editing controls.
			this.EnableSetting_AttTypeNames(this.chkSettingAttTypeNames.Checked);
		}

		private void chkSettingOther_CheckedChanged(object sender, System.EventArgs e)
		{
			this.EnableSetting_Other(this.chkSettingOther.Checked);
		}

		private void chkSettingVisitorDef_CheckedChanged(object sender, System.EventArgs e)
		{
			this.EnableSetting_VisitorDef(this.chkSettingVisitorDef.Checked);
		}
		#endregion
		private void btnDockChange_Click(object sender, EventArgs e)
		{
			// Moves the window to its next dock position.
			SS_UI.ChangeWindowDock(this);
		}
		// Execute User-defined actions
		private void cboActions_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignore this event before Form_Load has finished,
			//  or when the user is updating the Favorites list.
			if (this.cboActions.Enabled && this.cboActions.SelectedIndex > -1)
			{
				// The combo is disabled while the action runs so that selection changes caused by
				// the action itself are ignored. DoEvents paints the disabled state first.
				this.cboActions.Enabled = false;
				Application.DoEvents();

				// The item's key is converted to a short, so it must lie between -32768 and 32767
				// or the conversion throws.
				GotoUserAction(Convert.ToInt16(((SS_KeyValuePair)cboActions.SelectedItem).Key));

				this.cboActions.Enabled = true;
			}
		}
	}
}
