/*
 * A Windows Forms report-writer window that holds one report definition in mclsRpt, lets the user
 * edit up to ten columns, sorting, layout, titles and graph fields, and saves, copies or deletes
 * that definition through short-lived OleDb connections, writing an audit log entry after each
 * successful database change. Every output button follows the same path: GetSelectedReportLayout,
 * then VerifyDataForPrinting, then PrintReport with a destination code (0 preview, 1 export, 2
 * mail merge, 3 graph). The table builders at the end describe work tables in the report database;
 * their column counts follow mintMAX_REPORT_COLUMNS. While mbIsReportLoading is true, the Who
 * combo and the portrait, landscape and specialized radio handlers skip their work.
 */
using CrystalDecisions.CrystalReports.Engine;
using Ionic.Zip;
using ShepherdsStaffWPFControls;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_ReportWriter;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;

namespace ShepherdsStaffCentral
{
	public partial class frmR_ReportWriter : System.Windows.Forms.Form
	{

		#region Fields

		private System.Windows.Forms.Form mfrmMDIParent;
		/// <summary>
		/// Comes from the constructor argument and is stored before InitializeComponent runs;
		/// nothing in this class changes it afterwards.
		/// </summary>
		private int mintFormHeightAdjustment;
		/// <summary>
		/// DoCombo_EditButtonClicked flips this flag and passes it to DimTheForm, so each call
		/// switches the dim state: a first call dims the form and a second call restores it.
		/// </summary>
		private bool mbDimTheForm;
		/// <summary>
		/// Set to true by the cancel button or by Escape while that button is visible; nothing in
		/// this class sets it back to false.
		/// </summary>
		private bool mbCancelProgressBar;
		private int mintReport_SubgroupID;
		private byte mbytReport_ListType;
		private int mintReport_PersonID;
		private int mintReport_HouseholdID;
		/// <summary>
		/// While true, the Who combo handler and the three layout radio handlers do nothing, so
		/// control changes made while a report loads neither reprocess the layout nor mark the
		/// report dirty.
		/// </summary>
		private bool mbIsReportLoading;
		private bool mbWorkTablesHaveBeenCreated;
		/// <summary>
		/// Fixes the number of report columns: the ten field and heading textbox pairs map to
		/// indexes 0 to 9, and the work tables get ColHeading1 to ColHeading10, ColDataType1 to
		/// ColDataType10 and Column1 to Column10. Changing it also requires matching controls and
		/// handlers.
		/// </summary>
		private const short mintMAX_REPORT_COLUMNS = 10;

		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel pnlSidebarCommands;
		private System.Windows.Forms.Integration.ElementHost wpfHostProgressBar;
		private ShepherdsStaffWPFControls.CtlSSProgressBar ctlSSProgressBar1;
		private CtlSSButton btnMDIParentOnOff;
		private System.Windows.Forms.Label lblSpacer2;
		private CtlSSButton btnHelp;
		private System.Windows.Forms.Label lblSpacer1;
		private CtlSSButton btnCancelProgressBar;
		private System.Windows.Forms.ImageList imageList16x16;
		private System.Windows.Forms.Panel pnlReportsList;
		private System.Windows.Forms.ListBox lboReportsList;
		private System.Windows.Forms.Label lblReports;
		private System.Windows.Forms.Panel pnlReportSettings;
		private System.Windows.Forms.Panel pnlReportCommands;
		private System.Windows.Forms.Panel pnlReportFontAndScale;
		private System.Windows.Forms.Label lblReportFontScale;
		private CtlSSButton btnReportResetFont;
		private System.Windows.Forms.ComboBox cboReportFont;
		private System.Windows.Forms.ComboBox cboReportFontScale;
		private System.Windows.Forms.Label lblReportFont;
		private CtlSSButton btnMailMerge;
		private CtlSSButton btnPreview;
		private CtlSSButton btnSaveReport;
		private CtlSSButton btnExport;
		private System.Windows.Forms.Panel pnlLibraryCommands;
		private CtlSSButton btnAddReport;
		private CtlSSButton btnDeleteReport;
		private System.Windows.Forms.Panel pnlReportSettingsScrollableSection;
		private System.Windows.Forms.Panel pnlTabs;
		private System.Windows.Forms.TabControl tabReportWriter;
		private System.Windows.Forms.TabPage pgContent;
		private System.Windows.Forms.CheckBox chkOneContributorPerEnv;
		private System.Windows.Forms.Panel pnlReportColumns;
		private System.Windows.Forms.Label lblField10;
		private System.Windows.Forms.Label lblField9;
		private System.Windows.Forms.Label lblField8;
		private System.Windows.Forms.Label lblField7;
		private System.Windows.Forms.Label lblField6;
		private System.Windows.Forms.Label lblField5;
		private System.Windows.Forms.Label lblField4;
		private System.Windows.Forms.Label lblField3;
		private System.Windows.Forms.Label lblField2;
		private System.Windows.Forms.Label lblField1;
		private CtlSSTextBox txtColumnHeading10;
		private CtlSSTextBox txtColumnHeading9;
		private CtlSSTextBox txtColumnHeading8;
		private CtlSSTextBox txtColumnHeading7;
		private CtlSSTextBox txtColumnHeading6;
		private CtlSSTextBox txtColumnHeading5;
		private CtlSSTextBox txtColumnHeading4;
		private CtlSSTextBox txtColumnHeading3;
		private CtlSSTextBox txtColumnHeading2;
		private System.Windows.Forms.Label lblColHeading;
		private CtlSSTextBox txtColumnHeading1;
		private System.Windows.Forms.Label lblWhat;
		private CtlSSTextBox txtField10;
		private CtlSSTextBox txtField9;
		private CtlSSTextBox txtField8;
		private CtlSSTextBox txtField7;
		private CtlSSTextBox txtField6;
		private CtlSSTextBox txtField5;
		private CtlSSTextBox txtField4;
		private CtlSSTextBox txtField3;
		private CtlSSTextBox txtField2;
		private CtlSSTextBox txtField1;
		private System.Windows.Forms.Panel pnlReportWho;
		private System.Windows.Forms.ComboBox cboReportWho;
		private System.Windows.Forms.Label lblReportWho;
		private System.Windows.Forms.Label lblReportWhoDisplayText;
		private System.Windows.Forms.TabPage pgLayout;
		private System.Windows.Forms.Panel pnlReportOptions;
		private System.Windows.Forms.Label lblGraphTitleBottom;
		private System.Windows.Forms.Label lblGraphTitle;
		private CtlSSTextBox txtGraphTitle2;
		private CtlSSTextBox txtGraphTitle1;
		private System.Windows.Forms.Label lblGraphTitleTop;
		private System.Windows.Forms.Label lblGraphTitleLeft;
		private CtlSSTextBox txtGraphTitle3;
		private System.Windows.Forms.Label lblCustomTitle3;
		private System.Windows.Forms.CheckBox chkSeparateRowsWithALine;
		private System.Windows.Forms.CheckBox chkTruncateText;
		private System.Windows.Forms.CheckBox chkHeaderOnlyOnFirstPage;
		private System.Windows.Forms.Label lblCustomTitles;
		private System.Windows.Forms.Label lblReportOptions;
		private CtlSSTextBox txtCustomTitle2;
		private CtlSSTextBox txtCustomTitle1;
		private System.Windows.Forms.Label lblCustomTitle1;
		private System.Windows.Forms.Label lblCustomTitle2;
		private CtlSSTextBox txtCustomTitle3;
		private System.Windows.Forms.Panel pnlReportSortingGrouping;
		private System.Windows.Forms.CheckBox chkHideGroupCount;
		private System.Windows.Forms.Label lblGrouping;
		private System.Windows.Forms.CheckBox chkPageBreakOnGroupChange;
		private System.Windows.Forms.ComboBox cboSortBy1;
		private System.Windows.Forms.CheckBox chkGroupByField1;
		private System.Windows.Forms.ComboBox cboSortBy3;
		private System.Windows.Forms.CheckBox chkSortBy1Descending;
		private System.Windows.Forms.Label lblSortBy3;
		private System.Windows.Forms.ComboBox cboSortBy2;
		private System.Windows.Forms.Label lblSortBy2;
		private System.Windows.Forms.Label lblSorting;
		private System.Windows.Forms.CheckBox chkSortBy2Descending;
		private System.Windows.Forms.Label lblSortBy1;
		private System.Windows.Forms.CheckBox chkSortBy3Descending;
		private System.Windows.Forms.Panel pnlLayout;
		private System.Windows.Forms.Panel pnlReportLayout;
		private System.Windows.Forms.CheckBox chkIncludePhotoDesc;
		private System.Windows.Forms.CheckBox chkShowPhotoFrame;
		private System.Windows.Forms.ComboBox cboLayout;
		private System.Windows.Forms.RadioButton rdoLayoutSpecialized;
		private System.Windows.Forms.RadioButton rdoLayoutLandscape;
		private System.Windows.Forms.RadioButton rdoLayoutPortrait;
		private System.Windows.Forms.Label lblReportLayout;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Label lblReportName;
		private CtlSSTextBox txtReportName;
		private System.Windows.Forms.Label lblReportCategory;
		private CtlSSTextBox txtReportDescription;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.ComboBox cboPhotoSize;
		private System.Windows.Forms.Label lblPhotoSize;
		private System.Windows.Forms.CheckBox chkOneEntryPerHousehold;
		private CtlSSButton btnCopyReport;
		private System.Windows.Forms.Label lblStartDate;
		private CtlSSDateBox txtStartDate;
		private System.Windows.Forms.PictureBox picPhoto;
		private System.Windows.Forms.CheckBox chkIncludeNoPhoto;
		private System.Windows.Forms.CheckBox chkShowSelectionWindowForEachField;
		private System.Windows.Forms.TabPage pgGraphing;
		private CtlSSGraph chtRW;
		private System.Windows.Forms.Label lblGraphFieldB;
		private System.Windows.Forms.ComboBox cboGraphFieldB;
		private System.Windows.Forms.Label lblGraphFieldA;
		private System.Windows.Forms.ComboBox cboGraphFieldA;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblGraphing;
		private CtlSSButton btnCreateGraph;
		private CtlSSComboList cboReportCategory;

