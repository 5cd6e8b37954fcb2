namespace ShepherdsStaffCentral
{
    partial class frmSS_Scheduler
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSS_Scheduler));
            this.pnlSidebarCommands = new System.Windows.Forms.Panel();
            this.wpfHostProgressBar = new System.Windows.Forms.Integration.ElementHost();
            this.ctlSSProgressBar = new ShepherdsStaffWPFControls.CtlSSProgressBar();
            this.btnMDIParentOnOff = new ShepherdsStaffCentral.CtlSSButton();
            this.btnDockChange = new ShepherdsStaffCentral.CtlSSButton();
            this.lblSpacer2 = new System.Windows.Forms.Label();
            this.btnCancelProgressBar = new ShepherdsStaffCentral.CtlSSButton();
            this.btnShowFavorites = new ShepherdsStaffCentral.CtlSSButton();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.lblSpacer1 = new System.Windows.Forms.Label();
            this.pnlFavorites = new System.Windows.Forms.Panel();
            this.lboMyReports = new ShepherdsStaffCentral.CtlSSFavoritesList();
            this.lboMyViews = new ShepherdsStaffCentral.CtlSSFavoritesList();
            this.lboMyActions = new ShepherdsStaffCentral.CtlSSFavoritesList();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.cboActions = new System.Windows.Forms.ComboBox();
            this.btnAddActionToFavorites = new ShepherdsStaffCentral.CtlSSButton();
            this.lblActions = new System.Windows.Forms.Label();
            this.imageList32x32 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnReportIncludeAll = new ShepherdsStaffCentral.CtlSSButton();
            this.btnReportIncludeNone = new ShepherdsStaffCentral.CtlSSButton();
            this.btnReportCheckedListBoxNone = new ShepherdsStaffCentral.CtlSSButton();
            this.btnReportCheckedListBoxAll = new ShepherdsStaffCentral.CtlSSButton();
            this.btnReportResetFont = new ShepherdsStaffCentral.CtlSSButton();
            this.btnReportCreateSubgroup = new ShepherdsStaffCentral.CtlSSButton();
            this.btnAddReportToFavorites = new ShepherdsStaffCentral.CtlSSButton();
            this.tabSS_Scheduler = new ShepherdsStaffCentral.CtlSSTabControl();
            this.pgEventsTab = new System.Windows.Forms.TabPage();
            this.tabEvents = new ShepherdsStaffCentral.CtlSSTabControl();
            this.pgEvents = new System.Windows.Forms.TabPage();
            this.grdSchedEvents = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgRooms = new System.Windows.Forms.TabPage();
            this.grdRooms = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgContacts = new System.Windows.Forms.TabPage();
            this.grdContacts = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgInventoryTab = new System.Windows.Forms.TabPage();
            this.tabInventory = new ShepherdsStaffCentral.CtlSSTabControl();
            this.pgInventory = new System.Windows.Forms.TabPage();
            this.grdInventory = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgVehicles = new System.Windows.Forms.TabPage();
            this.grdVehicles = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgKeys = new System.Windows.Forms.TabPage();
            this.grdKeys = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgMaintenance = new System.Windows.Forms.TabPage();
            this.grdMaintenance = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgLoans = new System.Windows.Forms.TabPage();
            this.grdLoans = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgRoutesTab = new System.Windows.Forms.TabPage();
            this.tabRoutes = new ShepherdsStaffCentral.CtlSSTabControl();
            this.pgRoutes = new System.Windows.Forms.TabPage();
            this.grdRoutes = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgRouteSummary = new System.Windows.Forms.TabPage();
            this.grdRouteSummary = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgRouteContacts = new System.Windows.Forms.TabPage();
            this.grdRouteContacts = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgRouteWorkers = new System.Windows.Forms.TabPage();
            this.grdRouteWorkers = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgReports = new System.Windows.Forms.TabPage();
            this.pnlReportSettings = new System.Windows.Forms.Panel();
            this.pnlReportSettingsScrollableSection = new System.Windows.Forms.Panel();
            this.lblReportNotes = new System.Windows.Forms.Label();
            this.pnlReportInclude = new System.Windows.Forms.Panel();
            this.lboReportInclude = new System.Windows.Forms.CheckedListBox();
            this.lblReportInclude = new System.Windows.Forms.Label();
            this.pnlReportCheckedListBox = new System.Windows.Forms.Panel();
            this.lboReportCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.lblReportCheckedListBox = new System.Windows.Forms.Label();
            this.pnlReportDates = new System.Windows.Forms.Panel();
            this.pnlReportYearMonth = new System.Windows.Forms.Panel();
            this.updnReportYear = new System.Windows.Forms.NumericUpDown();
            this.lblReportYear = new System.Windows.Forms.Label();
            this.cboReportMonth = new System.Windows.Forms.ComboBox();
            this.lblReportMonth = new System.Windows.Forms.Label();
            this.pnlReportOneDate = new System.Windows.Forms.Panel();
            this.pnlReportOneDateContainer = new System.Windows.Forms.Panel();
            this.txtReportOneDate = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblReportOneDate = new System.Windows.Forms.Label();
            this.chkReportOneDate = new System.Windows.Forms.CheckBox();
            this.pnlReportDateRange = new System.Windows.Forms.Panel();
            this.pnlReportDateRangeContainer = new System.Windows.Forms.Panel();
            this.txtReportDateRangeFrom = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblReportDateRangeTo = new System.Windows.Forms.Label();
            this.txtReportDateRangeTo = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblReportDateRange = new System.Windows.Forms.Label();
            this.chkReportDateRange = new System.Windows.Forms.CheckBox();
            this.pnlReportFilterCombos3And4 = new System.Windows.Forms.Panel();
            this.cboReportFilter3 = new System.Windows.Forms.ComboBox();
            this.lblReportFilter3 = new System.Windows.Forms.Label();
            this.lblReportFilter4 = new System.Windows.Forms.Label();
            this.cboReportFilter4 = new System.Windows.Forms.ComboBox();
            this.pnlReportFilterCombos1And2 = new System.Windows.Forms.Panel();
            this.cboReportFilter1 = new System.Windows.Forms.ComboBox();
            this.lblReportFilter2 = new System.Windows.Forms.Label();
            this.lblReportFilter1 = new System.Windows.Forms.Label();
            this.cboReportFilter2 = new System.Windows.Forms.ComboBox();
            this.pnlReportFormatAndGroupSort = new System.Windows.Forms.Panel();
            this.pnlReportSort = new System.Windows.Forms.Panel();
            this.chkReportSortByPageBreak = new System.Windows.Forms.CheckBox();
            this.cboReportSortBy = new System.Windows.Forms.ComboBox();
            this.lblReportSortBy = new System.Windows.Forms.Label();
            this.pnlReportFormat = new System.Windows.Forms.Panel();
            this.cboReportType = new System.Windows.Forms.ComboBox();
            this.lblReportType = new System.Windows.Forms.Label();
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
            this.lboReportsList = new System.Windows.Forms.ListBox();
            this.pnlReports_ViewsList = new System.Windows.Forms.Panel();
            this.lboGridViews = new System.Windows.Forms.ListBox();
            this.lblGridViews = new System.Windows.Forms.Label();
            this.lblReports = new System.Windows.Forms.Label();
            this.pgToolsAndSettings = new System.Windows.Forms.TabPage();
            this.pnlTools = new System.Windows.Forms.Panel();
            this.rdoTools_CustomHolidays = new System.Windows.Forms.RadioButton();
            this.lblTools = new System.Windows.Forms.Label();
            this.btnToolsOK = new ShepherdsStaffCentral.CtlSSButton();
            this.rdoTools_Cleanup = new System.Windows.Forms.RadioButton();
            this.pnlSettingFieldNames = new System.Windows.Forms.Panel();
            this.lblSetting_FieldNamePermanentName = new System.Windows.Forms.Label();
            this.txtSetting_NewFieldName = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblSetting_NewFieldName = new System.Windows.Forms.Label();
            this.lblSetting_FieldName = new System.Windows.Forms.Label();
            this.cboSetting_FieldNames = new System.Windows.Forms.ComboBox();
            this.chkSetting_FieldNames = new System.Windows.Forms.CheckBox();
            this.btnSetting_SaveFieldNames = new ShepherdsStaffCentral.CtlSSButton();
            this.lblSettingsAdminWarning = new System.Windows.Forms.Label();
            this.pnlSidebarCommands.SuspendLayout();
            this.pnlFavorites.SuspendLayout();
            this.pnlActions.SuspendLayout();
            this.tabSS_Scheduler.SuspendLayout();
            this.pgEventsTab.SuspendLayout();
            this.tabEvents.SuspendLayout();
            this.pgEvents.SuspendLayout();
            this.pgRooms.SuspendLayout();
            this.pgContacts.SuspendLayout();
            this.pgInventoryTab.SuspendLayout();
            this.tabInventory.SuspendLayout();
            this.pgInventory.SuspendLayout();
            this.pgVehicles.SuspendLayout();
            this.pgKeys.SuspendLayout();
            this.pgMaintenance.SuspendLayout();
            this.pgLoans.SuspendLayout();
            this.pgRoutesTab.SuspendLayout();
            this.tabRoutes.SuspendLayout();
            this.pgRoutes.SuspendLayout();
            this.pgRouteSummary.SuspendLayout();
            this.pgRouteContacts.SuspendLayout();
            this.pgRouteWorkers.SuspendLayout();
            this.pgReports.SuspendLayout();
            this.pnlReportSettings.SuspendLayout();
            this.pnlReportSettingsScrollableSection.SuspendLayout();
            this.pnlReportInclude.SuspendLayout();
            this.pnlReportCheckedListBox.SuspendLayout();
            this.pnlReportDates.SuspendLayout();
            this.pnlReportYearMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportYear)).BeginInit();
            this.pnlReportOneDate.SuspendLayout();
            this.pnlReportOneDateContainer.SuspendLayout();
            this.pnlReportDateRange.SuspendLayout();
            this.pnlReportDateRangeContainer.SuspendLayout();
            this.pnlReportFilterCombos3And4.SuspendLayout();
            this.pnlReportFilterCombos1And2.SuspendLayout();
            this.pnlReportFormatAndGroupSort.SuspendLayout();
            this.pnlReportSort.SuspendLayout();
            this.pnlReportFormat.SuspendLayout();
            this.pnlReportSetting_Top.SuspendLayout();
            this.pnlReportCommands.SuspendLayout();
            this.pnlReportFontAndScale.SuspendLayout();
            this.pnlReportsList.SuspendLayout();
            this.pnlReports_ViewsList.SuspendLayout();
            this.pgToolsAndSettings.SuspendLayout();
            this.pnlTools.SuspendLayout();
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
            this.wpfHostProgressBar.Location = new System.Drawing.Point(0, 388);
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
            this.btnMDIParentOnOff.Location = new System.Drawing.Point(0, 153);
            this.btnMDIParentOnOff.Name = "btnMDIParentOnOff";
            this.btnMDIParentOnOff.OriginalImage = null;
            this.btnMDIParentOnOff.Size = new System.Drawing.Size(31, 33);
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
            this.btnDockChange.Location = new System.Drawing.Point(0, 120);
            this.btnDockChange.Name = "btnDockChange";
            this.btnDockChange.OriginalImage = null;
            this.btnDockChange.Size = new System.Drawing.Size(31, 33);
            this.btnDockChange.TabIndex = 3;
            this.btnDockChange.UseMouseOverBackColorAsSet = false;
            this.btnDockChange.UseVisualStyleBackColor = true;
            this.btnDockChange.Click += new System.EventHandler(this.btnDockChange_Click);
            // 
            // lblSpacer2
            // 
            this.lblSpacer2.BackColor = System.Drawing.Color.Transparent;
            this.lblSpacer2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSpacer2.Location = new System.Drawing.Point(0, 78);
            this.lblSpacer2.Name = "lblSpacer2";
            this.lblSpacer2.Size = new System.Drawing.Size(31, mucCalendar_MaxDays);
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
            this.btnCancelProgressBar.Location = new System.Drawing.Point(0, 638);
            this.btnCancelProgressBar.Name = "btnCancelProgressBar";
            this.btnCancelProgressBar.OriginalImage = null;
            this.btnCancelProgressBar.Size = new System.Drawing.Size(31, 33);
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
            this.btnShowFavorites.Size = new System.Drawing.Size(31, 33);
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
            this.btnHelp.Location = new System.Drawing.Point(0, 12);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(31, 33);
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
            this.lblSpacer1.Size = new System.Drawing.Size(31, 12);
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
            this.imageList32x32.Images.SetKeyName(0, "SS_IconScheduler_Events-2.bmp");
            this.imageList32x32.Images.SetKeyName(1, "SS_IconScheduler_Inventory-2.bmp");
            this.imageList32x32.Images.SetKeyName(2, "SS_IconScheduler_MinistryRoutes-2.bmp");
            this.imageList32x32.Images.SetKeyName(3, "SS_IconScheduler_Reports-2.bmp");
            this.imageList32x32.Images.SetKeyName(4, "Tools32.bmp");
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
            this.btnReportIncludeAll.Location = new System.Drawing.Point(572, 2);
            this.btnReportIncludeAll.Name = "btnReportIncludeAll";
            this.btnReportIncludeAll.OriginalImage = null;
            this.btnReportIncludeAll.Size = new System.Drawing.Size(20, 18);
            this.btnReportIncludeAll.TabIndex = 2;
            this.btnReportIncludeAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportIncludeAll, "Select all");
            this.btnReportIncludeAll.UseMouseOverBackColorAsSet = false;
            this.btnReportIncludeAll.UseVisualStyleBackColor = false;
            this.btnReportIncludeAll.Click += new System.EventHandler(this.btnReportIncludeAll_Click);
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
            this.btnReportIncludeNone.Location = new System.Drawing.Point(596, 2);
            this.btnReportIncludeNone.Name = "btnReportIncludeNone";
            this.btnReportIncludeNone.OriginalImage = null;
            this.btnReportIncludeNone.Size = new System.Drawing.Size(20, 18);
            this.btnReportIncludeNone.TabIndex = 3;
            this.btnReportIncludeNone.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportIncludeNone, "Select none");
            this.btnReportIncludeNone.UseMouseOverBackColorAsSet = false;
            this.btnReportIncludeNone.UseVisualStyleBackColor = false;
            this.btnReportIncludeNone.Click += new System.EventHandler(this.btnReportIncludeNone_Click);
            // 
            // btnReportCheckedListBoxNone
            // 
            this.btnReportCheckedListBoxNone.AlternateImage = null;
            this.btnReportCheckedListBoxNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReportCheckedListBoxNone.BackColor = System.Drawing.Color.Transparent;
            this.btnReportCheckedListBoxNone.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportCheckedListBoxNone.DisplayFocusCues = false;
            this.btnReportCheckedListBoxNone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportCheckedListBoxNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportCheckedListBoxNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportCheckedListBoxNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportCheckedListBoxNone.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectNone_2;
            this.btnReportCheckedListBoxNone.Location = new System.Drawing.Point(596, 3);
            this.btnReportCheckedListBoxNone.Name = "btnReportCheckedListBoxNone";
            this.btnReportCheckedListBoxNone.OriginalImage = null;
            this.btnReportCheckedListBoxNone.Size = new System.Drawing.Size(20, 18);
            this.btnReportCheckedListBoxNone.TabIndex = 3;
            this.btnReportCheckedListBoxNone.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportCheckedListBoxNone, "Select none");
            this.btnReportCheckedListBoxNone.UseMouseOverBackColorAsSet = false;
            this.btnReportCheckedListBoxNone.UseVisualStyleBackColor = false;
            this.btnReportCheckedListBoxNone.Click += new System.EventHandler(this.btnReportCheckedListBoxNone_Click);
            // 
            // btnReportCheckedListBoxAll
            // 
            this.btnReportCheckedListBoxAll.AlternateImage = null;
            this.btnReportCheckedListBoxAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReportCheckedListBoxAll.BackColor = System.Drawing.Color.Transparent;
            this.btnReportCheckedListBoxAll.DefaultBorderColor = System.Drawing.Color.White;
            this.btnReportCheckedListBoxAll.DisplayFocusCues = false;
            this.btnReportCheckedListBoxAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReportCheckedListBoxAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReportCheckedListBoxAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportCheckedListBoxAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportCheckedListBoxAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectAll_2;
            this.btnReportCheckedListBoxAll.Location = new System.Drawing.Point(572, 3);
            this.btnReportCheckedListBoxAll.Name = "btnReportCheckedListBoxAll";
            this.btnReportCheckedListBoxAll.OriginalImage = null;
            this.btnReportCheckedListBoxAll.Size = new System.Drawing.Size(20, 18);
            this.btnReportCheckedListBoxAll.TabIndex = 2;
            this.btnReportCheckedListBoxAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportCheckedListBoxAll, "Select all");
            this.btnReportCheckedListBoxAll.UseMouseOverBackColorAsSet = false;
            this.btnReportCheckedListBoxAll.UseVisualStyleBackColor = false;
            this.btnReportCheckedListBoxAll.Click += new System.EventHandler(this.btnReportCheckedListBoxAll_Click);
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
            this.btnReportCreateSubgroup.Location = new System.Drawing.Point(435, 0);
            this.btnReportCreateSubgroup.Name = "btnReportCreateSubgroup";
            this.btnReportCreateSubgroup.OriginalImage = null;
            this.btnReportCreateSubgroup.Size = new System.Drawing.Size(71, 48);
            this.btnReportCreateSubgroup.TabIndex = 1;
            this.btnReportCreateSubgroup.Text = "Subgroup";
            this.btnReportCreateSubgroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnReportCreateSubgroup, "Create a static subgroup of the people in the grid");
            this.btnReportCreateSubgroup.UseMouseOverBackColorAsSet = false;
            this.btnReportCreateSubgroup.UseVisualStyleBackColor = false;
            this.btnReportCreateSubgroup.Visible = false;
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
            this.btnAddReportToFavorites.Location = new System.Drawing.Point(577, 0);
            this.btnAddReportToFavorites.Name = "btnAddReportToFavorites";
            this.btnAddReportToFavorites.OriginalImage = null;
            this.btnAddReportToFavorites.Size = new System.Drawing.Size(71, 48);
            this.btnAddReportToFavorites.TabIndex = 3;
            this.btnAddReportToFavorites.Text = "Save";
            this.btnAddReportToFavorites.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnAddReportToFavorites, "Add this report with its setting to your favorites");
            this.btnAddReportToFavorites.UseMouseOverBackColorAsSet = false;
            this.btnAddReportToFavorites.UseVisualStyleBackColor = false;
            this.btnAddReportToFavorites.Click += new System.EventHandler(this.btnAddReportToFavorites_Click);
            // 
            // tabSS_Scheduler
            // 
            this.tabSS_Scheduler.Controls.Add(this.pgEventsTab);
            this.tabSS_Scheduler.Controls.Add(this.pgInventoryTab);
            this.tabSS_Scheduler.Controls.Add(this.pgRoutesTab);
            this.tabSS_Scheduler.Controls.Add(this.pgReports);
            this.tabSS_Scheduler.Controls.Add(this.pgToolsAndSettings);
            this.tabSS_Scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSS_Scheduler.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabSS_Scheduler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSS_Scheduler.ImageList = this.imageList32x32;
            this.tabSS_Scheduler.ItemSize = new System.Drawing.Size(140, 40);
            this.tabSS_Scheduler.Location = new System.Drawing.Point(0, 0);
            this.tabSS_Scheduler.Multiline = true;
            this.tabSS_Scheduler.Name = "tabSS_Scheduler";
            this.tabSS_Scheduler.Padding = new System.Drawing.Point(8, 4);
            this.tabSS_Scheduler.SelectedIndex = 0;
            this.tabSS_Scheduler.Size = new System.Drawing.Size(925, 671);
            this.tabSS_Scheduler.TabIndex = 4;
            this.tabSS_Scheduler.SelectedIndexChanged += new System.EventHandler(this.tabSS_Scheduler_SelectedIndexChanged);
            // 
            // pgEventsTab
            // 
            this.pgEventsTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pgEventsTab.Controls.Add(this.tabEvents);
            this.pgEventsTab.ImageIndex = 0;
            this.pgEventsTab.Location = new System.Drawing.Point(4, 44);
            this.pgEventsTab.Name = "pgEventsTab";
            this.pgEventsTab.Size = new System.Drawing.Size(917, 623);
            this.pgEventsTab.TabIndex = 3;
            this.pgEventsTab.Text = "Events";
            // 
            // tabEvents
            // 
            this.tabEvents.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabEvents.Controls.Add(this.pgEvents);
            this.tabEvents.Controls.Add(this.pgRooms);
            this.tabEvents.Controls.Add(this.pgContacts);
            this.tabEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvents.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabEvents.ItemSize = new System.Drawing.Size(35, 150);
            this.tabEvents.Location = new System.Drawing.Point(0, 0);
            this.tabEvents.Multiline = true;
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Padding = new System.Drawing.Point(0, 0);
            this.tabEvents.SelectedIndex = 0;
            this.tabEvents.Size = new System.Drawing.Size(917, 623);
            this.tabEvents.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabEvents.TabIndex = 4;
            this.tabEvents.SelectedIndexChanged += new System.EventHandler(this.tabEvents_SelectedIndexChanged);
            // 
            // pgEvents
            // 
            this.pgEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgEvents.Controls.Add(this.grdSchedEvents);
            this.pgEvents.Location = new System.Drawing.Point(154, 4);
            this.pgEvents.Name = "pgEvents";
            this.pgEvents.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.pgEvents.Size = new System.Drawing.Size(759, 615);
            this.pgEvents.TabIndex = 8;
            this.pgEvents.Text = "Events";
            this.pgEvents.UseVisualStyleBackColor = true;
            // 
            // grdSchedEvents
            // 
            this.grdSchedEvents.BackColor = System.Drawing.Color.White;
            this.grdSchedEvents.ColumnNameForDisplayText = "";
            this.grdSchedEvents.DataGridID = 0;
            this.grdSchedEvents.DataGridIsLoading = false;
            this.grdSchedEvents.DataGridWasDoubleClicked = false;
            this.grdSchedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSchedEvents.Filter1Description = "";
            this.grdSchedEvents.GridDisplayName = "";
            this.grdSchedEvents.HasMonthSearchColumn = false;
            this.grdSchedEvents.InactiveRecordColumnName = "";
            this.grdSchedEvents.InactiveRecordColumnValue = false;
            this.grdSchedEvents.IsGridViewSourceRefreshRequired = false;
            this.grdSchedEvents.LimitValue = 0;
            this.grdSchedEvents.Location = new System.Drawing.Point(0, 8);
            this.grdSchedEvents.Margin = new System.Windows.Forms.Padding(0);
            this.grdSchedEvents.MaximumLengthOfNumericSearchText = 20;
            this.grdSchedEvents.Name = "grdSchedEvents";
            this.grdSchedEvents.PrintSubOption1 = "";
            this.grdSchedEvents.PrintSubOption2 = "";
            this.grdSchedEvents.PrintSubOption3 = "";
            this.grdSchedEvents.SelectedHouseID = 0;
            this.grdSchedEvents.SelectedListCategory = "";
            this.grdSchedEvents.SelectedListName = "";
            this.grdSchedEvents.SelectedListType = 0;
            this.grdSchedEvents.SelectedPersonID = 0;
            this.grdSchedEvents.SelectedPrintOption = "";
            this.grdSchedEvents.SelectedPrintOptionDisplayText = "";
            this.grdSchedEvents.SelectedPrintSubOption = 0;
            this.grdSchedEvents.SelectedSubgroupID = 0;
            this.grdSchedEvents.SelectedSubgroupTempTable = "";
            this.grdSchedEvents.ShowAddButton = false;
            this.grdSchedEvents.ShowAddToFavoritesButton = false;
            this.grdSchedEvents.ShowCloseButton = false;
            this.grdSchedEvents.ShowCommandButtonBar = false;
            this.grdSchedEvents.ShowCopyButton = false;
            this.grdSchedEvents.ShowCustom1Button = false;
            this.grdSchedEvents.ShowCustom2Button = false;
            this.grdSchedEvents.ShowCustom3Button = false;
            this.grdSchedEvents.ShowCustom4Button = false;
            this.grdSchedEvents.ShowDeleteButton = false;
            this.grdSchedEvents.ShowEditButton = false;
            this.grdSchedEvents.ShowLimitPanel = false;
            this.grdSchedEvents.ShowPrintButton = false;
            this.grdSchedEvents.ShowRowCount = false;
            this.grdSchedEvents.ShowSearchBar = false;
            this.grdSchedEvents.ShowSubgroupButton = false;
            this.grdSchedEvents.Size = new System.Drawing.Size(757, 605);
            this.grdSchedEvents.SuspendDataSourceRefresh = false;
            this.grdSchedEvents.TabIndex = 7;
            // 
            // pgRooms
            // 
            this.pgRooms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgRooms.Controls.Add(this.grdRooms);
            this.pgRooms.Location = new System.Drawing.Point(154, 4);
            this.pgRooms.Name = "pgRooms";
            this.pgRooms.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgRooms.Size = new System.Drawing.Size(759, 615);
            this.pgRooms.TabIndex = 15;
            this.pgRooms.Text = "Rooms";
            this.pgRooms.UseVisualStyleBackColor = true;
            // 
            // grdRooms
            // 
            this.grdRooms.BackColor = System.Drawing.Color.White;
            this.grdRooms.ColumnNameForDisplayText = "";
            this.grdRooms.DataGridID = 0;
            this.grdRooms.DataGridIsLoading = false;
            this.grdRooms.DataGridWasDoubleClicked = false;
            this.grdRooms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRooms.Filter1Description = "";
            this.grdRooms.GridDisplayName = "";
            this.grdRooms.HasMonthSearchColumn = false;
            this.grdRooms.InactiveRecordColumnName = "";
            this.grdRooms.InactiveRecordColumnValue = false;
            this.grdRooms.IsGridViewSourceRefreshRequired = false;
            this.grdRooms.LimitValue = 0;
            this.grdRooms.Location = new System.Drawing.Point(0, 7);
            this.grdRooms.MaximumLengthOfNumericSearchText = 20;
            this.grdRooms.Name = "grdRooms";
            this.grdRooms.PrintSubOption1 = "";
            this.grdRooms.PrintSubOption2 = "";
            this.grdRooms.PrintSubOption3 = "";
            this.grdRooms.SelectedHouseID = 0;
            this.grdRooms.SelectedListCategory = "";
            this.grdRooms.SelectedListName = "";
            this.grdRooms.SelectedListType = 0;
            this.grdRooms.SelectedPersonID = 0;
            this.grdRooms.SelectedPrintOption = "";
            this.grdRooms.SelectedPrintOptionDisplayText = "";
            this.grdRooms.SelectedPrintSubOption = 0;
            this.grdRooms.SelectedSubgroupID = 0;
            this.grdRooms.SelectedSubgroupTempTable = "";
            this.grdRooms.ShowAddButton = false;
            this.grdRooms.ShowAddToFavoritesButton = false;
            this.grdRooms.ShowCloseButton = false;
            this.grdRooms.ShowCommandButtonBar = false;
            this.grdRooms.ShowCopyButton = false;
            this.grdRooms.ShowCustom1Button = false;
            this.grdRooms.ShowCustom2Button = false;
            this.grdRooms.ShowCustom3Button = false;
            this.grdRooms.ShowCustom4Button = false;
            this.grdRooms.ShowDeleteButton = false;
            this.grdRooms.ShowEditButton = false;
            this.grdRooms.ShowLimitPanel = false;
            this.grdRooms.ShowPrintButton = false;
            this.grdRooms.ShowRowCount = false;
            this.grdRooms.ShowSearchBar = false;
            this.grdRooms.ShowSubgroupButton = false;
            this.grdRooms.Size = new System.Drawing.Size(757, 606);
            this.grdRooms.SuspendDataSourceRefresh = false;
            this.grdRooms.TabIndex = 4;
            // 
            // pgContacts
            // 
            this.pgContacts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgContacts.Controls.Add(this.grdContacts);
            this.pgContacts.Location = new System.Drawing.Point(154, 4);
            this.pgContacts.Name = "pgContacts";
            this.pgContacts.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgContacts.Size = new System.Drawing.Size(759, 615);
            this.pgContacts.TabIndex = 16;
            this.pgContacts.Text = "Contacts";
            this.pgContacts.UseVisualStyleBackColor = true;
            // 
            // grdContacts
            // 
            this.grdContacts.BackColor = System.Drawing.Color.White;
            this.grdContacts.ColumnNameForDisplayText = "";
            this.grdContacts.DataGridID = 0;
            this.grdContacts.DataGridIsLoading = false;
            this.grdContacts.DataGridWasDoubleClicked = false;
            this.grdContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContacts.Filter1Description = "";
            this.grdContacts.GridDisplayName = "";
            this.grdContacts.HasMonthSearchColumn = false;
            this.grdContacts.InactiveRecordColumnName = "";
            this.grdContacts.InactiveRecordColumnValue = false;
            this.grdContacts.IsGridViewSourceRefreshRequired = false;
            this.grdContacts.LimitValue = 0;
            this.grdContacts.Location = new System.Drawing.Point(0, 7);
            this.grdContacts.MaximumLengthOfNumericSearchText = 20;
            this.grdContacts.Name = "grdContacts";
            this.grdContacts.PrintSubOption1 = "";
            this.grdContacts.PrintSubOption2 = "";
            this.grdContacts.PrintSubOption3 = "";
            this.grdContacts.SelectedHouseID = 0;
            this.grdContacts.SelectedListCategory = "";
            this.grdContacts.SelectedListName = "";
            this.grdContacts.SelectedListType = 0;
            this.grdContacts.SelectedPersonID = 0;
            this.grdContacts.SelectedPrintOption = "";
            this.grdContacts.SelectedPrintOptionDisplayText = "";
            this.grdContacts.SelectedPrintSubOption = 0;
            this.grdContacts.SelectedSubgroupID = 0;
            this.grdContacts.SelectedSubgroupTempTable = "";
            this.grdContacts.ShowAddButton = false;
            this.grdContacts.ShowAddToFavoritesButton = false;
            this.grdContacts.ShowCloseButton = false;
            this.grdContacts.ShowCommandButtonBar = false;
            this.grdContacts.ShowCopyButton = false;
            this.grdContacts.ShowCustom1Button = false;
            this.grdContacts.ShowCustom2Button = false;
            this.grdContacts.ShowCustom3Button = false;
            this.grdContacts.ShowCustom4Button = false;
            this.grdContacts.ShowDeleteButton = false;
            this.grdContacts.ShowEditButton = false;
            this.grdContacts.ShowLimitPanel = false;
            this.grdContacts.ShowPrintButton = false;
            this.grdContacts.ShowRowCount = false;
            this.grdContacts.ShowSearchBar = false;
            this.grdContacts.ShowSubgroupButton = false;
            this.grdContacts.Size = new System.Drawing.Size(757, 606);
            this.grdContacts.SuspendDataSourceRefresh = false;
            this.grdContacts.TabIndex = 5;
            // 
            // pgInventoryTab
            // 
            this.pgInventoryTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pgInventoryTab.Controls.Add(this.tabInventory);
            this.pgInventoryTab.ImageIndex = 1;
            this.pgInventoryTab.Location = new System.Drawing.Point(4, 44);
            this.pgInventoryTab.Name = "pgInventoryTab";
            this.pgInventoryTab.Size = new System.Drawing.Size(917, 623);
            this.pgInventoryTab.TabIndex = 1;
            this.pgInventoryTab.Text = "Inventory";
            // 
            // tabInventory
            // 
            this.tabInventory.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabInventory.Controls.Add(this.pgInventory);
            this.tabInventory.Controls.Add(this.pgVehicles);
            this.tabInventory.Controls.Add(this.pgKeys);
            this.tabInventory.Controls.Add(this.pgMaintenance);
            this.tabInventory.Controls.Add(this.pgLoans);
            this.tabInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInventory.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabInventory.ItemSize = new System.Drawing.Size(35, 150);
            this.tabInventory.Location = new System.Drawing.Point(0, 0);
            this.tabInventory.Multiline = true;
            this.tabInventory.Name = "tabInventory";
            this.tabInventory.Padding = new System.Drawing.Point(0, 0);
            this.tabInventory.SelectedIndex = 0;
            this.tabInventory.Size = new System.Drawing.Size(917, 623);
            this.tabInventory.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabInventory.TabIndex = 3;
            this.tabInventory.SelectedIndexChanged += new System.EventHandler(this.tabInventory_SelectedIndexChanged);
            // 
            // pgInventory
            // 
            this.pgInventory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgInventory.Controls.Add(this.grdInventory);
            this.pgInventory.Location = new System.Drawing.Point(154, 4);
            this.pgInventory.Name = "pgInventory";
            this.pgInventory.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgInventory.Size = new System.Drawing.Size(759, 615);
            this.pgInventory.TabIndex = 12;
            this.pgInventory.Text = "Inventory";
            this.pgInventory.UseVisualStyleBackColor = true;
            // 
            // grdInventory
            // 
            this.grdInventory.BackColor = System.Drawing.Color.White;
            this.grdInventory.ColumnNameForDisplayText = "";
            this.grdInventory.DataGridID = 0;
            this.grdInventory.DataGridIsLoading = false;
            this.grdInventory.DataGridWasDoubleClicked = false;
            this.grdInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInventory.Filter1Description = "";
            this.grdInventory.GridDisplayName = "";
            this.grdInventory.HasMonthSearchColumn = false;
            this.grdInventory.InactiveRecordColumnName = "";
            this.grdInventory.InactiveRecordColumnValue = false;
            this.grdInventory.IsGridViewSourceRefreshRequired = false;
            this.grdInventory.LimitValue = 0;
            this.grdInventory.Location = new System.Drawing.Point(0, 7);
            this.grdInventory.MaximumLengthOfNumericSearchText = 20;
            this.grdInventory.Name = "grdInventory";
            this.grdInventory.PrintSubOption1 = "";
            this.grdInventory.PrintSubOption2 = "";
            this.grdInventory.PrintSubOption3 = "";
            this.grdInventory.SelectedHouseID = 0;
            this.grdInventory.SelectedListCategory = "";
            this.grdInventory.SelectedListName = "";
            this.grdInventory.SelectedListType = 0;
            this.grdInventory.SelectedPersonID = 0;
            this.grdInventory.SelectedPrintOption = "";
            this.grdInventory.SelectedPrintOptionDisplayText = "";
            this.grdInventory.SelectedPrintSubOption = 0;
            this.grdInventory.SelectedSubgroupID = 0;
            this.grdInventory.SelectedSubgroupTempTable = "";
            this.grdInventory.ShowAddButton = false;
            this.grdInventory.ShowAddToFavoritesButton = false;
            this.grdInventory.ShowCloseButton = false;
            this.grdInventory.ShowCommandButtonBar = false;
            this.grdInventory.ShowCopyButton = false;
            this.grdInventory.ShowCustom1Button = false;
            this.grdInventory.ShowCustom2Button = false;
            this.grdInventory.ShowCustom3Button = false;
            this.grdInventory.ShowCustom4Button = false;
            this.grdInventory.ShowDeleteButton = false;
            this.grdInventory.ShowEditButton = false;
            this.grdInventory.ShowLimitPanel = false;
            this.grdInventory.ShowPrintButton = false;
            this.grdInventory.ShowRowCount = false;
            this.grdInventory.ShowSearchBar = false;
            this.grdInventory.ShowSubgroupButton = false;
            this.grdInventory.Size = new System.Drawing.Size(757, 606);
            this.grdInventory.SuspendDataSourceRefresh = false;
            this.grdInventory.TabIndex = 4;
            // 
            // pgVehicles
            // 
            this.pgVehicles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgVehicles.Controls.Add(this.grdVehicles);
            this.pgVehicles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgVehicles.Location = new System.Drawing.Point(154, 4);
            this.pgVehicles.Name = "pgVehicles";
            this.pgVehicles.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgVehicles.Size = new System.Drawing.Size(759, 615);
            this.pgVehicles.TabIndex = 13;
            this.pgVehicles.Text = "Vehicles";
            this.pgVehicles.UseVisualStyleBackColor = true;
            // 
            // grdVehicles
            // 
            this.grdVehicles.BackColor = System.Drawing.Color.White;
            this.grdVehicles.ColumnNameForDisplayText = "";
            this.grdVehicles.DataGridID = 0;
            this.grdVehicles.DataGridIsLoading = false;
            this.grdVehicles.DataGridWasDoubleClicked = false;
            this.grdVehicles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVehicles.Filter1Description = "";
            this.grdVehicles.GridDisplayName = "";
            this.grdVehicles.HasMonthSearchColumn = false;
            this.grdVehicles.InactiveRecordColumnName = "";
            this.grdVehicles.InactiveRecordColumnValue = false;
            this.grdVehicles.IsGridViewSourceRefreshRequired = false;
            this.grdVehicles.LimitValue = 0;
            this.grdVehicles.Location = new System.Drawing.Point(0, 7);
            this.grdVehicles.MaximumLengthOfNumericSearchText = 20;
            this.grdVehicles.Name = "grdVehicles";
            this.grdVehicles.PrintSubOption1 = "";
            this.grdVehicles.PrintSubOption2 = "";
            this.grdVehicles.PrintSubOption3 = "";
            this.grdVehicles.SelectedHouseID = 0;
            this.grdVehicles.SelectedListCategory = "";
            this.grdVehicles.SelectedListName = "";
            this.grdVehicles.SelectedListType = 0;
            this.grdVehicles.SelectedPersonID = 0;
            this.grdVehicles.SelectedPrintOption = "";
            this.grdVehicles.SelectedPrintOptionDisplayText = "";
            this.grdVehicles.SelectedPrintSubOption = 0;
            this.grdVehicles.SelectedSubgroupID = 0;
            this.grdVehicles.SelectedSubgroupTempTable = "";
            this.grdVehicles.ShowAddButton = false;
            this.grdVehicles.ShowAddToFavoritesButton = false;
            this.grdVehicles.ShowCloseButton = false;
            this.grdVehicles.ShowCommandButtonBar = false;
            this.grdVehicles.ShowCopyButton = false;
            this.grdVehicles.ShowCustom1Button = false;
            this.grdVehicles.ShowCustom2Button = false;
            this.grdVehicles.ShowCustom3Button = false;
            this.grdVehicles.ShowCustom4Button = false;
            this.grdVehicles.ShowDeleteButton = false;
            this.grdVehicles.ShowEditButton = false;
            this.grdVehicles.ShowLimitPanel = false;
            this.grdVehicles.ShowPrintButton = false;
            this.grdVehicles.ShowRowCount = false;
            this.grdVehicles.ShowSearchBar = false;
            this.grdVehicles.ShowSubgroupButton = false;
            this.grdVehicles.Size = new System.Drawing.Size(757, 606);
            this.grdVehicles.SuspendDataSourceRefresh = false;
            this.grdVehicles.TabIndex = 5;
            // 
            // pgKeys
            // 
            this.pgKeys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgKeys.Controls.Add(this.grdKeys);
            this.pgKeys.Location = new System.Drawing.Point(154, 4);
            this.pgKeys.Name = "pgKeys";
            this.pgKeys.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgKeys.Size = new System.Drawing.Size(759, 615);
            this.pgKeys.TabIndex = 10;
            this.pgKeys.Text = "Keys";
            this.pgKeys.UseVisualStyleBackColor = true;
            // 
            // grdKeys
            // 
            this.grdKeys.BackColor = System.Drawing.Color.White;
            this.grdKeys.ColumnNameForDisplayText = "";
            this.grdKeys.DataGridID = 0;
            this.grdKeys.DataGridIsLoading = false;
            this.grdKeys.DataGridWasDoubleClicked = false;
            this.grdKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKeys.Filter1Description = "";
            this.grdKeys.GridDisplayName = "";
            this.grdKeys.HasMonthSearchColumn = false;
            this.grdKeys.InactiveRecordColumnName = "";
            this.grdKeys.InactiveRecordColumnValue = false;
            this.grdKeys.IsGridViewSourceRefreshRequired = false;
            this.grdKeys.LimitValue = 0;
            this.grdKeys.Location = new System.Drawing.Point(0, 7);
            this.grdKeys.MaximumLengthOfNumericSearchText = 20;
            this.grdKeys.Name = "grdKeys";
            this.grdKeys.PrintSubOption1 = "";
            this.grdKeys.PrintSubOption2 = "";
            this.grdKeys.PrintSubOption3 = "";
            this.grdKeys.SelectedHouseID = 0;
            this.grdKeys.SelectedListCategory = "";
            this.grdKeys.SelectedListName = "";
            this.grdKeys.SelectedListType = 0;
            this.grdKeys.SelectedPersonID = 0;
            this.grdKeys.SelectedPrintOption = "";
            this.grdKeys.SelectedPrintOptionDisplayText = "";
            this.grdKeys.SelectedPrintSubOption = 0;
            this.grdKeys.SelectedSubgroupID = 0;
            this.grdKeys.SelectedSubgroupTempTable = "";
            this.grdKeys.ShowAddButton = false;
            this.grdKeys.ShowAddToFavoritesButton = false;
            this.grdKeys.ShowCloseButton = false;
            this.grdKeys.ShowCommandButtonBar = false;
            this.grdKeys.ShowCopyButton = false;
            this.grdKeys.ShowCustom1Button = false;
            this.grdKeys.ShowCustom2Button = false;
            this.grdKeys.ShowCustom3Button = false;
            this.grdKeys.ShowCustom4Button = false;
            this.grdKeys.ShowDeleteButton = false;
            this.grdKeys.ShowEditButton = false;
            this.grdKeys.ShowLimitPanel = false;
            this.grdKeys.ShowPrintButton = false;
            this.grdKeys.ShowRowCount = false;
            this.grdKeys.ShowSearchBar = false;
            this.grdKeys.ShowSubgroupButton = false;
            this.grdKeys.Size = new System.Drawing.Size(757, 606);
            this.grdKeys.SuspendDataSourceRefresh = false;
            this.grdKeys.TabIndex = 6;
            // 
            // pgMaintenance
            // 
            this.pgMaintenance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgMaintenance.Controls.Add(this.grdMaintenance);
            this.pgMaintenance.Location = new System.Drawing.Point(154, 4);
            this.pgMaintenance.Name = "pgMaintenance";
            this.pgMaintenance.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgMaintenance.Size = new System.Drawing.Size(759, 615);
            this.pgMaintenance.TabIndex = 14;
            this.pgMaintenance.Text = "Maintenance";
            this.pgMaintenance.UseVisualStyleBackColor = true;
            // 
            // grdMaintenance
            // 
            this.grdMaintenance.BackColor = System.Drawing.Color.White;
            this.grdMaintenance.ColumnNameForDisplayText = "";
            this.grdMaintenance.DataGridID = 0;
            this.grdMaintenance.DataGridIsLoading = false;
            this.grdMaintenance.DataGridWasDoubleClicked = false;
            this.grdMaintenance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMaintenance.Filter1Description = "";
            this.grdMaintenance.GridDisplayName = "";
            this.grdMaintenance.HasMonthSearchColumn = false;
            this.grdMaintenance.InactiveRecordColumnName = "";
            this.grdMaintenance.InactiveRecordColumnValue = false;
            this.grdMaintenance.IsGridViewSourceRefreshRequired = false;
            this.grdMaintenance.LimitValue = 0;
            this.grdMaintenance.Location = new System.Drawing.Point(0, 7);
            this.grdMaintenance.MaximumLengthOfNumericSearchText = 20;
            this.grdMaintenance.Name = "grdMaintenance";
            this.grdMaintenance.PrintSubOption1 = "";
            this.grdMaintenance.PrintSubOption2 = "";
            this.grdMaintenance.PrintSubOption3 = "";
            this.grdMaintenance.SelectedHouseID = 0;
            this.grdMaintenance.SelectedListCategory = "";
            this.grdMaintenance.SelectedListName = "";
            this.grdMaintenance.SelectedListType = 0;
            this.grdMaintenance.SelectedPersonID = 0;
            this.grdMaintenance.SelectedPrintOption = "";
            this.grdMaintenance.SelectedPrintOptionDisplayText = "";
            this.grdMaintenance.SelectedPrintSubOption = 0;
            this.grdMaintenance.SelectedSubgroupID = 0;
            this.grdMaintenance.SelectedSubgroupTempTable = "";
            this.grdMaintenance.ShowAddButton = false;
            this.grdMaintenance.ShowAddToFavoritesButton = false;
            this.grdMaintenance.ShowCloseButton = false;
            this.grdMaintenance.ShowCommandButtonBar = false;
            this.grdMaintenance.ShowCopyButton = false;
            this.grdMaintenance.ShowCustom1Button = false;
            this.grdMaintenance.ShowCustom2Button = false;
            this.grdMaintenance.ShowCustom3Button = false;
            this.grdMaintenance.ShowCustom4Button = false;
            this.grdMaintenance.ShowDeleteButton = false;
            this.grdMaintenance.ShowEditButton = false;
            this.grdMaintenance.ShowLimitPanel = false;
            this.grdMaintenance.ShowPrintButton = false;
            this.grdMaintenance.ShowRowCount = false;
            this.grdMaintenance.ShowSearchBar = false;
            this.grdMaintenance.ShowSubgroupButton = false;
            this.grdMaintenance.Size = new System.Drawing.Size(757, 606);
            this.grdMaintenance.SuspendDataSourceRefresh = false;
            this.grdMaintenance.TabIndex = 5;
            // 
            // pgLoans
            // 
            this.pgLoans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgLoans.Controls.Add(this.grdLoans);
            this.pgLoans.Location = new System.Drawing.Point(154, 4);
            this.pgLoans.Name = "pgLoans";
            this.pgLoans.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgLoans.Size = new System.Drawing.Size(759, 615);
            this.pgLoans.TabIndex = 6;
            this.pgLoans.Text = "Loans";
            this.pgLoans.UseVisualStyleBackColor = true;
            // 
            // grdLoans
            // 
            this.grdLoans.BackColor = System.Drawing.Color.White;
            this.grdLoans.ColumnNameForDisplayText = "";
            this.grdLoans.DataGridID = 0;
            this.grdLoans.DataGridIsLoading = false;
            this.grdLoans.DataGridWasDoubleClicked = false;
            this.grdLoans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLoans.Filter1Description = "";
            this.grdLoans.GridDisplayName = "";
            this.grdLoans.HasMonthSearchColumn = false;
            this.grdLoans.InactiveRecordColumnName = "";
            this.grdLoans.InactiveRecordColumnValue = false;
            this.grdLoans.IsGridViewSourceRefreshRequired = false;
            this.grdLoans.LimitValue = 0;
            this.grdLoans.Location = new System.Drawing.Point(0, 7);
            this.grdLoans.MaximumLengthOfNumericSearchText = 20;
            this.grdLoans.Name = "grdLoans";
            this.grdLoans.PrintSubOption1 = "";
            this.grdLoans.PrintSubOption2 = "";
            this.grdLoans.PrintSubOption3 = "";
            this.grdLoans.SelectedHouseID = 0;
            this.grdLoans.SelectedListCategory = "";
            this.grdLoans.SelectedListName = "";
            this.grdLoans.SelectedListType = 0;
            this.grdLoans.SelectedPersonID = 0;
            this.grdLoans.SelectedPrintOption = "";
            this.grdLoans.SelectedPrintOptionDisplayText = "";
            this.grdLoans.SelectedPrintSubOption = 0;
            this.grdLoans.SelectedSubgroupID = 0;
            this.grdLoans.SelectedSubgroupTempTable = "";
            this.grdLoans.ShowAddButton = false;
            this.grdLoans.ShowAddToFavoritesButton = false;
            this.grdLoans.ShowCloseButton = false;
            this.grdLoans.ShowCommandButtonBar = false;
            this.grdLoans.ShowCopyButton = false;
            this.grdLoans.ShowCustom1Button = false;
            this.grdLoans.ShowCustom2Button = false;
            this.grdLoans.ShowCustom3Button = false;
            this.grdLoans.ShowCustom4Button = false;
            this.grdLoans.ShowDeleteButton = false;
            this.grdLoans.ShowEditButton = false;
            this.grdLoans.ShowLimitPanel = false;
            this.grdLoans.ShowPrintButton = false;
            this.grdLoans.ShowRowCount = false;
            this.grdLoans.ShowSearchBar = false;
            this.grdLoans.ShowSubgroupButton = false;
            this.grdLoans.Size = new System.Drawing.Size(757, 606);
            this.grdLoans.SuspendDataSourceRefresh = false;
            this.grdLoans.TabIndex = 7;
            // 
            // pgRoutesTab
            // 
            this.pgRoutesTab.Controls.Add(this.tabRoutes);
            this.pgRoutesTab.ImageIndex = 2;
            this.pgRoutesTab.Location = new System.Drawing.Point(4, 44);
            this.pgRoutesTab.Name = "pgRoutesTab";
            this.pgRoutesTab.Size = new System.Drawing.Size(917, 623);
            this.pgRoutesTab.TabIndex = 9;
            this.pgRoutesTab.Text = "Routes";
            // 
            // tabRoutes
            // 
            this.tabRoutes.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabRoutes.Controls.Add(this.pgRoutes);
            this.tabRoutes.Controls.Add(this.pgRouteSummary);
            this.tabRoutes.Controls.Add(this.pgRouteContacts);
            this.tabRoutes.Controls.Add(this.pgRouteWorkers);
            this.tabRoutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRoutes.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabRoutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabRoutes.ItemSize = new System.Drawing.Size(35, 150);
            this.tabRoutes.Location = new System.Drawing.Point(0, 0);
            this.tabRoutes.Multiline = true;
            this.tabRoutes.Name = "tabRoutes";
            this.tabRoutes.Padding = new System.Drawing.Point(0, 0);
            this.tabRoutes.SelectedIndex = 0;
            this.tabRoutes.Size = new System.Drawing.Size(917, 623);
            this.tabRoutes.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabRoutes.TabIndex = 4;
            this.tabRoutes.SelectedIndexChanged += new System.EventHandler(this.tabRoutes_SelectedIndexChanged);
            // 
            // pgRoutes
            // 
            this.pgRoutes.BackColor = System.Drawing.Color.White;
            this.pgRoutes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgRoutes.Controls.Add(this.grdRoutes);
            this.pgRoutes.Location = new System.Drawing.Point(154, 4);
            this.pgRoutes.Name = "pgRoutes";
            this.pgRoutes.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgRoutes.Size = new System.Drawing.Size(759, 615);
            this.pgRoutes.TabIndex = 5;
            this.pgRoutes.Text = "Routes";
            // 
            // grdRoutes
            // 
            this.grdRoutes.BackColor = System.Drawing.Color.White;
            this.grdRoutes.ColumnNameForDisplayText = "";
            this.grdRoutes.DataGridID = 0;
            this.grdRoutes.DataGridIsLoading = false;
            this.grdRoutes.DataGridWasDoubleClicked = false;
            this.grdRoutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRoutes.Filter1Description = "";
            this.grdRoutes.GridDisplayName = "";
            this.grdRoutes.HasMonthSearchColumn = false;
            this.grdRoutes.InactiveRecordColumnName = "";
            this.grdRoutes.InactiveRecordColumnValue = false;
            this.grdRoutes.IsGridViewSourceRefreshRequired = false;
            this.grdRoutes.LimitValue = 0;
            this.grdRoutes.Location = new System.Drawing.Point(0, 7);
            this.grdRoutes.MaximumLengthOfNumericSearchText = 20;
            this.grdRoutes.Name = "grdRoutes";
            this.grdRoutes.PrintSubOption1 = "";
            this.grdRoutes.PrintSubOption2 = "";
            this.grdRoutes.PrintSubOption3 = "";
            this.grdRoutes.SelectedHouseID = 0;
            this.grdRoutes.SelectedListCategory = "";
            this.grdRoutes.SelectedListName = "";
            this.grdRoutes.SelectedListType = 0;
            this.grdRoutes.SelectedPersonID = 0;
            this.grdRoutes.SelectedPrintOption = "";
            this.grdRoutes.SelectedPrintOptionDisplayText = "";
            this.grdRoutes.SelectedPrintSubOption = 0;
            this.grdRoutes.SelectedSubgroupID = 0;
            this.grdRoutes.SelectedSubgroupTempTable = "";
            this.grdRoutes.ShowAddButton = false;
            this.grdRoutes.ShowAddToFavoritesButton = false;
            this.grdRoutes.ShowCloseButton = false;
            this.grdRoutes.ShowCommandButtonBar = false;
            this.grdRoutes.ShowCopyButton = false;
            this.grdRoutes.ShowCustom1Button = false;
            this.grdRoutes.ShowCustom2Button = false;
            this.grdRoutes.ShowCustom3Button = false;
            this.grdRoutes.ShowCustom4Button = false;
            this.grdRoutes.ShowDeleteButton = false;
            this.grdRoutes.ShowEditButton = false;
            this.grdRoutes.ShowLimitPanel = false;
            this.grdRoutes.ShowPrintButton = false;
            this.grdRoutes.ShowRowCount = false;
            this.grdRoutes.ShowSearchBar = false;
            this.grdRoutes.ShowSubgroupButton = false;
            this.grdRoutes.Size = new System.Drawing.Size(757, 606);
            this.grdRoutes.SuspendDataSourceRefresh = false;
            this.grdRoutes.TabIndex = 2;
            // 
            // pgRouteSummary
            // 
            this.pgRouteSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgRouteSummary.Controls.Add(this.grdRouteSummary);
            this.pgRouteSummary.Location = new System.Drawing.Point(154, 4);
            this.pgRouteSummary.Name = "pgRouteSummary";
            this.pgRouteSummary.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgRouteSummary.Size = new System.Drawing.Size(759, 615);
            this.pgRouteSummary.TabIndex = 3;
            this.pgRouteSummary.Text = "Route summary";
            this.pgRouteSummary.UseVisualStyleBackColor = true;
            // 
            // grdRouteSummary
            // 
            this.grdRouteSummary.BackColor = System.Drawing.Color.White;
            this.grdRouteSummary.ColumnNameForDisplayText = "";
            this.grdRouteSummary.DataGridID = 0;
            this.grdRouteSummary.DataGridIsLoading = false;
            this.grdRouteSummary.DataGridWasDoubleClicked = false;
            this.grdRouteSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRouteSummary.Filter1Description = "";
            this.grdRouteSummary.GridDisplayName = "";
            this.grdRouteSummary.HasMonthSearchColumn = false;
            this.grdRouteSummary.InactiveRecordColumnName = "";
            this.grdRouteSummary.InactiveRecordColumnValue = false;
            this.grdRouteSummary.IsGridViewSourceRefreshRequired = false;
            this.grdRouteSummary.LimitValue = 0;
            this.grdRouteSummary.Location = new System.Drawing.Point(0, 7);
            this.grdRouteSummary.MaximumLengthOfNumericSearchText = 20;
            this.grdRouteSummary.Name = "grdRouteSummary";
            this.grdRouteSummary.PrintSubOption1 = "";
            this.grdRouteSummary.PrintSubOption2 = "";
            this.grdRouteSummary.PrintSubOption3 = "";
            this.grdRouteSummary.SelectedHouseID = 0;
            this.grdRouteSummary.SelectedListCategory = "";
            this.grdRouteSummary.SelectedListName = "";
            this.grdRouteSummary.SelectedListType = 0;
            this.grdRouteSummary.SelectedPersonID = 0;
            this.grdRouteSummary.SelectedPrintOption = "";
            this.grdRouteSummary.SelectedPrintOptionDisplayText = "";
            this.grdRouteSummary.SelectedPrintSubOption = 0;
            this.grdRouteSummary.SelectedSubgroupID = 0;
            this.grdRouteSummary.SelectedSubgroupTempTable = "";
            this.grdRouteSummary.ShowAddButton = false;
            this.grdRouteSummary.ShowAddToFavoritesButton = false;
            this.grdRouteSummary.ShowCloseButton = false;
            this.grdRouteSummary.ShowCommandButtonBar = false;
            this.grdRouteSummary.ShowCopyButton = false;
            this.grdRouteSummary.ShowCustom1Button = false;
            this.grdRouteSummary.ShowCustom2Button = false;
            this.grdRouteSummary.ShowCustom3Button = false;
            this.grdRouteSummary.ShowCustom4Button = false;
            this.grdRouteSummary.ShowDeleteButton = false;
            this.grdRouteSummary.ShowEditButton = false;
            this.grdRouteSummary.ShowLimitPanel = false;
            this.grdRouteSummary.ShowPrintButton = false;
            this.grdRouteSummary.ShowRowCount = false;
            this.grdRouteSummary.ShowSearchBar = false;
            this.grdRouteSummary.ShowSubgroupButton = false;
            this.grdRouteSummary.Size = new System.Drawing.Size(757, 606);
            this.grdRouteSummary.SuspendDataSourceRefresh = false;
            this.grdRouteSummary.TabIndex = 3;
            // 
            // pgRouteContacts
            // 
            this.pgRouteContacts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgRouteContacts.Controls.Add(this.grdRouteContacts);
            this.pgRouteContacts.Location = new System.Drawing.Point(154, 4);
            this.pgRouteContacts.Name = "pgRouteContacts";
            this.pgRouteContacts.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgRouteContacts.Size = new System.Drawing.Size(759, 615);
            this.pgRouteContacts.TabIndex = 6;
            this.pgRouteContacts.Text = "Route contacts";
            this.pgRouteContacts.UseVisualStyleBackColor = true;
            // 
            // grdRouteContacts
            // 
            this.grdRouteContacts.BackColor = System.Drawing.Color.White;
            this.grdRouteContacts.ColumnNameForDisplayText = "";
            this.grdRouteContacts.DataGridID = 0;
            this.grdRouteContacts.DataGridIsLoading = false;
            this.grdRouteContacts.DataGridWasDoubleClicked = false;
            this.grdRouteContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRouteContacts.Filter1Description = "";
            this.grdRouteContacts.GridDisplayName = "";
            this.grdRouteContacts.HasMonthSearchColumn = false;
            this.grdRouteContacts.InactiveRecordColumnName = "";
            this.grdRouteContacts.InactiveRecordColumnValue = false;
            this.grdRouteContacts.IsGridViewSourceRefreshRequired = false;
            this.grdRouteContacts.LimitValue = 0;
            this.grdRouteContacts.Location = new System.Drawing.Point(0, 7);
            this.grdRouteContacts.MaximumLengthOfNumericSearchText = 20;
            this.grdRouteContacts.Name = "grdRouteContacts";
            this.grdRouteContacts.PrintSubOption1 = "";
            this.grdRouteContacts.PrintSubOption2 = "";
            this.grdRouteContacts.PrintSubOption3 = "";
            this.grdRouteContacts.SelectedHouseID = 0;
            this.grdRouteContacts.SelectedListCategory = "";
            this.grdRouteContacts.SelectedListName = "";
            this.grdRouteContacts.SelectedListType = 0;
            this.grdRouteContacts.SelectedPersonID = 0;
            this.grdRouteContacts.SelectedPrintOption = "";
            this.grdRouteContacts.SelectedPrintOptionDisplayText = "";
            this.grdRouteContacts.SelectedPrintSubOption = 0;
            this.grdRouteContacts.SelectedSubgroupID = 0;
            this.grdRouteContacts.SelectedSubgroupTempTable = "";
            this.grdRouteContacts.ShowAddButton = false;
            this.grdRouteContacts.ShowAddToFavoritesButton = false;
            this.grdRouteContacts.ShowCloseButton = false;
            this.grdRouteContacts.ShowCommandButtonBar = false;
            this.grdRouteContacts.ShowCopyButton = false;
            this.grdRouteContacts.ShowCustom1Button = false;
            this.grdRouteContacts.ShowCustom2Button = false;
            this.grdRouteContacts.ShowCustom3Button = false;
            this.grdRouteContacts.ShowCustom4Button = false;
            this.grdRouteContacts.ShowDeleteButton = false;
            this.grdRouteContacts.ShowEditButton = false;
            this.grdRouteContacts.ShowLimitPanel = false;
            this.grdRouteContacts.ShowPrintButton = false;
            this.grdRouteContacts.ShowRowCount = false;
            this.grdRouteContacts.ShowSearchBar = false;
            this.grdRouteContacts.ShowSubgroupButton = false;
            this.grdRouteContacts.Size = new System.Drawing.Size(757, 606);
            this.grdRouteContacts.SuspendDataSourceRefresh = false;
            this.grdRouteContacts.TabIndex = 3;
            // 
            // pgRouteWorkers
            // 
            this.pgRouteWorkers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgRouteWorkers.Controls.Add(this.grdRouteWorkers);
            this.pgRouteWorkers.Location = new System.Drawing.Point(154, 4);
            this.pgRouteWorkers.Name = "pgRouteWorkers";
            this.pgRouteWorkers.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgRouteWorkers.Size = new System.Drawing.Size(759, 615);
            this.pgRouteWorkers.TabIndex = 7;
            this.pgRouteWorkers.Text = "Route workers";
            this.pgRouteWorkers.UseVisualStyleBackColor = true;
            // 
            // grdRouteWorkers
            // 
            this.grdRouteWorkers.BackColor = System.Drawing.Color.White;
            this.grdRouteWorkers.ColumnNameForDisplayText = "";
            this.grdRouteWorkers.DataGridID = 0;
            this.grdRouteWorkers.DataGridIsLoading = false;
            this.grdRouteWorkers.DataGridWasDoubleClicked = false;
            this.grdRouteWorkers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRouteWorkers.Filter1Description = "";
            this.grdRouteWorkers.GridDisplayName = "";
            this.grdRouteWorkers.HasMonthSearchColumn = false;
            this.grdRouteWorkers.InactiveRecordColumnName = "";
            this.grdRouteWorkers.InactiveRecordColumnValue = false;
            this.grdRouteWorkers.IsGridViewSourceRefreshRequired = false;
            this.grdRouteWorkers.LimitValue = 0;
            this.grdRouteWorkers.Location = new System.Drawing.Point(0, 7);
            this.grdRouteWorkers.MaximumLengthOfNumericSearchText = 20;
            this.grdRouteWorkers.Name = "grdRouteWorkers";
            this.grdRouteWorkers.PrintSubOption1 = "";
            this.grdRouteWorkers.PrintSubOption2 = "";
            this.grdRouteWorkers.PrintSubOption3 = "";
            this.grdRouteWorkers.SelectedHouseID = 0;
            this.grdRouteWorkers.SelectedListCategory = "";
            this.grdRouteWorkers.SelectedListName = "";
            this.grdRouteWorkers.SelectedListType = 0;
            this.grdRouteWorkers.SelectedPersonID = 0;
            this.grdRouteWorkers.SelectedPrintOption = "";
            this.grdRouteWorkers.SelectedPrintOptionDisplayText = "";
            this.grdRouteWorkers.SelectedPrintSubOption = 0;
            this.grdRouteWorkers.SelectedSubgroupID = 0;
            this.grdRouteWorkers.SelectedSubgroupTempTable = "";
            this.grdRouteWorkers.ShowAddButton = false;
            this.grdRouteWorkers.ShowAddToFavoritesButton = false;
            this.grdRouteWorkers.ShowCloseButton = false;
            this.grdRouteWorkers.ShowCommandButtonBar = false;
            this.grdRouteWorkers.ShowCopyButton = false;
            this.grdRouteWorkers.ShowCustom1Button = false;
            this.grdRouteWorkers.ShowCustom2Button = false;
            this.grdRouteWorkers.ShowCustom3Button = false;
            this.grdRouteWorkers.ShowCustom4Button = false;
            this.grdRouteWorkers.ShowDeleteButton = false;
            this.grdRouteWorkers.ShowEditButton = false;
            this.grdRouteWorkers.ShowLimitPanel = false;
            this.grdRouteWorkers.ShowPrintButton = false;
            this.grdRouteWorkers.ShowRowCount = false;
            this.grdRouteWorkers.ShowSearchBar = false;
            this.grdRouteWorkers.ShowSubgroupButton = false;
            this.grdRouteWorkers.Size = new System.Drawing.Size(757, 606);
            this.grdRouteWorkers.SuspendDataSourceRefresh = false;
            this.grdRouteWorkers.TabIndex = 4;
            // 
            // pgReports
            // 
            this.pgReports.Controls.Add(this.pnlReportSettings);
            this.pgReports.Controls.Add(this.pnlReportsList);
            this.pgReports.ImageIndex = 3;
            this.pgReports.Location = new System.Drawing.Point(4, 44);
            this.pgReports.Name = "pgReports";
            this.pgReports.Size = new System.Drawing.Size(917, 623);
            this.pgReports.TabIndex = 8;
            this.pgReports.Text = "Reports";
            // 
            // pnlReportSettings
            // 
            this.pnlReportSettings.BackColor = System.Drawing.Color.White;
            this.pnlReportSettings.Controls.Add(this.pnlReportSettingsScrollableSection);
            this.pnlReportSettings.Controls.Add(this.pnlReportCommands);
            this.pnlReportSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportSettings.Location = new System.Drawing.Point(259, 0);
            this.pnlReportSettings.Name = "pnlReportSettings";
            this.pnlReportSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnlReportSettings.Size = new System.Drawing.Size(658, 623);
            this.pnlReportSettings.TabIndex = 2;
            // 
            // pnlReportSettingsScrollableSection
            // 
            this.pnlReportSettingsScrollableSection.AutoScroll = true;
            this.pnlReportSettingsScrollableSection.Controls.Add(this.lblReportNotes);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportInclude);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportCheckedListBox);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportDates);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportFilterCombos3And4);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportFilterCombos1And2);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportFormatAndGroupSort);
            this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportSetting_Top);
            this.pnlReportSettingsScrollableSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportSettingsScrollableSection.Location = new System.Drawing.Point(0, 0);
            this.pnlReportSettingsScrollableSection.Name = "pnlReportSettingsScrollableSection";
            this.pnlReportSettingsScrollableSection.Size = new System.Drawing.Size(658, 570);
            this.pnlReportSettingsScrollableSection.TabIndex = 0;
            // 
            // lblReportNotes
            // 
            this.lblReportNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReportNotes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportNotes.ForeColor = System.Drawing.Color.DimGray;
            this.lblReportNotes.Location = new System.Drawing.Point(0, 462);
            this.lblReportNotes.Name = "lblReportNotes";
            this.lblReportNotes.Size = new System.Drawing.Size(658, 25);
            this.lblReportNotes.TabIndex = 9;
            this.lblReportNotes.Text = "..........";
            this.lblReportNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlReportInclude
            // 
            this.pnlReportInclude.Controls.Add(this.btnReportIncludeAll);
            this.pnlReportInclude.Controls.Add(this.btnReportIncludeNone);
            this.pnlReportInclude.Controls.Add(this.lboReportInclude);
            this.pnlReportInclude.Controls.Add(this.lblReportInclude);
            this.pnlReportInclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportInclude.Location = new System.Drawing.Point(0, 337);
            this.pnlReportInclude.Name = "pnlReportInclude";
            this.pnlReportInclude.Size = new System.Drawing.Size(658, 125);
            this.pnlReportInclude.TabIndex = 6;
            // 
            // lboReportInclude
            // 
            this.lboReportInclude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lboReportInclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lboReportInclude.CheckOnClick = true;
            this.lboReportInclude.ColumnWidth = 230;
            this.lboReportInclude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboReportInclude.FormattingEnabled = true;
            this.lboReportInclude.IntegralHeight = false;
            this.lboReportInclude.Location = new System.Drawing.Point(19, 22);
            this.lboReportInclude.MultiColumn = true;
            this.lboReportInclude.Name = "lboReportInclude";
            this.lboReportInclude.Size = new System.Drawing.Size(596, 96);
            this.lboReportInclude.TabIndex = 1;
            // 
            // lblReportInclude
            // 
            this.lblReportInclude.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportInclude.ForeColor = System.Drawing.Color.Blue;
            this.lblReportInclude.Location = new System.Drawing.Point(15, 4);
            this.lblReportInclude.Name = "lblReportInclude";
            this.lblReportInclude.Size = new System.Drawing.Size(344, 18);
            this.lblReportInclude.TabIndex = 0;
            this.lblReportInclude.Text = "Include";
            this.lblReportInclude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportCheckedListBox
            // 
            this.pnlReportCheckedListBox.Controls.Add(this.btnReportCheckedListBoxNone);
            this.pnlReportCheckedListBox.Controls.Add(this.btnReportCheckedListBoxAll);
            this.pnlReportCheckedListBox.Controls.Add(this.lboReportCheckedListBox);
            this.pnlReportCheckedListBox.Controls.Add(this.lblReportCheckedListBox);
            this.pnlReportCheckedListBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportCheckedListBox.Location = new System.Drawing.Point(0, 239);
            this.pnlReportCheckedListBox.Name = "pnlReportCheckedListBox";
            this.pnlReportCheckedListBox.Size = new System.Drawing.Size(658, 98);
            this.pnlReportCheckedListBox.TabIndex = 5;
            // 
            // lboReportCheckedListBox
            // 
            this.lboReportCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lboReportCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lboReportCheckedListBox.CheckOnClick = true;
            this.lboReportCheckedListBox.ColumnWidth = 200;
            this.lboReportCheckedListBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboReportCheckedListBox.FormattingEnabled = true;
            this.lboReportCheckedListBox.IntegralHeight = false;
            this.lboReportCheckedListBox.Location = new System.Drawing.Point(19, 22);
            this.lboReportCheckedListBox.MultiColumn = true;
            this.lboReportCheckedListBox.Name = "lboReportCheckedListBox";
            this.lboReportCheckedListBox.Size = new System.Drawing.Size(596, 70);
            this.lboReportCheckedListBox.TabIndex = 1;
            // 
            // lblReportCheckedListBox
            // 
            this.lblReportCheckedListBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportCheckedListBox.ForeColor = System.Drawing.Color.Blue;
            this.lblReportCheckedListBox.Location = new System.Drawing.Point(15, 4);
            this.lblReportCheckedListBox.Name = "lblReportCheckedListBox";
            this.lblReportCheckedListBox.Size = new System.Drawing.Size(344, 18);
            this.lblReportCheckedListBox.TabIndex = 0;
            this.lblReportCheckedListBox.Text = "Type of event";
            this.lblReportCheckedListBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportDates
            // 
            this.pnlReportDates.Controls.Add(this.pnlReportYearMonth);
            this.pnlReportDates.Controls.Add(this.pnlReportOneDate);
            this.pnlReportDates.Controls.Add(this.pnlReportDateRange);
            this.pnlReportDates.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportDates.Location = new System.Drawing.Point(0, 187);
            this.pnlReportDates.Name = "pnlReportDates";
            this.pnlReportDates.Size = new System.Drawing.Size(658, 52);
            this.pnlReportDates.TabIndex = 4;
            // 
            // pnlReportYearMonth
            // 
            this.pnlReportYearMonth.Controls.Add(this.updnReportYear);
            this.pnlReportYearMonth.Controls.Add(this.lblReportYear);
            this.pnlReportYearMonth.Controls.Add(this.cboReportMonth);
            this.pnlReportYearMonth.Controls.Add(this.lblReportMonth);
            this.pnlReportYearMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportYearMonth.Location = new System.Drawing.Point(484, 0);
            this.pnlReportYearMonth.Name = "pnlReportYearMonth";
            this.pnlReportYearMonth.Size = new System.Drawing.Size(213, 52);
            this.pnlReportYearMonth.TabIndex = 2;
            // 
            // updnReportYear
            // 
            this.updnReportYear.Location = new System.Drawing.Point(18, 20);
            this.updnReportYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updnReportYear.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updnReportYear.Name = "updnReportYear";
            this.updnReportYear.ReadOnly = true;
            this.updnReportYear.Size = new System.Drawing.Size(68, 22);
            this.updnReportYear.TabIndex = 1;
            this.updnReportYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnReportYear.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblReportYear
            // 
            this.lblReportYear.AutoSize = true;
            this.lblReportYear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportYear.ForeColor = System.Drawing.Color.Blue;
            this.lblReportYear.Location = new System.Drawing.Point(15, 4);
            this.lblReportYear.Name = "lblReportYear";
            this.lblReportYear.Size = new System.Drawing.Size(31, 14);
            this.lblReportYear.TabIndex = 0;
            this.lblReportYear.Text = "Year";
            this.lblReportYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboReportMonth
            // 
            this.cboReportMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReportMonth.FormattingEnabled = true;
            this.cboReportMonth.Location = new System.Drawing.Point(99, 19);
            this.cboReportMonth.Name = "cboReportMonth";
            this.cboReportMonth.Size = new System.Drawing.Size(108, 23);
            this.cboReportMonth.TabIndex = 3;
            // 
            // lblReportMonth
            // 
            this.lblReportMonth.AutoSize = true;
            this.lblReportMonth.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportMonth.ForeColor = System.Drawing.Color.Blue;
            this.lblReportMonth.Location = new System.Drawing.Point(96, 4);
            this.lblReportMonth.Name = "lblReportMonth";
            this.lblReportMonth.Size = new System.Drawing.Size(mucCalendar_MaxDays, 14);
            this.lblReportMonth.TabIndex = 2;
            this.lblReportMonth.Text = "Month";
            this.lblReportMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportOneDate
            // 
            this.pnlReportOneDate.Controls.Add(this.pnlReportOneDateContainer);
            this.pnlReportOneDate.Controls.Add(this.chkReportOneDate);
            this.pnlReportOneDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportOneDate.Location = new System.Drawing.Point(316, 0);
            this.pnlReportOneDate.Name = "pnlReportOneDate";
            this.pnlReportOneDate.Size = new System.Drawing.Size(168, 52);
            this.pnlReportOneDate.TabIndex = 1;
            // 
            // pnlReportOneDateContainer
            // 
            this.pnlReportOneDateContainer.Controls.Add(this.txtReportOneDate);
            this.pnlReportOneDateContainer.Controls.Add(this.lblReportOneDate);
            this.pnlReportOneDateContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportOneDateContainer.Location = new System.Drawing.Point(33, 0);
            this.pnlReportOneDateContainer.Name = "pnlReportOneDateContainer";
            this.pnlReportOneDateContainer.Size = new System.Drawing.Size(137, 52);
            this.pnlReportOneDateContainer.TabIndex = 0;
            // 
            // txtReportOneDate
            // 
            this.txtReportOneDate.AllowSpecialDateFormatting = false;
            this.txtReportOneDate.BackColor = System.Drawing.Color.Transparent;
            this.txtReportOneDate.DateBoxText = "";
            this.txtReportOneDate.DateToggleState = 0;
            this.txtReportOneDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportOneDate.Location = new System.Drawing.Point(18, 20);
            this.txtReportOneDate.Margin = new System.Windows.Forms.Padding(5);
            this.txtReportOneDate.Name = "txtReportOneDate";
            this.txtReportOneDate.Size = new System.Drawing.Size(110, 24);
            this.txtReportOneDate.SuppressYear100 = false;
            this.txtReportOneDate.TabIndex = 1;
            // 
            // lblReportOneDate
            // 
            this.lblReportOneDate.AutoSize = true;
            this.lblReportOneDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportOneDate.ForeColor = System.Drawing.Color.Blue;
            this.lblReportOneDate.Location = new System.Drawing.Point(15, 4);
            this.lblReportOneDate.Name = "lblReportOneDate";
            this.lblReportOneDate.Size = new System.Drawing.Size(35, 14);
            this.lblReportOneDate.TabIndex = 0;
            this.lblReportOneDate.Text = "Fill in";
            this.lblReportOneDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReportOneDate
            // 
            this.chkReportOneDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkReportOneDate.Location = new System.Drawing.Point(0, 0);
            this.chkReportOneDate.Name = "chkReportOneDate";
            this.chkReportOneDate.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.chkReportOneDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkReportOneDate.Size = new System.Drawing.Size(33, 52);
            this.chkReportOneDate.TabIndex = 1;
            this.chkReportOneDate.UseVisualStyleBackColor = true;
            this.chkReportOneDate.CheckedChanged += new System.EventHandler(this.chkReportOneDate_CheckedChanged);
            // 
            // pnlReportDateRange
            // 
            this.pnlReportDateRange.Controls.Add(this.pnlReportDateRangeContainer);
            this.pnlReportDateRange.Controls.Add(this.chkReportDateRange);
            this.pnlReportDateRange.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportDateRange.Location = new System.Drawing.Point(0, 0);
            this.pnlReportDateRange.Name = "pnlReportDateRange";
            this.pnlReportDateRange.Size = new System.Drawing.Size(316, 52);
            this.pnlReportDateRange.TabIndex = 0;
            // 
            // pnlReportDateRangeContainer
            // 
            this.pnlReportDateRangeContainer.Controls.Add(this.txtReportDateRangeFrom);
            this.pnlReportDateRangeContainer.Controls.Add(this.lblReportDateRangeTo);
            this.pnlReportDateRangeContainer.Controls.Add(this.txtReportDateRangeTo);
            this.pnlReportDateRangeContainer.Controls.Add(this.lblReportDateRange);
            this.pnlReportDateRangeContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportDateRangeContainer.Location = new System.Drawing.Point(33, 0);
            this.pnlReportDateRangeContainer.Name = "pnlReportDateRangeContainer";
            this.pnlReportDateRangeContainer.Size = new System.Drawing.Size(282, 52);
            this.pnlReportDateRangeContainer.TabIndex = 1;
            // 
            // txtReportDateRangeFrom
            // 
            this.txtReportDateRangeFrom.AllowSpecialDateFormatting = false;
            this.txtReportDateRangeFrom.BackColor = System.Drawing.Color.Transparent;
            this.txtReportDateRangeFrom.DateBoxText = "";
            this.txtReportDateRangeFrom.DateToggleState = 0;
            this.txtReportDateRangeFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportDateRangeFrom.Location = new System.Drawing.Point(18, 20);
            this.txtReportDateRangeFrom.Margin = new System.Windows.Forms.Padding(5);
            this.txtReportDateRangeFrom.Name = "txtReportDateRangeFrom";
            this.txtReportDateRangeFrom.Size = new System.Drawing.Size(110, 24);
            this.txtReportDateRangeFrom.SuppressYear100 = false;
            this.txtReportDateRangeFrom.TabIndex = 1;
            // 
            // lblReportDateRangeTo
            // 
            this.lblReportDateRangeTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportDateRangeTo.Location = new System.Drawing.Point(131, 22);
            this.lblReportDateRangeTo.Name = "lblReportDateRangeTo";
            this.lblReportDateRangeTo.Size = new System.Drawing.Size(28, 19);
            this.lblReportDateRangeTo.TabIndex = 2;
            this.lblReportDateRangeTo.Text = "to";
            this.lblReportDateRangeTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReportDateRangeTo
            // 
            this.txtReportDateRangeTo.AllowSpecialDateFormatting = false;
            this.txtReportDateRangeTo.BackColor = System.Drawing.Color.Transparent;
            this.txtReportDateRangeTo.DateBoxText = "";
            this.txtReportDateRangeTo.DateToggleState = 0;
            this.txtReportDateRangeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportDateRangeTo.Location = new System.Drawing.Point(161, 20);
            this.txtReportDateRangeTo.Margin = new System.Windows.Forms.Padding(5);
            this.txtReportDateRangeTo.Name = "txtReportDateRangeTo";
            this.txtReportDateRangeTo.Size = new System.Drawing.Size(110, 24);
            this.txtReportDateRangeTo.SuppressYear100 = false;
            this.txtReportDateRangeTo.TabIndex = 3;
            // 
            // lblReportDateRange
            // 
            this.lblReportDateRange.AutoSize = true;
            this.lblReportDateRange.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportDateRange.ForeColor = System.Drawing.Color.Blue;
            this.lblReportDateRange.Location = new System.Drawing.Point(15, 4);
            this.lblReportDateRange.Name = "lblReportDateRange";
            this.lblReportDateRange.Size = new System.Drawing.Size(35, 14);
            this.lblReportDateRange.TabIndex = 0;
            this.lblReportDateRange.Text = "Fill in";
            this.lblReportDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReportDateRange
            // 
            this.chkReportDateRange.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkReportDateRange.Location = new System.Drawing.Point(0, 0);
            this.chkReportDateRange.Name = "chkReportDateRange";
            this.chkReportDateRange.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.chkReportDateRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkReportDateRange.Size = new System.Drawing.Size(33, 52);
            this.chkReportDateRange.TabIndex = 0;
            this.chkReportDateRange.UseVisualStyleBackColor = true;
            this.chkReportDateRange.CheckedChanged += new System.EventHandler(this.chkReportDateRange_CheckedChanged);
            // 
            // pnlReportFilterCombos3And4
            // 
            this.pnlReportFilterCombos3And4.Controls.Add(this.cboReportFilter3);
            this.pnlReportFilterCombos3And4.Controls.Add(this.lblReportFilter3);
            this.pnlReportFilterCombos3And4.Controls.Add(this.lblReportFilter4);
            this.pnlReportFilterCombos3And4.Controls.Add(this.cboReportFilter4);
            this.pnlReportFilterCombos3And4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportFilterCombos3And4.Location = new System.Drawing.Point(0, 135);
            this.pnlReportFilterCombos3And4.Name = "pnlReportFilterCombos3And4";
            this.pnlReportFilterCombos3And4.Size = new System.Drawing.Size(658, 52);
            this.pnlReportFilterCombos3And4.TabIndex = 3;
            // 
            // cboReportFilter3
            // 
            this.cboReportFilter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportFilter3.FormattingEnabled = true;
            this.cboReportFilter3.Location = new System.Drawing.Point(18, 20);
            this.cboReportFilter3.Name = "cboReportFilter3";
            this.cboReportFilter3.Size = new System.Drawing.Size(289, 24);
            this.cboReportFilter3.TabIndex = 1;
            // 
            // lblReportFilter3
            // 
            this.lblReportFilter3.AutoSize = true;
            this.lblReportFilter3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFilter3.ForeColor = System.Drawing.Color.Blue;
            this.lblReportFilter3.Location = new System.Drawing.Point(15, 4);
            this.lblReportFilter3.Name = "lblReportFilter3";
            this.lblReportFilter3.Size = new System.Drawing.Size(44, 14);
            this.lblReportFilter3.TabIndex = 0;
            this.lblReportFilter3.Text = "Filter 3";
            this.lblReportFilter3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReportFilter4
            // 
            this.lblReportFilter4.AutoSize = true;
            this.lblReportFilter4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFilter4.ForeColor = System.Drawing.Color.Blue;
            this.lblReportFilter4.Location = new System.Drawing.Point(321, 4);
            this.lblReportFilter4.Name = "lblReportFilter4";
            this.lblReportFilter4.Size = new System.Drawing.Size(44, 14);
            this.lblReportFilter4.TabIndex = 2;
            this.lblReportFilter4.Text = "Filter 4";
            this.lblReportFilter4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboReportFilter4
            // 
            this.cboReportFilter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportFilter4.FormattingEnabled = true;
            this.cboReportFilter4.Location = new System.Drawing.Point(324, 20);
            this.cboReportFilter4.Name = "cboReportFilter4";
            this.cboReportFilter4.Size = new System.Drawing.Size(289, 24);
            this.cboReportFilter4.TabIndex = 3;
            // 
            // pnlReportFilterCombos1And2
            // 
            this.pnlReportFilterCombos1And2.Controls.Add(this.cboReportFilter1);
            this.pnlReportFilterCombos1And2.Controls.Add(this.lblReportFilter2);
            this.pnlReportFilterCombos1And2.Controls.Add(this.lblReportFilter1);
            this.pnlReportFilterCombos1And2.Controls.Add(this.cboReportFilter2);
            this.pnlReportFilterCombos1And2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportFilterCombos1And2.Location = new System.Drawing.Point(0, 83);
            this.pnlReportFilterCombos1And2.Name = "pnlReportFilterCombos1And2";
            this.pnlReportFilterCombos1And2.Size = new System.Drawing.Size(658, 52);
            this.pnlReportFilterCombos1And2.TabIndex = 2;
            // 
            // cboReportFilter1
            // 
            this.cboReportFilter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportFilter1.FormattingEnabled = true;
            this.cboReportFilter1.Location = new System.Drawing.Point(18, 20);
            this.cboReportFilter1.Name = "cboReportFilter1";
            this.cboReportFilter1.Size = new System.Drawing.Size(289, 24);
            this.cboReportFilter1.TabIndex = 1;
            // 
            // lblReportFilter2
            // 
            this.lblReportFilter2.AutoSize = true;
            this.lblReportFilter2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFilter2.ForeColor = System.Drawing.Color.Blue;
            this.lblReportFilter2.Location = new System.Drawing.Point(321, 4);
            this.lblReportFilter2.Name = "lblReportFilter2";
            this.lblReportFilter2.Size = new System.Drawing.Size(44, 14);
            this.lblReportFilter2.TabIndex = 2;
            this.lblReportFilter2.Text = "Filter 2";
            this.lblReportFilter2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReportFilter1
            // 
            this.lblReportFilter1.AutoSize = true;
            this.lblReportFilter1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFilter1.ForeColor = System.Drawing.Color.Blue;
            this.lblReportFilter1.Location = new System.Drawing.Point(15, 4);
            this.lblReportFilter1.Name = "lblReportFilter1";
            this.lblReportFilter1.Size = new System.Drawing.Size(44, 14);
            this.lblReportFilter1.TabIndex = 0;
            this.lblReportFilter1.Text = "Filter 1";
            this.lblReportFilter1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboReportFilter2
            // 
            this.cboReportFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportFilter2.FormattingEnabled = true;
            this.cboReportFilter2.Location = new System.Drawing.Point(324, 20);
            this.cboReportFilter2.Name = "cboReportFilter2";
            this.cboReportFilter2.Size = new System.Drawing.Size(289, 24);
            this.cboReportFilter2.TabIndex = 3;
            // 
            // pnlReportFormatAndGroupSort
            // 
            this.pnlReportFormatAndGroupSort.Controls.Add(this.pnlReportSort);
            this.pnlReportFormatAndGroupSort.Controls.Add(this.pnlReportFormat);
            this.pnlReportFormatAndGroupSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportFormatAndGroupSort.Location = new System.Drawing.Point(0, 31);
            this.pnlReportFormatAndGroupSort.Name = "pnlReportFormatAndGroupSort";
            this.pnlReportFormatAndGroupSort.Size = new System.Drawing.Size(658, 52);
            this.pnlReportFormatAndGroupSort.TabIndex = 1;
            // 
            // pnlReportSort
            // 
            this.pnlReportSort.Controls.Add(this.chkReportSortByPageBreak);
            this.pnlReportSort.Controls.Add(this.cboReportSortBy);
            this.pnlReportSort.Controls.Add(this.lblReportSortBy);
            this.pnlReportSort.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportSort.Location = new System.Drawing.Point(266, 0);
            this.pnlReportSort.Name = "pnlReportSort";
            this.pnlReportSort.Size = new System.Drawing.Size(351, 52);
            this.pnlReportSort.TabIndex = 1;
            // 
            // chkReportSortByPageBreak
            // 
            this.chkReportSortByPageBreak.Checked = true;
            this.chkReportSortByPageBreak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReportSortByPageBreak.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReportSortByPageBreak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReportSortByPageBreak.Location = new System.Drawing.Point(220, 21);
            this.chkReportSortByPageBreak.Name = "chkReportSortByPageBreak";
            this.chkReportSortByPageBreak.Size = new System.Drawing.Size(119, 22);
            this.chkReportSortByPageBreak.TabIndex = 2;
            this.chkReportSortByPageBreak.Text = "Page break";
            this.chkReportSortByPageBreak.UseVisualStyleBackColor = true;
            this.chkReportSortByPageBreak.Visible = false;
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
            this.cboReportSortBy.Location = new System.Drawing.Point(5, 20);
            this.cboReportSortBy.Name = "cboReportSortBy";
            this.cboReportSortBy.Size = new System.Drawing.Size(198, 24);
            this.cboReportSortBy.TabIndex = 1;
            this.cboReportSortBy.SelectedIndexChanged += new System.EventHandler(this.cboReportSortBy_SelectedIndexChanged);
            // 
            // lblReportSortBy
            // 
            this.lblReportSortBy.AutoSize = true;
            this.lblReportSortBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportSortBy.ForeColor = System.Drawing.Color.Blue;
            this.lblReportSortBy.Location = new System.Drawing.Point(2, 4);
            this.lblReportSortBy.Name = "lblReportSortBy";
            this.lblReportSortBy.Size = new System.Drawing.Size(89, 14);
            this.lblReportSortBy.TabIndex = 0;
            this.lblReportSortBy.Text = "Sort / Group by";
            this.lblReportSortBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportFormat
            // 
            this.pnlReportFormat.Controls.Add(this.cboReportType);
            this.pnlReportFormat.Controls.Add(this.lblReportType);
            this.pnlReportFormat.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportFormat.Location = new System.Drawing.Point(0, 0);
            this.pnlReportFormat.Name = "pnlReportFormat";
            this.pnlReportFormat.Size = new System.Drawing.Size(266, 52);
            this.pnlReportFormat.TabIndex = 0;
            // 
            // cboReportType
            // 
            this.cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportType.FormattingEnabled = true;
            this.cboReportType.Items.AddRange(new object[] {
            "Person",
            "Family",
            "Ministry group",
            "Person assigned",
            "Zipcode",
            "Sunday School grade"});
            this.cboReportType.Location = new System.Drawing.Point(18, 20);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Size = new System.Drawing.Size(237, 24);
            this.cboReportType.TabIndex = 1;
            this.cboReportType.SelectedIndexChanged += new System.EventHandler(this.cboReportType_SelectedIndexChanged);
            // 
            // lblReportType
            // 
            this.lblReportType.AutoSize = true;
            this.lblReportType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportType.ForeColor = System.Drawing.Color.Blue;
            this.lblReportType.Location = new System.Drawing.Point(15, 4);
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(46, 14);
            this.lblReportType.TabIndex = 0;
            this.lblReportType.Text = "Format";
            this.lblReportType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportSetting_Top
            // 
            this.pnlReportSetting_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlReportSetting_Top.Controls.Add(this.chkReportNameAsTitle);
            this.pnlReportSetting_Top.Controls.Add(this.lblReportName);
            this.pnlReportSetting_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportSetting_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlReportSetting_Top.Name = "pnlReportSetting_Top";
            this.pnlReportSetting_Top.Size = new System.Drawing.Size(658, 31);
            this.pnlReportSetting_Top.TabIndex = 0;
            // 
            // chkReportNameAsTitle
            // 
            this.chkReportNameAsTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReportNameAsTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReportNameAsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReportNameAsTitle.Location = new System.Drawing.Point(460, 4);
            this.chkReportNameAsTitle.Name = "chkReportNameAsTitle";
            this.chkReportNameAsTitle.Size = new System.Drawing.Size(187, 24);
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
            this.lblReportName.Location = new System.Drawing.Point(15, 4);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(440, 24);
            this.lblReportName.TabIndex = 0;
            this.lblReportName.Text = "Report name here";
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
            this.pnlReportCommands.Location = new System.Drawing.Point(0, 570);
            this.pnlReportCommands.Name = "pnlReportCommands";
            this.pnlReportCommands.Padding = new System.Windows.Forms.Padding(28, 0, 10, 0);
            this.pnlReportCommands.Size = new System.Drawing.Size(658, 48);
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
            this.pnlReportFontAndScale.Size = new System.Drawing.Size(318, 48);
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
            this.cboReportFontScale.Size = new System.Drawing.Size(49, 23);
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
            this.btnReportRun.Location = new System.Drawing.Point(506, 0);
            this.btnReportRun.Name = "btnReportRun";
            this.btnReportRun.OriginalImage = null;
            this.btnReportRun.Size = new System.Drawing.Size(71, 48);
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
            this.pnlReportsList.Controls.Add(this.lboReportsList);
            this.pnlReportsList.Controls.Add(this.pnlReports_ViewsList);
            this.pnlReportsList.Controls.Add(this.lblReports);
            this.pnlReportsList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportsList.Location = new System.Drawing.Point(0, 0);
            this.pnlReportsList.Name = "pnlReportsList";
            this.pnlReportsList.Size = new System.Drawing.Size(259, 623);
            this.pnlReportsList.TabIndex = 0;
            // 
            // lboReportsList
            // 
            this.lboReportsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lboReportsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lboReportsList.FormattingEnabled = true;
            this.lboReportsList.ItemHeight = 16;
            this.lboReportsList.Location = new System.Drawing.Point(0, 28);
            this.lboReportsList.Name = "lboReportsList";
            this.lboReportsList.Size = new System.Drawing.Size(255, 288);
            this.lboReportsList.Sorted = true;
            this.lboReportsList.TabIndex = 1;
            this.lboReportsList.SelectedIndexChanged += new System.EventHandler(this.lboReportsList_SelectedIndexChanged);
            // 
            // pnlReports_ViewsList
            // 
            this.pnlReports_ViewsList.Controls.Add(this.lboGridViews);
            this.pnlReports_ViewsList.Controls.Add(this.lblGridViews);
            this.pnlReports_ViewsList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlReports_ViewsList.Location = new System.Drawing.Point(0, 410);
            this.pnlReports_ViewsList.Name = "pnlReports_ViewsList";
            this.pnlReports_ViewsList.Size = new System.Drawing.Size(255, 209);
            this.pnlReports_ViewsList.TabIndex = 9;
            this.pnlReports_ViewsList.Visible = false;
            // 
            // lboGridViews
            // 
            this.lboGridViews.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lboGridViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lboGridViews.FormattingEnabled = true;
            this.lboGridViews.ItemHeight = 16;
            this.lboGridViews.Location = new System.Drawing.Point(0, 31);
            this.lboGridViews.Name = "lboGridViews";
            this.lboGridViews.Size = new System.Drawing.Size(255, 178);
            this.lboGridViews.Sorted = true;
            this.lboGridViews.TabIndex = 1;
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
            this.lblGridViews.Size = new System.Drawing.Size(255, 31);
            this.lblGridViews.TabIndex = 0;
            this.lblGridViews.Text = "Views";
            this.lblGridViews.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lblReports.Size = new System.Drawing.Size(255, 28);
            this.lblReports.TabIndex = 0;
            this.lblReports.Text = "Reports";
            this.lblReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgToolsAndSettings
            // 
            this.pgToolsAndSettings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pgToolsAndSettings.Controls.Add(this.pnlTools);
            this.pgToolsAndSettings.Controls.Add(this.pnlSettingFieldNames);
            this.pgToolsAndSettings.Controls.Add(this.lblSettingsAdminWarning);
            this.pgToolsAndSettings.ImageIndex = 4;
            this.pgToolsAndSettings.Location = new System.Drawing.Point(4, 44);
            this.pgToolsAndSettings.Name = "pgToolsAndSettings";
            this.pgToolsAndSettings.Size = new System.Drawing.Size(917, 623);
            this.pgToolsAndSettings.TabIndex = 7;
            this.pgToolsAndSettings.Text = "Tools / Settings";
            // 
            // pnlTools
            // 
            this.pnlTools.BackColor = System.Drawing.Color.White;
            this.pnlTools.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTools.Controls.Add(this.rdoTools_CustomHolidays);
            this.pnlTools.Controls.Add(this.lblTools);
            this.pnlTools.Controls.Add(this.btnToolsOK);
            this.pnlTools.Controls.Add(this.rdoTools_Cleanup);
            this.pnlTools.Location = new System.Drawing.Point(558, 18);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(340, 149);
            this.pnlTools.TabIndex = 2;
            // 
            // rdoTools_CustomHolidays
            // 
            this.rdoTools_CustomHolidays.AutoSize = true;
            this.rdoTools_CustomHolidays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_CustomHolidays.Location = new System.Drawing.Point(24, 66);
            this.rdoTools_CustomHolidays.Name = "rdoTools_CustomHolidays";
            this.rdoTools_CustomHolidays.Size = new System.Drawing.Size(125, 20);
            this.rdoTools_CustomHolidays.TabIndex = 6;
            this.rdoTools_CustomHolidays.Text = "Custom holidays";
            this.rdoTools_CustomHolidays.UseVisualStyleBackColor = true;
            // 
            // lblTools
            // 
            this.lblTools.AutoSize = true;
            this.lblTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTools.Location = new System.Drawing.Point(10, 10);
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
            this.btnToolsOK.Location = new System.Drawing.Point(219, 15);
            this.btnToolsOK.Name = "btnToolsOK";
            this.btnToolsOK.OriginalImage = null;
            this.btnToolsOK.Size = new System.Drawing.Size(105, 36);
            this.btnToolsOK.TabIndex = 5;
            this.btnToolsOK.Text = "Start";
            this.btnToolsOK.UseMouseOverBackColorAsSet = false;
            this.btnToolsOK.UseVisualStyleBackColor = false;
            this.btnToolsOK.Click += new System.EventHandler(this.btnToolsOK_Click);
            // 
            // rdoTools_Cleanup
            // 
            this.rdoTools_Cleanup.AutoSize = true;
            this.rdoTools_Cleanup.Checked = true;
            this.rdoTools_Cleanup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTools_Cleanup.Location = new System.Drawing.Point(24, 40);
            this.rdoTools_Cleanup.Name = "rdoTools_Cleanup";
            this.rdoTools_Cleanup.Size = new System.Drawing.Size(76, 20);
            this.rdoTools_Cleanup.TabIndex = 0;
            this.rdoTools_Cleanup.TabStop = true;
            this.rdoTools_Cleanup.Text = "Cleanup";
            this.rdoTools_Cleanup.UseVisualStyleBackColor = true;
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
            this.pnlSettingFieldNames.Location = new System.Drawing.Point(17, 18);
            this.pnlSettingFieldNames.Name = "pnlSettingFieldNames";
            this.pnlSettingFieldNames.Size = new System.Drawing.Size(525, 149);
            this.pnlSettingFieldNames.TabIndex = 4;
            // 
            // lblSetting_FieldNamePermanentName
            // 
            this.lblSetting_FieldNamePermanentName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting_FieldNamePermanentName.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblSetting_FieldNamePermanentName.Location = new System.Drawing.Point(283, 93);
            this.lblSetting_FieldNamePermanentName.Name = "lblSetting_FieldNamePermanentName";
            this.lblSetting_FieldNamePermanentName.Size = new System.Drawing.Size(227, 21);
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
            this.txtSetting_NewFieldName.TextChanged += new System.EventHandler(this.txtSetting_NewFieldName_TextChanged);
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
            this.cboSetting_FieldNames.SelectedIndexChanged += new System.EventHandler(this.cboSetting_FieldNames_SelectedIndexChanged);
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
            this.chkSetting_FieldNames.CheckedChanged += new System.EventHandler(this.chkSetting_FieldNames_CheckedChanged);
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
            this.btnSetting_SaveFieldNames.Location = new System.Drawing.Point(401, 15);
            this.btnSetting_SaveFieldNames.Name = "btnSetting_SaveFieldNames";
            this.btnSetting_SaveFieldNames.OriginalImage = null;
            this.btnSetting_SaveFieldNames.Size = new System.Drawing.Size(105, 36);
            this.btnSetting_SaveFieldNames.TabIndex = 6;
            this.btnSetting_SaveFieldNames.Text = "Save";
            this.btnSetting_SaveFieldNames.UseMouseOverBackColorAsSet = false;
            this.btnSetting_SaveFieldNames.UseVisualStyleBackColor = false;
            this.btnSetting_SaveFieldNames.Click += new System.EventHandler(this.btnSetting_SaveFieldNames_Click);
            // 
            // lblSettingsAdminWarning
            // 
            this.lblSettingsAdminWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSettingsAdminWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingsAdminWarning.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSettingsAdminWarning.Location = new System.Drawing.Point(0, 575);
            this.lblSettingsAdminWarning.Name = "lblSettingsAdminWarning";
            this.lblSettingsAdminWarning.Size = new System.Drawing.Size(917, 48);
            this.lblSettingsAdminWarning.TabIndex = 7;
            this.lblSettingsAdminWarning.Text = "You must have system administrator rights to make changes to Scheduler settings.";
            this.lblSettingsAdminWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSettingsAdminWarning.Visible = false;
            // 
            // frmSS_Scheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1284, 671);
            this.Controls.Add(this.tabSS_Scheduler);
            this.Controls.Add(this.pnlFavorites);
            this.Controls.Add(this.pnlSidebarCommands);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1200, 500);
            this.Name = "frmSS_Scheduler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Scheduler";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSS_Scheduler_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSS_Scheduler_FormClosed);
            this.Load += new System.EventHandler(this.frmSS_Scheduler_Load);
            this.Shown += new System.EventHandler(this.frmSS_Scheduler_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSS_Scheduler_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSS_Scheduler_KeyPress);
            this.pnlSidebarCommands.ResumeLayout(false);
            this.pnlFavorites.ResumeLayout(false);
            this.pnlActions.ResumeLayout(false);
            this.tabSS_Scheduler.ResumeLayout(false);
            this.pgEventsTab.ResumeLayout(false);
            this.tabEvents.ResumeLayout(false);
            this.pgEvents.ResumeLayout(false);
            this.pgRooms.ResumeLayout(false);
            this.pgContacts.ResumeLayout(false);
            this.pgInventoryTab.ResumeLayout(false);
            this.tabInventory.ResumeLayout(false);
            this.pgInventory.ResumeLayout(false);
            this.pgVehicles.ResumeLayout(false);
            this.pgKeys.ResumeLayout(false);
            this.pgMaintenance.ResumeLayout(false);
            this.pgLoans.ResumeLayout(false);
            this.pgRoutesTab.ResumeLayout(false);
            this.tabRoutes.ResumeLayout(false);
            this.pgRoutes.ResumeLayout(false);
            this.pgRouteSummary.ResumeLayout(false);
            this.pgRouteContacts.ResumeLayout(false);
            this.pgRouteWorkers.ResumeLayout(false);
            this.pgReports.ResumeLayout(false);
            this.pnlReportSettings.ResumeLayout(false);
            this.pnlReportSettingsScrollableSection.ResumeLayout(false);
            this.pnlReportInclude.ResumeLayout(false);
            this.pnlReportCheckedListBox.ResumeLayout(false);
            this.pnlReportDates.ResumeLayout(false);
            this.pnlReportYearMonth.ResumeLayout(false);
            this.pnlReportYearMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportYear)).EndInit();
            this.pnlReportOneDate.ResumeLayout(false);
            this.pnlReportOneDateContainer.ResumeLayout(false);
            this.pnlReportOneDateContainer.PerformLayout();
            this.pnlReportDateRange.ResumeLayout(false);
            this.pnlReportDateRangeContainer.ResumeLayout(false);
            this.pnlReportDateRangeContainer.PerformLayout();
            this.pnlReportFilterCombos3And4.ResumeLayout(false);
            this.pnlReportFilterCombos3And4.PerformLayout();
            this.pnlReportFilterCombos1And2.ResumeLayout(false);
            this.pnlReportFilterCombos1And2.PerformLayout();
            this.pnlReportFormatAndGroupSort.ResumeLayout(false);
            this.pnlReportSort.ResumeLayout(false);
            this.pnlReportSort.PerformLayout();
            this.pnlReportFormat.ResumeLayout(false);
            this.pnlReportFormat.PerformLayout();
            this.pnlReportSetting_Top.ResumeLayout(false);
            this.pnlReportCommands.ResumeLayout(false);
            this.pnlReportFontAndScale.ResumeLayout(false);
            this.pnlReportFontAndScale.PerformLayout();
            this.pnlReportsList.ResumeLayout(false);
            this.pnlReports_ViewsList.ResumeLayout(false);
            this.pgToolsAndSettings.ResumeLayout(false);
            this.pnlTools.ResumeLayout(false);
            this.pnlTools.PerformLayout();
            this.pnlSettingFieldNames.ResumeLayout(false);
            this.pnlSettingFieldNames.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
