namespace ShepherdsStaffCentral
{
  partial class frmR_Labels
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmR_Labels));
      this.pnlSidebarCommands = new System.Windows.Forms.Panel();
      this.wpfHostProgressBar = new System.Windows.Forms.Integration.ElementHost();
      this.ctlSSProgressBar1 = new ShepherdsStaffWPFControls.CtlSSProgressBar();
      this.lblSpacer2 = new System.Windows.Forms.Label();
      this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
      this.lblSpacer1 = new System.Windows.Forms.Label();
      this.btnCancelProgressBar = new ShepherdsStaffCentral.CtlSSButton();
      this.pnlReportsList = new System.Windows.Forms.Panel();
      this.pnlLibraryCommands = new System.Windows.Forms.Panel();
      this.btnCopyLayout = new ShepherdsStaffCentral.CtlSSButton();
      this.btnDeleteLayout = new ShepherdsStaffCentral.CtlSSButton();
      this.btnAddLayout = new ShepherdsStaffCentral.CtlSSButton();
      this.btnSaveLayout = new ShepherdsStaffCentral.CtlSSButton();
      this.lboLayoutList = new System.Windows.Forms.ListBox();
      this.lblLayouts = new System.Windows.Forms.Label();
      this.pnlTop = new System.Windows.Forms.Panel();
      this.lblLayoutName = new System.Windows.Forms.Label();
      this.txtLayoutName = new ShepherdsStaffCentral.CtlSSTextBox();
      this.lblLayoutCategory = new System.Windows.Forms.Label();
      this.txtLayoutDescription = new ShepherdsStaffCentral.CtlSSTextBox();
      this.lblLayoutDescription = new System.Windows.Forms.Label();
      this.cboLayoutCategory = new ShepherdsStaffCentral.CtlSSComboList();
      this.pnlWho = new System.Windows.Forms.Panel();
      this.chkIncludeLabelForPersonalAltAddr = new System.Windows.Forms.CheckBox();
      this.pnlReportWho = new System.Windows.Forms.Panel();
      this.cboReportWho = new System.Windows.Forms.ComboBox();
      this.lblReportWho = new System.Windows.Forms.Label();
      this.lblReportWhoDisplayText = new System.Windows.Forms.Label();
      this.lblSortBy = new System.Windows.Forms.Label();
      this.rdoWhat_LabelReport = new System.Windows.Forms.RadioButton();
      this.cboLabelType = new System.Windows.Forms.ComboBox();
      this.lblLabelType = new System.Windows.Forms.Label();
      this.rdoWhat_MailingLabels = new System.Windows.Forms.RadioButton();
      this.lblWhat = new System.Windows.Forms.Label();
      this.cboSortBy = new System.Windows.Forms.ComboBox();
      this.cboAddressee = new System.Windows.Forms.ComboBox();
      this.chkBulkMailFormat = new System.Windows.Forms.CheckBox();
      this.chkIncludeLabelCountAndDate = new System.Windows.Forms.CheckBox();
      this.pnlReportCommands = new System.Windows.Forms.Panel();
      this.btnSetupIMB = new ShepherdsStaffCentral.CtlSSButton();
      this.lblFont = new System.Windows.Forms.Label();
      this.cboFont = new System.Windows.Forms.ComboBox();
      this.btnPostageSaver = new ShepherdsStaffCentral.CtlSSButton();
      this.btnPreview = new ShepherdsStaffCentral.CtlSSButton();
      this.chkBoldfaceAddressee = new System.Windows.Forms.CheckBox();
      this.pnlOptions = new System.Windows.Forms.Panel();
      this.chkIncludeReturnAddress = new System.Windows.Forms.CheckBox();
      this.txtCRPrefix = new ShepherdsStaffCentral.CtlSSTextBox();
      this.chkSkipLabels = new System.Windows.Forms.CheckBox();
      this.chkIncludeCarrierRoute = new System.Windows.Forms.CheckBox();
      this.updnRepeatLabels = new System.Windows.Forms.NumericUpDown();
      this.updnSkipLabels = new System.Windows.Forms.NumericUpDown();
      this.chkRepeatLabels = new System.Windows.Forms.CheckBox();
      this.lblOptions = new System.Windows.Forms.Label();
      this.chkSuppressBarcodes = new System.Windows.Forms.CheckBox();
      this.chkUseActiveAlternateAddresses = new System.Windows.Forms.CheckBox();
      this.chkAppendOrCurrentResident = new System.Windows.Forms.CheckBox();
      this.lblAddressee = new System.Windows.Forms.Label();
      this.pnlSettings = new System.Windows.Forms.Panel();
      this.pnlContent = new System.Windows.Forms.Panel();
      this.pnlInformation = new System.Windows.Forms.Panel();
      this.txtInfoLine6 = new ShepherdsStaffCentral.CtlSSTextBox();
      this.cboInfoLine6 = new System.Windows.Forms.ComboBox();
      this.lblInfoLine6 = new System.Windows.Forms.Label();
      this.txtInfoLine1 = new ShepherdsStaffCentral.CtlSSTextBox();
      this.txtInfoLine3 = new ShepherdsStaffCentral.CtlSSTextBox();
      this.txtInfoLine5 = new ShepherdsStaffCentral.CtlSSTextBox();
      this.txtInfoLine4 = new ShepherdsStaffCentral.CtlSSTextBox();
      this.txtInfoLine2 = new ShepherdsStaffCentral.CtlSSTextBox();
      this.cboInfoLine5 = new System.Windows.Forms.ComboBox();
      this.lblInfoLine5 = new System.Windows.Forms.Label();
      this.lblInfoLine4 = new System.Windows.Forms.Label();
      this.lblInfoLine3 = new System.Windows.Forms.Label();
      this.lblInfoLine2 = new System.Windows.Forms.Label();
      this.lblInfoLine1 = new System.Windows.Forms.Label();
      this.lblCustomContent = new System.Windows.Forms.Label();
      this.cboInfoLine1 = new System.Windows.Forms.ComboBox();
      this.cboInfoLine4 = new System.Windows.Forms.ComboBox();
      this.cboInfoLine2 = new System.Windows.Forms.ComboBox();
      this.cboInfoLine3 = new System.Windows.Forms.ComboBox();
      this.pnlAddressee = new System.Windows.Forms.Panel();
      this.chkCombineLabelsToSameHHAndAddress = new System.Windows.Forms.CheckBox();
      this.lblYourText = new System.Windows.Forms.Label();
      this.txtYourText = new ShepherdsStaffCentral.CtlSSTextBox();
      this.pnlWhat = new System.Windows.Forms.Panel();
      this.chkExcludePartialAddresses = new System.Windows.Forms.CheckBox();
      this.rdoWhat_InfoLabels = new System.Windows.Forms.RadioButton();
      this.rdoWhat_EnvelopeBox = new System.Windows.Forms.RadioButton();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.pnlSidebarCommands.SuspendLayout();
      this.pnlReportsList.SuspendLayout();
      this.pnlLibraryCommands.SuspendLayout();
      this.pnlTop.SuspendLayout();
      this.pnlWho.SuspendLayout();
      this.pnlReportWho.SuspendLayout();
      this.pnlReportCommands.SuspendLayout();
      this.pnlOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.updnRepeatLabels)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.updnSkipLabels)).BeginInit();
      this.pnlSettings.SuspendLayout();
      this.pnlContent.SuspendLayout();
      this.pnlInformation.SuspendLayout();
      this.pnlAddressee.SuspendLayout();
      this.pnlWhat.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlSidebarCommands
      // 
      this.pnlSidebarCommands.BackColor = System.Drawing.Color.WhiteSmoke;
      this.pnlSidebarCommands.Controls.Add(this.wpfHostProgressBar);
      this.pnlSidebarCommands.Controls.Add(this.lblSpacer2);
      this.pnlSidebarCommands.Controls.Add(this.btnHelp);
      this.pnlSidebarCommands.Controls.Add(this.lblSpacer1);
      this.pnlSidebarCommands.Controls.Add(this.btnCancelProgressBar);
      this.pnlSidebarCommands.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlSidebarCommands.Location = new System.Drawing.Point(1219, 0);
      this.pnlSidebarCommands.Name = "pnlSidebarCommands";
      this.pnlSidebarCommands.Size = new System.Drawing.Size(35, 611);
      this.pnlSidebarCommands.TabIndex = 3;
      // 
      // wpfHostProgressBar
      // 
      this.wpfHostProgressBar.BackColor = System.Drawing.Color.WhiteSmoke;
      this.wpfHostProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.wpfHostProgressBar.Location = new System.Drawing.Point(0, 269);
      this.wpfHostProgressBar.Name = "wpfHostProgressBar";
      this.wpfHostProgressBar.Size = new System.Drawing.Size(35, 306);
      this.wpfHostProgressBar.TabIndex = 3;
      this.wpfHostProgressBar.Visible = false;
      this.wpfHostProgressBar.Child = this.ctlSSProgressBar1;
      // 
      // lblSpacer2
      // 
      this.lblSpacer2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.lblSpacer2.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblSpacer2.Location = new System.Drawing.Point(0, 48);
      this.lblSpacer2.Name = "lblSpacer2";
      this.lblSpacer2.Size = new System.Drawing.Size(35, 97);
      this.lblSpacer2.TabIndex = 2;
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
      this.btnHelp.Size = new System.Drawing.Size(35, 36);
      this.btnHelp.TabIndex = 1;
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
      this.lblSpacer1.Size = new System.Drawing.Size(35, 12);
      this.lblSpacer1.TabIndex = 0;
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
      this.btnCancelProgressBar.Location = new System.Drawing.Point(0, 575);
      this.btnCancelProgressBar.Name = "btnCancelProgressBar";
      this.btnCancelProgressBar.OriginalImage = null;
      this.btnCancelProgressBar.Size = new System.Drawing.Size(35, 36);
      this.btnCancelProgressBar.TabIndex = 4;
      this.btnCancelProgressBar.UseMouseOverBackColorAsSet = false;
      this.btnCancelProgressBar.UseVisualStyleBackColor = false;
      this.btnCancelProgressBar.Visible = false;
      this.btnCancelProgressBar.Click += new System.EventHandler(this.btnCancelProgressBar_Click);
      // 
      // pnlReportsList
      // 
      this.pnlReportsList.BackColor = System.Drawing.Color.White;
      this.pnlReportsList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.pnlReportsList.Controls.Add(this.pnlLibraryCommands);
      this.pnlReportsList.Controls.Add(this.lboLayoutList);
      this.pnlReportsList.Controls.Add(this.lblLayouts);
      this.pnlReportsList.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlReportsList.Location = new System.Drawing.Point(0, 0);
      this.pnlReportsList.Name = "pnlReportsList";
      this.pnlReportsList.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
      this.pnlReportsList.Size = new System.Drawing.Size(297, 611);
      this.pnlReportsList.TabIndex = 0;
      // 
      // pnlLibraryCommands
      // 
      this.pnlLibraryCommands.Controls.Add(this.btnCopyLayout);
      this.pnlLibraryCommands.Controls.Add(this.btnDeleteLayout);
      this.pnlLibraryCommands.Controls.Add(this.btnAddLayout);
      this.pnlLibraryCommands.Controls.Add(this.btnSaveLayout);
      this.pnlLibraryCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlLibraryCommands.Location = new System.Drawing.Point(0, 550);
      this.pnlLibraryCommands.Name = "pnlLibraryCommands";
      this.pnlLibraryCommands.Size = new System.Drawing.Size(293, 52);
      this.pnlLibraryCommands.TabIndex = 2;
      // 
      // btnCopyLayout
      // 
      this.btnCopyLayout.AlternateImage = null;
      this.btnCopyLayout.BackColor = System.Drawing.Color.Transparent;
      this.btnCopyLayout.DefaultBorderColor = System.Drawing.Color.White;
      this.btnCopyLayout.DisplayFocusCues = false;
      this.btnCopyLayout.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnCopyLayout.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnCopyLayout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
      this.btnCopyLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCopyLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCopyLayout.Image = ShepherdsStaffCentral.Properties.Resources.Copy_16x;
      this.btnCopyLayout.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnCopyLayout.Location = new System.Drawing.Point(70, 0);
      this.btnCopyLayout.Name = "btnCopyLayout";
      this.btnCopyLayout.OriginalImage = null;
      this.btnCopyLayout.Size = new System.Drawing.Size(70, 52);
      this.btnCopyLayout.TabIndex = 1;
      this.btnCopyLayout.Text = "Copy";
      this.btnCopyLayout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnCopyLayout.UseMouseOverBackColorAsSet = false;
      this.btnCopyLayout.UseVisualStyleBackColor = false;
      this.btnCopyLayout.Click += new System.EventHandler(this.btnCopyLayout_Click);
      // 
      // btnDeleteLayout
      // 
      this.btnDeleteLayout.AlternateImage = null;
      this.btnDeleteLayout.BackColor = System.Drawing.Color.Transparent;
      this.btnDeleteLayout.DefaultBorderColor = System.Drawing.Color.White;
      this.btnDeleteLayout.DisplayFocusCues = false;
      this.btnDeleteLayout.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnDeleteLayout.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnDeleteLayout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
      this.btnDeleteLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnDeleteLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnDeleteLayout.Image = ShepherdsStaffCentral.Properties.Resources.Delete_16x;
      this.btnDeleteLayout.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnDeleteLayout.Location = new System.Drawing.Point(152, 0);
      this.btnDeleteLayout.Name = "btnDeleteLayout";
      this.btnDeleteLayout.OriginalImage = null;
      this.btnDeleteLayout.Size = new System.Drawing.Size(70, 52);
      this.btnDeleteLayout.TabIndex = 2;
      this.btnDeleteLayout.Text = "Delete";
      this.btnDeleteLayout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnDeleteLayout.UseMouseOverBackColorAsSet = false;
      this.btnDeleteLayout.UseVisualStyleBackColor = false;
      this.btnDeleteLayout.Click += new System.EventHandler(this.btnDeleteLayout_Click);
      // 
      // btnAddLayout
      // 
      this.btnAddLayout.AlternateImage = null;
      this.btnAddLayout.BackColor = System.Drawing.Color.Transparent;
      this.btnAddLayout.DefaultBorderColor = System.Drawing.Color.White;
      this.btnAddLayout.DisplayFocusCues = false;
      this.btnAddLayout.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddLayout.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnAddLayout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
      this.btnAddLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAddLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAddLayout.Image = ShepherdsStaffCentral.Properties.Resources.Add_16x;
      this.btnAddLayout.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnAddLayout.Location = new System.Drawing.Point(0, 0);
      this.btnAddLayout.Name = "btnAddLayout";
      this.btnAddLayout.OriginalImage = null;
      this.btnAddLayout.Size = new System.Drawing.Size(70, 52);
      this.btnAddLayout.TabIndex = 0;
      this.btnAddLayout.Text = "Add";
      this.btnAddLayout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnAddLayout.UseMouseOverBackColorAsSet = false;
      this.btnAddLayout.UseVisualStyleBackColor = false;
      this.btnAddLayout.Click += new System.EventHandler(this.btnAddLayout_Click);
      // 
      // btnSaveLayout
      // 
      this.btnSaveLayout.AlternateImage = null;
      this.btnSaveLayout.BackColor = System.Drawing.Color.Transparent;
      this.btnSaveLayout.DefaultBorderColor = System.Drawing.Color.White;
      this.btnSaveLayout.DisplayFocusCues = false;
      this.btnSaveLayout.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnSaveLayout.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnSaveLayout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
      this.btnSaveLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSaveLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSaveLayout.Image = ShepherdsStaffCentral.Properties.Resources.Save_clear_16x;
      this.btnSaveLayout.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnSaveLayout.Location = new System.Drawing.Point(222, 0);
      this.btnSaveLayout.Name = "btnSaveLayout";
      this.btnSaveLayout.OriginalImage = null;
      this.btnSaveLayout.Size = new System.Drawing.Size(71, 52);
      this.btnSaveLayout.TabIndex = 3;
      this.btnSaveLayout.Text = "Save";
      this.btnSaveLayout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnSaveLayout.UseMouseOverBackColorAsSet = false;
      this.btnSaveLayout.UseVisualStyleBackColor = false;
      this.btnSaveLayout.Click += new System.EventHandler(this.btnSaveLayout_Click);
      // 
      // lboLayoutList
      // 
      this.lboLayoutList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lboLayoutList.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lboLayoutList.FormattingEnabled = true;
      this.lboLayoutList.ItemHeight = 16;
      this.lboLayoutList.Location = new System.Drawing.Point(0, 30);
      this.lboLayoutList.Name = "lboLayoutList";
      this.lboLayoutList.Size = new System.Drawing.Size(293, 480);
      this.lboLayoutList.Sorted = true;
      this.lboLayoutList.TabIndex = 1;
      this.lboLayoutList.SelectedIndexChanged += new System.EventHandler(this.lboLayoutList_SelectedIndexChanged);
      // 
      // lblLayouts
      // 
      this.lblLayouts.BackColor = System.Drawing.Color.DimGray;
      this.lblLayouts.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblLayouts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLayouts.ForeColor = System.Drawing.Color.White;
      this.lblLayouts.Location = new System.Drawing.Point(0, 0);
      this.lblLayouts.Name = "lblLayouts";
      this.lblLayouts.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lblLayouts.Size = new System.Drawing.Size(293, 30);
      this.lblLayouts.TabIndex = 0;
      this.lblLayouts.Text = "Saved layouts";
      this.lblLayouts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = System.Drawing.Color.White;
      this.pnlTop.Controls.Add(this.lblLayoutName);
      this.pnlTop.Controls.Add(this.txtLayoutName);
      this.pnlTop.Controls.Add(this.lblLayoutCategory);
      this.pnlTop.Controls.Add(this.txtLayoutDescription);
      this.pnlTop.Controls.Add(this.lblLayoutDescription);
      this.pnlTop.Controls.Add(this.cboLayoutCategory);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(916, 74);
      this.pnlTop.TabIndex = 0;
      // 
      // lblLayoutName
      // 
      this.lblLayoutName.AutoSize = true;
      this.lblLayoutName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLayoutName.ForeColor = System.Drawing.Color.Blue;
      this.lblLayoutName.Location = new System.Drawing.Point(17, 12);
      this.lblLayoutName.Name = "lblLayoutName";
      this.lblLayoutName.Size = new System.Drawing.Size(78, 14);
      this.lblLayoutName.TabIndex = 0;
      this.lblLayoutName.Text = "Layout name";
      this.lblLayoutName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtLayoutName
      // 
      this.txtLayoutName.BackColor = System.Drawing.Color.White;
      this.txtLayoutName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtLayoutName.ForeColor = System.Drawing.Color.Black;
      this.txtLayoutName.Location = new System.Drawing.Point(20, 29);
      this.txtLayoutName.MaxLength = 100;
      this.txtLayoutName.Name = "txtLayoutName";
      this.txtLayoutName.NumberModeAllowNegatives = false;
      this.txtLayoutName.Size = new System.Drawing.Size(230, 22);
      this.txtLayoutName.TabIndex = 1;
      this.txtLayoutName.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
      this.txtLayoutName.TextChanged += new System.EventHandler(this.txtLayoutName_TextChanged);
      // 
      // lblLayoutCategory
      // 
      this.lblLayoutCategory.AutoSize = true;
      this.lblLayoutCategory.BackColor = System.Drawing.Color.Transparent;
      this.lblLayoutCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblLayoutCategory.ForeColor = System.Drawing.Color.Black;
      this.lblLayoutCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblLayoutCategory.Location = new System.Drawing.Point(276, 12);
      this.lblLayoutCategory.Name = "lblLayoutCategory";
      this.lblLayoutCategory.Size = new System.Drawing.Size(57, 14);
      this.lblLayoutCategory.TabIndex = 2;
      this.lblLayoutCategory.Text = "Category";
      // 
      // txtLayoutDescription
      // 
      this.txtLayoutDescription.BackColor = System.Drawing.Color.White;
      this.txtLayoutDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtLayoutDescription.ForeColor = System.Drawing.Color.Black;
      this.txtLayoutDescription.Location = new System.Drawing.Point(535, 29);
      this.txtLayoutDescription.MaxLength = 255;
      this.txtLayoutDescription.Multiline = true;
      this.txtLayoutDescription.Name = "txtLayoutDescription";
      this.txtLayoutDescription.NumberModeAllowNegatives = false;
      this.txtLayoutDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtLayoutDescription.Size = new System.Drawing.Size(350, 42);
      this.txtLayoutDescription.TabIndex = 5;
      this.txtLayoutDescription.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
      this.txtLayoutDescription.TextChanged += new System.EventHandler(this.txtLayoutDescription_TextChanged);
      // 
      // lblLayoutDescription
      // 
      this.lblLayoutDescription.AutoSize = true;
      this.lblLayoutDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLayoutDescription.ForeColor = System.Drawing.Color.Black;
      this.lblLayoutDescription.Location = new System.Drawing.Point(533, 12);
      this.lblLayoutDescription.Name = "lblLayoutDescription";
      this.lblLayoutDescription.Size = new System.Drawing.Size(70, 14);
      this.lblLayoutDescription.TabIndex = 4;
      this.lblLayoutDescription.Text = "Description";
      this.lblLayoutDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboLayoutCategory
      // 
      this.cboLayoutCategory.BackColor = System.Drawing.Color.Transparent;
      this.cboLayoutCategory.ComboBoxText = "";
      this.cboLayoutCategory.ComboID = 0;
      this.cboLayoutCategory.ComboState = 0;
      this.cboLayoutCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboLayoutCategory.HighestCodeNumber = 0;
      this.cboLayoutCategory.IsDropDownList = false;
      this.cboLayoutCategory.LoadingCommandForOtherTable = "";
      this.cboLayoutCategory.Location = new System.Drawing.Point(257, 28);
      this.cboLayoutCategory.lstUnChangeableFields = null;
      this.cboLayoutCategory.Margin = new System.Windows.Forms.Padding(4);
      this.cboLayoutCategory.Name = "cboLayoutCategory";
      this.cboLayoutCategory.ReadOnly = false;
      this.cboLayoutCategory.RetrieveIDs = false;
      this.cboLayoutCategory.Size = new System.Drawing.Size(250, 26);
      this.cboLayoutCategory.TabIndex = 3;
      this.cboLayoutCategory.Text_MaxLength = 40;
      this.cboLayoutCategory.ComboBox_TextChanged += new System.EventHandler(this.cboLayoutCategory_ComboBox_TextChanged);
      // 
      // pnlWho
      // 
      this.pnlWho.Controls.Add(this.chkIncludeLabelForPersonalAltAddr);
      this.pnlWho.Controls.Add(this.pnlReportWho);
      this.pnlWho.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlWho.Location = new System.Drawing.Point(0, 74);
      this.pnlWho.Name = "pnlWho";
      this.pnlWho.Size = new System.Drawing.Size(916, 59);
      this.pnlWho.TabIndex = 1;
      // 
      // chkIncludeLabelForPersonalAltAddr
      // 
      this.chkIncludeLabelForPersonalAltAddr.AutoSize = true;
      this.chkIncludeLabelForPersonalAltAddr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkIncludeLabelForPersonalAltAddr.ForeColor = System.Drawing.Color.Black;
      this.chkIncludeLabelForPersonalAltAddr.Location = new System.Drawing.Point(291, 23);
      this.chkIncludeLabelForPersonalAltAddr.Name = "chkIncludeLabelForPersonalAltAddr";
      this.chkIncludeLabelForPersonalAltAddr.Size = new System.Drawing.Size(554, 20);
      this.chkIncludeLabelForPersonalAltAddr.TabIndex = 1;
      this.chkIncludeLabelForPersonalAltAddr.Text = "Print a separate label for those in the household with an active personal alternat" +
    "e address";
      this.chkIncludeLabelForPersonalAltAddr.UseVisualStyleBackColor = true;
      this.chkIncludeLabelForPersonalAltAddr.CheckedChanged += new System.EventHandler(this.chkIncludeLabelForPersonalAltAddr_CheckedChanged);
      // 
      // pnlReportWho
      // 
      this.pnlReportWho.Controls.Add(this.cboReportWho);
      this.pnlReportWho.Controls.Add(this.lblReportWho);
      this.pnlReportWho.Controls.Add(this.lblReportWhoDisplayText);
      this.pnlReportWho.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlReportWho.Location = new System.Drawing.Point(0, 0);
      this.pnlReportWho.Name = "pnlReportWho";
      this.pnlReportWho.Size = new System.Drawing.Size(286, 59);
      this.pnlReportWho.TabIndex = 0;
      // 
      // cboReportWho
      // 
      this.cboReportWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboReportWho.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboReportWho.ForeColor = System.Drawing.Color.Black;
      this.cboReportWho.FormattingEnabled = true;
      this.cboReportWho.Location = new System.Drawing.Point(20, 22);
      this.cboReportWho.MaxDropDownItems = 10;
      this.cboReportWho.Name = "cboReportWho";
      this.cboReportWho.Size = new System.Drawing.Size(227, 24);
      this.cboReportWho.TabIndex = 0;
      this.cboReportWho.SelectedIndexChanged += new System.EventHandler(this.cboReportWho_SelectedIndexChanged);
      // 
      // lblReportWho
      // 
      this.lblReportWho.AutoSize = true;
      this.lblReportWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblReportWho.ForeColor = System.Drawing.Color.Blue;
      this.lblReportWho.Location = new System.Drawing.Point(17, 5);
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
      this.lblReportWhoDisplayText.Location = new System.Drawing.Point(54, 1);
      this.lblReportWhoDisplayText.Name = "lblReportWhoDisplayText";
      this.lblReportWhoDisplayText.Size = new System.Drawing.Size(231, 22);
      this.lblReportWhoDisplayText.TabIndex = 1;
      this.lblReportWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblSortBy
      // 
      this.lblSortBy.AutoSize = true;
      this.lblSortBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSortBy.ForeColor = System.Drawing.Color.Black;
      this.lblSortBy.Location = new System.Drawing.Point(228, 52);
      this.lblSortBy.Name = "lblSortBy";
      this.lblSortBy.Size = new System.Drawing.Size(46, 14);
      this.lblSortBy.TabIndex = 6;
      this.lblSortBy.Text = "Sort by";
      this.lblSortBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // rdoWhat_LabelReport
      // 
      this.rdoWhat_LabelReport.AutoSize = true;
      this.rdoWhat_LabelReport.Location = new System.Drawing.Point(32, 47);
      this.rdoWhat_LabelReport.Name = "rdoWhat_LabelReport";
      this.rdoWhat_LabelReport.Size = new System.Drawing.Size(140, 20);
      this.rdoWhat_LabelReport.TabIndex = 2;
      this.rdoWhat_LabelReport.Text = "Mailing label report";
      this.rdoWhat_LabelReport.UseVisualStyleBackColor = true;
      this.rdoWhat_LabelReport.CheckedChanged += new System.EventHandler(this.rdoWhat_LabelReport_CheckedChanged);
      // 
      // cboLabelType
      // 
      this.cboLabelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboLabelType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboLabelType.ForeColor = System.Drawing.Color.Black;
      this.cboLabelType.FormattingEnabled = true;
      this.cboLabelType.Location = new System.Drawing.Point(231, 21);
      this.cboLabelType.MaxDropDownItems = 10;
      this.cboLabelType.Name = "cboLabelType";
      this.cboLabelType.Size = new System.Drawing.Size(286, 24);
      this.cboLabelType.TabIndex = 5;
      this.cboLabelType.SelectedIndexChanged += new System.EventHandler(this.cboLabelType_SelectedIndexChanged);
      // 
      // lblLabelType
      // 
      this.lblLabelType.AutoSize = true;
      this.lblLabelType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLabelType.Location = new System.Drawing.Point(228, 4);
      this.lblLabelType.Name = "lblLabelType";
      this.lblLabelType.Size = new System.Drawing.Size(34, 14);
      this.lblLabelType.TabIndex = 4;
      this.lblLabelType.Text = "Style";
      this.lblLabelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // rdoWhat_MailingLabels
      // 
      this.rdoWhat_MailingLabels.AutoSize = true;
      this.rdoWhat_MailingLabels.Checked = true;
      this.rdoWhat_MailingLabels.Location = new System.Drawing.Point(32, 22);
      this.rdoWhat_MailingLabels.Name = "rdoWhat_MailingLabels";
      this.rdoWhat_MailingLabels.Size = new System.Drawing.Size(109, 20);
      this.rdoWhat_MailingLabels.TabIndex = 1;
      this.rdoWhat_MailingLabels.TabStop = true;
      this.rdoWhat_MailingLabels.Text = "Mailing labels";
      this.rdoWhat_MailingLabels.UseVisualStyleBackColor = true;
      this.rdoWhat_MailingLabels.CheckedChanged += new System.EventHandler(this.rdoWhat_MailingLabels_CheckedChanged);
      // 
      // lblWhat
      // 
      this.lblWhat.AutoSize = true;
      this.lblWhat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblWhat.ForeColor = System.Drawing.Color.Blue;
      this.lblWhat.Location = new System.Drawing.Point(17, 4);
      this.lblWhat.Name = "lblWhat";
      this.lblWhat.Size = new System.Drawing.Size(34, 14);
      this.lblWhat.TabIndex = 0;
      this.lblWhat.Text = "What";
      this.lblWhat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboSortBy
      // 
      this.cboSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSortBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboSortBy.ForeColor = System.Drawing.Color.Black;
      this.cboSortBy.FormattingEnabled = true;
      this.cboSortBy.Location = new System.Drawing.Point(231, 69);
      this.cboSortBy.MaxDropDownItems = 10;
      this.cboSortBy.Name = "cboSortBy";
      this.cboSortBy.Size = new System.Drawing.Size(242, 24);
      this.cboSortBy.TabIndex = 7;
      this.cboSortBy.SelectedIndexChanged += new System.EventHandler(this.cboSortBy_SelectedIndexChanged);
      // 
      // cboAddressee
      // 
      this.cboAddressee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboAddressee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboAddressee.ForeColor = System.Drawing.Color.Black;
      this.cboAddressee.FormattingEnabled = true;
      this.cboAddressee.Location = new System.Drawing.Point(19, 24);
      this.cboAddressee.MaxDropDownItems = 10;
      this.cboAddressee.Name = "cboAddressee";
      this.cboAddressee.Size = new System.Drawing.Size(273, 24);
      this.cboAddressee.TabIndex = 1;
      this.cboAddressee.SelectedIndexChanged += new System.EventHandler(this.cboAddressee_SelectedIndexChanged);
      // 
      // chkBulkMailFormat
      // 
      this.chkBulkMailFormat.AutoSize = true;
      this.chkBulkMailFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkBulkMailFormat.Location = new System.Drawing.Point(386, 28);
      this.chkBulkMailFormat.Name = "chkBulkMailFormat";
      this.chkBulkMailFormat.Size = new System.Drawing.Size(274, 20);
      this.chkBulkMailFormat.TabIndex = 6;
      this.chkBulkMailFormat.Text = "Bulk mail format  (all caps, no punctuation)";
      this.chkBulkMailFormat.UseVisualStyleBackColor = true;
      this.chkBulkMailFormat.CheckedChanged += new System.EventHandler(this.chkBulkMailFormat_CheckedChanged);
      // 
      // chkIncludeLabelCountAndDate
      // 
      this.chkIncludeLabelCountAndDate.AutoSize = true;
      this.chkIncludeLabelCountAndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkIncludeLabelCountAndDate.Location = new System.Drawing.Point(19, 56);
      this.chkIncludeLabelCountAndDate.Name = "chkIncludeLabelCountAndDate";
      this.chkIncludeLabelCountAndDate.Size = new System.Drawing.Size(238, 20);
      this.chkIncludeLabelCountAndDate.TabIndex = 3;
      this.chkIncludeLabelCountAndDate.Text = "Include label count and date printed";
      this.chkIncludeLabelCountAndDate.UseVisualStyleBackColor = true;
      this.chkIncludeLabelCountAndDate.CheckedChanged += new System.EventHandler(this.chkIncludeLabelCountAndDate_CheckedChanged);
      // 
      // pnlReportCommands
      // 
      this.pnlReportCommands.BackColor = System.Drawing.Color.White;
      this.pnlReportCommands.Controls.Add(this.btnSetupIMB);
      this.pnlReportCommands.Controls.Add(this.lblFont);
      this.pnlReportCommands.Controls.Add(this.cboFont);
      this.pnlReportCommands.Controls.Add(this.btnPostageSaver);
      this.pnlReportCommands.Controls.Add(this.btnPreview);
      this.pnlReportCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlReportCommands.Location = new System.Drawing.Point(297, 559);
      this.pnlReportCommands.Name = "pnlReportCommands";
      this.pnlReportCommands.Padding = new System.Windows.Forms.Padding(20, 0, 11, 0);
      this.pnlReportCommands.Size = new System.Drawing.Size(922, 52);
      this.pnlReportCommands.TabIndex = 2;
      // 
      // btnSetupIMB
      // 
      this.btnSetupIMB.AlternateImage = null;
      this.btnSetupIMB.BackColor = System.Drawing.Color.Transparent;
      this.btnSetupIMB.DefaultBorderColor = System.Drawing.Color.White;
      this.btnSetupIMB.DisplayFocusCues = false;
      this.btnSetupIMB.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnSetupIMB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
      this.btnSetupIMB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSetupIMB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSetupIMB.Image = ShepherdsStaffCentral.Properties.Resources.Settings_16x;
      this.btnSetupIMB.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnSetupIMB.Location = new System.Drawing.Point(595, 0);
      this.btnSetupIMB.Name = "btnSetupIMB";
      this.btnSetupIMB.OriginalImage = null;
      this.btnSetupIMB.Size = new System.Drawing.Size(81, 52);
      this.btnSetupIMB.TabIndex = 3;
      this.btnSetupIMB.Text = "Setup IMB";
      this.btnSetupIMB.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnSetupIMB.UseMouseOverBackColorAsSet = false;
      this.btnSetupIMB.UseVisualStyleBackColor = false;
      this.btnSetupIMB.Click += new System.EventHandler(this.btnSetupIMB_Click);
      // 
      // lblFont
      // 
      this.lblFont.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFont.ForeColor = System.Drawing.Color.Black;
      this.lblFont.Location = new System.Drawing.Point(8, 16);
      this.lblFont.Name = "lblFont";
      this.lblFont.Size = new System.Drawing.Size(90, 22);
      this.lblFont.TabIndex = 0;
      this.lblFont.Text = "Font";
      this.lblFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cboFont
      // 
      this.cboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboFont.ForeColor = System.Drawing.Color.Black;
      this.cboFont.FormattingEnabled = true;
      this.cboFont.Location = new System.Drawing.Point(104, 15);
      this.cboFont.MaxDropDownItems = 10;
      this.cboFont.Name = "cboFont";
      this.cboFont.Size = new System.Drawing.Size(124, 24);
      this.cboFont.TabIndex = 1;
      this.cboFont.SelectedIndexChanged += new System.EventHandler(this.cboFont_SelectedIndexChanged);
      // 
      // btnPostageSaver
      // 
      this.btnPostageSaver.AlternateImage = null;
      this.btnPostageSaver.BackColor = System.Drawing.Color.Transparent;
      this.btnPostageSaver.DefaultBorderColor = System.Drawing.Color.White;
      this.btnPostageSaver.DisplayFocusCues = false;
      this.btnPostageSaver.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnPostageSaver.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnPostageSaver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
      this.btnPostageSaver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnPostageSaver.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPostageSaver.Image = ((System.Drawing.Image)(resources.GetObject("btnPostageSaver.Image")));
      this.btnPostageSaver.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnPostageSaver.Location = new System.Drawing.Point(749, 0);
      this.btnPostageSaver.Name = "btnPostageSaver";
      this.btnPostageSaver.OriginalImage = null;
      this.btnPostageSaver.Size = new System.Drawing.Size(81, 52);
      this.btnPostageSaver.TabIndex = 4;
      this.btnPostageSaver.Text = "Postage $aver";
      this.btnPostageSaver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnPostageSaver.UseMouseOverBackColorAsSet = false;
      this.btnPostageSaver.UseVisualStyleBackColor = false;
      this.btnPostageSaver.Visible = false;
      // 
      // btnPreview
      // 
      this.btnPreview.AlternateImage = null;
      this.btnPreview.BackColor = System.Drawing.Color.Transparent;
      this.btnPreview.DefaultBorderColor = System.Drawing.Color.White;
      this.btnPreview.DisplayFocusCues = false;
      this.btnPreview.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
      this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnPreview.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPreview.Image = ShepherdsStaffCentral.Properties.Resources.PrintPreview_16x_green;
      this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnPreview.Location = new System.Drawing.Point(830, 0);
      this.btnPreview.Name = "btnPreview";
      this.btnPreview.OriginalImage = null;
      this.btnPreview.Size = new System.Drawing.Size(81, 52);
      this.btnPreview.TabIndex = 5;
      this.btnPreview.Text = "&Print";
      this.btnPreview.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnPreview.UseMouseOverBackColorAsSet = false;
      this.btnPreview.UseVisualStyleBackColor = false;
      this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
      // 
      // chkBoldfaceAddressee
      // 
      this.chkBoldfaceAddressee.AutoSize = true;
      this.chkBoldfaceAddressee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkBoldfaceAddressee.Location = new System.Drawing.Point(19, 106);
      this.chkBoldfaceAddressee.Name = "chkBoldfaceAddressee";
      this.chkBoldfaceAddressee.Size = new System.Drawing.Size(171, 20);
      this.chkBoldfaceAddressee.TabIndex = 5;
      this.chkBoldfaceAddressee.Text = "Boldface the addressee";
      this.chkBoldfaceAddressee.UseVisualStyleBackColor = true;
      this.chkBoldfaceAddressee.CheckedChanged += new System.EventHandler(this.chkBoldfaceAddressee_CheckedChanged);
      // 
      // pnlOptions
      // 
      this.pnlOptions.Controls.Add(this.chkIncludeReturnAddress);
      this.pnlOptions.Controls.Add(this.txtCRPrefix);
      this.pnlOptions.Controls.Add(this.chkSkipLabels);
      this.pnlOptions.Controls.Add(this.chkIncludeLabelCountAndDate);
      this.pnlOptions.Controls.Add(this.chkIncludeCarrierRoute);
      this.pnlOptions.Controls.Add(this.updnRepeatLabels);
      this.pnlOptions.Controls.Add(this.updnSkipLabels);
      this.pnlOptions.Controls.Add(this.chkRepeatLabels);
      this.pnlOptions.Controls.Add(this.lblOptions);
      this.pnlOptions.Controls.Add(this.chkBulkMailFormat);
      this.pnlOptions.Controls.Add(this.chkSuppressBarcodes);
      this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlOptions.Location = new System.Drawing.Point(0, 420);
      this.pnlOptions.Name = "pnlOptions";
      this.pnlOptions.Size = new System.Drawing.Size(916, 117);
      this.pnlOptions.TabIndex = 4;
      // 
      // chkIncludeReturnAddress
      // 
      this.chkIncludeReturnAddress.AutoSize = true;
      this.chkIncludeReturnAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkIncludeReturnAddress.Location = new System.Drawing.Point(713, 28);
      this.chkIncludeReturnAddress.Name = "chkIncludeReturnAddress";
      this.chkIncludeReturnAddress.Size = new System.Drawing.Size(159, 20);
      this.chkIncludeReturnAddress.TabIndex = 10;
      this.chkIncludeReturnAddress.Text = "Include return address";
      this.chkIncludeReturnAddress.UseVisualStyleBackColor = true;
      this.chkIncludeReturnAddress.Visible = false;
      this.chkIncludeReturnAddress.CheckedChanged += new System.EventHandler(this.chkIncludeReturnAddress_CheckedChanged);
      // 
      // txtCRPrefix
      // 
      this.txtCRPrefix.BackColor = System.Drawing.Color.White;
      this.txtCRPrefix.Enabled = false;
      this.txtCRPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtCRPrefix.ForeColor = System.Drawing.Color.Black;
      this.txtCRPrefix.Location = new System.Drawing.Point(713, 82);
      this.txtCRPrefix.MaxLength = 10;
      this.txtCRPrefix.Name = "txtCRPrefix";
      this.txtCRPrefix.NumberModeAllowNegatives = false;
      this.txtCRPrefix.Size = new System.Drawing.Size(80, 22);
      this.txtCRPrefix.TabIndex = 9;
      this.txtCRPrefix.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
      this.toolTip1.SetToolTip(this.txtCRPrefix, "Leading asterisks are automatically supplied");
      this.txtCRPrefix.TextChanged += new System.EventHandler(this.txtCRPrefix_TextChanged);
      // 
      // chkSkipLabels
      // 
      this.chkSkipLabels.AutoSize = true;
      this.chkSkipLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSkipLabels.Location = new System.Drawing.Point(19, 84);
      this.chkSkipLabels.Name = "chkSkipLabels";
      this.chkSkipLabels.Size = new System.Drawing.Size(253, 20);
      this.chkSkipLabels.TabIndex = 4;
      this.chkSkipLabels.Text = "On the first page, skip this many labels";
      this.toolTip1.SetToolTip(this.chkSkipLabels, "(This option does not save with layouts, to prevent wasting labels.)");
      this.chkSkipLabels.UseVisualStyleBackColor = true;
      this.chkSkipLabels.CheckedChanged += new System.EventHandler(this.chkSkipLabels_CheckedChanged);
      // 
      // chkIncludeCarrierRoute
      // 
      this.chkIncludeCarrierRoute.AutoSize = true;
      this.chkIncludeCarrierRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkIncludeCarrierRoute.Location = new System.Drawing.Point(386, 84);
      this.chkIncludeCarrierRoute.Name = "chkIncludeCarrierRoute";
      this.chkIncludeCarrierRoute.Size = new System.Drawing.Size(313, 20);
      this.chkIncludeCarrierRoute.TabIndex = 8;
      this.chkIncludeCarrierRoute.Text = "Include the carrier route, with this additional prefix";
      this.toolTip1.SetToolTip(this.chkIncludeCarrierRoute, "Leading asterisks are automatically supplied");
      this.chkIncludeCarrierRoute.UseVisualStyleBackColor = true;
      this.chkIncludeCarrierRoute.CheckedChanged += new System.EventHandler(this.chkIncludeCarrierRoute_CheckedChanged);
      // 
      // updnRepeatLabels
      // 
      this.updnRepeatLabels.Enabled = false;
      this.updnRepeatLabels.Location = new System.Drawing.Point(278, 27);
      this.updnRepeatLabels.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.updnRepeatLabels.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.updnRepeatLabels.Name = "updnRepeatLabels";
      this.updnRepeatLabels.Size = new System.Drawing.Size(48, 22);
      this.updnRepeatLabels.TabIndex = 2;
      this.updnRepeatLabels.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.updnRepeatLabels.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // updnSkipLabels
      // 
      this.updnSkipLabels.Enabled = false;
      this.updnSkipLabels.Location = new System.Drawing.Point(278, 83);
      this.updnSkipLabels.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
      this.updnSkipLabels.Name = "updnSkipLabels";
      this.updnSkipLabels.Size = new System.Drawing.Size(48, 22);
      this.updnSkipLabels.TabIndex = 5;
      this.updnSkipLabels.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.updnSkipLabels, "(This option does not save with layouts.)");
      // 
      // chkRepeatLabels
      // 
      this.chkRepeatLabels.AutoSize = true;
      this.chkRepeatLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkRepeatLabels.Location = new System.Drawing.Point(19, 28);
      this.chkRepeatLabels.Name = "chkRepeatLabels";
      this.chkRepeatLabels.Size = new System.Drawing.Size(232, 20);
      this.chkRepeatLabels.TabIndex = 1;
      this.chkRepeatLabels.Text = "Repeat each label this many times";
      this.chkRepeatLabels.UseVisualStyleBackColor = true;
      this.chkRepeatLabels.CheckedChanged += new System.EventHandler(this.chkRepeatLabels_CheckedChanged);
      // 
      // lblOptions
      // 
      this.lblOptions.AutoSize = true;
      this.lblOptions.BackColor = System.Drawing.Color.Transparent;
      this.lblOptions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblOptions.ForeColor = System.Drawing.Color.Blue;
      this.lblOptions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblOptions.Location = new System.Drawing.Point(16, 7);
      this.lblOptions.Name = "lblOptions";
      this.lblOptions.Size = new System.Drawing.Size(181, 14);
      this.lblOptions.TabIndex = 0;
      this.lblOptions.Text = "Formatting and printing options";
      // 
      // chkSuppressBarcodes
      // 
      this.chkSuppressBarcodes.AutoSize = true;
      this.chkSuppressBarcodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSuppressBarcodes.Location = new System.Drawing.Point(386, 56);
      this.chkSuppressBarcodes.Name = "chkSuppressBarcodes";
      this.chkSuppressBarcodes.Size = new System.Drawing.Size(149, 20);
      this.chkSuppressBarcodes.TabIndex = 7;
      this.chkSuppressBarcodes.Text = "Suppress  barcodes";
      this.chkSuppressBarcodes.UseVisualStyleBackColor = true;
      this.chkSuppressBarcodes.CheckedChanged += new System.EventHandler(this.chkSuppressBarcodes_CheckedChanged);
      // 
      // chkUseActiveAlternateAddresses
      // 
      this.chkUseActiveAlternateAddresses.AutoSize = true;
      this.chkUseActiveAlternateAddresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkUseActiveAlternateAddresses.Location = new System.Drawing.Point(541, 18);
      this.chkUseActiveAlternateAddresses.Name = "chkUseActiveAlternateAddresses";
      this.chkUseActiveAlternateAddresses.Size = new System.Drawing.Size(352, 20);
      this.chkUseActiveAlternateAddresses.TabIndex = 8;
      this.chkUseActiveAlternateAddresses.Text = "Use active alternate addresses as the mailing address";
      this.chkUseActiveAlternateAddresses.UseVisualStyleBackColor = true;
      this.chkUseActiveAlternateAddresses.CheckedChanged += new System.EventHandler(this.chkUseActiveAlternateAddresses_CheckedChanged);
      // 
      // chkAppendOrCurrentResident
      // 
      this.chkAppendOrCurrentResident.AutoSize = true;
      this.chkAppendOrCurrentResident.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAppendOrCurrentResident.Location = new System.Drawing.Point(19, 78);
      this.chkAppendOrCurrentResident.Name = "chkAppendOrCurrentResident";
      this.chkAppendOrCurrentResident.Size = new System.Drawing.Size(306, 20);
      this.chkAppendOrCurrentResident.TabIndex = 4;
      this.chkAppendOrCurrentResident.Text = "Append \"or Current Resident\" to the addressee";
      this.toolTip1.SetToolTip(this.chkAppendOrCurrentResident, "Append \"Current Resident\" to the label addressee.  For 3-wide labels, \"Resident\" " +
        "is appended, to conserve space.");
      this.chkAppendOrCurrentResident.UseVisualStyleBackColor = true;
      this.chkAppendOrCurrentResident.CheckedChanged += new System.EventHandler(this.chkAppendOrCurrentResident_CheckedChanged);
      // 
      // lblAddressee
      // 
      this.lblAddressee.AutoSize = true;
      this.lblAddressee.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAddressee.ForeColor = System.Drawing.Color.Blue;
      this.lblAddressee.Location = new System.Drawing.Point(16, 7);
      this.lblAddressee.Name = "lblAddressee";
      this.lblAddressee.Size = new System.Drawing.Size(69, 14);
      this.lblAddressee.TabIndex = 0;
      this.lblAddressee.Text = "Addressee";
      this.lblAddressee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pnlSettings
      // 
      this.pnlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.pnlSettings.Controls.Add(this.pnlOptions);
      this.pnlSettings.Controls.Add(this.pnlContent);
      this.pnlSettings.Controls.Add(this.pnlWhat);
      this.pnlSettings.Controls.Add(this.pnlWho);
      this.pnlSettings.Controls.Add(this.pnlTop);
      this.pnlSettings.Location = new System.Drawing.Point(297, 0);
      this.pnlSettings.Name = "pnlSettings";
      this.pnlSettings.Size = new System.Drawing.Size(916, 553);
      this.pnlSettings.TabIndex = 1;
      // 
      // pnlContent
      // 
      this.pnlContent.Controls.Add(this.pnlInformation);
      this.pnlContent.Controls.Add(this.pnlAddressee);
      this.pnlContent.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlContent.Location = new System.Drawing.Point(0, 236);
      this.pnlContent.Name = "pnlContent";
      this.pnlContent.Size = new System.Drawing.Size(916, 184);
      this.pnlContent.TabIndex = 3;
      // 
      // pnlInformation
      // 
      this.pnlInformation.Controls.Add(this.txtInfoLine6);
      this.pnlInformation.Controls.Add(this.cboInfoLine6);
      this.pnlInformation.Controls.Add(this.lblInfoLine6);
      this.pnlInformation.Controls.Add(this.txtInfoLine1);
      this.pnlInformation.Controls.Add(this.txtInfoLine3);
      this.pnlInformation.Controls.Add(this.txtInfoLine5);
      this.pnlInformation.Controls.Add(this.txtInfoLine4);
      this.pnlInformation.Controls.Add(this.txtInfoLine2);
      this.pnlInformation.Controls.Add(this.cboInfoLine5);
      this.pnlInformation.Controls.Add(this.lblInfoLine5);
      this.pnlInformation.Controls.Add(this.lblInfoLine4);
      this.pnlInformation.Controls.Add(this.lblInfoLine3);
      this.pnlInformation.Controls.Add(this.lblInfoLine2);
      this.pnlInformation.Controls.Add(this.lblInfoLine1);
      this.pnlInformation.Controls.Add(this.lblCustomContent);
      this.pnlInformation.Controls.Add(this.cboInfoLine1);
      this.pnlInformation.Controls.Add(this.cboInfoLine4);
      this.pnlInformation.Controls.Add(this.cboInfoLine2);
      this.pnlInformation.Controls.Add(this.cboInfoLine3);
      this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlInformation.Location = new System.Drawing.Point(463, 0);
      this.pnlInformation.Name = "pnlInformation";
      this.pnlInformation.Size = new System.Drawing.Size(578, 184);
      this.pnlInformation.TabIndex = 1;
      this.pnlInformation.Visible = false;
      // 
      // txtInfoLine6
      // 
      this.txtInfoLine6.BackColor = System.Drawing.Color.White;
      this.txtInfoLine6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtInfoLine6.ForeColor = System.Drawing.Color.Black;
      this.txtInfoLine6.Location = new System.Drawing.Point(368, 155);
      this.txtInfoLine6.MaxLength = 50;
      this.txtInfoLine6.Name = "txtInfoLine6";
      this.txtInfoLine6.NumberModeAllowNegatives = false;
      this.txtInfoLine6.Size = new System.Drawing.Size(199, 22);
      this.txtInfoLine6.TabIndex = 18;
      this.txtInfoLine6.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
      this.txtInfoLine6.Visible = false;
      this.txtInfoLine6.TextChanged += new System.EventHandler(this.txtInfoLine6_TextChanged);
      // 
      // cboInfoLine6
      // 
      this.cboInfoLine6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboInfoLine6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboInfoLine6.ForeColor = System.Drawing.Color.Black;
      this.cboInfoLine6.FormattingEnabled = true;
      this.cboInfoLine6.Location = new System.Drawing.Point(86, 155);
      this.cboInfoLine6.MaxDropDownItems = 10;
      this.cboInfoLine6.Name = "cboInfoLine6";
      this.cboInfoLine6.Size = new System.Drawing.Size(275, 24);
      this.cboInfoLine6.TabIndex = 17;
      this.cboInfoLine6.SelectedIndexChanged += new System.EventHandler(this.cboInfoLine6_SelectedIndexChanged);
      // 
      // lblInfoLine6
      // 
      this.lblInfoLine6.BackColor = System.Drawing.Color.Transparent;
      this.lblInfoLine6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblInfoLine6.ForeColor = System.Drawing.Color.Black;
      this.lblInfoLine6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblInfoLine6.Location = new System.Drawing.Point(25, 157);
      this.lblInfoLine6.Name = "lblInfoLine6";
      this.lblInfoLine6.Size = new System.Drawing.Size(55, 21);
      this.lblInfoLine6.TabIndex = 16;
      this.lblInfoLine6.Text = "Line 6";
      this.lblInfoLine6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtInfoLine1
      // 
      this.txtInfoLine1.BackColor = System.Drawing.Color.White;
      this.txtInfoLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtInfoLine1.ForeColor = System.Drawing.Color.Black;
      this.txtInfoLine1.Location = new System.Drawing.Point(368, 20);
      this.txtInfoLine1.MaxLength = 50;
      this.txtInfoLine1.Name = "txtInfoLine1";
      this.txtInfoLine1.NumberModeAllowNegatives = false;
      this.txtInfoLine1.Size = new System.Drawing.Size(199, 22);
      this.txtInfoLine1.TabIndex = 3;
      this.txtInfoLine1.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
      this.txtInfoLine1.Visible = false;
      this.txtInfoLine1.TextChanged += new System.EventHandler(this.txtInfoLine1_TextChanged);
      // 
      // txtInfoLine3
      // 
      this.txtInfoLine3.BackColor = System.Drawing.Color.White;
      this.txtInfoLine3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtInfoLine3.ForeColor = System.Drawing.Color.Black;
      this.txtInfoLine3.Location = new System.Drawing.Point(368, 74);
      this.txtInfoLine3.MaxLength = 50;
      this.txtInfoLine3.Name = "txtInfoLine3";
      this.txtInfoLine3.NumberModeAllowNegatives = false;
      this.txtInfoLine3.Size = new System.Drawing.Size(199, 22);
      this.txtInfoLine3.TabIndex = 9;
      this.txtInfoLine3.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
      this.txtInfoLine3.Visible = false;
      this.txtInfoLine3.TextChanged += new System.EventHandler(this.txtInfoLine3_TextChanged);
      // 
      // txtInfoLine5
      // 
      this.txtInfoLine5.BackColor = System.Drawing.Color.White;
      this.txtInfoLine5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtInfoLine5.ForeColor = System.Drawing.Color.Black;
      this.txtInfoLine5.Location = new System.Drawing.Point(368, 128);
      this.txtInfoLine5.MaxLength = 50;
      this.txtInfoLine5.Name = "txtInfoLine5";
      this.txtInfoLine5.NumberModeAllowNegatives = false;
      this.txtInfoLine5.Size = new System.Drawing.Size(199, 22);
      this.txtInfoLine5.TabIndex = 15;
      this.txtInfoLine5.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
      this.txtInfoLine5.Visible = false;
      this.txtInfoLine5.TextChanged += new System.EventHandler(this.txtInfoLine5_TextChanged);
      // 
      // txtInfoLine4
      // 
      this.txtInfoLine4.BackColor = System.Drawing.Color.White;
      this.txtInfoLine4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtInfoLine4.ForeColor = System.Drawing.Color.Black;
      this.txtInfoLine4.Location = new System.Drawing.Point(368, 101);
      this.txtInfoLine4.MaxLength = 50;
      this.txtInfoLine4.Name = "txtInfoLine4";
      this.txtInfoLine4.NumberModeAllowNegatives = false;
      this.txtInfoLine4.Size = new System.Drawing.Size(199, 22);
      this.txtInfoLine4.TabIndex = 12;
      this.txtInfoLine4.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
      this.txtInfoLine4.Visible = false;
      this.txtInfoLine4.TextChanged += new System.EventHandler(this.txtInfoLine4_TextChanged);
      // 
      // txtInfoLine2
      // 
      this.txtInfoLine2.BackColor = System.Drawing.Color.White;
      this.txtInfoLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtInfoLine2.ForeColor = System.Drawing.Color.Black;
      this.txtInfoLine2.Location = new System.Drawing.Point(368, 47);
      this.txtInfoLine2.MaxLength = 50;
      this.txtInfoLine2.Name = "txtInfoLine2";
      this.txtInfoLine2.NumberModeAllowNegatives = false;
      this.txtInfoLine2.Size = new System.Drawing.Size(199, 22);
      this.txtInfoLine2.TabIndex = 6;
      this.txtInfoLine2.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
      this.txtInfoLine2.Visible = false;
      this.txtInfoLine2.TextChanged += new System.EventHandler(this.txtInfoLine2_TextChanged);
      // 
      // cboInfoLine5
      // 
      this.cboInfoLine5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboInfoLine5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboInfoLine5.ForeColor = System.Drawing.Color.Black;
      this.cboInfoLine5.FormattingEnabled = true;
      this.cboInfoLine5.Location = new System.Drawing.Point(86, 128);
      this.cboInfoLine5.MaxDropDownItems = 10;
      this.cboInfoLine5.Name = "cboInfoLine5";
      this.cboInfoLine5.Size = new System.Drawing.Size(275, 24);
      this.cboInfoLine5.TabIndex = 14;
      this.cboInfoLine5.SelectedIndexChanged += new System.EventHandler(this.cboInfoLine5_SelectedIndexChanged);
      // 
      // lblInfoLine5
      // 
      this.lblInfoLine5.BackColor = System.Drawing.Color.Transparent;
      this.lblInfoLine5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblInfoLine5.ForeColor = System.Drawing.Color.Black;
      this.lblInfoLine5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblInfoLine5.Location = new System.Drawing.Point(25, 130);
      this.lblInfoLine5.Name = "lblInfoLine5";
      this.lblInfoLine5.Size = new System.Drawing.Size(55, 21);
      this.lblInfoLine5.TabIndex = 13;
      this.lblInfoLine5.Text = "Line 5";
      this.lblInfoLine5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblInfoLine4
      // 
      this.lblInfoLine4.BackColor = System.Drawing.Color.Transparent;
      this.lblInfoLine4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblInfoLine4.ForeColor = System.Drawing.Color.Black;
      this.lblInfoLine4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblInfoLine4.Location = new System.Drawing.Point(25, 103);
      this.lblInfoLine4.Name = "lblInfoLine4";
      this.lblInfoLine4.Size = new System.Drawing.Size(55, 21);
      this.lblInfoLine4.TabIndex = 10;
      this.lblInfoLine4.Text = "Line 4";
      this.lblInfoLine4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblInfoLine3
      // 
      this.lblInfoLine3.BackColor = System.Drawing.Color.Transparent;
      this.lblInfoLine3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblInfoLine3.ForeColor = System.Drawing.Color.Black;
      this.lblInfoLine3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblInfoLine3.Location = new System.Drawing.Point(25, 76);
      this.lblInfoLine3.Name = "lblInfoLine3";
      this.lblInfoLine3.Size = new System.Drawing.Size(55, 21);
      this.lblInfoLine3.TabIndex = 7;
      this.lblInfoLine3.Text = "Line 3";
      this.lblInfoLine3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblInfoLine2
      // 
      this.lblInfoLine2.BackColor = System.Drawing.Color.Transparent;
      this.lblInfoLine2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblInfoLine2.ForeColor = System.Drawing.Color.Black;
      this.lblInfoLine2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblInfoLine2.Location = new System.Drawing.Point(25, 50);
      this.lblInfoLine2.Name = "lblInfoLine2";
      this.lblInfoLine2.Size = new System.Drawing.Size(55, 21);
      this.lblInfoLine2.TabIndex = 4;
      this.lblInfoLine2.Text = "Line 2";
      this.lblInfoLine2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblInfoLine1
      // 
      this.lblInfoLine1.BackColor = System.Drawing.Color.Transparent;
      this.lblInfoLine1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblInfoLine1.ForeColor = System.Drawing.Color.Black;
      this.lblInfoLine1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblInfoLine1.Location = new System.Drawing.Point(25, 24);
      this.lblInfoLine1.Name = "lblInfoLine1";
      this.lblInfoLine1.Size = new System.Drawing.Size(55, 21);
      this.lblInfoLine1.TabIndex = 1;
      this.lblInfoLine1.Text = "Line 1";
      this.lblInfoLine1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblCustomContent
      // 
      this.lblCustomContent.AutoSize = true;
      this.lblCustomContent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCustomContent.ForeColor = System.Drawing.Color.Blue;
      this.lblCustomContent.Location = new System.Drawing.Point(16, 7);
      this.lblCustomContent.Name = "lblCustomContent";
      this.lblCustomContent.Size = new System.Drawing.Size(71, 14);
      this.lblCustomContent.TabIndex = 0;
      this.lblCustomContent.Text = "Information";
      this.lblCustomContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboInfoLine1
      // 
      this.cboInfoLine1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboInfoLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboInfoLine1.ForeColor = System.Drawing.Color.Black;
      this.cboInfoLine1.FormattingEnabled = true;
      this.cboInfoLine1.Location = new System.Drawing.Point(86, 20);
      this.cboInfoLine1.MaxDropDownItems = 10;
      this.cboInfoLine1.Name = "cboInfoLine1";
      this.cboInfoLine1.Size = new System.Drawing.Size(275, 24);
      this.cboInfoLine1.TabIndex = 2;
      this.cboInfoLine1.SelectedIndexChanged += new System.EventHandler(this.cboInfoLine1_SelectedIndexChanged);
      // 
      // cboInfoLine4
      // 
      this.cboInfoLine4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboInfoLine4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboInfoLine4.ForeColor = System.Drawing.Color.Black;
      this.cboInfoLine4.FormattingEnabled = true;
      this.cboInfoLine4.Location = new System.Drawing.Point(86, 101);
      this.cboInfoLine4.MaxDropDownItems = 10;
      this.cboInfoLine4.Name = "cboInfoLine4";
      this.cboInfoLine4.Size = new System.Drawing.Size(275, 24);
      this.cboInfoLine4.TabIndex = 11;
      this.cboInfoLine4.SelectedIndexChanged += new System.EventHandler(this.cboInfoLine4_SelectedIndexChanged);
      // 
      // cboInfoLine2
      // 
      this.cboInfoLine2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboInfoLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboInfoLine2.ForeColor = System.Drawing.Color.Black;
      this.cboInfoLine2.FormattingEnabled = true;
      this.cboInfoLine2.Location = new System.Drawing.Point(86, 47);
      this.cboInfoLine2.MaxDropDownItems = 10;
      this.cboInfoLine2.Name = "cboInfoLine2";
      this.cboInfoLine2.Size = new System.Drawing.Size(275, 24);
      this.cboInfoLine2.TabIndex = 5;
      this.cboInfoLine2.SelectedIndexChanged += new System.EventHandler(this.cboInfoLine2_SelectedIndexChanged);
      // 
      // cboInfoLine3
      // 
      this.cboInfoLine3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboInfoLine3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cboInfoLine3.ForeColor = System.Drawing.Color.Black;
      this.cboInfoLine3.FormattingEnabled = true;
      this.cboInfoLine3.Location = new System.Drawing.Point(86, 74);
      this.cboInfoLine3.MaxDropDownItems = 10;
      this.cboInfoLine3.Name = "cboInfoLine3";
      this.cboInfoLine3.Size = new System.Drawing.Size(275, 24);
      this.cboInfoLine3.TabIndex = 8;
      this.cboInfoLine3.SelectedIndexChanged += new System.EventHandler(this.cboInfoLine3_SelectedIndexChanged);
      // 
      // pnlAddressee
      // 
      this.pnlAddressee.Controls.Add(this.chkCombineLabelsToSameHHAndAddress);
      this.pnlAddressee.Controls.Add(this.chkBoldfaceAddressee);
      this.pnlAddressee.Controls.Add(this.lblYourText);
      this.pnlAddressee.Controls.Add(this.chkAppendOrCurrentResident);
      this.pnlAddressee.Controls.Add(this.txtYourText);
      this.pnlAddressee.Controls.Add(this.cboAddressee);
      this.pnlAddressee.Controls.Add(this.lblAddressee);
      this.pnlAddressee.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlAddressee.Location = new System.Drawing.Point(0, 0);
      this.pnlAddressee.Name = "pnlAddressee";
      this.pnlAddressee.Size = new System.Drawing.Size(463, 184);
      this.pnlAddressee.TabIndex = 0;
      // 
      // chkCombineLabelsToSameHHAndAddress
      // 
      this.chkCombineLabelsToSameHHAndAddress.AutoSize = true;
      this.chkCombineLabelsToSameHHAndAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkCombineLabelsToSameHHAndAddress.Location = new System.Drawing.Point(19, 134);
      this.chkCombineLabelsToSameHHAndAddress.Name = "chkCombineLabelsToSameHHAndAddress";
      this.chkCombineLabelsToSameHHAndAddress.Size = new System.Drawing.Size(338, 20);
      this.chkCombineLabelsToSameHHAndAddress.TabIndex = 6;
      this.chkCombineLabelsToSameHHAndAddress.Text = "Combine labels to the same household and address";
      this.toolTip1.SetToolTip(this.chkCombineLabelsToSameHHAndAddress, "Combine personal labels to the same household and address into a single label..");
      this.chkCombineLabelsToSameHHAndAddress.UseVisualStyleBackColor = true;
      this.chkCombineLabelsToSameHHAndAddress.CheckedChanged += new System.EventHandler(this.chkCombineLabelsToSameHHAndAddress_CheckedChanged);
      // 
      // lblYourText
      // 
      this.lblYourText.AutoSize = true;
      this.lblYourText.BackColor = System.Drawing.Color.Transparent;
      this.lblYourText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblYourText.ForeColor = System.Drawing.Color.Black;
      this.lblYourText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblYourText.Location = new System.Drawing.Point(301, 8);
      this.lblYourText.Name = "lblYourText";
      this.lblYourText.Size = new System.Drawing.Size(64, 14);
      this.lblYourText.TabIndex = 2;
      this.lblYourText.Text = "(your text)";
      this.toolTip1.SetToolTip(this.lblYourText, "Leading asterisks are automatically supplied");
      this.lblYourText.Visible = false;
      // 
      // txtYourText
      // 
      this.txtYourText.BackColor = System.Drawing.Color.White;
      this.txtYourText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtYourText.ForeColor = System.Drawing.Color.Black;
      this.txtYourText.Location = new System.Drawing.Point(304, 25);
      this.txtYourText.MaxLength = 20;
      this.txtYourText.Name = "txtYourText";
      this.txtYourText.NumberModeAllowNegatives = false;
      this.txtYourText.Size = new System.Drawing.Size(132, 22);
      this.txtYourText.TabIndex = 3;
      this.txtYourText.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
      this.toolTip1.SetToolTip(this.txtYourText, "Leading asterisks are automatically supplied");
      this.txtYourText.Visible = false;
      this.txtYourText.TextChanged += new System.EventHandler(this.txtYourText_TextChanged);
      // 
      // pnlWhat
      // 
      this.pnlWhat.Controls.Add(this.chkExcludePartialAddresses);
      this.pnlWhat.Controls.Add(this.rdoWhat_InfoLabels);
      this.pnlWhat.Controls.Add(this.rdoWhat_EnvelopeBox);
      this.pnlWhat.Controls.Add(this.lblWhat);
      this.pnlWhat.Controls.Add(this.chkUseActiveAlternateAddresses);
      this.pnlWhat.Controls.Add(this.cboSortBy);
      this.pnlWhat.Controls.Add(this.rdoWhat_MailingLabels);
      this.pnlWhat.Controls.Add(this.lblSortBy);
      this.pnlWhat.Controls.Add(this.lblLabelType);
      this.pnlWhat.Controls.Add(this.rdoWhat_LabelReport);
      this.pnlWhat.Controls.Add(this.cboLabelType);
      this.pnlWhat.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlWhat.Location = new System.Drawing.Point(0, 133);
      this.pnlWhat.Name = "pnlWhat";
      this.pnlWhat.Size = new System.Drawing.Size(916, 103);
      this.pnlWhat.TabIndex = 2;
      this.pnlWhat.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlWhat_Paint);
      // 
      // chkExcludePartialAddresses
      // 
      this.chkExcludePartialAddresses.AutoSize = true;
      this.chkExcludePartialAddresses.Checked = true;
      this.chkExcludePartialAddresses.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkExcludePartialAddresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkExcludePartialAddresses.Location = new System.Drawing.Point(541, 45);
      this.chkExcludePartialAddresses.Name = "chkExcludePartialAddresses";
      this.chkExcludePartialAddresses.Size = new System.Drawing.Size(235, 20);
      this.chkExcludePartialAddresses.TabIndex = 9;
      this.chkExcludePartialAddresses.Text = "Exclude labels with no address line";
      this.toolTip1.SetToolTip(this.chkExcludePartialAddresses, "Exclude mailing labels with no address line, or with <UNKNOWN> in the address line" +
        ".  (This option does not save with layouts, to prevent wasting labels.)");
      this.chkExcludePartialAddresses.UseVisualStyleBackColor = true;
      this.chkExcludePartialAddresses.CheckedChanged += new System.EventHandler(this.chkExcludePartialAddresses_CheckedChanged);
      // 
      // rdoWhat_InfoLabels
      // 
      this.rdoWhat_InfoLabels.AutoSize = true;
      this.rdoWhat_InfoLabels.Location = new System.Drawing.Point(32, 73);
      this.rdoWhat_InfoLabels.Name = "rdoWhat_InfoLabels";
      this.rdoWhat_InfoLabels.Size = new System.Drawing.Size(131, 20);
      this.rdoWhat_InfoLabels.TabIndex = 3;
      this.rdoWhat_InfoLabels.Text = "Information labels";
      this.rdoWhat_InfoLabels.UseVisualStyleBackColor = true;
      this.rdoWhat_InfoLabels.CheckedChanged += new System.EventHandler(this.rdoWhat_InfoLabels_CheckedChanged);
      // 
      // rdoWhat_EnvelopeBox
      // 
      this.rdoWhat_EnvelopeBox.AutoSize = true;
      this.rdoWhat_EnvelopeBox.Location = new System.Drawing.Point(766, 73);
      this.rdoWhat_EnvelopeBox.Name = "rdoWhat_EnvelopeBox";
      this.rdoWhat_EnvelopeBox.Size = new System.Drawing.Size(149, 20);
      this.rdoWhat_EnvelopeBox.TabIndex = 10;
      this.rdoWhat_EnvelopeBox.Text = "Envelope box labels";
      this.rdoWhat_EnvelopeBox.UseVisualStyleBackColor = true;
      this.rdoWhat_EnvelopeBox.Visible = false;
      this.rdoWhat_EnvelopeBox.CheckedChanged += new System.EventHandler(this.rdoWhat_EnvelopeLabels_CheckedChanged);
      // 
      // frmR_Labels
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(1254, 611);
      this.Controls.Add(this.pnlReportCommands);
      this.Controls.Add(this.pnlSettings);
      this.Controls.Add(this.pnlReportsList);
      this.Controls.Add(this.pnlSidebarCommands);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Black;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(1270, 650);
      this.MinimumSize = new System.Drawing.Size(1270, 650);
      this.Name = "frmR_Labels";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Labels";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmR_Labels_FormClosed);
      this.Load += new System.EventHandler(this.frmR_Labels_Load);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmR_Labels_KeyPress);
      this.pnlSidebarCommands.ResumeLayout(false);
      this.pnlReportsList.ResumeLayout(false);
      this.pnlLibraryCommands.ResumeLayout(false);
      this.pnlTop.ResumeLayout(false);
      this.pnlTop.PerformLayout();
      this.pnlWho.ResumeLayout(false);
      this.pnlWho.PerformLayout();
      this.pnlReportWho.ResumeLayout(false);
      this.pnlReportWho.PerformLayout();
      this.pnlReportCommands.ResumeLayout(false);
      this.pnlOptions.ResumeLayout(false);
      this.pnlOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.updnRepeatLabels)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.updnSkipLabels)).EndInit();
      this.pnlSettings.ResumeLayout(false);
      this.pnlContent.ResumeLayout(false);
      this.pnlInformation.ResumeLayout(false);
      this.pnlInformation.PerformLayout();
      this.pnlAddressee.ResumeLayout(false);
      this.pnlAddressee.PerformLayout();
      this.pnlWhat.ResumeLayout(false);
      this.pnlWhat.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