		/// <summary>
		/// Raised from FormClosed. Because the event is static, its subscribers belong to the type
		/// rather than to one window, and they stay attached until they remove themselves.
		/// </summary>
		public static event System.EventHandler FormHasClosed;

		/// <summary>
		/// Disposed in FormClosing right after SaveFormPositionAndSettings, so it must not be used
		/// after the form starts closing.
		/// </summary>
		private SS_UI.Cls_FormSettings mclsFormSettings = new SS_UI.Cls_FormSettings();
		private string mstrReport_SubgroupTempTable = string.Empty;
		private string mstrReport_ListName = string.Empty;
		private string mstrReport_ListCategory = string.Empty;
		private List<Cls_ReportField> mlstFields = new List<Cls_ReportField>();
		private List<Cls_ReportField> mlstGraphFields = new List<Cls_ReportField>();
		/// <summary>
		/// The report now on screen. Add replaces it with a new object, Copy inserts a deep copy of
		/// it, Delete resets it after a successful delete, and Save writes it back under its
		/// ReportID.
		/// </summary>
		private Cls_ReportWriterLibrary mclsRpt = new Cls_ReportWriterLibrary();

		#endregion

		#region Events

		/// <summary>
		/// The height adjustment is stored first. WireUpEvents must run after InitializeComponent,
		/// because the control fields are null until the designer code creates them.
		/// </summary>
		public frmR_ReportWriter(int intFormHeightAdjustment)
		{
			mintFormHeightAdjustment = intFormHeightAdjustment;

			//This call is required by the Windows Form Designer.
			InitializeComponent();
			WireUpEvents();
		}

