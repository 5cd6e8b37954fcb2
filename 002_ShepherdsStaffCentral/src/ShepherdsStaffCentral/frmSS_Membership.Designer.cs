using ShepherdsStaffWPFControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ShepherdsStaffCentral
{
public partial class frmSS_Membership : System.Windows.Forms.Form
{

	#region " Designer Generated Code "
	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = 
            new System.ComponentModel.ComponentResourceManager(typeof(frmSS_Membership));
            this.pnlSidebarCommands = new System.Windows.Forms.Panel();
            this.wpfHostProgressBar = new System.Windows.Forms.Integration.ElementHost();
            this.ctlSSProgressBar = new ShepherdsStaffWPFControls.CtlSSProgressBar();
            this.btnMDIParentOnOff = new CtlSSButton();
            this.btnDockChange = new CtlSSButton();
            this.lblSpacer2 = new System.Windows.Forms.Label();
            this.btnCancelProgressBar = new CtlSSButton();
            this.btnShowFavorites = new CtlSSButton();
            this.btnHelp = new CtlSSButton();
            this.lblSpacer1 = new System.Windows.Forms.Label();
            this.pnlFavorites = new System.Windows.Forms.Panel();
            this.lboMyReports = new CtlSSFavoritesList();
            this.lboMyViews = new CtlSSFavoritesList();
            this.lboMyActions = new CtlSSFavoritesList();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.cboActions = new System.Windows.Forms.ComboBox();
            this.btnAddActionToFavorites = new CtlSSButton();
            this.lblActions = new System.Windows.Forms.Label();
            this.imageList32x32 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnParents_Find = new CtlSSButton();
            this.btnInactivity_Find = new CtlSSButton();
            this.btnFollowUp_Find = new CtlSSButton();
            this.chkActivityWhatGiving = new System.Windows.Forms.CheckBox();
            this.btnActivity_Find = new CtlSSButton();
            this.btnReportSymbols = new CtlSSButton();
            this.btnReportIncludeNone = new CtlSSButton();
            this.btnReportIncludeAll = new CtlSSButton();
            this.btnReportResetFont = new CtlSSButton();
            this.btnReportCreateSubgroup = new CtlSSButton();
            this.btnAddReportToFavorites = new CtlSSButton();
            this.tabSS_Membership = new CtlSSTabControl();
            this.pgPersonTab = new System.Windows.Forms.TabPage();
            this.tabPeople = new CtlSSTabControl();
            this.pgIndividuals = new System.Windows.Forms.TabPage();
            this.grdPeople = new CtlSSDataGrid();
            this.pgHouseholds = new System.Windows.Forms.TabPage();
            this.grdHouseholds = new CtlSSDataGrid();
            this.pgNonHouseholds = new System.Windows.Forms.TabPage();
            this.grdNonHouseholds = new CtlSSDataGrid();
            this.pgLists = new System.Windows.Forms.TabPage();
            this.grdLists = new CtlSSDataGrid();
            this.pgAnniversaries = new System.Windows.Forms.TabPage();
            this.grdAnniversaries = new CtlSSDataGrid();
            this.pgVolunteerSearch = new System.Windows.Forms.TabPage();
            this.pnlVolunteerSearch = new System.Windows.Forms.Panel();
            this.pnlVolunteerQualifiedPeople = new System.Windows.Forms.Panel();
            this.grdVolunteerQualifiedPeople = new CtlSSDataGrid();
            this.lblVolunteerQualifiedPeople = new System.Windows.Forms.Label();
            this.pnlVolunteerPositions = new System.Windows.Forms.Panel();
            this.lblVolunteerPositions = new System.Windows.Forms.Label();
            this.grdVolunteerPositions = new CtlSSDataGrid();
            this.pgParentsSearch = new System.Windows.Forms.TabPage();
            this.pnlTopParents = new System.Windows.Forms.Panel();
            this.lblParentsChildAgeRange = new System.Windows.Forms.Label();
            this.lblParents_HeadOfHHMarital = new System.Windows.Forms.Label();
            this.cboParents_HeadOfHHMarital = new System.Windows.Forms.ComboBox();
            this.lblParents_ChildSchoolName = new System.Windows.Forms.Label();
            this.chkParents_ChildrenNoInactiveOrRemoved = new System.Windows.Forms.CheckBox();
            this.updnParents_ChildAgeTo = new System.Windows.Forms.NumericUpDown();
            this.updnParents_ChildAgeFrom = new System.Windows.Forms.NumericUpDown();
            this.lblParentsFilter = new System.Windows.Forms.Label();
            this.cboParentsMemberFilter = new System.Windows.Forms.ComboBox();
            this.cboParents_ChildSchoolName = new System.Windows.Forms.ComboBox();
            this.cboParentsChildrenWho = new System.Windows.Forms.ComboBox();
            this.lblParentsChildrenWhoDisplayText = new System.Windows.Forms.Label();
            this.lblParentsChildrenWho = new System.Windows.Forms.Label();
            this.lblParents_ChildAgeTo = new System.Windows.Forms.Label();
            this.grdParents = new CtlSSDataGrid();
            this.pgMinistryTab = new System.Windows.Forms.TabPage();
            this.tabMinistry = new CtlSSTabControl();
            this.pgTouchpointsPlanned = new System.Windows.Forms.TabPage();
            this.grdTouchpointsPlanned = new CtlSSDataGrid();
            this.pgTouchpointsCompleted = new System.Windows.Forms.TabPage();
            this.grdTouchpointsCompleted = new CtlSSDataGrid();
            this.pgInactivity = new System.Windows.Forms.TabPage();
            this.pnlInactivityTop = new System.Windows.Forms.Panel();
            this.chkInactivityExcludeInactive = new System.Windows.Forms.CheckBox();
            this.lblInactivityExcludeCaption = new System.Windows.Forms.Label();
            this.lblInactivityExclusionNote = new System.Windows.Forms.Label();
            this.chkInactivityExcludeActiveAltAddr = new System.Windows.Forms.CheckBox();
            this.chkInactivityExcludePlannedTouchpoint = new System.Windows.Forms.CheckBox();
            this.lblInactivityAgeGroup = new System.Windows.Forms.Label();
            this.chkInactivityExcludeCompletedTouchpoint = new System.Windows.Forms.CheckBox();
            this.cboInactivityAgeGroup = new System.Windows.Forms.ComboBox();
            this.cboInactivityCompletedTouchpointDays = new System.Windows.Forms.ComboBox();
            this.lblInactivityWithNo = new System.Windows.Forms.Label();
            this.cboInactivityWithNo = new System.Windows.Forms.ComboBox();
            this.lblInactivityForThePast = new System.Windows.Forms.Label();
            this.cboInactivityForThePast = new System.Windows.Forms.ComboBox();
            this.cboInactivityWho = new System.Windows.Forms.ComboBox();
            this.lblInactivityWhoDisplayText = new System.Windows.Forms.Label();
            this.lblInactivityWho = new System.Windows.Forms.Label();
            this.grdInactivity = new CtlSSDataGrid();
            this.pgFollowUp = new System.Windows.Forms.TabPage();
            this.pnlFollowUpTop = new System.Windows.Forms.Panel();
            this.pnlFollowUpAtLeastTo = new System.Windows.Forms.Panel();
            this.cboFollowUpAttType = new System.Windows.Forms.ComboBox();
            this.lblFollowUpTimes = new System.Windows.Forms.Label();
            this.updnFollowUpTimesAtt = new System.Windows.Forms.NumericUpDown();
            this.lblFollowUpTimesAtt = new System.Windows.Forms.Label();
            this.lblFollowUpExcludeCaption = new System.Windows.Forms.Label();
            this.chkFollowUpExcludePlannedTouchpoint = new System.Windows.Forms.CheckBox();
            this.chkFollowUpExcludeCompletedTouchpoint = new System.Windows.Forms.CheckBox();
            this.cboFollowUpCompletedTouchpointDays = new System.Windows.Forms.ComboBox();
            this.lblFollowUpWith = new System.Windows.Forms.Label();
            this.cboFollowUpWith = new System.Windows.Forms.ComboBox();
            this.lblFollowUpInThePast = new System.Windows.Forms.Label();
            this.cboFollowUpInThePast = new System.Windows.Forms.ComboBox();
            this.cboFollowUpWho = new System.Windows.Forms.ComboBox();
            this.lblFollowUpWhoDisplayText = new System.Windows.Forms.Label();
            this.lblFollowUpWho = new System.Windows.Forms.Label();
            this.grdFollowUp = new CtlSSDataGrid();
            this.pgDeaths = new System.Windows.Forms.TabPage();
            this.grdDeaths = new CtlSSDataGrid();
            this.pgActivity = new System.Windows.Forms.TabPage();
            this.grdActivity = new CtlSSDataGrid();
            this.pnlActivityTop = new System.Windows.Forms.Panel();
            this.lblActivityAgeGroup = new System.Windows.Forms.Label();
            this.cboActivityAgeGroup = new System.Windows.Forms.ComboBox();
            this.lblActivityDateTo = new System.Windows.Forms.Label();
            this.lblActivityDateFrom = new System.Windows.Forms.Label();
            this.dteActivityDateTo = new CtlSSDateBox();
            this.dteActivityDateFrom = new CtlSSDateBox();
            this.lblActivityWhat = new System.Windows.Forms.Label();
            this.chkActivityWhatCommunion = new System.Windows.Forms.CheckBox();
            this.chkActivityWhatWorship = new System.Windows.Forms.CheckBox();
            this.chkActivityWhatChurchSchool = new System.Windows.Forms.CheckBox();
            this.lblActivityExclusionNote = new System.Windows.Forms.Label();
            this.cboActivityWho = new System.Windows.Forms.ComboBox();
            this.lblActivityWhoDisplayText = new System.Windows.Forms.Label();
            this.lblActivityWho = new System.Windows.Forms.Label();
            this.pgChurchRegisterTab = new System.Windows.Forms.TabPage();
            this.tabChurchRegister = new CtlSSTabControl();
            this.pgCR_Weddings = new System.Windows.Forms.TabPage();
            this.grdCR_Weddings = new CtlSSDataGrid();
            this.pgCR_Funerals = new System.Windows.Forms.TabPage();
            this.grdCR_Funerals = new CtlSSDataGrid();
            this.pgCR_Baptisms = new System.Windows.Forms.TabPage();
            this.grdCR_Baptisms = new CtlSSDataGrid();
            this.pgCR_Church1 = new System.Windows.Forms.TabPage();
            this.grdCR_ChurchDefined1 = new CtlSSDataGrid();
            this.pgCR_Church2 = new System.Windows.Forms.TabPage();
            this.grdCR_ChurchDefined2 = new CtlSSDataGrid();
            this.pgCR_Church3 = new System.Windows.Forms.TabPage();
            this.grdCR_ChurchDefined3 = new CtlSSDataGrid();
            this.pgCR_MinistersClergy = new System.Windows.Forms.TabPage();
            this.grdCR_MinistersClergy = new CtlSSDataGrid();
            this.pgCR_Officers = new System.Windows.Forms.TabPage();
            this.grdCR_Officers = new CtlSSDataGrid();
            this.pgCR_HistoricalEvents = new System.Windows.Forms.TabPage();
            this.grdCR_HistoricalEvents = new CtlSSDataGrid();
            this.pgReports = new System.Windows.Forms.TabPage();
            this.pnlReportSettings = new System.Windows.Forms.Panel();
            this.pnlReportSettingsScrollableSection = new System.Windows.Forms.Panel();
            this.lblReportNotes = new System.Windows.Forms.Label();
            this.pnlReportOtherOptions = new System.Windows.Forms.Panel();
            this.pnlReportCombo1 = new System.Windows.Forms.Panel();
            this.cboReportCombo1 = new System.Windows.Forms.ComboBox();
            this.lblReportCombo1 = new System.Windows.Forms.Label();
            this.pnlReportUpDown2 = new System.Windows.Forms.Panel();
            this.updnReportUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.lblReportUpDown2 = new System.Windows.Forms.Label();
            this.pnlReportUpDown1 = new System.Windows.Forms.Panel();
            this.updnReportUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.lblReportUpDown1 = new System.Windows.Forms.Label();
            this.pnlReportSymbols = new System.Windows.Forms.Panel();
            this.pnlReportLegend = new System.Windows.Forms.Panel();
            this.rdoLegendFirstPage = new System.Windows.Forms.RadioButton();
            this.rdoLegendAllPages = new System.Windows.Forms.RadioButton();
            this.rdoLegendLastPage = new System.Windows.Forms.RadioButton();
            this.lblReportLegend = new System.Windows.Forms.Label();
            this.lblReportSymbols = new System.Windows.Forms.Label();
            this.lboReportSymbols = new System.Windows.Forms.CheckedListBox();
            this.pnlReportInclude = new System.Windows.Forms.Panel();
            this.lboReportInclude = new System.Windows.Forms.CheckedListBox();
            this.lblReportInclude = new System.Windows.Forms.Label();
            this.pnlReportTypeAndGroupSort = new System.Windows.Forms.Panel();
            this.pnlReportSort = new System.Windows.Forms.Panel();
            this.chkReportSortByPageBreak = new System.Windows.Forms.CheckBox();
            this.cboReportSortBy = new System.Windows.Forms.ComboBox();
            this.lblReportSortBy = new System.Windows.Forms.Label();
            this.pnlReportType = new System.Windows.Forms.Panel();
            this.btnReportType_Select = new CtlSSButton();
            this.cboReportType = new System.Windows.Forms.ComboBox();
            this.lblReportType = new System.Windows.Forms.Label();
            this.pnlReportFilters = new System.Windows.Forms.Panel();
            this.pnlReportFilter1 = new System.Windows.Forms.Panel();
            this.cboReportFilter1 = new System.Windows.Forms.ComboBox();
            this.lblReportFilter1 = new System.Windows.Forms.Label();
            this.pnlReportWho = new System.Windows.Forms.Panel();
            this.cboReportWho = new System.Windows.Forms.ComboBox();
            this.lblReportWho = new System.Windows.Forms.Label();
            this.lblReportWhoDisplayText = new System.Windows.Forms.Label();
            this.pnlReportHouseholdsFilter = new System.Windows.Forms.Panel();
            this.chkHHPersonFilterHideInactive = new System.Windows.Forms.CheckBox();
            this.chkHHPersonFilterHideNonMembers = new System.Windows.Forms.CheckBox();
            this.lblReportWhoHHDisplayText = new System.Windows.Forms.Label();
            this.chkHHPersonFilterHideRemoved = new System.Windows.Forms.CheckBox();
            this.lblHHFilters = new System.Windows.Forms.Label();
            this.cboReportWhoHH = new System.Windows.Forms.ComboBox();
            this.lblReportWhoHH = new System.Windows.Forms.Label();
            this.pnlReportSetting_Top = new System.Windows.Forms.Panel();
            this.chkReportNameAsTitle = new System.Windows.Forms.CheckBox();
            this.lblReportName = new System.Windows.Forms.Label();
            this.pnlReportCommands = new System.Windows.Forms.Panel();
            this.pnlReportFontAndScale = new System.Windows.Forms.Panel();
            this.lblReportFontScale = new System.Windows.Forms.Label();
            this.cboReportFont = new System.Windows.Forms.ComboBox();
            this.cboReportFontScale = new System.Windows.Forms.ComboBox();
            this.lblReportFont = new System.Windows.Forms.Label();
            this.btnReportRun = new CtlSSButton();
            this.pnlReportsList = new System.Windows.Forms.Panel();
            this.lboReportsList = new System.Windows.Forms.ListBox();
            this.pnlReports_ViewsList = new System.Windows.Forms.Panel();
            this.lboGridViews = new System.Windows.Forms.ListBox();
            this.lblGridViews = new System.Windows.Forms.Label();
            this.lblReports = new System.Windows.Forms.Label();
            this.pgToolsAndSettings = new System.Windows.Forms.TabPage();
            this.pnlUserSettings = new System.Windows.Forms.Panel();
            this.lblUserSettingsStartingTab = new System.Windows.Forms.Label();
            this.cboUserSettingsStartingTab = new System.Windows.Forms.ComboBox();
            this.lblUserSettings = new System.Windows.Forms.Label();
            this.pnlDataEntry = new System.Windows.Forms.Panel();
            this.lblDataEntry = new System.Windows.Forms.Label();
            this.chkSettings_DataEntry = new System.Windows.Forms.CheckBox();
            this.btnSaveSettings_DataEntry = new CtlSSButton();
            this.chkDataEntry_RequireReceivedByAndDate = new System.Windows.Forms.CheckBox();
            this.chkDataEntry_RequireMembershipCode = new System.Windows.Forms.CheckBox();
            this.pnlTools = new System.Windows.Forms.Panel();
            this.rdoTools_PostalExportImport = new System.Windows.Forms.RadioButton();
            this.rdoTools_Cleanup = new System.Windows.Forms.RadioButton();
            this.rdoTools_DataIssues = new System.Windows.Forms.RadioButton();
            this.rdoTools_MassUpdate = new System.Windows.Forms.RadioButton();
            this.lblTools = new System.Windows.Forms.Label();
            this.btnToolsOK = new CtlSSButton();
            this.rdoTools_CombinePeople = new System.Windows.Forms.RadioButton();
            this.rdoTools_Archives = new System.Windows.Forms.RadioButton();
            this.rdoTools_PromoteStudents = new System.Windows.Forms.RadioButton();
            this.pnlSettingOther = new System.Windows.Forms.Panel();
            this.lblShowPersonFieldCaption = new System.Windows.Forms.Label();
            this.lstShowPersonFields = new System.Windows.Forms.CheckedListBox();
            this.cboSchoolGradeCutoffDay = new System.Windows.Forms.ComboBox();
            this.cboSchoolGradeCutoffMonth = new System.Windows.Forms.ComboBox();
            this.lblSchoolGradeCutoff = new System.Windows.Forms.Label();
            this.lblDefaultCounty = new System.Windows.Forms.Label();
            this.txtDefaultCountyCode = new CtlSSTextBox();
            this.cboDefaultNewsletterMethod = new System.Windows.Forms.ComboBox();
            this.lblDefaultNewsletterMethod = new System.Windows.Forms.Label();
            this.lblDefaultCountry = new System.Windows.Forms.Label();
            this.lblDefaultPostalCode = new System.Windows.Forms.Label();
            this.lblDefaultCity = new System.Windows.Forms.Label();
            this.txtDefaultCountry = new CtlSSTextBox();
            this.txtDefaultPostalCode = new CtlSSTextBox();
            this.txtDefaultState = new CtlSSTextBox();
            this.txtDefaultCity = new CtlSSTextBox();
            this.btnSetting_SaveDefaults = new CtlSSButton();
            this.chkDefault_IncludeInUnite = new System.Windows.Forms.CheckBox();
            this.chkSetting_Defaults = new System.Windows.Forms.CheckBox();
            this.lblDefaultState = new System.Windows.Forms.Label();
            this.pnlSettingFieldNames = new System.Windows.Forms.Panel();
            this.lblSetting_FieldNamePermanentName = new System.Windows.Forms.Label();
            this.txtSetting_NewFieldName = new CtlSSTextBox();
            this.lblSetting_NewFieldName = new System.Windows.Forms.Label();
            this.lblSetting_FieldName = new System.Windows.Forms.Label();
            this.cboSetting_FieldNames = new System.Windows.Forms.ComboBox();
            this.chkSetting_FieldNames = new System.Windows.Forms.CheckBox();
            this.btnSetting_SaveFieldNames = new CtlSSButton();
            this.lblSettingsAdminWarning = new System.Windows.Forms.Label();
            this.pnlSidebarCommands.SuspendLayout();
            this.pnlFavorites.SuspendLayout();
            this.pnlActions.SuspendLayout();
            this.tabSS_Membership.SuspendLayout();
            this.pgPersonTab.SuspendLayout();
            this.tabPeople.SuspendLayout();
            this.pgIndividuals.SuspendLayout();
            this.pgHouseholds.SuspendLayout();
            this.pgNonHouseholds.SuspendLayout();
            this.pgLists.SuspendLayout();
            this.pgAnniversaries.SuspendLayout();
            this.pgVolunteerSearch.SuspendLayout();
            this.pnlVolunteerSearch.SuspendLayout();
            this.pnlVolunteerQualifiedPeople.SuspendLayout();
            this.pnlVolunteerPositions.SuspendLayout();
            this.pgParentsSearch.SuspendLayout();
            this.pnlTopParents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnParents_ChildAgeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnParents_ChildAgeFrom)).BeginInit();
            this.pgMinistryTab.SuspendLayout();
            this.tabMinistry.SuspendLayout();
            this.pgTouchpointsPlanned.SuspendLayout();
            this.pgTouchpointsCompleted.SuspendLayout();
            this.pgInactivity.SuspendLayout();
            this.pnlInactivityTop.SuspendLayout();
            this.pgFollowUp.SuspendLayout();
            this.pnlFollowUpTop.SuspendLayout();
            this.pnlFollowUpAtLeastTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnFollowUpTimesAtt)).BeginInit();
            this.pgDeaths.SuspendLayout();
            this.pgActivity.SuspendLayout();
            this.pnlActivityTop.SuspendLayout();
            this.pgChurchRegisterTab.SuspendLayout();
            this.tabChurchRegister.SuspendLayout();
            this.pgCR_Weddings.SuspendLayout();
            this.pgCR_Funerals.SuspendLayout();
            this.pgCR_Baptisms.SuspendLayout();
            this.pgCR_Church1.SuspendLayout();
            this.pgCR_Church2.SuspendLayout();
            this.pgCR_Church3.SuspendLayout();
            this.pgCR_MinistersClergy.SuspendLayout();
            this.pgCR_Officers.SuspendLayout();
            this.pgCR_HistoricalEvents.SuspendLayout();
            this.pgReports.SuspendLayout();
            this.pnlReportSettings.SuspendLayout();
            this.pnlReportSettingsScrollableSection.SuspendLayout();
            this.pnlReportOtherOptions.SuspendLayout();
            this.pnlReportCombo1.SuspendLayout();
            this.pnlReportUpDown2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportUpDown2)).BeginInit();
            this.pnlReportUpDown1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportUpDown1)).BeginInit();
            this.pnlReportSymbols.SuspendLayout();
            this.pnlReportLegend.SuspendLayout();
            this.pnlReportInclude.SuspendLayout();
            this.pnlReportTypeAndGroupSort.SuspendLayout();
            this.pnlReportSort.SuspendLayout();
            this.pnlReportType.SuspendLayout();
            this.pnlReportFilters.SuspendLayout();
            this.pnlReportFilter1.SuspendLayout();
            this.pnlReportWho.SuspendLayout();
            this.pnlReportHouseholdsFilter.SuspendLayout();
            this.pnlReportSetting_Top.SuspendLayout();
            this.pnlReportCommands.SuspendLayout();
            this.pnlReportFontAndScale.SuspendLayout();
            this.pnlReportsList.SuspendLayout();
            this.pnlReports_ViewsList.SuspendLayout();
            this.pgToolsAndSettings.SuspendLayout();
            this.pnlUserSettings.SuspendLayout();
            this.pnlDataEntry.SuspendLayout();
            this.pnlTools.SuspendLayout();
            this.pnlSettingOther.SuspendLayout();
            this.pnlSettingFieldNames.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSidebarCommands
            // 
            this.pnlSidebarCommands.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSidebarCommands.Controls.Add(this.wpfHostProgressBar);
            this.pnlSidebarCommands.Controls.Add(this.btnMDIParentOnOff);
            this.pnlSidebarCommands.Controls.Add(this.btnDockChange);
            this.pnlSidebarCommands.Controls.Add(this.lblSpacer2);
            this.pnlSidebarCommands.Controls.Add(this.btnCancelProgressBar);
            this.pnlSidebarCommands.Controls.Add(this.btnShowFavorites);
            this.pnlSidebarCommands.Controls.Add(this.btnHelp);
            this.pnlSidebarCommands.Controls.Add(this.lblSpacer1);
            this.pnlSidebarCommands.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSidebarCommands.Location = new System.Drawing.Point(1253, 0);
            this.pnlSidebarCommands.Name = "pnlSidebarCommands";
            this.pnlSidebarCommands.Size = new System.Drawing.Size(31, 671);
            this.pnlSidebarCommands.TabIndex = 2;
            // 
            // wpfHostProgressBar
            // 
            this.wpfHostProgressBar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.wpfHostProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wpfHostProgressBar.Location = new System.Drawing.Point(0, 387);
            this.wpfHostProgressBar.Name = "wpfHostProgressBar";
            this.wpfHostProgressBar.Size = new System.Drawing.Size(31, 250);
            this.wpfHostProgressBar.TabIndex = 5;
            this.wpfHostProgressBar.Visible = false;
            this.wpfHostProgressBar.Child = this.ctlSSProgressBar;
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
            this.btnMDIParentOnOff.Location = new System.Drawing.Point(0, 155);
            this.btnMDIParentOnOff.Name = "btnMDIParentOnOff";
            this.btnMDIParentOnOff.OriginalImage = null;
            this.btnMDIParentOnOff.Size = new System.Drawing.Size(31, 34);
            this.btnMDIParentOnOff.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnMDIParentOnOff, "Float the window (so you can drag it to another monitor)");
            this.btnMDIParentOnOff.UseMouseOverBackColorAsSet = false;
            this.btnMDIParentOnOff.UseVisualStyleBackColor = true;
            this.btnMDIParentOnOff.Click += new System.EventHandler(this.btnMDIParentOnOff_Click);
            // 
            // btnDockChange
            // 
            this.btnDockChange.AlternateImage = null;
            this.btnDockChange.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnDockChange.DisplayFocusCues = false;
            this.btnDockChange.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDockChange.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnDockChange.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDockChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDockChange.Image = global::ShepherdsStaffCentral.Properties.Resources.DockTo_16x;
            this.btnDockChange.Location = new System.Drawing.Point(0, 121);
            this.btnDockChange.Name = "btnDockChange";
            this.btnDockChange.OriginalImage = null;
            this.btnDockChange.Size = new System.Drawing.Size(31, 34);
            this.btnDockChange.TabIndex = 3;
            this.btnDockChange.UseMouseOverBackColorAsSet = false;
            this.btnDockChange.UseVisualStyleBackColor = true;
            this.btnDockChange.Click += new System.EventHandler(this.btnDockChange_Click);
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
            this.pnlFavorites.TabIndex = 3;
            this.pnlFavorites.Visible = false;
            this.pnlFavorites.Resize += new System.EventHandler(this.pnlFavorites_Resize);
            // 
            // lboMyReports
            // 
            this.lboMyReports.BackColor = System.Drawing.Color.Transparent;
            this.lboMyReports.FavoriteSortBy = 0;
            this.lboMyReports.FavoriteType = 3;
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
            // 
            // lboMyViews
            // 
            this.lboMyViews.BackColor = System.Drawing.Color.Transparent;
            this.lboMyViews.FavoriteSortBy = 0;
            this.lboMyViews.FavoriteType = 2;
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
            // 
            // lboMyActions
            // 
            this.lboMyActions.BackColor = System.Drawing.Color.Transparent;
            this.lboMyActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lboMyActions.FavoriteSortBy = 0;
            this.lboMyActions.FavoriteType = 1;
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
            this.cboActions.SelectedIndexChanged += new System.EventHandler(this.cboActions_SelectedIndexChanged);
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
            this.btnAddActionToFavorites.UseMouseOverBackColorAsSet = false;
            this.btnAddActionToFavorites.UseVisualStyleBackColor = false;
            this.btnAddActionToFavorites.Click += new System.EventHandler(this.btnAddActionToFavorites_Click);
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
            // imageList32x32
            // 
            this.imageList32x32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32x32.ImageStream")));
            this.imageList32x32.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList32x32.Images.SetKeyName(0, "SS_IconMembership_Person-2.bmp");
            this.imageList32x32.Images.SetKeyName(1, "SS_IconMembership_Visits-2.bmp");
            this.imageList32x32.Images.SetKeyName(2, "SS_IconMembership_ChurchRegister-2.bmp");
            this.imageList32x32.Images.SetKeyName(3, "SS_IconMembership_Reports-2.bmp");
            this.imageList32x32.Images.SetKeyName(4, "Tools32.bmp");
            this.imageList32x32.Images.SetKeyName(5, "Subgroups-2.png");
            this.imageList32x32.Images.SetKeyName(6, "Subgroups-2.png");
            this.imageList32x32.Images.SetKeyName(7, "Subgroups-2.png");
            this.imageList32x32.Images.SetKeyName(8, "Subgroups-2.png");
            // 
            // btnParents_Find
            // 
            this.btnParents_Find.AlternateImage = null;
            this.btnParents_Find.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnParents_Find.BackColor = System.Drawing.Color.Transparent;
            this.btnParents_Find.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnParents_Find.DisplayFocusCues = false;
            this.btnParents_Find.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnParents_Find.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnParents_Find.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParents_Find.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnParents_Find.ForeColor = System.Drawing.Color.Black;
            this.btnParents_Find.Image = global::ShepherdsStaffCentral.Properties.Resources.Refresh_16x;
            this.btnParents_Find.Location = new System.Drawing.Point(721, 147);
            this.btnParents_Find.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnParents_Find.Name = "btnParents_Find";
            this.btnParents_Find.OriginalImage = null;
            this.btnParents_Find.Size = new System.Drawing.Size(32, 32);
            this.btnParents_Find.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btnParents_Find, "Refresh the data");
            this.btnParents_Find.UseMouseOverBackColorAsSet = false;
            this.btnParents_Find.UseVisualStyleBackColor = false;
            this.btnParents_Find.Click += new System.EventHandler(this.btnParents_Find_Click);
            // 
            // btnInactivity_Find
            // 
            this.btnInactivity_Find.AlternateImage = null;
            this.btnInactivity_Find.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnInactivity_Find.BackColor = System.Drawing.Color.Transparent;
            this.btnInactivity_Find.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnInactivity_Find.DisplayFocusCues = false;
            this.btnInactivity_Find.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnInactivity_Find.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInactivity_Find.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInactivity_Find.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInactivity_Find.ForeColor = System.Drawing.Color.Black;
            this.btnInactivity_Find.Image = global::ShepherdsStaffCentral.Properties.Resources.Refresh_16x;
            this.btnInactivity_Find.Location = new System.Drawing.Point(702, 152);
            this.btnInactivity_Find.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnInactivity_Find.Name = "btnInactivity_Find";
            this.btnInactivity_Find.OriginalImage = null;
            this.btnInactivity_Find.Size = new System.Drawing.Size(32, 32);
            this.btnInactivity_Find.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btnInactivity_Find, "Refresh the data");
            this.btnInactivity_Find.UseMouseOverBackColorAsSet = false;
            this.btnInactivity_Find.UseVisualStyleBackColor = false;
            this.btnInactivity_Find.Click += new System.EventHandler(this.btnInactivity_Find_Click);
            // 
            // btnFollowUp_Find
            // 
            this.btnFollowUp_Find.AlternateImage = null;
            this.btnFollowUp_Find.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnFollowUp_Find.BackColor = System.Drawing.Color.Transparent;
            this.btnFollowUp_Find.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnFollowUp_Find.DisplayFocusCues = false;
            this.btnFollowUp_Find.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnFollowUp_Find.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnFollowUp_Find.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFollowUp_Find.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFollowUp_Find.ForeColor = System.Drawing.Color.Black;
            this.btnFollowUp_Find.Image = global::ShepherdsStaffCentral.Properties.Resources.Refresh_16x;
            this.btnFollowUp_Find.Location = new System.Drawing.Point(701, 152);
            this.btnFollowUp_Find.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnFollowUp_Find.Name = "btnFollowUp_Find";
            this.btnFollowUp_Find.OriginalImage = null;
            this.btnFollowUp_Find.Size = new System.Drawing.Size(32, 32);
            this.btnFollowUp_Find.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnFollowUp_Find, "Refresh the data");
            this.btnFollowUp_Find.UseMouseOverBackColorAsSet = false;
            this.btnFollowUp_Find.UseVisualStyleBackColor = false;
            this.btnFollowUp_Find.Click += new System.EventHandler(this.btnFollowUp_Find_Click);
            // 
            // chkActivityWhatGiving
            // 
            this.chkActivityWhatGiving.AutoSize = true;
            this.chkActivityWhatGiving.Location = new System.Drawing.Point(267, 102);
            this.chkActivityWhatGiving.Name = "chkActivityWhatGiving";
            this.chkActivityWhatGiving.Size = new System.Drawing.Size(65, 20);
            this.chkActivityWhatGiving.TabIndex = 7;
            this.chkActivityWhatGiving.Text = "Giving";
            this.toolTip1.SetToolTip(this.chkActivityWhatGiving, "Includes monetary giving and gifts-in-kind");
            this.chkActivityWhatGiving.UseVisualStyleBackColor = true;
            this.chkActivityWhatGiving.CheckedChanged += new System.EventHandler(this.chkActivityWhatGiving_CheckedChanged);
            // 
            // btnActivity_Find
            // 
            this.btnActivity_Find.AlternateImage = null;
            this.btnActivity_Find.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnActivity_Find.BackColor = System.Drawing.Color.Transparent;
            this.btnActivity_Find.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnActivity_Find.DisplayFocusCues = false;
            this.btnActivity_Find.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnActivity_Find.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnActivity_Find.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivity_Find.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActivity_Find.ForeColor = System.Drawing.Color.Black;
            this.btnActivity_Find.Image = global::ShepherdsStaffCentral.Properties.Resources.Refresh_16x;
            this.btnActivity_Find.Location = new System.Drawing.Point(702, 152);
            this.btnActivity_Find.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnActivity_Find.Name = "btnActivity_Find";
            this.btnActivity_Find.OriginalImage = null;
            this.btnActivity_Find.Size = new System.Drawing.Size(32, 32);
            this.btnActivity_Find.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btnActivity_Find, "Refresh the data");
            this.btnActivity_Find.UseMouseOverBackColorAsSet = false;
            this.btnActivity_Find.UseVisualStyleBackColor = false;
            this.btnActivity_Find.Click += new System.EventHandler(this.btnActivity_Find_Click);
            // 
            // btnReportSymbols
            // 
            this.btnReportSymbols.AlternateImage = null;
            this.btnReportSymbols.BackColor = System.Drawing.Color.Transparent;
            this.btnReportSymbols.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportSymbols.DisplayFocusCues = false;
            this.btnReportSymbols.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnReportSymbols.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnReportSymbols.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportSymbols.Image = global::ShepherdsStaffCentral.Properties.Resources.Symbols_16x;
            this.btnReportSymbols.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReportSymbols.Location = new System.Drawing.Point(379, 24);
            this.btnReportSymbols.Name = "btnReportSymbols";
            this.btnReportSymbols.OriginalImage = null;
            this.btnReportSymbols.Size = new System.Drawing.Size(71, 50);
            this.btnReportSymbols.TabIndex = 2;
            this.btnReportSymbols.Text = "Symbols";
            this.btnReportSymbols.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportSymbols, "Assign symbols to different codes and categories");
            this.btnReportSymbols.UseMouseOverBackColorAsSet = false;
            this.btnReportSymbols.UseVisualStyleBackColor = false;
            this.btnReportSymbols.Click += new System.EventHandler(this.btnReportSymbols_Click);
            // 
            // btnReportIncludeNone
            // 
            this.btnReportIncludeNone.AlternateImage = null;
            this.btnReportIncludeNone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnReportIncludeNone.BackColor = System.Drawing.Color.Transparent;
            this.btnReportIncludeNone.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportIncludeNone.DisplayFocusCues = false;
            this.btnReportIncludeNone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportIncludeNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportIncludeNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportIncludeNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportIncludeNone.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectNone_2;
            this.btnReportIncludeNone.Location = new System.Drawing.Point(593, 1);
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
            this.btnReportIncludeAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnReportIncludeAll.BackColor = System.Drawing.Color.Transparent;
            this.btnReportIncludeAll.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportIncludeAll.DisplayFocusCues = false;
            this.btnReportIncludeAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportIncludeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportIncludeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportIncludeAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportIncludeAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectAll_2;
            this.btnReportIncludeAll.Location = new System.Drawing.Point(569, 1);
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
            this.btnReportResetFont.Location = new System.Drawing.Point(286, 20);
            this.btnReportResetFont.Name = "btnReportResetFont";
            this.btnReportResetFont.OriginalImage = null;
            this.btnReportResetFont.Size = new System.Drawing.Size(20, 24);
            this.btnReportResetFont.TabIndex = 4;
            this.btnReportResetFont.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportResetFont, "Reset to the default font settings");
            this.btnReportResetFont.UseMouseOverBackColorAsSet = false;
            this.btnReportResetFont.UseVisualStyleBackColor = false;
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
            this.btnAddReportToFavorites.Click += new System.EventHandler(this.btnAddReportToFavorites_Click);
            // 
            // tabSS_Membership
            // 
            this.tabSS_Membership.Controls.Add(this.pgPersonTab);
            this.tabSS_Membership.Controls.Add(this.pgMinistryTab);
            this.tabSS_Membership.Controls.Add(this.pgChurchRegisterTab);
            this.tabSS_Membership.Controls.Add(this.pgReports);
            this.tabSS_Membership.Controls.Add(this.pgToolsAndSettings);
            this.tabSS_Membership.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSS_Membership.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabSS_Membership.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSS_Membership.ImageList = this.imageList32x32;
            this.tabSS_Membership.ItemSize = new System.Drawing.Size(140, 40);
            this.tabSS_Membership.Location = new System.Drawing.Point(0, 0);
            this.tabSS_Membership.Multiline = true;
            this.tabSS_Membership.Name = "tabSS_Membership";
            this.tabSS_Membership.Padding = new System.Drawing.Point(8, 4);
            this.tabSS_Membership.SelectedIndex = 0;
            this.tabSS_Membership.Size = new System.Drawing.Size(925, 671);
            this.tabSS_Membership.TabIndex = 4;
            this.tabSS_Membership.SelectedIndexChanged += new System.EventHandler(this.tabSS_Membership_SelectedIndexChanged);
            // 
            // pgPersonTab
            // 
            this.pgPersonTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pgPersonTab.Controls.Add(this.tabPeople);
            this.pgPersonTab.ImageIndex = 0;
            this.pgPersonTab.Location = new System.Drawing.Point(4, 44);
            this.pgPersonTab.Name = "pgPersonTab";
            this.pgPersonTab.Size = new System.Drawing.Size(917, 623);
            this.pgPersonTab.TabIndex = 3;
            this.pgPersonTab.Text = "People";
            // 
            // tabPeople
            // 
            this.tabPeople.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabPeople.Controls.Add(this.pgIndividuals);
            this.tabPeople.Controls.Add(this.pgHouseholds);
            this.tabPeople.Controls.Add(this.pgNonHouseholds);
            this.tabPeople.Controls.Add(this.pgLists);
            this.tabPeople.Controls.Add(this.pgAnniversaries);
            this.tabPeople.Controls.Add(this.pgVolunteerSearch);
            this.tabPeople.Controls.Add(this.pgParentsSearch);
            this.tabPeople.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPeople.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabPeople.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPeople.ItemSize = new System.Drawing.Size(35, 150);
            this.tabPeople.Location = new System.Drawing.Point(0, 0);
            this.tabPeople.Multiline = true;
            this.tabPeople.Name = "tabPeople";
            this.tabPeople.Padding = new System.Drawing.Point(0, 0);
            this.tabPeople.SelectedIndex = 0;
            this.tabPeople.Size = new System.Drawing.Size(917, 623);
            this.tabPeople.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabPeople.TabIndex = 4;
            this.tabPeople.SelectedIndexChanged += new System.EventHandler(this.tabPeople_SelectedIndexChanged);
            // 
            // pgIndividuals
            // 
            this.pgIndividuals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgIndividuals.Controls.Add(this.grdPeople);
            this.pgIndividuals.Location = new System.Drawing.Point(154, 4);
            this.pgIndividuals.Name = "pgIndividuals";
            this.pgIndividuals.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgIndividuals.Size = new System.Drawing.Size(759, 615);
            this.pgIndividuals.TabIndex = 8;
            this.pgIndividuals.Text = "Individuals";
            this.pgIndividuals.UseVisualStyleBackColor = true;
            // 
            // grdPeople
            // 
            this.grdPeople.BackColor = System.Drawing.Color.White;
            this.grdPeople.ColumnNameForDisplayText = "";
            this.grdPeople.DataGridID = 0;
            this.grdPeople.DataGridIsLoading = false;
            this.grdPeople.DataGridWasDoubleClicked = false;
            this.grdPeople.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPeople.Filter1Description = "";
            this.grdPeople.GridDisplayName = "";
            this.grdPeople.InactiveRecordColumnName = "";
            this.grdPeople.InactiveRecordColumnValue = false;
            this.grdPeople.IsGridViewSourceRefreshRequired = false;
            this.grdPeople.LimitValue = 0;
            this.grdPeople.Location = new System.Drawing.Point(0, 7);
            this.grdPeople.Margin = new System.Windows.Forms.Padding(0);
            this.grdPeople.MaximumLengthOfNumericSearchText = 20;
            this.grdPeople.Name = "grdPeople";
            this.grdPeople.PrintSubOption1 = "";
            this.grdPeople.PrintSubOption2 = "";
            this.grdPeople.PrintSubOption3 = "";
            this.grdPeople.SelectedHouseID = 0;
            this.grdPeople.SelectedListCategory = "";
            this.grdPeople.SelectedListName = "";
            this.grdPeople.SelectedListType = 0;
            this.grdPeople.SelectedPersonID = 0;
            this.grdPeople.SelectedPrintOption = "";
            this.grdPeople.SelectedPrintOptionDisplayText = "";
            this.grdPeople.SelectedPrintSubOption = 0;
            this.grdPeople.SelectedSubgroupID = 0;
            this.grdPeople.SelectedSubgroupTempTable = "";
            this.grdPeople.ShowAddButton = false;
            this.grdPeople.ShowAddToFavoritesButton = false;
            this.grdPeople.ShowCloseButton = false;
            this.grdPeople.ShowCommandButtonBar = false;
            this.grdPeople.ShowCopyButton = false;
            this.grdPeople.ShowCustom1Button = false;
            this.grdPeople.ShowCustom2Button = false;
            this.grdPeople.ShowCustom3Button = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
	#endregion
    }
}
