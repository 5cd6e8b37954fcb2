namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSS_Attendance));
            this.imageList32x32 = new System.Windows.Forms.ImageList(this.components);
            this.pnlSidebarCommands = new System.Windows.Forms.Panel();
            this.wpfHostProgressBar = new System.Windows.Forms.Integration.ElementHost();
            this.ctlSSProgressBarWpf1 = new ShepherdsStaffWPFControls.CtlSSProgressBar();
            this.btnMDIParentOnOff = new CtlSSButton();
            this.lblSpacer2 = new System.Windows.Forms.Label();
            this.btnCancelProgressBar = new CtlSSButton();
            this.btnShowFavorites = new CtlSSButton();
            this.btnHelp = new CtlSSButton();
            this.lblSpacer1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cboActions = new System.Windows.Forms.ComboBox();
            this.btnClearSearchByPersonByEvent = new CtlSSButton();
            this.btnClearSearchByPersonByType = new CtlSSButton();
            this.btnReportIncludeNone = new CtlSSButton();
            this.btnReportIncludeAll = new CtlSSButton();
            this.btnReportSearchByNone = new CtlSSButton();
            this.btnReportSearchByAll = new CtlSSButton();
            this.btnReportResetFont = new CtlSSButton();
            this.btnReportCreateSubgroup = new CtlSSButton();
            this.btnAddReportToFavorites = new CtlSSButton();
            this.lboMyReports = new CtlSSFavoritesList();
            this.lboMyViews = new CtlSSFavoritesList();
            this.lboMyActions = new CtlSSFavoritesList();
            this.btnAddActionToFavorites = new CtlSSButton();
            this.chkReportSearchBy_Aggregate = new System.Windows.Forms.CheckBox();
            this.pnlFavorites = new System.Windows.Forms.Panel();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.lblActions = new System.Windows.Forms.Label();
            this.tabSS_Attendance = new CtlSSTabControl();
            this.pgAttendance = new System.Windows.Forms.TabPage();
            this.tabAttendance = new CtlSSTabControl();
            this.pgAttendanceBatch = new System.Windows.Forms.TabPage();
            this.grdAttBatch = new CtlSSDataGrid();
            this.pgAttendanceDetail = new System.Windows.Forms.TabPage();
            this.grdAttendanceDetail = new CtlSSDataGrid();
            this.pgAttendanceByPersonByEvent = new System.Windows.Forms.TabPage();
            this.grdAttByPersonByEvent = new CtlSSDataGrid();
            this.pnlByPersonByEventTop = new System.Windows.Forms.Panel();
            this.chkOldestFirstByPersonByEvent = new System.Windows.Forms.CheckBox();
            this.txtSearchByPersonByEvent = new System.Windows.Forms.TextBox();
            this.lblSearchByPersonByEvent = new System.Windows.Forms.Label();
            this.lblPatternByPersonByEvent = new System.Windows.Forms.Label();
            this.cboPatternByPersonByEvent = new System.Windows.Forms.ComboBox();
            this.lblWhoByPersonByEvent = new System.Windows.Forms.Label();
            this.lblOccurrencesByPersonByEvent = new System.Windows.Forms.Label();
            this.cboWhoByPersonByEvent = new System.Windows.Forms.ComboBox();
            this.cboOccurrencesByPersonByEvent = new System.Windows.Forms.ComboBox();
            this.lblEventByPersonByEvent = new System.Windows.Forms.Label();
            this.cboEventByPersonByEvent = new System.Windows.Forms.ComboBox();
            this.lblWhoByPersonByEventDisplayText = new System.Windows.Forms.Label();
            this.pgAttendanceByPersonByType = new System.Windows.Forms.TabPage();
            this.grdAttByPersonByType = new CtlSSDataGrid();
            this.pnlByPersonByTypeTop = new System.Windows.Forms.Panel();
            this.chkOldestFirstByPersonByType = new System.Windows.Forms.CheckBox();
            this.txtSearchByPersonByType = new System.Windows.Forms.TextBox();
            this.lblSearchByPersonByType = new System.Windows.Forms.Label();
            this.lblPatternByPersonByType = new System.Windows.Forms.Label();
            this.cboPatternByPersonByType = new System.Windows.Forms.ComboBox();
            this.lblWhoByPersonByType = new System.Windows.Forms.Label();
            this.lblOccurrencesByPersonByType = new System.Windows.Forms.Label();
            this.cboWhoByPersonByType = new System.Windows.Forms.ComboBox();
            this.cboOccurrencesByPersonByType = new System.Windows.Forms.ComboBox();
            this.lblTypeByPersonByType = new System.Windows.Forms.Label();
            this.cboTypeByPersonByType = new System.Windows.Forms.ComboBox();
            this.lblWhoByPersonByTypeDisplayText = new System.Windows.Forms.Label();
            this.pgAttendanceByPersonByWeek = new System.Windows.Forms.TabPage();
            this.grdAttByPersonByWeek = new CtlSSDataGrid();
            this.pgAttendanceByPersonByYear = new System.Windows.Forms.TabPage();
            this.grdAttByPersonByYear = new CtlSSDataGrid();
            this.pgAttendanceByYear = new System.Windows.Forms.TabPage();
            this.grdAttendanceByYear = new CtlSSDataGrid();
            this.pgEvent = new System.Windows.Forms.TabPage();
            this.tabEvent = new CtlSSTabControl();
            this.pgEventEventList = new System.Windows.Forms.TabPage();
            this.grdAttEvent = new CtlSSDataGrid();
            this.pgEventByDate = new System.Windows.Forms.TabPage();
            this.grdEventByDate = new CtlSSDataGrid();
            this.pgEventByYear = new System.Windows.Forms.TabPage();
            this.grdEventByYear = new CtlSSDataGrid();
            this.pgEventEnrollees = new System.Windows.Forms.TabPage();
            this.grdEventEnrollees = new CtlSSDataGrid();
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
            this.txtReportDateTo = new CtlSSDateBox();
            this.txtReportDateFrom = new CtlSSDateBox();
            this.lblReportDate1To = new System.Windows.Forms.Label();
            this.lblReportDateFrom = new System.Windows.Forms.Label();
            this.pnlReportAttRoster = new System.Windows.Forms.Panel();
            this.cboReportRosterFormat = new System.Windows.Forms.ComboBox();
            this.txtReportRosterNotes = new System.Windows.Forms.TextBox();
            this.lblReportRosterNotes = new System.Windows.Forms.Label();
            this.txtReportRosterTeacher = new CtlSSTextBox();
            this.lblReportRosterTeacher = new System.Windows.Forms.Label();
            this.cboReportRosterIncrementBy = new System.Windows.Forms.ComboBox();
            this.lblReportRosterIncrementBy = new System.Windows.Forms.Label();
            this.txtReportRosterStartDate = new CtlSSDateBox();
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
            this.btnReportRun = new CtlSSButton();
            this.pnlReportsList = new System.Windows.Forms.Panel();
            this.lboReportsList = new System.Windows.Forms.ListBox();
            this.pnlReports_ViewsList = new System.Windows.Forms.Panel();
            this.lboGridViews = new System.Windows.Forms.ListBox();
            this.lblGridViews = new System.Windows.Forms.Label();
            this.lblReports = new System.Windows.Forms.Label();
            this.pgToolsAndSettings = new System.Windows.Forms.TabPage();
            this.pnlTools = new System.Windows.Forms.Panel();
            this.lblTools = new System.Windows.Forms.Label();
            this.btnToolsOK = new CtlSSButton();
            this.rdoCombineAttendance = new System.Windows.Forms.RadioButton();
            this.rdoCleanUp = new System.Windows.Forms.RadioButton();
            this.rdoFixBatchPostingMistakes = new System.Windows.Forms.RadioButton();
            this.pnlSettingOther = new System.Windows.Forms.Panel();
            this.btnSettingOtherSave = new CtlSSButton();
            this.chkSettingDoNotCreateAttBatchFromOffBatch = new System.Windows.Forms.CheckBox();
            this.chkSettingOther = new System.Windows.Forms.CheckBox();
            this.pnlSettingVisitorDef = new System.Windows.Forms.Panel();
            this.btnSettingVisitorDefSave = new CtlSSButton();
            this.lboSettingVisitorDef = new System.Windows.Forms.CheckedListBox();
            this.lblSettingVisitorDef1 = new System.Windows.Forms.Label();
            this.chkSettingVisitorDef = new System.Windows.Forms.CheckBox();
            this.pnlSettingAttTypeNames = new System.Windows.Forms.Panel();
            this.chkSettingAttTypeNames = new System.Windows.Forms.CheckBox();
            this.btnSettingAttTypeSave = new CtlSSButton();
            this.txtSettingAttTypeNewName = new CtlSSTextBox();
            this.cboSettingAttType = new System.Windows.Forms.ComboBox();
            this.lblSettingAttTypeNewName = new System.Windows.Forms.Label();
            this.lblSettingAttType = new System.Windows.Forms.Label();
            this.lblSettingsAdminWarning = new System.Windows.Forms.Label();
            this.pnlSidebarCommands.SuspendLayout();
            this.pnlFavorites.SuspendLayout();
            this.pnlActions.SuspendLayout();
            this.tabSS_Attendance.SuspendLayout();
            this.pgAttendance.SuspendLayout();
            this.tabAttendance.SuspendLayout();
            this.pgAttendanceBatch.SuspendLayout();
            this.pgAttendanceDetail.SuspendLayout();
            this.pgAttendanceByPersonByEvent.SuspendLayout();
            this.pnlByPersonByEventTop.SuspendLayout();
            this.pgAttendanceByPersonByType.SuspendLayout();
            this.pnlByPersonByTypeTop.SuspendLayout();
            this.pgAttendanceByPersonByWeek.SuspendLayout();
            this.pgAttendanceByPersonByYear.SuspendLayout();
            this.pgAttendanceByYear.SuspendLayout();
            this.pgEvent.SuspendLayout();
            this.tabEvent.SuspendLayout();
            this.pgEventEventList.SuspendLayout();
            this.pgEventByDate.SuspendLayout();
            this.pgEventByYear.SuspendLayout();
            this.pgEventEnrollees.SuspendLayout();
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
            this.pnlTools.SuspendLayout();
            this.pnlSettingOther.SuspendLayout();
            this.pnlSettingVisitorDef.SuspendLayout();
            this.pnlSettingAttTypeNames.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList32x32
            // 
            this.imageList32x32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32x32.ImageStream")));
            this.imageList32x32.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList32x32.Images.SetKeyName(0, "SS_IconAttendance_Batches-2.bmp");
            this.imageList32x32.Images.SetKeyName(1, "SS_IconAttendance_Event-2.bmp");
            this.imageList32x32.Images.SetKeyName(2, "SS_IconAttendance_AttendanceDetail-2.bmp");
            this.imageList32x32.Images.SetKeyName(3, "SS_IconAttendance_AttendanceSummary-2.bmp");
            this.imageList32x32.Images.SetKeyName(4, "SS_IconAttendance_AttendanceYearSummary-2.bmp");
            this.imageList32x32.Images.SetKeyName(5, "SS_IconAttendance_EventSummary-2.bmp");
            this.imageList32x32.Images.SetKeyName(6, "SS_IconAttendance_Reports-2.bmp");
            this.imageList32x32.Images.SetKeyName(7, "Tools32.bmp");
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
            // btnClearSearchByPersonByEvent
            // 
            this.btnClearSearchByPersonByEvent.AlternateImage = null;
            this.btnClearSearchByPersonByEvent.BackColor = System.Drawing.Color.Transparent;
            this.btnClearSearchByPersonByEvent.DefaultBorderColor = System.Drawing.Color.White;
            this.btnClearSearchByPersonByEvent.DisplayFocusCues = false;
            this.btnClearSearchByPersonByEvent.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClearSearchByPersonByEvent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnClearSearchByPersonByEvent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearchByPersonByEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSearchByPersonByEvent.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSearchByPersonByEvent.Image")));
            this.btnClearSearchByPersonByEvent.Location = new System.Drawing.Point(714, 37);
            this.btnClearSearchByPersonByEvent.Name = "btnClearSearchByPersonByEvent";
            this.btnClearSearchByPersonByEvent.OriginalImage = null;
            this.btnClearSearchByPersonByEvent.Size = new System.Drawing.Size(26, 28);
            this.btnClearSearchByPersonByEvent.TabIndex = 12;
            this.btnClearSearchByPersonByEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnClearSearchByPersonByEvent, "Clear the search");
            this.btnClearSearchByPersonByEvent.UseMouseOverBackColorAsSet = false;
            this.btnClearSearchByPersonByEvent.UseVisualStyleBackColor = false;
            this.btnClearSearchByPersonByEvent.Visible = false;
            this.btnClearSearchByPersonByEvent.Click += new System.EventHandler(this.btnClearSearchByPersonByEvent_Click);
            // 
            // btnClearSearchByPersonByType
            // 
            this.btnClearSearchByPersonByType.AlternateImage = null;
            this.btnClearSearchByPersonByType.BackColor = System.Drawing.Color.Transparent;
            this.btnClearSearchByPersonByType.DefaultBorderColor = System.Drawing.Color.White;
            this.btnClearSearchByPersonByType.DisplayFocusCues = false;
            this.btnClearSearchByPersonByType.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClearSearchByPersonByType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnClearSearchByPersonByType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearchByPersonByType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSearchByPersonByType.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSearchByPersonByType.Image")));
            this.btnClearSearchByPersonByType.Location = new System.Drawing.Point(712, 37);
            this.btnClearSearchByPersonByType.Name = "btnClearSearchByPersonByType";
            this.btnClearSearchByPersonByType.OriginalImage = null;
            this.btnClearSearchByPersonByType.Size = new System.Drawing.Size(26, 28);
            this.btnClearSearchByPersonByType.TabIndex = 12;
            this.btnClearSearchByPersonByType.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnClearSearchByPersonByType, "Clear the search");
            this.btnClearSearchByPersonByType.UseMouseOverBackColorAsSet = false;
            this.btnClearSearchByPersonByType.UseVisualStyleBackColor = false;
            this.btnClearSearchByPersonByType.Visible = false;
            this.btnClearSearchByPersonByType.Click += new System.EventHandler(this.btnClearSearchByPersonByType_Click);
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
            this.toolTip1.SetToolTip(this.lboMyReports, "My reports");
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
            this.toolTip1.SetToolTip(this.lboMyViews, "My views");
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
            // tabSS_Attendance
            // 
            this.tabSS_Attendance.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabSS_Attendance.Controls.Add(this.pgAttendance);
            this.tabSS_Attendance.Controls.Add(this.pgEvent);
            this.tabSS_Attendance.Controls.Add(this.pgReports);
            this.tabSS_Attendance.Controls.Add(this.pgToolsAndSettings);
            this.tabSS_Attendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSS_Attendance.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabSS_Attendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSS_Attendance.ImageList = this.imageList32x32;
            this.tabSS_Attendance.ItemSize = new System.Drawing.Size(140, 40);
            this.tabSS_Attendance.Location = new System.Drawing.Point(0, 0);
            this.tabSS_Attendance.Multiline = true;
            this.tabSS_Attendance.Name = "tabSS_Attendance";
            this.tabSS_Attendance.Padding = new System.Drawing.Point(8, 4);
            this.tabSS_Attendance.SelectedIndex = 0;
            this.tabSS_Attendance.Size = new System.Drawing.Size(925, 671);
            this.tabSS_Attendance.TabIndex = 0;
            this.tabSS_Attendance.SelectedIndexChanged += new System.EventHandler(this.tabSS_Attendance_SelectedIndexChanged);
            // 
            // pgAttendance
            // 
            this.pgAttendance.Controls.Add(this.tabAttendance);
            this.pgAttendance.ImageIndex = 2;
            this.pgAttendance.Location = new System.Drawing.Point(4, 44);
            this.pgAttendance.Name = "pgAttendance";
            this.pgAttendance.Size = new System.Drawing.Size(917, 623);
            this.pgAttendance.TabIndex = 3;
            this.pgAttendance.Text = "Attendance";
            this.pgAttendance.UseVisualStyleBackColor = true;
            // 
            // tabAttendance
            // 
            this.tabAttendance.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabAttendance.Controls.Add(this.pgAttendanceBatch);
            this.tabAttendance.Controls.Add(this.pgAttendanceDetail);
            this.tabAttendance.Controls.Add(this.pgAttendanceByPersonByEvent);
            this.tabAttendance.Controls.Add(this.pgAttendanceByPersonByType);
            this.tabAttendance.Controls.Add(this.pgAttendanceByPersonByWeek);
            this.tabAttendance.Controls.Add(this.pgAttendanceByPersonByYear);
            this.tabAttendance.Controls.Add(this.pgAttendanceByYear);
            this.tabAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAttendance.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabAttendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAttendance.ItemSize = new System.Drawing.Size(35, 150);
            this.tabAttendance.Location = new System.Drawing.Point(0, 0);
            this.tabAttendance.Multiline = true;
            this.tabAttendance.Name = "tabAttendance";
            this.tabAttendance.Padding = new System.Drawing.Point(0, 0);
            this.tabAttendance.SelectedIndex = 0;
            this.tabAttendance.Size = new System.Drawing.Size(917, 623);
            this.tabAttendance.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabAttendance.TabIndex = 4;
            this.tabAttendance.SelectedIndexChanged += new System.EventHandler(this.tabAttendance_SelectedIndexChanged);
            // 
            // pgAttendanceBatch
            // 
            this.pgAttendanceBatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgAttendanceBatch.Controls.Add(this.grdAttBatch);
            this.pgAttendanceBatch.Location = new System.Drawing.Point(154, 4);
            this.pgAttendanceBatch.Name = "pgAttendanceBatch";
            this.pgAttendanceBatch.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgAttendanceBatch.Size = new System.Drawing.Size(759, 615);
            this.pgAttendanceBatch.TabIndex = 8;
            this.pgAttendanceBatch.Text = "Batches";
            this.pgAttendanceBatch.UseVisualStyleBackColor = true;
            // 
            // grdAttBatch
            // 
            this.grdAttBatch.BackColor = System.Drawing.Color.White;
            this.grdAttBatch.ColumnNameForDisplayText = "";
            this.grdAttBatch.DataGridID = 0;
            this.grdAttBatch.DataGridIsLoading = false;
            this.grdAttBatch.DataGridWasDoubleClicked = false;
            this.grdAttBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAttBatch.Filter1Description = "";
            this.grdAttBatch.GridDisplayName = "Attendance Batches";
            this.grdAttBatch.InactiveRecordColumnName = "";
            this.grdAttBatch.InactiveRecordColumnValue = false;
            this.grdAttBatch.IsGridViewSourceRefreshRequired = false;
            this.grdAttBatch.LimitValue = 0;
            this.grdAttBatch.Location = new System.Drawing.Point(0, 7);
            this.grdAttBatch.MaximumLengthOfNumericSearchText = 20;
            this.grdAttBatch.Name = "grdAttBatch";
            this.grdAttBatch.PrintSubOption1 = "";
            this.grdAttBatch.PrintSubOption2 = "";
            this.grdAttBatch.PrintSubOption3 = "";
            this.grdAttBatch.SelectedHouseID = 0;
            this.grdAttBatch.SelectedListCategory = "";
            this.grdAttBatch.SelectedListName = "";
            this.grdAttBatch.SelectedListType = 0;
            this.grdAttBatch.SelectedPersonID = 0;
            this.grdAttBatch.SelectedPrintOption = "";
            this.grdAttBatch.SelectedPrintOptionDisplayText = "";
            this.grdAttBatch.SelectedPrintSubOption = 0;
            this.grdAttBatch.SelectedSubgroupID = 0;
            this.grdAttBatch.SelectedSubgroupTempTable = "";
            this.grdAttBatch.ShowAddButton = false;
            this.grdAttBatch.ShowAddToFavoritesButton = false;
            this.grdAttBatch.ShowCloseButton = false;
            this.grdAttBatch.ShowCommandButtonBar = false;
            this.grdAttBatch.ShowCopyButton = false;
            this.grdAttBatch.ShowCustom1Button = false;
            this.grdAttBatch.ShowCustom2Button = false;
            this.grdAttBatch.ShowCustom3Button = false;
            this.grdAttBatch.ShowCustom4Button = false;
            this.grdAttBatch.ShowDeleteButton = false;
            this.grdAttBatch.ShowEditButton = false;
            this.grdAttBatch.ShowLimitPanel = false;
            this.grdAttBatch.ShowPrintButton = false;
            this.grdAttBatch.ShowRowCount = false;
            this.grdAttBatch.ShowSearchBar = false;
            this.grdAttBatch.ShowSubgroupButton = false;
            this.grdAttBatch.Size = new System.Drawing.Size(757, 606);
            this.grdAttBatch.SuspendDataSourceRefresh = false;
            this.grdAttBatch.TabIndex = 7;
            // 
            // pgAttendanceDetail
            // 
            this.pgAttendanceDetail.BackColor = System.Drawing.Color.White;
            this.pgAttendanceDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgAttendanceDetail.Controls.Add(this.grdAttendanceDetail);
            this.pgAttendanceDetail.Location = new System.Drawing.Point(154, 4);
            this.pgAttendanceDetail.Name = "pgAttendanceDetail";
            this.pgAttendanceDetail.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgAttendanceDetail.Size = new System.Drawing.Size(759, 615);
            this.pgAttendanceDetail.TabIndex = 5;
            this.pgAttendanceDetail.Text = "Detail";
            this.pgAttendanceDetail.UseVisualStyleBackColor = true;
            // 
            // grdAttendanceDetail
            // 
            this.grdAttendanceDetail.BackColor = System.Drawing.Color.White;
            this.grdAttendanceDetail.ColumnNameForDisplayText = "";
            this.grdAttendanceDetail.DataGridID = 0;
            this.grdAttendanceDetail.DataGridIsLoading = false;
            this.grdAttendanceDetail.DataGridWasDoubleClicked = false;
            this.grdAttendanceDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAttendanceDetail.Filter1Description = "";
            this.grdAttendanceDetail.GridDisplayName = "Attendance Detail";
            this.grdAttendanceDetail.InactiveRecordColumnName = "";
            this.grdAttendanceDetail.InactiveRecordColumnValue = false;
            this.grdAttendanceDetail.IsGridViewSourceRefreshRequired = false;
            this.grdAttendanceDetail.LimitValue = 0;
            this.grdAttendanceDetail.Location = new System.Drawing.Point(0, 7);
            this.grdAttendanceDetail.MaximumLengthOfNumericSearchText = 20;
            this.grdAttendanceDetail.Name = "grdAttendanceDetail";
            this.grdAttendanceDetail.PrintSubOption1 = "";
            this.grdAttendanceDetail.PrintSubOption2 = "";
            this.grdAttendanceDetail.PrintSubOption3 = "";
            this.grdAttendanceDetail.SelectedHouseID = 0;
            this.grdAttendanceDetail.SelectedListCategory = "";
            this.grdAttendanceDetail.SelectedListName = "";
            this.grdAttendanceDetail.SelectedListType = 0;
            this.grdAttendanceDetail.SelectedPersonID = 0;
            this.grdAttendanceDetail.SelectedPrintOption = "";
            this.grdAttendanceDetail.SelectedPrintOptionDisplayText = "";
            this.grdAttendanceDetail.SelectedPrintSubOption = 0;
            this.grdAttendanceDetail.SelectedSubgroupID = 0;
            this.grdAttendanceDetail.SelectedSubgroupTempTable = "";
            this.grdAttendanceDetail.ShowAddButton = false;
            this.grdAttendanceDetail.ShowAddToFavoritesButton = false;
            this.grdAttendanceDetail.ShowCloseButton = false;
            this.grdAttendanceDetail.ShowCommandButtonBar = false;
            this.grdAttendanceDetail.ShowCopyButton = false;
            this.grdAttendanceDetail.ShowCustom1Button = false;
            this.grdAttendanceDetail.ShowCustom2Button = false;
            this.grdAttendanceDetail.ShowCustom3Button = false;
            this.grdAttendanceDetail.ShowCustom4Button = false;
            this.grdAttendanceDetail.ShowDeleteButton = false;
            this.grdAttendanceDetail.ShowEditButton = false;
            this.grdAttendanceDetail.ShowLimitPanel = false;
            this.grdAttendanceDetail.ShowPrintButton = false;
            this.grdAttendanceDetail.ShowRowCount = false;
            this.grdAttendanceDetail.ShowSearchBar = false;
            this.grdAttendanceDetail.ShowSubgroupButton = false;
            this.grdAttendanceDetail.Size = new System.Drawing.Size(757, 606);
            this.grdAttendanceDetail.SuspendDataSourceRefresh = false;
            this.grdAttendanceDetail.TabIndex = 3;
            // 
            // pgAttendanceByPersonByEvent
            // 
            this.pgAttendanceByPersonByEvent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgAttendanceByPersonByEvent.Controls.Add(this.grdAttByPersonByEvent);
            this.pgAttendanceByPersonByEvent.Controls.Add(this.pnlByPersonByEventTop);
            this.pgAttendanceByPersonByEvent.Location = new System.Drawing.Point(154, 4);
            this.pgAttendanceByPersonByEvent.Name = "pgAttendanceByPersonByEvent";
            this.pgAttendanceByPersonByEvent.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgAttendanceByPersonByEvent.Size = new System.Drawing.Size(759, 615);
            this.pgAttendanceByPersonByEvent.TabIndex = 6;
            this.pgAttendanceByPersonByEvent.Text = "By person / event";
            this.pgAttendanceByPersonByEvent.UseVisualStyleBackColor = true;
            // 
            // grdAttByPersonByEvent
            // 
            this.grdAttByPersonByEvent.BackColor = System.Drawing.Color.White;
            this.grdAttByPersonByEvent.ColumnNameForDisplayText = "";
            this.grdAttByPersonByEvent.DataGridID = 0;
            this.grdAttByPersonByEvent.DataGridIsLoading = false;
            this.grdAttByPersonByEvent.DataGridWasDoubleClicked = false;
            this.grdAttByPersonByEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAttByPersonByEvent.Filter1Description = "";
            this.grdAttByPersonByEvent.GridDisplayName = "By Person by Event";
            this.grdAttByPersonByEvent.InactiveRecordColumnName = "";
            this.grdAttByPersonByEvent.InactiveRecordColumnValue = false;
            this.grdAttByPersonByEvent.IsGridViewSourceRefreshRequired = false;
            this.grdAttByPersonByEvent.LimitValue = 0;
            this.grdAttByPersonByEvent.Location = new System.Drawing.Point(0, 84);
            this.grdAttByPersonByEvent.MaximumLengthOfNumericSearchText = 20;
            this.grdAttByPersonByEvent.Name = "grdAttByPersonByEvent";
            this.grdAttByPersonByEvent.PrintSubOption1 = "";
            this.grdAttByPersonByEvent.PrintSubOption2 = "";
            this.grdAttByPersonByEvent.PrintSubOption3 = "";
            this.grdAttByPersonByEvent.SelectedHouseID = 0;
            this.grdAttByPersonByEvent.SelectedListCategory = "";
            this.grdAttByPersonByEvent.SelectedListName = "";
            this.grdAttByPersonByEvent.SelectedListType = 0;
            this.grdAttByPersonByEvent.SelectedPersonID = 0;
            this.grdAttByPersonByEvent.SelectedPrintOption = "";
            this.grdAttByPersonByEvent.SelectedPrintOptionDisplayText = "";
            this.grdAttByPersonByEvent.SelectedPrintSubOption = 0;
            this.grdAttByPersonByEvent.SelectedSubgroupID = 0;
            this.grdAttByPersonByEvent.SelectedSubgroupTempTable = "";
            this.grdAttByPersonByEvent.ShowAddButton = false;
            this.grdAttByPersonByEvent.ShowAddToFavoritesButton = false;
            this.grdAttByPersonByEvent.ShowCloseButton = false;
            this.grdAttByPersonByEvent.ShowCommandButtonBar = false;
            this.grdAttByPersonByEvent.ShowCopyButton = false;
            this.grdAttByPersonByEvent.ShowCustom1Button = false;
            this.grdAttByPersonByEvent.ShowCustom2Button = false;
            this.grdAttByPersonByEvent.ShowCustom3Button = false;
            this.grdAttByPersonByEvent.ShowCustom4Button = false;
            this.grdAttByPersonByEvent.ShowDeleteButton = false;
            this.grdAttByPersonByEvent.ShowEditButton = false;
            this.grdAttByPersonByEvent.ShowLimitPanel = false;
            this.grdAttByPersonByEvent.ShowPrintButton = false;
            this.grdAttByPersonByEvent.ShowRowCount = false;
            this.grdAttByPersonByEvent.ShowSearchBar = false;
            this.grdAttByPersonByEvent.ShowSubgroupButton = false;
            this.grdAttByPersonByEvent.Size = new System.Drawing.Size(757, 529);
            this.grdAttByPersonByEvent.SuspendDataSourceRefresh = false;
            this.grdAttByPersonByEvent.TabIndex = 11;
            // 
            // pnlByPersonByEventTop
            // 
            this.pnlByPersonByEventTop.BackColor = System.Drawing.Color.White;
            this.pnlByPersonByEventTop.Controls.Add(this.btnClearSearchByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.chkOldestFirstByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.txtSearchByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.lblSearchByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.lblPatternByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.cboPatternByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.lblWhoByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.lblOccurrencesByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.cboWhoByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.cboOccurrencesByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.lblEventByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.cboEventByPersonByEvent);
            this.pnlByPersonByEventTop.Controls.Add(this.lblWhoByPersonByEventDisplayText);
            this.pnlByPersonByEventTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlByPersonByEventTop.Location = new System.Drawing.Point(0, 7);
            this.pnlByPersonByEventTop.Name = "pnlByPersonByEventTop";
            this.pnlByPersonByEventTop.Size = new System.Drawing.Size(757, 77);
            this.pnlByPersonByEventTop.TabIndex = 9;
            // 
            // chkOldestFirstByPersonByEvent
            // 
            this.chkOldestFirstByPersonByEvent.AutoSize = true;
            this.chkOldestFirstByPersonByEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOldestFirstByPersonByEvent.Location = new System.Drawing.Point(428, 11);
            this.chkOldestFirstByPersonByEvent.Name = "chkOldestFirstByPersonByEvent";
            this.chkOldestFirstByPersonByEvent.Size = new System.Drawing.Size(79, 18);
            this.chkOldestFirstByPersonByEvent.TabIndex = 6;
            this.chkOldestFirstByPersonByEvent.Text = "Oldest first";
            this.chkOldestFirstByPersonByEvent.UseVisualStyleBackColor = true;
            this.chkOldestFirstByPersonByEvent.CheckedChanged += new System.EventHandler(this.chkOldestFirstByPersonByEvent_CheckedChanged);
            // 
            // txtSearchByPersonByEvent
            // 
            this.txtSearchByPersonByEvent.Location = new System.Drawing.Point(584, 40);
            this.txtSearchByPersonByEvent.MaxLength = 50;
            this.txtSearchByPersonByEvent.Name = "txtSearchByPersonByEvent";
            this.txtSearchByPersonByEvent.Size = new System.Drawing.Size(126, 22);
            this.txtSearchByPersonByEvent.TabIndex = 10;
            this.txtSearchByPersonByEvent.Enter += new System.EventHandler(this.txtSearchByPersonByEvent_Enter);
            this.txtSearchByPersonByEvent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchByPersonByEvent_KeyDown);
            this.txtSearchByPersonByEvent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchByPersonByEvent_KeyPress);
            // 
            // lblSearchByPersonByEvent
            // 
            this.lblSearchByPersonByEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchByPersonByEvent.Location = new System.Drawing.Point(496, 41);
            this.lblSearchByPersonByEvent.Name = "lblSearchByPersonByEvent";
            this.lblSearchByPersonByEvent.Size = new System.Drawing.Size(82, 21);
            this.lblSearchByPersonByEvent.TabIndex = 9;
            this.lblSearchByPersonByEvent.Text = "Name like";
            this.lblSearchByPersonByEvent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPatternByPersonByEvent
            // 
            this.lblPatternByPersonByEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatternByPersonByEvent.Location = new System.Drawing.Point(500, 10);
            this.lblPatternByPersonByEvent.Name = "lblPatternByPersonByEvent";
            this.lblPatternByPersonByEvent.Size = new System.Drawing.Size(78, 21);
            this.lblPatternByPersonByEvent.TabIndex = 7;
            this.lblPatternByPersonByEvent.Text = "Pattern";
            this.lblPatternByPersonByEvent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPatternByPersonByEvent
            // 
            this.cboPatternByPersonByEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPatternByPersonByEvent.FormattingEnabled = true;
            this.cboPatternByPersonByEvent.Location = new System.Drawing.Point(584, 8);
            this.cboPatternByPersonByEvent.Name = "cboPatternByPersonByEvent";
            this.cboPatternByPersonByEvent.Size = new System.Drawing.Size(126, 24);
            this.cboPatternByPersonByEvent.TabIndex = 8;
            this.cboPatternByPersonByEvent.SelectedIndexChanged += new System.EventHandler(this.cboPatternByPersonByEvent_SelectedIndexChanged);
            // 
            // lblWhoByPersonByEvent
            // 
            this.lblWhoByPersonByEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhoByPersonByEvent.Location = new System.Drawing.Point(0, 41);
            this.lblWhoByPersonByEvent.Name = "lblWhoByPersonByEvent";
            this.lblWhoByPersonByEvent.Size = new System.Drawing.Size(53, 21);
            this.lblWhoByPersonByEvent.TabIndex = 2;
            this.lblWhoByPersonByEvent.Text = "Who";
            this.lblWhoByPersonByEvent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOccurrencesByPersonByEvent
            // 
            this.lblOccurrencesByPersonByEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOccurrencesByPersonByEvent.Location = new System.Drawing.Point(256, 10);
            this.lblOccurrencesByPersonByEvent.Name = "lblOccurrencesByPersonByEvent";
            this.lblOccurrencesByPersonByEvent.Size = new System.Drawing.Size(97, 21);
            this.lblOccurrencesByPersonByEvent.TabIndex = 4;
            this.lblOccurrencesByPersonByEvent.Text = "Occurrences";
            this.lblOccurrencesByPersonByEvent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWhoByPersonByEvent
            // 
            this.cboWhoByPersonByEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhoByPersonByEvent.FormattingEnabled = true;
            this.cboWhoByPersonByEvent.Location = new System.Drawing.Point(57, 39);
            this.cboWhoByPersonByEvent.Name = "cboWhoByPersonByEvent";
            this.cboWhoByPersonByEvent.Size = new System.Drawing.Size(193, 24);
            this.cboWhoByPersonByEvent.TabIndex = 3;
            this.cboWhoByPersonByEvent.SelectedIndexChanged += new System.EventHandler(this.cboWhoByPersonByEvent_SelectedIndexChanged);
            // 
            // cboOccurrencesByPersonByEvent
            // 
            this.cboOccurrencesByPersonByEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOccurrencesByPersonByEvent.FormattingEnabled = true;
            this.cboOccurrencesByPersonByEvent.Location = new System.Drawing.Point(357, 8);
            this.cboOccurrencesByPersonByEvent.Name = "cboOccurrencesByPersonByEvent";
            this.cboOccurrencesByPersonByEvent.Size = new System.Drawing.Size(60, 24);
            this.cboOccurrencesByPersonByEvent.TabIndex = 5;
            this.cboOccurrencesByPersonByEvent.SelectedIndexChanged += new System.EventHandler(this.cboOccurrencesByPersonByEvent_SelectedIndexChanged);
            // 
            // lblEventByPersonByEvent
            // 
            this.lblEventByPersonByEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventByPersonByEvent.Location = new System.Drawing.Point(0, 10);
            this.lblEventByPersonByEvent.Name = "lblEventByPersonByEvent";
            this.lblEventByPersonByEvent.Size = new System.Drawing.Size(53, 21);
            this.lblEventByPersonByEvent.TabIndex = 0;
            this.lblEventByPersonByEvent.Text = "Event";
            this.lblEventByPersonByEvent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboEventByPersonByEvent
            // 
            this.cboEventByPersonByEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEventByPersonByEvent.FormattingEnabled = true;
            this.cboEventByPersonByEvent.Location = new System.Drawing.Point(57, 8);
            this.cboEventByPersonByEvent.Name = "cboEventByPersonByEvent";
            this.cboEventByPersonByEvent.Size = new System.Drawing.Size(193, 24);
            this.cboEventByPersonByEvent.TabIndex = 1;
            this.cboEventByPersonByEvent.SelectedIndexChanged += new System.EventHandler(this.cboEventByPersonByEvent_SelectedIndexChanged);
            // 
            // lblWhoByPersonByEventDisplayText
            // 
            this.lblWhoByPersonByEventDisplayText.AutoEllipsis = true;
            this.lblWhoByPersonByEventDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhoByPersonByEventDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblWhoByPersonByEventDisplayText.Location = new System.Drawing.Point(259, 41);
            this.lblWhoByPersonByEventDisplayText.Name = "lblWhoByPersonByEventDisplayText";
            this.lblWhoByPersonByEventDisplayText.Size = new System.Drawing.Size(254, 21);
            this.lblWhoByPersonByEventDisplayText.TabIndex = 12;
            this.lblWhoByPersonByEventDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWhoByPersonByEventDisplayText.Click += new System.EventHandler(this.lblWhoByPersonByEventDisplayText_Click);
            this.lblWhoByPersonByEventDisplayText.MouseEnter += new System.EventHandler(this.lblWhoByPersonByEventDisplayText_MouseEnter);
            this.lblWhoByPersonByEventDisplayText.MouseLeave += new System.EventHandler(this.lblWhoByPersonByEventDisplayText_MouseLeave);
            // 
            // pgAttendanceByPersonByType
            // 
            this.pgAttendanceByPersonByType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgAttendanceByPersonByType.Controls.Add(this.grdAttByPersonByType);
            this.pgAttendanceByPersonByType.Controls.Add(this.pnlByPersonByTypeTop);
            this.pgAttendanceByPersonByType.Location = new System.Drawing.Point(154, 4);
            this.pgAttendanceByPersonByType.Name = "pgAttendanceByPersonByType";
            this.pgAttendanceByPersonByType.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgAttendanceByPersonByType.Size = new System.Drawing.Size(759, 615);
            this.pgAttendanceByPersonByType.TabIndex = 3;
            this.pgAttendanceByPersonByType.Text = "By person / type";
            this.pgAttendanceByPersonByType.UseVisualStyleBackColor = true;
            // 
            // grdAttByPersonByType
            // 
            this.grdAttByPersonByType.BackColor = System.Drawing.Color.White;
            this.grdAttByPersonByType.ColumnNameForDisplayText = "";
            this.grdAttByPersonByType.DataGridID = 0;
            this.grdAttByPersonByType.DataGridIsLoading = false;
            this.grdAttByPersonByType.DataGridWasDoubleClicked = false;
            this.grdAttByPersonByType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAttByPersonByType.Filter1Description = "";
            this.grdAttByPersonByType.GridDisplayName = "By Person by Type";
            this.grdAttByPersonByType.InactiveRecordColumnName = "";
            this.grdAttByPersonByType.InactiveRecordColumnValue = false;
            this.grdAttByPersonByType.IsGridViewSourceRefreshRequired = false;
            this.grdAttByPersonByType.LimitValue = 0;
            this.grdAttByPersonByType.Location = new System.Drawing.Point(0, 84);
            this.grdAttByPersonByType.MaximumLengthOfNumericSearchText = 20;
            this.grdAttByPersonByType.Name = "grdAttByPersonByType";
            this.grdAttByPersonByType.PrintSubOption1 = "";
            this.grdAttByPersonByType.PrintSubOption2 = "";
            this.grdAttByPersonByType.PrintSubOption3 = "";
            this.grdAttByPersonByType.SelectedHouseID = 0;
            this.grdAttByPersonByType.SelectedListCategory = "";
            this.grdAttByPersonByType.SelectedListName = "";
            this.grdAttByPersonByType.SelectedListType = 0;
            this.grdAttByPersonByType.SelectedPersonID = 0;
            this.grdAttByPersonByType.SelectedPrintOption = "";
            this.grdAttByPersonByType.SelectedPrintOptionDisplayText = "";
            this.grdAttByPersonByType.SelectedPrintSubOption = 0;
            this.grdAttByPersonByType.SelectedSubgroupID = 0;
            this.grdAttByPersonByType.SelectedSubgroupTempTable = "";
            this.grdAttByPersonByType.ShowAddButton = false;
            this.grdAttByPersonByType.ShowAddToFavoritesButton = false;
            this.grdAttByPersonByType.ShowCloseButton = false;
            this.grdAttByPersonByType.ShowCommandButtonBar = false;
            this.grdAttByPersonByType.ShowCopyButton = false;
            this.grdAttByPersonByType.ShowCustom1Button = false;
            this.grdAttByPersonByType.ShowCustom2Button = false;
            this.grdAttByPersonByType.ShowCustom3Button = false;
            this.grdAttByPersonByType.ShowCustom4Button = false;
            this.grdAttByPersonByType.ShowDeleteButton = false;
            this.grdAttByPersonByType.ShowEditButton = false;
            this.grdAttByPersonByType.ShowLimitPanel = false;
            this.grdAttByPersonByType.ShowPrintButton = false;
            this.grdAttByPersonByType.ShowRowCount = false;
            this.grdAttByPersonByType.ShowSearchBar = false;
            this.grdAttByPersonByType.ShowSubgroupButton = false;
            this.grdAttByPersonByType.Size = new System.Drawing.Size(757, 529);
            this.grdAttByPersonByType.SuspendDataSourceRefresh = false;
            this.grdAttByPersonByType.TabIndex = 1;
            // 
            // pnlByPersonByTypeTop
            // 
            this.pnlByPersonByTypeTop.BackColor = System.Drawing.Color.White;
            this.pnlByPersonByTypeTop.Controls.Add(this.btnClearSearchByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.chkOldestFirstByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.txtSearchByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.lblSearchByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.lblPatternByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.cboPatternByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.lblWhoByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.lblOccurrencesByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.cboWhoByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.cboOccurrencesByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.lblTypeByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.cboTypeByPersonByType);
            this.pnlByPersonByTypeTop.Controls.Add(this.lblWhoByPersonByTypeDisplayText);
            this.pnlByPersonByTypeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlByPersonByTypeTop.Location = new System.Drawing.Point(0, 7);
            this.pnlByPersonByTypeTop.Name = "pnlByPersonByTypeTop";
            this.pnlByPersonByTypeTop.Size = new System.Drawing.Size(757, 77);
            this.pnlByPersonByTypeTop.TabIndex = 0;
            // 
            // chkOldestFirstByPersonByType
            // 
            this.chkOldestFirstByPersonByType.AutoSize = true;
            this.chkOldestFirstByPersonByType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOldestFirstByPersonByType.Location = new System.Drawing.Point(428, 11);
            this.chkOldestFirstByPersonByType.Name = "chkOldestFirstByPersonByType";
            this.chkOldestFirstByPersonByType.Size = new System.Drawing.Size(79, 18);
            this.chkOldestFirstByPersonByType.TabIndex = 6;
            this.chkOldestFirstByPersonByType.Text = "Oldest first";
            this.chkOldestFirstByPersonByType.UseVisualStyleBackColor = true;
            this.chkOldestFirstByPersonByType.CheckedChanged += new System.EventHandler(this.chkOldestFirstByPersonByType_CheckedChanged);
            // 
            // txtSearchByPersonByType
            // 
            this.txtSearchByPersonByType.Location = new System.Drawing.Point(584, 40);
            this.txtSearchByPersonByType.MaxLength = 50;
            this.txtSearchByPersonByType.Name = "txtSearchByPersonByType";
            this.txtSearchByPersonByType.Size = new System.Drawing.Size(126, 22);
            this.txtSearchByPersonByType.TabIndex = 10;
            this.txtSearchByPersonByType.Enter += new System.EventHandler(this.txtSearchByPersonByType_Enter);
            this.txtSearchByPersonByType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchByPersonByType_KeyDown);
            this.txtSearchByPersonByType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchByPersonByType_KeyPress);
            // 
            // lblSearchByPersonByType
            // 
            this.lblSearchByPersonByType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchByPersonByType.Location = new System.Drawing.Point(496, 41);
            this.lblSearchByPersonByType.Name = "lblSearchByPersonByType";
            this.lblSearchByPersonByType.Size = new System.Drawing.Size(82, 21);
            this.lblSearchByPersonByType.TabIndex = 9;
            this.lblSearchByPersonByType.Text = "Name like";
            this.lblSearchByPersonByType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPatternByPersonByType
            // 
            this.lblPatternByPersonByType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatternByPersonByType.Location = new System.Drawing.Point(513, 10);
            this.lblPatternByPersonByType.Name = "lblPatternByPersonByType";
            this.lblPatternByPersonByType.Size = new System.Drawing.Size(65, 21);
            this.lblPatternByPersonByType.TabIndex = 7;
            this.lblPatternByPersonByType.Text = "Pattern";
            this.lblPatternByPersonByType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPatternByPersonByType
            // 
            this.cboPatternByPersonByType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPatternByPersonByType.FormattingEnabled = true;
            this.cboPatternByPersonByType.Location = new System.Drawing.Point(584, 8);
            this.cboPatternByPersonByType.Name = "cboPatternByPersonByType";
            this.cboPatternByPersonByType.Size = new System.Drawing.Size(126, 24);
            this.cboPatternByPersonByType.TabIndex = 8;
            this.cboPatternByPersonByType.SelectedIndexChanged += new System.EventHandler(this.cboPatternByPersonByType_SelectedIndexChanged);
            // 
            // lblWhoByPersonByType
            // 
            this.lblWhoByPersonByType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhoByPersonByType.Location = new System.Drawing.Point(0, 41);
            this.lblWhoByPersonByType.Name = "lblWhoByPersonByType";
            this.lblWhoByPersonByType.Size = new System.Drawing.Size(53, 21);
            this.lblWhoByPersonByType.TabIndex = 2;
            this.lblWhoByPersonByType.Text = "Who";
            this.lblWhoByPersonByType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOccurrencesByPersonByType
            // 
            this.lblOccurrencesByPersonByType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOccurrencesByPersonByType.Location = new System.Drawing.Point(256, 10);
            this.lblOccurrencesByPersonByType.Name = "lblOccurrencesByPersonByType";
            this.lblOccurrencesByPersonByType.Size = new System.Drawing.Size(97, 21);
            this.lblOccurrencesByPersonByType.TabIndex = 4;
            this.lblOccurrencesByPersonByType.Text = "Occurrences";
            this.lblOccurrencesByPersonByType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWhoByPersonByType
            // 
            this.cboWhoByPersonByType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhoByPersonByType.FormattingEnabled = true;
            this.cboWhoByPersonByType.Location = new System.Drawing.Point(57, 39);
            this.cboWhoByPersonByType.Name = "cboWhoByPersonByType";
            this.cboWhoByPersonByType.Size = new System.Drawing.Size(193, 24);
            this.cboWhoByPersonByType.TabIndex = 3;
            this.cboWhoByPersonByType.SelectedIndexChanged += new System.EventHandler(this.cboWhoByPersonByType_SelectedIndexChanged);
            // 
            // cboOccurrencesByPersonByType
            // 
            this.cboOccurrencesByPersonByType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOccurrencesByPersonByType.FormattingEnabled = true;
            this.cboOccurrencesByPersonByType.Location = new System.Drawing.Point(357, 8);
            this.cboOccurrencesByPersonByType.Name = "cboOccurrencesByPersonByType";
            this.cboOccurrencesByPersonByType.Size = new System.Drawing.Size(60, 24);
            this.cboOccurrencesByPersonByType.TabIndex = 5;
            this.cboOccurrencesByPersonByType.SelectedIndexChanged += new System.EventHandler(this.cboOccurrencesByPersonByType_SelectedIndexChanged);
            // 
            // lblTypeByPersonByType
            // 
            this.lblTypeByPersonByType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeByPersonByType.Location = new System.Drawing.Point(0, 10);
            this.lblTypeByPersonByType.Name = "lblTypeByPersonByType";
            this.lblTypeByPersonByType.Size = new System.Drawing.Size(53, 21);
            this.lblTypeByPersonByType.TabIndex = 0;
            this.lblTypeByPersonByType.Text = "Type";
            this.lblTypeByPersonByType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTypeByPersonByType
            // 
            this.cboTypeByPersonByType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeByPersonByType.FormattingEnabled = true;
            this.cboTypeByPersonByType.Location = new System.Drawing.Point(57, 8);
            this.cboTypeByPersonByType.Name = "cboTypeByPersonByType";
            this.cboTypeByPersonByType.Size = new System.Drawing.Size(193, 24);
            this.cboTypeByPersonByType.TabIndex = 1;
            this.cboTypeByPersonByType.SelectedIndexChanged += new System.EventHandler(this.cboTypeByPersonByType_SelectedIndexChanged);
            // 
            // lblWhoByPersonByTypeDisplayText
            // 
            this.lblWhoByPersonByTypeDisplayText.AutoEllipsis = true;
            this.lblWhoByPersonByTypeDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhoByPersonByTypeDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblWhoByPersonByTypeDisplayText.Location = new System.Drawing.Point(259, 41);
            this.lblWhoByPersonByTypeDisplayText.Name = "lblWhoByPersonByTypeDisplayText";
            this.lblWhoByPersonByTypeDisplayText.Size = new System.Drawing.Size(257, 21);
            this.lblWhoByPersonByTypeDisplayText.TabIndex = 4;
            this.lblWhoByPersonByTypeDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWhoByPersonByTypeDisplayText.Click += new System.EventHandler(this.lblWhoByPersonByTypeDisplayText_Click);
            this.lblWhoByPersonByTypeDisplayText.MouseEnter += new System.EventHandler(this.lblWhoByPersonByTypeDisplayText_MouseEnter);
            this.lblWhoByPersonByTypeDisplayText.MouseLeave += new System.EventHandler(this.lblWhoByPersonByTypeDisplayText_MouseLeave);
            // 
            // pgAttendanceByPersonByWeek
            // 
            this.pgAttendanceByPersonByWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgAttendanceByPersonByWeek.Controls.Add(this.grdAttByPersonByWeek);
            this.pgAttendanceByPersonByWeek.Location = new System.Drawing.Point(154, 4);
            this.pgAttendanceByPersonByWeek.Name = "pgAttendanceByPersonByWeek";
            this.pgAttendanceByPersonByWeek.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgAttendanceByPersonByWeek.Size = new System.Drawing.Size(759, 615);
            this.pgAttendanceByPersonByWeek.TabIndex = 9;
            this.pgAttendanceByPersonByWeek.Text = "By person / week";
            this.pgAttendanceByPersonByWeek.UseVisualStyleBackColor = true;
            // 
            // grdAttByPersonByWeek
            // 
            this.grdAttByPersonByWeek.BackColor = System.Drawing.Color.White;
            this.grdAttByPersonByWeek.ColumnNameForDisplayText = "";
            this.grdAttByPersonByWeek.DataGridID = 0;
            this.grdAttByPersonByWeek.DataGridIsLoading = false;
            this.grdAttByPersonByWeek.DataGridWasDoubleClicked = false;
            this.grdAttByPersonByWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAttByPersonByWeek.Filter1Description = "";
            this.grdAttByPersonByWeek.GridDisplayName = "By Person by Week";
            this.grdAttByPersonByWeek.InactiveRecordColumnName = "";
            this.grdAttByPersonByWeek.InactiveRecordColumnValue = false;
            this.grdAttByPersonByWeek.IsGridViewSourceRefreshRequired = false;
            this.grdAttByPersonByWeek.LimitValue = 0;
            this.grdAttByPersonByWeek.Location = new System.Drawing.Point(0, 7);
            this.grdAttByPersonByWeek.MaximumLengthOfNumericSearchText = 20;
            this.grdAttByPersonByWeek.Name = "grdAttByPersonByWeek";
            this.grdAttByPersonByWeek.PrintSubOption1 = "";
            this.grdAttByPersonByWeek.PrintSubOption2 = "";
            this.grdAttByPersonByWeek.PrintSubOption3 = "";
            this.grdAttByPersonByWeek.SelectedHouseID = 0;
            this.grdAttByPersonByWeek.SelectedListCategory = "";
            this.grdAttByPersonByWeek.SelectedListName = "";
            this.grdAttByPersonByWeek.SelectedListType = 0;
            this.grdAttByPersonByWeek.SelectedPersonID = 0;
            this.grdAttByPersonByWeek.SelectedPrintOption = "";
            this.grdAttByPersonByWeek.SelectedPrintOptionDisplayText = "";
            this.grdAttByPersonByWeek.SelectedPrintSubOption = 0;
            this.grdAttByPersonByWeek.SelectedSubgroupID = 0;
            this.grdAttByPersonByWeek.SelectedSubgroupTempTable = "";
            this.grdAttByPersonByWeek.ShowAddButton = false;
            this.grdAttByPersonByWeek.ShowAddToFavoritesButton = false;
            this.grdAttByPersonByWeek.ShowCloseButton = false;
            this.grdAttByPersonByWeek.ShowCommandButtonBar = false;
            this.grdAttByPersonByWeek.ShowCopyButton = false;
            this.grdAttByPersonByWeek.ShowCustom1Button = false;
            this.grdAttByPersonByWeek.ShowCustom2Button = false;
            this.grdAttByPersonByWeek.ShowCustom3Button = false;
            this.grdAttByPersonByWeek.ShowCustom4Button = false;
            this.grdAttByPersonByWeek.ShowDeleteButton = false;
            this.grdAttByPersonByWeek.ShowEditButton = false;
            this.grdAttByPersonByWeek.ShowLimitPanel = false;
            this.grdAttByPersonByWeek.ShowPrintButton = false;
            this.grdAttByPersonByWeek.ShowRowCount = false;
            this.grdAttByPersonByWeek.ShowSearchBar = false;
            this.grdAttByPersonByWeek.ShowSubgroupButton = false;
            this.grdAttByPersonByWeek.Size = new System.Drawing.Size(757, 606);
            this.grdAttByPersonByWeek.SuspendDataSourceRefresh = false;
            this.grdAttByPersonByWeek.TabIndex = 4;
            // 
            // pgAttendanceByPersonByYear
            // 
            this.pgAttendanceByPersonByYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgAttendanceByPersonByYear.Controls.Add(this.grdAttByPersonByYear);
            this.pgAttendanceByPersonByYear.Location = new System.Drawing.Point(154, 4);
            this.pgAttendanceByPersonByYear.Name = "pgAttendanceByPersonByYear";
            this.pgAttendanceByPersonByYear.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgAttendanceByPersonByYear.Size = new System.Drawing.Size(759, 615);
            this.pgAttendanceByPersonByYear.TabIndex = 1;
            this.pgAttendanceByPersonByYear.Text = "By person / year";
            this.pgAttendanceByPersonByYear.UseVisualStyleBackColor = true;
            // 
            // grdAttByPersonByYear
            // 
            this.grdAttByPersonByYear.BackColor = System.Drawing.Color.White;
            this.grdAttByPersonByYear.ColumnNameForDisplayText = "";
            this.grdAttByPersonByYear.DataGridID = 0;
            this.grdAttByPersonByYear.DataGridIsLoading = false;
            this.grdAttByPersonByYear.DataGridWasDoubleClicked = false;
            this.grdAttByPersonByYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAttByPersonByYear.Filter1Description = "";
            this.grdAttByPersonByYear.GridDisplayName = "By Person by Year";
            this.grdAttByPersonByYear.InactiveRecordColumnName = "";
            this.grdAttByPersonByYear.InactiveRecordColumnValue = false;
            this.grdAttByPersonByYear.IsGridViewSourceRefreshRequired = false;
            this.grdAttByPersonByYear.LimitValue = 0;
            this.grdAttByPersonByYear.Location = new System.Drawing.Point(0, 7);
            this.grdAttByPersonByYear.MaximumLengthOfNumericSearchText = 20;
            this.grdAttByPersonByYear.Name = "grdAttByPersonByYear";
            this.grdAttByPersonByYear.PrintSubOption1 = "";
            this.grdAttByPersonByYear.PrintSubOption2 = "";
            this.grdAttByPersonByYear.PrintSubOption3 = "";
            this.grdAttByPersonByYear.SelectedHouseID = 0;
            this.grdAttByPersonByYear.SelectedListCategory = "";
            this.grdAttByPersonByYear.SelectedListName = "";
            this.grdAttByPersonByYear.SelectedListType = 0;
            this.grdAttByPersonByYear.SelectedPersonID = 0;
            this.grdAttByPersonByYear.SelectedPrintOption = "";
            this.grdAttByPersonByYear.SelectedPrintOptionDisplayText = "";
            this.grdAttByPersonByYear.SelectedPrintSubOption = 0;
            this.grdAttByPersonByYear.SelectedSubgroupID = 0;
            this.grdAttByPersonByYear.SelectedSubgroupTempTable = "";
            this.grdAttByPersonByYear.ShowAddButton = false;
            this.grdAttByPersonByYear.ShowAddToFavoritesButton = false;
            this.grdAttByPersonByYear.ShowCloseButton = false;
            this.grdAttByPersonByYear.ShowCommandButtonBar = false;
            this.grdAttByPersonByYear.ShowCopyButton = false;
            this.grdAttByPersonByYear.ShowCustom1Button = false;
            this.grdAttByPersonByYear.ShowCustom2Button = false;
            this.grdAttByPersonByYear.ShowCustom3Button = false;
            this.grdAttByPersonByYear.ShowCustom4Button = false;
            this.grdAttByPersonByYear.ShowDeleteButton = false;
            this.grdAttByPersonByYear.ShowEditButton = false;
            this.grdAttByPersonByYear.ShowLimitPanel = false;
            this.grdAttByPersonByYear.ShowPrintButton = false;
            this.grdAttByPersonByYear.ShowRowCount = false;
            this.grdAttByPersonByYear.ShowSearchBar = false;
            this.grdAttByPersonByYear.ShowSubgroupButton = false;
            this.grdAttByPersonByYear.Size = new System.Drawing.Size(757, 606);
            this.grdAttByPersonByYear.SuspendDataSourceRefresh = false;
            this.grdAttByPersonByYear.TabIndex = 3;
            // 
            // pgAttendanceByYear
            // 
            this.pgAttendanceByYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgAttendanceByYear.Controls.Add(this.grdAttendanceByYear);
            this.pgAttendanceByYear.Location = new System.Drawing.Point(154, 4);
            this.pgAttendanceByYear.Name = "pgAttendanceByYear";
            this.pgAttendanceByYear.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgAttendanceByYear.Size = new System.Drawing.Size(759, 615);
            this.pgAttendanceByYear.TabIndex = 7;
            this.pgAttendanceByYear.Text = "By year";
            this.pgAttendanceByYear.UseVisualStyleBackColor = true;
            // 
            // grdAttendanceByYear
            // 
            this.grdAttendanceByYear.BackColor = System.Drawing.Color.White;
            this.grdAttendanceByYear.ColumnNameForDisplayText = "";
            this.grdAttendanceByYear.DataGridID = 0;
            this.grdAttendanceByYear.DataGridIsLoading = false;
            this.grdAttendanceByYear.DataGridWasDoubleClicked = false;
            this.grdAttendanceByYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAttendanceByYear.Filter1Description = "";
            this.grdAttendanceByYear.GridDisplayName = "Attendance by Year";
            this.grdAttendanceByYear.InactiveRecordColumnName = "";
            this.grdAttendanceByYear.InactiveRecordColumnValue = false;
            this.grdAttendanceByYear.IsGridViewSourceRefreshRequired = false;
            this.grdAttendanceByYear.LimitValue = 0;
            this.grdAttendanceByYear.Location = new System.Drawing.Point(0, 7);
            this.grdAttendanceByYear.MaximumLengthOfNumericSearchText = 20;
            this.grdAttendanceByYear.Name = "grdAttendanceByYear";
            this.grdAttendanceByYear.PrintSubOption1 = "";
            this.grdAttendanceByYear.PrintSubOption2 = "";
            this.grdAttendanceByYear.PrintSubOption3 = "";
            this.grdAttendanceByYear.SelectedHouseID = 0;
            this.grdAttendanceByYear.SelectedListCategory = "";
            this.grdAttendanceByYear.SelectedListName = "";
            this.grdAttendanceByYear.SelectedListType = 0;
            this.grdAttendanceByYear.SelectedPersonID = 0;
            this.grdAttendanceByYear.SelectedPrintOption = "";
            this.grdAttendanceByYear.SelectedPrintOptionDisplayText = "";
            this.grdAttendanceByYear.SelectedPrintSubOption = 0;
            this.grdAttendanceByYear.SelectedSubgroupID = 0;
            this.grdAttendanceByYear.SelectedSubgroupTempTable = "";
            this.grdAttendanceByYear.ShowAddButton = false;
            this.grdAttendanceByYear.ShowAddToFavoritesButton = false;
            this.grdAttendanceByYear.ShowCloseButton = false;
            this.grdAttendanceByYear.ShowCommandButtonBar = false;
            this.grdAttendanceByYear.ShowCopyButton = false;
            this.grdAttendanceByYear.ShowCustom1Button = false;
            this.grdAttendanceByYear.ShowCustom2Button = false;
            this.grdAttendanceByYear.ShowCustom3Button = false;
            this.grdAttendanceByYear.ShowCustom4Button = false;
            this.grdAttendanceByYear.ShowDeleteButton = false;
            this.grdAttendanceByYear.ShowEditButton = false;
            this.grdAttendanceByYear.ShowLimitPanel = false;
            this.grdAttendanceByYear.ShowPrintButton = false;
            this.grdAttendanceByYear.ShowRowCount = false;
            this.grdAttendanceByYear.ShowSearchBar = false;
            this.grdAttendanceByYear.ShowSubgroupButton = false;
            this.grdAttendanceByYear.Size = new System.Drawing.Size(757, 606);
            this.grdAttendanceByYear.SuspendDataSourceRefresh = false;
            this.grdAttendanceByYear.TabIndex = 3;
            // 
            // pgEvent
            // 
            this.pgEvent.Controls.Add(this.tabEvent);
            this.pgEvent.ImageIndex = 1;
            this.pgEvent.Location = new System.Drawing.Point(4, 44);
            this.pgEvent.Name = "pgEvent";
            this.pgEvent.Size = new System.Drawing.Size(917, 623);
            this.pgEvent.TabIndex = 1;
            this.pgEvent.Text = "Events";
            this.pgEvent.UseVisualStyleBackColor = true;
            // 
            // tabEvent
            // 
            this.tabEvent.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabEvent.Controls.Add(this.pgEventEventList);
            this.tabEvent.Controls.Add(this.pgEventByDate);
            this.tabEvent.Controls.Add(this.pgEventByYear);
            this.tabEvent.Controls.Add(this.pgEventEnrollees);
            this.tabEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvent.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabEvent.ItemSize = new System.Drawing.Size(35, 150);
            this.tabEvent.Location = new System.Drawing.Point(0, 0);
            this.tabEvent.Multiline = true;
            this.tabEvent.Name = "tabEvent";
            this.tabEvent.Padding = new System.Drawing.Point(8, 4);
            this.tabEvent.SelectedIndex = 0;
            this.tabEvent.Size = new System.Drawing.Size(917, 623);
            this.tabEvent.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabEvent.TabIndex = 3;
            this.tabEvent.SelectedIndexChanged += new System.EventHandler(this.tabEvent_SelectedIndexChanged);
            // 
            // pgEventEventList
            // 
            this.pgEventEventList.BackColor = System.Drawing.Color.White;
            this.pgEventEventList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgEventEventList.Controls.Add(this.grdAttEvent);
            this.pgEventEventList.Location = new System.Drawing.Point(154, 4);
            this.pgEventEventList.Name = "pgEventEventList";
            this.pgEventEventList.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgEventEventList.Size = new System.Drawing.Size(759, 615);
            this.pgEventEventList.TabIndex = 5;
            this.pgEventEventList.Text = "Events";
            // 
            // grdAttEvent
            // 
            this.grdAttEvent.BackColor = System.Drawing.Color.White;
            this.grdAttEvent.ColumnNameForDisplayText = "";
            this.grdAttEvent.DataGridID = 0;
            this.grdAttEvent.DataGridIsLoading = false;
            this.grdAttEvent.DataGridWasDoubleClicked = false;
            this.grdAttEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAttEvent.Filter1Description = "";
            this.grdAttEvent.GridDisplayName = "Attendance Events";
            this.grdAttEvent.InactiveRecordColumnName = "";
            this.grdAttEvent.InactiveRecordColumnValue = false;
            this.grdAttEvent.IsGridViewSourceRefreshRequired = false;
            this.grdAttEvent.LimitValue = 0;
            this.grdAttEvent.Location = new System.Drawing.Point(0, 7);
            this.grdAttEvent.MaximumLengthOfNumericSearchText = 20;
            this.grdAttEvent.Name = "grdAttEvent";
            this.grdAttEvent.PrintSubOption1 = "";
            this.grdAttEvent.PrintSubOption2 = "";
            this.grdAttEvent.PrintSubOption3 = "";
            this.grdAttEvent.SelectedHouseID = 0;
            this.grdAttEvent.SelectedListCategory = "";
            this.grdAttEvent.SelectedListName = "";
            this.grdAttEvent.SelectedListType = 0;
            this.grdAttEvent.SelectedPersonID = 0;
            this.grdAttEvent.SelectedPrintOption = "";
            this.grdAttEvent.SelectedPrintOptionDisplayText = "";
            this.grdAttEvent.SelectedPrintSubOption = 0;
            this.grdAttEvent.SelectedSubgroupID = 0;
            this.grdAttEvent.SelectedSubgroupTempTable = "";
            this.grdAttEvent.ShowAddButton = false;
            this.grdAttEvent.ShowAddToFavoritesButton = false;
            this.grdAttEvent.ShowCloseButton = false;
            this.grdAttEvent.ShowCommandButtonBar = false;
            this.grdAttEvent.ShowCopyButton = false;
            this.grdAttEvent.ShowCustom1Button = false;
            this.grdAttEvent.ShowCustom2Button = false;
            this.grdAttEvent.ShowCustom3Button = false;
            this.grdAttEvent.ShowCustom4Button = false;
            this.grdAttEvent.ShowDeleteButton = false;
            this.grdAttEvent.ShowEditButton = false;
            this.grdAttEvent.ShowLimitPanel = false;
            this.grdAttEvent.ShowPrintButton = false;
            this.grdAttEvent.ShowRowCount = false;
            this.grdAttEvent.ShowSearchBar = false;
            this.grdAttEvent.ShowSubgroupButton = false;
            this.grdAttEvent.Size = new System.Drawing.Size(757, 606);
            this.grdAttEvent.SuspendDataSourceRefresh = false;
            this.grdAttEvent.TabIndex = 2;
            // 
            // pgEventByDate
            // 
            this.pgEventByDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgEventByDate.Controls.Add(this.grdEventByDate);
            this.pgEventByDate.Location = new System.Drawing.Point(154, 4);
            this.pgEventByDate.Name = "pgEventByDate";
            this.pgEventByDate.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgEventByDate.Size = new System.Drawing.Size(759, 615);
            this.pgEventByDate.TabIndex = 3;
            this.pgEventByDate.Text = "By date";
            this.pgEventByDate.UseVisualStyleBackColor = true;
            // 
            // grdEventByDate
            // 
            this.grdEventByDate.BackColor = System.Drawing.Color.White;
            this.grdEventByDate.ColumnNameForDisplayText = "";
            this.grdEventByDate.DataGridID = 0;
            this.grdEventByDate.DataGridIsLoading = false;
            this.grdEventByDate.DataGridWasDoubleClicked = false;
            this.grdEventByDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEventByDate.Filter1Description = "";
            this.grdEventByDate.GridDisplayName = "Events by Date";
            this.grdEventByDate.InactiveRecordColumnName = "";
            this.grdEventByDate.InactiveRecordColumnValue = false;
            this.grdEventByDate.IsGridViewSourceRefreshRequired = false;
            this.grdEventByDate.LimitValue = 0;
            this.grdEventByDate.Location = new System.Drawing.Point(0, 7);
            this.grdEventByDate.MaximumLengthOfNumericSearchText = 20;
            this.grdEventByDate.Name = "grdEventByDate";
            this.grdEventByDate.PrintSubOption1 = "";
            this.grdEventByDate.PrintSubOption2 = "";
            this.grdEventByDate.PrintSubOption3 = "";
            this.grdEventByDate.SelectedHouseID = 0;
            this.grdEventByDate.SelectedListCategory = "";
            this.grdEventByDate.SelectedListName = "";
            this.grdEventByDate.SelectedListType = 0;
            this.grdEventByDate.SelectedPersonID = 0;
            this.grdEventByDate.SelectedPrintOption = "";
            this.grdEventByDate.SelectedPrintOptionDisplayText = "";
            this.grdEventByDate.SelectedPrintSubOption = 0;
            this.grdEventByDate.SelectedSubgroupID = 0;
            this.grdEventByDate.SelectedSubgroupTempTable = "";
            this.grdEventByDate.ShowAddButton = false;
            this.grdEventByDate.ShowAddToFavoritesButton = false;
            this.grdEventByDate.ShowCloseButton = false;
            this.grdEventByDate.ShowCommandButtonBar = false;
            this.grdEventByDate.ShowCopyButton = false;
            this.grdEventByDate.ShowCustom1Button = false;
            this.grdEventByDate.ShowCustom2Button = false;
            this.grdEventByDate.ShowCustom3Button = false;
            this.grdEventByDate.ShowCustom4Button = false;
            this.grdEventByDate.ShowDeleteButton = false;
            this.grdEventByDate.ShowEditButton = false;
            this.grdEventByDate.ShowLimitPanel = false;
            this.grdEventByDate.ShowPrintButton = false;
            this.grdEventByDate.ShowRowCount = false;
            this.grdEventByDate.ShowSearchBar = false;
            this.grdEventByDate.ShowSubgroupButton = false;
            this.grdEventByDate.Size = new System.Drawing.Size(757, 606);
            this.grdEventByDate.SuspendDataSourceRefresh = false;
            this.grdEventByDate.TabIndex = 3;
            // 
            // pgEventByYear
            // 
            this.pgEventByYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgEventByYear.Controls.Add(this.grdEventByYear);
            this.pgEventByYear.Location = new System.Drawing.Point(154, 4);
            this.pgEventByYear.Name = "pgEventByYear";
            this.pgEventByYear.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgEventByYear.Size = new System.Drawing.Size(759, 615);
            this.pgEventByYear.TabIndex = 1;
            this.pgEventByYear.Text = "By year";
            this.pgEventByYear.UseVisualStyleBackColor = true;
            // 
            // grdEventByYear
            // 
            this.grdEventByYear.BackColor = System.Drawing.Color.White;
            this.grdEventByYear.ColumnNameForDisplayText = "";
            this.grdEventByYear.DataGridID = 0;
            this.grdEventByYear.DataGridIsLoading = false;
            this.grdEventByYear.DataGridWasDoubleClicked = false;
            this.grdEventByYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEventByYear.Filter1Description = "";
            this.grdEventByYear.GridDisplayName = "Events by Year";
            this.grdEventByYear.InactiveRecordColumnName = "";
            this.grdEventByYear.InactiveRecordColumnValue = false;
            this.grdEventByYear.IsGridViewSourceRefreshRequired = false;
            this.grdEventByYear.LimitValue = 0;
            this.grdEventByYear.Location = new System.Drawing.Point(0, 7);
            this.grdEventByYear.MaximumLengthOfNumericSearchText = 20;
            this.grdEventByYear.Name = "grdEventByYear";
            this.grdEventByYear.PrintSubOption1 = "";
            this.grdEventByYear.PrintSubOption2 = "";
            this.grdEventByYear.PrintSubOption3 = "";
            this.grdEventByYear.SelectedHouseID = 0;
            this.grdEventByYear.SelectedListCategory = "";
            this.grdEventByYear.SelectedListName = "";
            this.grdEventByYear.SelectedListType = 0;
            this.grdEventByYear.SelectedPersonID = 0;
            this.grdEventByYear.SelectedPrintOption = "";
            this.grdEventByYear.SelectedPrintOptionDisplayText = "";
            this.grdEventByYear.SelectedPrintSubOption = 0;
            this.grdEventByYear.SelectedSubgroupID = 0;
            this.grdEventByYear.SelectedSubgroupTempTable = "";
            this.grdEventByYear.ShowAddButton = false;
            this.grdEventByYear.ShowAddToFavoritesButton = false;
            this.grdEventByYear.ShowCloseButton = false;
            this.grdEventByYear.ShowCommandButtonBar = false;
            this.grdEventByYear.ShowCopyButton = false;
            this.grdEventByYear.ShowCustom1Button = false;
            this.grdEventByYear.ShowCustom2Button = false;
            this.grdEventByYear.ShowCustom3Button = false;
            this.grdEventByYear.ShowCustom4Button = false;
            this.grdEventByYear.ShowDeleteButton = false;
            this.grdEventByYear.ShowEditButton = false;
            this.grdEventByYear.ShowLimitPanel = false;
            this.grdEventByYear.ShowPrintButton = false;
            this.grdEventByYear.ShowRowCount = false;
            this.grdEventByYear.ShowSearchBar = false;
            this.grdEventByYear.ShowSubgroupButton = false;
            this.grdEventByYear.Size = new System.Drawing.Size(757, 606);
            this.grdEventByYear.SuspendDataSourceRefresh = false;
            this.grdEventByYear.TabIndex = 1;
            // 
            // pgEventEnrollees
            // 
            this.pgEventEnrollees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgEventEnrollees.Controls.Add(this.grdEventEnrollees);
            this.pgEventEnrollees.Location = new System.Drawing.Point(154, 4);
            this.pgEventEnrollees.Name = "pgEventEnrollees";
            this.pgEventEnrollees.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgEventEnrollees.Size = new System.Drawing.Size(759, 615);
            this.pgEventEnrollees.TabIndex = 6;
            this.pgEventEnrollees.Text = "Enrollees";
            this.pgEventEnrollees.UseVisualStyleBackColor = true;
            // 
            // grdEventEnrollees
            // 
            this.grdEventEnrollees.BackColor = System.Drawing.Color.White;
            this.grdEventEnrollees.ColumnNameForDisplayText = "";
            this.grdEventEnrollees.DataGridID = 0;
            this.grdEventEnrollees.DataGridIsLoading = false;
            this.grdEventEnrollees.DataGridWasDoubleClicked = false;
            this.grdEventEnrollees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEventEnrollees.Filter1Description = "";
            this.grdEventEnrollees.GridDisplayName = "Enrollees";
            this.grdEventEnrollees.InactiveRecordColumnName = "";
            this.grdEventEnrollees.InactiveRecordColumnValue = false;
            this.grdEventEnrollees.IsGridViewSourceRefreshRequired = false;
            this.grdEventEnrollees.LimitValue = 0;
            this.grdEventEnrollees.Location = new System.Drawing.Point(0, 7);
            this.grdEventEnrollees.MaximumLengthOfNumericSearchText = 20;
            this.grdEventEnrollees.Name = "grdEventEnrollees";
            this.grdEventEnrollees.PrintSubOption1 = "";
            this.grdEventEnrollees.PrintSubOption2 = "";
            this.grdEventEnrollees.PrintSubOption3 = "";
            this.grdEventEnrollees.SelectedHouseID = 0;
            this.grdEventEnrollees.SelectedListCategory = "";
            this.grdEventEnrollees.SelectedListName = "";
            this.grdEventEnrollees.SelectedListType = 0;
            this.grdEventEnrollees.SelectedPersonID = 0;
            this.grdEventEnrollees.SelectedPrintOption = "";
            this.grdEventEnrollees.SelectedPrintOptionDisplayText = "";
            this.grdEventEnrollees.SelectedPrintSubOption = 0;
            this.grdEventEnrollees.SelectedSubgroupID = 0;
            this.grdEventEnrollees.SelectedSubgroupTempTable = "";
            this.grdEventEnrollees.ShowAddButton = false;
            this.grdEventEnrollees.ShowAddToFavoritesButton = false;
            this.grdEventEnrollees.ShowCloseButton = false;
            this.grdEventEnrollees.ShowCommandButtonBar = false;
            this.grdEventEnrollees.ShowCopyButton = false;
            this.grdEventEnrollees.ShowCustom1Button = false;
            this.grdEventEnrollees.ShowCustom2Button = false;
            this.grdEventEnrollees.ShowCustom3Button = false;
            this.grdEventEnrollees.ShowCustom4Button = false;
            this.grdEventEnrollees.ShowDeleteButton = false;
            this.grdEventEnrollees.ShowEditButton = false;
            this.grdEventEnrollees.ShowLimitPanel = false;
            this.grdEventEnrollees.ShowPrintButton = false;
            this.grdEventEnrollees.ShowRowCount = false;
            this.grdEventEnrollees.ShowSearchBar = false;
            this.grdEventEnrollees.ShowSubgroupButton = false;
            this.grdEventEnrollees.Size = new System.Drawing.Size(757, 606);
            this.grdEventEnrollees.SuspendDataSourceRefresh = false;
            this.grdEventEnrollees.TabIndex = 0;
            // 
            // pgReports
            // 
            this.pgReports.Controls.Add(this.pnlReportSettings);
            this.pgReports.Controls.Add(this.pnlReportsList);
            this.pgReports.ImageIndex = 6;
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
            this.txtReportDateTo.DateToggleState = CtlSSDateBox.DateControlStates.eText;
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
            this.txtReportDateFrom.DateToggleState = CtlSSDateBox.DateControlStates.eText;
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
            this.txtReportRosterTeacher.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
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
            this.txtReportRosterStartDate.DateToggleState = CtlSSDateBox.DateControlStates.eText;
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
            this.lblReportWhoDisplayText.MouseEnter += new System.EventHandler(this.lblReportWhoDisplayText_MouseEnter);
            this.lblReportWhoDisplayText.MouseLeave += new System.EventHandler(this.lblReportWhoDisplayText_MouseLeave);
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
            this.pnlReportsList.Controls.Add(this.lboReportsList);
            this.pnlReportsList.Controls.Add(this.pnlReports_ViewsList);
            this.pnlReportsList.Controls.Add(this.lblReports);
            this.pnlReportsList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportsList.Location = new System.Drawing.Point(0, 0);
            this.pnlReportsList.Name = "pnlReportsList";
            this.pnlReportsList.Size = new System.Drawing.Size(260, 623);
            this.pnlReportsList.TabIndex = 0;
            // 
            // lboReportsList
            // 
            this.lboReportsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lboReportsList.Dock = System.Windows.Forms.DockStyle.Top;
            this.lboReportsList.FormattingEnabled = true;
            this.lboReportsList.ItemHeight = 16;
            this.lboReportsList.Location = new System.Drawing.Point(0, 28);
            this.lboReportsList.Name = "lboReportsList";
            this.lboReportsList.Size = new System.Drawing.Size(256, 128);
            this.lboReportsList.Sorted = true;
            this.lboReportsList.TabIndex = 1;
            this.lboReportsList.SelectedIndexChanged += new System.EventHandler(this.lboReportsList_SelectedIndexChanged);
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
            this.pgToolsAndSettings.Controls.Add(this.pnlTools);
            this.pgToolsAndSettings.Controls.Add(this.pnlSettingOther);
            this.pgToolsAndSettings.Controls.Add(this.pnlSettingVisitorDef);
            this.pgToolsAndSettings.Controls.Add(this.pnlSettingAttTypeNames);
            this.pgToolsAndSettings.Controls.Add(this.lblSettingsAdminWarning);
            this.pgToolsAndSettings.ImageIndex = 7;
            this.pgToolsAndSettings.Location = new System.Drawing.Point(4, 44);
            this.pgToolsAndSettings.Name = "pgToolsAndSettings";
            this.pgToolsAndSettings.Size = new System.Drawing.Size(917, 623);
            this.pgToolsAndSettings.TabIndex = 7;
            this.pgToolsAndSettings.Text = "Tools / Settings";
            this.pgToolsAndSettings.UseVisualStyleBackColor = true;
            // 
            // pnlTools
            // 
            this.pnlTools.BackColor = System.Drawing.Color.White;
            this.pnlTools.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTools.Controls.Add(this.lblTools);
            this.pnlTools.Controls.Add(this.btnToolsOK);
            this.pnlTools.Controls.Add(this.rdoCombineAttendance);
            this.pnlTools.Controls.Add(this.rdoCleanUp);
            this.pnlTools.Controls.Add(this.rdoFixBatchPostingMistakes);
            this.pnlTools.Location = new System.Drawing.Point(519, 21);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(387, 165);
            this.pnlTools.TabIndex = 3;
            // 
            // lblTools
            // 
            this.lblTools.AutoSize = true;
            this.lblTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // rdoCombineAttendance
            // 
            this.rdoCombineAttendance.AutoSize = true;
            this.rdoCombineAttendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCombineAttendance.Location = new System.Drawing.Point(21, 70);
            this.rdoCombineAttendance.Name = "rdoCombineAttendance";
            this.rdoCombineAttendance.Size = new System.Drawing.Size(237, 20);
            this.rdoCombineAttendance.TabIndex = 2;
            this.rdoCombineAttendance.Text = "Combine attendance for two people";
            this.rdoCombineAttendance.UseVisualStyleBackColor = true;
            // 
            // rdoCleanUp
            // 
            this.rdoCleanUp.AutoSize = true;
            this.rdoCleanUp.Checked = true;
            this.rdoCleanUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCleanUp.Location = new System.Drawing.Point(21, 39);
            this.rdoCleanUp.Name = "rdoCleanUp";
            this.rdoCleanUp.Size = new System.Drawing.Size(208, 20);
            this.rdoCleanUp.TabIndex = 1;
            this.rdoCleanUp.TabStop = true;
            this.rdoCleanUp.Text = "Clean up your attendance data";
            this.rdoCleanUp.UseVisualStyleBackColor = true;
            // 
            // rdoFixBatchPostingMistakes
            // 
            this.rdoFixBatchPostingMistakes.AutoSize = true;
            this.rdoFixBatchPostingMistakes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFixBatchPostingMistakes.Location = new System.Drawing.Point(21, 101);
            this.rdoFixBatchPostingMistakes.Name = "rdoFixBatchPostingMistakes";
            this.rdoFixBatchPostingMistakes.Size = new System.Drawing.Size(217, 20);
            this.rdoFixBatchPostingMistakes.TabIndex = 3;
            this.rdoFixBatchPostingMistakes.Text = "Fix attendance posting mistakes";
            this.rdoFixBatchPostingMistakes.UseVisualStyleBackColor = true;
            // 
            // pnlSettingOther
            // 
            this.pnlSettingOther.BackColor = System.Drawing.Color.White;
            this.pnlSettingOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingOther.Controls.Add(this.btnSettingOtherSave);
            this.pnlSettingOther.Controls.Add(this.chkSettingDoNotCreateAttBatchFromOffBatch);
            this.pnlSettingOther.Controls.Add(this.chkSettingOther);
            this.pnlSettingOther.Location = new System.Drawing.Point(24, 202);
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
            // chkSettingDoNotCreateAttBatchFromOffBatch
            // 
            this.chkSettingDoNotCreateAttBatchFromOffBatch.Enabled = false;
            this.chkSettingDoNotCreateAttBatchFromOffBatch.Location = new System.Drawing.Point(37, 36);
            this.chkSettingDoNotCreateAttBatchFromOffBatch.Name = "chkSettingDoNotCreateAttBatchFromOffBatch";
            this.chkSettingDoNotCreateAttBatchFromOffBatch.Size = new System.Drawing.Size(298, 53);
            this.chkSettingDoNotCreateAttBatchFromOffBatch.TabIndex = 1;
            this.chkSettingDoNotCreateAttBatchFromOffBatch.Text = "Do not create attendance batches when posting offering batches";
            this.chkSettingDoNotCreateAttBatchFromOffBatch.UseVisualStyleBackColor = true;
            this.chkSettingDoNotCreateAttBatchFromOffBatch.CheckedChanged += new System.EventHandler(this.chkSettingDoNotCreateAttBatchFromOffBatch_CheckedChanged);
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
            // pnlSettingVisitorDef
            // 
            this.pnlSettingVisitorDef.BackColor = System.Drawing.Color.White;
            this.pnlSettingVisitorDef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingVisitorDef.Controls.Add(this.btnSettingVisitorDefSave);
            this.pnlSettingVisitorDef.Controls.Add(this.lboSettingVisitorDef);
            this.pnlSettingVisitorDef.Controls.Add(this.lblSettingVisitorDef1);
            this.pnlSettingVisitorDef.Controls.Add(this.chkSettingVisitorDef);
            this.pnlSettingVisitorDef.Location = new System.Drawing.Point(24, 21);
            this.pnlSettingVisitorDef.Name = "pnlSettingVisitorDef";
            this.pnlSettingVisitorDef.Size = new System.Drawing.Size(474, 165);
            this.pnlSettingVisitorDef.TabIndex = 0;
            // 
            // btnSettingVisitorDefSave
            // 
            this.btnSettingVisitorDefSave.AlternateImage = null;
            this.btnSettingVisitorDefSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSettingVisitorDefSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSettingVisitorDefSave.DisplayFocusCues = false;
            this.btnSettingVisitorDefSave.Enabled = false;
            this.btnSettingVisitorDefSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSettingVisitorDefSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingVisitorDefSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingVisitorDefSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSettingVisitorDefSave.Location = new System.Drawing.Point(350, 16);
            this.btnSettingVisitorDefSave.Name = "btnSettingVisitorDefSave";
            this.btnSettingVisitorDefSave.OriginalImage = null;
            this.btnSettingVisitorDefSave.Size = new System.Drawing.Size(105, 36);
            this.btnSettingVisitorDefSave.TabIndex = 3;
            this.btnSettingVisitorDefSave.Text = "Save";
            this.btnSettingVisitorDefSave.UseMouseOverBackColorAsSet = false;
            this.btnSettingVisitorDefSave.UseVisualStyleBackColor = false;
            this.btnSettingVisitorDefSave.Click += new System.EventHandler(this.btnSettingVisitorDefSave_Click);
            // 
            // lboSettingVisitorDef
            // 
            this.lboSettingVisitorDef.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lboSettingVisitorDef.CheckOnClick = true;
            this.lboSettingVisitorDef.Enabled = false;
            this.lboSettingVisitorDef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboSettingVisitorDef.Location = new System.Drawing.Point(186, 16);
            this.lboSettingVisitorDef.Name = "lboSettingVisitorDef";
            this.lboSettingVisitorDef.Size = new System.Drawing.Size(149, 116);
            this.lboSettingVisitorDef.Sorted = true;
            this.lboSettingVisitorDef.TabIndex = 2;
            this.lboSettingVisitorDef.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lboSettingVisitorDef_ItemCheck);
            // 
            // lblSettingVisitorDef1
            // 
            this.lblSettingVisitorDef1.Enabled = false;
            this.lblSettingVisitorDef1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingVisitorDef1.Location = new System.Drawing.Point(20, 38);
            this.lblSettingVisitorDef1.Name = "lblSettingVisitorDef1";
            this.lblSettingVisitorDef1.Size = new System.Drawing.Size(139, 116);
            this.lblSettingVisitorDef1.TabIndex = 1;
            this.lblSettingVisitorDef1.Text = "When posting attendance, a \"visitor\" is any non-member with a Participation of on" +
    "e of the following:";
            // 
            // chkSettingVisitorDef
            // 
            this.chkSettingVisitorDef.AutoSize = true;
            this.chkSettingVisitorDef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSettingVisitorDef.Location = new System.Drawing.Point(6, 4);
            this.chkSettingVisitorDef.Name = "chkSettingVisitorDef";
            this.chkSettingVisitorDef.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.chkSettingVisitorDef.Size = new System.Drawing.Size(153, 25);
            this.chkSettingVisitorDef.TabIndex = 0;
            this.chkSettingVisitorDef.Text = "Define a \"visitor\"";
            this.chkSettingVisitorDef.CheckedChanged += new System.EventHandler(this.chkSettingVisitorDef_CheckedChanged);
            // 
            // pnlSettingAttTypeNames
            // 
            this.pnlSettingAttTypeNames.BackColor = System.Drawing.Color.White;
            this.pnlSettingAttTypeNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingAttTypeNames.Controls.Add(this.chkSettingAttTypeNames);
            this.pnlSettingAttTypeNames.Controls.Add(this.btnSettingAttTypeSave);
            this.pnlSettingAttTypeNames.Controls.Add(this.txtSettingAttTypeNewName);
            this.pnlSettingAttTypeNames.Controls.Add(this.cboSettingAttType);
            this.pnlSettingAttTypeNames.Controls.Add(this.lblSettingAttTypeNewName);
            this.pnlSettingAttTypeNames.Controls.Add(this.lblSettingAttType);
            this.pnlSettingAttTypeNames.Location = new System.Drawing.Point(24, 339);
            this.pnlSettingAttTypeNames.Name = "pnlSettingAttTypeNames";
            this.pnlSettingAttTypeNames.Size = new System.Drawing.Size(474, 144);
            this.pnlSettingAttTypeNames.TabIndex = 2;
            // 
            // chkSettingAttTypeNames
            // 
            this.chkSettingAttTypeNames.AutoSize = true;
            this.chkSettingAttTypeNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSettingAttTypeNames.Location = new System.Drawing.Point(3, 3);
            this.chkSettingAttTypeNames.Name = "chkSettingAttTypeNames";
            this.chkSettingAttTypeNames.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.chkSettingAttTypeNames.Size = new System.Drawing.Size(213, 25);
            this.chkSettingAttTypeNames.TabIndex = 0;
            this.chkSettingAttTypeNames.Text = "Change attendance types";
            this.chkSettingAttTypeNames.CheckedChanged += new System.EventHandler(this.chkSettingAttTypeNames_CheckedChanged);
            // 
            // btnSettingAttTypeSave
            // 
            this.btnSettingAttTypeSave.AlternateImage = null;
            this.btnSettingAttTypeSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettingAttTypeSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSettingAttTypeSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSettingAttTypeSave.DisplayFocusCues = false;
            this.btnSettingAttTypeSave.Enabled = false;
            this.btnSettingAttTypeSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSettingAttTypeSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingAttTypeSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingAttTypeSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSettingAttTypeSave.Location = new System.Drawing.Point(350, 16);
            this.btnSettingAttTypeSave.Name = "btnSettingAttTypeSave";
            this.btnSettingAttTypeSave.OriginalImage = null;
            this.btnSettingAttTypeSave.Size = new System.Drawing.Size(105, 36);
            this.btnSettingAttTypeSave.TabIndex = 5;
            this.btnSettingAttTypeSave.Text = "Save";
            this.btnSettingAttTypeSave.UseMouseOverBackColorAsSet = false;
            this.btnSettingAttTypeSave.UseVisualStyleBackColor = false;
            this.btnSettingAttTypeSave.Click += new System.EventHandler(this.btnSettingAttTypeSave_Click);
            // 
            // txtSettingAttTypeNewName
            // 
            this.txtSettingAttTypeNewName.Enabled = false;
            this.txtSettingAttTypeNewName.Location = new System.Drawing.Point(143, 93);
            this.txtSettingAttTypeNewName.MaxLength = 40;
            this.txtSettingAttTypeNewName.Name = "txtSettingAttTypeNewName";
            this.txtSettingAttTypeNewName.NumberModeAllowNegatives = false;
            this.txtSettingAttTypeNewName.Size = new System.Drawing.Size(159, 22);
            this.txtSettingAttTypeNewName.TabIndex = 4;
            this.txtSettingAttTypeNewName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.txtSettingAttTypeNewName.TextChanged += new System.EventHandler(this.txtSettingAttTypeNewName_TextChanged);
            // 
            // cboSettingAttType
            // 
            this.cboSettingAttType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSettingAttType.Enabled = false;
            this.cboSettingAttType.FormattingEnabled = true;
            this.cboSettingAttType.Location = new System.Drawing.Point(143, 48);
            this.cboSettingAttType.Name = "cboSettingAttType";
            this.cboSettingAttType.Size = new System.Drawing.Size(159, 24);
            this.cboSettingAttType.TabIndex = 2;
            // 
            // lblSettingAttTypeNewName
            // 
            this.lblSettingAttTypeNewName.Enabled = false;
            this.lblSettingAttTypeNewName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingAttTypeNewName.Location = new System.Drawing.Point(63, 93);
            this.lblSettingAttTypeNewName.Name = "lblSettingAttTypeNewName";
            this.lblSettingAttTypeNewName.Size = new System.Drawing.Size(73, 21);
            this.lblSettingAttTypeNewName.TabIndex = 3;
            this.lblSettingAttTypeNewName.Text = "Change to";
            this.lblSettingAttTypeNewName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSettingAttType
            // 
            this.lblSettingAttType.Enabled = false;
            this.lblSettingAttType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingAttType.Location = new System.Drawing.Point(84, 49);
            this.lblSettingAttType.Name = "lblSettingAttType";
            this.lblSettingAttType.Size = new System.Drawing.Size(53, 21);
            this.lblSettingAttType.TabIndex = 1;
            this.lblSettingAttType.Text = "Type";
            this.lblSettingAttType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.lblSettingsAdminWarning.Text = "You must be a system administrator to make changes to Attendance settings. \r\nYou " +
    "must be a system administrator or Attendance supervisor to use Tools.";
            this.lblSettingsAdminWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSettingsAdminWarning.Visible = false;
            this.lblSettingsAdminWarning.Click += new System.EventHandler(this.lblSettingsAdminWarning_Click);
            // 
            // frmSS_Attendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 671);
            this.Controls.Add(this.tabSS_Attendance);
            this.Controls.Add(this.pnlFavorites);
            this.Controls.Add(this.pnlSidebarCommands);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1200, 500);
            this.Name = "frmSS_Attendance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Attendance";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSS_Attendance_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSS_Attendance_FormClosed);
            this.Load += new System.EventHandler(this.frmSS_Attendance_Load);
            this.Shown += new System.EventHandler(this.frmSS_Attendance_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSS_Attendance_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSS_Attendance_KeyPress);
            this.pnlSidebarCommands.ResumeLayout(false);
            this.pnlFavorites.ResumeLayout(false);
            this.pnlActions.ResumeLayout(false);
            this.tabSS_Attendance.ResumeLayout(false);
            this.pgAttendance.ResumeLayout(false);
            this.tabAttendance.ResumeLayout(false);
            this.pgAttendanceBatch.ResumeLayout(false);
            this.pgAttendanceDetail.ResumeLayout(false);
            this.pgAttendanceByPersonByEvent.ResumeLayout(false);
            this.pnlByPersonByEventTop.ResumeLayout(false);
            this.pnlByPersonByEventTop.PerformLayout();
            this.pgAttendanceByPersonByType.ResumeLayout(false);
            this.pnlByPersonByTypeTop.ResumeLayout(false);
            this.pnlByPersonByTypeTop.PerformLayout();
            this.pgAttendanceByPersonByWeek.ResumeLayout(false);
            this.pgAttendanceByPersonByYear.ResumeLayout(false);
            this.pgAttendanceByYear.ResumeLayout(false);
            this.pgEvent.ResumeLayout(false);
            this.tabEvent.ResumeLayout(false);
            this.pgEventEventList.ResumeLayout(false);
            this.pgEventByDate.ResumeLayout(false);
            this.pgEventByYear.ResumeLayout(false);
            this.pgEventEnrollees.ResumeLayout(false);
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
            this.pnlTools.ResumeLayout(false);
            this.pnlTools.PerformLayout();
            this.pnlSettingOther.ResumeLayout(false);
            this.pnlSettingOther.PerformLayout();
            this.pnlSettingVisitorDef.ResumeLayout(false);
            this.pnlSettingVisitorDef.PerformLayout();
            this.pnlSettingAttTypeNames.ResumeLayout(false);
            this.pnlSettingAttTypeNames.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