		private void frmR_ReportWriter_Load(System.Object sender, System.EventArgs e)
		{
			// All screen setup happens on Load rather than in the constructor, so it runs only
			// after the controls exist and the form is about to show.
			SetupUI();
		}

		// Handles the Closed event of the Form control.
		private void frmR_ReportWriter_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Any exception thrown by a subscriber goes to ProcessError, so a failing listener
			// produces an error report instead of an unhandled exception while the window closes.
			// The null check is needed because the event is null when nothing has subscribed, and
			// invoking it then would throw.
			try
			{
				// Raise the ....FormHasClosed event
				if (FormHasClosed != null)
					FormHasClosed(this, new System.EventArgs());
			}
			catch (System.Exception Ex)
			{
				SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		private void frmR_ReportWriter_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// save the location of this form so we can restore it to the same position in the future
				SaveFormPositionAndSettings();

				// Disposal comes after the save on purpose: SaveFormPositionAndSettings may still
				// need the settings object.
				mclsFormSettings.Dispose();
			}
			catch (System.Exception Ex)
			{
				SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		private void frmR_ReportWriter_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				// PerformClick routes F1 through the help button's Click handler, so the keyboard
				// and the button open the same help topic.
				btnHelp.PerformClick();
			}
		}

		private void frmR_ReportWriter_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//If the user presses the ESC key & the Cancel button is visible ...
			if (e.KeyChar == (char)Convert.ToInt32(System.Windows.Forms.Keys.Escape))
			{
				// Escape has two roles. While a long operation shows the cancel button, it only
				// raises the cancel flag and marks the key handled. Otherwise it closes the
				// window.
				if (btnCancelProgressBar.Visible)
				{
					mbCancelProgressBar = true;
					e.Handled = true;
				}
				else
				{
					this.Close();
				}
			}
		}

		private void txtField1_Click(System.Object sender, System.EventArgs e)
		{
			// Each field textbox passes itself, its matching heading textbox and a zero-based slot
			// index: txtField1 is 0 and txtField10 is 9. The ten handlers differ only in these
			// three arguments.
			SelectField(ref txtField1, ref txtColumnHeading1, 0);
		}

		private void txtField2_Click(System.Object sender, System.EventArgs e)
		{
			SelectField(ref txtField2, ref txtColumnHeading2, 1);
		}

		private void txtField3_Click(System.Object sender, System.EventArgs e)
		{
			SelectField(ref txtField3, ref txtColumnHeading3, 2);
		}

		private void txtField4_Click(System.Object sender, System.EventArgs e)
		{
			SelectField(ref txtField4, ref txtColumnHeading4, 3);
		}

		private void txtField5_Click(System.Object sender, System.EventArgs e)
		{
			SelectField(ref txtField5, ref txtColumnHeading5, 4);
		}

		private void txtField6_Click(System.Object sender, System.EventArgs e)
		{
			SelectField(ref txtField6, ref txtColumnHeading6, 5);
		}
		private void txtField7_Click(System.Object sender, System.EventArgs e)
		{
			SelectField(ref txtField7, ref txtColumnHeading7, 6);
		}
		private void txtField8_Click(System.Object sender, System.EventArgs e)
		{
			SelectField(ref txtField8, ref txtColumnHeading8, 7);
		}

		private void txtField9_Click(System.Object sender, System.EventArgs e)
		{
			SelectField(ref txtField9, ref txtColumnHeading9, 8);
		}
		private void txtField10_Click(System.Object sender, System.EventArgs e)
		{
			SelectField(ref txtField10, ref txtColumnHeading10, 9);
		}
		private void txtField1_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key handling for the field textboxes uses the same pairing and zero-based index as
			// the click handlers. For example, txtField4 goes with txtColumnHeading4 and index 3.
			ProcessFieldTextboxKeyDown(e, ref txtField1, ref txtColumnHeading1, 0);
		}

		private void txtField2_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ProcessFieldTextboxKeyDown(e, ref txtField2, ref txtColumnHeading2, 1);
		}

		private void txtField3_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ProcessFieldTextboxKeyDown(e, ref txtField3, ref txtColumnHeading3, 2);
		}

		private void txtField4_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ProcessFieldTextboxKeyDown(e, ref txtField4, ref txtColumnHeading4, 3);
		}

		private void txtField5_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ProcessFieldTextboxKeyDown(e, ref txtField5, ref txtColumnHeading5, 4);
		}

		private void txtField6_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ProcessFieldTextboxKeyDown(e, ref txtField6, ref txtColumnHeading6, 5);
		}

		private void txtField7_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ProcessFieldTextboxKeyDown(e, ref txtField7, ref txtColumnHeading7, 6);
		}

		private void txtField8_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ProcessFieldTextboxKeyDown(e, ref txtField8, ref txtColumnHeading8, 7);
		}

		private void txtField9_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ProcessFieldTextboxKeyDown(e, ref txtField9, ref txtColumnHeading9, 8);
		}

		private void txtField10_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ProcessFieldTextboxKeyDown(e, ref txtField10, ref txtColumnHeading10, 9);
		}

		private void btnAddReport_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// The current report object is replaced before the insert, so whatever was on
				// screen is dropped from mclsRpt. The new report's font and scale come from the
				// combos as they stand now.
				mclsRpt = new Cls_ReportWriterLibrary();
				mclsRpt.ReportName = "New report";
				mclsRpt.FontName = cboReportFont.Text;
				mclsRpt.FontScale = Convert.ToDouble(cboReportFontScale.Text);

				using (OleDbConnection dbcnn = new OleDbConnection(DbConnString))
				{
					dbcnn.Open();

					// DB_Insert returns the new library ID. Only a positive ID leads to the audit
					// entry and the list reload; zero or a negative value skips both. The changed
					// flag is still set afterwards in either case.
					int intReport_LibraryID = mclsRpt.DB_Insert(dbcnn, null);

					if (intReport_LibraryID > 0)
					{
						SS_Security.InsertAuditLogEntry(dbcnn, SS_Security.gAuditLog_Reporting, "Report Writer: added " + mclsRpt.ReportName.QuoteIt(), System.Reflection.MethodBase.GetCurrentMethod().Name, null);
						// The open connection is reused, and the new ID is passed along with it.
						LoadReportLibraryList(dbcnn, intReport_LibraryID);
					}
				}

				SetDataChangedFlag(true);
			}
			catch (System.Exception Ex)
			{
				SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				// The finally block restores the cursor on success, on failure and on early exit
				// alike.
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnCancelProgressBar_Click(System.Object sender, System.EventArgs e)
		{
			mbCancelProgressBar = true;
		}

		private void btnCopyReport_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Copying works only with exactly one report selected; with none, or with several,
				// nothing happens.
				if (lboReportsList.SelectedItems.Count == 1)
				{
					Cursor.Current = Cursors.WaitCursor;

					Cls_ReportWriterLibrary rpt = new Cls_ReportWriterLibrary();

					//make a deep copy of the report that is currently displayed...
					mclsRpt.CreateDeepCopy(ref rpt);

					using (OleDbConnection dbcnn = new OleDbConnection(DbConnString))
					{
						dbcnn.Open();

						// The copy, not mclsRpt, is inserted, so the report on screen keeps its
						// own ReportID. The audit text uses the source report's name.
						int intReport_LibraryID = rpt.DB_Insert(dbcnn, null);

						if (intReport_LibraryID > 0)
						{
							SS_Security.InsertAuditLogEntry(dbcnn, SS_Security.gAuditLog_Reporting, "Report Writer: copied " + mclsRpt.ReportName.QuoteIt(), System.Reflection.MethodBase.GetCurrentMethod().Name, null);
							LoadReportLibraryList(dbcnn, intReport_LibraryID);
						}
					}

					//release this copy from the memory
					rpt.Dispose();

					// The changed flag is set only inside the single-selection branch, so a click
					// with no valid selection leaves it unchanged.
					SetDataChangedFlag(true);
				}
			}
			catch (System.Exception Ex)
			{
				SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnCreateGraph_Click(object sender, System.EventArgs e)
		{
			// Graphing needs at least one axis field. SelectedIndex 0 (the first entry) and -1
			// (nothing selected) both count as no field. The non-short-circuit & evaluates both
			// comparisons, which gives the same result as && here.
			int intRptLayout = 0;

			//Make sure user has selected at least 1 field for either A or B
			if ((cboGraphFieldA.SelectedIndex <= 0 & cboGraphFieldB.SelectedIndex <= 0))
			{
				SS_Messaging.DisplayInfoMsg("Please select a field to graph.", SS_Messaging.Msg_RequiredInfoMissing);
				return;
			}
			//if no field selected for graph axis A, but field for graph axis B selected
			if ((cboGraphFieldA.SelectedIndex <= 0 & cboGraphFieldB.SelectedIndex > 0))
			{
				// A lone B selection is moved to A, so A is always filled when graphing goes
				// ahead. For example, A at 0 and B at 3 becomes A at 3 and B at 0.
				cboGraphFieldA.SelectedIndex = cboGraphFieldB.SelectedIndex;
				cboGraphFieldB.SelectedIndex = 0;
			}

			// The layout is read before the check so that VerifyDataForPrinting and PrintReport
			// see the same value.
			intRptLayout = GetSelectedReportLayout();

			if (VerifyDataForPrinting(intRptLayout))
			{
				//the 3 is the p_intPrintToWhere, which means IA Graph...
				PrintReport(intRptLayout, 3);
			}
		}

		private void btnDeleteReport_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Deleting needs exactly one selected report. The confirmation defaults to the
				// second button, so pressing Enter at the prompt does not confirm the delete.
				if (lboReportsList.SelectedItems.Count == 1)
				{
					Cursor.Current = Cursors.WaitCursor;

					//reset everything, so the report isn't accidentally saved...
					if (SS_Messaging.DisplaySanityCheckMsg("Do you wish to delete the report " + mclsRpt.ReportName.QuoteIt() + "?", "Are you sure...?", System.Windows.Forms.MessageBoxDefaultButton.Button2))
					{

						using (OleDbConnection dbcnn = new OleDbConnection(DbConnString))
						{
							dbcnn.Open();

							if (mclsRpt.DB_Delete(dbcnn, mclsRpt.ReportID, null))
							{
								// The audit entry is written before InitializeClassMembers resets
								// mclsRpt, so the deleted report's name is still available for the
								// log text. The list is then reloaded with ID 0 instead of the
								// deleted report's ID.
								SS_Security.InsertAuditLogEntry(dbcnn, SS_Security.gAuditLog_Reporting, "Report Writer: deleted " + mclsRpt.ReportName.QuoteIt(), System.Reflection.MethodBase.GetCurrentMethod().Name, null);
								mclsRpt.InitializeClassMembers();
								LoadReportLibraryList(dbcnn, 0);
							}
						}

					}
				}
			}
			catch (System.Exception Ex)
			{
				SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnDockChange_Click(object sender, System.EventArgs e)
		{
		}

		private void btnExport_Click(object sender, System.EventArgs e)
		{
			int intRptLayout = 0;

			// Same check-then-print sequence as preview, with destination code 1.
			intRptLayout = GetSelectedReportLayout();

			if (VerifyDataForPrinting(intRptLayout))
			{
				//the 1 is the p_intPrintToWhere, which means Office...
				PrintReport(intRptLayout, 1);
			}
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			SS_Help.LaunchHelp(SS_Help.WebHelpID_ReportWriter, false);
		}

		private void btnMailMerge_Click(object sender, System.EventArgs e)
		{
			int intRptLayout = 0;

			// Same sequence, with destination code 2.
			intRptLayout = GetSelectedReportLayout();

			if (VerifyDataForPrinting(intRptLayout))
			{
				//the 2 is the p_intPrintToWhere, which means Mail Merge...
				PrintReport(intRptLayout, 2);
			}
		}

		private void btnMDIParentOnOff_Click(object sender, System.EventArgs e)
		{
			TurnMDIParentOnOff();
		}

		private void btnPreviewRun_Click(object sender, System.EventArgs e)
		{
			int intRptLayout = 0;

			// Destination code 0 sends the verified report to PrintReport for preview and
			// printing.
			intRptLayout = GetSelectedReportLayout();

			if (VerifyDataForPrinting(intRptLayout))
			{
				//the 0 is the p_intPrintToWhere, which means the printer...
				PrintReport(intRptLayout, 0);
			}
		}

		private void btnReportResetFont_Click(object sender, System.EventArgs e)
		{
			// Reset selects the first font entry and the scale entry whose text is "0".
			cboReportFont.SelectedIndex = 0;
			//the following will select the font scale default value of zero...
			FindTextInComboBox(ref cboReportFontScale, "0", true, true);
		}

		private void btnSaveReport_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Saving needs a selected report, and both VerifyDataForSave and UpdateReport must
				// return true before any database work. The audit entry and the list reload happen
				// only when DB_Update succeeds; the list is reloaded with the same ReportID.
				if (lboReportsList.SelectedIndex >= 0)
				{
					Cursor.Current = Cursors.WaitCursor;

					if (VerifyDataForSave())
					{

						if (UpdateReport())
						{
							using (OleDbConnection dbcnn = new OleDbConnection(DbConnString))
							{
								dbcnn.Open();

								if (mclsRpt.DB_Update(dbcnn, mclsRpt.ReportID, null))
								{
									SS_Security.InsertAuditLogEntry(dbcnn, SS_Security.gAuditLog_Reporting, "Report Writer: saved " + mclsRpt.ReportName.QuoteIt(), System.Reflection.MethodBase.GetCurrentMethod().Name, null);
									//since we already have a connection open, pass it into this procedure...
									LoadReportLibraryList(dbcnn, mclsRpt.ReportID);
								}
								

								//set this back to non-dirty image
								btnSaveReport.Image = Properties.Resources.Save_clear_16x;
							}

						}
					}
				}
			}
			catch (System.Exception Ex)
			{
				SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void cboLayout_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The selected item must be an SS_KeyValuePair; its Key is passed on as the layout
			// code.
			ProcessLayoutSelection(((SS_KeyValuePair)cboLayout.SelectedItem).Key);
		}

		private void cboReportWho_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The Visible and loading checks stop programmatic changes, such as those made while a
			// report is loaded, from reprocessing the Who selection or marking the report dirty.
			if (cboReportWho.Visible && (!mbIsReportLoading))
			{
				ProcessWho_Reports();
				SetDataChangedFlag(true);
			}
		}

		private void cboSortBy1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 means no sort, so the Descending box is cleared so that it cannot stay
			// checked without a sort field. The same rule applies to the second and third sort
			// levels.
			if (cboSortBy1.SelectedIndex == 0)
			{
				//since there is no sort selected, uncheck Descending...
				chkSortBy1Descending.Checked = false;
			}
			SetDataChangedFlag(true);
		}

		private void cboSortBy2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cboSortBy2.SelectedIndex == 0)
			{
				//since there is no sort selected, uncheck Descending...
				chkSortBy2Descending.Checked = false;
			}
			SetDataChangedFlag(true);
		}

		private void cboSortBy3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cboSortBy3.SelectedIndex == 0)
			{
				//since there is no sort selected, uncheck Descending...
				chkSortBy3Descending.Checked = false;
			}
			SetDataChangedFlag(true);
		}

		private void rdoLayoutPortrait_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// CheckedChanged fires on the radio being unchecked as well as the one being checked.
			// Testing Checked makes one switch produce a single ProcessLayoutSelection call: 0 for
			// portrait, 1 for landscape.
			if (rdoLayoutPortrait.Checked && (!mbIsReportLoading))
			{
				ProcessLayoutSelection(0);
			}
		}

		private void rdoLayoutLandscape_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rdoLayoutLandscape.Checked && (!mbIsReportLoading))
			{
				ProcessLayoutSelection(1);
			}
		}

		private void rdoLayoutSpecialized_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			//disable the other combo box since this is checked...
			cboLayout.Enabled = rdoLayoutSpecialized.Checked;

			if (rdoLayoutSpecialized.Checked && (!mbIsReportLoading))
			{
				ProcessLayoutSelection(((SS_KeyValuePair)cboLayout.SelectedItem).Key);
			}
		}

		private void lboReportsList_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when the list has no selection, and nothing is loaded then.
			// After a report loads, the view moves to the Content tab.
			if (lboReportsList.SelectedIndex > -1)
			{
				LoadReport(((SS_KeyValuePair)lboReportsList.SelectedItem).Key);

				//jump the user to the content tab...
				tabReportWriter.SelectedIndex = (int)tabReportWriter_TabIndex.Content;
			}
		}

		private void lblReportWhoDisplayText_Click(object sender, System.EventArgs e)
		{
			// An empty Who label means there is nothing to edit, so a click on it is ignored.
			if (lblReportWhoDisplayText.Text.Length > 0)
			{
				ProcessWho_Reports();
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Does the combo_ edit button clicked.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		public void DoCombo_EditButtonClicked(System.Object sender, System.EventArgs e)
		{
			try
			{
				// The flag flips before DimTheForm is called, so the form is dimmed on
				// odd-numbered calls and restored on even-numbered ones.
				mbDimTheForm = !mbDimTheForm;

				//change this property, and adust the form's brightness
				DimTheForm(mbDimTheForm);

			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		/// <summary>
		/// Creates the report writer headings table.
		/// </summary>
		/// <param name="strTableName">Name of the string table.</param>
		/// <returns></returns>
		private Cls_DatabaseTableDefinition CreateRWHeadingsTable(string strTableName)
		{
			// One field-definition object is re-initialized and added again for every field. Names
			// run from 1 because of i + 1: loop index 0 produces ColHeading1 and index 9 produces
			// ColHeading10. Each heading is a 50-character string, and each ColDataType field is a
			// byte.
			Cls_DatabaseFieldDefinition objFieldDef = null;
			Cls_DatabaseTableDefinition objWorkingTableDef = null;

			try
			{
				//create table in ReportWriter database...
				objWorkingTableDef = new Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

				objFieldDef = new Cls_DatabaseFieldDefinition();

				//ColHeading# Fields...
				for (int i = 0; i <= mintMAX_REPORT_COLUMNS - 1; i++)
				{
					objFieldDef.InitializeClassMembers("ColHeading" + (i + 1), typeof(string), 50);
					objWorkingTableDef.AddFieldDefinition(ref objFieldDef);
				}

				//ColDataType# Fields...
				for (int i = 0; i <= mintMAX_REPORT_COLUMNS - 1; i++)
				{
					objFieldDef.InitializeClassMembers("ColDataType" + (i + 1), typeof(byte), 50);
					objWorkingTableDef.AddFieldDefinition(ref objFieldDef);
				}

				SS_Reporting.CreateWorkTableFromTableDef(objWorkingTableDef, false, false);

				// On failure the error is reported and null is returned instead of a definition,
				// so a caller has to check for null before using the table.
				return objWorkingTableDef;

			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return null;
			}
		}

		/// <summary>
		/// Creates the report writer output table.
		/// </summary>
		/// <param name="strTableName">Name of the string table.</param>
		/// <param name="bIsTempSortTable">if set to <c>true</c> [b is temporary sort table].</param>
		/// <returns></returns>
		private Cls_DatabaseTableDefinition CreateRWOutputTable(string strTableName, bool bIsTempSortTable)
		{
			Cls_DatabaseFieldDefinition objFieldDef = null;
			Cls_DatabaseTableDefinition objWorkingTableDef = null;

			try
			{
				//create table in ReportWriter database...
				objWorkingTableDef = new Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

				objFieldDef = new Cls_DatabaseFieldDefinition();

				// PersonID is set through properties on a new object; each later field
				// re-initializes that same object with a name, type and size.
				objFieldDef.FieldName = "PersonID";
				objFieldDef.DataType = typeof(int);
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

				objFieldDef.InitializeClassMembers("HouseID", typeof(int), 50);
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

				//Column# Fields...
				for (int i = 0; i <= mintMAX_REPORT_COLUMNS - 1; i++)
				{
					// The ten ColumnN fields are 255-character strings, so report values are
					// stored as text whatever their source type.
					objFieldDef.InitializeClassMembers("Column" + (i + 1), typeof(string), 255);
					objWorkingTableDef.AddFieldDefinition(ref objFieldDef);
				}

				//SortID Field...
				objFieldDef.InitializeClassMembers("SortID", typeof(int), 50);
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

				objFieldDef.InitializeClassMembers("PhotoDescription", typeof(string), 255);
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

				objFieldDef.InitializeClassMembers("PhotoFilePathAndName", typeof(string), 255);
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

				objFieldDef.InitializeClassMembers("PhotoOrientation", typeof(byte), 50);
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

				objFieldDef.InitializeClassMembers("PhotoAspect", typeof(Int16), 50);
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

				// A sort table gets three groups of four typed fields (SortTextN, SortNumberN,
				// SortMoneyN and SortDateN), giving the three sort levels a column of the right
				// type for text, whole numbers, money and dates. The table has 17 fields without
				// them and 29 with them.
				if (bIsTempSortTable)
				{
					//sort fields (3 groups represented 1-but-not-2-or-3 / 1-and-2-but-not-3 / 1-and-2-and-3)...
					for (int i = 1; i <= 3; i++)
					{
						objFieldDef.InitializeClassMembers("SortText" + i.ToString(), typeof(string), 50);
						objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

						objFieldDef.InitializeClassMembers("SortNumber" + i.ToString(), typeof(int), 50);
						objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

						objFieldDef.InitializeClassMembers("SortMoney" + i.ToString(), typeof(double), 50);
						objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

						objFieldDef.InitializeClassMembers("SortDate" + i.ToString(), typeof(DateTime), 50);
						objWorkingTableDef.AddFieldDefinition(ref objFieldDef);
					}
				}

				SS_Reporting.CreateWorkTableFromTableDef(objWorkingTableDef, false, false);

				return objWorkingTableDef;

			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return null;
			}
		}

		/// <summary>
		/// Creates the graph staging table.
		/// </summary>
		/// <param name="strTableName">Name of the string table.</param>
		/// <param name="bytDataTypeColA">The byt data type col a.</param>
		/// <param name="bytDataTypeColB">The byt data type col b.</param>
		/// <returns></returns>
		private Cls_DatabaseTableDefinition CreateGraphStagingTable(string strTableName, byte bytDataTypeColA, byte bytDataTypeColB)
		{
			Cls_DatabaseFieldDefinition objFieldDef = null;
			Cls_DatabaseTableDefinition objWorkingTableDef = null;
			string strX1 = "X1";
			string strX2 = "X2";

			try
			{
				//create table in ReportWriter database...
				objWorkingTableDef = new Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

				objFieldDef = new Cls_DatabaseFieldDefinition();

				//graph labels with replacement text...
				switch (bytDataTypeColA)
				{
					case 1:
						objFieldDef.InitializeClassMembers(strX1, typeof(string), 50);
						break;
					case 3:
						objFieldDef.InitializeClassMembers(strX1, typeof(int), 50);
						break;
					case 5:
						objFieldDef.InitializeClassMembers(strX1, typeof(double), 50);
						break;
					default:
						objFieldDef.InitializeClassMembers(strX1, typeof(string), 50);
						break;
				}
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);


				// X2 uses the same code mapping for axis B. For example, A code 3 and B code 7
				// give X1 an integer and X2 text.
				switch (bytDataTypeColB)
				{
					case 1:
						objFieldDef.InitializeClassMembers(strX2, typeof(string), 50);
						break;
					case 3:
						objFieldDef.InitializeClassMembers(strX2, typeof(int), 50);
						break;
					case 5:
						objFieldDef.InitializeClassMembers(strX2, typeof(double), 50);
						break;
					default:
						objFieldDef.InitializeClassMembers(strX2, typeof(string), 50);
						break;
				}
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);


				// Y1Count is the integer count column, the third and last field in the staging
				// table.
				objFieldDef.InitializeClassMembers("Y1Count", typeof(int), 50);
				objWorkingTableDef.AddFieldDefinition(ref objFieldDef);

				SS_Reporting.CreateWorkTableFromTableDef(objWorkingTableDef, false, false);

				return objWorkingTableDef;

			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return null;
			}
		}
		#endregion

	}
}
