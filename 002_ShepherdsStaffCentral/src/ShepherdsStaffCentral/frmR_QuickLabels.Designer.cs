namespace ShepherdsStaffCentral
{
    partial class frmR_QuickLabels
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmR_QuickLabels));
            this.pnlSidebarCommands = new System.Windows.Forms.Panel();
            this.wpfHostProgressBar = new System.Windows.Forms.Integration.ElementHost();
            this.ctlSSProgressBar1 = new ShepherdsStaffWPFControls.CtlSSProgressBar();
            this.lblSpacer2 = new System.Windows.Forms.Label();
            this.btnHelp = new CtlSSButton();
            this.lblSpacer1 = new System.Windows.Forms.Label();
            this.btnCancelProgressBar = new CtlSSButton();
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
            this.btnSetupIMB = new CtlSSButton();
            this.lblFont = new System.Windows.Forms.Label();
            this.cboFont = new System.Windows.Forms.ComboBox();
            this.btnPreview = new CtlSSButton();
            this.chkBoldfaceAddressee = new System.Windows.Forms.CheckBox();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.chkIncludeReturnAddress = new System.Windows.Forms.CheckBox();
            this.txtCRPrefix = new CtlSSTextBox();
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
            this.txtInfoLine6 = new CtlSSTextBox();
            this.cboInfoLine6 = new System.Windows.Forms.ComboBox();
            this.lblInfoLine6 = new System.Windows.Forms.Label();
            this.txtInfoLine1 = new CtlSSTextBox();
            this.txtInfoLine3 = new CtlSSTextBox();
            this.txtInfoLine5 = new CtlSSTextBox();
            this.txtInfoLine4 = new CtlSSTextBox();
            this.txtInfoLine2 = new CtlSSTextBox();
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
            this.lblYourText = new System.Windows.Forms.Label();
            this.txtYourText = new CtlSSTextBox();
            this.pnlWhat = new System.Windows.Forms.Panel();
            this.chkExcludePartialAddresses = new System.Windows.Forms.CheckBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.rdoWhat_InfoLabels = new System.Windows.Forms.RadioButton();
            this.rdoWhat_EnvelopeBox = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlSidebarCommands.SuspendLayout();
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
            this.pnlSidebarCommands.Location = new System.Drawing.Point(939, 0);
            this.pnlSidebarCommands.Name = "pnlSidebarCommands";
            this.pnlSidebarCommands.Size = new System.Drawing.Size(35, 531);
            this.pnlSidebarCommands.TabIndex = 3;
            // 
            // wpfHostProgressBar
            // 
            this.wpfHostProgressBar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.wpfHostProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wpfHostProgressBar.Location = new System.Drawing.Point(0, 189);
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
            this.btnCancelProgressBar.Location = new System.Drawing.Point(0, 495);
            this.btnCancelProgressBar.Name = "btnCancelProgressBar";
            this.btnCancelProgressBar.OriginalImage = null;
            this.btnCancelProgressBar.Size = new System.Drawing.Size(35, 36);
            this.btnCancelProgressBar.TabIndex = 4;
            this.btnCancelProgressBar.UseMouseOverBackColorAsSet = false;
            this.btnCancelProgressBar.UseVisualStyleBackColor = false;
            this.btnCancelProgressBar.Visible = false;
            this.btnCancelProgressBar.Click += new System.EventHandler(this.btnCancelProgressBar_Click);
            // 
            // lblSortBy
            // 
            this.lblSortBy.AutoSize = true;
            this.lblSortBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSortBy.ForeColor = System.Drawing.Color.Black;
            this.lblSortBy.Location = new System.Drawing.Point(246, 106);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(46, 14);
            this.lblSortBy.TabIndex = 6;
            this.lblSortBy.Text = "Sort by";
            this.lblSortBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoWhat_LabelReport
            // 
            this.rdoWhat_LabelReport.AutoSize = true;
            this.rdoWhat_LabelReport.Location = new System.Drawing.Point(38, 101);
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
            this.cboLabelType.Location = new System.Drawing.Point(249, 75);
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
            this.lblLabelType.Location = new System.Drawing.Point(246, 58);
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
            this.rdoWhat_MailingLabels.Location = new System.Drawing.Point(38, 76);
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
            this.lblWhat.Location = new System.Drawing.Point(35, 58);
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
            this.cboSortBy.Location = new System.Drawing.Point(249, 123);
            this.cboSortBy.MaxDropDownItems = 10;
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(242, 24);
            this.cboSortBy.TabIndex = 7;
            // 
            // cboAddressee
            // 
            this.cboAddressee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAddressee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAddressee.ForeColor = System.Drawing.Color.Black;
            this.cboAddressee.FormattingEnabled = true;
            this.cboAddressee.Location = new System.Drawing.Point(37, 24);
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
            this.chkBulkMailFormat.Location = new System.Drawing.Point(404, 28);
            this.chkBulkMailFormat.Name = "chkBulkMailFormat";
            this.chkBulkMailFormat.Size = new System.Drawing.Size(274, 20);
            this.chkBulkMailFormat.TabIndex = 6;
            this.chkBulkMailFormat.Text = "Bulk mail format  (all caps, no punctuation)";
            this.chkBulkMailFormat.UseVisualStyleBackColor = true;
            // 
            // chkIncludeLabelCountAndDate
            // 
            this.chkIncludeLabelCountAndDate.AutoSize = true;
            this.chkIncludeLabelCountAndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludeLabelCountAndDate.Location = new System.Drawing.Point(37, 56);
            this.chkIncludeLabelCountAndDate.Name = "chkIncludeLabelCountAndDate";
            this.chkIncludeLabelCountAndDate.Size = new System.Drawing.Size(238, 20);
            this.chkIncludeLabelCountAndDate.TabIndex = 3;
            this.chkIncludeLabelCountAndDate.Text = "Include label count and date printed";
            this.chkIncludeLabelCountAndDate.UseVisualStyleBackColor = true;
            // 
            // pnlReportCommands
            // 
            this.pnlReportCommands.BackColor = System.Drawing.Color.White;
            this.pnlReportCommands.Controls.Add(this.btnSetupIMB);
            this.pnlReportCommands.Controls.Add(this.lblFont);
            this.pnlReportCommands.Controls.Add(this.cboFont);
            this.pnlReportCommands.Controls.Add(this.btnPreview);
            this.pnlReportCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlReportCommands.Location = new System.Drawing.Point(0, 471);
            this.pnlReportCommands.Name = "pnlReportCommands";
            this.pnlReportCommands.Padding = new System.Windows.Forms.Padding(20, 0, 11, 0);
            this.pnlReportCommands.Size = new System.Drawing.Size(939, 60);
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
            this.btnSetupIMB.Image = global::ShepherdsStaffCentral.Properties.Resources.Settings_16x;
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
            // 
            // btnPreview
            // 
            this.btnPreview.AlternateImage = null;
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.BackColor = System.Drawing.Color.Transparent;
            this.btnPreview.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPreview.DisplayFocusCues = false;
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.Image = global::ShepherdsStaffCentral.Properties.Resources.PrintPreview_16x_green;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPreview.Location = new System.Drawing.Point(847, 0);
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
            this.chkBoldfaceAddressee.Location = new System.Drawing.Point(37, 106);
            this.chkBoldfaceAddressee.Name = "chkBoldfaceAddressee";
            this.chkBoldfaceAddressee.Size = new System.Drawing.Size(171, 20);
            this.chkBoldfaceAddressee.TabIndex = 5;
            this.chkBoldfaceAddressee.Text = "Boldface the addressee";
            this.chkBoldfaceAddressee.UseVisualStyleBackColor = true;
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
            this.pnlOptions.Location = new System.Drawing.Point(0, 336);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(939, 117);
            this.pnlOptions.TabIndex = 4;
            // 
            // chkIncludeReturnAddress
            // 
            this.chkIncludeReturnAddress.AutoSize = true;
            this.chkIncludeReturnAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludeReturnAddress.Location = new System.Drawing.Point(731, 28);
            this.chkIncludeReturnAddress.Name = "chkIncludeReturnAddress";
            this.chkIncludeReturnAddress.Size = new System.Drawing.Size(159, 20);
            this.chkIncludeReturnAddress.TabIndex = 10;
            this.chkIncludeReturnAddress.Text = "Include return address";
            this.chkIncludeReturnAddress.UseVisualStyleBackColor = true;
            this.chkIncludeReturnAddress.Visible = false;
            // 
            // txtCRPrefix
            // 
            this.txtCRPrefix.BackColor = System.Drawing.Color.White;
            this.txtCRPrefix.Enabled = false;
            this.txtCRPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCRPrefix.ForeColor = System.Drawing.Color.Black;
            this.txtCRPrefix.Location = new System.Drawing.Point(731, 82);
            this.txtCRPrefix.MaxLength = 10;
            this.txtCRPrefix.Name = "txtCRPrefix";
            this.txtCRPrefix.NumberModeAllowNegatives = false;
            this.txtCRPrefix.Size = new System.Drawing.Size(80, 22);
            this.txtCRPrefix.TabIndex = 9;
            this.txtCRPrefix.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.toolTip1.SetToolTip(this.txtCRPrefix, "Leading asterisks are automatically supplied");
            // 
            // chkSkipLabels
            // 
            this.chkSkipLabels.AutoSize = true;
            this.chkSkipLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSkipLabels.Location = new System.Drawing.Point(37, 84);
            this.chkSkipLabels.Name = "chkSkipLabels";
            this.chkSkipLabels.Size = new System.Drawing.Size(253, 20);
            this.chkSkipLabels.TabIndex = 4;
            this.chkSkipLabels.Text = "On the first page, skip this many labels";
            this.toolTip1.SetToolTip(this.chkSkipLabels, "(This option does not save, to prevent wasting labels.)");
            this.chkSkipLabels.UseVisualStyleBackColor = true;
            this.chkSkipLabels.CheckedChanged += new System.EventHandler(this.chkSkipLabels_CheckedChanged);
            // 
            // chkIncludeCarrierRoute
            // 
            this.chkIncludeCarrierRoute.AutoSize = true;
            this.chkIncludeCarrierRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludeCarrierRoute.Location = new System.Drawing.Point(404, 84);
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
            this.updnRepeatLabels.Location = new System.Drawing.Point(296, 27);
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
            this.updnSkipLabels.Location = new System.Drawing.Point(296, 83);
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
            this.chkRepeatLabels.Location = new System.Drawing.Point(37, 28);
            this.chkRepeatLabels.Name = "chkRepeatLabels";
            this.chkRepeatLabels.Size = new System.Drawing.Size(232, 20);
            this.chkRepeatLabels.TabIndex = 1;
            this.chkRepeatLabels.Text = "Repeat each label this many times";
            this.toolTip1.SetToolTip(this.chkRepeatLabels, "(This option does not save, to prevent wasting labels.)");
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
            this.lblOptions.Location = new System.Drawing.Point(34, 7);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(181, 14);
            this.lblOptions.TabIndex = 0;
            this.lblOptions.Text = "Formatting and printing options";
            // 
            // chkSuppressBarcodes
            // 
            this.chkSuppressBarcodes.AutoSize = true;
            this.chkSuppressBarcodes.Checked = true;
            this.chkSuppressBarcodes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSuppressBarcodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSuppressBarcodes.Location = new System.Drawing.Point(404, 56);
            this.chkSuppressBarcodes.Name = "chkSuppressBarcodes";
            this.chkSuppressBarcodes.Size = new System.Drawing.Size(149, 20);
            this.chkSuppressBarcodes.TabIndex = 7;
            this.chkSuppressBarcodes.Text = "Suppress  barcodes";
            this.chkSuppressBarcodes.UseVisualStyleBackColor = true;
            // 
            // chkUseActiveAlternateAddresses
            // 
            this.chkUseActiveAlternateAddresses.AutoSize = true;
            this.chkUseActiveAlternateAddresses.Checked = true;
            this.chkUseActiveAlternateAddresses.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseActiveAlternateAddresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseActiveAlternateAddresses.Location = new System.Drawing.Point(556, 72);
            this.chkUseActiveAlternateAddresses.Name = "chkUseActiveAlternateAddresses";
            this.chkUseActiveAlternateAddresses.Size = new System.Drawing.Size(352, 20);
            this.chkUseActiveAlternateAddresses.TabIndex = 8;
            this.chkUseActiveAlternateAddresses.Text = "Use active alternate addresses as the mailing address";
            this.chkUseActiveAlternateAddresses.UseVisualStyleBackColor = true;
            // 
            // chkAppendOrCurrentResident
            // 
            this.chkAppendOrCurrentResident.AutoSize = true;
            this.chkAppendOrCurrentResident.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAppendOrCurrentResident.Location = new System.Drawing.Point(37, 78);
            this.chkAppendOrCurrentResident.Name = "chkAppendOrCurrentResident";
            this.chkAppendOrCurrentResident.Size = new System.Drawing.Size(306, 20);
            this.chkAppendOrCurrentResident.TabIndex = 4;
            this.chkAppendOrCurrentResident.Text = "Append \"or Current Resident\" to the addressee";
            this.toolTip1.SetToolTip(this.chkAppendOrCurrentResident, "Append \"Current Resident\" to the label addressee.  For 3-wide labels, \"Resident\" is appended, to conserve space.");
            this.chkAppendOrCurrentResident.UseVisualStyleBackColor = true;
            // 
            // lblAddressee
            // 
            this.lblAddressee.AutoSize = true;
            this.lblAddressee.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddressee.ForeColor = System.Drawing.Color.Blue;
            this.lblAddressee.Location = new System.Drawing.Point(34, 7);
            this.lblAddressee.Name = "lblAddressee";
            this.lblAddressee.Size = new System.Drawing.Size(69, 14);
            this.lblAddressee.TabIndex = 0;
            this.lblAddressee.Text = "Addressee";
            this.lblAddressee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.pnlOptions);
            this.pnlSettings.Controls.Add(this.pnlContent);
            this.pnlSettings.Controls.Add(this.pnlWhat);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettings.Location = new System.Drawing.Point(0, 0);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(939, 531);
            this.pnlSettings.TabIndex = 1;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlInformation);
            this.pnlContent.Controls.Add(this.pnlAddressee);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContent.Location = new System.Drawing.Point(0, 158);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(939, 178);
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
            this.pnlInformation.Size = new System.Drawing.Size(695, 178);
            this.pnlInformation.TabIndex = 1;
            this.pnlInformation.Visible = false;
            // 
            // txtInfoLine6
            // 
            this.txtInfoLine6.BackColor = System.Drawing.Color.White;
            this.txtInfoLine6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoLine6.ForeColor = System.Drawing.Color.Black;
            this.txtInfoLine6.Location = new System.Drawing.Point(386, 150);
            this.txtInfoLine6.MaxLength = 50;
            this.txtInfoLine6.Name = "txtInfoLine6";
            this.txtInfoLine6.NumberModeAllowNegatives = false;
            this.txtInfoLine6.Size = new System.Drawing.Size(199, 22);
            this.txtInfoLine6.TabIndex = 18;
            this.txtInfoLine6.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.txtInfoLine6.Visible = false;
            // 
            // cboInfoLine6
            // 
            this.cboInfoLine6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInfoLine6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInfoLine6.ForeColor = System.Drawing.Color.Black;
            this.cboInfoLine6.FormattingEnabled = true;
            this.cboInfoLine6.Location = new System.Drawing.Point(104, 150);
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
            this.lblInfoLine6.Location = new System.Drawing.Point(43, 152);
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
            this.txtInfoLine1.Location = new System.Drawing.Point(386, 20);
            this.txtInfoLine1.MaxLength = 50;
            this.txtInfoLine1.Name = "txtInfoLine1";
            this.txtInfoLine1.NumberModeAllowNegatives = false;
            this.txtInfoLine1.Size = new System.Drawing.Size(199, 22);
            this.txtInfoLine1.TabIndex = 3;
            this.txtInfoLine1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.txtInfoLine1.Visible = false;
            // 
            // txtInfoLine3
            // 
            this.txtInfoLine3.BackColor = System.Drawing.Color.White;
            this.txtInfoLine3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoLine3.ForeColor = System.Drawing.Color.Black;
            this.txtInfoLine3.Location = new System.Drawing.Point(386, 72);
            this.txtInfoLine3.MaxLength = 50;
            this.txtInfoLine3.Name = "txtInfoLine3";
            this.txtInfoLine3.NumberModeAllowNegatives = false;
            this.txtInfoLine3.Size = new System.Drawing.Size(199, 22);
            this.txtInfoLine3.TabIndex = 9;
            this.txtInfoLine3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.txtInfoLine3.Visible = false;
            // 
            // txtInfoLine5
            // 
            this.txtInfoLine5.BackColor = System.Drawing.Color.White;
            this.txtInfoLine5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoLine5.ForeColor = System.Drawing.Color.Black;
            this.txtInfoLine5.Location = new System.Drawing.Point(386, 124);
            this.txtInfoLine5.MaxLength = 50;
            this.txtInfoLine5.Name = "txtInfoLine5";
            this.txtInfoLine5.NumberModeAllowNegatives = false;
            this.txtInfoLine5.Size = new System.Drawing.Size(199, 22);
            this.txtInfoLine5.TabIndex = 15;
            this.txtInfoLine5.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.txtInfoLine5.Visible = false;
            // 
            // txtInfoLine4
            // 
            this.txtInfoLine4.BackColor = System.Drawing.Color.White;
            this.txtInfoLine4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoLine4.ForeColor = System.Drawing.Color.Black;
            this.txtInfoLine4.Location = new System.Drawing.Point(386, 98);
            this.txtInfoLine4.MaxLength = 50;
            this.txtInfoLine4.Name = "txtInfoLine4";
            this.txtInfoLine4.NumberModeAllowNegatives = false;
            this.txtInfoLine4.Size = new System.Drawing.Size(199, 22);
            this.txtInfoLine4.TabIndex = 12;
            this.txtInfoLine4.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.txtInfoLine4.Visible = false;
            // 
            // txtInfoLine2
            // 
            this.txtInfoLine2.BackColor = System.Drawing.Color.White;
            this.txtInfoLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoLine2.ForeColor = System.Drawing.Color.Black;
            this.txtInfoLine2.Location = new System.Drawing.Point(386, 46);
            this.txtInfoLine2.MaxLength = 50;
            this.txtInfoLine2.Name = "txtInfoLine2";
            this.txtInfoLine2.NumberModeAllowNegatives = false;
            this.txtInfoLine2.Size = new System.Drawing.Size(199, 22);
            this.txtInfoLine2.TabIndex = 6;
            this.txtInfoLine2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.txtInfoLine2.Visible = false;
            // 
            // cboInfoLine5
            // 
            this.cboInfoLine5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInfoLine5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInfoLine5.ForeColor = System.Drawing.Color.Black;
            this.cboInfoLine5.FormattingEnabled = true;
            this.cboInfoLine5.Location = new System.Drawing.Point(104, 124);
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
            this.lblInfoLine5.Location = new System.Drawing.Point(43, 126);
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
            this.lblInfoLine4.Location = new System.Drawing.Point(43, 100);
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
            this.lblInfoLine3.Location = new System.Drawing.Point(43, 74);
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
            this.lblInfoLine2.Location = new System.Drawing.Point(43, 49);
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
            this.lblInfoLine1.Location = new System.Drawing.Point(43, 24);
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
            this.lblCustomContent.Location = new System.Drawing.Point(34, 7);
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
            this.cboInfoLine1.Location = new System.Drawing.Point(104, 20);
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
            this.cboInfoLine4.Location = new System.Drawing.Point(104, 98);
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
            this.cboInfoLine2.Location = new System.Drawing.Point(104, 46);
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
            this.cboInfoLine3.Location = new System.Drawing.Point(104, 72);
            this.cboInfoLine3.MaxDropDownItems = 10;
            this.cboInfoLine3.Name = "cboInfoLine3";
            this.cboInfoLine3.Size = new System.Drawing.Size(275, 24);
            this.cboInfoLine3.TabIndex = 8;
            this.cboInfoLine3.SelectedIndexChanged += new System.EventHandler(this.cboInfoLine3_SelectedIndexChanged);
            // 
            // pnlAddressee
            // 
            this.pnlAddressee.Controls.Add(this.chkBoldfaceAddressee);
            this.pnlAddressee.Controls.Add(this.lblYourText);
            this.pnlAddressee.Controls.Add(this.chkAppendOrCurrentResident);
            this.pnlAddressee.Controls.Add(this.txtYourText);
            this.pnlAddressee.Controls.Add(this.cboAddressee);
            this.pnlAddressee.Controls.Add(this.lblAddressee);
            this.pnlAddressee.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAddressee.Location = new System.Drawing.Point(0, 0);
            this.pnlAddressee.Name = "pnlAddressee";
            this.pnlAddressee.Size = new System.Drawing.Size(463, 178);
            this.pnlAddressee.TabIndex = 0;
            // 
            // lblYourText
            // 
            this.lblYourText.AutoSize = true;
            this.lblYourText.BackColor = System.Drawing.Color.Transparent;
            this.lblYourText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblYourText.ForeColor = System.Drawing.Color.Black;
            this.lblYourText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblYourText.Location = new System.Drawing.Point(319, 8);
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
            this.txtYourText.Location = new System.Drawing.Point(322, 25);
            this.txtYourText.MaxLength = 20;
            this.txtYourText.Name = "txtYourText";
            this.txtYourText.NumberModeAllowNegatives = false;
            this.txtYourText.Size = new System.Drawing.Size(132, 22);
            this.txtYourText.TabIndex = 3;
            this.txtYourText.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.toolTip1.SetToolTip(this.txtYourText, "Leading asterisks are automatically supplied");
            this.txtYourText.Visible = false;
            // 
            // pnlWhat
            // 
            this.pnlWhat.Controls.Add(this.chkExcludePartialAddresses);
            this.pnlWhat.Controls.Add(this.lblInfo);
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
            this.pnlWhat.Location = new System.Drawing.Point(0, 0);
            this.pnlWhat.Name = "pnlWhat";
            this.pnlWhat.Size = new System.Drawing.Size(939, 158);
            this.pnlWhat.TabIndex = 2;
            // 
            // chkExcludePartialAddresses
            // 
            this.chkExcludePartialAddresses.AutoSize = true;
            this.chkExcludePartialAddresses.Checked = true;
            this.chkExcludePartialAddresses.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExcludePartialAddresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExcludePartialAddresses.Location = new System.Drawing.Point(556, 98);
            this.chkExcludePartialAddresses.Name = "chkExcludePartialAddresses";
            this.chkExcludePartialAddresses.Size = new System.Drawing.Size(235, 20);
            this.chkExcludePartialAddresses.TabIndex = 9;
            this.chkExcludePartialAddresses.Text = "Exclude labels with no address line";
            this.toolTip1.SetToolTip(this.chkExcludePartialAddresses, "Exclude mailing labels with no address line, or with <UNKNOWN> in the address line.  (This option does not save, to prevent wasting labels.)");
            this.chkExcludePartialAddresses.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(939, 52);
            this.lblInfo.TabIndex = 8;
            this.lblInfo.Text = "<label source description here>";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdoWhat_InfoLabels
            // 
            this.rdoWhat_InfoLabels.AutoSize = true;
            this.rdoWhat_InfoLabels.Location = new System.Drawing.Point(38, 127);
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
            this.rdoWhat_EnvelopeBox.Location = new System.Drawing.Point(770, 137);
            this.rdoWhat_EnvelopeBox.Name = "rdoWhat_EnvelopeBox";
            this.rdoWhat_EnvelopeBox.Size = new System.Drawing.Size(149, 20);
            this.rdoWhat_EnvelopeBox.TabIndex = 10;
            this.rdoWhat_EnvelopeBox.Text = "Envelope box labels";
            this.rdoWhat_EnvelopeBox.UseVisualStyleBackColor = true;
            this.rdoWhat_EnvelopeBox.Visible = false;
            this.rdoWhat_EnvelopeBox.CheckedChanged += new System.EventHandler(this.rdoWhat_EnvelopeLabels_CheckedChanged);
            // 
            // frmR_QuickLabels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(974, 531);
            this.Controls.Add(this.pnlReportCommands);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlSidebarCommands);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(990, 570);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(990, 570);
            this.Name = "frmR_QuickLabels";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quick Labels";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmR_QuickLabels_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmR_QuickLabels_FormClosed);
            this.Load += new System.EventHandler(this.frmR_QuickLabels_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmR_QuickLabels_KeyPress);
            this.pnlSidebarCommands.ResumeLayout(false);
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

        #endregion

        private System.Windows.Forms.Panel pnlSidebarCommands;
        private System.Windows.Forms.Integration.ElementHost wpfHostProgressBar;
        private ShepherdsStaffWPFControls.CtlSSProgressBar ctlSSProgressBar1;
        private System.Windows.Forms.Label lblSpacer2;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblSpacer1;
        private CtlSSButton btnCancelProgressBar;
        private System.Windows.Forms.CheckBox chkBulkMailFormat;
        private System.Windows.Forms.CheckBox chkIncludeLabelCountAndDate;
        private System.Windows.Forms.Panel pnlReportCommands;
        private CtlSSButton btnSetupIMB;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.ComboBox cboFont;
        private CtlSSButton btnPreview;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.CheckBox chkIncludeCarrierRoute;
        private System.Windows.Forms.CheckBox chkRepeatLabels;
        private System.Windows.Forms.CheckBox chkSuppressBarcodes;
        private System.Windows.Forms.ComboBox cboSortBy;
        private System.Windows.Forms.ComboBox cboAddressee;
        private System.Windows.Forms.ComboBox cboLabelType;
        private System.Windows.Forms.CheckBox chkBoldfaceAddressee;
        private System.Windows.Forms.Label lblLabelType;
        private System.Windows.Forms.Label lblAddressee;
        private System.Windows.Forms.Label lblSortBy;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Label lblWhat;
        private System.Windows.Forms.RadioButton rdoWhat_LabelReport;
        private System.Windows.Forms.RadioButton rdoWhat_MailingLabels;
        private System.Windows.Forms.Panel pnlAddressee;
        private System.Windows.Forms.NumericUpDown updnRepeatLabels;
        private System.Windows.Forms.NumericUpDown updnSkipLabels;
        private CtlSSTextBox txtCRPrefix;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblYourText;
        private CtlSSTextBox txtYourText;
        private System.Windows.Forms.CheckBox chkUseActiveAlternateAddresses;
        private System.Windows.Forms.CheckBox chkAppendOrCurrentResident;
        private System.Windows.Forms.Panel pnlWhat;
        private System.Windows.Forms.CheckBox chkSkipLabels;
        private System.Windows.Forms.RadioButton rdoWhat_EnvelopeBox;
        private System.Windows.Forms.RadioButton rdoWhat_InfoLabels;
        private System.Windows.Forms.ComboBox cboInfoLine4;
        private System.Windows.Forms.ComboBox cboInfoLine3;
        private System.Windows.Forms.ComboBox cboInfoLine2;
        private System.Windows.Forms.Panel pnlInformation;
        private System.Windows.Forms.Label lblCustomContent;
        private System.Windows.Forms.ComboBox cboInfoLine5;
        private System.Windows.Forms.Label lblInfoLine5;
        private System.Windows.Forms.Label lblInfoLine4;
        private System.Windows.Forms.Label lblInfoLine3;
        private System.Windows.Forms.Label lblInfoLine2;
        private System.Windows.Forms.Label lblInfoLine1;
        private System.Windows.Forms.ComboBox cboInfoLine1;
        private CtlSSTextBox txtInfoLine3;
        private CtlSSTextBox txtInfoLine5;
        private CtlSSTextBox txtInfoLine4;
        private CtlSSTextBox txtInfoLine2;
        private CtlSSTextBox txtInfoLine1;
        private CtlSSTextBox txtInfoLine6;
        private System.Windows.Forms.ComboBox cboInfoLine6;
        private System.Windows.Forms.Label lblInfoLine6;
        private System.Windows.Forms.CheckBox chkIncludeReturnAddress;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.CheckBox chkExcludePartialAddresses;
    }
}
