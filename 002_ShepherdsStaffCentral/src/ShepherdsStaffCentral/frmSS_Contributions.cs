/*
 * Runs the contributions screen: tabbed grids for giving records and summaries, a report-settings
 * panel, a tools page, a settings page and the user's favorites lists. Construction builds the
 * controls and then attaches handlers, Load checks the local report database before calling
 * SetupUI, and the tab-change handlers load each page's data only when that page is chosen. Long
 * operations share mbCancelProgressBar, which the cancel button and Esc set, and
 * mbIsFavoriteLoading, which stops the "who" combo from reacting while a favorite fills the
 * controls. Closing saves the form position, calls CleanUpData and disposes the settings object,
 * and Closed then raises the static FormHasClosed event.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.CSharp;
using ShepherdsStaffWPFControls;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Favorites;
using static ShepherdsStaffCentral.SS_Help;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UserInfo;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using E = System.Linq.Expressions;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions : Form
    {
        #region Class Globals

        /// <summary>
        /// Raised from FormClosed. Because the event is static, handlers attach to the type rather
        /// than to one form, so one subscription hears every instance of this form close.
        /// </summary>
        public static event EventHandler FormHasClosed;

        private Form mfrmMDIParent = null;
        /// <summary>
        /// Set to true by the cancel button and by Esc while that button is visible; a running
        /// operation has to read it, because nothing here stops work directly.
        /// </summary>
        private bool mbCancelProgressBar = false;
        /// <summary>
        /// While true, cboReportWho_SelectedIndexChanged skips ProcessWho_Reports, so filling the
        /// combo from a saved favorite does not start the "who" selection.
        /// </summary>
        private bool mbIsFavoriteLoading = false;
        
        /// <summary>
        /// Screen-resolution adjustment passed to the constructor and kept for the life of the
        /// form.
        /// </summary>
        private int mintFormHeightAdjustment = 0;

        /// <summary>
        /// Stored as ModuleID on each action saved to favorites and passed when the user's action
        /// list is reloaded.
        /// </summary>
        private byte mbytThisModuleID = 130;
        private string mstrVisitorDefINClause = string.Empty;
        private Cls_FormSettings mclsFormSettings = new Cls_FormSettings();

        private int mintUserReportID = 0;//reports were run from user favorites
        private int mintReport_SubgroupID = 0;
        private string mstrReport_SubgroupTempTable = string.Empty;
        private string mstrReport_ListName = string.Empty;
        private string mstrReport_ListCategory = string.Empty;
        private byte mbytReport_ListType = 0;//All/group/ministry
        private int mintReport_PersonID = 0;//for pages showing info about a single person
        private int mintReport_HouseholdID = 0;//for pages showing info about a single household

        /// <summary>
        /// Names of the work tables used by the summary grids, one for each summary layout.
        /// </summary>
        private string mstrTempTable_Grid_ByYearMonth = "Grid_Cont_ByYearMonth";
        private string mstrTempTable_Grid_ByFundYear = "Grid_Cont_ByFundYear";
        private string mstrTempTable_Grid_ByFundYearAcross = "Grid_Cont_ByFundYearAcross";
        private string mstrTempTable_Grid_ByFundYearMonth = "Grid_Cont_ByFundYearMonth";

        private short msiBatchInUseMessageCounter = 0;
        private int mintLastAttemptedBatchID = 0;
        private const short mucMaxLockedBatchAttempts = 1;//if this is changed, please update the Setting/Tooltips/Usage files
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private CtlSSTabControl tabSS_Contributions;
        private TabPage pgSummaries;
        private TabPage pgGiving;
        private ImageList imageList32x32;
        private Panel pnlSidebarCommands;
        private CtlSSButton btnMDIParentOnOff;
        private ToolTip toolTip1;
        private CtlSSDataGrid grdByContributorFundYear;
        private CtlSSTabControl tabSummaries;
        private TabPage pgByYearMonth;
        private CtlSSDataGrid grdByYearMonth;
        private TabPage pgByContributorYear;
        private TabPage pgByContributorFundYear;
        private CtlSSTabControl tabGiving;
        private TabPage pgFunds;
        private TabPage pgPledges;
        private TabPage pgGiftsInKind;
        private CtlSSDataGrid grdGiftsInKind;
        private CtlSSDataGrid grdFunds;
        private TabPage pgRecurrentOfferings;
        private CtlSSDataGrid grdRecurrentOfferings;
        private TabPage pgToolsAndSettings;
        private TabPage pgOfferingBatch;
        private CtlSSDataGrid grdOffBatch;
        private Label lblSettingsAdminWarning;
        private Panel pnlSettingOther;
        private CheckBox chkSettingDoNotUseNicknames;
        private CheckBox chkSettingOther;
        private CtlSSButton btnSettingOtherSave;
        private CtlSSDataGrid grdPledges;
        private TabPage pgReports;
        private ListBox lboReports;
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
        private CtlSSProgressBar ctlSSProgressBarWpf1;
        private CtlSSButton btnHelp;
        private Label lblSpacer1;
        private CtlSSButton btnCancelProgressBar;
        private CtlSSDateBox txtReportDateTo;
        private CtlSSDateBox txtReportDateFrom;
        private TabPage pgOfferings;
        private CtlSSDataGrid grdOfferings;
        private TabPage pgByFundDay;
        private CtlSSDataGrid grdByFundDay;
        private Panel pnlReports_ViewsList;
        private ListBox lboGridViews;
        private Label lblGridViews;
        private CtlSSButton btnAddReportToFavorites;
        private Panel pnlFavorites;
        private Label lblSpacer2;
        private CtlSSButton btnShowFavorites;
        private RadioButton rdoTools_CleanUp;
        private RadioButton rdoTools_MassAddPledges;
        private RadioButton rdoTools_RecalculatePledges;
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
        private TabPage pgByFundYearMonth;
        private TabPage pgByFundYear;
        private TabPage pgByFundYearAcross;
        private TabPage pgContributors;
        private CtlSSDataGrid grdContributors;
        private CtlSSDataGrid grdByFundYear;
        private CtlSSDataGrid grdByFundYearAcross;
        private CtlSSDataGrid grdByFundYearMonth;
        private Panel pnlSettingFieldNames;
        private Label lblSetting_FieldNamePermanentName;
        private CtlSSTextBox txtSetting_NewFieldName;
        private Label lblSetting_NewFieldName;
        private Label lblSetting_FieldName;
        private ComboBox cboSetting_FieldNames;
        private CheckBox chkSetting_FieldNames;
        private CtlSSButton btnSetting_SaveFieldNames;
        private RadioButton rdoTools_RenewPledges;
        private RadioButton rdoTools_ActivateNextYearEnv;
        private RadioButton rdoTools_RenumberNextYearEnv;
        private RadioButton rdoTools_SwapContributionsFor2Envelopes;
        private RadioButton rdoTools_CombineContributionsFor2Envelopes;
        private RadioButton rdoTools_RebuildEnvNames;
        private RadioButton rdoTools_FixBatchPostedToWrongDate;
        private RadioButton rdoTools_RecreateBatchReport;
        private Label lblToolsContributors;
        private Label lblToolsBatches;
        private Label lblToolsPledges;
        private CtlSSDataGrid grdByContributorYear;
        #endregion

        /// <summary>
        /// the form for managing contributions
        /// </summary>
        /// <param name="intHeightAdjustment">the amount to shrink the form by, based upon how
        /// the computer's screen resolution is set</param>
        public frmSS_Contributions(int intHeightAdjustment)
		{
            mintFormHeightAdjustment = intHeightAdjustment;

			InitializeComponent();

			//just added for design-time ease of use
			tabSummaries.Appearance = TabAppearance.Normal;
			tabGiving.Appearance = TabAppearance.Normal;

            // Handlers are attached after InitializeComponent because they hook controls that only
            // exist once it has run.
            WireUpEvents();
        }

		private void frmSS_Contributions_Shown(object sender, EventArgs e)
		{
			// Focus is given to the inner grid in Shown rather than in Load, because focus set
			// before the form is visible does not stick.
			grdOffBatch.DataGridViewControl.Focus();
		}
        private void btnAddActionToFavorites_Click(object sender, EventArgs e)
        {
            AddToFavorites_Action();
        }
        private void btnDockChange_Click(object sender, EventArgs e)
        {
            ChangeWindowDock(this);
        }
        private void btnCancelProgressBar_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the running operation must check it to stop.
            mbCancelProgressBar = true;
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            long lngHelpLinkID = 0;

            bool bOkToContinue = false;

            if (lngHelpLinkID > 0)
            {
                LaunchHelp(lngHelpLinkID, bOkToContinue);
            }
        }
        private void btnMDIParentOnOff_Click(object sender, EventArgs e)
        {
            TurnMDIParentOnOff();
        }
        private void btnSubgroup_Click(object sender, EventArgs e)
        {

        }
        private void btnShowFavorites_Click(object sender, EventArgs e)
        {
            pnlFavorites.Visible = !pnlFavorites.Visible;
        }
        private void btnSettingAttTypeSave_Click(object sender, EventArgs e)
        {

        }
        private void btnSettingOtherSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving only happens while the edit box is ticked; returning early still runs the
                // finally block, which clears the box and the save icon.
                if (!chkSettingOther.Checked) return;
                // The box saves back to the setting it loads (see tabSS_Contributions_SelectedIndexChanged).
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                using (OleDbCommand cmd = new OleDbCommand("UPDATE [General] SET DoNotCreateAttBatchFromOffBatch = ?", cnn))
                {
                    // OleDb binds "?" placeholders by position, so the parameter name added below
                    // only labels the value. The UPDATE has no WHERE clause, so every row of
                    // [General] takes the new value.
                    cnn.Open();
                    cmd.Parameters.AddWithValue("@DoNotCreateAttBatchFromOffBatch", chkSettingDoNotUseNicknames.Checked);
                    cmd.ExecuteNonQuery();
                    // The audit entry reuses the open connection and is written only after the
                    // update succeeds; its text reads "'<checkbox caption>' set to True" or
                    // "False".
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Contributions, "'" + chkSettingDoNotUseNicknames.Text + "' set to " + chkSettingDoNotUseNicknames.Checked.ToString(), MethodBase.GetCurrentMethod().Name, null);
                }
                // The in-memory project value changes only after the database write and audit
                // entry succeed, so a failure leaves the cached value as it was.
                Cls_Project.DoNotCreateAttBatchFromOffBatch = chkSettingDoNotUseNicknames.Checked;
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler with this class and method name; the finally
                // block still ends edit mode.
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Editing is switched off again after every save, as on the Attendance screen.
                chkSettingOther.Checked = false;
                // Removing the image clears the unsaved-change marker that
                // chkSettingDoNotCreateAttBatchFromOffBatch_CheckedChanged set.
                btnSettingOtherSave.Image = null;
            }
        }
        private void btnSettingVisitorDefSave_Click(object sender, EventArgs e)
        {
        }
        private void btnReportAddToFavorites_Click(object sender, EventArgs e)
        {
            AddToFavorites_Report();
        }
        private void btnReportIncludeAll_Click(object sender, EventArgs e)
        {
            // Ticks every item in the include list; the None handler below unticks them the same
            // way.
            for (int i = 0; i < lboReportInclude.Items.Count; i++)
            {
                lboReportInclude.SetItemChecked(i, true);
            }
        }
        private void btnReportIncludeNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lboReportInclude.Items.Count; i++)
            {
                lboReportInclude.SetItemChecked(i, false);
            }
        }
        private void btnReportSearchByAll_Click(object sender, EventArgs e)
        {
            // Ticks every search-by item; btnReportRun_Click triggers this itself when nothing is
            // ticked.
            for (int i = 0; i < lboReportSearchBy.Items.Count; i++)
            {
                lboReportSearchBy.SetItemChecked(i, true);
            }
        }
        private void btnReportSearchByNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lboReportSearchBy.Items.Count; i++)
            {
                lboReportSearchBy.SetItemChecked(i, false);
            }
        }
        private void btnReportResetFont_Click(object sender, EventArgs e)
        {
            // Resets the font to the first list entry and the scale to the entry whose text is
            // "0".
            cboReportFont.SelectedIndex = 0;
            FindTextInComboBox(ref cboReportFontScale, "0", true, true);
        }
        private void btnReportRun_Click(object sender, EventArgs e)
        {
            try
            {
                //validate dates
                if (pnlReportDate.Visible)
                {
                    // Blank date boxes become today's date, and the next two checks replace any
                    // text that is not a valid date, so both boxes hold real dates before they are
                    // compared.
                    if (txtReportDateFrom.DateBoxText.Length == 0) txtReportDateFrom.DateBoxText = DateTime.Now.ToShortDateString();
                    if (txtReportDateTo.DateBoxText.Length == 0) txtReportDateTo.DateBoxText = DateTime.Now.ToShortDateString();

                    if (!(txtReportDateFrom.DateBoxText.IsDate()))//if it isn't a real date -
                    {
                        txtReportDateFrom.DateBoxText = DateTime.Now.ToShortDateString();
                    }
                    if (!(txtReportDateTo.DateBoxText.IsDate()))//if it isn't a real date -
                    {
                        txtReportDateTo.DateBoxText = DateTime.Now.ToShortDateString();
                    }

                    // If From is later than To the two texts are swapped, so a range entered
                    // backwards runs as the same range in the right order.
                    if (Convert.ToDateTime(txtReportDateFrom.DateBoxText) > Convert.ToDateTime(txtReportDateTo.DateBoxText))//if from date > to date - swap
                    {
                        string strTemp = txtReportDateFrom.DateBoxText;
                        txtReportDateFrom.DateBoxText = txtReportDateTo.DateBoxText;
                        txtReportDateTo.DateBoxText = strTemp;
                    }

                    // Lets the corrected date text repaint before the report work ties up the UI
                    // thread.
                    Application.DoEvents();
                }

                //validate years
                if (pnlReportYear.Visible)
                {
                    // Same rule for year ranges: a From year larger than the To year swaps the two
                    // values, so the range runs low to high.
                    if (updnReportYearFrom.Value > updnReportYearTo.Value)
                    {
                        int intTemp = (int)updnReportYearFrom.Value;
                        updnReportYearFrom.Value = updnReportYearTo.Value;
                        updnReportYearTo.Value = intTemp;
                    }
                }

                //validate the classes to use
                if (pnlReportSearchBy.Visible)
                {
                    // An empty search-by selection is treated as "all": the All button is clicked
                    // through code so the report never runs with nothing chosen.
                    if (lboReportSearchBy.CheckedItems.Count == 0)
                    {
                        btnReportSearchByAll.PerformClick();
                        Application.DoEvents();
                    }
                }

                if (pnlReportAttRoster.Visible)
                {
                    // An invalid roster start date falls back to today's date.
                    if (!(txtReportRosterStartDate.DateBoxText.IsDate()))//if it isn't a real date -
                    {
                        txtReportRosterStartDate.DateBoxText = DateTime.Now.ToShortDateString();
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                // The key of the selected report item identifies which report
                // PrintReport_Contributions builds.
                var rpt = (SS_KeyValuePair)lboReports.SelectedItem;
                PrintReport_Contributions(rpt.Key);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Runs whether the report finished or threw, so the progress bar and cursor are
                // always restored.
                ResetProgressBar();
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnToolsOK_Click(object sender, EventArgs e)
        {
            // Only the first ticked option among these three opens a tool; if none is ticked the
            // button does nothing. Each branch dims this form, shows the tool modally over it and
            // undims it when the dialog closes.
            if (rdoTools_CleanUp.Checked)
        {
            DimTheForm(true);
            // The using block disposes the dialog once ShowDialog returns.
            using (frmA_CleanUpAttendanceDetailRecords frm = new frmA_CleanUpAttendanceDetailRecords(Cls_Project.DbConnString))
                {
                    Form frm1 = frm;
                    Form frm2 = this;
                    // Arguments passed with the in modifier must be variables of exactly the
                    // parameter type, so the derived dialog and this form are first assigned to
                    // locals typed as Form.
                    CenterFormToParent(in frm1, in frm2);
                    frm.ShowDialog(this);
                }
                DimTheForm(false);
            }
            else if (rdoTools_MassAddPledges.Checked)
            {
            DimTheForm(true);
            using (frmA_CombineAttendanceUtility frm = new frmA_CombineAttendanceUtility(Cls_Project.DbConnString))
                {
                    Form frm1 = frm;
                    Form frm2 = this;
                    CenterFormToParent(in frm1, in frm2);
                    frm.ShowDialog(this);
                }
                DimTheForm(false);
            }
            else if (rdoTools_RecalculatePledges.Checked)
            {
                DimTheForm(true);
            using (frmA_FixAttendanceMistakes frm = new frmA_FixAttendanceMistakes(Cls_Project.DbConnString))
                {
                    Form frm1 = frm;
                    Form frm2 = this;
                    CenterFormToParent(in frm1, in frm2);
                    frm.ShowDialog(this);
                }
                DimTheForm(false);
            }
        }
        private void chkReportSearchByHide_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the hide-inactive option rebuilds the search-by list so inactive entries
            // appear or drop out.
            LoadList_ReportSearchBy();
        }
        private void chkSettingDoNotCreateAttBatchFromOffBatch_CheckedChanged(object sender, EventArgs e)
        {
            // The save icon appears only on the Tools/Settings tab (index 3) and only while
            // editing is on, so when the tab switch loads the stored value into the box, no
            // unsaved change is flagged.
            if (tabSS_Contributions.SelectedIndex == 3 && chkSettingOther.Checked)
            {
                btnSettingOtherSave.Image = Properties.Resources.Save_16x;
            }
        }
        private void chkSettingOther_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the edit box enables the setting controls and unticking it disables them.
            EnableSetting_Other(chkSettingOther.Checked);
        }
        private void cboActions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is disabled while navigating; because DoEvents can deliver another
            // selection event, the Enabled check keeps that event from starting a second
            // navigation.
            if (cboActions.Enabled && cboActions.SelectedIndex > -1)
            {
                cboActions.Enabled = false;
                Application.DoEvents();
                // The selected item's key is taken as the action ID and narrowed to short.
                GotoUserAction((short)((SS_KeyValuePair)cboActions.SelectedItem).Key);
                cboActions.Enabled = true;
            }
        }
        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes are handled only while the combo is shown and no favorite is being loaded
            // into the controls.
            if (cboReportWho.Visible && !mbIsFavoriteLoading)
            {
                ProcessWho_Reports();
            }
        }
        private void cboReportFilter1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (((SS_KeyValuePair)lboReports.SelectedItem).Key)
            {
            }
        }
        private void frmSS_Contributions_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //tell other forms that this form has closed
                if (FormHasClosed != null)
                {
                    FormHasClosed(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
		private void frmSS_Contributions_FormClosing(object sender, FormClosingEventArgs e)
		{
            try
            {
                //remember last position of form
                SaveFormPositionAndSettings();

                // Position and settings are saved before cleanup, and mclsFormSettings is disposed
                // last, after both have used the form's state. An exception in either step skips
                // the later steps and is passed to ProcessError.
                CleanUpData();//may have saved unsaved work

                mclsFormSettings.Dispose();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
		private void frmSS_Contributions_KeyDown(object sender, KeyEventArgs e)
		{
            // The first Alt press adds "&" access-key prefixes to the tab captions; checking for a
            // leading "&" on pgGiving keeps this from happening twice.
            if (e.Alt)
            {
                if (!(pgGiving.Text.StartsWith("&")))
                {
                    pgGiving.Text = "&1 - Attendance";
                    pgSummaries.Text = "&2 - Events";
                    pgReports.Text = "&3 - Reports";
                    pgToolsAndSettings.Text = "&4 - Tools / Settings";
                    pgOfferingBatch.Text = "&Batches";
                }
            }
            
            //have the function keys call the same routine that the toolstrip button would call
            if (e.KeyCode == Keys.F4)
            {
                btnShowFavorites.PerformClick();
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnHelp.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)//refresh
            {
                // F5 clears searches and filters on the grid of the selected sub-tab. CanSelect is
                // true only for the sub-tab control that is visible and enabled, which tells the
                // code which main page is showing.
                if (tabGiving.CanSelect)
                {
                    switch (tabGiving.SelectedIndex)
                    {
                        case 0:
                            grdOffBatch.ResetGridSearchAndFilters();
                            break;
                        case 1:
                            grdRecurrentOfferings.ResetGridSearchAndFilters();
                            break;
                        case 2:
                            grdFunds.ResetGridSearchAndFilters();
                            break;
                        case 3:
                            grdPledges.ResetGridSearchAndFilters();
                            break;
                        case 4:
                            grdOffBatch.ResetGridSearchAndFilters();
                            break;
                        case 5:
                            grdOfferings.ResetGridSearchAndFilters();
                            break;
                        case 6:
                            grdGiftsInKind.ResetGridSearchAndFilters();
                            break;
                    }
                }
                else if (tabSummaries.CanSelect)
                {
                    switch (tabSummaries.SelectedIndex)
                    {
                        case 0:
                            grdByContributorYear.ResetGridSearchAndFilters();
                            break;
                        case 1:
                        case 2:
                        case 3:
                            break;
                        case 4:
                            grdByFundDay.ResetGridSearchAndFilters();
                            break;
                        case 5:
                            grdByYearMonth.ResetGridSearchAndFilters();
                            break;
                        case 6:
                            grdByContributorFundYear.ResetGridSearchAndFilters();
                            break;
                    }
                }
            }
		}
		private void frmSS_Attendance_KeyPress(object sender, KeyPressEventArgs e)
		{
            // Esc first cancels a running operation when the cancel button is showing and marks
            // the key handled so the form stays open; otherwise Esc closes the form.
            if (e.KeyChar == 27)//ESC
            {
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
        private void frmSS_Contributions_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.Module_C;

            // A missing local report database brings up a warning, but the form still finishes
            // loading.
            if (Cls_Project.ReportDbLocation.IsBlankEmptyOrWhiteSpace())
            {
                DisplayMsg("The local work database could not be set up.  Some features of the program may not work correctly.", "A problem occurred...");
            }

            SetupUI();
        }
        private void lblReportWhoDisplayText_Click(object sender, EventArgs e)
        {
            // Clicking the label reopens the "who" selection only when a selection is already
            // shown there.
            if (lblReportWhoDisplayText.Text.Length > 0)
            {
                ProcessWho_Reports();
            }
        }
        private void rdoReportSearchByType_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both on the option being unticked and on the one being ticked,
            // so the Checked test makes the list reload once for each switch. Type mode hides the
            // hide-inactive box and Event mode shows it.
            if (rdoReportSearchByType.Checked)
            {
                chkReportSearchBy_HideInactive.Visible = false;
                LoadList_ReportSearchBy();
            }
        }
        private void rdoReportSearchByEvent_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoReportSearchByEvent.Checked)
            {
                chkReportSearchBy_HideInactive.Visible = true;
                LoadList_ReportSearchBy();
            }
        }
        private void lboGridViews_DoubleClick(object sender, EventArgs e)
        {
            // Only a real selection with a positive grid ID switches views.
            if (lboGridViews.SelectedIndex >= 0)
            {
                int intGridID = ((SS_KeyValuePair)lboGridViews.SelectedItem).Key;

                if (intGridID > 0)
                {
                    CtlSSDataGrid ctl = GetSelectedDataGridControlByGridID(intGridID);
                    // Automatic data refresh is suspended while the view layout switches and then
                    // restored, and the grid is loaded once afterwards through
                    // LoadGridDataByGridID.
                    ctl.SuspendDataSourceRefresh = true;
                    SwitchToDataGridView(intGridID);
                    ctl.SuspendDataSourceRefresh = false;
                    LoadGridDataByGridID(ref ctl);
                }
            }
        }
        private void lboReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of the selected report reloads the settings panel for that report
            // through LoadReport.
            LoadReport(((SS_KeyValuePair)lboReports.SelectedItem).Key);
        }
        private void pnlFavorites_Resize(object sender, EventArgs e)
        {
            AutosizeFavorites();
        }
        private void pnlReportSortingGrouping_VisibleChanged(object sender, EventArgs e)
        {
            // These VisibleChanged handlers make a group container visible when one of its child
            // panels becomes visible; hiding a child never hides the container.
            if (pnlReportSortingGrouping.Visible)
            {
                pnlReportSortingAndFormatting.Visible = true;
            }
        }
        private void pnlReportLayout_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportLayout.Visible)
            {
                pnlReportSortingAndFormatting.Visible = true;
            }
        }
        private void pnlReportYear_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportYear.Visible)
            {
                pnlReportDateOrYearRange.Visible = true;
            }
        }
        private void pnlReportDate_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportDate.Visible)
            {
                pnlReportDateOrYearRange.Visible = true;
            }
        }
        private void pnlReportFilter1_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportFilter1.Visible)
            {
                pnlReportFilters.Visible = true;
            }
        }
        private void pnlReportWho_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlReportWho.Visible)
            {
                pnlReportFilters.Visible = true;
            }
        }
        private void tabGiving_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab is repainted before its grids load, so the switch shows at once while the
            // data is fetched.
            tabGiving.SelectedTab.Refresh();
            LoadGivingTabGrids();
        }
        private void tabSummary_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabSummaries.SelectedTab.Refresh();
            LoadSummaryTabGrids();
        }
        private void tabSS_Contributions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each main page loads its data only when selected: 0 loads the giving grids, 1 the
            // summaries, 2 the report search-by list, and 3 copies the cached project setting into
            // the check box. Setting Checked there fires its CheckedChanged handler, which marks a
            // change only while editing is on.
            switch (tabSS_Contributions.SelectedIndex)
            {
                case 0:
                    LoadGivingTabGrids();
                    break;
                case 1:
                    LoadSummaryTabGrids();
                    break;
                case 2:
                    LoadList_ReportSearchBy();
                    break;
                case 3:
                    chkSettingDoNotUseNicknames.Checked = Cls_Project.DoNotCreateAttBatchFromOffBatch;
                    break;
            }
        }
        #region Favorites
        private void AddToFavorites_Action()
        {
            try
            {
                // Nothing is saved when no action is selected in the combo.
                if (cboActions.SelectedIndex > -1)
                {
                    var sel = (SS_KeyValuePair)cboActions.SelectedItem;

                    // The favorite records the current user, this module's ID, the action's key
                    // narrowed to short and its display text.
                    var clsActions = new Cls_UserAction();
                    clsActions.UserID = Cls_UserDetail.UserID;
                    clsActions.ModuleID = mbytThisModuleID;
                    clsActions.ActionID = (short)sel.Key;
                    clsActions.ActionName = sel.Value;

                    using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        //save to database
                        clsActions.DB_InsertOrUpdate(cnn);

                        //show in user's list
                        SS_Reporting.LoadListbox_UserActions(cnn, ref lboMyActions, Cls_UserDetail.UserID, clsActions.ModuleID, true);
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #endregion
    }
}
