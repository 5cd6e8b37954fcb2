using ShepherdsStaffCentralControls = ShepherdsStaffCentral;
namespace ShepherdsStaffCentral
{
	public partial class frmSubgroupsGrid
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubgroupsGrid));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList16x16 = new System.Windows.Forms.ImageList(this.components);
			this.pnlSidebarCommands = new System.Windows.Forms.Panel();
			this.wpfHostProgressBar = new System.Windows.Forms.Integration.ElementHost();
			this.ctlSSProgressBarWpf1 = new ShepherdsStaffWPFControls.CtlSSProgressBar();
			this.btnMDIParentOnOff = new ShepherdsStaffCentralControls.CtlSSButton();
			this.lblSpacer2 = new System.Windows.Forms.Label();
			this.btnHelp = new ShepherdsStaffCentralControls.CtlSSButton();
			this.lblSpacer1 = new System.Windows.Forms.Label();
			this.btnCancelProgressBar = new ShepherdsStaffCentralControls.CtlSSButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnSubgroupCleanupDetails = new ShepherdsStaffCentralControls.CtlSSButton();
			this.btnSubgroupCleanupOK = new ShepherdsStaffCentralControls.CtlSSButton();
			this.btnSubgroupCleanupDelete = new ShepherdsStaffCentralControls.CtlSSButton();
			this.btnReportResetFont = new ShepherdsStaffCentralControls.CtlSSButton();
			this.tabSubgroups = new ShepherdsStaffCentralControls.CtlSSTabControl();
			this.pgSubgroups = new System.Windows.Forms.TabPage();
			this.grdSubgroups = new ShepherdsStaffCentralControls.CtlSSDataGrid();
			this.pgPeople = new System.Windows.Forms.TabPage();
			this.grdSubgroupPeople = new ShepherdsStaffCentralControls.CtlSSDataGrid();
			this.pgReports = new System.Windows.Forms.TabPage();
			this.pnlReportSettingsScrollableSection = new System.Windows.Forms.Panel();
			this.pnlSubgroupCleanup = new System.Windows.Forms.Panel();
			this.rdoSubgroupCleanupUnused = new System.Windows.Forms.RadioButton();
			this.rdoSubgroupCleanupEmpty = new System.Windows.Forms.RadioButton();
			this.lblSubgroupCleanupSearch = new System.Windows.Forms.Label();
			this.lblSubgroupCleanupCaption = new System.Windows.Forms.Label();
			this.lboSubgroupCleanup = new System.Windows.Forms.ListBox();
			this.pnlReportFilters = new System.Windows.Forms.Panel();
			this.pnlReport_SubgroupType = new System.Windows.Forms.Panel();
			this.rdoReport_SubgroupType_Combined = new System.Windows.Forms.RadioButton();
			this.rdoReport_SubgroupType_Dynamic = new System.Windows.Forms.RadioButton();
			this.lblReport_SubgroupType = new System.Windows.Forms.Label();
			this.pnlReportWho = new System.Windows.Forms.Panel();
			this.cboReportWho = new System.Windows.Forms.ComboBox();
			this.lblReportWho = new System.Windows.Forms.Label();
			this.lblReportWhoDisplayText = new System.Windows.Forms.Label();
			this.pnlReportSetting_Top = new System.Windows.Forms.Panel();
			this.lblReportName = new System.Windows.Forms.Label();
			this.pnlReports = new System.Windows.Forms.Panel();
			this.lboReportsList = new System.Windows.Forms.ListBox();
			this.lblReports = new System.Windows.Forms.Label();
			this.pnlReportCommands = new System.Windows.Forms.Panel();
			this.pnlReportFontAndScale = new System.Windows.Forms.Panel();
			this.lblReportFontScale = new System.Windows.Forms.Label();
			this.cboReportFont = new System.Windows.Forms.ComboBox();
			this.cboReportFontScale = new System.Windows.Forms.ComboBox();
			this.lblReportFont = new System.Windows.Forms.Label();
			this.btnReportRun = new ShepherdsStaffCentralControls.CtlSSButton();
			this.pgSecurity = new System.Windows.Forms.TabPage();
			this.lblSecuritySubgroupID = new System.Windows.Forms.Label();
			this.lboSecurityUserIDs = new System.Windows.Forms.CheckedListBox();
			this.btnSaveSecuritySettings = new ShepherdsStaffCentralControls.CtlSSButton();
			this.lblSecurityInstructions2 = new System.Windows.Forms.Label();
			this.chkSecurityUserIDs = new System.Windows.Forms.CheckBox();
			this.chkSecurityContributionsSuper = new System.Windows.Forms.CheckBox();
			this.chkSecurityAttendanceSuper = new System.Windows.Forms.CheckBox();
			this.lblSecurityInstructions1 = new System.Windows.Forms.Label();
			this.chkSecurityMembershipSuper = new System.Windows.Forms.CheckBox();
			this.pnlSidebarCommands.SuspendLayout();
			this.tabSubgroups.SuspendLayout();
			this.pgSubgroups.SuspendLayout();
			this.pgPeople.SuspendLayout();
			this.pgReports.SuspendLayout();
			this.pnlReportSettingsScrollableSection.SuspendLayout();
			this.pnlSubgroupCleanup.SuspendLayout();
			this.pnlReportFilters.SuspendLayout();
			this.pnlReport_SubgroupType.SuspendLayout();
			this.pnlReportWho.SuspendLayout();
			this.pnlReportSetting_Top.SuspendLayout();
			this.pnlReports.SuspendLayout();
			this.pnlReportCommands.SuspendLayout();
			this.pnlReportFontAndScale.SuspendLayout();
			this.pgSecurity.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList1.Images.SetKeyName(0, "Save-3.bmp");
			this.imageList1.Images.SetKeyName(1, "Help-1.bmp");
			// 
			// imageList16x16
			// 
			this.imageList16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16x16.ImageStream")));
			this.imageList16x16.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList16x16.Images.SetKeyName(0, "Float_start.bmp");
			this.imageList16x16.Images.SetKeyName(1, "DockTo_16x.bmp");
			this.imageList16x16.Images.SetKeyName(2, "Float_stop.bmp");
			// 
			// pnlSidebarCommands
			// 
			this.pnlSidebarCommands.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlSidebarCommands.Controls.Add(this.wpfHostProgressBar);
			this.pnlSidebarCommands.Controls.Add(this.btnMDIParentOnOff);
			this.pnlSidebarCommands.Controls.Add(this.lblSpacer2);
			this.pnlSidebarCommands.Controls.Add(this.btnHelp);
			this.pnlSidebarCommands.Controls.Add(this.lblSpacer1);
			this.pnlSidebarCommands.Controls.Add(this.btnCancelProgressBar);
			this.pnlSidebarCommands.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlSidebarCommands.Location = new System.Drawing.Point(903, 0);
			this.pnlSidebarCommands.Name = "pnlSidebarCommands";
			this.pnlSidebarCommands.Size = new System.Drawing.Size(31, 601);
			this.pnlSidebarCommands.TabIndex = 2;
			//
			// wpfHostProgressBar
			//
			this.wpfHostProgressBar.BackColor = System.Drawing.Color.WhiteSmoke;
			this.wpfHostProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.wpfHostProgressBar.Location = new System.Drawing.Point(0, 350);
			this.wpfHostProgressBar.Name = "wpfHostProgressBar";
			this.wpfHostProgressBar.Size = new System.Drawing.Size(31, 217);
			this.wpfHostProgressBar.TabIndex = 4;
			this.wpfHostProgressBar.Visible = false;
			this.wpfHostProgressBar.Child = this.ctlSSProgressBarWpf1;
			// 
			// btnMDIParentOnOff
			// 
			this.btnMDIParentOnOff.AlternateImage = null;
			this.btnMDIParentOnOff.BackColor = System.Drawing.Color.Transparent;
			this.btnMDIParentOnOff.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btnMDIParentOnOff.DisplayFocusCues = false;
			this.btnMDIParentOnOff.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnMDIParentOnOff.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.btnMDIParentOnOff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.btnMDIParentOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMDIParentOnOff.ImageIndex = 0;
			this.btnMDIParentOnOff.ImageList = this.imageList16x16;
			this.btnMDIParentOnOff.Location = new System.Drawing.Point(0, 136);
			this.btnMDIParentOnOff.Name = "btnMDIParentOnOff";
			this.btnMDIParentOnOff.OriginalImage = null;
			this.btnMDIParentOnOff.Size = new System.Drawing.Size(31, 34);
			this.btnMDIParentOnOff.TabIndex = 3;
			this.toolTip1.SetToolTip(this.btnMDIParentOnOff, "Float the window (so you can drag it to another monitor)");
			this.btnMDIParentOnOff.UseMouseOverBackColorAsSet = false;
			this.btnMDIParentOnOff.UseVisualStyleBackColor = false;
			this.btnMDIParentOnOff.Click += new System.EventHandler(this.btnMDIParentOnOff_Click);
			// 
			// lblSpacer2
			// 
			this.lblSpacer2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblSpacer2.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSpacer2.Location = new System.Drawing.Point(0, 45);
			this.lblSpacer2.Name = "lblSpacer2";
			this.lblSpacer2.Size = new System.Drawing.Size(31, 91);
			this.lblSpacer2.TabIndex = 1;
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
			this.lblSpacer1.TabIndex = 9;
			// 
			// btnCancelProgressBar
			// 
			this.btnCancelProgressBar.AlternateImage = null;
			this.btnCancelProgressBar.BackColor = System.Drawing.Color.Transparent;
			this.btnCancelProgressBar.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancelProgressBar.DisplayFocusCues = false;
			this.btnCancelProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnCancelProgressBar.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancelProgressBar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.btnCancelProgressBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancelProgressBar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelProgressBar.Image")));
			this.btnCancelProgressBar.Location = new System.Drawing.Point(0, 567);
			this.btnCancelProgressBar.Name = "btnCancelProgressBar";
			this.btnCancelProgressBar.OriginalImage = null;
			this.btnCancelProgressBar.Size = new System.Drawing.Size(31, 34);
			this.btnCancelProgressBar.TabIndex = 5;
			this.toolTip1.SetToolTip(this.btnCancelProgressBar, "Stop gathering informaiton");
			this.btnCancelProgressBar.UseMouseOverBackColorAsSet = false;
			this.btnCancelProgressBar.UseVisualStyleBackColor = false;
			this.btnCancelProgressBar.Visible = false;
			this.btnCancelProgressBar.Click += new System.EventHandler(this.btnCancelProgressBar_Click);
			// 
			// btnSubgroupCleanupDetails
			// 
			this.btnSubgroupCleanupDetails.AlternateImage = null;
			this.btnSubgroupCleanupDetails.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubgroupCleanupDetails.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroupCleanupDetails.DisplayFocusCues = false;
			this.btnSubgroupCleanupDetails.Enabled = false;
			this.btnSubgroupCleanupDetails.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroupCleanupDetails.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubgroupCleanupDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSubgroupCleanupDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btnSubgroupCleanupDetails.ForeColor = System.Drawing.Color.Black;
			this.btnSubgroupCleanupDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSubgroupCleanupDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSubgroupCleanupDetails.Location = new System.Drawing.Point(94, 146);
			this.btnSubgroupCleanupDetails.Margin = new System.Windows.Forms.Padding(4);
			this.btnSubgroupCleanupDetails.Name = "btnSubgroupCleanupDetails";
			this.btnSubgroupCleanupDetails.OriginalImage = null;
			this.btnSubgroupCleanupDetails.Size = new System.Drawing.Size(112, 36);
			this.btnSubgroupCleanupDetails.TabIndex = 4;
			this.btnSubgroupCleanupDetails.Text = "Details";
			this.toolTip1.SetToolTip(this.btnSubgroupCleanupDetails, "Delete the selected empty subgroup");
			this.btnSubgroupCleanupDetails.UseMouseOverBackColorAsSet = false;
			this.btnSubgroupCleanupDetails.UseVisualStyleBackColor = false;
			this.btnSubgroupCleanupDetails.Click += new System.EventHandler(this.btnSubgroupCleanupDetails_Click);
			// 
			// btnSubgroupCleanupOK
			// 
			this.btnSubgroupCleanupOK.AlternateImage = null;
			this.btnSubgroupCleanupOK.BackColor = System.Drawing.Color.Honeydew;
			this.btnSubgroupCleanupOK.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroupCleanupOK.DisplayFocusCues = false;
			this.btnSubgroupCleanupOK.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroupCleanupOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubgroupCleanupOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSubgroupCleanupOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btnSubgroupCleanupOK.ForeColor = System.Drawing.Color.Black;
			this.btnSubgroupCleanupOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSubgroupCleanupOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSubgroupCleanupOK.Location = new System.Drawing.Point(94, 94);
			this.btnSubgroupCleanupOK.Margin = new System.Windows.Forms.Padding(4);
			this.btnSubgroupCleanupOK.Name = "btnSubgroupCleanupOK";
			this.btnSubgroupCleanupOK.OriginalImage = null;
			this.btnSubgroupCleanupOK.Size = new System.Drawing.Size(112, 36);
			this.btnSubgroupCleanupOK.TabIndex = 3;
			this.btnSubgroupCleanupOK.Text = "Start";
			this.toolTip1.SetToolTip(this.btnSubgroupCleanupOK, "Delete the selected empty subgroup");
			this.btnSubgroupCleanupOK.UseMouseOverBackColorAsSet = false;
			this.btnSubgroupCleanupOK.UseVisualStyleBackColor = false;
			this.btnSubgroupCleanupOK.Click += new System.EventHandler(this.btnSubgroupCleanupOK_Click);
			// 
			// btnSubgroupCleanupDelete
			// 
			this.btnSubgroupCleanupDelete.AlternateImage = null;
			this.btnSubgroupCleanupDelete.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubgroupCleanupDelete.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroupCleanupDelete.DisplayFocusCues = false;
			this.btnSubgroupCleanupDelete.Enabled = false;
			this.btnSubgroupCleanupDelete.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroupCleanupDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubgroupCleanupDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSubgroupCleanupDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btnSubgroupCleanupDelete.ForeColor = System.Drawing.Color.Black;
			this.btnSubgroupCleanupDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSubgroupCleanupDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSubgroupCleanupDelete.Location = new System.Drawing.Point(94, 198);
			this.btnSubgroupCleanupDelete.Margin = new System.Windows.Forms.Padding(4);
			this.btnSubgroupCleanupDelete.Name = "btnSubgroupCleanupDelete";
			this.btnSubgroupCleanupDelete.OriginalImage = null;
			this.btnSubgroupCleanupDelete.Size = new System.Drawing.Size(112, 36);
			this.btnSubgroupCleanupDelete.TabIndex = 5;
			this.btnSubgroupCleanupDelete.Text = "&Delete";
			this.toolTip1.SetToolTip(this.btnSubgroupCleanupDelete, "Delete the selected empty subgroup");
			this.btnSubgroupCleanupDelete.UseMouseOverBackColorAsSet = false;
			this.btnSubgroupCleanupDelete.UseVisualStyleBackColor = false;
			this.btnSubgroupCleanupDelete.Click += new System.EventHandler(this.btnSubgroupCleanupDelete_Click);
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
			// tabSubgroups
			// 
			this.tabSubgroups.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabSubgroups.Controls.Add(this.pgSubgroups);
			this.tabSubgroups.Controls.Add(this.pgPeople);
			this.tabSubgroups.Controls.Add(this.pgReports);
			this.tabSubgroups.Controls.Add(this.pgSecurity);
			this.tabSubgroups.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabSubgroups.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabSubgroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabSubgroups.HotTrack = true;
			this.tabSubgroups.ItemSize = new System.Drawing.Size(110, 40);
			this.tabSubgroups.Location = new System.Drawing.Point(0, 0);
			this.tabSubgroups.Multiline = true;
			this.tabSubgroups.Name = "tabSubgroups";
			this.tabSubgroups.Padding = new System.Drawing.Point(8, 4);
			this.tabSubgroups.SelectedIndex = 0;
			this.tabSubgroups.Size = new System.Drawing.Size(903, 601);
			this.tabSubgroups.TabIndex = 0;
			this.tabSubgroups.SelectedIndexChanged += new System.EventHandler(this.tabSubgroups_SelectedIndexChanged);
			// 
			// pgSubgroups
			// 
			this.pgSubgroups.BackColor = System.Drawing.Color.White;
			this.pgSubgroups.Controls.Add(this.grdSubgroups);
			this.pgSubgroups.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pgSubgroups.Location = new System.Drawing.Point(4, 44);
			this.pgSubgroups.Name = "pgSubgroups";
			this.pgSubgroups.Size = new System.Drawing.Size(895, 553);
			this.pgSubgroups.TabIndex = 0;
			this.pgSubgroups.Text = "Subgroups";
			// 
			// grdSubgroups
			// 
			this.grdSubgroups.BackColor = System.Drawing.Color.White;
			this.grdSubgroups.ColumnNameForDisplayText = "";
			this.grdSubgroups.DataGridID = 0;
			this.grdSubgroups.DataGridIsLoading = false;
			this.grdSubgroups.DataGridWasDoubleClicked = false;
			this.grdSubgroups.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSubgroups.Filter1Description = "";
			this.grdSubgroups.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdSubgroups.ForeColor = System.Drawing.Color.Black;
			this.grdSubgroups.GridDisplayName = "CtlSSDataGrid";
			this.grdSubgroups.InactiveRecordColumnName = "";
			this.grdSubgroups.InactiveRecordColumnValue = false;
			this.grdSubgroups.IsGridViewSourceRefreshRequired = false;
			this.grdSubgroups.LimitValue = 0;
			this.grdSubgroups.Location = new System.Drawing.Point(0, 0);
			this.grdSubgroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grdSubgroups.MaximumLengthOfNumericSearchText = 20;
			this.grdSubgroups.Name = "grdSubgroups";
			this.grdSubgroups.SelectedHouseID = 0;
			this.grdSubgroups.SelectedListCategory = "";
			this.grdSubgroups.SelectedListName = "";
			this.grdSubgroups.SelectedListType = 0;
			this.grdSubgroups.SelectedPersonID = 0;
			this.grdSubgroups.SelectedPrintOption = "";
			this.grdSubgroups.SelectedPrintOptionDisplayText = "";
			this.grdSubgroups.SelectedSubgroupID = 0;
			this.grdSubgroups.SelectedSubgroupTempTable = "";
			this.grdSubgroups.ShowAddButton = false;
			this.grdSubgroups.ShowAddToFavoritesButton = false;
			this.grdSubgroups.ShowCloseButton = false;
			this.grdSubgroups.ShowCommandButtonBar = false;
			this.grdSubgroups.ShowCopyButton = false;
			this.grdSubgroups.ShowCustom1Button = false;
			this.grdSubgroups.ShowCustom2Button = false;
			this.grdSubgroups.ShowCustom3Button = false;
			this.grdSubgroups.ShowCustom4Button = false;
			this.grdSubgroups.ShowDeleteButton = false;
			this.grdSubgroups.ShowEditButton = false;
			this.grdSubgroups.ShowLimitPanel = false;
			this.grdSubgroups.ShowPrintButton = false;
			this.grdSubgroups.ShowRowCount = false;
			this.grdSubgroups.ShowSearchBar = false;
			this.grdSubgroups.ShowSubgroupButton = false;
			this.grdSubgroups.Size = new System.Drawing.Size(895, 553);
			this.grdSubgroups.SuspendDataSourceRefresh = false;
			this.grdSubgroups.TabIndex = 0;
			this.grdSubgroups.Load += new System.EventHandler(this.grdSubgroups_Load);
			this.grdSubgroups.Click += new System.EventHandler(this.DoGridCustom1_ButtonClicked);
			// 
			// pgPeople
			// 
			this.pgPeople.BackColor = System.Drawing.Color.White;
			this.pgPeople.Controls.Add(this.grdSubgroupPeople);
			this.pgPeople.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pgPeople.Location = new System.Drawing.Point(4, 44);
			this.pgPeople.Name = "pgPeople";
			this.pgPeople.Size = new System.Drawing.Size(895, 553);
			this.pgPeople.TabIndex = 1;
			this.pgPeople.Text = "People";
			// 
			// grdSubgroupPeople
			// 
			this.grdSubgroupPeople.BackColor = System.Drawing.Color.White;
			this.grdSubgroupPeople.ColumnNameForDisplayText = "";
			this.grdSubgroupPeople.DataGridID = 0;
			this.grdSubgroupPeople.DataGridIsLoading = false;
			this.grdSubgroupPeople.DataGridWasDoubleClicked = false;
			this.grdSubgroupPeople.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSubgroupPeople.Filter1Description = "";
			this.grdSubgroupPeople.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdSubgroupPeople.GridDisplayName = "CtlSSDataGrid";
			this.grdSubgroupPeople.InactiveRecordColumnName = "";
			this.grdSubgroupPeople.InactiveRecordColumnValue = false;
			this.grdSubgroupPeople.IsGridViewSourceRefreshRequired = false;
			this.grdSubgroupPeople.LimitValue = 0;
			this.grdSubgroupPeople.Location = new System.Drawing.Point(0, 0);
			this.grdSubgroupPeople.Margin = new System.Windows.Forms.Padding(4);
			this.grdSubgroupPeople.MaximumLengthOfNumericSearchText = 20;
			this.grdSubgroupPeople.Name = "grdSubgroupPeople";
			this.grdSubgroupPeople.SelectedHouseID = 0;
			this.grdSubgroupPeople.SelectedListCategory = "";
			this.grdSubgroupPeople.SelectedListName = "";
			this.grdSubgroupPeople.SelectedListType = 0;
			this.grdSubgroupPeople.SelectedPersonID = 0;
			this.grdSubgroupPeople.SelectedPrintOption = "";
			this.grdSubgroupPeople.SelectedPrintOptionDisplayText = "";
			this.grdSubgroupPeople.SelectedSubgroupID = 0;
			this.grdSubgroupPeople.SelectedSubgroupTempTable = "";
			this.grdSubgroupPeople.ShowAddButton = false;
			this.grdSubgroupPeople.ShowAddToFavoritesButton = false;
			this.grdSubgroupPeople.ShowCloseButton = false;
			this.grdSubgroupPeople.ShowCommandButtonBar = false;
			this.grdSubgroupPeople.ShowCopyButton = false;
			this.grdSubgroupPeople.ShowCustom1Button = false;
			this.grdSubgroupPeople.ShowCustom2Button = false;
			this.grdSubgroupPeople.ShowCustom3Button = false;
			this.grdSubgroupPeople.ShowCustom4Button = false;
			this.grdSubgroupPeople.ShowDeleteButton = false;
			this.grdSubgroupPeople.ShowEditButton = false;
			this.grdSubgroupPeople.ShowLimitPanel = false;
			this.grdSubgroupPeople.ShowPrintButton = false;
			this.grdSubgroupPeople.ShowRowCount = false;
			this.grdSubgroupPeople.ShowSearchBar = false;
			this.grdSubgroupPeople.ShowSubgroupButton = false;
			this.grdSubgroupPeople.Size = new System.Drawing.Size(895, 553);
			this.grdSubgroupPeople.SuspendDataSourceRefresh = false;
			this.grdSubgroupPeople.TabIndex = 0;
			// 
			// pgReports
			// 
			this.pgReports.Controls.Add(this.pnlReportSettingsScrollableSection);
			this.pgReports.Controls.Add(this.pnlReports);
			this.pgReports.Controls.Add(this.pnlReportCommands);
			this.pgReports.Location = new System.Drawing.Point(4, 44);
			this.pgReports.Name = "pgReports";
			this.pgReports.Size = new System.Drawing.Size(895, 553);
			this.pgReports.TabIndex = 3;
			this.pgReports.Text = "Reports / Tools";
			this.pgReports.UseVisualStyleBackColor = true;
			// 
			// pnlReportSettingsScrollableSection
			// 
			this.pnlReportSettingsScrollableSection.AutoScroll = true;
			this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlSubgroupCleanup);
			this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportFilters);
			this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportWho);
			this.pnlReportSettingsScrollableSection.Controls.Add(this.pnlReportSetting_Top);
			this.pnlReportSettingsScrollableSection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlReportSettingsScrollableSection.Location = new System.Drawing.Point(232, 0);
			this.pnlReportSettingsScrollableSection.Name = "pnlReportSettingsScrollableSection";
			this.pnlReportSettingsScrollableSection.Size = new System.Drawing.Size(663, 504);
			this.pnlReportSettingsScrollableSection.TabIndex = 21;
			// 
			// pnlSubgroupCleanup
			// 
			this.pnlSubgroupCleanup.Controls.Add(this.btnSubgroupCleanupDetails);
			this.pnlSubgroupCleanup.Controls.Add(this.rdoSubgroupCleanupUnused);
			this.pnlSubgroupCleanup.Controls.Add(this.rdoSubgroupCleanupEmpty);
			this.pnlSubgroupCleanup.Controls.Add(this.lblSubgroupCleanupSearch);
			this.pnlSubgroupCleanup.Controls.Add(this.btnSubgroupCleanupOK);
			this.pnlSubgroupCleanup.Controls.Add(this.btnSubgroupCleanupDelete);
			this.pnlSubgroupCleanup.Controls.Add(this.lblSubgroupCleanupCaption);
			this.pnlSubgroupCleanup.Controls.Add(this.lboSubgroupCleanup);
			this.pnlSubgroupCleanup.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSubgroupCleanup.Location = new System.Drawing.Point(0, 194);
			this.pnlSubgroupCleanup.Name = "pnlSubgroupCleanup";
			this.pnlSubgroupCleanup.Size = new System.Drawing.Size(663, 297);
			this.pnlSubgroupCleanup.TabIndex = 3;
			this.pnlSubgroupCleanup.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubgroupCleanup_Paint);
			// 
			// rdoSubgroupCleanupUnused
			// 
			this.rdoSubgroupCleanupUnused.AutoSize = true;
			this.rdoSubgroupCleanupUnused.Location = new System.Drawing.Point(33, 50);
			this.rdoSubgroupCleanupUnused.Name = "rdoSubgroupCleanupUnused";
			this.rdoSubgroupCleanupUnused.Size = new System.Drawing.Size(73, 20);
			this.rdoSubgroupCleanupUnused.TabIndex = 2;
			this.rdoSubgroupCleanupUnused.Text = "Unused";
			this.rdoSubgroupCleanupUnused.UseVisualStyleBackColor = true;
			this.rdoSubgroupCleanupUnused.CheckedChanged += new System.EventHandler(this.rdoSubgroupCleanupUnused_CheckedChanged);
			// 
			// rdoSubgroupCleanupEmpty
			// 
			this.rdoSubgroupCleanupEmpty.AutoSize = true;
			this.rdoSubgroupCleanupEmpty.Checked = true;
			this.rdoSubgroupCleanupEmpty.Location = new System.Drawing.Point(33, 24);
			this.rdoSubgroupCleanupEmpty.Name = "rdoSubgroupCleanupEmpty";
			this.rdoSubgroupCleanupEmpty.Size = new System.Drawing.Size(64, 20);
			this.rdoSubgroupCleanupEmpty.TabIndex = 1;
			this.rdoSubgroupCleanupEmpty.TabStop = true;
			this.rdoSubgroupCleanupEmpty.Text = "Empty";
			this.rdoSubgroupCleanupEmpty.UseVisualStyleBackColor = true;
			this.rdoSubgroupCleanupEmpty.Click += new System.EventHandler(this.rdoSubgroupCleanupEmpty_Click);
			// 
			// lblSubgroupCleanupSearch
			// 
			this.lblSubgroupCleanupSearch.AutoSize = true;
			this.lblSubgroupCleanupSearch.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubgroupCleanupSearch.ForeColor = System.Drawing.Color.Blue;
			this.lblSubgroupCleanupSearch.Location = new System.Drawing.Point(30, 5);
			this.lblSubgroupCleanupSearch.Name = "lblSubgroupCleanupSearch";
			this.lblSubgroupCleanupSearch.Size = new System.Drawing.Size(173, 14);
			this.lblSubgroupCleanupSearch.TabIndex = 0;
			this.lblSubgroupCleanupSearch.Text = "Search for subgroups that are";
			this.lblSubgroupCleanupSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSubgroupCleanupCaption
			// 
			this.lblSubgroupCleanupCaption.AutoSize = true;
			this.lblSubgroupCleanupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubgroupCleanupCaption.ForeColor = System.Drawing.Color.DarkRed;
			this.lblSubgroupCleanupCaption.Location = new System.Drawing.Point(214, 61);
			this.lblSubgroupCleanupCaption.Name = "lblSubgroupCleanupCaption";
			this.lblSubgroupCleanupCaption.Size = new System.Drawing.Size(187, 16);
			this.lblSubgroupCleanupCaption.TabIndex = 6;
			this.lblSubgroupCleanupCaption.Text = "Subgroups with no people";
			// 
			// lboSubgroupCleanup
			// 
			this.lboSubgroupCleanup.BackColor = System.Drawing.Color.White;
			this.lboSubgroupCleanup.ForeColor = System.Drawing.Color.Black;
			this.lboSubgroupCleanup.FormattingEnabled = true;
			this.lboSubgroupCleanup.ItemHeight = 16;
			this.lboSubgroupCleanup.Location = new System.Drawing.Point(217, 80);
			this.lboSubgroupCleanup.Name = "lboSubgroupCleanup";
			this.lboSubgroupCleanup.Size = new System.Drawing.Size(339, 196);
			this.lboSubgroupCleanup.TabIndex = 7;
			this.lboSubgroupCleanup.DoubleClick += new System.EventHandler(this.lboSubgroupCleanup_DoubleClick);
			// 
			// pnlReportFilters
			// 
			this.pnlReportFilters.Controls.Add(this.pnlReport_SubgroupType);
			this.pnlReportFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlReportFilters.Location = new System.Drawing.Point(0, 109);
			this.pnlReportFilters.Name = "pnlReportFilters";
			this.pnlReportFilters.Size = new System.Drawing.Size(663, 85);
			this.pnlReportFilters.TabIndex = 2;
			// 
			// pnlReport_SubgroupType
			// 
			this.pnlReport_SubgroupType.Controls.Add(this.rdoReport_SubgroupType_Combined);
			this.pnlReport_SubgroupType.Controls.Add(this.rdoReport_SubgroupType_Dynamic);
			this.pnlReport_SubgroupType.Controls.Add(this.lblReport_SubgroupType);
			this.pnlReport_SubgroupType.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlReport_SubgroupType.Location = new System.Drawing.Point(0, 0);
			this.pnlReport_SubgroupType.Name = "pnlReport_SubgroupType";
			this.pnlReport_SubgroupType.Size = new System.Drawing.Size(437, 85);
			this.pnlReport_SubgroupType.TabIndex = 0;
			// 
			// rdoReport_SubgroupType_Combined
			// 
			this.rdoReport_SubgroupType_Combined.AutoSize = true;
			this.rdoReport_SubgroupType_Combined.Location = new System.Drawing.Point(33, 48);
			this.rdoReport_SubgroupType_Combined.Name = "rdoReport_SubgroupType_Combined";
			this.rdoReport_SubgroupType_Combined.Size = new System.Drawing.Size(155, 20);
			this.rdoReport_SubgroupType_Combined.TabIndex = 2;
			this.rdoReport_SubgroupType_Combined.Text = "Combined subgroups";
			this.rdoReport_SubgroupType_Combined.UseVisualStyleBackColor = true;
			// 
			// rdoReport_SubgroupType_Dynamic
			// 
			this.rdoReport_SubgroupType_Dynamic.AutoSize = true;
			this.rdoReport_SubgroupType_Dynamic.Checked = true;
			this.rdoReport_SubgroupType_Dynamic.Location = new System.Drawing.Point(33, 22);
			this.rdoReport_SubgroupType_Dynamic.Name = "rdoReport_SubgroupType_Dynamic";
			this.rdoReport_SubgroupType_Dynamic.Size = new System.Drawing.Size(146, 20);
			this.rdoReport_SubgroupType_Dynamic.TabIndex = 1;
			this.rdoReport_SubgroupType_Dynamic.TabStop = true;
			this.rdoReport_SubgroupType_Dynamic.Text = "Dynamic subgroups";
			this.rdoReport_SubgroupType_Dynamic.UseVisualStyleBackColor = true;
			// 
			// lblReport_SubgroupType
			// 
			this.lblReport_SubgroupType.AutoSize = true;
			this.lblReport_SubgroupType.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReport_SubgroupType.ForeColor = System.Drawing.Color.Blue;
			this.lblReport_SubgroupType.Location = new System.Drawing.Point(30, 4);
			this.lblReport_SubgroupType.Name = "lblReport_SubgroupType";
			this.lblReport_SubgroupType.Size = new System.Drawing.Size(25, 14);
			this.lblReport_SubgroupType.TabIndex = 0;
			this.lblReport_SubgroupType.Text = "For";
			this.lblReport_SubgroupType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlReportWho
			// 
			this.pnlReportWho.Controls.Add(this.cboReportWho);
			this.pnlReportWho.Controls.Add(this.lblReportWho);
			this.pnlReportWho.Controls.Add(this.lblReportWhoDisplayText);
			this.pnlReportWho.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlReportWho.Location = new System.Drawing.Point(0, 43);
			this.pnlReportWho.Name = "pnlReportWho";
			this.pnlReportWho.Size = new System.Drawing.Size(663, 66);
			this.pnlReportWho.TabIndex = 1;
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
			this.lblReportWho.TabIndex = 1;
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
			this.lblReportWhoDisplayText.TabIndex = 0;
			this.lblReportWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblReportWhoDisplayText.Click += new System.EventHandler(this.lblReportWhoDisplayText_Click);
			// 
			// pnlReportSetting_Top
			// 
			this.pnlReportSetting_Top.BackColor = System.Drawing.Color.Transparent;
			this.pnlReportSetting_Top.Controls.Add(this.lblReportName);
			this.pnlReportSetting_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlReportSetting_Top.Location = new System.Drawing.Point(0, 0);
			this.pnlReportSetting_Top.Name = "pnlReportSetting_Top";
			this.pnlReportSetting_Top.Size = new System.Drawing.Size(663, 43);
			this.pnlReportSetting_Top.TabIndex = 0;
			// 
			// lblReportName
			// 
			this.lblReportName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblReportName.BackColor = System.Drawing.Color.Transparent;
			this.lblReportName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReportName.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblReportName.Location = new System.Drawing.Point(29, 5);
			this.lblReportName.Name = "lblReportName";
			this.lblReportName.Size = new System.Drawing.Size(428, 38);
			this.lblReportName.TabIndex = 0;
			this.lblReportName.Text = "<report name here>";
			this.lblReportName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlReports
			// 
			this.pnlReports.Controls.Add(this.lboReportsList);
			this.pnlReports.Controls.Add(this.lblReports);
			this.pnlReports.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlReports.Location = new System.Drawing.Point(0, 0);
			this.pnlReports.Name = "pnlReports";
			this.pnlReports.Size = new System.Drawing.Size(232, 504);
			this.pnlReports.TabIndex = 18;
			// 
			// lboReportsList
			// 
			this.lboReportsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lboReportsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lboReportsList.FormattingEnabled = true;
			this.lboReportsList.ItemHeight = 16;
			this.lboReportsList.Location = new System.Drawing.Point(0, 22);
			this.lboReportsList.Name = "lboReportsList";
			this.lboReportsList.Size = new System.Drawing.Size(232, 482);
			this.lboReportsList.Sorted = true;
			this.lboReportsList.TabIndex = 1;
			this.lboReportsList.SelectedIndexChanged += new System.EventHandler(this.lboReportsList_SelectedIndexChanged);
			// 
			// lblReports
			// 
			this.lblReports.BackColor = System.Drawing.Color.DimGray;
			this.lblReports.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblReports.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReports.ForeColor = System.Drawing.Color.White;
			this.lblReports.Location = new System.Drawing.Point(0, 0);
			this.lblReports.Name = "lblReports";
			this.lblReports.Size = new System.Drawing.Size(232, 22);
			this.lblReports.TabIndex = 0;
			this.lblReports.Text = "Reports and Tools";
			this.lblReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlReportCommands
			// 
			this.pnlReportCommands.BackColor = System.Drawing.Color.White;
			this.pnlReportCommands.Controls.Add(this.pnlReportFontAndScale);
			this.pnlReportCommands.Controls.Add(this.btnReportRun);
			this.pnlReportCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlReportCommands.Location = new System.Drawing.Point(0, 504);
			this.pnlReportCommands.Name = "pnlReportCommands";
			this.pnlReportCommands.Size = new System.Drawing.Size(895, 49);
			this.pnlReportCommands.TabIndex = 1;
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
			this.pnlReportFontAndScale.Location = new System.Drawing.Point(0, 0);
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
			this.btnReportRun.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReportRun.Image = global::ShepherdsStaffCentral.Properties.Resources.PrintPreview_16x_green;
			this.btnReportRun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnReportRun.Location = new System.Drawing.Point(824, 0);
			this.btnReportRun.Name = "btnReportRun";
			this.btnReportRun.OriginalImage = null;
			this.btnReportRun.Size = new System.Drawing.Size(71, 49);
			this.btnReportRun.TabIndex = 1;
			this.btnReportRun.Text = "&Print";
			this.btnReportRun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnReportRun.UseMouseOverBackColorAsSet = false;
			this.btnReportRun.UseVisualStyleBackColor = false;
			this.btnReportRun.Click += new System.EventHandler(this.btnReportRun_Click);
			// 
			// pgSecurity
			// 
			this.pgSecurity.BackColor = System.Drawing.Color.White;
			this.pgSecurity.Controls.Add(this.lblSecuritySubgroupID);
			this.pgSecurity.Controls.Add(this.lboSecurityUserIDs);
			this.pgSecurity.Controls.Add(this.btnSaveSecuritySettings);
			this.pgSecurity.Controls.Add(this.lblSecurityInstructions2);
			this.pgSecurity.Controls.Add(this.chkSecurityUserIDs);
			this.pgSecurity.Controls.Add(this.chkSecurityContributionsSuper);
			this.pgSecurity.Controls.Add(this.chkSecurityAttendanceSuper);
			this.pgSecurity.Controls.Add(this.lblSecurityInstructions1);
			this.pgSecurity.Controls.Add(this.chkSecurityMembershipSuper);
			this.pgSecurity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pgSecurity.Location = new System.Drawing.Point(4, 44);
			this.pgSecurity.Name = "pgSecurity";
			this.pgSecurity.Size = new System.Drawing.Size(895, 553);
			this.pgSecurity.TabIndex = 2;
			this.pgSecurity.Text = "Security";
			// 
			// lblSecuritySubgroupID
			// 
			this.lblSecuritySubgroupID.AutoSize = true;
			this.lblSecuritySubgroupID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecuritySubgroupID.Location = new System.Drawing.Point(541, 152);
			this.lblSecuritySubgroupID.Name = "lblSecuritySubgroupID";
			this.lblSecuritySubgroupID.Size = new System.Drawing.Size(13, 14);
			this.lblSecuritySubgroupID.TabIndex = 7;
			this.lblSecuritySubgroupID.Text = "0";
			this.lblSecuritySubgroupID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSecuritySubgroupID.Visible = false;
			// 
			// lboSecurityUserIDs
			// 
			this.lboSecurityUserIDs.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lboSecurityUserIDs.CheckOnClick = true;
			this.lboSecurityUserIDs.Enabled = false;
			this.lboSecurityUserIDs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lboSecurityUserIDs.Location = new System.Drawing.Point(290, 185);
			this.lboSecurityUserIDs.Name = "lboSecurityUserIDs";
			this.lboSecurityUserIDs.Size = new System.Drawing.Size(239, 123);
			this.lboSecurityUserIDs.TabIndex = 5;
			this.lboSecurityUserIDs.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lboSecurityUserIDs_ItemCheck);
			// 
			// btnSaveSecuritySettings
			// 
			this.btnSaveSecuritySettings.AlternateImage = null;
			this.btnSaveSecuritySettings.BackColor = System.Drawing.Color.Transparent;
			this.btnSaveSecuritySettings.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnSaveSecuritySettings.DisplayFocusCues = false;
			this.btnSaveSecuritySettings.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnSaveSecuritySettings.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnSaveSecuritySettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSaveSecuritySettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btnSaveSecuritySettings.ForeColor = System.Drawing.Color.Black;
			this.btnSaveSecuritySettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSaveSecuritySettings.ImageList = this.imageList1;
			this.btnSaveSecuritySettings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSaveSecuritySettings.Location = new System.Drawing.Point(538, 100);
			this.btnSaveSecuritySettings.Margin = new System.Windows.Forms.Padding(4);
			this.btnSaveSecuritySettings.Name = "btnSaveSecuritySettings";
			this.btnSaveSecuritySettings.OriginalImage = null;
			this.btnSaveSecuritySettings.Size = new System.Drawing.Size(112, 36);
			this.btnSaveSecuritySettings.TabIndex = 6;
			this.btnSaveSecuritySettings.Text = "&Save";
			this.btnSaveSecuritySettings.UseMouseOverBackColorAsSet = false;
			this.btnSaveSecuritySettings.UseVisualStyleBackColor = false;
			this.btnSaveSecuritySettings.Click += new System.EventHandler(this.btnSaveSecuritySettings_Click);
			// 
			// lblSecurityInstructions2
			// 
			this.lblSecurityInstructions2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblSecurityInstructions2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecurityInstructions2.ForeColor = System.Drawing.Color.Maroon;
			this.lblSecurityInstructions2.Location = new System.Drawing.Point(0, 424);
			this.lblSecurityInstructions2.Name = "lblSecurityInstructions2";
			this.lblSecurityInstructions2.Size = new System.Drawing.Size(895, 129);
			this.lblSecurityInstructions2.TabIndex = 8;
			this.lblSecurityInstructions2.Text = "Note:  System Administrators can always view, modify or print any subgroup, regar" +
    "dless of the above settings.  Only System Administrators can change these settin" +
    "gs.";
			this.lblSecurityInstructions2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chkSecurityUserIDs
			// 
			this.chkSecurityUserIDs.AutoSize = true;
			this.chkSecurityUserIDs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkSecurityUserIDs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSecurityUserIDs.Location = new System.Drawing.Point(94, 178);
			this.chkSecurityUserIDs.Name = "chkSecurityUserIDs";
			this.chkSecurityUserIDs.Size = new System.Drawing.Size(157, 20);
			this.chkSecurityUserIDs.TabIndex = 4;
			this.chkSecurityUserIDs.Text = "One of these User IDs:";
			this.chkSecurityUserIDs.UseVisualStyleBackColor = true;
			this.chkSecurityUserIDs.CheckedChanged += new System.EventHandler(this.chkSecurityUserIDs_CheckedChanged);
			// 
			// chkSecurityContributionsSuper
			// 
			this.chkSecurityContributionsSuper.AutoSize = true;
			this.chkSecurityContributionsSuper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkSecurityContributionsSuper.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSecurityContributionsSuper.Location = new System.Drawing.Point(94, 152);
			this.chkSecurityContributionsSuper.Name = "chkSecurityContributionsSuper";
			this.chkSecurityContributionsSuper.Size = new System.Drawing.Size(230, 20);
			this.chkSecurityContributionsSuper.TabIndex = 3;
			this.chkSecurityContributionsSuper.Text = "Supervisor access to Contributions";
			this.chkSecurityContributionsSuper.UseVisualStyleBackColor = true;
			this.chkSecurityContributionsSuper.CheckedChanged += new System.EventHandler(this.chkSecurityContributionsSuper_CheckedChanged);
			// 
			// chkSecurityAttendanceSuper
			// 
			this.chkSecurityAttendanceSuper.AutoSize = true;
			this.chkSecurityAttendanceSuper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkSecurityAttendanceSuper.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSecurityAttendanceSuper.Location = new System.Drawing.Point(94, 126);
			this.chkSecurityAttendanceSuper.Name = "chkSecurityAttendanceSuper";
			this.chkSecurityAttendanceSuper.Size = new System.Drawing.Size(221, 20);
			this.chkSecurityAttendanceSuper.TabIndex = 2;
			this.chkSecurityAttendanceSuper.Text = "Supervisor access to Attendance";
			this.chkSecurityAttendanceSuper.UseVisualStyleBackColor = true;
			this.chkSecurityAttendanceSuper.CheckedChanged += new System.EventHandler(this.chkSecurityAttendanceSuper_CheckedChanged);
			// 
			// lblSecurityInstructions1
			// 
			this.lblSecurityInstructions1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecurityInstructions1.ForeColor = System.Drawing.Color.Navy;
			this.lblSecurityInstructions1.Location = new System.Drawing.Point(0, 0);
			this.lblSecurityInstructions1.Name = "lblSecurityInstructions1";
			this.lblSecurityInstructions1.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
			this.lblSecurityInstructions1.Size = new System.Drawing.Size(650, 85);
			this.lblSecurityInstructions1.TabIndex = 0;
			this.lblSecurityInstructions1.Text = "In order to view the people in this subgroup, modify its criteria, or print/previ" +
    "ew a report using this subgroup, a user must have:";
			this.lblSecurityInstructions1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkSecurityMembershipSuper
			// 
			this.chkSecurityMembershipSuper.AutoSize = true;
			this.chkSecurityMembershipSuper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkSecurityMembershipSuper.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSecurityMembershipSuper.Location = new System.Drawing.Point(94, 100);
			this.chkSecurityMembershipSuper.Name = "chkSecurityMembershipSuper";
			this.chkSecurityMembershipSuper.Size = new System.Drawing.Size(228, 20);
			this.chkSecurityMembershipSuper.TabIndex = 1;
			this.chkSecurityMembershipSuper.Text = "Supervisor access to Membership";
			this.chkSecurityMembershipSuper.UseVisualStyleBackColor = true;
			this.chkSecurityMembershipSuper.CheckedChanged += new System.EventHandler(this.chkSecurityMembershipSuper_CheckedChanged);
			// 
			// frmSubgroupsGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(934, 601);
			this.Controls.Add(this.tabSubgroups);
			this.Controls.Add(this.pnlSidebarCommands);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(800, 530);
			this.Name = "frmSubgroupsGrid";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Subgroups";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSubgroupsGrid_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSubgroupsGrid_FormClosed);
			this.Load += new System.EventHandler(this.frmSubgroupsGrid_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSubgroupsGrid_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSubgroupsGrid_KeyPress);
			this.pnlSidebarCommands.ResumeLayout(false);
			this.tabSubgroups.ResumeLayout(false);
			this.pgSubgroups.ResumeLayout(false);
			this.pgPeople.ResumeLayout(false);
			this.pgReports.ResumeLayout(false);
			this.pnlReportSettingsScrollableSection.ResumeLayout(false);
			this.pnlSubgroupCleanup.ResumeLayout(false);
			this.pnlSubgroupCleanup.PerformLayout();
			this.pnlReportFilters.ResumeLayout(false);
			this.pnlReport_SubgroupType.ResumeLayout(false);
			this.pnlReport_SubgroupType.PerformLayout();
			this.pnlReportWho.ResumeLayout(false);
			this.pnlReportWho.PerformLayout();
			this.pnlReportSetting_Top.ResumeLayout(false);
			this.pnlReports.ResumeLayout(false);
			this.pnlReportCommands.ResumeLayout(false);
			this.pnlReportFontAndScale.ResumeLayout(false);
			this.pnlReportFontAndScale.PerformLayout();
			this.pgSecurity.ResumeLayout(false);
			this.pgSecurity.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
