using System.Drawing;
using System.Windows.Forms;
using ShepherdsStaffCentral.Properties;

namespace ShepherdsStaffCentral
{
    public partial class frmR_ReportWriter : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmR_ReportWriter));
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            btnExport = new CtlSSButton();
            btnReportResetFont = new CtlSSButton();
            btnMailMerge = new CtlSSButton();
            btnCopyReport = new CtlSSButton();
            btnDeleteReport = new CtlSSButton();
            btnAddReport = new CtlSSButton();
            btnSaveReport = new CtlSSButton();
            btnMDIParentOnOff = new CtlSSButton();
            imageList16x16 = new System.Windows.Forms.ImageList(components);
            btnHelp = new CtlSSButton();
            btnCancelProgressBar = new CtlSSButton();
            chkOneEntryPerHousehold = new System.Windows.Forms.CheckBox();
            chkShowSelectionWindowForEachField = new System.Windows.Forms.CheckBox();
            btnCreateGraph = new CtlSSButton();
            pnlSidebarCommands = new System.Windows.Forms.Panel();
            wpfHostProgressBar = new System.Windows.Forms.Integration.ElementHost();
            ctlSSProgressBar1 = new ShepherdsStaffWPFControls.CtlSSProgressBar();
            lblSpacer2 = new System.Windows.Forms.Label();
            lblSpacer1 = new System.Windows.Forms.Label();
            pnlReportsList = new System.Windows.Forms.Panel();
            pnlLibraryCommands = new System.Windows.Forms.Panel();
            lboReportsList = new System.Windows.Forms.ListBox();
            lblReports = new System.Windows.Forms.Label();
            pnlReportSettings = new System.Windows.Forms.Panel();
            pnlReportSettingsScrollableSection = new System.Windows.Forms.Panel();
            pnlTabs = new System.Windows.Forms.Panel();
            tabReportWriter = new System.Windows.Forms.TabControl();
            pgContent = new System.Windows.Forms.TabPage();
            chkOneContributorPerEnv = new System.Windows.Forms.CheckBox();
            pnlReportColumns = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lblGraphing = new System.Windows.Forms.Label();
            cboGraphFieldA = new System.Windows.Forms.ComboBox();
            lblGraphTitleBottom = new System.Windows.Forms.Label();
            txtGraphTitle3 = new CtlSSTextBox();
            lblGraphFieldB = new System.Windows.Forms.Label();
            lblGraphTitleLeft = new System.Windows.Forms.Label();
            cboGraphFieldB = new System.Windows.Forms.ComboBox();
            lblGraphTitleTop = new System.Windows.Forms.Label();
            lblGraphTitle = new System.Windows.Forms.Label();
            txtGraphTitle1 = new CtlSSTextBox();
            lblGraphFieldA = new System.Windows.Forms.Label();
            txtGraphTitle2 = new CtlSSTextBox();
            picPhoto = new System.Windows.Forms.PictureBox();
            lblField10 = new System.Windows.Forms.Label();
            lblField9 = new System.Windows.Forms.Label();
            lblField8 = new System.Windows.Forms.Label();
            lblField7 = new System.Windows.Forms.Label();
            lblField6 = new System.Windows.Forms.Label();
            lblField5 = new System.Windows.Forms.Label();
            lblField4 = new System.Windows.Forms.Label();
            lblField3 = new System.Windows.Forms.Label();
            lblField2 = new System.Windows.Forms.Label();
            lblField1 = new System.Windows.Forms.Label();
            txtColumnHeading10 = new CtlSSTextBox();
            txtColumnHeading9 = new CtlSSTextBox();
            txtColumnHeading8 = new CtlSSTextBox();
            txtColumnHeading7 = new CtlSSTextBox();
            txtColumnHeading6 = new CtlSSTextBox();
            txtColumnHeading5 = new CtlSSTextBox();
            txtColumnHeading4 = new CtlSSTextBox();
            txtColumnHeading3 = new CtlSSTextBox();
            txtColumnHeading2 = new CtlSSTextBox();
            lblColHeading = new System.Windows.Forms.Label();
            txtColumnHeading1 = new CtlSSTextBox();
            lblWhat = new System.Windows.Forms.Label();
            txtField10 = new CtlSSTextBox();
            txtField9 = new CtlSSTextBox();
            txtField8 = new CtlSSTextBox();
            txtField7 = new CtlSSTextBox();
            txtField6 = new CtlSSTextBox();
            txtField5 = new CtlSSTextBox();
            txtField4 = new CtlSSTextBox();
            txtField3 = new CtlSSTextBox();
            txtField2 = new CtlSSTextBox();
            txtField1 = new CtlSSTextBox();
            pnlReportWho = new System.Windows.Forms.Panel();
            cboReportWho = new System.Windows.Forms.ComboBox();
            lblReportWho = new System.Windows.Forms.Label();
            lblReportWhoDisplayText = new System.Windows.Forms.Label();
            pgLayout = new System.Windows.Forms.TabPage();
            pnlReportOptions = new System.Windows.Forms.Panel();
            lblCustomTitle3 = new System.Windows.Forms.Label();
            chkSeparateRowsWithALine = new System.Windows.Forms.CheckBox();
            chkTruncateText = new System.Windows.Forms.CheckBox();
            chkHeaderOnlyOnFirstPage = new System.Windows.Forms.CheckBox();
            lblCustomTitles = new System.Windows.Forms.Label();
            lblReportOptions = new System.Windows.Forms.Label();
            txtCustomTitle2 = new CtlSSTextBox();
            txtCustomTitle1 = new CtlSSTextBox();
            lblCustomTitle1 = new System.Windows.Forms.Label();
            lblCustomTitle2 = new System.Windows.Forms.Label();
            txtCustomTitle3 = new CtlSSTextBox();
            pnlReportSortingGrouping = new System.Windows.Forms.Panel();
            chkHideGroupCount = new System.Windows.Forms.CheckBox();
            lblGrouping = new System.Windows.Forms.Label();
            chkPageBreakOnGroupChange = new System.Windows.Forms.CheckBox();
            cboSortBy1 = new System.Windows.Forms.ComboBox();
            chkGroupByField1 = new System.Windows.Forms.CheckBox();
            cboSortBy3 = new System.Windows.Forms.ComboBox();
            chkSortBy1Descending = new System.Windows.Forms.CheckBox();
            lblSortBy3 = new System.Windows.Forms.Label();
            cboSortBy2 = new System.Windows.Forms.ComboBox();
            lblSortBy2 = new System.Windows.Forms.Label();
            lblSorting = new System.Windows.Forms.Label();
            chkSortBy2Descending = new System.Windows.Forms.CheckBox();
            lblSortBy1 = new System.Windows.Forms.Label();
            chkSortBy3Descending = new System.Windows.Forms.CheckBox();
            pnlLayout = new System.Windows.Forms.Panel();
            pnlReportLayout = new System.Windows.Forms.Panel();
            chkIncludeNoPhoto = new System.Windows.Forms.CheckBox();
            lblStartDate = new System.Windows.Forms.Label();
            txtStartDate = new CtlSSDateBox();
            lblPhotoSize = new System.Windows.Forms.Label();
            cboPhotoSize = new System.Windows.Forms.ComboBox();
            chkIncludePhotoDesc = new System.Windows.Forms.CheckBox();
            chkShowPhotoFrame = new System.Windows.Forms.CheckBox();
            cboLayout = new System.Windows.Forms.ComboBox();
            rdoLayoutSpecialized = new System.Windows.Forms.RadioButton();
            rdoLayoutLandscape = new System.Windows.Forms.RadioButton();
            rdoLayoutPortrait = new System.Windows.Forms.RadioButton();
            lblReportLayout = new System.Windows.Forms.Label();
            pgGraphing = new System.Windows.Forms.TabPage();
            chtRW = new CtlSSGraph();
            pnlTop = new System.Windows.Forms.Panel();
            cboReportCategory = new CtlSSComboList();
            lblReportName = new System.Windows.Forms.Label();
            txtReportName = new CtlSSTextBox();
            lblReportCategory = new System.Windows.Forms.Label();
            txtReportDescription = new CtlSSTextBox();
            lblDescription = new System.Windows.Forms.Label();
            pnlReportCommands = new System.Windows.Forms.Panel();
            pnlReportFontAndScale = new System.Windows.Forms.Panel();
            lblReportFontScale = new System.Windows.Forms.Label();
            cboReportFont = new System.Windows.Forms.ComboBox();
            cboReportFontScale = new System.Windows.Forms.ComboBox();
            lblReportFont = new System.Windows.Forms.Label();
            btnPreview = new CtlSSButton();
            pnlSidebarCommands.SuspendLayout();
            pnlReportsList.SuspendLayout();
            pnlLibraryCommands.SuspendLayout();
            pnlReportSettings.SuspendLayout();
            pnlReportSettingsScrollableSection.SuspendLayout();
            pnlTabs.SuspendLayout();
            tabReportWriter.SuspendLayout();
            pgContent.SuspendLayout();
            pnlReportColumns.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picPhoto).BeginInit();
            pnlReportWho.SuspendLayout();
            pgLayout.SuspendLayout();
            pnlReportOptions.SuspendLayout();
            pnlReportSortingGrouping.SuspendLayout();
            pnlLayout.SuspendLayout();
            pnlReportLayout.SuspendLayout();
            pgGraphing.SuspendLayout();
            pnlTop.SuspendLayout();
            pnlReportCommands.SuspendLayout();
            pnlReportFontAndScale.SuspendLayout();
            SuspendLayout();
            // 
            // btnExport
            // 
            btnExport.AlternateImage = null;
            btnExport.BackColor = Color.Transparent;
            btnExport.DefaultBorderColor = Color.White;
            btnExport.DisplayFocusCues = false;
            btnExport.Dock = DockStyle.Right;
            btnExport.FlatAppearance.BorderColor = Color.White;
            btnExport.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btnExport.FlatStyle = FlatStyle.Flat;
            btnExport.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnExport.Image = Resources.ExportToExcel_16x;
            btnExport.ImageAlign = ContentAlignment.TopCenter;
            btnExport.Location = new Point(698, 0);
            btnExport.Name = "btnExport";
            btnExport.OriginalImage = null;
            btnExport.Size = new Size(81, 52);
            btnExport.TabIndex = 2;
            btnExport.Text = "Export";
            btnExport.TextAlign = ContentAlignment.BottomCenter;
            toolTip1.SetToolTip(btnExport, "Export to Excel");
            btnExport.UseVisualStyleBackColor = false;
            btnExport.Click += btnExport_Click;
            // 
            // btnReportResetFont
            // 
            btnReportResetFont.AlternateImage = null;
            btnReportResetFont.BackColor = Color.Transparent;
            btnReportResetFont.DefaultBorderColor = Color.White;
            btnReportResetFont.DisplayFocusCues = false;
            btnReportResetFont.FlatAppearance.BorderColor = Color.White;
            btnReportResetFont.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            btnReportResetFont.FlatStyle = FlatStyle.Flat;
            btnReportResetFont.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnReportResetFont.Image = (Image)resources.GetObject("btnReportResetFont.Image");
            btnReportResetFont.Location = new Point(327, 21);
            btnReportResetFont.Name = "btnReportResetFont";
            btnReportResetFont.OriginalImage = null;
            btnReportResetFont.Size = new Size(23, 26);
            btnReportResetFont.TabIndex = 4;
            btnReportResetFont.TextAlign = ContentAlignment.BottomCenter;
            toolTip1.SetToolTip(btnReportResetFont, "Reset to the default font settings");
            btnReportResetFont.UseVisualStyleBackColor = false;
            btnReportResetFont.Click += btnReportResetFont_Click;
            // 
            // btnMailMerge
            // 
            btnMailMerge.AlternateImage = null;
            btnMailMerge.BackColor = Color.Transparent;
            btnMailMerge.DefaultBorderColor = Color.White;
            btnMailMerge.DisplayFocusCues = false;
            btnMailMerge.Dock = DockStyle.Right;
            btnMailMerge.FlatAppearance.BorderColor = Color.White;
            btnMailMerge.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btnMailMerge.FlatStyle = FlatStyle.Flat;
            btnMailMerge.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMailMerge.Image = (Image)resources.GetObject("btnMailMerge.Image");
            btnMailMerge.ImageAlign = ContentAlignment.TopCenter;
            btnMailMerge.Location = new Point(779, 0);
            btnMailMerge.Name = "btnMailMerge";
            btnMailMerge.OriginalImage = null;
            btnMailMerge.Size = new Size(81, 52);
            btnMailMerge.TabIndex = 3;
            btnMailMerge.Text = "Mail merge";
            btnMailMerge.TextAlign = ContentAlignment.BottomCenter;
            toolTip1.SetToolTip(btnMailMerge, "Create a mail merge");
            btnMailMerge.UseVisualStyleBackColor = false;
            btnMailMerge.Click += btnMailMerge_Click;
            // 
            // btnCopyReport
            // 
            btnCopyReport.AlternateImage = null;
            btnCopyReport.BackColor = Color.Transparent;
            btnCopyReport.DefaultBorderColor = Color.White;
            btnCopyReport.DisplayFocusCues = false;
            btnCopyReport.Dock = DockStyle.Left;
            btnCopyReport.FlatAppearance.BorderColor = Color.White;
            btnCopyReport.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btnCopyReport.FlatStyle = FlatStyle.Flat;
            btnCopyReport.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCopyReport.Image = Resources.Copy_16x;
            btnCopyReport.ImageAlign = ContentAlignment.TopCenter;
            btnCopyReport.Location = new Point(70, 0);
            btnCopyReport.Name = "btnCopyReport";
            btnCopyReport.OriginalImage = null;
            btnCopyReport.Size = new Size(70, 52);
            btnCopyReport.TabIndex = 1;
            btnCopyReport.Text = "Copy";
            btnCopyReport.TextAlign = ContentAlignment.BottomCenter;
            toolTip1.SetToolTip(btnCopyReport, "Copy the selected report");
            btnCopyReport.UseVisualStyleBackColor = false;
            btnCopyReport.Click += btnCopyReport_Click;
            // 
            // btnDeleteReport
            // 
            btnDeleteReport.AlternateImage = null;
            btnDeleteReport.BackColor = Color.Transparent;
            btnDeleteReport.DefaultBorderColor = Color.White;
            btnDeleteReport.DisplayFocusCues = false;
            btnDeleteReport.Dock = DockStyle.Right;
            btnDeleteReport.FlatAppearance.BorderColor = Color.White;
            btnDeleteReport.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btnDeleteReport.FlatStyle = FlatStyle.Flat;
            btnDeleteReport.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDeleteReport.Image = Resources.Delete_16x;
            btnDeleteReport.ImageAlign = ContentAlignment.TopCenter;
            btnDeleteReport.Location = new Point(152, 0);
            btnDeleteReport.Name = "btnDeleteReport";
            btnDeleteReport.OriginalImage = null;
            btnDeleteReport.Size = new Size(70, 52);
            btnDeleteReport.TabIndex = 2;
            btnDeleteReport.Text = "Delete";
            btnDeleteReport.TextAlign = ContentAlignment.BottomCenter;
            toolTip1.SetToolTip(btnDeleteReport, "Delete the selected report");
            btnDeleteReport.UseVisualStyleBackColor = false;
            btnDeleteReport.Click += btnDeleteReport_Click;
            // 
            // btnAddReport
            // 
            btnAddReport.AlternateImage = null;
            btnAddReport.BackColor = Color.Transparent;
            btnAddReport.DefaultBorderColor = Color.White;
            btnAddReport.DisplayFocusCues = false;
            btnAddReport.Dock = DockStyle.Left;
            btnAddReport.FlatAppearance.BorderColor = Color.White;
            btnAddReport.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btnAddReport.FlatStyle = FlatStyle.Flat;
            btnAddReport.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAddReport.Image = Resources.Add_16x;
            btnAddReport.ImageAlign = ContentAlignment.TopCenter;
            btnAddReport.Location = new Point(0, 0);
            btnAddReport.Name = "btnAddReport";
            btnAddReport.OriginalImage = null;
            btnAddReport.Size = new Size(70, 52);
            btnAddReport.TabIndex = 0;
            btnAddReport.Text = "Add";
            btnAddReport.TextAlign = ContentAlignment.BottomCenter;
            toolTip1.SetToolTip(btnAddReport, "Add a new report");
            btnAddReport.UseVisualStyleBackColor = false;
            btnAddReport.Click += btnAddReport_Click;
            // 
            // btnSaveReport
            // 
            btnSaveReport.AlternateImage = null;
            btnSaveReport.BackColor = Color.Transparent;
            btnSaveReport.DefaultBorderColor = Color.White;
            btnSaveReport.DisplayFocusCues = false;
            btnSaveReport.Dock = DockStyle.Right;
            btnSaveReport.FlatAppearance.BorderColor = Color.White;
            btnSaveReport.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            btnSaveReport.FlatStyle = FlatStyle.Flat;
            btnSaveReport.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSaveReport.Image = Resources.Save_clear_16x;
            btnSaveReport.ImageAlign = ContentAlignment.TopCenter;
            btnSaveReport.Location = new Point(222, 0);
            btnSaveReport.Name = "btnSaveReport";
            btnSaveReport.OriginalImage = null;
            btnSaveReport.Size = new Size(71, 52);
            btnSaveReport.TabIndex = 3;
            btnSaveReport.Text = "Save";
            btnSaveReport.TextAlign = ContentAlignment.BottomCenter;
            toolTip1.SetToolTip(btnSaveReport, "Save this report");
            btnSaveReport.UseVisualStyleBackColor = false;
            btnSaveReport.Click += btnSaveReport_Click;
            // 
            // btnMDIParentOnOff
            // 
            btnMDIParentOnOff.AlternateImage = null;
            btnMDIParentOnOff.BackColor = Color.Transparent;
            btnMDIParentOnOff.DefaultBorderColor = Color.WhiteSmoke;
            btnMDIParentOnOff.DisplayFocusCues = false;
            btnMDIParentOnOff.Dock = DockStyle.Top;
            btnMDIParentOnOff.FlatAppearance.BorderColor = Color.WhiteSmoke;
            btnMDIParentOnOff.FlatAppearance.MouseOverBackColor = Color.White;
            btnMDIParentOnOff.FlatStyle = FlatStyle.Flat;
            btnMDIParentOnOff.ImageIndex = 0;
            btnMDIParentOnOff.ImageList = imageList16x16;
            btnMDIParentOnOff.Location = new Point(0, 145);
            btnMDIParentOnOff.Name = "btnMDIParentOnOff";
            btnMDIParentOnOff.OriginalImage = null;
            btnMDIParentOnOff.Size = new Size(35, 36);
            btnMDIParentOnOff.TabIndex = 3;
            toolTip1.SetToolTip(btnMDIParentOnOff, "Float the window (so you can drag it to another monitor)");
            btnMDIParentOnOff.UseVisualStyleBackColor = false;
            btnMDIParentOnOff.Click += btnMDIParentOnOff_Click;
            // 
            // imageList16x16
            // 
            imageList16x16.ImageStream = (ImageListStreamer)resources.GetObject("imageList16x16.ImageStream");
            imageList16x16.TransparentColor = Color.Magenta;
            imageList16x16.Images.SetKeyName(0, "Float_start.bmp");
            imageList16x16.Images.SetKeyName(1, "DockTo_16x.bmp");
            imageList16x16.Images.SetKeyName(2, "Float_stop.bmp");
            imageList16x16.Images.SetKeyName(3, "Graph.bmp");
            // 
            // btnHelp
            // 
            btnHelp.AlternateImage = null;
            btnHelp.BackColor = Color.Transparent;
            btnHelp.DefaultBorderColor = Color.WhiteSmoke;
            btnHelp.DisplayFocusCues = false;
            btnHelp.Dock = DockStyle.Top;
            btnHelp.FlatAppearance.BorderColor = Color.WhiteSmoke;
            btnHelp.FlatAppearance.MouseOverBackColor = Color.White;
            btnHelp.FlatStyle = FlatStyle.Flat;
            btnHelp.Image = Resources.Help_16x;
            btnHelp.Location = new Point(0, 12);
            btnHelp.Name = "btnHelp";
            btnHelp.OriginalImage = null;
            btnHelp.Size = new Size(35, 36);
            btnHelp.TabIndex = 0;
            toolTip1.SetToolTip(btnHelp, "Show help");
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += btnHelp_Click;
            // 
            // btnCancelProgressBar
            // 
            btnCancelProgressBar.AlternateImage = null;
            btnCancelProgressBar.BackColor = Color.Transparent;
            btnCancelProgressBar.DefaultBorderColor = Color.WhiteSmoke;
            btnCancelProgressBar.DisplayFocusCues = false;
            btnCancelProgressBar.Dock = DockStyle.Bottom;
            btnCancelProgressBar.FlatAppearance.BorderColor = Color.WhiteSmoke;
            btnCancelProgressBar.FlatAppearance.MouseOverBackColor = Color.White;
            btnCancelProgressBar.FlatStyle = FlatStyle.Flat;
            btnCancelProgressBar.Image = (Image)resources.GetObject("btnCancelProgressBar.Image");
            btnCancelProgressBar.Location = new Point(0, 595);
            btnCancelProgressBar.Name = "btnCancelProgressBar";
            btnCancelProgressBar.OriginalImage = null;
            btnCancelProgressBar.Size = new Size(35, 36);
            btnCancelProgressBar.TabIndex = 5;
            toolTip1.SetToolTip(btnCancelProgressBar, "Stop gathering informaiton");
            btnCancelProgressBar.UseVisualStyleBackColor = false;
            btnCancelProgressBar.Visible = false;
            btnCancelProgressBar.Click += btnCancelProgressBar_Click;
            // 
            // chkOneEntryPerHousehold
            // 
            chkOneEntryPerHousehold.AutoSize = true;
            chkOneEntryPerHousehold.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkOneEntryPerHousehold.Location = new Point(692, 25);
            chkOneEntryPerHousehold.Name = "chkOneEntryPerHousehold";
            chkOneEntryPerHousehold.Size = new Size(211, 20);
            chkOneEntryPerHousehold.TabIndex = 8;
            chkOneEntryPerHousehold.Text = "One per household (head only)";
            toolTip1.SetToolTip(chkOneEntryPerHousehold, "Print for just the head of household");
            chkOneEntryPerHousehold.UseVisualStyleBackColor = true;
            chkOneEntryPerHousehold.CheckedChanged += chkOneEntryPerHousehold_CheckedChanged;
            // 
            // chkShowSelectionWindowForEachField
            // 
            chkShowSelectionWindowForEachField.AutoSize = true;
            chkShowSelectionWindowForEachField.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkShowSelectionWindowForEachField.Location = new Point(472, 45);
            chkShowSelectionWindowForEachField.Name = "chkShowSelectionWindowForEachField";
            chkShowSelectionWindowForEachField.Size = new Size(284, 20);
            chkShowSelectionWindowForEachField.TabIndex = 2;
            chkShowSelectionWindowForEachField.Text = "Select a different event or fund for each field";
            toolTip1.SetToolTip(chkShowSelectionWindowForEachField, resources.GetString("chkShowSelectionWindowForEachField.ToolTip"));
            chkShowSelectionWindowForEachField.UseVisualStyleBackColor = true;
            chkShowSelectionWindowForEachField.CheckedChanged += chkShowSelectionWindowForEachField_CheckedChanged;
            // 
            // btnCreateGraph
            // 
            btnCreateGraph.AlternateImage = null;
            btnCreateGraph.BackColor = Color.Transparent;
            btnCreateGraph.DefaultBorderColor = Color.White;
            btnCreateGraph.DisplayFocusCues = false;
            btnCreateGraph.Dock = DockStyle.Right;
            btnCreateGraph.FlatAppearance.BorderColor = Color.White;
            btnCreateGraph.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btnCreateGraph.FlatStyle = FlatStyle.Flat;
            btnCreateGraph.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCreateGraph.Image = Resources.Graph_16x;
            btnCreateGraph.ImageAlign = ContentAlignment.TopCenter;
            btnCreateGraph.Location = new Point(617, 0);
            btnCreateGraph.Name = "btnCreateGraph";
            btnCreateGraph.OriginalImage = null;
            btnCreateGraph.Size = new Size(81, 52);
            btnCreateGraph.TabIndex = 1;
            btnCreateGraph.Text = "&Graph";
            btnCreateGraph.TextAlign = ContentAlignment.BottomCenter;
            toolTip1.SetToolTip(btnCreateGraph, "Create a graph on the selected field(s)");
            btnCreateGraph.UseVisualStyleBackColor = false;
            btnCreateGraph.Click += btnCreateGraph_Click;
            // 
            // pnlSidebarCommands
            // 
            pnlSidebarCommands.BackColor = Color.WhiteSmoke;
            pnlSidebarCommands.Controls.Add(wpfHostProgressBar);
            pnlSidebarCommands.Controls.Add(btnMDIParentOnOff);
            pnlSidebarCommands.Controls.Add(lblSpacer2);
            pnlSidebarCommands.Controls.Add(btnHelp);
            pnlSidebarCommands.Controls.Add(lblSpacer1);
            pnlSidebarCommands.Controls.Add(btnCancelProgressBar);
            pnlSidebarCommands.Dock = DockStyle.Right;
            pnlSidebarCommands.Location = new Point(1249, 0);
            pnlSidebarCommands.Name = "pnlSidebarCommands";
            pnlSidebarCommands.Size = new Size(35, 631);
            pnlSidebarCommands.TabIndex = 3;
            // 
            // wpfHostProgressBar
            // 
            wpfHostProgressBar.BackColor = Color.WhiteSmoke;
            wpfHostProgressBar.Dock = DockStyle.Bottom;
            wpfHostProgressBar.Location = new Point(0, 364);
            wpfHostProgressBar.Name = "wpfHostProgressBar";
            wpfHostProgressBar.Size = new Size(35, 231);
            wpfHostProgressBar.TabIndex = 4;
            wpfHostProgressBar.Visible = false;
            wpfHostProgressBar.Child = ctlSSProgressBar1;
            // 
            // lblSpacer2
            // 
            lblSpacer2.BackColor = Color.WhiteSmoke;
            lblSpacer2.Dock = DockStyle.Top;
            lblSpacer2.Location = new Point(0, 48);
            lblSpacer2.Name = "lblSpacer2";
            lblSpacer2.Size = new Size(35, 97);
            lblSpacer2.TabIndex = 1;
            // 
            // lblSpacer1
            // 
            lblSpacer1.BackColor = Color.Transparent;
            lblSpacer1.Dock = DockStyle.Top;
            lblSpacer1.Location = new Point(0, 0);
            lblSpacer1.Name = "lblSpacer1";
            lblSpacer1.Size = new Size(35, 12);
            lblSpacer1.TabIndex = 9;
            // 
            // pnlReportsList
            // 
            pnlReportsList.BackColor = Color.White;
            pnlReportsList.BorderStyle = BorderStyle.Fixed3D;
            pnlReportsList.Controls.Add(pnlLibraryCommands);
            pnlReportsList.Controls.Add(lboReportsList);
            pnlReportsList.Controls.Add(lblReports);
            pnlReportsList.Dock = DockStyle.Left;
            pnlReportsList.Location = new Point(0, 0);
            pnlReportsList.Name = "pnlReportsList";
            pnlReportsList.Padding = new Padding(0, 0, 0, 5);
            pnlReportsList.Size = new Size(297, 631);
            pnlReportsList.TabIndex = 0;
            // 
            // pnlLibraryCommands
            // 
            pnlLibraryCommands.Controls.Add(btnCopyReport);
            pnlLibraryCommands.Controls.Add(btnDeleteReport);
            pnlLibraryCommands.Controls.Add(btnAddReport);
            pnlLibraryCommands.Controls.Add(btnSaveReport);
            pnlLibraryCommands.Dock = DockStyle.Bottom;
            pnlLibraryCommands.Location = new Point(0, 570);
            pnlLibraryCommands.Name = "pnlLibraryCommands";
            pnlLibraryCommands.Size = new Size(293, 52);
            pnlLibraryCommands.TabIndex = 2;
            // 
            // lboReportsList
            // 
            lboReportsList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lboReportsList.BorderStyle = BorderStyle.None;
            lboReportsList.FormattingEnabled = true;
            lboReportsList.ItemHeight = 16;
            lboReportsList.Location = new Point(0, 30);
            lboReportsList.Name = "lboReportsList";
            lboReportsList.Size = new Size(293, 512);
            lboReportsList.Sorted = true;
            lboReportsList.TabIndex = 1;
            lboReportsList.SelectedIndexChanged += lboReportsList_SelectedIndexChanged;
            lboReportsList.KeyPress += lboReportsList_KeyPress;
            // 
            // lblReports
            // 
            lblReports.BackColor = Color.DimGray;
            lblReports.Dock = DockStyle.Top;
            lblReports.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReports.ForeColor = Color.White;
            lblReports.Location = new Point(0, 0);
            lblReports.Name = "lblReports";
            lblReports.Padding = new Padding(3, 0, 0, 0);
            lblReports.Size = new Size(293, 30);
            lblReports.TabIndex = 0;
            lblReports.Text = "Saved reports";
            lblReports.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlReportSettings
            // 
            pnlReportSettings.BackColor = Color.White;
            pnlReportSettings.Controls.Add(pnlReportSettingsScrollableSection);
            pnlReportSettings.Controls.Add(pnlReportCommands);
            pnlReportSettings.Dock = DockStyle.Fill;
            pnlReportSettings.Location = new Point(297, 0);
            pnlReportSettings.Name = "pnlReportSettings";
            pnlReportSettings.Padding = new Padding(0, 0, 0, 5);
            pnlReportSettings.Size = new Size(952, 631);
            pnlReportSettings.TabIndex = 5;
            // 
            // pnlReportSettingsScrollableSection
            // 
            pnlReportSettingsScrollableSection.AutoScroll = true;
            pnlReportSettingsScrollableSection.Controls.Add(pnlTabs);
            pnlReportSettingsScrollableSection.Controls.Add(pnlTop);
            pnlReportSettingsScrollableSection.Dock = DockStyle.Fill;
            pnlReportSettingsScrollableSection.Location = new Point(0, 0);
            pnlReportSettingsScrollableSection.Name = "pnlReportSettingsScrollableSection";
            pnlReportSettingsScrollableSection.Size = new Size(952, 574);
            pnlReportSettingsScrollableSection.TabIndex = 0;
            // 
            // pnlTabs
            // 
            pnlTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlTabs.Controls.Add(tabReportWriter);
            pnlTabs.Location = new Point(0, 109);
            pnlTabs.Name = "pnlTabs";
            pnlTabs.Size = new Size(952, 462);
            pnlTabs.TabIndex = 9;
            // 
            // tabReportWriter
            // 
            tabReportWriter.Controls.Add(pgContent);
            tabReportWriter.Controls.Add(pgLayout);
            tabReportWriter.Controls.Add(pgGraphing);
            tabReportWriter.Dock = DockStyle.Fill;
            tabReportWriter.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabReportWriter.ItemSize = new Size(250, 32);
            tabReportWriter.Location = new Point(0, 0);
            tabReportWriter.Name = "tabReportWriter";
            tabReportWriter.SelectedIndex = 0;
            tabReportWriter.Size = new Size(952, 462);
            tabReportWriter.SizeMode = TabSizeMode.Fixed;
            tabReportWriter.TabIndex = 0;
            // 
            // pgContent
            // 
            pgContent.Controls.Add(chkShowSelectionWindowForEachField);
            pgContent.Controls.Add(chkOneContributorPerEnv);
            pgContent.Controls.Add(pnlReportColumns);
            pgContent.Controls.Add(pnlReportWho);
            pgContent.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pgContent.Location = new Point(4, 36);
            pgContent.Name = "pgContent";
            pgContent.Padding = new Padding(3);
            pgContent.Size = new Size(944, 422);
            pgContent.TabIndex = 1;
            pgContent.Text = "Content";
            pgContent.UseVisualStyleBackColor = true;
            // 
            // chkOneContributorPerEnv
            // 
            chkOneContributorPerEnv.AutoSize = true;
            chkOneContributorPerEnv.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkOneContributorPerEnv.Location = new Point(472, 17);
            chkOneContributorPerEnv.Name = "chkOneContributorPerEnv";
            chkOneContributorPerEnv.Size = new Size(291, 20);
            chkOneContributorPerEnv.TabIndex = 1;
            chkOneContributorPerEnv.Text = "Only show one contributor for joint envelopes";
            chkOneContributorPerEnv.UseVisualStyleBackColor = true;
            chkOneContributorPerEnv.CheckedChanged += chkOneContributorPerEnv_CheckedChanged;
            // 
            // pnlReportColumns
            // 
            pnlReportColumns.BackColor = Color.White;
            pnlReportColumns.Controls.Add(groupBox1);
            pnlReportColumns.Controls.Add(picPhoto);
            pnlReportColumns.Controls.Add(lblField10);
            pnlReportColumns.Controls.Add(lblField9);
            pnlReportColumns.Controls.Add(lblField8);
            pnlReportColumns.Controls.Add(lblField7);
            pnlReportColumns.Controls.Add(lblField6);
            pnlReportColumns.Controls.Add(lblField5);
            pnlReportColumns.Controls.Add(lblField4);
            pnlReportColumns.Controls.Add(lblField3);
            pnlReportColumns.Controls.Add(lblField2);
            pnlReportColumns.Controls.Add(lblField1);
            pnlReportColumns.Controls.Add(txtColumnHeading10);
            pnlReportColumns.Controls.Add(txtColumnHeading9);
            pnlReportColumns.Controls.Add(txtColumnHeading8);
            pnlReportColumns.Controls.Add(txtColumnHeading7);
            pnlReportColumns.Controls.Add(txtColumnHeading6);
            pnlReportColumns.Controls.Add(txtColumnHeading5);
            pnlReportColumns.Controls.Add(txtColumnHeading4);
            pnlReportColumns.Controls.Add(txtColumnHeading3);
            pnlReportColumns.Controls.Add(txtColumnHeading2);
            pnlReportColumns.Controls.Add(lblColHeading);
            pnlReportColumns.Controls.Add(txtColumnHeading1);
            pnlReportColumns.Controls.Add(lblWhat);
            pnlReportColumns.Controls.Add(txtField10);
            pnlReportColumns.Controls.Add(txtField9);
            pnlReportColumns.Controls.Add(txtField8);
            pnlReportColumns.Controls.Add(txtField7);
            pnlReportColumns.Controls.Add(txtField6);
            pnlReportColumns.Controls.Add(txtField5);
            pnlReportColumns.Controls.Add(txtField4);
            pnlReportColumns.Controls.Add(txtField3);
            pnlReportColumns.Controls.Add(txtField2);
            pnlReportColumns.Controls.Add(txtField1);
            pnlReportColumns.Location = new Point(1, 91);
            pnlReportColumns.Name = "pnlReportColumns";
            pnlReportColumns.Size = new Size(923, 327);
            pnlReportColumns.TabIndex = 3;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lblGraphing);
            groupBox1.Controls.Add(cboGraphFieldA);
            groupBox1.Controls.Add(lblGraphTitleBottom);
            groupBox1.Controls.Add(txtGraphTitle3);
            groupBox1.Controls.Add(lblGraphFieldB);
            groupBox1.Controls.Add(lblGraphTitleLeft);
            groupBox1.Controls.Add(cboGraphFieldB);
            groupBox1.Controls.Add(lblGraphTitleTop);
            groupBox1.Controls.Add(lblGraphTitle);
            groupBox1.Controls.Add(txtGraphTitle1);
            groupBox1.Controls.Add(lblGraphFieldA);
            groupBox1.Controls.Add(txtGraphTitle2);
            groupBox1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox1.Location = new Point(630, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(273, 244);
            groupBox1.TabIndex = 21;
            groupBox1.TabStop = false;
            groupBox1.Text = "Graphing";
            // 
            // lblGraphing
            // 
            lblGraphing.AutoSize = true;
            lblGraphing.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGraphing.ForeColor = Color.Black;
            lblGraphing.Location = new Point(69, 22);
            lblGraphing.Name = "lblGraphing";
            lblGraphing.Size = new Size(89, 14);
            lblGraphing.TabIndex = 0;
            lblGraphing.Text = "Fields to graph";
            lblGraphing.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboGraphFieldA
            // 
            cboGraphFieldA.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGraphFieldA.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboGraphFieldA.FormattingEnabled = true;
            cboGraphFieldA.Location = new Point(72, 40);
            cboGraphFieldA.Name = "cboGraphFieldA";
            cboGraphFieldA.Size = new Size(142, 24);
            cboGraphFieldA.TabIndex = 2;
            cboGraphFieldA.SelectedIndexChanged += cboGraphFieldA_SelectedIndexChanged;
            // 
            // lblGraphTitleBottom
            // 
            lblGraphTitleBottom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGraphTitleBottom.ForeColor = Color.Black;
            lblGraphTitleBottom.Location = new Point(1, 195);
            lblGraphTitleBottom.Name = "lblGraphTitleBottom";
            lblGraphTitleBottom.Size = new Size(65, 18);
            lblGraphTitleBottom.TabIndex = 10;
            lblGraphTitleBottom.Text = "Bottom";
            lblGraphTitleBottom.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtGraphTitle3
            // 
            txtGraphTitle3.BackColor = Color.White;
            txtGraphTitle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtGraphTitle3.ForeColor = Color.Black;
            txtGraphTitle3.Location = new Point(72, 193);
            txtGraphTitle3.MaxLength = 80;
            txtGraphTitle3.Name = "txtGraphTitle3";
            txtGraphTitle3.Size = new Size(165, 22);
            txtGraphTitle3.TabIndex = 11;
            txtGraphTitle3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtGraphTitle3.TextChanged += txtGraphTitle3_TextChanged;
            // 
            // lblGraphFieldB
            // 
            lblGraphFieldB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGraphFieldB.ForeColor = Color.Black;
            lblGraphFieldB.Location = new Point(1, 73);
            lblGraphFieldB.Name = "lblGraphFieldB";
            lblGraphFieldB.Size = new Size(65, 18);
            lblGraphFieldB.TabIndex = 3;
            lblGraphFieldB.Text = "Second";
            lblGraphFieldB.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblGraphTitleLeft
            // 
            lblGraphTitleLeft.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGraphTitleLeft.ForeColor = Color.Black;
            lblGraphTitleLeft.Location = new Point(1, 166);
            lblGraphTitleLeft.Name = "lblGraphTitleLeft";
            lblGraphTitleLeft.Size = new Size(65, 18);
            lblGraphTitleLeft.TabIndex = 8;
            lblGraphTitleLeft.Text = "Left";
            lblGraphTitleLeft.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboGraphFieldB
            // 
            cboGraphFieldB.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGraphFieldB.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboGraphFieldB.FormattingEnabled = true;
            cboGraphFieldB.Location = new Point(72, 70);
            cboGraphFieldB.Name = "cboGraphFieldB";
            cboGraphFieldB.Size = new Size(142, 24);
            cboGraphFieldB.TabIndex = 4;
            cboGraphFieldB.SelectedIndexChanged += cboGraphFieldB_SelectedIndexChanged;
            // 
            // lblGraphTitleTop
            // 
            lblGraphTitleTop.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGraphTitleTop.ForeColor = Color.Black;
            lblGraphTitleTop.Location = new Point(1, 138);
            lblGraphTitleTop.Name = "lblGraphTitleTop";
            lblGraphTitleTop.Size = new Size(65, 18);
            lblGraphTitleTop.TabIndex = 6;
            lblGraphTitleTop.Text = "Top";
            lblGraphTitleTop.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblGraphTitle
            // 
            lblGraphTitle.AutoSize = true;
            lblGraphTitle.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGraphTitle.ForeColor = Color.Black;
            lblGraphTitle.Location = new Point(69, 119);
            lblGraphTitle.Name = "lblGraphTitle";
            lblGraphTitle.Size = new Size(71, 14);
            lblGraphTitle.TabIndex = 5;
            lblGraphTitle.Text = "Graph titles";
            lblGraphTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtGraphTitle1
            // 
            txtGraphTitle1.BackColor = Color.White;
            txtGraphTitle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtGraphTitle1.ForeColor = Color.Black;
            txtGraphTitle1.Location = new Point(72, 136);
            txtGraphTitle1.MaxLength = 80;
            txtGraphTitle1.Name = "txtGraphTitle1";
            txtGraphTitle1.Size = new Size(165, 22);
            txtGraphTitle1.TabIndex = 7;
            txtGraphTitle1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtGraphTitle1.TextChanged += txtGraphTitle1_TextChanged;
            // 
            // lblGraphFieldA
            // 
            lblGraphFieldA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGraphFieldA.ForeColor = Color.Black;
            lblGraphFieldA.Location = new Point(1, 43);
            lblGraphFieldA.Name = "lblGraphFieldA";
            lblGraphFieldA.Size = new Size(65, 18);
            lblGraphFieldA.TabIndex = 1;
            lblGraphFieldA.Text = "First";
            lblGraphFieldA.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtGraphTitle2
            // 
            txtGraphTitle2.BackColor = Color.White;
            txtGraphTitle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtGraphTitle2.ForeColor = Color.Black;
            txtGraphTitle2.Location = new Point(72, 164);
            txtGraphTitle2.MaxLength = 80;
            txtGraphTitle2.Name = "txtGraphTitle2";
            txtGraphTitle2.Size = new Size(165, 22);
            txtGraphTitle2.TabIndex = 9;
            txtGraphTitle2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtGraphTitle2.TextChanged += txtGraphTitle2_TextChanged;
            // 
            // picPhoto
            // 
            picPhoto.Location = new Point(515, 24);
            picPhoto.Name = "picPhoto";
            picPhoto.Size = new Size(100, 50);
            picPhoto.SizeMode = PictureBoxSizeMode.AutoSize;
            picPhoto.TabIndex = 43;
            picPhoto.TabStop = false;
            picPhoto.Visible = false;
            // 
            // lblField10
            // 
            lblField10.AutoSize = true;
            lblField10.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField10.ForeColor = Color.Black;
            lblField10.Location = new Point(15, 283);
            lblField10.Name = "lblField10";
            lblField10.Size = new Size(22, 14);
            lblField10.TabIndex = 42;
            lblField10.Text = "10.";
            lblField10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblField9
            // 
            lblField9.AutoSize = true;
            lblField9.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField9.ForeColor = Color.Black;
            lblField9.Location = new Point(15, 255);
            lblField9.Name = "lblField9";
            lblField9.Size = new Size(16, 14);
            lblField9.TabIndex = 38;
            lblField9.Text = "9.";
            lblField9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblField8
            // 
            lblField8.AutoSize = true;
            lblField8.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField8.ForeColor = Color.Black;
            lblField8.Location = new Point(15, 227);
            lblField8.Name = "lblField8";
            lblField8.Size = new Size(16, 14);
            lblField8.TabIndex = 34;
            lblField8.Text = "8.";
            lblField8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblField7
            // 
            lblField7.AutoSize = true;
            lblField7.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField7.ForeColor = Color.Black;
            lblField7.Location = new Point(15, 199);
            lblField7.Name = "lblField7";
            lblField7.Size = new Size(16, 14);
            lblField7.TabIndex = 30;
            lblField7.Text = "7.";
            lblField7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblField6
            // 
            lblField6.AutoSize = true;
            lblField6.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField6.ForeColor = Color.Black;
            lblField6.Location = new Point(15, 170);
            lblField6.Name = "lblField6";
            lblField6.Size = new Size(16, 14);
            lblField6.TabIndex = 26;
            lblField6.Text = "6.";
            lblField6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblField5
            // 
            lblField5.AutoSize = true;
            lblField5.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField5.ForeColor = Color.Black;
            lblField5.Location = new Point(15, 143);
            lblField5.Name = "lblField5";
            lblField5.Size = new Size(16, 14);
            lblField5.TabIndex = 22;
            lblField5.Text = "5.";
            lblField5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblField4
            // 
            lblField4.AutoSize = true;
            lblField4.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField4.ForeColor = Color.Black;
            lblField4.Location = new Point(15, 115);
            lblField4.Name = "lblField4";
            lblField4.Size = new Size(16, 14);
            lblField4.TabIndex = 18;
            lblField4.Text = "4.";
            lblField4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblField3
            // 
            lblField3.AutoSize = true;
            lblField3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField3.ForeColor = Color.Black;
            lblField3.Location = new Point(15, 87);
            lblField3.Name = "lblField3";
            lblField3.Size = new Size(16, 14);
            lblField3.TabIndex = 14;
            lblField3.Text = "3.";
            lblField3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblField2
            // 
            lblField2.AutoSize = true;
            lblField2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField2.ForeColor = Color.Black;
            lblField2.Location = new Point(15, 60);
            lblField2.Name = "lblField2";
            lblField2.Size = new Size(16, 14);
            lblField2.TabIndex = 10;
            lblField2.Text = "2.";
            lblField2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblField1
            // 
            lblField1.AutoSize = true;
            lblField1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblField1.ForeColor = Color.Black;
            lblField1.Location = new Point(15, 31);
            lblField1.Name = "lblField1";
            lblField1.Size = new Size(16, 14);
            lblField1.TabIndex = 6;
            lblField1.Text = "1.";
            lblField1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtColumnHeading10
            // 
            txtColumnHeading10.BackColor = Color.White;
            txtColumnHeading10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading10.ForeColor = Color.Black;
            txtColumnHeading10.Location = new Point(294, 279);
            txtColumnHeading10.MaxLength = 50;
            txtColumnHeading10.Name = "txtColumnHeading10";
            txtColumnHeading10.Size = new Size(201, 22);
            txtColumnHeading10.TabIndex = 20;
            txtColumnHeading10.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading10.TextChanged += txtColumnHeading10_TextChanged;
            // 
            // txtColumnHeading9
            // 
            txtColumnHeading9.BackColor = Color.White;
            txtColumnHeading9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading9.ForeColor = Color.Black;
            txtColumnHeading9.Location = new Point(294, 251);
            txtColumnHeading9.MaxLength = 50;
            txtColumnHeading9.Name = "txtColumnHeading9";
            txtColumnHeading9.Size = new Size(201, 22);
            txtColumnHeading9.TabIndex = 18;
            txtColumnHeading9.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading9.TextChanged += txtColumnHeading9_TextChanged;
            // 
            // txtColumnHeading8
            // 
            txtColumnHeading8.BackColor = Color.White;
            txtColumnHeading8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading8.ForeColor = Color.Black;
            txtColumnHeading8.Location = new Point(294, 223);
            txtColumnHeading8.MaxLength = 50;
            txtColumnHeading8.Name = "txtColumnHeading8";
            txtColumnHeading8.Size = new Size(201, 22);
            txtColumnHeading8.TabIndex = 16;
            txtColumnHeading8.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading8.TextChanged += txtColumnHeading8_TextChanged;
            // 
            // txtColumnHeading7
            // 
            txtColumnHeading7.BackColor = Color.White;
            txtColumnHeading7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading7.ForeColor = Color.Black;
            txtColumnHeading7.Location = new Point(294, 195);
            txtColumnHeading7.MaxLength = 50;
            txtColumnHeading7.Name = "txtColumnHeading7";
            txtColumnHeading7.Size = new Size(201, 22);
            txtColumnHeading7.TabIndex = 14;
            txtColumnHeading7.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading7.TextChanged += txtColumnHeading7_TextChanged;
            // 
            // txtColumnHeading6
            // 
            txtColumnHeading6.BackColor = Color.White;
            txtColumnHeading6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading6.ForeColor = Color.Black;
            txtColumnHeading6.Location = new Point(294, 167);
            txtColumnHeading6.MaxLength = 50;
            txtColumnHeading6.Name = "txtColumnHeading6";
            txtColumnHeading6.Size = new Size(201, 22);
            txtColumnHeading6.TabIndex = 12;
            txtColumnHeading6.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading6.TextChanged += txtColumnHeading6_TextChanged;
            // 
            // txtColumnHeading5
            // 
            txtColumnHeading5.BackColor = Color.White;
            txtColumnHeading5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading5.ForeColor = Color.Black;
            txtColumnHeading5.Location = new Point(294, 139);
            txtColumnHeading5.MaxLength = 50;
            txtColumnHeading5.Name = "txtColumnHeading5";
            txtColumnHeading5.Size = new Size(201, 22);
            txtColumnHeading5.TabIndex = 10;
            txtColumnHeading5.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading5.TextChanged += txtColumnHeading5_TextChanged;
            // 
            // txtColumnHeading4
            // 
            txtColumnHeading4.BackColor = Color.White;
            txtColumnHeading4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading4.ForeColor = Color.Black;
            txtColumnHeading4.Location = new Point(294, 111);
            txtColumnHeading4.MaxLength = 50;
            txtColumnHeading4.Name = "txtColumnHeading4";
            txtColumnHeading4.Size = new Size(201, 22);
            txtColumnHeading4.TabIndex = 8;
            txtColumnHeading4.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading4.TextChanged += txtColumnHeading4_TextChanged;
            // 
            // txtColumnHeading3
            // 
            txtColumnHeading3.BackColor = Color.White;
            txtColumnHeading3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading3.ForeColor = Color.Black;
            txtColumnHeading3.Location = new Point(294, 83);
            txtColumnHeading3.MaxLength = 50;
            txtColumnHeading3.Name = "txtColumnHeading3";
            txtColumnHeading3.Size = new Size(201, 22);
            txtColumnHeading3.TabIndex = 6;
            txtColumnHeading3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading3.TextChanged += txtColumnHeading3_TextChanged;
            // 
            // txtColumnHeading2
            // 
            txtColumnHeading2.BackColor = Color.White;
            txtColumnHeading2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading2.ForeColor = Color.Black;
            txtColumnHeading2.Location = new Point(294, 55);
            txtColumnHeading2.MaxLength = 50;
            txtColumnHeading2.Name = "txtColumnHeading2";
            txtColumnHeading2.Size = new Size(201, 22);
            txtColumnHeading2.TabIndex = 4;
            txtColumnHeading2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading2.TextChanged += txtColumnHeading2_TextChanged;
            // 
            // lblColHeading
            // 
            lblColHeading.AutoSize = true;
            lblColHeading.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblColHeading.ForeColor = Color.Black;
            lblColHeading.Location = new Point(291, 10);
            lblColHeading.Name = "lblColHeading";
            lblColHeading.Size = new Size(97, 14);
            lblColHeading.TabIndex = 4;
            lblColHeading.Text = "Column heading";
            lblColHeading.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtColumnHeading1
            // 
            txtColumnHeading1.BackColor = Color.White;
            txtColumnHeading1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColumnHeading1.ForeColor = Color.Black;
            txtColumnHeading1.Location = new Point(294, 27);
            txtColumnHeading1.MaxLength = 50;
            txtColumnHeading1.Name = "txtColumnHeading1";
            txtColumnHeading1.Size = new Size(201, 22);
            txtColumnHeading1.TabIndex = 2;
            txtColumnHeading1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtColumnHeading1.TextChanged += txtColumnHeading1_TextChanged;
            // 
            // lblWhat
            // 
            lblWhat.AutoSize = true;
            lblWhat.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWhat.ForeColor = Color.Blue;
            lblWhat.Location = new Point(36, 10);
            lblWhat.Name = "lblWhat";
            lblWhat.Size = new Size(202, 14);
            lblWhat.TabIndex = 0;
            lblWhat.Text = "Fields / columns       (click to select)";
            lblWhat.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtField10
            // 
            txtField10.BackColor = Color.Honeydew;
            txtField10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField10.ForeColor = Color.Black;
            txtField10.Location = new Point(39, 279);
            txtField10.MaxLength = 50;
            txtField10.Name = "txtField10";
            txtField10.ReadOnly = true;
            txtField10.Size = new Size(234, 22);
            txtField10.TabIndex = 19;
            txtField10.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField10.Click += txtField10_Click;
            txtField10.KeyDown += txtField10_KeyDown;
            // 
            // txtField9
            // 
            txtField9.BackColor = Color.Honeydew;
            txtField9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField9.ForeColor = Color.Black;
            txtField9.Location = new Point(39, 251);
            txtField9.MaxLength = 50;
            txtField9.Name = "txtField9";
            txtField9.ReadOnly = true;
            txtField9.Size = new Size(234, 22);
            txtField9.TabIndex = 17;
            txtField9.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField9.Click += txtField9_Click;
            txtField9.KeyDown += txtField9_KeyDown;
            // 
            // txtField8
            // 
            txtField8.BackColor = Color.Honeydew;
            txtField8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField8.ForeColor = Color.Black;
            txtField8.Location = new Point(39, 223);
            txtField8.MaxLength = 50;
            txtField8.Name = "txtField8";
            txtField8.ReadOnly = true;
            txtField8.Size = new Size(234, 22);
            txtField8.TabIndex = 15;
            txtField8.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField8.Click += txtField8_Click;
            txtField8.KeyDown += txtField8_KeyDown;
            // 
            // txtField7
            // 
            txtField7.BackColor = Color.Honeydew;
            txtField7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField7.ForeColor = Color.Black;
            txtField7.Location = new Point(39, 195);
            txtField7.MaxLength = 50;
            txtField7.Name = "txtField7";
            txtField7.ReadOnly = true;
            txtField7.Size = new Size(234, 22);
            txtField7.TabIndex = 13;
            txtField7.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField7.Click += txtField7_Click;
            txtField7.KeyDown += txtField7_KeyDown;
            // 
            // txtField6
            // 
            txtField6.BackColor = Color.Honeydew;
            txtField6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField6.ForeColor = Color.Black;
            txtField6.Location = new Point(39, 167);
            txtField6.MaxLength = 50;
            txtField6.Name = "txtField6";
            txtField6.ReadOnly = true;
            txtField6.Size = new Size(234, 22);
            txtField6.TabIndex = 11;
            txtField6.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField6.Click += txtField6_Click;
            txtField6.KeyDown += txtField6_KeyDown;
            // 
            // txtField5
            // 
            txtField5.BackColor = Color.Honeydew;
            txtField5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField5.ForeColor = Color.Black;
            txtField5.Location = new Point(39, 139);
            txtField5.MaxLength = 50;
            txtField5.Name = "txtField5";
            txtField5.ReadOnly = true;
            txtField5.Size = new Size(234, 22);
            txtField5.TabIndex = 9;
            txtField5.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField5.Click += txtField5_Click;
            txtField5.KeyDown += txtField5_KeyDown;
            // 
            // txtField4
            // 
            txtField4.BackColor = Color.Honeydew;
            txtField4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField4.ForeColor = Color.Black;
            txtField4.Location = new Point(39, 111);
            txtField4.MaxLength = 50;
            txtField4.Name = "txtField4";
            txtField4.ReadOnly = true;
            txtField4.Size = new Size(234, 22);
            txtField4.TabIndex = 7;
            txtField4.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField4.Click += txtField4_Click;
            txtField4.KeyDown += txtField4_KeyDown;
            // 
            // txtField3
            // 
            txtField3.BackColor = Color.Honeydew;
            txtField3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField3.ForeColor = Color.Black;
            txtField3.Location = new Point(39, 83);
            txtField3.MaxLength = 50;
            txtField3.Name = "txtField3";
            txtField3.ReadOnly = true;
            txtField3.Size = new Size(234, 22);
            txtField3.TabIndex = 5;
            txtField3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField3.Click += txtField3_Click;
            txtField3.KeyDown += txtField3_KeyDown;
            // 
            // txtField2
            // 
            txtField2.BackColor = Color.Honeydew;
            txtField2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField2.ForeColor = Color.Black;
            txtField2.Location = new Point(39, 55);
            txtField2.MaxLength = 50;
            txtField2.Name = "txtField2";
            txtField2.ReadOnly = true;
            txtField2.Size = new Size(234, 22);
            txtField2.TabIndex = 3;
            txtField2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField2.Click += txtField2_Click;
            txtField2.KeyDown += txtField2_KeyDown;
            // 
            // txtField1
            // 
            txtField1.BackColor = Color.Honeydew;
            txtField1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtField1.ForeColor = Color.Black;
            txtField1.Location = new Point(39, 27);
            txtField1.MaxLength = 50;
            txtField1.Name = "txtField1";
            txtField1.ReadOnly = true;
            txtField1.Size = new Size(234, 22);
            txtField1.TabIndex = 1;
            txtField1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtField1.Click += txtField1_Click;
            txtField1.KeyDown += txtField1_KeyDown;
            // 
            // pnlReportWho
            // 
            pnlReportWho.Controls.Add(cboReportWho);
            pnlReportWho.Controls.Add(lblReportWho);
            pnlReportWho.Controls.Add(lblReportWhoDisplayText);
            pnlReportWho.Location = new Point(0, 3);
            pnlReportWho.Name = "pnlReportWho";
            pnlReportWho.Size = new Size(290, 69);
            pnlReportWho.TabIndex = 0;
            // 
            // cboReportWho
            // 
            cboReportWho.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportWho.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboReportWho.FormattingEnabled = true;
            cboReportWho.Location = new Point(20, 33);
            cboReportWho.MaxDropDownItems = 10;
            cboReportWho.Name = "cboReportWho";
            cboReportWho.Size = new Size(243, 24);
            cboReportWho.TabIndex = 2;
            cboReportWho.SelectedIndexChanged += cboReportWho_SelectedIndexChanged;
            // 
            // lblReportWho
            // 
            lblReportWho.AutoSize = true;
            lblReportWho.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportWho.ForeColor = Color.Blue;
            lblReportWho.Location = new Point(15, 16);
            lblReportWho.Name = "lblReportWho";
            lblReportWho.Size = new Size(31, 14);
            lblReportWho.TabIndex = 0;
            lblReportWho.Text = "Who";
            lblReportWho.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblReportWhoDisplayText
            // 
            lblReportWhoDisplayText.AutoEllipsis = true;
            lblReportWhoDisplayText.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportWhoDisplayText.ForeColor = Color.SeaGreen;
            lblReportWhoDisplayText.Location = new Point(52, 12);
            lblReportWhoDisplayText.Name = "lblReportWhoDisplayText";
            lblReportWhoDisplayText.Size = new Size(225, 22);
            lblReportWhoDisplayText.TabIndex = 1;
            lblReportWhoDisplayText.TextAlign = ContentAlignment.MiddleLeft;
            lblReportWhoDisplayText.Click += lblReportWhoDisplayText_Click;
            // 
            // pgLayout
            // 
            pgLayout.Controls.Add(pnlReportOptions);
            pgLayout.Controls.Add(pnlReportSortingGrouping);
            pgLayout.Controls.Add(pnlLayout);
            pgLayout.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pgLayout.Location = new Point(4, 36);
            pgLayout.Name = "pgLayout";
            pgLayout.Padding = new Padding(3);
            pgLayout.Size = new Size(944, 422);
            pgLayout.TabIndex = 0;
            pgLayout.Text = "Layout";
            pgLayout.UseVisualStyleBackColor = true;
            // 
            // pnlReportOptions
            // 
            pnlReportOptions.Controls.Add(lblCustomTitle3);
            pnlReportOptions.Controls.Add(chkSeparateRowsWithALine);
            pnlReportOptions.Controls.Add(chkTruncateText);
            pnlReportOptions.Controls.Add(chkHeaderOnlyOnFirstPage);
            pnlReportOptions.Controls.Add(lblCustomTitles);
            pnlReportOptions.Controls.Add(lblReportOptions);
            pnlReportOptions.Controls.Add(txtCustomTitle2);
            pnlReportOptions.Controls.Add(txtCustomTitle1);
            pnlReportOptions.Controls.Add(lblCustomTitle1);
            pnlReportOptions.Controls.Add(lblCustomTitle2);
            pnlReportOptions.Controls.Add(txtCustomTitle3);
            pnlReportOptions.Dock = DockStyle.Top;
            pnlReportOptions.Location = new Point(3, 263);
            pnlReportOptions.Name = "pnlReportOptions";
            pnlReportOptions.Size = new Size(938, 119);
            pnlReportOptions.TabIndex = 2;
            // 
            // lblCustomTitle3
            // 
            lblCustomTitle3.AutoSize = true;
            lblCustomTitle3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCustomTitle3.ForeColor = Color.Black;
            lblCustomTitle3.Location = new Point(356, 86);
            lblCustomTitle3.Name = "lblCustomTitle3";
            lblCustomTitle3.Size = new Size(16, 14);
            lblCustomTitle3.TabIndex = 9;
            lblCustomTitle3.Text = "3.";
            lblCustomTitle3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkSeparateRowsWithALine
            // 
            chkSeparateRowsWithALine.AutoSize = true;
            chkSeparateRowsWithALine.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSeparateRowsWithALine.Location = new Point(35, 85);
            chkSeparateRowsWithALine.Name = "chkSeparateRowsWithALine";
            chkSeparateRowsWithALine.Size = new Size(174, 20);
            chkSeparateRowsWithALine.TabIndex = 3;
            chkSeparateRowsWithALine.Text = "Separate rows with a line";
            chkSeparateRowsWithALine.UseVisualStyleBackColor = true;
            chkSeparateRowsWithALine.CheckedChanged += chkSeparateRowsWithALine_CheckedChanged;
            // 
            // chkTruncateText
            // 
            chkTruncateText.AutoSize = true;
            chkTruncateText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkTruncateText.Location = new Point(35, 56);
            chkTruncateText.Name = "chkTruncateText";
            chkTruncateText.Size = new Size(276, 20);
            chkTruncateText.TabIndex = 2;
            chkTruncateText.Text = "Truncate text if it exceeds the column width";
            chkTruncateText.UseVisualStyleBackColor = true;
            chkTruncateText.CheckedChanged += chkTruncateText_CheckedChanged;
            // 
            // chkHeaderOnlyOnFirstPage
            // 
            chkHeaderOnlyOnFirstPage.AutoSize = true;
            chkHeaderOnlyOnFirstPage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHeaderOnlyOnFirstPage.Location = new Point(35, 27);
            chkHeaderOnlyOnFirstPage.Name = "chkHeaderOnlyOnFirstPage";
            chkHeaderOnlyOnFirstPage.Size = new Size(213, 20);
            chkHeaderOnlyOnFirstPage.TabIndex = 1;
            chkHeaderOnlyOnFirstPage.Text = "Show header only on first page ";
            chkHeaderOnlyOnFirstPage.UseVisualStyleBackColor = true;
            chkHeaderOnlyOnFirstPage.CheckedChanged += chkHeaderOnlyOnFirstPage_CheckedChanged;
            // 
            // lblCustomTitles
            // 
            lblCustomTitles.AutoSize = true;
            lblCustomTitles.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCustomTitles.ForeColor = Color.Black;
            lblCustomTitles.Location = new Point(373, 8);
            lblCustomTitles.Name = "lblCustomTitles";
            lblCustomTitles.Size = new Size(143, 14);
            lblCustomTitles.TabIndex = 4;
            lblCustomTitles.Text = "Custom report headings";
            lblCustomTitles.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblReportOptions
            // 
            lblReportOptions.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportOptions.ForeColor = Color.Blue;
            lblReportOptions.Location = new Point(10, 6);
            lblReportOptions.Name = "lblReportOptions";
            lblReportOptions.Size = new Size(247, 19);
            lblReportOptions.TabIndex = 0;
            lblReportOptions.Text = "Options";
            lblReportOptions.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCustomTitle2
            // 
            txtCustomTitle2.BackColor = Color.White;
            txtCustomTitle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCustomTitle2.ForeColor = Color.Black;
            txtCustomTitle2.Location = new Point(376, 53);
            txtCustomTitle2.MaxLength = 100;
            txtCustomTitle2.Name = "txtCustomTitle2";
            txtCustomTitle2.Size = new Size(213, 22);
            txtCustomTitle2.TabIndex = 8;
            txtCustomTitle2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtCustomTitle2.TextChanged += txtCustomTitle2_TextChanged;
            // 
            // txtCustomTitle1
            // 
            txtCustomTitle1.BackColor = Color.White;
            txtCustomTitle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCustomTitle1.ForeColor = Color.Black;
            txtCustomTitle1.Location = new Point(376, 25);
            txtCustomTitle1.MaxLength = 100;
            txtCustomTitle1.Name = "txtCustomTitle1";
            txtCustomTitle1.Size = new Size(213, 22);
            txtCustomTitle1.TabIndex = 6;
            txtCustomTitle1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtCustomTitle1.TextChanged += txtCustomTitle1_TextChanged;
            // 
            // lblCustomTitle1
            // 
            lblCustomTitle1.AutoSize = true;
            lblCustomTitle1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCustomTitle1.ForeColor = Color.Black;
            lblCustomTitle1.Location = new Point(356, 29);
            lblCustomTitle1.Name = "lblCustomTitle1";
            lblCustomTitle1.Size = new Size(16, 14);
            lblCustomTitle1.TabIndex = 5;
            lblCustomTitle1.Text = "1.";
            lblCustomTitle1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCustomTitle2
            // 
            lblCustomTitle2.AutoSize = true;
            lblCustomTitle2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCustomTitle2.ForeColor = Color.Black;
            lblCustomTitle2.Location = new Point(356, 57);
            lblCustomTitle2.Name = "lblCustomTitle2";
            lblCustomTitle2.Size = new Size(16, 14);
            lblCustomTitle2.TabIndex = 7;
            lblCustomTitle2.Text = "2.";
            lblCustomTitle2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCustomTitle3
            // 
            txtCustomTitle3.BackColor = Color.White;
            txtCustomTitle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCustomTitle3.ForeColor = Color.Black;
            txtCustomTitle3.Location = new Point(376, 82);
            txtCustomTitle3.MaxLength = 100;
            txtCustomTitle3.Name = "txtCustomTitle3";
            txtCustomTitle3.Size = new Size(213, 22);
            txtCustomTitle3.TabIndex = 10;
            txtCustomTitle3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtCustomTitle3.TextChanged += txtCustomTitle3_TextChanged;
            // 
            // pnlReportSortingGrouping
            // 
            pnlReportSortingGrouping.Controls.Add(chkHideGroupCount);
            pnlReportSortingGrouping.Controls.Add(lblGrouping);
            pnlReportSortingGrouping.Controls.Add(chkPageBreakOnGroupChange);
            pnlReportSortingGrouping.Controls.Add(cboSortBy1);
            pnlReportSortingGrouping.Controls.Add(chkGroupByField1);
            pnlReportSortingGrouping.Controls.Add(cboSortBy3);
            pnlReportSortingGrouping.Controls.Add(chkSortBy1Descending);
            pnlReportSortingGrouping.Controls.Add(lblSortBy3);
            pnlReportSortingGrouping.Controls.Add(cboSortBy2);
            pnlReportSortingGrouping.Controls.Add(lblSortBy2);
            pnlReportSortingGrouping.Controls.Add(lblSorting);
            pnlReportSortingGrouping.Controls.Add(chkSortBy2Descending);
            pnlReportSortingGrouping.Controls.Add(lblSortBy1);
            pnlReportSortingGrouping.Controls.Add(chkSortBy3Descending);
            pnlReportSortingGrouping.Dock = DockStyle.Top;
            pnlReportSortingGrouping.Location = new Point(3, 124);
            pnlReportSortingGrouping.Name = "pnlReportSortingGrouping";
            pnlReportSortingGrouping.Size = new Size(938, 139);
            pnlReportSortingGrouping.TabIndex = 0;
            // 
            // chkHideGroupCount
            // 
            chkHideGroupCount.AutoSize = true;
            chkHideGroupCount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHideGroupCount.Location = new Point(382, 87);
            chkHideGroupCount.Name = "chkHideGroupCount";
            chkHideGroupCount.Size = new Size(129, 20);
            chkHideGroupCount.TabIndex = 13;
            chkHideGroupCount.Text = "Hide group count";
            chkHideGroupCount.UseVisualStyleBackColor = true;
            chkHideGroupCount.CheckedChanged += chkHideGroupCount_CheckedChanged;
            // 
            // lblGrouping
            // 
            lblGrouping.AutoSize = true;
            lblGrouping.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGrouping.ForeColor = Color.Blue;
            lblGrouping.Location = new Point(361, 6);
            lblGrouping.Name = "lblGrouping";
            lblGrouping.Size = new Size(58, 14);
            lblGrouping.TabIndex = 10;
            lblGrouping.Text = "Grouping";
            lblGrouping.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkPageBreakOnGroupChange
            // 
            chkPageBreakOnGroupChange.AutoSize = true;
            chkPageBreakOnGroupChange.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPageBreakOnGroupChange.Location = new Point(382, 57);
            chkPageBreakOnGroupChange.Name = "chkPageBreakOnGroupChange";
            chkPageBreakOnGroupChange.Size = new Size(202, 20);
            chkPageBreakOnGroupChange.TabIndex = 12;
            chkPageBreakOnGroupChange.Text = "Page break on group change";
            chkPageBreakOnGroupChange.UseVisualStyleBackColor = true;
            chkPageBreakOnGroupChange.CheckedChanged += chkPageBreakOnGroupChange_CheckedChanged;
            // 
            // cboSortBy1
            // 
            cboSortBy1.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSortBy1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboSortBy1.FormattingEnabled = true;
            cboSortBy1.Location = new Point(60, 25);
            cboSortBy1.Name = "cboSortBy1";
            cboSortBy1.Size = new Size(109, 24);
            cboSortBy1.TabIndex = 2;
            cboSortBy1.SelectedIndexChanged += cboSortBy1_SelectedIndexChanged;
            // 
            // chkGroupByField1
            // 
            chkGroupByField1.AutoSize = true;
            chkGroupByField1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkGroupByField1.Location = new Point(382, 28);
            chkGroupByField1.Name = "chkGroupByField1";
            chkGroupByField1.Size = new Size(208, 20);
            chkGroupByField1.TabIndex = 11;
            chkGroupByField1.Text = "Group by the contents of field 1";
            chkGroupByField1.UseVisualStyleBackColor = true;
            chkGroupByField1.CheckedChanged += chkGroupByField1_CheckedChanged;
            // 
            // cboSortBy3
            // 
            cboSortBy3.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSortBy3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboSortBy3.FormattingEnabled = true;
            cboSortBy3.Location = new Point(60, 85);
            cboSortBy3.Name = "cboSortBy3";
            cboSortBy3.Size = new Size(109, 24);
            cboSortBy3.TabIndex = 8;
            cboSortBy3.SelectedIndexChanged += cboSortBy3_SelectedIndexChanged;
            // 
            // chkSortBy1Descending
            // 
            chkSortBy1Descending.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSortBy1Descending.Location = new Point(185, 28);
            chkSortBy1Descending.Name = "chkSortBy1Descending";
            chkSortBy1Descending.Size = new Size(96, 20);
            chkSortBy1Descending.TabIndex = 3;
            chkSortBy1Descending.Text = "Descending";
            chkSortBy1Descending.UseVisualStyleBackColor = true;
            chkSortBy1Descending.CheckedChanged += chkSortBy1Descending_CheckedChanged;
            // 
            // lblSortBy3
            // 
            lblSortBy3.AutoSize = true;
            lblSortBy3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSortBy3.ForeColor = Color.Black;
            lblSortBy3.Location = new Point(38, 90);
            lblSortBy3.Name = "lblSortBy3";
            lblSortBy3.Size = new Size(16, 14);
            lblSortBy3.TabIndex = 7;
            lblSortBy3.Text = "3.";
            lblSortBy3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboSortBy2
            // 
            cboSortBy2.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSortBy2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboSortBy2.FormattingEnabled = true;
            cboSortBy2.Location = new Point(60, 55);
            cboSortBy2.Name = "cboSortBy2";
            cboSortBy2.Size = new Size(109, 24);
            cboSortBy2.TabIndex = 5;
            cboSortBy2.SelectedIndexChanged += cboSortBy2_SelectedIndexChanged;
            // 
            // lblSortBy2
            // 
            lblSortBy2.AutoSize = true;
            lblSortBy2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSortBy2.ForeColor = Color.Black;
            lblSortBy2.Location = new Point(38, 59);
            lblSortBy2.Name = "lblSortBy2";
            lblSortBy2.Size = new Size(16, 14);
            lblSortBy2.TabIndex = 4;
            lblSortBy2.Text = "2.";
            lblSortBy2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSorting
            // 
            lblSorting.AutoSize = true;
            lblSorting.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSorting.ForeColor = Color.Blue;
            lblSorting.Location = new Point(10, 6);
            lblSorting.Name = "lblSorting";
            lblSorting.Size = new Size(47, 14);
            lblSorting.TabIndex = 0;
            lblSorting.Text = "Sorting";
            lblSorting.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkSortBy2Descending
            // 
            chkSortBy2Descending.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSortBy2Descending.Location = new Point(185, 57);
            chkSortBy2Descending.Name = "chkSortBy2Descending";
            chkSortBy2Descending.Size = new Size(96, 20);
            chkSortBy2Descending.TabIndex = 6;
            chkSortBy2Descending.Text = "Descending";
            chkSortBy2Descending.UseVisualStyleBackColor = true;
            chkSortBy2Descending.CheckedChanged += chkSortBy2Descending_CheckedChanged;
            // 
            // lblSortBy1
            // 
            lblSortBy1.AutoSize = true;
            lblSortBy1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSortBy1.ForeColor = Color.Black;
            lblSortBy1.Location = new Point(38, 30);
            lblSortBy1.Name = "lblSortBy1";
            lblSortBy1.Size = new Size(16, 14);
            lblSortBy1.TabIndex = 1;
            lblSortBy1.Text = "1.";
            lblSortBy1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkSortBy3Descending
            // 
            chkSortBy3Descending.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSortBy3Descending.Location = new Point(185, 87);
            chkSortBy3Descending.Name = "chkSortBy3Descending";
            chkSortBy3Descending.Size = new Size(96, 20);
            chkSortBy3Descending.TabIndex = 9;
            chkSortBy3Descending.Text = "Descending";
            chkSortBy3Descending.UseVisualStyleBackColor = true;
            chkSortBy3Descending.CheckedChanged += chkSortBy3Descending_CheckedChanged;
            // 
            // pnlLayout
            // 
            pnlLayout.Controls.Add(pnlReportLayout);
            pnlLayout.Dock = DockStyle.Top;
            pnlLayout.Location = new Point(3, 3);
            pnlLayout.Name = "pnlLayout";
            pnlLayout.Size = new Size(938, 121);
            pnlLayout.TabIndex = 8;
            // 
            // pnlReportLayout
            // 
            pnlReportLayout.Controls.Add(chkIncludeNoPhoto);
            pnlReportLayout.Controls.Add(lblStartDate);
            pnlReportLayout.Controls.Add(txtStartDate);
            pnlReportLayout.Controls.Add(chkOneEntryPerHousehold);
            pnlReportLayout.Controls.Add(lblPhotoSize);
            pnlReportLayout.Controls.Add(cboPhotoSize);
            pnlReportLayout.Controls.Add(chkIncludePhotoDesc);
            pnlReportLayout.Controls.Add(chkShowPhotoFrame);
            pnlReportLayout.Controls.Add(cboLayout);
            pnlReportLayout.Controls.Add(rdoLayoutSpecialized);
            pnlReportLayout.Controls.Add(rdoLayoutLandscape);
            pnlReportLayout.Controls.Add(rdoLayoutPortrait);
            pnlReportLayout.Controls.Add(lblReportLayout);
            pnlReportLayout.Dock = DockStyle.Left;
            pnlReportLayout.Location = new Point(0, 0);
            pnlReportLayout.Name = "pnlReportLayout";
            pnlReportLayout.Size = new Size(934, 121);
            pnlReportLayout.TabIndex = 0;
            // 
            // chkIncludeNoPhoto
            // 
            chkIncludeNoPhoto.AutoSize = true;
            chkIncludeNoPhoto.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkIncludeNoPhoto.Location = new Point(692, 72);
            chkIncludeNoPhoto.Name = "chkIncludeNoPhoto";
            chkIncludeNoPhoto.Size = new Size(186, 20);
            chkIncludeNoPhoto.TabIndex = 10;
            chkIncludeNoPhoto.Text = "Include those with no photo";
            chkIncludeNoPhoto.UseVisualStyleBackColor = true;
            chkIncludeNoPhoto.CheckedChanged += chkIncludeNoPhoto_CheckedChanged;
            // 
            // lblStartDate
            // 
            lblStartDate.AutoSize = true;
            lblStartDate.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStartDate.ForeColor = Color.Black;
            lblStartDate.Location = new Point(417, 62);
            lblStartDate.Name = "lblStartDate";
            lblStartDate.Size = new Size(50, 14);
            lblStartDate.TabIndex = 5;
            lblStartDate.Text = "Start on";
            lblStartDate.TextAlign = ContentAlignment.MiddleLeft;
            lblStartDate.Visible = false;
            // 
            // txtStartDate
            // 
            txtStartDate.AllowSpecialDateFormatting = false;
            txtStartDate.BackColor = Color.Transparent;
            txtStartDate.DateBoxText = "";
            txtStartDate.DateToggleState = 0;
            txtStartDate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtStartDate.Location = new Point(420, 78);
            txtStartDate.Margin = new Padding(4);
            txtStartDate.Name = "txtStartDate";
            txtStartDate.Size = new Size(134, 22);
            txtStartDate.TabIndex = 6;
            txtStartDate.Visible = false;
            // 
            // lblPhotoSize
            // 
            lblPhotoSize.AutoSize = true;
            lblPhotoSize.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPhotoSize.ForeColor = Color.Black;
            lblPhotoSize.Location = new Point(417, 62);
            lblPhotoSize.Name = "lblPhotoSize";
            lblPhotoSize.Size = new Size(65, 14);
            lblPhotoSize.TabIndex = 5;
            lblPhotoSize.Text = "Photo size";
            lblPhotoSize.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboPhotoSize
            // 
            cboPhotoSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPhotoSize.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboPhotoSize.FormattingEnabled = true;
            cboPhotoSize.Location = new Point(420, 77);
            cboPhotoSize.Name = "cboPhotoSize";
            cboPhotoSize.Size = new Size(250, 24);
            cboPhotoSize.TabIndex = 7;
            cboPhotoSize.SelectedIndexChanged += cboPhotoSize_SelectedIndexChanged;
            // 
            // chkIncludePhotoDesc
            // 
            chkIncludePhotoDesc.AutoSize = true;
            chkIncludePhotoDesc.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkIncludePhotoDesc.Location = new Point(692, 96);
            chkIncludePhotoDesc.Name = "chkIncludePhotoDesc";
            chkIncludePhotoDesc.Size = new Size(176, 20);
            chkIncludePhotoDesc.TabIndex = 11;
            chkIncludePhotoDesc.Text = "Include photo description";
            chkIncludePhotoDesc.UseVisualStyleBackColor = true;
            chkIncludePhotoDesc.CheckedChanged += chkIncludePhotoDesc_CheckedChanged;
            // 
            // chkShowPhotoFrame
            // 
            chkShowPhotoFrame.AutoSize = true;
            chkShowPhotoFrame.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkShowPhotoFrame.Location = new Point(692, 49);
            chkShowPhotoFrame.Name = "chkShowPhotoFrame";
            chkShowPhotoFrame.Size = new Size(192, 20);
            chkShowPhotoFrame.TabIndex = 9;
            chkShowPhotoFrame.Text = "Show frame around pictures";
            chkShowPhotoFrame.UseVisualStyleBackColor = true;
            chkShowPhotoFrame.CheckedChanged += chkShowPhotoFrame_CheckedChanged;
            // 
            // cboLayout
            // 
            cboLayout.BackColor = Color.White;
            cboLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLayout.Enabled = false;
            cboLayout.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboLayout.ForeColor = Color.Black;
            cboLayout.FormattingEnabled = true;
            cboLayout.Location = new Point(150, 78);
            cboLayout.Name = "cboLayout";
            cboLayout.Size = new Size(242, 24);
            cboLayout.TabIndex = 4;
            cboLayout.SelectedIndexChanged += cboLayout_SelectedIndexChanged;
            // 
            // rdoLayoutSpecialized
            // 
            rdoLayoutSpecialized.AutoSize = true;
            rdoLayoutSpecialized.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rdoLayoutSpecialized.Location = new Point(41, 79);
            rdoLayoutSpecialized.Name = "rdoLayoutSpecialized";
            rdoLayoutSpecialized.Size = new Size(97, 20);
            rdoLayoutSpecialized.TabIndex = 3;
            rdoLayoutSpecialized.Text = "Specialized";
            rdoLayoutSpecialized.UseVisualStyleBackColor = true;
            rdoLayoutSpecialized.CheckedChanged += rdoLayoutSpecialized_CheckedChanged;
            // 
            // rdoLayoutLandscape
            // 
            rdoLayoutLandscape.AutoSize = true;
            rdoLayoutLandscape.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rdoLayoutLandscape.Location = new Point(41, 53);
            rdoLayoutLandscape.Name = "rdoLayoutLandscape";
            rdoLayoutLandscape.Size = new Size(94, 20);
            rdoLayoutLandscape.TabIndex = 2;
            rdoLayoutLandscape.Text = "Landscape";
            rdoLayoutLandscape.UseVisualStyleBackColor = true;
            rdoLayoutLandscape.CheckedChanged += rdoLayoutLandscape_CheckedChanged;
            // 
            // rdoLayoutPortrait
            // 
            rdoLayoutPortrait.AutoSize = true;
            rdoLayoutPortrait.Checked = true;
            rdoLayoutPortrait.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rdoLayoutPortrait.Location = new Point(41, 27);
            rdoLayoutPortrait.Name = "rdoLayoutPortrait";
            rdoLayoutPortrait.Size = new Size(68, 20);
            rdoLayoutPortrait.TabIndex = 1;
            rdoLayoutPortrait.TabStop = true;
            rdoLayoutPortrait.Text = "Portrait";
            rdoLayoutPortrait.UseVisualStyleBackColor = true;
            rdoLayoutPortrait.CheckedChanged += rdoLayoutPortrait_CheckedChanged;
            // 
            // lblReportLayout
            // 
            lblReportLayout.AutoSize = true;
            lblReportLayout.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportLayout.ForeColor = Color.Blue;
            lblReportLayout.Location = new Point(10, 6);
            lblReportLayout.Name = "lblReportLayout";
            lblReportLayout.Size = new Size(44, 14);
            lblReportLayout.TabIndex = 0;
            lblReportLayout.Text = "Layout";
            lblReportLayout.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pgGraphing
            // 
            pgGraphing.Controls.Add(chtRW);
            pgGraphing.Location = new Point(4, 36);
            pgGraphing.Name = "pgGraphing";
            pgGraphing.Size = new Size(944, 422);
            pgGraphing.TabIndex = 2;
            pgGraphing.Text = "Graph";
            pgGraphing.UseVisualStyleBackColor = true;
            // 
            // chtRW
            // 
            chtRW.BackColor = Color.White;
            chtRW.Dock = DockStyle.Fill;
            chtRW.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chtRW.Location = new Point(0, 0);
            chtRW.Name = "chtRW";
            chtRW.Size = new Size(944, 422);
            chtRW.TabIndex = 0;
            // 
            // pnlTop
            // 
            pnlTop.BackColor = Color.White;
            pnlTop.Controls.Add(cboReportCategory);
            pnlTop.Controls.Add(lblReportName);
            pnlTop.Controls.Add(txtReportName);
            pnlTop.Controls.Add(lblReportCategory);
            pnlTop.Controls.Add(txtReportDescription);
            pnlTop.Controls.Add(lblDescription);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(952, 103);
            pnlTop.TabIndex = 0;
            // 
            // cboReportCategory
            // 
            cboReportCategory.BackColor = Color.Transparent;
            cboReportCategory.ComboBoxText = "";
            cboReportCategory.ComboID = 0;
            cboReportCategory.ComboState = 0;
            cboReportCategory.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboReportCategory.IsDropDownList = false;
            cboReportCategory.LoadingCommandForOtherTable = "";
            cboReportCategory.Location = new Point(335, 27);
            cboReportCategory.lstUnChangeableFields = null;
            cboReportCategory.Margin = new Padding(4);
            cboReportCategory.Name = "cboReportCategory";
            cboReportCategory.ReadOnly = false;
            cboReportCategory.RetrieveIDs = false;
            cboReportCategory.Size = new Size(232, 26);
            cboReportCategory.TabIndex = 3;
            cboReportCategory.Text_MaxLength = 40;
            cboReportCategory.ComboBox_TextChanged += cboReportCategory_ComboBox_TextChanged;
            // 
            // lblReportName
            // 
            lblReportName.AutoSize = true;
            lblReportName.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportName.ForeColor = Color.Blue;
            lblReportName.Location = new Point(15, 12);
            lblReportName.Name = "lblReportName";
            lblReportName.Size = new Size(78, 14);
            lblReportName.TabIndex = 0;
            lblReportName.Text = "Report name";
            lblReportName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtReportName
            // 
            txtReportName.BackColor = Color.White;
            txtReportName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtReportName.ForeColor = Color.Black;
            txtReportName.Location = new Point(18, 29);
            txtReportName.MaxLength = 100;
            txtReportName.Name = "txtReportName";
            txtReportName.Size = new Size(306, 22);
            txtReportName.TabIndex = 1;
            txtReportName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtReportName.TextChanged += txtReportName_TextChanged;
            // 
            // lblReportCategory
            // 
            lblReportCategory.AutoSize = true;
            lblReportCategory.BackColor = Color.Transparent;
            lblReportCategory.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            lblReportCategory.ForeColor = Color.Black;
            lblReportCategory.ImeMode = ImeMode.NoControl;
            lblReportCategory.Location = new Point(351, 12);
            lblReportCategory.Name = "lblReportCategory";
            lblReportCategory.Size = new Size(57, 14);
            lblReportCategory.TabIndex = 2;
            lblReportCategory.Text = "Category";
            // 
            // txtReportDescription
            // 
            txtReportDescription.BackColor = Color.White;
            txtReportDescription.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtReportDescription.ForeColor = Color.Black;
            txtReportDescription.Location = new Point(599, 27);
            txtReportDescription.MaxLength = 255;
            txtReportDescription.Multiline = true;
            txtReportDescription.Name = "txtReportDescription";
            txtReportDescription.ScrollBars = ScrollBars.Vertical;
            txtReportDescription.Size = new Size(309, 63);
            txtReportDescription.TabIndex = 5;
            txtReportDescription.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            txtReportDescription.TextChanged += txtReportDescription_TextChanged;
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            lblDescription.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDescription.ForeColor = Color.Black;
            lblDescription.Location = new Point(596, 12);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(70, 14);
            lblDescription.TabIndex = 4;
            lblDescription.Text = "Description";
            lblDescription.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlReportCommands
            // 
            pnlReportCommands.BackColor = Color.White;
            pnlReportCommands.Controls.Add(btnCreateGraph);
            pnlReportCommands.Controls.Add(btnExport);
            pnlReportCommands.Controls.Add(pnlReportFontAndScale);
            pnlReportCommands.Controls.Add(btnMailMerge);
            pnlReportCommands.Controls.Add(btnPreview);
            pnlReportCommands.Dock = DockStyle.Bottom;
            pnlReportCommands.Location = new Point(0, 574);
            pnlReportCommands.Name = "pnlReportCommands";
            pnlReportCommands.Padding = new Padding(20, 0, 11, 0);
            pnlReportCommands.Size = new Size(952, 52);
            pnlReportCommands.TabIndex = 0;
            // 
            // pnlReportFontAndScale
            // 
            pnlReportFontAndScale.BackColor = Color.Transparent;
            pnlReportFontAndScale.Controls.Add(lblReportFontScale);
            pnlReportFontAndScale.Controls.Add(btnReportResetFont);
            pnlReportFontAndScale.Controls.Add(cboReportFont);
            pnlReportFontAndScale.Controls.Add(cboReportFontScale);
            pnlReportFontAndScale.Controls.Add(lblReportFont);
            pnlReportFontAndScale.Dock = DockStyle.Left;
            pnlReportFontAndScale.Location = new Point(20, 0);
            pnlReportFontAndScale.Name = "pnlReportFontAndScale";
            pnlReportFontAndScale.Size = new Size(363, 52);
            pnlReportFontAndScale.TabIndex = 0;
            // 
            // lblReportFontScale
            // 
            lblReportFontScale.AutoSize = true;
            lblReportFontScale.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblReportFontScale.ForeColor = Color.Black;
            lblReportFontScale.Location = new Point(258, 3);
            lblReportFontScale.Name = "lblReportFontScale";
            lblReportFontScale.Size = new Size(34, 14);
            lblReportFontScale.TabIndex = 2;
            lblReportFontScale.Text = "Scale";
            lblReportFontScale.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboReportFont
            // 
            cboReportFont.BackColor = Color.White;
            cboReportFont.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportFont.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboReportFont.ForeColor = Color.Black;
            cboReportFont.FormattingEnabled = true;
            cboReportFont.Location = new Point(7, 21);
            cboReportFont.Name = "cboReportFont";
            cboReportFont.Size = new Size(245, 23);
            cboReportFont.TabIndex = 1;
            cboReportFont.SelectedIndexChanged += cboReportFont_SelectedIndexChanged;
            // 
            // cboReportFontScale
            // 
            cboReportFontScale.BackColor = Color.White;
            cboReportFontScale.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportFontScale.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboReportFontScale.ForeColor = Color.Black;
            cboReportFontScale.FormattingEnabled = true;
            cboReportFontScale.Location = new Point(262, 21);
            cboReportFontScale.Name = "cboReportFontScale";
            cboReportFontScale.Size = new Size(57, 23);
            cboReportFontScale.TabIndex = 3;
            cboReportFontScale.SelectedIndexChanged += cboReportFontScale_SelectedIndexChanged;
            // 
            // lblReportFont
            // 
            lblReportFont.AutoSize = true;
            lblReportFont.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblReportFont.ForeColor = Color.Black;
            lblReportFont.Location = new Point(3, 3);
            lblReportFont.Name = "lblReportFont";
            lblReportFont.Size = new Size(28, 14);
            lblReportFont.TabIndex = 0;
            lblReportFont.Text = "Font";
            lblReportFont.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnPreview
            // 
            btnPreview.AlternateImage = null;
            btnPreview.BackColor = Color.Transparent;
            btnPreview.DefaultBorderColor = Color.White;
            btnPreview.DisplayFocusCues = false;
            btnPreview.Dock = DockStyle.Right;
            btnPreview.FlatAppearance.BorderColor = Color.White;
            btnPreview.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btnPreview.FlatStyle = FlatStyle.Flat;
            btnPreview.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPreview.Image = Resources.PrintPreview_16x_green;
            btnPreview.ImageAlign = ContentAlignment.TopCenter;
            btnPreview.Location = new Point(860, 0);
            btnPreview.Name = "btnPreview";
            btnPreview.OriginalImage = null;
            btnPreview.Size = new Size(81, 52);
            btnPreview.TabIndex = 4;
            btnPreview.Text = "&Print";
            btnPreview.TextAlign = ContentAlignment.BottomCenter;
            btnPreview.UseVisualStyleBackColor = false;
            btnPreview.Click += btnPreviewRun_Click;
            // 
            // frmR_ReportWriter
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1284, 631);
            Controls.Add(pnlReportSettings);
            Controls.Add(pnlReportsList);
            Controls.Add(pnlSidebarCommands);
            Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.Black;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimumSize = new Size(1300, 540);
            Name = "frmR_ReportWriter";
            StartPosition = FormStartPosition.Manual;
            Text = "Report Writer";
            FormClosing += frmR_ReportWriter_FormClosing;
            FormClosed += frmR_ReportWriter_FormClosed;
            Load += frmR_ReportWriter_Load;
            KeyDown += frmR_ReportWriter_KeyDown;
            KeyPress += frmR_ReportWriter_KeyPress;
            pnlSidebarCommands.ResumeLayout(false);
            pnlReportsList.ResumeLayout(false);
            pnlLibraryCommands.ResumeLayout(false);
            pnlReportSettings.ResumeLayout(false);
            pnlReportSettingsScrollableSection.ResumeLayout(false);
            pnlTabs.ResumeLayout(false);
            tabReportWriter.ResumeLayout(false);
            pgContent.ResumeLayout(false);
            pgContent.PerformLayout();
            pnlReportColumns.ResumeLayout(false);
            pnlReportColumns.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picPhoto).EndInit();
            pnlReportWho.ResumeLayout(false);
            pnlReportWho.PerformLayout();
            pgLayout.ResumeLayout(false);
            pnlReportOptions.ResumeLayout(false);
            pnlReportOptions.PerformLayout();
            pnlReportSortingGrouping.ResumeLayout(false);
            pnlReportSortingGrouping.PerformLayout();
            pnlLayout.ResumeLayout(false);
            pnlReportLayout.ResumeLayout(false);
            pnlReportLayout.PerformLayout();
            pgGraphing.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            pnlReportCommands.ResumeLayout(false);
            pnlReportFontAndScale.ResumeLayout(false);
            pnlReportFontAndScale.PerformLayout();
            ResumeLayout(false);
        }
    }
}
