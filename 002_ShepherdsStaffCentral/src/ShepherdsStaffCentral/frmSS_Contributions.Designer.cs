using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions : System.Windows.Forms.Form
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSS_Contributions));
            this.imageList32x32 = new System.Windows.Forms.ImageList(this.components);
            this.pnlSidebarCommands = new System.Windows.Forms.Panel();
            this.wpfHostProgressBar = new System.Windows.Forms.Integration.ElementHost();
            this.ctlSSProgressBarWpf1 = new ShepherdsStaffWPFControls.CtlSSProgressBar();
            this.btnMDIParentOnOff = new ShepherdsStaffCentral.CtlSSButton();
            this.lblSpacer2 = new System.Windows.Forms.Label();
            this.btnCancelProgressBar = new ShepherdsStaffCentral.CtlSSButton();
            this.btnShowFavorites = new ShepherdsStaffCentral.CtlSSButton();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.lblSpacer1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cboActions = new System.Windows.Forms.ComboBox();
            this.btnReportIncludeNone = new ShepherdsStaffCentral.CtlSSButton();
            this.btnReportIncludeAll = new ShepherdsStaffCentral.CtlSSButton();
            this.chkReportSearchBy_Aggregate = new System.Windows.Forms.CheckBox();
            this.btnReportSearchByNone = new ShepherdsStaffCentral.CtlSSButton();
            this.btnReportSearchByAll = new ShepherdsStaffCentral.CtlSSButton();
            this.btnReportResetFont = new ShepherdsStaffCentral.CtlSSButton();
            this.btnReportCreateSubgroup = new ShepherdsStaffCentral.CtlSSButton();
            this.btnAddReportToFavorites = new ShepherdsStaffCentral.CtlSSButton();
            this.lboMyReports = new ShepherdsStaffCentral.CtlSSFavoritesList();
            this.lboMyViews = new ShepherdsStaffCentral.CtlSSFavoritesList();
            this.lboMyActions = new ShepherdsStaffCentral.CtlSSFavoritesList();
            this.btnAddActionToFavorites = new ShepherdsStaffCentral.CtlSSButton();
            this.pnlFavorites = new System.Windows.Forms.Panel();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.lblActions = new System.Windows.Forms.Label();
            this.tabSS_Contributions = new ShepherdsStaffCentral.CtlSSTabControl();
            this.pgGiving = new System.Windows.Forms.TabPage();
            this.tabGiving = new ShepherdsStaffCentral.CtlSSTabControl();
            this.pgOfferingBatch = new System.Windows.Forms.TabPage();
            this.grdOffBatch = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgFunds = new System.Windows.Forms.TabPage();
            this.grdFunds = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgContributors = new System.Windows.Forms.TabPage();
            this.grdContributors = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgPledges = new System.Windows.Forms.TabPage();
            this.grdPledges = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgOfferings = new System.Windows.Forms.TabPage();
            this.grdOfferings = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgGiftsInKind = new System.Windows.Forms.TabPage();
            this.grdGiftsInKind = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgRecurrentOfferings = new System.Windows.Forms.TabPage();
            this.grdRecurrentOfferings = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgSummaries = new System.Windows.Forms.TabPage();
            this.tabSummaries = new ShepherdsStaffCentral.CtlSSTabControl();
            this.pgByFundYear = new System.Windows.Forms.TabPage();
            this.grdByFundYear = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgByFundYearAcross = new System.Windows.Forms.TabPage();
            this.grdByFundYearAcross = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgByFundYearMonth = new System.Windows.Forms.TabPage();
            this.grdByFundYearMonth = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgByFundDay = new System.Windows.Forms.TabPage();
            this.grdByFundDay = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgByYearMonth = new System.Windows.Forms.TabPage();
            this.grdByYearMonth = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgByContributorYear = new System.Windows.Forms.TabPage();
            this.pgByContributorFundYear = new System.Windows.Forms.TabPage();
            this.grdByContributorFundYear = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgReports = new System.Windows.Forms.TabPage();
            this.pnlReportSettings = new System.Windows.Forms.Panel();
            this.pnlReportSettingsScrollableSection = new System.Windows.Forms.Panel();
            this.pnlReportInclude = new System.Windows.Forms.Panel();
            this.lboReportInclude = new System.Windows.Forms.CheckedListBox();
            this.lblReportInclude = new System.Windows.Forms.Label();
            this.pnlReportSortingAndFormatting = new System.Windows.Forms.Panel();
            this.pnlReportLayout = new System.Windows.Forms.Panel();
            this.rdoReportLayout2 = new System.Windows.Forms.RadioButton();
            this.rdoReportLayout1 = new System.Windows.Forms.RadioButton();
            this.lblReportLayout = new System.Windows.Forms.Label();
            this.pnlReportSortingGrouping = new System.Windows.Forms.Panel();
            this.cboReportSortBy = new System.Windows.Forms.ComboBox();
            this.lblReportSortBy = new System.Windows.Forms.Label();
            this.pnlReportSearchBy = new System.Windows.Forms.Panel();
            this.rdoReportSearchByEvent = new System.Windows.Forms.RadioButton();
            this.rdoReportSearchByType = new System.Windows.Forms.RadioButton();
            this.chkReportSearchBy_HideInactive = new System.Windows.Forms.CheckBox();
            this.lblReportSearchBy = new System.Windows.Forms.Label();
            this.lboReportSearchBy = new System.Windows.Forms.CheckedListBox();
            this.pnlReportDateOrYearRange = new System.Windows.Forms.Panel();
            this.pnlReportYear = new System.Windows.Forms.Panel();
            this.updnReportYearTo = new System.Windows.Forms.NumericUpDown();
            this.lblReportYearTo = new System.Windows.Forms.Label();
            this.updnReportYearFrom = new System.Windows.Forms.NumericUpDown();
            this.lblReportYearFrom = new System.Windows.Forms.Label();
            this.pnlReportDate = new System.Windows.Forms.Panel();
            this.txtReportDateTo = new ShepherdsStaffCentral.CtlSSDateBox();
            this.txtReportDateFrom = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblReportDate1To = new System.Windows.Forms.Label();
            this.lblReportDateFrom = new System.Windows.Forms.Label();
            this.pnlReportAttRoster = new System.Windows.Forms.Panel();
            this.cboReportRosterFormat = new System.Windows.Forms.ComboBox();
            this.txtReportRosterNotes = new System.Windows.Forms.TextBox();
            this.lblReportRosterNotes = new System.Windows.Forms.Label();
            this.txtReportRosterTeacher = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblReportRosterTeacher = new System.Windows.Forms.Label();
            this.cboReportRosterIncrementBy = new System.Windows.Forms.ComboBox();
            this.lblReportRosterIncrementBy = new System.Windows.Forms.Label();
            this.txtReportRosterStartDate = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblReportRosterStartDate = new System.Windows.Forms.Label();
            this.cboReportRosterEvent = new System.Windows.Forms.ComboBox();
            this.lblReportRosterFormat = new System.Windows.Forms.Label();
            this.lblReportRosterEvent = new System.Windows.Forms.Label();
            this.pnlReportFilters = new System.Windows.Forms.Panel();
            this.pnlReportFilter1 = new System.Windows.Forms.Panel();
            this.updnReportFilter1 = new System.Windows.Forms.NumericUpDown();
            this.cboReportFilter1 = new System.Windows.Forms.ComboBox();
            this.lblReportFilter1 = new System.Windows.Forms.Label();
            this.pnlReportWho = new System.Windows.Forms.Panel();
            this.cboReportWho = new System.Windows.Forms.ComboBox();
            this.lblReportWho = new System.Windows.Forms.Label();
            this.lblReportWhoDisplayText = new System.Windows.Forms.Label();
            this.pnlReportSetting_Top = new System.Windows.Forms.Panel();
            this.chkReportNameAsTitle = new System.Windows.Forms.CheckBox();
            this.lblReportName = new System.Windows.Forms.Label();
            this.pnlReportCommands = new System.Windows.Forms.Panel();
            this.pnlReportFontAndScale = new System.Windows.Forms.Panel();
            this.lblReportFontScale = new System.Windows.Forms.Label();
            this.cboReportFont = new System.Windows.Forms.ComboBox();
            this.cboReportFontScale = new System.Windows.Forms.ComboBox();
            this.lblReportFont = new System.Windows.Forms.Label();
            this.btnReportRun = new ShepherdsStaffCentral.CtlSSButton();
            this.pnlReportsList = new System.Windows.Forms.Panel();
            this.lboReports = new System.Windows.Forms.ListBox();
            this.pnlReports_ViewsList = new System.Windows.Forms.Panel();
            this.lboGridViews = new System.Windows.Forms.ListBox();
            this.lblGridViews = new System.Windows.Forms.Label();
            this.lblReports = new System.Windows.Forms.Label();
            this.pgToolsAndSettings = new System.Windows.Forms.TabPage();
            this.pnlSettingFieldNames = new System.Windows.Forms.Panel();
            this.lblSetting_FieldNamePermanentName = new System.Windows.Forms.Label();
            this.txtSetting_NewFieldName = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblSetting_NewFieldName = new System.Windows.Forms.Label();
            this.lblSetting_FieldName = new System.Windows.Forms.Label();
            this.cboSetting_FieldNames = new System.Windows.Forms.ComboBox();
            this.chkSetting_FieldNames = new System.Windows.Forms.CheckBox();
            this.btnSetting_SaveFieldNames = new ShepherdsStaffCentral.CtlSSButton();
            this.pnlTools = new System.Windows.Forms.Panel();
            this.lblToolsContributors = new System.Windows.Forms.Label();
            this.lblToolsBatches = new System.Windows.Forms.Label();
            this.lblToolsPledges = new System.Windows.Forms.Label();
            this.rdoTools_RecreateBatchReport = new System.Windows.Forms.RadioButton();
            this.rdoTools_FixBatchPostedToWrongDate = new System.Windows.Forms.RadioButton();
            this.rdoTools_ActivateNextYearEnv = new System.Windows.Forms.RadioButton();
            this.rdoTools_RenumberNextYearEnv = new System.Windows.Forms.RadioButton();
            this.rdoTools_SwapContributionsFor2Envelopes = new System.Windows.Forms.RadioButton();
            this.rdoTools_CombineContributionsFor2Envelopes = new System.Windows.Forms.RadioButton();
            this.rdoTools_RebuildEnvNames = new System.Windows.Forms.RadioButton();
            this.rdoTools_RenewPledges = new System.Windows.Forms.RadioButton();
            this.lblTools = new System.Windows.Forms.Label();
            this.btnToolsOK = new ShepherdsStaffCentral.CtlSSButton();
            this.rdoTools_MassAddPledges = new System.Windows.Forms.RadioButton();
            this.rdoTools_CleanUp = new System.Windows.Forms.RadioButton();
            this.rdoTools_RecalculatePledges = new System.Windows.Forms.RadioButton();
            this.pnlSettingOther = new System.Windows.Forms.Panel();
            this.btnSettingOtherSave = new ShepherdsStaffCentral.CtlSSButton();
            this.chkSettingDoNotUseNicknames = new System.Windows.Forms.CheckBox();
            this.chkSettingOther = new System.Windows.Forms.CheckBox();
            this.lblSettingsAdminWarning = new System.Windows.Forms.Label();
            this.grdByContributorYear = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pnlSidebarCommands.SuspendLayout();
            this.pnlFavorites.SuspendLayout();
            this.pnlActions.SuspendLayout();
            this.tabSS_Contributions.SuspendLayout();
            this.pgGiving.SuspendLayout();
            this.tabGiving.SuspendLayout();
            this.pgOfferingBatch.SuspendLayout();
            this.pgFunds.SuspendLayout();
            this.pgContributors.SuspendLayout();
            this.pgPledges.SuspendLayout();
            this.pgOfferings.SuspendLayout();
            this.pgGiftsInKind.SuspendLayout();
            this.pgRecurrentOfferings.SuspendLayout();
            this.pgSummaries.SuspendLayout();
            this.tabSummaries.SuspendLayout();
            this.pgByFundYear.SuspendLayout();
            this.pgByFundYearAcross.SuspendLayout();
            this.pgByFundYearMonth.SuspendLayout();
            this.pgByFundDay.SuspendLayout();
            this.pgByYearMonth.SuspendLayout();
            this.pgByContributorYear.SuspendLayout();
            this.pgByContributorFundYear.SuspendLayout();
            this.pgReports.SuspendLayout();
            this.pnlReportSettings.SuspendLayout();
            this.pnlReportSettingsScrollableSection.SuspendLayout();
            this.pnlReportInclude.SuspendLayout();
            this.pnlReportSortingAndFormatting.SuspendLayout();
            this.pnlReportLayout.SuspendLayout();
            this.pnlReportSortingGrouping.SuspendLayout();
            this.pnlReportSearchBy.SuspendLayout();
            this.pnlReportDateOrYearRange.SuspendLayout();
            this.pnlReportYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportYearTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportYearFrom)).BeginInit();
            this.pnlReportDate.SuspendLayout();
            this.pnlReportAttRoster.SuspendLayout();
            this.pnlReportFilters.SuspendLayout();
            this.pnlReportFilter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportFilter1)).BeginInit();
            this.pnlReportWho.SuspendLayout();
            this.pnlReportSetting_Top.SuspendLayout();
            this.pnlReportCommands.SuspendLayout();
            this.pnlReportFontAndScale.SuspendLayout();
            this.pnlReportsList.SuspendLayout();
            this.pnlReports_ViewsList.SuspendLayout();
            this.pgToolsAndSettings.SuspendLayout();
            this.pnlSettingFieldNames.SuspendLayout();
            this.pnlTools.SuspendLayout();
            this.pnlSettingOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList32x32
            // 
            this.imageList32x32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32x32.ImageStream")));
            this.imageList32x32.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList32x32.Images.SetKeyName(0, "SS_IconContributions_Gifts-2.bmp");
            this.imageList32x32.Images.SetKeyName(1, "SS_IconContributions_FundTotals-2.bmp");
            this.imageList32x32.Images.SetKeyName(2, "SS_IconContributions_Reports-2.bmp");
            this.imageList32x32.Images.SetKeyName(3, "Tools32.bmp");
            // 
            // pnlSidebarCommands
            // 
            this.pnlSidebarCommands.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSidebarCommands.Controls.Add(this.wpfHostProgressBar);
            this.pnlSidebarCommands.Controls.Add(this.btnMDIParentOnOff);
            this.pnlSidebarCommands.Controls.Add(this.lblSpacer2);
            this.pnlSidebarCommands.Controls.Add(this.btnCancelProgressBar);
            this.pnlSidebarCommands.Controls.Add(this.btnShowFavorites);
            this.pnlSidebarCommands.Controls.Add(this.btnHelp);
            this.pnlSidebarCommands.Controls.Add(this.lblSpacer1);
            this.pnlSidebarCommands.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSidebarCommands.Location = new System.Drawing.Point(1253, 0);
            this.pnlSidebarCommands.Name = "pnlSidebarCommands";
            this.pnlSidebarCommands.Size = new System.Drawing.Size(31, 671);
            this.pnlSidebarCommands.TabIndex = 1;
            // 
            // wpfHostProgressBar
            // 
            this.wpfHostProgressBar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.wpfHostProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wpfHostProgressBar.Location = new System.Drawing.Point(0, 387);
            this.wpfHostProgressBar.Name = "wpfHostProgressBar";
            this.wpfHostProgressBar.Size = new System.Drawing.Size(31, 250);
            this.wpfHostProgressBar.TabIndex = 5;
            this.toolTip1.SetToolTip(this.wpfHostProgressBar, "Progress bar");
            this.wpfHostProgressBar.Visible = false;
            this.wpfHostProgressBar.Child = this.ctlSSProgressBarWpf1;
            // 
            // btnMDIParentOnOff
            // 
            this.btnMDIParentOnOff.AlternateImage = null;
            this.btnMDIParentOnOff.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnMDIParentOnOff.DisplayFocusCues = false;
            this.btnMDIParentOnOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMDIParentOnOff.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnMDIParentOnOff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnMDIParentOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMDIParentOnOff.Image = global::ShepherdsStaffCentral.Properties.Resources.Float_start;
            this.btnMDIParentOnOff.Location = new System.Drawing.Point(0, 121);
            this.btnMDIParentOnOff.Name = "btnMDIParentOnOff";
            this.btnMDIParentOnOff.OriginalImage = null;
            this.btnMDIParentOnOff.Size = new System.Drawing.Size(31, 34);
            this.btnMDIParentOnOff.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnMDIParentOnOff, "Float the window (so you can drag it to another monitor)");
            this.btnMDIParentOnOff.UseMouseOverBackColorAsSet = false;
            this.btnMDIParentOnOff.UseVisualStyleBackColor = true;
            this.btnMDIParentOnOff.Click += new System.EventHandler(this.btnMDIParentOnOff_Click);
            // 
            // lblSpacer2
            // 
            this.lblSpacer2.BackColor = System.Drawing.Color.Transparent;
            this.lblSpacer2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSpacer2.Location = new System.Drawing.Point(0, 79);
            this.lblSpacer2.Name = "lblSpacer2";
            this.lblSpacer2.Size = new System.Drawing.Size(31, 42);
            this.lblSpacer2.TabIndex = 2;
            // 
            // btnCancelProgressBar
            // 
            this.btnCancelProgressBar.AlternateImage = null;
            this.btnCancelProgressBar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancelProgressBar.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancelProgressBar.DisplayFocusCues = false;
            this.btnCancelProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCancelProgressBar.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancelProgressBar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCancelProgressBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelProgressBar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelProgressBar.Image")));
            this.btnCancelProgressBar.Location = new System.Drawing.Point(0, 637);
            this.btnCancelProgressBar.Name = "btnCancelProgressBar";
            this.btnCancelProgressBar.OriginalImage = null;
            this.btnCancelProgressBar.Size = new System.Drawing.Size(31, 34);
            this.btnCancelProgressBar.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnCancelProgressBar, "Stop gathering informaiton");
            this.btnCancelProgressBar.UseMouseOverBackColorAsSet = false;
            this.btnCancelProgressBar.UseVisualStyleBackColor = false;
            this.btnCancelProgressBar.Visible = false;
            this.btnCancelProgressBar.Click += new System.EventHandler(this.btnCancelProgressBar_Click);
            // 
            // btnShowFavorites
            // 
            this.btnShowFavorites.AlternateImage = null;
            this.btnShowFavorites.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowFavorites.DisplayFocusCues = false;
            this.btnShowFavorites.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnShowFavorites.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowFavorites.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnShowFavorites.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowFavorites.Image = global::ShepherdsStaffCentral.Properties.Resources.Favorites_16x;
            this.btnShowFavorites.Location = new System.Drawing.Point(0, 45);
            this.btnShowFavorites.Name = "btnShowFavorites";
            this.btnShowFavorites.OriginalImage = null;
            this.btnShowFavorites.Size = new System.Drawing.Size(31, 34);
            this.btnShowFavorites.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnShowFavorites, "Show or hide your favorites <F4>");
            this.btnShowFavorites.UseMouseOverBackColorAsSet = false;
            this.btnShowFavorites.UseVisualStyleBackColor = true;
            this.btnShowFavorites.Click += new System.EventHandler(this.btnShowFavorites_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.Location = new System.Drawing.Point(0, 11);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(31, 34);
            this.btnHelp.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnHelp, "Show help");
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblSpacer1
            // 
            this.lblSpacer1.BackColor = System.Drawing.Color.Transparent;
            this.lblSpacer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSpacer1.Location = new System.Drawing.Point(0, 0);
            this.lblSpacer1.Name = "lblSpacer1";
            this.lblSpacer1.Size = new System.Drawing.Size(31, 11);
            this.lblSpacer1.TabIndex = 6;
            // 
            // cboActions
            // 
            this.cboActions.BackColor = System.Drawing.Color.White;
            this.cboActions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboActions.ForeColor = System.Drawing.Color.Black;
            this.cboActions.Location = new System.Drawing.Point(0, 28);
            this.cboActions.Name = "cboActions";
            this.cboActions.Size = new System.Drawing.Size(292, 24);
            this.cboActions.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cboActions, "Actions");
            this.cboActions.SelectedIndexChanged += new System.EventHandler(this.cboActions_SelectedIndexChanged);
            // 
            // btnReportIncludeNone
            // 
            this.btnReportIncludeNone.AlternateImage = null;
            this.btnReportIncludeNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReportIncludeNone.BackColor = System.Drawing.Color.Transparent;
            this.btnReportIncludeNone.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportIncludeNone.DisplayFocusCues = false;
            this.btnReportIncludeNone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportIncludeNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportIncludeNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportIncludeNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportIncludeNone.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectNone_2;
            this.btnReportIncludeNone.Location = new System.Drawing.Point(611, 0);
            this.btnReportIncludeNone.Name = "btnReportIncludeNone";
            this.btnReportIncludeNone.OriginalImage = null;
            this.btnReportIncludeNone.Size = new System.Drawing.Size(20, 20);
            this.btnReportIncludeNone.TabIndex = 3;
            this.btnReportIncludeNone.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportIncludeNone, "Select none");
            this.btnReportIncludeNone.UseMouseOverBackColorAsSet = false;
            this.btnReportIncludeNone.UseVisualStyleBackColor = false;
            this.btnReportIncludeNone.Click += new System.EventHandler(this.btnReportIncludeNone_Click);
            // 
            // btnReportIncludeAll
            // 
            this.btnReportIncludeAll.AlternateImage = null;
            this.btnReportIncludeAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReportIncludeAll.BackColor = System.Drawing.Color.Transparent;
            this.btnReportIncludeAll.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportIncludeAll.DisplayFocusCues = false;
            this.btnReportIncludeAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportIncludeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportIncludeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportIncludeAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportIncludeAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectAll_2;
            this.btnReportIncludeAll.Location = new System.Drawing.Point(587, 0);
            this.btnReportIncludeAll.Name = "btnReportIncludeAll";
            this.btnReportIncludeAll.OriginalImage = null;
            this.btnReportIncludeAll.Size = new System.Drawing.Size(20, 20);
            this.btnReportIncludeAll.TabIndex = 2;
            this.btnReportIncludeAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportIncludeAll, "Select all");
            this.btnReportIncludeAll.UseMouseOverBackColorAsSet = false;
            this.btnReportIncludeAll.UseVisualStyleBackColor = false;
            this.btnReportIncludeAll.Click += new System.EventHandler(this.btnReportIncludeAll_Click);
            // 
            // chkReportSearchBy_Aggregate
            // 
            this.chkReportSearchBy_Aggregate.AutoSize = true;
            this.chkReportSearchBy_Aggregate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReportSearchBy_Aggregate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReportSearchBy_Aggregate.Location = new System.Drawing.Point(278, 2);
            this.chkReportSearchBy_Aggregate.Name = "chkReportSearchBy_Aggregate";
            this.chkReportSearchBy_Aggregate.Size = new System.Drawing.Size(79, 19);
            this.chkReportSearchBy_Aggregate.TabIndex = 4;
            this.chkReportSearchBy_Aggregate.Text = "Aggregate";
            this.toolTip1.SetToolTip(this.chkReportSearchBy_Aggregate, "Check this box to search against aggregated attendance across all selected types " +
        "or events");
            this.chkReportSearchBy_Aggregate.UseVisualStyleBackColor = true;
            this.chkReportSearchBy_Aggregate.Visible = false;
            // 
            // btnReportSearchByNone
            // 
            this.btnReportSearchByNone.AlternateImage = null;
            this.btnReportSearchByNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReportSearchByNone.BackColor = System.Drawing.Color.Transparent;
            this.btnReportSearchByNone.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportSearchByNone.DisplayFocusCues = false;
            this.btnReportSearchByNone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportSearchByNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportSearchByNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportSearchByNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportSearchByNone.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectNone_2;
            this.btnReportSearchByNone.Location = new System.Drawing.Point(611, 0);
            this.btnReportSearchByNone.Name = "btnReportSearchByNone";
            this.btnReportSearchByNone.OriginalImage = null;
            this.btnReportSearchByNone.Size = new System.Drawing.Size(20, 20);
            this.btnReportSearchByNone.TabIndex = 7;
            this.btnReportSearchByNone.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportSearchByNone, "Select none");
            this.btnReportSearchByNone.UseMouseOverBackColorAsSet = false;
            this.btnReportSearchByNone.UseVisualStyleBackColor = false;
            this.btnReportSearchByNone.Click += new System.EventHandler(this.btnReportSearchByNone_Click);
            // 
            // btnReportSearchByAll
            // 
            this.btnReportSearchByAll.AlternateImage = null;
            this.btnReportSearchByAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReportSearchByAll.BackColor = System.Drawing.Color.Transparent;
            this.btnReportSearchByAll.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportSearchByAll.DisplayFocusCues = false;
            this.btnReportSearchByAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportSearchByAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportSearchByAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportSearchByAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportSearchByAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectAll_2;
            this.btnReportSearchByAll.Location = new System.Drawing.Point(587, 0);
            this.btnReportSearchByAll.Name = "btnReportSearchByAll";
            this.btnReportSearchByAll.OriginalImage = null;
            this.btnReportSearchByAll.Size = new System.Drawing.Size(20, 20);
            this.btnReportSearchByAll.TabIndex = 6;
            this.btnReportSearchByAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportSearchByAll, "Select all");
            this.btnReportSearchByAll.UseMouseOverBackColorAsSet = false;
            this.btnReportSearchByAll.UseVisualStyleBackColor = false;
            this.btnReportSearchByAll.Click += new System.EventHandler(this.btnReportSearchByAll_Click);
            // 
            // btnReportResetFont
            // 
            this.btnReportResetFont.AlternateImage = null;
            this.btnReportResetFont.BackColor = System.Drawing.Color.Transparent;
            this.btnReportResetFont.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportResetFont.DisplayFocusCues = false;
            this.btnReportResetFont.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportResetFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportResetFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportResetFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportResetFont.Image = ((System.Drawing.Image)(resources.GetObject("btnReportResetFont.Image")));
            this.btnReportResetFont.Location = new System.Drawing.Point(286, 20);
            this.btnReportResetFont.Name = "btnReportResetFont";
            this.btnReportResetFont.OriginalImage = null;
            this.btnReportResetFont.Size = new System.Drawing.Size(20, 24);
            this.btnReportResetFont.TabIndex = 4;
            this.btnReportResetFont.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportResetFont, "Reset to the default font settings");
            this.btnReportResetFont.UseMouseOverBackColorAsSet = false;
            this.btnReportResetFont.UseVisualStyleBackColor = false;
            this.btnReportResetFont.Click += new System.EventHandler(this.btnReportResetFont_Click);
            // 
            // btnReportCreateSubgroup
            // 
            this.btnReportCreateSubgroup.AlternateImage = null;
            this.btnReportCreateSubgroup.BackColor = System.Drawing.Color.Transparent;
            this.btnReportCreateSubgroup.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportCreateSubgroup.DisplayFocusCues = false;
            this.btnReportCreateSubgroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReportCreateSubgroup.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportCreateSubgroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnReportCreateSubgroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportCreateSubgroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportCreateSubgroup.Image = global::ShepherdsStaffCentral.Properties.Resources.SendToSubgroup_16x;
            this.btnReportCreateSubgroup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReportCreateSubgroup.Location = new System.Drawing.Point(434, 0);
            this.btnReportCreateSubgroup.Name = "btnReportCreateSubgroup";
            this.btnReportCreateSubgroup.OriginalImage = null;
            this.btnReportCreateSubgroup.Size = new System.Drawing.Size(71, 49);
            this.btnReportCreateSubgroup.TabIndex = 1;
            this.btnReportCreateSubgroup.Text = "Subgroup";
            this.btnReportCreateSubgroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportCreateSubgroup, "Create a static subgroup of the people in the grid");
            this.btnReportCreateSubgroup.UseMouseOverBackColorAsSet = false;
            this.btnReportCreateSubgroup.UseVisualStyleBackColor = false;
            this.btnReportCreateSubgroup.Click += new System.EventHandler(this.btnSubgroup_Click);
            // 
            // btnAddReportToFavorites
            // 
            this.btnAddReportToFavorites.AlternateImage = null;
            this.btnAddReportToFavorites.BackColor = System.Drawing.Color.Transparent;
            this.btnAddReportToFavorites.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAddReportToFavorites.DisplayFocusCues = false;
            this.btnAddReportToFavorites.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddReportToFavorites.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddReportToFavorites.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddReportToFavorites.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddReportToFavorites.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddReportToFavorites.Image = global::ShepherdsStaffCentral.Properties.Resources.AddtoFavorites_16x;
            this.btnAddReportToFavorites.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddReportToFavorites.Location = new System.Drawing.Point(576, 0);
            this.btnAddReportToFavorites.Name = "btnAddReportToFavorites";
            this.btnAddReportToFavorites.OriginalImage = null;
            this.btnAddReportToFavorites.Size = new System.Drawing.Size(71, 49);
            this.btnAddReportToFavorites.TabIndex = 3;
            this.btnAddReportToFavorites.Text = "Save";
            this.btnAddReportToFavorites.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnAddReportToFavorites, "Add this report with its setting to your favorites");
            this.btnAddReportToFavorites.UseMouseOverBackColorAsSet = false;
            this.btnAddReportToFavorites.UseVisualStyleBackColor = false;
            this.btnAddReportToFavorites.Click += new System.EventHandler(this.btnReportAddToFavorites_Click);
            // 
            // lboMyReports
            // 
            this.lboMyReports.BackColor = System.Drawing.Color.Transparent;
            this.lboMyReports.FavoriteSortBy = (byte)SS_Favorites.geFavoriteSortBy.Custom;
            this.lboMyReports.FavoriteType = (byte)SS_Favorites.geFavoriteType.Reports;
            this.lboMyReports.IsCollapsed = false;
            this.lboMyReports.ListCaption = "My reports";
            this.lboMyReports.ListCaptionForecolor = System.Drawing.Color.White;
            this.lboMyReports.Location = new System.Drawing.Point(0, 415);
            this.lboMyReports.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lboMyReports.Name = "lboMyReports";
            this.lboMyReports.NewFavoriteName = null;
            this.lboMyReports.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lboMyReports.ShepherdsStaffModuleID = 0;
            this.lboMyReports.ShowMenuItem_PrintItem = true;
            this.lboMyReports.ShowMenuItem_Remove = true;
            this.lboMyReports.ShowMenuItem_Rename = true;
            this.lboMyReports.Size = new System.Drawing.Size(324, 250);
            this.lboMyReports.TabIndex = 3;
            this.toolTip1.SetToolTip(this.lboMyReports, "My reports");
            // 
            // lboMyViews
            // 
            this.lboMyViews.BackColor = System.Drawing.Color.Transparent;
            this.lboMyViews.FavoriteSortBy = (byte)SS_Favorites.geFavoriteSortBy.Custom;
            this.lboMyViews.FavoriteType = (byte)SS_Favorites.geFavoriteType.Views;
            this.lboMyViews.IsCollapsed = false;
            this.lboMyViews.ListCaption = "My views";
            this.lboMyViews.ListCaptionForecolor = System.Drawing.Color.White;
            this.lboMyViews.Location = new System.Drawing.Point(0, 170);
            this.lboMyViews.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lboMyViews.Name = "lboMyViews";
            this.lboMyViews.NewFavoriteName = null;
            this.lboMyViews.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lboMyViews.ShepherdsStaffModuleID = 0;
            this.lboMyViews.ShowMenuItem_PrintItem = true;
            this.lboMyViews.ShowMenuItem_Remove = true;
            this.lboMyViews.ShowMenuItem_Rename = true;
            this.lboMyViews.Size = new System.Drawing.Size(324, 246);
            this.lboMyViews.TabIndex = 2;
            this.toolTip1.SetToolTip(this.lboMyViews, "My views");
            // 
            // lboMyActions
            // 
            this.lboMyActions.BackColor = System.Drawing.Color.Transparent;
            this.lboMyActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lboMyActions.FavoriteSortBy = (byte)SS_Favorites.geFavoriteSortBy.Custom;
            this.lboMyActions.FavoriteType = (byte)SS_Favorites.geFavoriteType.Actions;
            this.lboMyActions.IsCollapsed = false;
            this.lboMyActions.ListCaption = "My actions";
            this.lboMyActions.ListCaptionForecolor = System.Drawing.Color.White;
            this.lboMyActions.Location = new System.Drawing.Point(0, 53);
            this.lboMyActions.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lboMyActions.Name = "lboMyActions";
            this.lboMyActions.NewFavoriteName = null;
            this.lboMyActions.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lboMyActions.ShepherdsStaffModuleID = 0;
            this.lboMyActions.ShowMenuItem_PrintItem = false;
            this.lboMyActions.ShowMenuItem_Remove = true;
            this.lboMyActions.ShowMenuItem_Rename = true;
            this.lboMyActions.Size = new System.Drawing.Size(324, 118);
            this.lboMyActions.TabIndex = 1;
            this.toolTip1.SetToolTip(this.lboMyActions, "My actions");
            // 
            // btnAddActionToFavorites
            // 
            this.btnAddActionToFavorites.AlternateImage = null;
            this.btnAddActionToFavorites.BackColor = System.Drawing.Color.Transparent;
            this.btnAddActionToFavorites.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAddActionToFavorites.DisplayFocusCues = false;
            this.btnAddActionToFavorites.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.btnAddActionToFavorites.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAddActionToFavorites.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddActionToFavorites.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddActionToFavorites.Image = global::ShepherdsStaffCentral.Properties.Resources.AddtoFavorites_16x;
            this.btnAddActionToFavorites.Location = new System.Drawing.Point(295, 28);
            this.btnAddActionToFavorites.Name = "btnAddActionToFavorites";
            this.btnAddActionToFavorites.OriginalImage = null;
            this.btnAddActionToFavorites.Size = new System.Drawing.Size(28, 24);
            this.btnAddActionToFavorites.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnAddActionToFavorites, "Add this action to my favorites");
            this.btnAddActionToFavorites.UseMouseOverBackColorAsSet = false;
            this.btnAddActionToFavorites.UseVisualStyleBackColor = false;
            this.btnAddActionToFavorites.Click += new System.EventHandler(this.btnAddActionToFavorites_Click);
            // 
            // pnlFavorites
            // 
            this.pnlFavorites.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFavorites.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlFavorites.Controls.Add(this.lboMyReports);
            this.pnlFavorites.Controls.Add(this.lboMyViews);
            this.pnlFavorites.Controls.Add(this.lboMyActions);
            this.pnlFavorites.Controls.Add(this.pnlActions);
            this.pnlFavorites.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFavorites.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFavorites.ForeColor = System.Drawing.Color.Black;
            this.pnlFavorites.Location = new System.Drawing.Point(925, 0);
            this.pnlFavorites.Name = "pnlFavorites";
            this.pnlFavorites.Size = new System.Drawing.Size(328, 671);
            this.pnlFavorites.TabIndex = 0;
            this.pnlFavorites.Visible = false;
            this.pnlFavorites.Resize += new System.EventHandler(this.pnlFavorites_Resize);
            // 
            // pnlActions
            // 
            this.pnlActions.BackColor = System.Drawing.Color.Transparent;
            this.pnlActions.Controls.Add(this.cboActions);
            this.pnlActions.Controls.Add(this.btnAddActionToFavorites);
            this.pnlActions.Controls.Add(this.lblActions);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlActions.Location = new System.Drawing.Point(0, 0);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(324, 53);
            this.pnlActions.TabIndex = 0;
            // 
            // lblActions
            // 
            this.lblActions.BackColor = System.Drawing.Color.DimGray;
            this.lblActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActions.ForeColor = System.Drawing.Color.White;
            this.lblActions.Location = new System.Drawing.Point(0, 0);
            this.lblActions.Name = "lblActions";
            this.lblActions.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblActions.Size = new System.Drawing.Size(324, 28);
            this.lblActions.TabIndex = 0;
            this.lblActions.Text = "Actions";
            this.lblActions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabSS_Contributions
            // 
            this.tabSS_Contributions.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabSS_Contributions.Controls.Add(this.pgGiving);
            this.tabSS_Contributions.Controls.Add(this.pgSummaries);
            this.tabSS_Contributions.Controls.Add(this.pgReports);
            this.tabSS_Contributions.Controls.Add(this.pgToolsAndSettings);
            this.tabSS_Contributions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSS_Contributions.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabSS_Contributions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSS_Contributions.ImageList = this.imageList32x32;
            this.tabSS_Contributions.ItemSize = new System.Drawing.Size(140, 40);
            this.tabSS_Contributions.Location = new System.Drawing.Point(0, 0);
            this.tabSS_Contributions.Multiline = true;
            this.tabSS_Contributions.Name = "tabSS_Contributions";
            this.tabSS_Contributions.Padding = new System.Drawing.Point(8, 4);
            this.tabSS_Contributions.SelectedIndex = 0;
            this.tabSS_Contributions.Size = new System.Drawing.Size(925, 671);
            this.tabSS_Contributions.TabIndex = 0;
            this.tabSS_Contributions.SelectedIndexChanged += new System.EventHandler(this.tabSS_Contributions_SelectedIndexChanged);
            // 
            // pgGiving
            // 
            this.pgGiving.Controls.Add(this.tabGiving);
            this.pgGiving.ImageIndex = 0;
            this.pgGiving.Location = new System.Drawing.Point(4, 44);
            this.pgGiving.Name = "pgGiving";
            this.pgGiving.Size = new System.Drawing.Size(917, 623);
            this.pgGiving.TabIndex = 3;
            this.pgGiving.Text = "Giving";
            this.pgGiving.UseVisualStyleBackColor = true;
            // 
            // tabGiving
            // 
            this.tabGiving.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabGiving.Controls.Add(this.pgOfferingBatch);
            this.tabGiving.Controls.Add(this.pgFunds);
            this.tabGiving.Controls.Add(this.pgContributors);
            this.tabGiving.Controls.Add(this.pgPledges);
            this.tabGiving.Controls.Add(this.pgOfferings);
            this.tabGiving.Controls.Add(this.pgGiftsInKind);
            this.tabGiving.Controls.Add(this.pgRecurrentOfferings);
            this.tabGiving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGiving.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabGiving.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabGiving.ItemSize = new System.Drawing.Size(35, 150);
            this.tabGiving.Location = new System.Drawing.Point(0, 0);
            this.tabGiving.Multiline = true;
            this.tabGiving.Name = "tabGiving";
            this.tabGiving.Padding = new System.Drawing.Point(0, 0);
            this.tabGiving.SelectedIndex = 0;
            this.tabGiving.Size = new System.Drawing.Size(917, 623);
            this.tabGiving.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabGiving.TabIndex = 4;
            this.tabGiving.SelectedIndexChanged += new System.EventHandler(this.tabGiving_SelectedIndexChanged);
            // 
            // pgOfferingBatch
            // 
            this.pgOfferingBatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgOfferingBatch.Controls.Add(this.grdOffBatch);
            this.pgOfferingBatch.Location = new System.Drawing.Point(154, 4);
            this.pgOfferingBatch.Name = "pgOfferingBatch";
            this.pgOfferingBatch.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgOfferingBatch.Size = new System.Drawing.Size(759, 615);
            this.pgOfferingBatch.TabIndex = 8;
            this.pgOfferingBatch.Text = "Batches";
            this.pgOfferingBatch.UseVisualStyleBackColor = true;
            // 
            // grdOffBatch
            // 
            this.grdOffBatch.BackColor = System.Drawing.Color.White;
            this.grdOffBatch.ColumnNameForDisplayText = "";
            this.grdOffBatch.DataGridID = 0;
            this.grdOffBatch.DataGridIsLoading = false;
            this.grdOffBatch.DataGridWasDoubleClicked = false;
            this.grdOffBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOffBatch.Filter1Description = "";
            this.grdOffBatch.GridDisplayName = "Attendance Batches";
            this.grdOffBatch.HasMonthSearchColumn = false;
            this.grdOffBatch.InactiveRecordColumnName = "";
            this.grdOffBatch.InactiveRecordColumnValue = false;
            this.grdOffBatch.IsGridViewSourceRefreshRequired = false;
            this.grdOffBatch.LimitValue = 0;
            this.grdOffBatch.Location = new System.Drawing.Point(0, 7);
            this.grdOffBatch.MaximumLengthOfNumericSearchText = 20;
            this.grdOffBatch.Name = "grdOffBatch";
            this.grdOffBatch.PrintSubOption1 = "";
            this.grdOffBatch.PrintSubOption2 = "";
            this.grdOffBatch.PrintSubOption3 = "";
            this.grdOffBatch.SelectedHouseID = 0;
            this.grdOffBatch.SelectedListCategory = "";
            this.grdOffBatch.SelectedListName = "";
            this.grdOffBatch.SelectedListType = 0;
            this.grdOffBatch.SelectedPersonID = 0;
            this.grdOffBatch.SelectedPrintOption = "";
            this.grdOffBatch.SelectedPrintOptionDisplayText = "";
            this.grdOffBatch.SelectedPrintSubOption = 0;
            this.grdOffBatch.SelectedSubgroupID = 0;
            this.grdOffBatch.SelectedSubgroupTempTable = "";
            this.grdOffBatch.ShowAddButton = false;
            this.grdOffBatch.ShowAddToFavoritesButton = false;
            this.grdOffBatch.ShowCloseButton = false;
            this.grdOffBatch.ShowCommandButtonBar = false;
            this.grdOffBatch.ShowCopyButton = false;
            this.grdOffBatch.ShowCustom1Button = false;
            this.grdOffBatch.ShowCustom2Button = false;
            this.grdOffBatch.ShowCustom3Button = false;
            this.grdOffBatch.ShowCustom4Button = false;
            this.grdOffBatch.ShowDeleteButton = false;
            this.grdOffBatch.ShowEditButton = false;
            this.grdOffBatch.ShowLimitPanel = false;
            this.grdOffBatch.ShowPrintButton = false;
            this.grdOffBatch.ShowRowCount = false;
            this.grdOffBatch.ShowSearchBar = false;
            this.grdOffBatch.ShowSubgroupButton = false;
            this.grdOffBatch.Size = new System.Drawing.Size(757, 606);
            this.grdOffBatch.SuspendDataSourceRefresh = false;
            this.grdOffBatch.TabIndex = 7;
            // 
            // pgFunds
            // 
            this.pgFunds.BackColor = System.Drawing.Color.White;
            this.pgFunds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgFunds.Controls.Add(this.grdFunds);
            this.pgFunds.Location = new System.Drawing.Point(154, 4);
            this.pgFunds.Name = "pgFunds";
            this.pgFunds.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgFunds.Size = new System.Drawing.Size(759, 615);
            this.pgFunds.TabIndex = 5;
            this.pgFunds.Text = "Funds";
            this.pgFunds.UseVisualStyleBackColor = true;
            // 
            // grdFunds
            // 
            this.grdFunds.BackColor = System.Drawing.Color.White;
            this.grdFunds.ColumnNameForDisplayText = "";
            this.grdFunds.DataGridID = 0;
            this.grdFunds.DataGridIsLoading = false;
            this.grdFunds.DataGridWasDoubleClicked = false;
            this.grdFunds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFunds.Filter1Description = "";
            this.grdFunds.GridDisplayName = "Funds";
            this.grdFunds.HasMonthSearchColumn = false;
            this.grdFunds.InactiveRecordColumnName = "";
            this.grdFunds.InactiveRecordColumnValue = false;
            this.grdFunds.IsGridViewSourceRefreshRequired = false;
            this.grdFunds.LimitValue = 0;
            this.grdFunds.Location = new System.Drawing.Point(0, 7);
            this.grdFunds.MaximumLengthOfNumericSearchText = 20;
            this.grdFunds.Name = "grdFunds";
            this.grdFunds.PrintSubOption1 = "";
            this.grdFunds.PrintSubOption2 = "";
            this.grdFunds.PrintSubOption3 = "";
            this.grdFunds.SelectedHouseID = 0;
            this.grdFunds.SelectedListCategory = "";
            this.grdFunds.SelectedListName = "";
            this.grdFunds.SelectedListType = 0;
            this.grdFunds.SelectedPersonID = 0;
            this.grdFunds.SelectedPrintOption = "";
            this.grdFunds.SelectedPrintOptionDisplayText = "";
            this.grdFunds.SelectedPrintSubOption = 0;
            this.grdFunds.SelectedSubgroupID = 0;
            this.grdFunds.SelectedSubgroupTempTable = "";
            this.grdFunds.ShowAddButton = false;
            this.grdFunds.ShowAddToFavoritesButton = false;
            this.grdFunds.ShowCloseButton = false;
            this.grdFunds.ShowCommandButtonBar = false;
            this.grdFunds.ShowCopyButton = false;
            this.grdFunds.ShowCustom1Button = false;
            this.grdFunds.ShowCustom2Button = false;
            this.grdFunds.ShowCustom3Button = false;
            this.grdFunds.ShowCustom4Button = false;
            this.grdFunds.ShowDeleteButton = false;
            this.grdFunds.ShowEditButton = false;
            this.grdFunds.ShowLimitPanel = false;
            this.grdFunds.ShowPrintButton = false;
            this.grdFunds.ShowRowCount = false;
            this.grdFunds.ShowSearchBar = false;
            this.grdFunds.ShowSubgroupButton = false;
            this.grdFunds.Size = new System.Drawing.Size(757, 606);
            this.grdFunds.SuspendDataSourceRefresh = false;
            this.grdFunds.TabIndex = 3;
            // 
            // pgContributors
            // 
            this.pgContributors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgContributors.Controls.Add(this.grdContributors);
            this.pgContributors.Location = new System.Drawing.Point(154, 4);
            this.pgContributors.Name = "pgContributors";
            this.pgContributors.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgContributors.Size = new System.Drawing.Size(759, 615);
            this.pgContributors.TabIndex = 6;
            this.pgContributors.Text = "Contributors";
            this.pgContributors.UseVisualStyleBackColor = true;
            // 
            // grdContributors
            // 
            this.grdContributors.BackColor = System.Drawing.Color.White;
            this.grdContributors.ColumnNameForDisplayText = "";
            this.grdContributors.DataGridID = 0;
            this.grdContributors.DataGridIsLoading = false;
            this.grdContributors.DataGridWasDoubleClicked = false;
            this.grdContributors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContributors.Filter1Description = "";
            this.grdContributors.GridDisplayName = "By Person by Event";
            this.grdContributors.HasMonthSearchColumn = false;
            this.grdContributors.InactiveRecordColumnName = "";
            this.grdContributors.InactiveRecordColumnValue = false;
            this.grdContributors.IsGridViewSourceRefreshRequired = false;
            this.grdContributors.LimitValue = 0;
            this.grdContributors.Location = new System.Drawing.Point(0, 7);
            this.grdContributors.MaximumLengthOfNumericSearchText = 20;
            this.grdContributors.Name = "grdContributors";
            this.grdContributors.PrintSubOption1 = "";
            this.grdContributors.PrintSubOption2 = "";
            this.grdContributors.PrintSubOption3 = "";
            this.grdContributors.SelectedHouseID = 0;
            this.grdContributors.SelectedListCategory = "";
            this.grdContributors.SelectedListName = "";
            this.grdContributors.SelectedListType = 0;
            this.grdContributors.SelectedPersonID = 0;
            this.grdContributors.SelectedPrintOption = "";
            this.grdContributors.SelectedPrintOptionDisplayText = "";
            this.grdContributors.SelectedPrintSubOption = 0;
            this.grdContributors.SelectedSubgroupID = 0;
            this.grdContributors.SelectedSubgroupTempTable = "";
            this.grdContributors.ShowAddButton = false;
            this.grdContributors.ShowAddToFavoritesButton = false;
            this.grdContributors.ShowCloseButton = false;
            this.grdContributors.ShowCommandButtonBar = false;
            this.grdContributors.ShowCopyButton = false;
            this.grdContributors.ShowCustom1Button = false;
            this.grdContributors.ShowCustom2Button = false;
            this.grdContributors.ShowCustom3Button = false;
            this.grdContributors.ShowCustom4Button = false;
            this.grdContributors.ShowDeleteButton = false;
            this.grdContributors.ShowEditButton = false;
            this.grdContributors.ShowLimitPanel = false;
            this.grdContributors.ShowPrintButton = false;
            this.grdContributors.ShowRowCount = false;
            this.grdContributors.ShowSearchBar = false;
            this.grdContributors.ShowSubgroupButton = false;
            this.grdContributors.Size = new System.Drawing.Size(757, 606);
            this.grdContributors.SuspendDataSourceRefresh = false;
            this.grdContributors.TabIndex = 11;
            // 
            // pgPledges
            // 
            this.pgPledges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgPledges.Controls.Add(this.grdPledges);
            this.pgPledges.Location = new System.Drawing.Point(154, 4);
            this.pgPledges.Name = "pgPledges";
            this.pgPledges.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgPledges.Size = new System.Drawing.Size(759, 615);
            this.pgPledges.TabIndex = 3;
            this.pgPledges.Text = "Pledges";
            this.pgPledges.UseVisualStyleBackColor = true;
            // 
            // grdPledges
            // 
            this.grdPledges.BackColor = System.Drawing.Color.White;
            this.grdPledges.ColumnNameForDisplayText = "";
            this.grdPledges.DataGridID = 0;
            this.grdPledges.DataGridIsLoading = false;
            this.grdPledges.DataGridWasDoubleClicked = false;
            this.grdPledges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPledges.Filter1Description = "";
            this.grdPledges.GridDisplayName = "Pledges";
            this.grdPledges.HasMonthSearchColumn = false;
            this.grdPledges.InactiveRecordColumnName = "";
            this.grdPledges.InactiveRecordColumnValue = false;
            this.grdPledges.IsGridViewSourceRefreshRequired = false;
            this.grdPledges.LimitValue = 0;
            this.grdPledges.Location = new System.Drawing.Point(0, 7);
            this.grdPledges.MaximumLengthOfNumericSearchText = 20;
            this.grdPledges.Name = "grdPledges";
            this.grdPledges.PrintSubOption1 = "";
            this.grdPledges.PrintSubOption2 = "";
            this.grdPledges.PrintSubOption3 = "";
            this.grdPledges.SelectedHouseID = 0;
            this.grdPledges.SelectedListCategory = "";
            this.grdPledges.SelectedListName = "";
            this.grdPledges.SelectedListType = 0;
            this.grdPledges.SelectedPersonID = 0;
            this.grdPledges.SelectedPrintOption = "";
            this.grdPledges.SelectedPrintOptionDisplayText = "";
            this.grdPledges.SelectedPrintSubOption = 0;
            this.grdPledges.SelectedSubgroupID = 0;
            this.grdPledges.SelectedSubgroupTempTable = "";
            this.grdPledges.ShowAddButton = false;
            this.grdPledges.ShowAddToFavoritesButton = false;
            this.grdPledges.ShowCloseButton = false;
            this.grdPledges.ShowCommandButtonBar = false;
            this.grdPledges.ShowCopyButton = false;
            this.grdPledges.ShowCustom1Button = false;
            this.grdPledges.ShowCustom2Button = false;
            this.grdPledges.ShowCustom3Button = false;
            this.grdPledges.ShowCustom4Button = false;
            this.grdPledges.ShowDeleteButton = false;
            this.grdPledges.ShowEditButton = false;
            this.grdPledges.ShowLimitPanel = false;
            this.grdPledges.ShowPrintButton = false;
            this.grdPledges.ShowRowCount = false;
            this.grdPledges.ShowSearchBar = false;
            this.grdPledges.ShowSubgroupButton = false;
            this.grdPledges.Size = new System.Drawing.Size(757, 606);
            this.grdPledges.SuspendDataSourceRefresh = false;
            this.grdPledges.TabIndex = 1;
            // 
            // pgOfferings
            // 
            this.pgOfferings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgOfferings.Controls.Add(this.grdOfferings);
            this.pgOfferings.Location = new System.Drawing.Point(154, 4);
            this.pgOfferings.Name = "pgOfferings";
            this.pgOfferings.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgOfferings.Size = new System.Drawing.Size(759, 615);
            this.pgOfferings.TabIndex = 9;
            this.pgOfferings.Text = "Offerings";
            this.pgOfferings.UseVisualStyleBackColor = true;
            // 
            // grdOfferings
            // 
            this.grdOfferings.BackColor = System.Drawing.Color.White;
            this.grdOfferings.ColumnNameForDisplayText = "";
            this.grdOfferings.DataGridID = 0;
            this.grdOfferings.DataGridIsLoading = false;
            this.grdOfferings.DataGridWasDoubleClicked = false;
            this.grdOfferings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOfferings.Filter1Description = "";
            this.grdOfferings.GridDisplayName = "Offerings";
            this.grdOfferings.HasMonthSearchColumn = false;
            this.grdOfferings.InactiveRecordColumnName = "";
            this.grdOfferings.InactiveRecordColumnValue = false;
            this.grdOfferings.IsGridViewSourceRefreshRequired = false;
            this.grdOfferings.LimitValue = 0;
            this.grdOfferings.Location = new System.Drawing.Point(0, 7);
            this.grdOfferings.MaximumLengthOfNumericSearchText = 20;
            this.grdOfferings.Name = "grdOfferings";
            this.grdOfferings.PrintSubOption1 = "";
            this.grdOfferings.PrintSubOption2 = "";
            this.grdOfferings.PrintSubOption3 = "";
            this.grdOfferings.SelectedHouseID = 0;
            this.grdOfferings.SelectedListCategory = "";
            this.grdOfferings.SelectedListName = "";
            this.grdOfferings.SelectedListType = 0;
            this.grdOfferings.SelectedPersonID = 0;
            this.grdOfferings.SelectedPrintOption = "";
            this.grdOfferings.SelectedPrintOptionDisplayText = "";
            this.grdOfferings.SelectedPrintSubOption = 0;
            this.grdOfferings.SelectedSubgroupID = 0;
            this.grdOfferings.SelectedSubgroupTempTable = "";
            this.grdOfferings.ShowAddButton = false;
            this.grdOfferings.ShowAddToFavoritesButton = false;
            this.grdOfferings.ShowCloseButton = false;
            this.grdOfferings.ShowCommandButtonBar = false;
            this.grdOfferings.ShowCopyButton = false;
            this.grdOfferings.ShowCustom1Button = false;
            this.grdOfferings.ShowCustom2Button = false;
            this.grdOfferings.ShowCustom3Button = false;
            this.grdOfferings.ShowCustom4Button = false;
            this.grdOfferings.ShowDeleteButton = false;
            this.grdOfferings.ShowEditButton = false;
            this.grdOfferings.ShowLimitPanel = false;
            this.grdOfferings.ShowPrintButton = false;
            this.grdOfferings.ShowRowCount = false;
            this.grdOfferings.ShowSearchBar = false;
            this.grdOfferings.ShowSubgroupButton = false;
            this.grdOfferings.Size = new System.Drawing.Size(757, 606);
            this.grdOfferings.SuspendDataSourceRefresh = false;
            this.grdOfferings.TabIndex = 4;
            // 
            // pgGiftsInKind
            // 
            this.pgGiftsInKind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgGiftsInKind.Controls.Add(this.grdGiftsInKind);
            this.pgGiftsInKind.Location = new System.Drawing.Point(154, 4);
            this.pgGiftsInKind.Name = "pgGiftsInKind";
            this.pgGiftsInKind.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgGiftsInKind.Size = new System.Drawing.Size(759, 615);
            this.pgGiftsInKind.TabIndex = 1;
            this.pgGiftsInKind.Text = "Gifts-in-kind";
            this.pgGiftsInKind.UseVisualStyleBackColor = true;
            // 
            // grdGiftsInKind
            // 
            this.grdGiftsInKind.BackColor = System.Drawing.Color.White;
            this.grdGiftsInKind.ColumnNameForDisplayText = "";
            this.grdGiftsInKind.DataGridID = 0;
            this.grdGiftsInKind.DataGridIsLoading = false;
            this.grdGiftsInKind.DataGridWasDoubleClicked = false;
            this.grdGiftsInKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGiftsInKind.Filter1Description = "";
            this.grdGiftsInKind.GridDisplayName = "Gifts-in-kind";
            this.grdGiftsInKind.HasMonthSearchColumn = false;
            this.grdGiftsInKind.InactiveRecordColumnName = "";
            this.grdGiftsInKind.InactiveRecordColumnValue = false;
            this.grdGiftsInKind.IsGridViewSourceRefreshRequired = false;
            this.grdGiftsInKind.LimitValue = 0;
            this.grdGiftsInKind.Location = new System.Drawing.Point(0, 7);
            this.grdGiftsInKind.MaximumLengthOfNumericSearchText = 20;
            this.grdGiftsInKind.Name = "grdGiftsInKind";
            this.grdGiftsInKind.PrintSubOption1 = "";
            this.grdGiftsInKind.PrintSubOption2 = "";
            this.grdGiftsInKind.PrintSubOption3 = "";
            this.grdGiftsInKind.SelectedHouseID = 0;
            this.grdGiftsInKind.SelectedListCategory = "";
            this.grdGiftsInKind.SelectedListName = "";
            this.grdGiftsInKind.SelectedListType = 0;
            this.grdGiftsInKind.SelectedPersonID = 0;
            this.grdGiftsInKind.SelectedPrintOption = "";
            this.grdGiftsInKind.SelectedPrintOptionDisplayText = "";
            this.grdGiftsInKind.SelectedPrintSubOption = 0;
            this.grdGiftsInKind.SelectedSubgroupID = 0;
            this.grdGiftsInKind.SelectedSubgroupTempTable = "";
            this.grdGiftsInKind.ShowAddButton = false;
            this.grdGiftsInKind.ShowAddToFavoritesButton = false;
            this.grdGiftsInKind.ShowCloseButton = false;
            this.grdGiftsInKind.ShowCommandButtonBar = false;
            this.grdGiftsInKind.ShowCopyButton = false;
            this.grdGiftsInKind.ShowCustom1Button = false;
            this.grdGiftsInKind.ShowCustom2Button = false;
            this.grdGiftsInKind.ShowCustom3Button = false;
            this.grdGiftsInKind.ShowCustom4Button = false;
            this.grdGiftsInKind.ShowDeleteButton = false;
            this.grdGiftsInKind.ShowEditButton = false;
            this.grdGiftsInKind.ShowLimitPanel = false;
            this.grdGiftsInKind.ShowPrintButton = false;
            this.grdGiftsInKind.ShowRowCount = false;
            this.grdGiftsInKind.ShowSearchBar = false;
            this.grdGiftsInKind.ShowSubgroupButton = false;
            this.grdGiftsInKind.Size = new System.Drawing.Size(757, 606);
            this.grdGiftsInKind.SuspendDataSourceRefresh = false;
            this.grdGiftsInKind.TabIndex = 3;
            // 
            // pgRecurrentOfferings
            // 
            this.pgRecurrentOfferings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgRecurrentOfferings.Controls.Add(this.grdRecurrentOfferings);
            this.pgRecurrentOfferings.Location = new System.Drawing.Point(154, 4);
            this.pgRecurrentOfferings.Name = "pgRecurrentOfferings";
            this.pgRecurrentOfferings.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgRecurrentOfferings.Size = new System.Drawing.Size(759, 615);
            this.pgRecurrentOfferings.TabIndex = 7;
            this.pgRecurrentOfferings.Text = "Recurrent offerings";
            this.pgRecurrentOfferings.UseVisualStyleBackColor = true;
            // 
            // grdRecurrentOfferings
            // 
            this.grdRecurrentOfferings.BackColor = System.Drawing.Color.White;
            this.grdRecurrentOfferings.ColumnNameForDisplayText = "";
            this.grdRecurrentOfferings.DataGridID = 0;
            this.grdRecurrentOfferings.DataGridIsLoading = false;
            this.grdRecurrentOfferings.DataGridWasDoubleClicked = false;
            this.grdRecurrentOfferings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecurrentOfferings.Filter1Description = "";
            this.grdRecurrentOfferings.GridDisplayName = "Recurrent offerings";
            this.grdRecurrentOfferings.HasMonthSearchColumn = false;
            this.grdRecurrentOfferings.InactiveRecordColumnName = "";
            this.grdRecurrentOfferings.InactiveRecordColumnValue = false;
            this.grdRecurrentOfferings.IsGridViewSourceRefreshRequired = false;
            this.grdRecurrentOfferings.LimitValue = 0;
            this.grdRecurrentOfferings.Location = new System.Drawing.Point(0, 7);
            this.grdRecurrentOfferings.MaximumLengthOfNumericSearchText = 20;
            this.grdRecurrentOfferings.Name = "grdRecurrentOfferings";
            this.grdRecurrentOfferings.PrintSubOption1 = "";
            this.grdRecurrentOfferings.PrintSubOption2 = "";
            this.grdRecurrentOfferings.PrintSubOption3 = "";
            this.grdRecurrentOfferings.SelectedHouseID = 0;
            this.grdRecurrentOfferings.SelectedListCategory = "";
            this.grdRecurrentOfferings.SelectedListName = "";
            this.grdRecurrentOfferings.SelectedListType = 0;
            this.grdRecurrentOfferings.SelectedPersonID = 0;
            this.grdRecurrentOfferings.SelectedPrintOption = "";
            this.grdRecurrentOfferings.SelectedPrintOptionDisplayText = "";
            this.grdRecurrentOfferings.SelectedPrintSubOption = 0;
            this.grdRecurrentOfferings.SelectedSubgroupID = 0;
            this.grdRecurrentOfferings.SelectedSubgroupTempTable = "";
            this.grdRecurrentOfferings.ShowAddButton = false;
            this.grdRecurrentOfferings.ShowAddToFavoritesButton = false;
            this.grdRecurrentOfferings.ShowCloseButton = false;
            this.grdRecurrentOfferings.ShowCommandButtonBar = false;
            this.grdRecurrentOfferings.ShowCopyButton = false;
            this.grdRecurrentOfferings.ShowCustom1Button = false;
            this.grdRecurrentOfferings.ShowCustom2Button = false;
            this.grdRecurrentOfferings.ShowCustom3Button = false;
            this.grdRecurrentOfferings.ShowCustom4Button = false;
            this.grdRecurrentOfferings.ShowDeleteButton = false;
            this.grdRecurrentOfferings.ShowEditButton = false;
            this.grdRecurrentOfferings.ShowLimitPanel = false;
            this.grdRecurrentOfferings.ShowPrintButton = false;
            this.grdRecurrentOfferings.ShowRowCount = false;
            this.grdRecurrentOfferings.ShowSearchBar = false;
            this.grdRecurrentOfferings.ShowSubgroupButton = false;
            this.grdRecurrentOfferings.Size = new System.Drawing.Size(757, 606);
            this.grdRecurrentOfferings.SuspendDataSourceRefresh = false;
            this.grdRecurrentOfferings.TabIndex = 3;
            // 
            // pgSummaries
            // 
            this.pgSummaries.Controls.Add(this.tabSummaries);
            this.pgSummaries.ImageIndex = 1;
            this.pgSummaries.Location = new System.Drawing.Point(4, 44);
            this.pgSummaries.Name = "pgSummaries";
            this.pgSummaries.Size = new System.Drawing.Size(917, 623);
            this.pgSummaries.TabIndex = 1;
            this.pgSummaries.Text = "Summaries";
            this.pgSummaries.UseVisualStyleBackColor = true;
            // 
            // tabSummaries
            // 
            this.tabSummaries.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabSummaries.Controls.Add(this.pgByFundYear);
            this.tabSummaries.Controls.Add(this.pgByFundYearAcross);
            this.tabSummaries.Controls.Add(this.pgByFundYearMonth);
            this.tabSummaries.Controls.Add(this.pgByFundDay);
            this.tabSummaries.Controls.Add(this.pgByYearMonth);
            this.tabSummaries.Controls.Add(this.pgByContributorYear);
            this.tabSummaries.Controls.Add(this.pgByContributorFundYear);
            this.tabSummaries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSummaries.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabSummaries.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSummaries.ItemSize = new System.Drawing.Size(35, 180);
            this.tabSummaries.Location = new System.Drawing.Point(0, 0);
            this.tabSummaries.Multiline = true;
            this.tabSummaries.Name = "tabSummaries";
            this.tabSummaries.Padding = new System.Drawing.Point(8, 4);
            this.tabSummaries.SelectedIndex = 0;
            this.tabSummaries.Size = new System.Drawing.Size(917, 623);
            this.tabSummaries.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabSummaries.TabIndex = 3;
            this.tabSummaries.SelectedIndexChanged += new System.EventHandler(this.tabSummary_SelectedIndexChanged);
            // 
            // pgByFundYear
            // 
            this.pgByFundYear.BackColor = System.Drawing.Color.White;
            this.pgByFundYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgByFundYear.Controls.Add(this.grdByFundYear);
            this.pgByFundYear.Location = new System.Drawing.Point(184, 4);
            this.pgByFundYear.Name = "pgByFundYear";
            this.pgByFundYear.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgByFundYear.Size = new System.Drawing.Size(729, 615);
            this.pgByFundYear.TabIndex = 8;
            this.pgByFundYear.Text = "By fund, year";
            // 
            // grdByFundYear
            // 
            this.grdByFundYear.BackColor = System.Drawing.Color.White;
            this.grdByFundYear.ColumnNameForDisplayText = "";
            this.grdByFundYear.DataGridID = 0;
            this.grdByFundYear.DataGridIsLoading = false;
            this.grdByFundYear.DataGridWasDoubleClicked = false;
            this.grdByFundYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdByFundYear.Filter1Description = "";
            this.grdByFundYear.GridDisplayName = "By Fund, Year";
            this.grdByFundYear.HasMonthSearchColumn = false;
            this.grdByFundYear.InactiveRecordColumnName = "";
            this.grdByFundYear.InactiveRecordColumnValue = false;
            this.grdByFundYear.IsGridViewSourceRefreshRequired = false;
            this.grdByFundYear.LimitValue = 0;
            this.grdByFundYear.Location = new System.Drawing.Point(0, 7);
            this.grdByFundYear.MaximumLengthOfNumericSearchText = 20;
            this.grdByFundYear.Name = "grdByFundYear";
            this.grdByFundYear.PrintSubOption1 = "";
            this.grdByFundYear.PrintSubOption2 = "";
            this.grdByFundYear.PrintSubOption3 = "";
            this.grdByFundYear.SelectedHouseID = 0;
            this.grdByFundYear.SelectedListCategory = "";
            this.grdByFundYear.SelectedListName = "";
            this.grdByFundYear.SelectedListType = 0;
            this.grdByFundYear.SelectedPersonID = 0;
            this.grdByFundYear.SelectedPrintOption = "";
            this.grdByFundYear.SelectedPrintOptionDisplayText = "";
            this.grdByFundYear.SelectedPrintSubOption = 0;
            this.grdByFundYear.SelectedSubgroupID = 0;
            this.grdByFundYear.SelectedSubgroupTempTable = "";
            this.grdByFundYear.ShowAddButton = false;
            this.grdByFundYear.ShowAddToFavoritesButton = false;
            this.grdByFundYear.ShowCloseButton = false;
            this.grdByFundYear.ShowCommandButtonBar = false;
            this.grdByFundYear.ShowCopyButton = false;
            this.grdByFundYear.ShowCustom1Button = false;
            this.grdByFundYear.ShowCustom2Button = false;
            this.grdByFundYear.ShowCustom3Button = false;
            this.grdByFundYear.ShowCustom4Button = false;
            this.grdByFundYear.ShowDeleteButton = false;
            this.grdByFundYear.ShowEditButton = false;
            this.grdByFundYear.ShowLimitPanel = false;
            this.grdByFundYear.ShowPrintButton = false;
            this.grdByFundYear.ShowRowCount = false;
            this.grdByFundYear.ShowSearchBar = false;
            this.grdByFundYear.ShowSubgroupButton = false;
            this.grdByFundYear.Size = new System.Drawing.Size(727, 606);
            this.grdByFundYear.SuspendDataSourceRefresh = false;
            this.grdByFundYear.TabIndex = 2;
            // 
            // pgByFundYearAcross
            // 
            this.pgByFundYearAcross.BackColor = System.Drawing.Color.White;
            this.pgByFundYearAcross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgByFundYearAcross.Controls.Add(this.grdByFundYearAcross);
            this.pgByFundYearAcross.Location = new System.Drawing.Point(184, 4);
            this.pgByFundYearAcross.Name = "pgByFundYearAcross";
            this.pgByFundYearAcross.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgByFundYearAcross.Size = new System.Drawing.Size(729, 615);
            this.pgByFundYearAcross.TabIndex = 9;
            this.pgByFundYearAcross.Text = "By fund, year (across)";
            // 
            // grdByFundYearAcross
            // 
            this.grdByFundYearAcross.BackColor = System.Drawing.Color.White;
            this.grdByFundYearAcross.ColumnNameForDisplayText = "";
            this.grdByFundYearAcross.DataGridID = 0;
            this.grdByFundYearAcross.DataGridIsLoading = false;
            this.grdByFundYearAcross.DataGridWasDoubleClicked = false;
            this.grdByFundYearAcross.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdByFundYearAcross.Filter1Description = "";
            this.grdByFundYearAcross.GridDisplayName = "Events by Year";
            this.grdByFundYearAcross.HasMonthSearchColumn = false;
            this.grdByFundYearAcross.InactiveRecordColumnName = "";
            this.grdByFundYearAcross.InactiveRecordColumnValue = false;
            this.grdByFundYearAcross.IsGridViewSourceRefreshRequired = false;
            this.grdByFundYearAcross.LimitValue = 0;
            this.grdByFundYearAcross.Location = new System.Drawing.Point(0, 7);
            this.grdByFundYearAcross.MaximumLengthOfNumericSearchText = 20;
            this.grdByFundYearAcross.Name = "grdByFundYearAcross";
            this.grdByFundYearAcross.PrintSubOption1 = "";
            this.grdByFundYearAcross.PrintSubOption2 = "";
            this.grdByFundYearAcross.PrintSubOption3 = "";
            this.grdByFundYearAcross.SelectedHouseID = 0;
            this.grdByFundYearAcross.SelectedListCategory = "";
            this.grdByFundYearAcross.SelectedListName = "";
            this.grdByFundYearAcross.SelectedListType = 0;
            this.grdByFundYearAcross.SelectedPersonID = 0;
            this.grdByFundYearAcross.SelectedPrintOption = "";
            this.grdByFundYearAcross.SelectedPrintOptionDisplayText = "";
            this.grdByFundYearAcross.SelectedPrintSubOption = 0;
            this.grdByFundYearAcross.SelectedSubgroupID = 0;
            this.grdByFundYearAcross.SelectedSubgroupTempTable = "";
            this.grdByFundYearAcross.ShowAddButton = false;
            this.grdByFundYearAcross.ShowAddToFavoritesButton = false;
            this.grdByFundYearAcross.ShowCloseButton = false;
            this.grdByFundYearAcross.ShowCommandButtonBar = false;
            this.grdByFundYearAcross.ShowCopyButton = false;
            this.grdByFundYearAcross.ShowCustom1Button = false;
            this.grdByFundYearAcross.ShowCustom2Button = false;
            this.grdByFundYearAcross.ShowCustom3Button = false;
            this.grdByFundYearAcross.ShowCustom4Button = false;
            this.grdByFundYearAcross.ShowDeleteButton = false;
            this.grdByFundYearAcross.ShowEditButton = false;
            this.grdByFundYearAcross.ShowLimitPanel = false;
            this.grdByFundYearAcross.ShowPrintButton = false;
            this.grdByFundYearAcross.ShowRowCount = false;
            this.grdByFundYearAcross.ShowSearchBar = false;
            this.grdByFundYearAcross.ShowSubgroupButton = false;
            this.grdByFundYearAcross.Size = new System.Drawing.Size(727, 606);
            this.grdByFundYearAcross.SuspendDataSourceRefresh = false;
            this.grdByFundYearAcross.TabIndex = 2;
            // 
            // pgByFundYearMonth
            // 
            this.pgByFundYearMonth.BackColor = System.Drawing.Color.White;
            this.pgByFundYearMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgByFundYearMonth.Controls.Add(this.grdByFundYearMonth);
            this.pgByFundYearMonth.Location = new System.Drawing.Point(184, 4);
            this.pgByFundYearMonth.Name = "pgByFundYearMonth";
            this.pgByFundYearMonth.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgByFundYearMonth.Size = new System.Drawing.Size(729, 615);
            this.pgByFundYearMonth.TabIndex = 7;
            this.pgByFundYearMonth.Text = "By fund, year, month";
            // 
            // grdByFundYearMonth
            // 
            this.grdByFundYearMonth.BackColor = System.Drawing.Color.White;
            this.grdByFundYearMonth.ColumnNameForDisplayText = "";
            this.grdByFundYearMonth.DataGridID = 0;
            this.grdByFundYearMonth.DataGridIsLoading = false;
            this.grdByFundYearMonth.DataGridWasDoubleClicked = false;
            this.grdByFundYearMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdByFundYearMonth.Filter1Description = "";
            this.grdByFundYearMonth.GridDisplayName = "Events by Year";
            this.grdByFundYearMonth.HasMonthSearchColumn = false;
            this.grdByFundYearMonth.InactiveRecordColumnName = "";
            this.grdByFundYearMonth.InactiveRecordColumnValue = false;
            this.grdByFundYearMonth.IsGridViewSourceRefreshRequired = false;
            this.grdByFundYearMonth.LimitValue = 0;
            this.grdByFundYearMonth.Location = new System.Drawing.Point(0, 7);
            this.grdByFundYearMonth.MaximumLengthOfNumericSearchText = 20;
            this.grdByFundYearMonth.Name = "grdByFundYearMonth";
            this.grdByFundYearMonth.PrintSubOption1 = "";
            this.grdByFundYearMonth.PrintSubOption2 = "";
            this.grdByFundYearMonth.PrintSubOption3 = "";
            this.grdByFundYearMonth.SelectedHouseID = 0;
            this.grdByFundYearMonth.SelectedListCategory = "";
            this.grdByFundYearMonth.SelectedListName = "";
            this.grdByFundYearMonth.SelectedListType = 0;
            this.grdByFundYearMonth.SelectedPersonID = 0;
            this.grdByFundYearMonth.SelectedPrintOption = "";
            this.grdByFundYearMonth.SelectedPrintOptionDisplayText = "";
            this.grdByFundYearMonth.SelectedPrintSubOption = 0;
            this.grdByFundYearMonth.SelectedSubgroupID = 0;
            this.grdByFundYearMonth.SelectedSubgroupTempTable = "";
            this.grdByFundYearMonth.ShowAddButton = false;
            this.grdByFundYearMonth.ShowAddToFavoritesButton = false;
            this.grdByFundYearMonth.ShowCloseButton = false;
            this.grdByFundYearMonth.ShowCommandButtonBar = false;
            this.grdByFundYearMonth.ShowCopyButton = false;
            this.grdByFundYearMonth.ShowCustom1Button = false;
            this.grdByFundYearMonth.ShowCustom2Button = false;
            this.grdByFundYearMonth.ShowCustom3Button = false;
            this.grdByFundYearMonth.ShowCustom4Button = false;
            this.grdByFundYearMonth.ShowDeleteButton = false;
            this.grdByFundYearMonth.ShowEditButton = false;
            this.grdByFundYearMonth.ShowLimitPanel = false;
            this.grdByFundYearMonth.ShowPrintButton = false;
            this.grdByFundYearMonth.ShowRowCount = false;
            this.grdByFundYearMonth.ShowSearchBar = false;
            this.grdByFundYearMonth.ShowSubgroupButton = false;
            this.grdByFundYearMonth.Size = new System.Drawing.Size(727, 606);
            this.grdByFundYearMonth.SuspendDataSourceRefresh = false;
            this.grdByFundYearMonth.TabIndex = 2;
            // 
            // pgByFundDay
            // 
            this.pgByFundDay.BackColor = System.Drawing.Color.White;
            this.pgByFundDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgByFundDay.Controls.Add(this.grdByFundDay);
            this.pgByFundDay.Location = new System.Drawing.Point(184, 4);
            this.pgByFundDay.Name = "pgByFundDay";
            this.pgByFundDay.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgByFundDay.Size = new System.Drawing.Size(729, 615);
            this.pgByFundDay.TabIndex = 6;
            this.pgByFundDay.Text = "By fund, day";
            // 
            // grdByFundDay
            // 
            this.grdByFundDay.BackColor = System.Drawing.Color.White;
            this.grdByFundDay.ColumnNameForDisplayText = "";
            this.grdByFundDay.DataGridID = 0;
            this.grdByFundDay.DataGridIsLoading = false;
            this.grdByFundDay.DataGridWasDoubleClicked = false;
            this.grdByFundDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdByFundDay.Filter1Description = "";
            this.grdByFundDay.GridDisplayName = "Enrollees";
            this.grdByFundDay.HasMonthSearchColumn = false;
            this.grdByFundDay.InactiveRecordColumnName = "";
            this.grdByFundDay.InactiveRecordColumnValue = false;
            this.grdByFundDay.IsGridViewSourceRefreshRequired = false;
            this.grdByFundDay.LimitValue = 0;
            this.grdByFundDay.Location = new System.Drawing.Point(0, 7);
            this.grdByFundDay.MaximumLengthOfNumericSearchText = 20;
            this.grdByFundDay.Name = "grdByFundDay";
            this.grdByFundDay.PrintSubOption1 = "";
            this.grdByFundDay.PrintSubOption2 = "";
            this.grdByFundDay.PrintSubOption3 = "";
            this.grdByFundDay.SelectedHouseID = 0;
            this.grdByFundDay.SelectedListCategory = "";
            this.grdByFundDay.SelectedListName = "";
            this.grdByFundDay.SelectedListType = 0;
            this.grdByFundDay.SelectedPersonID = 0;
            this.grdByFundDay.SelectedPrintOption = "";
            this.grdByFundDay.SelectedPrintOptionDisplayText = "";
            this.grdByFundDay.SelectedPrintSubOption = 0;
            this.grdByFundDay.SelectedSubgroupID = 0;
            this.grdByFundDay.SelectedSubgroupTempTable = "";
            this.grdByFundDay.ShowAddButton = false;
            this.grdByFundDay.ShowAddToFavoritesButton = false;
            this.grdByFundDay.ShowCloseButton = false;
            this.grdByFundDay.ShowCommandButtonBar = false;
            this.grdByFundDay.ShowCopyButton = false;
            this.grdByFundDay.ShowCustom1Button = false;
            this.grdByFundDay.ShowCustom2Button = false;
            this.grdByFundDay.ShowCustom3Button = false;
            this.grdByFundDay.ShowCustom4Button = false;
            this.grdByFundDay.ShowDeleteButton = false;
            this.grdByFundDay.ShowEditButton = false;
            this.grdByFundDay.ShowLimitPanel = false;
            this.grdByFundDay.ShowPrintButton = false;
            this.grdByFundDay.ShowRowCount = false;
            this.grdByFundDay.ShowSearchBar = false;
            this.grdByFundDay.ShowSubgroupButton = false;
            this.grdByFundDay.Size = new System.Drawing.Size(727, 606);
            this.grdByFundDay.SuspendDataSourceRefresh = false;
            this.grdByFundDay.TabIndex = 0;
            // 
            // pgByYearMonth
            // 
            this.pgByYearMonth.BackColor = System.Drawing.Color.White;
            this.pgByYearMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgByYearMonth.Controls.Add(this.grdByYearMonth);
            this.pgByYearMonth.Location = new System.Drawing.Point(184, 4);
            this.pgByYearMonth.Name = "pgByYearMonth";
            this.pgByYearMonth.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgByYearMonth.Size = new System.Drawing.Size(729, 615);
            this.pgByYearMonth.TabIndex = 1;
            this.pgByYearMonth.Text = "By year and month";
            // 
            // grdByYearMonth
            // 
            this.grdByYearMonth.BackColor = System.Drawing.Color.White;
            this.grdByYearMonth.ColumnNameForDisplayText = "";
            this.grdByYearMonth.DataGridID = 0;
            this.grdByYearMonth.DataGridIsLoading = false;
            this.grdByYearMonth.DataGridWasDoubleClicked = false;
            this.grdByYearMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdByYearMonth.Filter1Description = "";
            this.grdByYearMonth.GridDisplayName = "By Year, Month";
            this.grdByYearMonth.HasMonthSearchColumn = false;
            this.grdByYearMonth.InactiveRecordColumnName = "";
            this.grdByYearMonth.InactiveRecordColumnValue = false;
            this.grdByYearMonth.IsGridViewSourceRefreshRequired = false;
            this.grdByYearMonth.LimitValue = 0;
            this.grdByYearMonth.Location = new System.Drawing.Point(0, 7);
            this.grdByYearMonth.MaximumLengthOfNumericSearchText = 20;
            this.grdByYearMonth.Name = "grdByYearMonth";
            this.grdByYearMonth.PrintSubOption1 = "";
            this.grdByYearMonth.PrintSubOption2 = "";
            this.grdByYearMonth.PrintSubOption3 = "";
            this.grdByYearMonth.SelectedHouseID = 0;
            this.grdByYearMonth.SelectedListCategory = "";
            this.grdByYearMonth.SelectedListName = "";
            this.grdByYearMonth.SelectedListType = 0;
            this.grdByYearMonth.SelectedPersonID = 0;
            this.grdByYearMonth.SelectedPrintOption = "";
            this.grdByYearMonth.SelectedPrintOptionDisplayText = "";
            this.grdByYearMonth.SelectedPrintSubOption = 0;
            this.grdByYearMonth.SelectedSubgroupID = 0;
            this.grdByYearMonth.SelectedSubgroupTempTable = "";
            this.grdByYearMonth.ShowAddButton = false;
            this.grdByYearMonth.ShowAddToFavoritesButton = false;
            this.grdByYearMonth.ShowCloseButton = false;
            this.grdByYearMonth.ShowCommandButtonBar = false;
            this.grdByYearMonth.ShowCopyButton = false;
            this.grdByYearMonth.ShowCustom1Button = false;
            this.grdByYearMonth.ShowCustom2Button = false;
            this.grdByYearMonth.ShowCustom3Button = false;
            this.grdByYearMonth.ShowCustom4Button = false;
            this.grdByYearMonth.ShowDeleteButton = false;
            this.grdByYearMonth.ShowEditButton = false;
            this.grdByYearMonth.ShowLimitPanel = false;
            this.grdByYearMonth.ShowPrintButton = false;
            this.grdByYearMonth.ShowRowCount = false;
            this.grdByYearMonth.ShowSearchBar = false;
            this.grdByYearMonth.ShowSubgroupButton = false;
            this.grdByYearMonth.Size = new System.Drawing.Size(727, 606);
            this.grdByYearMonth.SuspendDataSourceRefresh = false;
            this.grdByYearMonth.TabIndex = 1;
            // 
            // pgByContributorYear
            // 
            this.pgByContributorYear.BackColor = System.Drawing.Color.White;
            this.pgByContributorYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgByContributorYear.Controls.Add(this.grdByContributorYear);
            this.pgByContributorYear.Location = new System.Drawing.Point(184, 4);
            this.pgByContributorYear.Name = "pgByContributorYear";
            this.pgByContributorYear.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgByContributorYear.Size = new System.Drawing.Size(729, 615);
            this.pgByContributorYear.TabIndex = 3;
            this.pgByContributorYear.Text = "By contributor, year";
            // 
            // pgByContributorFundYear
            // 
            this.pgByContributorFundYear.BackColor = System.Drawing.Color.White;
            this.pgByContributorFundYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgByContributorFundYear.Controls.Add(this.grdByContributorFundYear);
            this.pgByContributorFundYear.Location = new System.Drawing.Point(184, 4);
            this.pgByContributorFundYear.Name = "pgByContributorFundYear";
            this.pgByContributorFundYear.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgByContributorFundYear.Size = new System.Drawing.Size(729, 615);
            this.pgByContributorFundYear.TabIndex = 5;
            this.pgByContributorFundYear.Text = "By contributor, fund, year";
            // 
            // grdByContributorFundYear
            // 
            this.grdByContributorFundYear.BackColor = System.Drawing.Color.White;
            this.grdByContributorFundYear.ColumnNameForDisplayText = "";
            this.grdByContributorFundYear.DataGridID = 0;
            this.grdByContributorFundYear.DataGridIsLoading = false;
            this.grdByContributorFundYear.DataGridWasDoubleClicked = false;
            this.grdByContributorFundYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdByContributorFundYear.Filter1Description = "";
            this.grdByContributorFundYear.GridDisplayName = "By Contributor, Fund, Year";
            this.grdByContributorFundYear.HasMonthSearchColumn = false;
            this.grdByContributorFundYear.InactiveRecordColumnName = "";
            this.grdByContributorFundYear.InactiveRecordColumnValue = false;
            this.grdByContributorFundYear.IsGridViewSourceRefreshRequired = false;
            this.grdByContributorFundYear.LimitValue = 0;
            this.grdByContributorFundYear.Location = new System.Drawing.Point(0, 7);
            this.grdByContributorFundYear.MaximumLengthOfNumericSearchText = 20;
            this.grdByContributorFundYear.Name = "grdByContributorFundYear";
            this.grdByContributorFundYear.PrintSubOption1 = "";
            this.grdByContributorFundYear.PrintSubOption2 = "";
            this.grdByContributorFundYear.PrintSubOption3 = "";
            this.grdByContributorFundYear.SelectedHouseID = 0;
            this.grdByContributorFundYear.SelectedListCategory = "";
            this.grdByContributorFundYear.SelectedListName = "";
            this.grdByContributorFundYear.SelectedListType = 0;
            this.grdByContributorFundYear.SelectedPersonID = 0;
            this.grdByContributorFundYear.SelectedPrintOption = "";
            this.grdByContributorFundYear.SelectedPrintOptionDisplayText = "";
            this.grdByContributorFundYear.SelectedPrintSubOption = 0;
            this.grdByContributorFundYear.SelectedSubgroupID = 0;
            this.grdByContributorFundYear.SelectedSubgroupTempTable = "";
            this.grdByContributorFundYear.ShowAddButton = false;
            this.grdByContributorFundYear.ShowAddToFavoritesButton = false;
            this.grdByContributorFundYear.ShowCloseButton = false;
            this.grdByContributorFundYear.ShowCommandButtonBar = false;
            this.grdByContributorFundYear.ShowCopyButton = false;
            this.grdByContributorFundYear.ShowCustom1Button = false;
            this.grdByContributorFundYear.ShowCustom2Button = false;
            this.grdByContributorFundYear.ShowCustom3Button = false;
            this.grdByContributorFundYear.ShowCustom4Button = false;
            this.grdByContributorFundYear.ShowDeleteButton = false;
            this.grdByContributorFundYear.ShowEditButton = false;
            this.grdByContributorFundYear.ShowLimitPanel = false;
            this.grdByContributorFundYear.ShowPrintButton = false;
            this.grdByContributorFundYear.ShowRowCount = false;
            this.grdByContributorFundYear.ShowSearchBar = false;
            this.grdByContributorFundYear.ShowSubgroupButton = false;
            this.grdByContributorFundYear.Size = new System.Drawing.Size(727, 606);
            this.grdByContributorFundYear.SuspendDataSourceRefresh = false;
            this.grdByContributorFundYear.TabIndex = 2;
            // 
            // pgReports
            // 
            this.pgReports.Controls.Add(this.pnlReportSettings);
            this.pgReports.Controls.Add(this.pnlReportsList);
            this.pgReports.ImageIndex = 2;
            this.pgReports.Location = new System.Drawing.Point(4, 44);
            this.pgReports.Name = "pgReports";
            this.pgReports.Size = new System.Drawing.Size(917, 623);
            this.pgReports.TabIndex = 8;
            this.pgReports.Text = "Reports";
            this.pgReports.UseVisualStyleBackColor = true;
            // 
            // pnlReportSettings
            // 
            this.pnlReportSettings.BackColor = System.Drawing.Color.White;
            this.pnlReportSettings.Controls.Add(this.pnlReportSettingsScrollableSection);
            this.pnlReportSettings.Controls.Add(this.pnlReportCommands);
            this.pnlReportSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportSettings.Location = new System.Drawing.Point(260, 0);
            this.pnlReportSettings.Name = "pnlReportSettings";
            this.pnlReportSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnlReportSettings.Size = new System.Drawing.Size(657, 623);
            this.pnlReportSettings.TabIndex = 2;
            // 
            // pnlReportSettingsScrollableSection
            // 
            this.pnlReportSettingsScrollableSection.AutoScroll = true;
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportInclude);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportSortingAndFormatting);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportSearchBy);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportDateOrYearRange);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportAttRoster);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportFilters);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportSetting_Top);
            this.pnlReportSettingsScrollableSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportSettingsScrollableSection.Location = new System.Drawing.Point(0, 0);
            this.pnlReportSettingsScrollableSection.Name = "pnlReportSettingsScrollableSection";
            this.pnlReportSettingsScrollableSection.Size = new System.Drawing.Size(657, 569);
            this.pnlReportSettingsScrollableSection.TabIndex = 0;
            // 
            // pnlReportInclude
            // 
            this.pnlReportInclude.Controls.Add(this.btnReportIncludeNone);
            this.pnlReportInclude.Controls.Add(this.btnReportIncludeAll);
            this.pnlReportInclude.Controls.Add(this.lboReportInclude);
            this.pnlReportInclude.Controls.Add(this.lblReportInclude);
            this.pnlReportInclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportInclude.Location = new System.Drawing.Point(0, 447);
            this.pnlReportInclude.Name = "pnlReportInclude";
            this.pnlReportInclude.Size = new System.Drawing.Size(657, 111);
            this.pnlReportInclude.TabIndex = 6;
            // 
            // lboReportInclude
            // 
            this.lboReportInclude.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lboReportInclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lboReportInclude.CheckOnClick = true;
            this.lboReportInclude.ColumnWidth = 180;
            this.lboReportInclude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboReportInclude.FormattingEnabled = true;
            this.lboReportInclude.IntegralHeight = false;
            this.lboReportInclude.Items.AddRange(new object[] {
            "Current address",
            "Phone and e-mail",
            "Birth, age and sex",
            "Family information",
            "Member information",
            "Visit information"});
            this.lboReportInclude.Location = new System.Drawing.Point(33, 24);
            this.lboReportInclude.MultiColumn = true;
            this.lboReportInclude.Name = "lboReportInclude";
            this.lboReportInclude.Size = new System.Drawing.Size(599, 70);
            this.lboReportInclude.TabIndex = 1;
            // 
            // lblReportInclude
            // 
            this.lblReportInclude.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportInclude.ForeColor = System.Drawing.Color.Blue;
            this.lblReportInclude.Location = new System.Drawing.Point(30, 6);
            this.lblReportInclude.Name = "lblReportInclude";
            this.lblReportInclude.Size = new System.Drawing.Size(216, 18);
            this.lblReportInclude.TabIndex = 0;
            this.lblReportInclude.Text = "Include";
            this.lblReportInclude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportSortingAndFormatting
            // 
            this.pnlReportSortingAndFormatting.Controls.Add(this.pnlReportLayout);
            this.pnlReportSortingAndFormatting.Controls.Add(this.pnlReportSortingGrouping);
            this.pnlReportSortingAndFormatting.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportSortingAndFormatting.Location = new System.Drawing.Point(0, 381);
            this.pnlReportSortingAndFormatting.Name = "pnlReportSortingAndFormatting";
            this.pnlReportSortingAndFormatting.Size = new System.Drawing.Size(657, 66);
            this.pnlReportSortingAndFormatting.TabIndex = 5;
            // 
            // pnlReportLayout
            // 
            this.pnlReportLayout.Controls.Add(this.rdoReportLayout2);
            this.pnlReportLayout.Controls.Add(this.rdoReportLayout1);
            this.pnlReportLayout.Controls.Add(this.lblReportLayout);
            this.pnlReportLayout.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportLayout.Location = new System.Drawing.Point(284, 0);
            this.pnlReportLayout.Name = "pnlReportLayout";
            this.pnlReportLayout.Size = new System.Drawing.Size(303, 66);
            this.pnlReportLayout.TabIndex = 1;
            this.pnlReportLayout.Visible = false;
            this.pnlReportLayout.VisibleChanged += new System.EventHandler(this.pnlReportLayout_VisibleChanged);
            // 
            // rdoReportLayout2
            // 
            this.rdoReportLayout2.AutoSize = true;
            this.rdoReportLayout2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoReportLayout2.Location = new System.Drawing.Point(172, 25);
            this.rdoReportLayout2.Name = "rdoReportLayout2";
            this.rdoReportLayout2.Size = new System.Drawing.Size(108, 19);
            this.rdoReportLayout2.TabIndex = 2;
            this.rdoReportLayout2.Text = "Down the page";
            this.rdoReportLayout2.UseVisualStyleBackColor = true;
            // 
            // rdoReportLayout1
            // 
            this.rdoReportLayout1.AutoSize = true;
            this.rdoReportLayout1.Checked = true;
            this.rdoReportLayout1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoReportLayout1.Location = new System.Drawing.Point(36, 25);
            this.rdoReportLayout1.Name = "rdoReportLayout1";
            this.rdoReportLayout1.Size = new System.Drawing.Size(112, 19);
            this.rdoReportLayout1.TabIndex = 1;
            this.rdoReportLayout1.TabStop = true;
            this.rdoReportLayout1.Text = "Across the page";
            this.rdoReportLayout1.UseVisualStyleBackColor = true;
            // 
            // lblReportLayout
            // 
            this.lblReportLayout.AutoSize = true;
            this.lblReportLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportLayout.ForeColor = System.Drawing.Color.Blue;
            this.lblReportLayout.Location = new System.Drawing.Point(33, 6);
            this.lblReportLayout.Name = "lblReportLayout";
            this.lblReportLayout.Size = new System.Drawing.Size(44, 14);
            this.lblReportLayout.TabIndex = 0;
            this.lblReportLayout.Text = "Layout";
            this.lblReportLayout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportSortingGrouping
            // 
            this.pnlReportSortingGrouping.Controls.Add(this.cboReportSortBy);
            this.pnlReportSortingGrouping.Controls.Add(this.lblReportSortBy);
            this.pnlReportSortingGrouping.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportSortingGrouping.Location = new System.Drawing.Point(0, 0);
            this.pnlReportSortingGrouping.Name = "pnlReportSortingGrouping";
            this.pnlReportSortingGrouping.Size = new System.Drawing.Size(284, 66);
            this.pnlReportSortingGrouping.TabIndex = 0;
            this.pnlReportSortingGrouping.VisibleChanged += new System.EventHandler(this.pnlReportSortingGrouping_VisibleChanged);
            // 
            // cboReportSortBy
            // 
            this.cboReportSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportSortBy.FormattingEnabled = true;
            this.cboReportSortBy.Items.AddRange(new object[] {
            "Person",
            "Family",
            "Ministry group",
            "Person assigned",
            "Zipcode",
            "Sunday School grade"});
            this.cboReportSortBy.Location = new System.Drawing.Point(33, 23);
            this.cboReportSortBy.Name = "cboReportSortBy";
            this.cboReportSortBy.Size = new System.Drawing.Size(245, 24);
            this.cboReportSortBy.TabIndex = 1;
            // 
            // lblReportSortBy
            // 
            this.lblReportSortBy.AutoSize = true;
            this.lblReportSortBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportSortBy.ForeColor = System.Drawing.Color.Blue;
            this.lblReportSortBy.Location = new System.Drawing.Point(30, 6);
            this.lblReportSortBy.Name = "lblReportSortBy";
            this.lblReportSortBy.Size = new System.Drawing.Size(88, 14);
            this.lblReportSortBy.TabIndex = 0;
            this.lblReportSortBy.Text = "Sort / group by";
            this.lblReportSortBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportSearchBy
            // 
            this.pnlReportSearchBy.Controls.Add(this.chkReportSearchBy_Aggregate);
            this.pnlReportSearchBy.Controls.Add(this.rdoReportSearchByEvent);
            this.pnlReportSearchBy.Controls.Add(this.rdoReportSearchByType);
            this.pnlReportSearchBy.Controls.Add(this.chkReportSearchBy_HideInactive);
            this.pnlReportSearchBy.Controls.Add(this.lblReportSearchBy);
            this.pnlReportSearchBy.Controls.Add(this.lboReportSearchBy);
            this.pnlReportSearchBy.Controls.Add(this.btnReportSearchByNone);
            this.pnlReportSearchBy.Controls.Add(this.btnReportSearchByAll);
            this.pnlReportSearchBy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportSearchBy.Location = new System.Drawing.Point(0, 307);
            this.pnlReportSearchBy.Name = "pnlReportSearchBy";
            this.pnlReportSearchBy.Size = new System.Drawing.Size(657, 74);
            this.pnlReportSearchBy.TabIndex = 4;
            // 
            // rdoReportSearchByEvent
            // 
            this.rdoReportSearchByEvent.AutoSize = true;
            this.rdoReportSearchByEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoReportSearchByEvent.Location = new System.Drawing.Point(185, 2);
            this.rdoReportSearchByEvent.Name = "rdoReportSearchByEvent";
            this.rdoReportSearchByEvent.Size = new System.Drawing.Size(61, 19);
            this.rdoReportSearchByEvent.TabIndex = 3;
            this.rdoReportSearchByEvent.Text = "Events";
            this.rdoReportSearchByEvent.UseVisualStyleBackColor = true;
            this.rdoReportSearchByEvent.CheckedChanged += new System.EventHandler(this.rdoReportSearchByEvent_CheckedChanged);
            // 
            // rdoReportSearchByType
            // 
            this.rdoReportSearchByType.AutoSize = true;
            this.rdoReportSearchByType.Checked = true;
            this.rdoReportSearchByType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoReportSearchByType.Location = new System.Drawing.Point(112, 2);
            this.rdoReportSearchByType.Name = "rdoReportSearchByType";
            this.rdoReportSearchByType.Size = new System.Drawing.Size(57, 19);
            this.rdoReportSearchByType.TabIndex = 2;
            this.rdoReportSearchByType.TabStop = true;
            this.rdoReportSearchByType.Text = "Types";
            this.rdoReportSearchByType.UseVisualStyleBackColor = true;
            this.rdoReportSearchByType.CheckedChanged += new System.EventHandler(this.rdoReportSearchByType_CheckedChanged);
            // 
            // chkReportSearchBy_HideInactive
            // 
            this.chkReportSearchBy_HideInactive.AutoSize = true;
            this.chkReportSearchBy_HideInactive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReportSearchBy_HideInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReportSearchBy_HideInactive.Location = new System.Drawing.Point(396, 3);
            this.chkReportSearchBy_HideInactive.Name = "chkReportSearchBy_HideInactive";
            this.chkReportSearchBy_HideInactive.Size = new System.Drawing.Size(120, 17);
            this.chkReportSearchBy_HideInactive.TabIndex = 5;
            this.chkReportSearchBy_HideInactive.Text = "Hide inactive events";
            this.chkReportSearchBy_HideInactive.UseVisualStyleBackColor = true;
            this.chkReportSearchBy_HideInactive.Visible = false;
            this.chkReportSearchBy_HideInactive.CheckedChanged += new System.EventHandler(this.chkReportSearchByHide_CheckedChanged);
            // 
            // lblReportSearchBy
            // 
            this.lblReportSearchBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportSearchBy.ForeColor = System.Drawing.Color.Blue;
            this.lblReportSearchBy.Location = new System.Drawing.Point(30, 3);
            this.lblReportSearchBy.Name = "lblReportSearchBy";
            this.lblReportSearchBy.Size = new System.Drawing.Size(77, 21);
            this.lblReportSearchBy.TabIndex = 0;
            this.lblReportSearchBy.Text = "Search by";
            this.lblReportSearchBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lboReportSearchBy
            // 
            this.lboReportSearchBy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lboReportSearchBy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lboReportSearchBy.CheckOnClick = true;
            this.lboReportSearchBy.ColumnWidth = 180;
            this.lboReportSearchBy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboReportSearchBy.FormattingEnabled = true;
            this.lboReportSearchBy.IntegralHeight = false;
            this.lboReportSearchBy.Location = new System.Drawing.Point(33, 24);
            this.lboReportSearchBy.MultiColumn = true;
            this.lboReportSearchBy.Name = "lboReportSearchBy";
            this.lboReportSearchBy.Size = new System.Drawing.Size(599, 28);
            this.lboReportSearchBy.TabIndex = 1;
            // 
            // pnlReportDateOrYearRange
            // 
            this.pnlReportDateOrYearRange.Controls.Add(this.pnlReportYear);
            this.pnlReportDateOrYearRange.Controls.Add(this.pnlReportDate);
            this.pnlReportDateOrYearRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportDateOrYearRange.Location = new System.Drawing.Point(0, 241);
            this.pnlReportDateOrYearRange.Name = "pnlReportDateOrYearRange";
            this.pnlReportDateOrYearRange.Size = new System.Drawing.Size(657, 66);
            this.pnlReportDateOrYearRange.TabIndex = 3;
            // 
            // pnlReportYear
            // 
            this.pnlReportYear.Controls.Add(this.updnReportYearTo);
            this.pnlReportYear.Controls.Add(this.lblReportYearTo);
            this.pnlReportYear.Controls.Add(this.updnReportYearFrom);
            this.pnlReportYear.Controls.Add(this.lblReportYearFrom);
            this.pnlReportYear.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportYear.Location = new System.Drawing.Point(307, 0);
            this.pnlReportYear.Name = "pnlReportYear";
            this.pnlReportYear.Size = new System.Drawing.Size(256, 66);
            this.pnlReportYear.TabIndex = 1;
            this.pnlReportYear.Visible = false;
            this.pnlReportYear.VisibleChanged += new System.EventHandler(this.pnlReportYear_VisibleChanged);
            // 
            // updnReportYearTo
            // 
            this.updnReportYearTo.BackColor = System.Drawing.Color.White;
            this.updnReportYearTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.updnReportYearTo.ForeColor = System.Drawing.Color.Black;
            this.updnReportYearTo.Location = new System.Drawing.Point(149, 24);
            this.updnReportYearTo.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.updnReportYearTo.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.updnReportYearTo.Name = "updnReportYearTo";
            this.updnReportYearTo.Size = new System.Drawing.Size(71, 22);
            this.updnReportYearTo.TabIndex = 3;
            this.updnReportYearTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnReportYearTo.Value = new decimal(new int[] {
            1950,
            0,
            0,
            0});
            // 
            // lblReportYearTo
            // 
            this.lblReportYearTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportYearTo.Location = new System.Drawing.Point(110, 25);
            this.lblReportYearTo.Name = "lblReportYearTo";
            this.lblReportYearTo.Size = new System.Drawing.Size(33, 21);
            this.lblReportYearTo.TabIndex = 2;
            this.lblReportYearTo.Text = "to";
            this.lblReportYearTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // updnReportYearFrom
            // 
            this.updnReportYearFrom.BackColor = System.Drawing.Color.White;
            this.updnReportYearFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.updnReportYearFrom.ForeColor = System.Drawing.Color.Black;
            this.updnReportYearFrom.Location = new System.Drawing.Point(33, 24);
            this.updnReportYearFrom.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.updnReportYearFrom.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.updnReportYearFrom.Name = "updnReportYearFrom";
            this.updnReportYearFrom.Size = new System.Drawing.Size(71, 22);
            this.updnReportYearFrom.TabIndex = 1;
            this.updnReportYearFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnReportYearFrom.Value = new decimal(new int[] {
            1950,
            0,
            0,
            0});
            // 
            // lblReportYearFrom
            // 
            this.lblReportYearFrom.AutoSize = true;
            this.lblReportYearFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportYearFrom.ForeColor = System.Drawing.Color.Blue;
            this.lblReportYearFrom.Location = new System.Drawing.Point(30, 6);
            this.lblReportYearFrom.Name = "lblReportYearFrom";
            this.lblReportYearFrom.Size = new System.Drawing.Size(31, 14);
            this.lblReportYearFrom.TabIndex = 0;
            this.lblReportYearFrom.Text = "Year";
            this.lblReportYearFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportDate
            // 
            this.pnlReportDate.Controls.Add(this.txtReportDateTo);
            this.pnlReportDate.Controls.Add(this.txtReportDateFrom);
            this.pnlReportDate.Controls.Add(this.lblReportDate1To);
            this.pnlReportDate.Controls.Add(this.lblReportDateFrom);
            this.pnlReportDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportDate.Location = new System.Drawing.Point(0, 0);
            this.pnlReportDate.Name = "pnlReportDate";
            this.pnlReportDate.Size = new System.Drawing.Size(307, 66);
            this.pnlReportDate.TabIndex = 0;
            this.pnlReportDate.VisibleChanged += new System.EventHandler(this.pnlReportDate_VisibleChanged);
            // 
            // txtReportDateTo
            // 
            this.txtReportDateTo.AllowSpecialDateFormatting = false;
            this.txtReportDateTo.BackColor = System.Drawing.Color.Transparent;
            this.txtReportDateTo.DateBoxText = "";
            this.txtReportDateTo.DateToggleState = ShepherdsStaffCentral.CtlSSDateBox.DateControlStates.eText;
            this.txtReportDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportDateTo.Location = new System.Drawing.Point(183, 24);
            this.txtReportDateTo.Margin = new System.Windows.Forms.Padding(4);
            this.txtReportDateTo.Name = "txtReportDateTo";
            this.txtReportDateTo.Size = new System.Drawing.Size(113, 22);
            this.txtReportDateTo.SuppressYear100 = false;
            this.txtReportDateTo.TabIndex = 3;
            // 
            // txtReportDateFrom
            // 
            this.txtReportDateFrom.AllowSpecialDateFormatting = false;
            this.txtReportDateFrom.BackColor = System.Drawing.Color.Transparent;
            this.txtReportDateFrom.DateBoxText = "";
            this.txtReportDateFrom.DateToggleState = ShepherdsStaffCentral.CtlSSDateBox.DateControlStates.eText;
            this.txtReportDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportDateFrom.Location = new System.Drawing.Point(33, 24);
            this.txtReportDateFrom.Margin = new System.Windows.Forms.Padding(4);
            this.txtReportDateFrom.Name = "txtReportDateFrom";
            this.txtReportDateFrom.Size = new System.Drawing.Size(113, 22);
            this.txtReportDateFrom.SuppressYear100 = false;
            this.txtReportDateFrom.TabIndex = 1;
            // 
            // lblReportDate1To
            // 
            this.lblReportDate1To.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportDate1To.Location = new System.Drawing.Point(145, 25);
            this.lblReportDate1To.Name = "lblReportDate1To";
            this.lblReportDate1To.Size = new System.Drawing.Size(33, 21);
            this.lblReportDate1To.TabIndex = 2;
            this.lblReportDate1To.Text = "to";
            this.lblReportDate1To.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReportDateFrom
            // 
            this.lblReportDateFrom.AutoSize = true;
            this.lblReportDateFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportDateFrom.ForeColor = System.Drawing.Color.Blue;
            this.lblReportDateFrom.Location = new System.Drawing.Point(30, 6);
            this.lblReportDateFrom.Name = "lblReportDateFrom";
            this.lblReportDateFrom.Size = new System.Drawing.Size(87, 14);
            this.lblReportDateFrom.TabIndex = 0;
            this.lblReportDateFrom.Text = "<date range 1>";
            this.lblReportDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportAttRoster
            // 
            this.pnlReportAttRoster.Controls.Add(this.cboReportRosterFormat);
            this.pnlReportAttRoster.Controls.Add(this.txtReportRosterNotes);
            this.pnlReportAttRoster.Controls.Add(this.lblReportRosterNotes);
            this.pnlReportAttRoster.Controls.Add(this.txtReportRosterTeacher);
            this.pnlReportAttRoster.Controls.Add(this.lblReportRosterTeacher);
            this.pnlReportAttRoster.Controls.Add(this.cboReportRosterIncrementBy);
            this.pnlReportAttRoster.Controls.Add(this.lblReportRosterIncrementBy);
            this.pnlReportAttRoster.Controls.Add(this.txtReportRosterStartDate);
            this.pnlReportAttRoster.Controls.Add(this.lblReportRosterStartDate);
            this.pnlReportAttRoster.Controls.Add(this.cboReportRosterEvent);
            this.pnlReportAttRoster.Controls.Add(this.lblReportRosterFormat);
            this.pnlReportAttRoster.Controls.Add(this.lblReportRosterEvent);
            this.pnlReportAttRoster.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportAttRoster.Location = new System.Drawing.Point(0, 106);
            this.pnlReportAttRoster.Name = "pnlReportAttRoster";
            this.pnlReportAttRoster.Size = new System.Drawing.Size(657, 135);
            this.pnlReportAttRoster.TabIndex = 2;
            // 
            // cboReportRosterFormat
            // 
            this.cboReportRosterFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportRosterFormat.FormattingEnabled = true;
            this.cboReportRosterFormat.Location = new System.Drawing.Point(33, 89);
            this.cboReportRosterFormat.Name = "cboReportRosterFormat";
            this.cboReportRosterFormat.Size = new System.Drawing.Size(236, 24);
            this.cboReportRosterFormat.TabIndex = 7;
            // 
            // txtReportRosterNotes
            // 
            this.txtReportRosterNotes.BackColor = System.Drawing.Color.White;
            this.txtReportRosterNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtReportRosterNotes.ForeColor = System.Drawing.Color.Black;
            this.txtReportRosterNotes.Location = new System.Drawing.Point(324, 89);
            this.txtReportRosterNotes.MaxLength = 255;
            this.txtReportRosterNotes.Multiline = true;
            this.txtReportRosterNotes.Name = "txtReportRosterNotes";
            this.txtReportRosterNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReportRosterNotes.Size = new System.Drawing.Size(239, 40);
            this.txtReportRosterNotes.TabIndex = 11;
            // 
            // lblReportRosterNotes
            // 
            this.lblReportRosterNotes.AutoSize = true;
            this.lblReportRosterNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblReportRosterNotes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblReportRosterNotes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReportRosterNotes.Location = new System.Drawing.Point(321, 72);
            this.lblReportRosterNotes.Name = "lblReportRosterNotes";
            this.lblReportRosterNotes.Size = new System.Drawing.Size(39, 14);
            this.lblReportRosterNotes.TabIndex = 10;
            this.lblReportRosterNotes.Text = "Notes";
            // 
            // txtReportRosterTeacher
            // 
            this.txtReportRosterTeacher.BackColor = System.Drawing.Color.White;
            this.txtReportRosterTeacher.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtReportRosterTeacher.ForeColor = System.Drawing.Color.Black;
            this.txtReportRosterTeacher.Location = new System.Drawing.Point(324, 24);
            this.txtReportRosterTeacher.MaxLength = 50;
            this.txtReportRosterTeacher.Name = "txtReportRosterTeacher";
            this.txtReportRosterTeacher.NumberModeAllowNegatives = false;
            this.txtReportRosterTeacher.Size = new System.Drawing.Size(239, 22);
            this.txtReportRosterTeacher.TabIndex = 5;
            this.txtReportRosterTeacher.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblReportRosterTeacher
            // 
            this.lblReportRosterTeacher.AutoSize = true;
            this.lblReportRosterTeacher.BackColor = System.Drawing.Color.Transparent;
            this.lblReportRosterTeacher.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblReportRosterTeacher.ForeColor = System.Drawing.Color.Black;
            this.lblReportRosterTeacher.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReportRosterTeacher.Location = new System.Drawing.Point(321, 7);
            this.lblReportRosterTeacher.Name = "lblReportRosterTeacher";
            this.lblReportRosterTeacher.Size = new System.Drawing.Size(95, 14);
            this.lblReportRosterTeacher.TabIndex = 4;
            this.lblReportRosterTeacher.Text = "Teacher / leader";
            // 
            // cboReportRosterIncrementBy
            // 
            this.cboReportRosterIncrementBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportRosterIncrementBy.FormattingEnabled = true;
            this.cboReportRosterIncrementBy.Location = new System.Drawing.Point(162, 23);
            this.cboReportRosterIncrementBy.Name = "cboReportRosterIncrementBy";
            this.cboReportRosterIncrementBy.Size = new System.Drawing.Size(107, 24);
            this.cboReportRosterIncrementBy.TabIndex = 3;
            // 
            // lblReportRosterIncrementBy
            // 
            this.lblReportRosterIncrementBy.AutoSize = true;
            this.lblReportRosterIncrementBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportRosterIncrementBy.ForeColor = System.Drawing.Color.Blue;
            this.lblReportRosterIncrementBy.Location = new System.Drawing.Point(159, 6);
            this.lblReportRosterIncrementBy.Name = "lblReportRosterIncrementBy";
            this.lblReportRosterIncrementBy.Size = new System.Drawing.Size(80, 14);
            this.lblReportRosterIncrementBy.TabIndex = 2;
            this.lblReportRosterIncrementBy.Text = "Increment by";
            this.lblReportRosterIncrementBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReportRosterStartDate
            // 
            this.txtReportRosterStartDate.AllowSpecialDateFormatting = false;
            this.txtReportRosterStartDate.BackColor = System.Drawing.Color.Transparent;
            this.txtReportRosterStartDate.DateBoxText = "";
            this.txtReportRosterStartDate.DateToggleState = ShepherdsStaffCentral.CtlSSDateBox.DateControlStates.eText;
            this.txtReportRosterStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportRosterStartDate.Location = new System.Drawing.Point(33, 24);
            this.txtReportRosterStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtReportRosterStartDate.Name = "txtReportRosterStartDate";
            this.txtReportRosterStartDate.Size = new System.Drawing.Size(113, 22);
            this.txtReportRosterStartDate.SuppressYear100 = false;
            this.txtReportRosterStartDate.TabIndex = 1;
            // 
            // lblReportRosterStartDate
            // 
            this.lblReportRosterStartDate.AutoSize = true;
            this.lblReportRosterStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportRosterStartDate.ForeColor = System.Drawing.Color.Blue;
            this.lblReportRosterStartDate.Location = new System.Drawing.Point(30, 6);
            this.lblReportRosterStartDate.Name = "lblReportRosterStartDate";
            this.lblReportRosterStartDate.Size = new System.Drawing.Size(60, 14);
            this.lblReportRosterStartDate.TabIndex = 0;
            this.lblReportRosterStartDate.Text = "Start date";
            this.lblReportRosterStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboReportRosterEvent
            // 
            this.cboReportRosterEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportRosterEvent.FormattingEnabled = true;
            this.cboReportRosterEvent.Location = new System.Drawing.Point(34, 89);
            this.cboReportRosterEvent.Name = "cboReportRosterEvent";
            this.cboReportRosterEvent.Size = new System.Drawing.Size(236, 24);
            this.cboReportRosterEvent.TabIndex = 9;
            this.cboReportRosterEvent.Visible = false;
            // 
            // lblReportRosterFormat
            // 
            this.lblReportRosterFormat.AutoSize = true;
            this.lblReportRosterFormat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportRosterFormat.ForeColor = System.Drawing.Color.Blue;
            this.lblReportRosterFormat.Location = new System.Drawing.Point(30, 72);
            this.lblReportRosterFormat.Name = "lblReportRosterFormat";
            this.lblReportRosterFormat.Size = new System.Drawing.Size(46, 14);
            this.lblReportRosterFormat.TabIndex = 6;
            this.lblReportRosterFormat.Text = "Format";
            this.lblReportRosterFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReportRosterEvent
            // 
            this.lblReportRosterEvent.AutoSize = true;
            this.lblReportRosterEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportRosterEvent.ForeColor = System.Drawing.Color.Black;
            this.lblReportRosterEvent.Location = new System.Drawing.Point(31, 72);
            this.lblReportRosterEvent.Name = "lblReportRosterEvent";
            this.lblReportRosterEvent.Size = new System.Drawing.Size(164, 14);
            this.lblReportRosterEvent.TabIndex = 8;
            this.lblReportRosterEvent.Text = "Only enrollees for this event";
            this.lblReportRosterEvent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportRosterEvent.Visible = false;
            // 
            // pnlReportFilters
            // 
            this.pnlReportFilters.Controls.Add(this.pnlReportFilter1);
            this.pnlReportFilters.Controls.Add(this.pnlReportWho);
            this.pnlReportFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportFilters.Location = new System.Drawing.Point(0, 40);
            this.pnlReportFilters.Name = "pnlReportFilters";
            this.pnlReportFilters.Size = new System.Drawing.Size(657, 66);
            this.pnlReportFilters.TabIndex = 1;
            // 
            // pnlReportFilter1
            // 
            this.pnlReportFilter1.Controls.Add(this.updnReportFilter1);
            this.pnlReportFilter1.Controls.Add(this.cboReportFilter1);
            this.pnlReportFilter1.Controls.Add(this.lblReportFilter1);
            this.pnlReportFilter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportFilter1.Location = new System.Drawing.Point(317, 0);
            this.pnlReportFilter1.Name = "pnlReportFilter1";
            this.pnlReportFilter1.Size = new System.Drawing.Size(270, 66);
            this.pnlReportFilter1.TabIndex = 1;
            this.pnlReportFilter1.VisibleChanged += new System.EventHandler(this.pnlReportFilter1_VisibleChanged);
            // 
            // updnReportFilter1
            // 
            this.updnReportFilter1.BackColor = System.Drawing.Color.White;
            this.updnReportFilter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.updnReportFilter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updnReportFilter1.ForeColor = System.Drawing.Color.Black;
            this.updnReportFilter1.Location = new System.Drawing.Point(194, 24);
            this.updnReportFilter1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updnReportFilter1.Name = "updnReportFilter1";
            this.updnReportFilter1.Size = new System.Drawing.Size(52, 22);
            this.updnReportFilter1.TabIndex = 2;
            this.updnReportFilter1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnReportFilter1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updnReportFilter1.Visible = false;
            // 
            // cboReportFilter1
            // 
            this.cboReportFilter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportFilter1.FormattingEnabled = true;
            this.cboReportFilter1.Location = new System.Drawing.Point(7, 23);
            this.cboReportFilter1.Name = "cboReportFilter1";
            this.cboReportFilter1.Size = new System.Drawing.Size(181, 24);
            this.cboReportFilter1.TabIndex = 1;
            this.cboReportFilter1.SelectedIndexChanged += new System.EventHandler(this.cboReportFilter1_SelectedIndexChanged);
            // 
            // lblReportFilter1
            // 
            this.lblReportFilter1.AutoSize = true;
            this.lblReportFilter1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFilter1.ForeColor = System.Drawing.Color.Blue;
            this.lblReportFilter1.Location = new System.Drawing.Point(4, 6);
            this.lblReportFilter1.Name = "lblReportFilter1";
            this.lblReportFilter1.Size = new System.Drawing.Size(54, 14);
            this.lblReportFilter1.TabIndex = 0;
            this.lblReportFilter1.Text = "<filter 1>";
            this.lblReportFilter1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportWho
            // 
            this.pnlReportWho.Controls.Add(this.cboReportWho);
            this.pnlReportWho.Controls.Add(this.lblReportWho);
            this.pnlReportWho.Controls.Add(this.lblReportWhoDisplayText);
            this.pnlReportWho.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportWho.Location = new System.Drawing.Point(0, 0);
            this.pnlReportWho.Name = "pnlReportWho";
            this.pnlReportWho.Size = new System.Drawing.Size(317, 66);
            this.pnlReportWho.TabIndex = 0;
            this.pnlReportWho.VisibleChanged += new System.EventHandler(this.pnlReportWho_VisibleChanged);
            // 
            // cboReportWho
            // 
            this.cboReportWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportWho.FormattingEnabled = true;
            this.cboReportWho.Location = new System.Drawing.Point(33, 23);
            this.cboReportWho.MaxDropDownItems = 10;
            this.cboReportWho.Name = "cboReportWho";
            this.cboReportWho.Size = new System.Drawing.Size(236, 24);
            this.cboReportWho.TabIndex = 2;
            this.cboReportWho.SelectedIndexChanged += new System.EventHandler(this.cboReportWho_SelectedIndexChanged);
            // 
            // lblReportWho
            // 
            this.lblReportWho.AutoSize = true;
            this.lblReportWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportWho.ForeColor = System.Drawing.Color.Blue;
            this.lblReportWho.Location = new System.Drawing.Point(30, 6);
            this.lblReportWho.Name = "lblReportWho";
            this.lblReportWho.Size = new System.Drawing.Size(31, 14);
            this.lblReportWho.TabIndex = 0;
            this.lblReportWho.Text = "Who";
            this.lblReportWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReportWhoDisplayText
            // 
            this.lblReportWhoDisplayText.AutoEllipsis = true;
            this.lblReportWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblReportWhoDisplayText.Location = new System.Drawing.Point(67, 3);
            this.lblReportWhoDisplayText.Name = "lblReportWhoDisplayText";
            this.lblReportWhoDisplayText.Size = new System.Drawing.Size(246, 21);
            this.lblReportWhoDisplayText.TabIndex = 1;
            this.lblReportWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportWhoDisplayText.Click += new System.EventHandler(this.lblReportWhoDisplayText_Click);
            // 
            // pnlReportSetting_Top
            // 
            this.pnlReportSetting_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlReportSetting_Top.Controls.Add(this.chkReportNameAsTitle);
            this.pnlReportSetting_Top.Controls.Add(this.lblReportName);
            this.pnlReportSetting_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportSetting_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlReportSetting_Top.Name = "pnlReportSetting_Top";
            this.pnlReportSetting_Top.Size = new System.Drawing.Size(657, 40);
            this.pnlReportSetting_Top.TabIndex = 0;
            // 
            // chkReportNameAsTitle
            // 
            this.chkReportNameAsTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReportNameAsTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReportNameAsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReportNameAsTitle.Location = new System.Drawing.Point(459, 3);
            this.chkReportNameAsTitle.Name = "chkReportNameAsTitle";
            this.chkReportNameAsTitle.Size = new System.Drawing.Size(187, 35);
            this.chkReportNameAsTitle.TabIndex = 1;
            this.chkReportNameAsTitle.Text = "Use as the report title";
            this.chkReportNameAsTitle.UseVisualStyleBackColor = true;
            // 
            // lblReportName
            // 
            this.lblReportName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportName.BackColor = System.Drawing.Color.Transparent;
            this.lblReportName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblReportName.Location = new System.Drawing.Point(29, 3);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(422, 35);
            this.lblReportName.TabIndex = 0;
            this.lblReportName.Text = "<report name here>";
            this.lblReportName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportCommands
            // 
            this.pnlReportCommands.BackColor = System.Drawing.Color.White;
            this.pnlReportCommands.Controls.Add(this.pnlReportFontAndScale);
            this.pnlReportCommands.Controls.Add(this.btnReportCreateSubgroup);
            this.pnlReportCommands.Controls.Add(this.btnReportRun);
            this.pnlReportCommands.Controls.Add(this.btnAddReportToFavorites);
            this.pnlReportCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlReportCommands.Location = new System.Drawing.Point(0, 569);
            this.pnlReportCommands.Name = "pnlReportCommands";
            this.pnlReportCommands.Padding = new System.Windows.Forms.Padding(28, 0, 10, 0);
            this.pnlReportCommands.Size = new System.Drawing.Size(657, 49);
            this.pnlReportCommands.TabIndex = 0;
            // 
            // pnlReportFontAndScale
            // 
            this.pnlReportFontAndScale.BackColor = System.Drawing.Color.Transparent;
            this.pnlReportFontAndScale.Controls.Add(this.lblReportFontScale);
            this.pnlReportFontAndScale.Controls.Add(this.btnReportResetFont);
            this.pnlReportFontAndScale.Controls.Add(this.cboReportFont);
            this.pnlReportFontAndScale.Controls.Add(this.cboReportFontScale);
            this.pnlReportFontAndScale.Controls.Add(this.lblReportFont);
            this.pnlReportFontAndScale.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportFontAndScale.Location = new System.Drawing.Point(28, 0);
            this.pnlReportFontAndScale.Name = "pnlReportFontAndScale";
            this.pnlReportFontAndScale.Size = new System.Drawing.Size(318, 49);
            this.pnlReportFontAndScale.TabIndex = 0;
            // 
            // lblReportFontScale
            // 
            this.lblReportFontScale.AutoSize = true;
            this.lblReportFontScale.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFontScale.ForeColor = System.Drawing.Color.Black;
            this.lblReportFontScale.Location = new System.Drawing.Point(226, 3);
            this.lblReportFontScale.Name = "lblReportFontScale";
            this.lblReportFontScale.Size = new System.Drawing.Size(34, 14);
            this.lblReportFontScale.TabIndex = 2;
            this.lblReportFontScale.Text = "Scale";
            this.lblReportFontScale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboReportFont
            // 
            this.cboReportFont.BackColor = System.Drawing.Color.White;
            this.cboReportFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReportFont.ForeColor = System.Drawing.Color.Black;
            this.cboReportFont.FormattingEnabled = true;
            this.cboReportFont.Location = new System.Drawing.Point(6, 20);
            this.cboReportFont.Name = "cboReportFont";
            this.cboReportFont.Size = new System.Drawing.Size(215, 23);
            this.cboReportFont.TabIndex = 1;
            // 
            // cboReportFontScale
            // 
            this.cboReportFontScale.BackColor = System.Drawing.Color.White;
            this.cboReportFontScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportFontScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReportFontScale.ForeColor = System.Drawing.Color.Black;
            this.cboReportFontScale.FormattingEnabled = true;
            this.cboReportFontScale.Location = new System.Drawing.Point(229, 20);
            this.cboReportFontScale.Name = "cboReportFontScale";
            this.cboReportFontScale.Size = new System.Drawing.Size(50, 23);
            this.cboReportFontScale.TabIndex = 3;
            // 
            // lblReportFont
            // 
            this.lblReportFont.AutoSize = true;
            this.lblReportFont.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFont.ForeColor = System.Drawing.Color.Black;
            this.lblReportFont.Location = new System.Drawing.Point(3, 3);
            this.lblReportFont.Name = "lblReportFont";
            this.lblReportFont.Size = new System.Drawing.Size(28, 14);
            this.lblReportFont.TabIndex = 0;
            this.lblReportFont.Text = "Font";
            this.lblReportFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReportRun
            // 
            this.btnReportRun.AlternateImage = null;
            this.btnReportRun.BackColor = System.Drawing.Color.Transparent;
            this.btnReportRun.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportRun.DisplayFocusCues = false;
            this.btnReportRun.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReportRun.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportRun.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnReportRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportRun.Image = global::ShepherdsStaffCentral.Properties.Resources.PrintPreview_16x_green;
            this.btnReportRun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReportRun.Location = new System.Drawing.Point(505, 0);
            this.btnReportRun.Name = "btnReportRun";
            this.btnReportRun.OriginalImage = null;
            this.btnReportRun.Size = new System.Drawing.Size(71, 49);
            this.btnReportRun.TabIndex = 2;
            this.btnReportRun.Text = "&Print";
            this.btnReportRun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReportRun.UseMouseOverBackColorAsSet = false;
            this.btnReportRun.UseVisualStyleBackColor = false;
            this.btnReportRun.Click += new System.EventHandler(this.btnReportRun_Click);
            // 
            // pnlReportsList
            // 
            this.pnlReportsList.BackColor = System.Drawing.Color.White;
            this.pnlReportsList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlReportsList.Controls.Add(this.lboReports);
            this.pnlReportsList.Controls.Add(this.pnlReports_ViewsList);
            this.pnlReportsList.Controls.Add(this.lblReports);
            this.pnlReportsList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportsList.Location = new System.Drawing.Point(0, 0);
            this.pnlReportsList.Name = "pnlReportsList";
            this.pnlReportsList.Size = new System.Drawing.Size(260, 623);
            this.pnlReportsList.TabIndex = 0;
            // 
            // lboReports
            // 
            this.lboReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lboReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.lboReports.FormattingEnabled = true;
            this.lboReports.ItemHeight = 16;
            this.lboReports.Location = new System.Drawing.Point(0, 28);
            this.lboReports.Name = "lboReports";
            this.lboReports.Size = new System.Drawing.Size(256, 592);
            this.lboReports.Sorted = true;
            this.lboReports.TabIndex = 1;
            this.lboReports.SelectedIndexChanged += new System.EventHandler(this.lboReports_SelectedIndexChanged);
            // 
            // pnlReports_ViewsList
            // 
            this.pnlReports_ViewsList.Controls.Add(this.lboGridViews);
            this.pnlReports_ViewsList.Controls.Add(this.lblGridViews);
            this.pnlReports_ViewsList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlReports_ViewsList.Location = new System.Drawing.Point(0, 341);
            this.pnlReports_ViewsList.Name = "pnlReports_ViewsList";
            this.pnlReports_ViewsList.Size = new System.Drawing.Size(256, 278);
            this.pnlReports_ViewsList.TabIndex = 9;
            // 
            // lboGridViews
            // 
            this.lboGridViews.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lboGridViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lboGridViews.FormattingEnabled = true;
            this.lboGridViews.ItemHeight = 16;
            this.lboGridViews.Location = new System.Drawing.Point(0, 28);
            this.lboGridViews.Name = "lboGridViews";
            this.lboGridViews.Size = new System.Drawing.Size(256, 250);
            this.lboGridViews.Sorted = true;
            this.lboGridViews.TabIndex = 1;
            this.lboGridViews.Visible = false;
            this.lboGridViews.DoubleClick += new System.EventHandler(this.lboGridViews_DoubleClick);
            // 
            // lblGridViews
            // 
            this.lblGridViews.BackColor = System.Drawing.Color.DimGray;
            this.lblGridViews.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGridViews.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridViews.ForeColor = System.Drawing.Color.White;
            this.lblGridViews.Location = new System.Drawing.Point(0, 0);
            this.lblGridViews.Name = "lblGridViews";
            this.lblGridViews.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblGridViews.Size = new System.Drawing.Size(256, 28);
            this.lblGridViews.TabIndex = 0;
            this.lblGridViews.Text = "Views";
            this.lblGridViews.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGridViews.Visible = false;
            // 
            // lblReports
            // 
            this.lblReports.BackColor = System.Drawing.Color.DimGray;
            this.lblReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReports.ForeColor = System.Drawing.Color.White;
            this.lblReports.Location = new System.Drawing.Point(0, 0);
            this.lblReports.Name = "lblReports";
            this.lblReports.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblReports.Size = new System.Drawing.Size(256, 28);
            this.lblReports.TabIndex = 0;
            this.lblReports.Text = "Reports";
            this.lblReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgToolsAndSettings
            // 
            this.pgToolsAndSettings.Controls.Add(this.pnlSettingFieldNames);
            this.pgToolsAndSettings.Controls.Add(this.pnlTools);
            this.pgToolsAndSettings.Controls.Add(this.pnlSettingOther);
            this.pgToolsAndSettings.Controls.Add(this.lblSettingsAdminWarning);
            this.pgToolsAndSettings.ImageIndex = 3;
            this.pgToolsAndSettings.Location = new System.Drawing.Point(4, 44);
            this.pgToolsAndSettings.Name = "pgToolsAndSettings";
            this.pgToolsAndSettings.Size = new System.Drawing.Size(917, 623);
            this.pgToolsAndSettings.TabIndex = 7;
            this.pgToolsAndSettings.Text = "Tools / Settings";
            this.pgToolsAndSettings.UseVisualStyleBackColor = true;
            // 
            // pnlSettingFieldNames
            // 
            this.pnlSettingFieldNames.BackColor = System.Drawing.Color.White;
            this.pnlSettingFieldNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingFieldNames.Controls.Add(this.lblSetting_FieldNamePermanentName);
            this.pnlSettingFieldNames.Controls.Add(this.txtSetting_NewFieldName);
            this.pnlSettingFieldNames.Controls.Add(this.lblSetting_NewFieldName);
            this.pnlSettingFieldNames.Controls.Add(this.lblSetting_FieldName);
            this.pnlSettingFieldNames.Controls.Add(this.cboSetting_FieldNames);
            this.pnlSettingFieldNames.Controls.Add(this.chkSetting_FieldNames);
            this.pnlSettingFieldNames.Controls.Add(this.btnSetting_SaveFieldNames);
            this.pnlSettingFieldNames.Location = new System.Drawing.Point(24, 21);
            this.pnlSettingFieldNames.Name = "pnlSettingFieldNames";
            this.pnlSettingFieldNames.Size = new System.Drawing.Size(474, 149);
            this.pnlSettingFieldNames.TabIndex = 8;
            // 
            // lblSetting_FieldNamePermanentName
            // 
            this.lblSetting_FieldNamePermanentName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting_FieldNamePermanentName.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblSetting_FieldNamePermanentName.Location = new System.Drawing.Point(283, 93);
            this.lblSetting_FieldNamePermanentName.Name = "lblSetting_FieldNamePermanentName";
            this.lblSetting_FieldNamePermanentName.Size = new System.Drawing.Size(186, 21);
            this.lblSetting_FieldNamePermanentName.TabIndex = 5;
            this.lblSetting_FieldNamePermanentName.Text = "...";
            this.lblSetting_FieldNamePermanentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSetting_NewFieldName
            // 
            this.txtSetting_NewFieldName.Enabled = false;
            this.txtSetting_NewFieldName.Location = new System.Drawing.Point(94, 93);
            this.txtSetting_NewFieldName.MaxLength = 40;
            this.txtSetting_NewFieldName.Name = "txtSetting_NewFieldName";
            this.txtSetting_NewFieldName.NumberModeAllowNegatives = false;
            this.txtSetting_NewFieldName.Size = new System.Drawing.Size(182, 22);
            this.txtSetting_NewFieldName.TabIndex = 4;
            this.txtSetting_NewFieldName.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblSetting_NewFieldName
            // 
            this.lblSetting_NewFieldName.Enabled = false;
            this.lblSetting_NewFieldName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting_NewFieldName.Location = new System.Drawing.Point(3, 93);
            this.lblSetting_NewFieldName.Name = "lblSetting_NewFieldName";
            this.lblSetting_NewFieldName.Size = new System.Drawing.Size(85, 21);
            this.lblSetting_NewFieldName.TabIndex = 3;
            this.lblSetting_NewFieldName.Text = "Change to";
            this.lblSetting_NewFieldName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSetting_FieldName
            // 
            this.lblSetting_FieldName.Enabled = false;
            this.lblSetting_FieldName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting_FieldName.Location = new System.Drawing.Point(36, 53);
            this.lblSetting_FieldName.Name = "lblSetting_FieldName";
            this.lblSetting_FieldName.Size = new System.Drawing.Size(52, 21);
            this.lblSetting_FieldName.TabIndex = 1;
            this.lblSetting_FieldName.Text = "Field";
            this.lblSetting_FieldName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboSetting_FieldNames
            // 
            this.cboSetting_FieldNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSetting_FieldNames.Enabled = false;
            this.cboSetting_FieldNames.FormattingEnabled = true;
            this.cboSetting_FieldNames.Location = new System.Drawing.Point(94, 53);
            this.cboSetting_FieldNames.Name = "cboSetting_FieldNames";
            this.cboSetting_FieldNames.Size = new System.Drawing.Size(182, 24);
            this.cboSetting_FieldNames.TabIndex = 2;
            // 
            // chkSetting_FieldNames
            // 
            this.chkSetting_FieldNames.AutoSize = true;
            this.chkSetting_FieldNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSetting_FieldNames.Location = new System.Drawing.Point(5, 8);
            this.chkSetting_FieldNames.Name = "chkSetting_FieldNames";
            this.chkSetting_FieldNames.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.chkSetting_FieldNames.Size = new System.Drawing.Size(192, 25);
            this.chkSetting_FieldNames.TabIndex = 0;
            this.chkSetting_FieldNames.Text = "Customize field names";
            // 
            // btnSetting_SaveFieldNames
            // 
            this.btnSetting_SaveFieldNames.AlternateImage = null;
            this.btnSetting_SaveFieldNames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetting_SaveFieldNames.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSetting_SaveFieldNames.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSetting_SaveFieldNames.DisplayFocusCues = false;
            this.btnSetting_SaveFieldNames.Enabled = false;
            this.btnSetting_SaveFieldNames.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSetting_SaveFieldNames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting_SaveFieldNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetting_SaveFieldNames.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetting_SaveFieldNames.Location = new System.Drawing.Point(350, 15);
            this.btnSetting_SaveFieldNames.Name = "btnSetting_SaveFieldNames";
            this.btnSetting_SaveFieldNames.OriginalImage = null;
            this.btnSetting_SaveFieldNames.Size = new System.Drawing.Size(105, 36);
            this.btnSetting_SaveFieldNames.TabIndex = 6;
            this.btnSetting_SaveFieldNames.Text = "Save";
            this.btnSetting_SaveFieldNames.UseMouseOverBackColorAsSet = false;
            this.btnSetting_SaveFieldNames.UseVisualStyleBackColor = false;
            // 
            // pnlTools
            // 
            this.pnlTools.BackColor = System.Drawing.Color.White;
            this.pnlTools.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTools.Controls.Add(this.lblToolsContributors);
            this.pnlTools.Controls.Add(this.lblToolsBatches);
            this.pnlTools.Controls.Add(this.lblToolsPledges);
            this.pnlTools.Controls.Add(this.rdoTools_RecreateBatchReport);
            this.pnlTools.Controls.Add(this.rdoTools_FixBatchPostedToWrongDate);
            this.pnlTools.Controls.Add(this.rdoTools_ActivateNextYearEnv);
            this.pnlTools.Controls.Add(this.rdoTools_RenumberNextYearEnv);
            this.pnlTools.Controls.Add(this.rdoTools_SwapContributionsFor2Envelopes);
            this.pnlTools.Controls.Add(this.rdoTools_CombineContributionsFor2Envelopes);
            this.pnlTools.Controls.Add(this.rdoTools_RebuildEnvNames);
            this.pnlTools.Controls.Add(this.rdoTools_RenewPledges);
            this.pnlTools.Controls.Add(this.lblTools);
            this.pnlTools.Controls.Add(this.btnToolsOK);
            this.pnlTools.Controls.Add(this.rdoTools_MassAddPledges);
            this.pnlTools.Controls.Add(this.rdoTools_CleanUp);
            this.pnlTools.Controls.Add(this.rdoTools_RecalculatePledges);
            this.pnlTools.Location = new System.Drawing.Point(519, 21);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(387, 518);
            this.pnlTools.TabIndex = 3;
            // 
            // lblToolsContributors
            // 
            this.lblToolsContributors.AutoSize = true;
            this.lblToolsContributors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToolsContributors.Location = new System.Drawing.Point(19, 124);
            this.lblToolsContributors.Name = "lblToolsContributors";
            this.lblToolsContributors.Size = new System.Drawing.Size(121, 16);
            this.lblToolsContributors.TabIndex = 15;
            this.lblToolsContributors.Text = "Contributor tools";
            this.lblToolsContributors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToolsBatches
            // 
            this.lblToolsBatches.AutoSize = true;
            this.lblToolsBatches.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToolsBatches.Location = new System.Drawing.Point(19, 239);
            this.lblToolsBatches.Name = "lblToolsBatches";
            this.lblToolsBatches.Size = new System.Drawing.Size(85, 16);
            this.lblToolsBatches.TabIndex = 14;
            this.lblToolsBatches.Text = "Batch tools";
            this.lblToolsBatches.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToolsPledges
            // 
            this.lblToolsPledges.AutoSize = true;
            this.lblToolsPledges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToolsPledges.Location = new System.Drawing.Point(19, 329);
            this.lblToolsPledges.Name = "lblToolsPledges";
            this.lblToolsPledges.Size = new System.Drawing.Size(96, 16);
            this.lblToolsPledges.TabIndex = 13;
            this.lblToolsPledges.Text = "Pledge tools";
            this.lblToolsPledges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoTools_RecreateBatchReport
            // 
            this.rdoTools_RecreateBatchReport.AutoSize = true;
            this.rdoTools_RecreateBatchReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_RecreateBatchReport.Location = new System.Drawing.Point(22, 291);
            this.rdoTools_RecreateBatchReport.Name = "rdoTools_RecreateBatchReport";
            this.rdoTools_RecreateBatchReport.Size = new System.Drawing.Size(214, 20);
            this.rdoTools_RecreateBatchReport.TabIndex = 12;
            this.rdoTools_RecreateBatchReport.Text = "Recreate a batch posting report";
            this.rdoTools_RecreateBatchReport.UseVisualStyleBackColor = true;
            // 
            // rdoTools_FixBatchPostedToWrongDate
            // 
            this.rdoTools_FixBatchPostedToWrongDate.AutoSize = true;
            this.rdoTools_FixBatchPostedToWrongDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_FixBatchPostedToWrongDate.Location = new System.Drawing.Point(22, 265);
            this.rdoTools_FixBatchPostedToWrongDate.Name = "rdoTools_FixBatchPostedToWrongDate";
            this.rdoTools_FixBatchPostedToWrongDate.Size = new System.Drawing.Size(293, 20);
            this.rdoTools_FixBatchPostedToWrongDate.TabIndex = 11;
            this.rdoTools_FixBatchPostedToWrongDate.Text = "Fix an offering batch posted to the wrong date";
            this.rdoTools_FixBatchPostedToWrongDate.UseVisualStyleBackColor = true;
            // 
            // rdoTools_ActivateNextYearEnv
            // 
            this.rdoTools_ActivateNextYearEnv.AutoSize = true;
            this.rdoTools_ActivateNextYearEnv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_ActivateNextYearEnv.Location = new System.Drawing.Point(22, 83);
            this.rdoTools_ActivateNextYearEnv.Name = "rdoTools_ActivateNextYearEnv";
            this.rdoTools_ActivateNextYearEnv.Size = new System.Drawing.Size(217, 20);
            this.rdoTools_ActivateNextYearEnv.TabIndex = 10;
            this.rdoTools_ActivateNextYearEnv.Text = "Start using Next Year envelopes";
            this.rdoTools_ActivateNextYearEnv.UseVisualStyleBackColor = true;
            // 
            // rdoTools_RenumberNextYearEnv
            // 
            this.rdoTools_RenumberNextYearEnv.AutoSize = true;
            this.rdoTools_RenumberNextYearEnv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_RenumberNextYearEnv.Location = new System.Drawing.Point(22, 57);
            this.rdoTools_RenumberNextYearEnv.Name = "rdoTools_RenumberNextYearEnv";
            this.rdoTools_RenumberNextYearEnv.Size = new System.Drawing.Size(218, 20);
            this.rdoTools_RenumberNextYearEnv.TabIndex = 9;
            this.rdoTools_RenumberNextYearEnv.Text = "Renumber Next Year envelopes";
            this.rdoTools_RenumberNextYearEnv.UseVisualStyleBackColor = true;
            // 
            // rdoTools_SwapContributionsFor2Envelopes
            // 
            this.rdoTools_SwapContributionsFor2Envelopes.AutoSize = true;
            this.rdoTools_SwapContributionsFor2Envelopes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_SwapContributionsFor2Envelopes.Location = new System.Drawing.Point(21, 201);
            this.rdoTools_SwapContributionsFor2Envelopes.Name = "rdoTools_SwapContributionsFor2Envelopes";
            this.rdoTools_SwapContributionsFor2Envelopes.Size = new System.Drawing.Size(246, 20);
            this.rdoTools_SwapContributionsFor2Envelopes.TabIndex = 8;
            this.rdoTools_SwapContributionsFor2Envelopes.Text = "Swap contributions for two envelopes";
            this.rdoTools_SwapContributionsFor2Envelopes.UseVisualStyleBackColor = true;
            // 
            // rdoTools_CombineContributionsFor2Envelopes
            // 
            this.rdoTools_CombineContributionsFor2Envelopes.AutoSize = true;
            this.rdoTools_CombineContributionsFor2Envelopes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_CombineContributionsFor2Envelopes.Location = new System.Drawing.Point(21, 175);
            this.rdoTools_CombineContributionsFor2Envelopes.Name = "rdoTools_CombineContributionsFor2Envelopes";
            this.rdoTools_CombineContributionsFor2Envelopes.Size = new System.Drawing.Size(266, 20);
            this.rdoTools_CombineContributionsFor2Envelopes.TabIndex = 7;
            this.rdoTools_CombineContributionsFor2Envelopes.Text = "Combine contributions for two envelopes";
            this.rdoTools_CombineContributionsFor2Envelopes.UseVisualStyleBackColor = true;
            // 
            // rdoTools_RebuildEnvNames
            // 
            this.rdoTools_RebuildEnvNames.AutoSize = true;
            this.rdoTools_RebuildEnvNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_RebuildEnvNames.Location = new System.Drawing.Point(21, 149);
            this.rdoTools_RebuildEnvNames.Name = "rdoTools_RebuildEnvNames";
            this.rdoTools_RebuildEnvNames.Size = new System.Drawing.Size(177, 20);
            this.rdoTools_RebuildEnvNames.TabIndex = 6;
            this.rdoTools_RebuildEnvNames.Text = "Rebuild envelope names";
            this.rdoTools_RebuildEnvNames.UseVisualStyleBackColor = true;
            // 
            // rdoTools_RenewPledges
            // 
            this.rdoTools_RenewPledges.AutoSize = true;
            this.rdoTools_RenewPledges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_RenewPledges.Location = new System.Drawing.Point(21, 407);
            this.rdoTools_RenewPledges.Name = "rdoTools_RenewPledges";
            this.rdoTools_RenewPledges.Size = new System.Drawing.Size(169, 20);
            this.rdoTools_RenewPledges.TabIndex = 5;
            this.rdoTools_RenewPledges.Text = "Renew expired pledges";
            this.rdoTools_RenewPledges.UseVisualStyleBackColor = true;
            // 
            // lblTools
            // 
            this.lblTools.AutoSize = true;
            this.lblTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTools.Location = new System.Drawing.Point(18, 6);
            this.lblTools.Name = "lblTools";
            this.lblTools.Size = new System.Drawing.Size(48, 16);
            this.lblTools.TabIndex = 0;
            this.lblTools.Text = "Tools";
            this.lblTools.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnToolsOK
            // 
            this.btnToolsOK.AlternateImage = null;
            this.btnToolsOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolsOK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnToolsOK.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnToolsOK.DisplayFocusCues = false;
            this.btnToolsOK.Enabled = false;
            this.btnToolsOK.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnToolsOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolsOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolsOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToolsOK.Location = new System.Drawing.Point(263, 16);
            this.btnToolsOK.Name = "btnToolsOK";
            this.btnToolsOK.OriginalImage = null;
            this.btnToolsOK.Size = new System.Drawing.Size(105, 36);
            this.btnToolsOK.TabIndex = 4;
            this.btnToolsOK.Text = "Start";
            this.btnToolsOK.UseMouseOverBackColorAsSet = false;
            this.btnToolsOK.UseVisualStyleBackColor = false;
            this.btnToolsOK.Click += new System.EventHandler(this.btnToolsOK_Click);
            // 
            // rdoTools_MassAddPledges
            // 
            this.rdoTools_MassAddPledges.AutoSize = true;
            this.rdoTools_MassAddPledges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_MassAddPledges.Location = new System.Drawing.Point(21, 355);
            this.rdoTools_MassAddPledges.Name = "rdoTools_MassAddPledges";
            this.rdoTools_MassAddPledges.Size = new System.Drawing.Size(139, 20);
            this.rdoTools_MassAddPledges.TabIndex = 2;
            this.rdoTools_MassAddPledges.Text = "Mass add pledges";
            this.rdoTools_MassAddPledges.UseVisualStyleBackColor = true;
            // 
            // rdoTools_CleanUp
            // 
            this.rdoTools_CleanUp.AutoSize = true;
            this.rdoTools_CleanUp.Checked = true;
            this.rdoTools_CleanUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_CleanUp.Location = new System.Drawing.Point(21, 31);
            this.rdoTools_CleanUp.Name = "rdoTools_CleanUp";
            this.rdoTools_CleanUp.Size = new System.Drawing.Size(216, 20);
            this.rdoTools_CleanUp.TabIndex = 1;
            this.rdoTools_CleanUp.TabStop = true;
            this.rdoTools_CleanUp.Text = "Clean up your contributions data";
            this.rdoTools_CleanUp.UseVisualStyleBackColor = true;
            // 
            // rdoTools_RecalculatePledges
            // 
            this.rdoTools_RecalculatePledges.AutoSize = true;
            this.rdoTools_RecalculatePledges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_RecalculatePledges.Location = new System.Drawing.Point(21, 381);
            this.rdoTools_RecalculatePledges.Name = "rdoTools_RecalculatePledges";
            this.rdoTools_RecalculatePledges.Size = new System.Drawing.Size(151, 20);
            this.rdoTools_RecalculatePledges.TabIndex = 3;
            this.rdoTools_RecalculatePledges.Text = "Recalculate pledges";
            this.rdoTools_RecalculatePledges.UseVisualStyleBackColor = true;
            // 
            // pnlSettingOther
            // 
            this.pnlSettingOther.BackColor = System.Drawing.Color.White;
            this.pnlSettingOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingOther.Controls.Add(this.btnSettingOtherSave);
            this.pnlSettingOther.Controls.Add(this.chkSettingDoNotUseNicknames);
            this.pnlSettingOther.Controls.Add(this.chkSettingOther);
            this.pnlSettingOther.Location = new System.Drawing.Point(24, 191);
            this.pnlSettingOther.Name = "pnlSettingOther";
            this.pnlSettingOther.Size = new System.Drawing.Size(474, 114);
            this.pnlSettingOther.TabIndex = 1;
            // 
            // btnSettingOtherSave
            // 
            this.btnSettingOtherSave.AlternateImage = null;
            this.btnSettingOtherSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettingOtherSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSettingOtherSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSettingOtherSave.DisplayFocusCues = false;
            this.btnSettingOtherSave.Enabled = false;
            this.btnSettingOtherSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSettingOtherSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingOtherSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingOtherSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSettingOtherSave.Location = new System.Drawing.Point(350, 16);
            this.btnSettingOtherSave.Name = "btnSettingOtherSave";
            this.btnSettingOtherSave.OriginalImage = null;
            this.btnSettingOtherSave.Size = new System.Drawing.Size(105, 36);
            this.btnSettingOtherSave.TabIndex = 2;
            this.btnSettingOtherSave.Text = "Save";
            this.btnSettingOtherSave.UseMouseOverBackColorAsSet = false;
            this.btnSettingOtherSave.UseVisualStyleBackColor = false;
            this.btnSettingOtherSave.Click += new System.EventHandler(this.btnSettingOtherSave_Click);
            // 
            // chkSettingDoNotUseNicknames
            // 
            this.chkSettingDoNotUseNicknames.Enabled = false;
            this.chkSettingDoNotUseNicknames.Location = new System.Drawing.Point(37, 36);
            this.chkSettingDoNotUseNicknames.Name = "chkSettingDoNotUseNicknames";
            this.chkSettingDoNotUseNicknames.Size = new System.Drawing.Size(298, 53);
            this.chkSettingDoNotUseNicknames.TabIndex = 1;
            this.chkSettingDoNotUseNicknames.Text = "Do not use nicknames in envelope names";
            this.chkSettingDoNotUseNicknames.UseVisualStyleBackColor = true;
            this.chkSettingDoNotUseNicknames.CheckedChanged += new System.EventHandler(this.chkSettingDoNotCreateAttBatchFromOffBatch_CheckedChanged);
            // 
            // chkSettingOther
            // 
            this.chkSettingOther.AutoSize = true;
            this.chkSettingOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSettingOther.Location = new System.Drawing.Point(4, 3);
            this.chkSettingOther.Name = "chkSettingOther";
            this.chkSettingOther.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.chkSettingOther.Size = new System.Drawing.Size(132, 25);
            this.chkSettingOther.TabIndex = 0;
            this.chkSettingOther.Text = "Other settings";
            this.chkSettingOther.CheckedChanged += new System.EventHandler(this.chkSettingOther_CheckedChanged);
            // 
            // lblSettingsAdminWarning
            // 
            this.lblSettingsAdminWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSettingsAdminWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingsAdminWarning.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSettingsAdminWarning.Location = new System.Drawing.Point(0, 571);
            this.lblSettingsAdminWarning.Name = "lblSettingsAdminWarning";
            this.lblSettingsAdminWarning.Size = new System.Drawing.Size(917, 52);
            this.lblSettingsAdminWarning.TabIndex = 7;
            this.lblSettingsAdminWarning.Text = "You must be a system administrator to make changes to Contributions settings. \r\nY" +
    "ou must be a system administrator or Contributions supervisor to use Tools.";
            this.lblSettingsAdminWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSettingsAdminWarning.Visible = false;
            this.lblSettingsAdminWarning.Click += new System.EventHandler(this.lblSettingsAdminWarning_Click);
            // 
            // grdByContributorYear
            // 
            this.grdByContributorYear.BackColor = System.Drawing.Color.White;
            this.grdByContributorYear.ColumnNameForDisplayText = "";
            this.grdByContributorYear.DataGridID = 0;
            this.grdByContributorYear.DataGridIsLoading = false;
            this.grdByContributorYear.DataGridWasDoubleClicked = false;
            this.grdByContributorYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdByContributorYear.Filter1Description = "";
            this.grdByContributorYear.GridDisplayName = "By Year, Month";
            this.grdByContributorYear.HasMonthSearchColumn = false;
            this.grdByContributorYear.InactiveRecordColumnName = "";
            this.grdByContributorYear.InactiveRecordColumnValue = false;
            this.grdByContributorYear.IsGridViewSourceRefreshRequired = false;
            this.grdByContributorYear.LimitValue = 0;
            this.grdByContributorYear.Location = new System.Drawing.Point(0, 7);
            this.grdByContributorYear.MaximumLengthOfNumericSearchText = 20;
            this.grdByContributorYear.Name = "grdByContributorYear";
            this.grdByContributorYear.PrintSubOption1 = "";
            this.grdByContributorYear.PrintSubOption2 = "";
            this.grdByContributorYear.PrintSubOption3 = "";
            this.grdByContributorYear.SelectedHouseID = 0;
            this.grdByContributorYear.SelectedListCategory = "";
            this.grdByContributorYear.SelectedListName = "";
            this.grdByContributorYear.SelectedListType = 0;
            this.grdByContributorYear.SelectedPersonID = 0;
            this.grdByContributorYear.SelectedPrintOption = "";
            this.grdByContributorYear.SelectedPrintOptionDisplayText = "";
            this.grdByContributorYear.SelectedPrintSubOption = 0;
            this.grdByContributorYear.SelectedSubgroupID = 0;
            this.grdByContributorYear.SelectedSubgroupTempTable = "";
            this.grdByContributorYear.ShowAddButton = false;
            this.grdByContributorYear.ShowAddToFavoritesButton = false;
            this.grdByContributorYear.ShowCloseButton = false;
            this.grdByContributorYear.ShowCommandButtonBar = false;
            this.grdByContributorYear.ShowCopyButton = false;
            this.grdByContributorYear.ShowCustom1Button = false;
            this.grdByContributorYear.ShowCustom2Button = false;
            this.grdByContributorYear.ShowCustom3Button = false;
            this.grdByContributorYear.ShowCustom4Button = false;
            this.grdByContributorYear.ShowDeleteButton = false;
            this.grdByContributorYear.ShowEditButton = false;
            this.grdByContributorYear.ShowLimitPanel = false;
            this.grdByContributorYear.ShowPrintButton = false;
            this.grdByContributorYear.ShowRowCount = false;
            this.grdByContributorYear.ShowSearchBar = false;
            this.grdByContributorYear.ShowSubgroupButton = false;
            this.grdByContributorYear.Size = new System.Drawing.Size(727, 606);
            this.grdByContributorYear.SuspendDataSourceRefresh = false;
            this.grdByContributorYear.TabIndex = 2;
            // 
            // frmSS_Contributions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 671);
            this.Controls.Add(this.tabSS_Contributions);
            this.Controls.Add(this.pnlFavorites);
            this.Controls.Add(this.pnlSidebarCommands);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1200, 500);
            this.Name = "frmSS_Contributions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Contributions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSS_Contributions_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSS_Contributions_FormClosed);
            this.Load += new System.EventHandler(this.frmSS_Contributions_Load);
            this.Shown += new System.EventHandler(this.frmSS_Contributions_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSS_Contributions_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSS_Attendance_KeyPress);
            this.pnlSidebarCommands.ResumeLayout(false);
            this.pnlFavorites.ResumeLayout(false);
            this.pnlActions.ResumeLayout(false);
            this.tabSS_Contributions.ResumeLayout(false);
            this.pgGiving.ResumeLayout(false);
            this.tabGiving.ResumeLayout(false);
            this.pgOfferingBatch.ResumeLayout(false);
            this.pgFunds.ResumeLayout(false);
            this.pgContributors.ResumeLayout(false);
            this.pgPledges.ResumeLayout(false);
            this.pgOfferings.ResumeLayout(false);
            this.pgGiftsInKind.ResumeLayout(false);
            this.pgRecurrentOfferings.ResumeLayout(false);
            this.pgSummaries.ResumeLayout(false);
            this.tabSummaries.ResumeLayout(false);
            this.pgByFundYear.ResumeLayout(false);
            this.pgByFundYearAcross.ResumeLayout(false);
            this.pgByFundYearMonth.ResumeLayout(false);
            this.pgByFundDay.ResumeLayout(false);
            this.pgByYearMonth.ResumeLayout(false);
            this.pgByContributorYear.ResumeLayout(false);
            this.pgByContributorFundYear.ResumeLayout(false);
            this.pgReports.ResumeLayout(false);
            this.pnlReportSettings.ResumeLayout(false);
            this.pnlReportSettingsScrollableSection.ResumeLayout(false);
            this.pnlReportInclude.ResumeLayout(false);
            this.pnlReportSortingAndFormatting.ResumeLayout(false);
            this.pnlReportLayout.ResumeLayout(false);
            this.pnlReportLayout.PerformLayout();
            this.pnlReportSortingGrouping.ResumeLayout(false);
            this.pnlReportSortingGrouping.PerformLayout();
            this.pnlReportSearchBy.ResumeLayout(false);
            this.pnlReportSearchBy.PerformLayout();
            this.pnlReportDateOrYearRange.ResumeLayout(false);
            this.pnlReportYear.ResumeLayout(false);
            this.pnlReportYear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportYearTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportYearFrom)).EndInit();
            this.pnlReportDate.ResumeLayout(false);
            this.pnlReportDate.PerformLayout();
            this.pnlReportAttRoster.ResumeLayout(false);
            this.pnlReportAttRoster.PerformLayout();
            this.pnlReportFilters.ResumeLayout(false);
            this.pnlReportFilter1.ResumeLayout(false);
            this.pnlReportFilter1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportFilter1)).EndInit();
            this.pnlReportWho.ResumeLayout(false);
            this.pnlReportWho.PerformLayout();
            this.pnlReportSetting_Top.ResumeLayout(false);
            this.pnlReportCommands.ResumeLayout(false);
            this.pnlReportFontAndScale.ResumeLayout(false);
            this.pnlReportFontAndScale.PerformLayout();
            this.pnlReportsList.ResumeLayout(false);
            this.pnlReports_ViewsList.ResumeLayout(false);
            this.pgToolsAndSettings.ResumeLayout(false);
            this.pnlSettingFieldNames.ResumeLayout(false);
            this.pnlSettingFieldNames.PerformLayout();
            this.pnlTools.ResumeLayout(false);
            this.pnlTools.PerformLayout();
            this.pnlSettingOther.ResumeLayout(false);
            this.pnlSettingOther.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion    
    }



}
