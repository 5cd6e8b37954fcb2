namespace ShepherdsStaffCentral
	{
	partial class frmU_SetupIMb
		{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
			{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmU_SetupIMb));
			this.lblHeader = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblMailerID = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblBarcodeIdentifier = new System.Windows.Forms.Label();
			this.cboServiceType = new System.Windows.Forms.ComboBox();
			this.gbxSerialNumberHandeling = new System.Windows.Forms.GroupBox();
			this.txtNextSerialNumber = new CtlSSTextBox();
			this.chkIncrementSerialNumberOnLabels = new System.Windows.Forms.CheckBox();
			this.chkIncrementSerialNumberBetweenRuns = new System.Windows.Forms.CheckBox();
			this.chkAutoMaintainResetToZero = new System.Windows.Forms.CheckBox();
			this.optUseSuppliedSerialNumber = new CtlSSRadioButton();
			this.optAutoCreateSerialNumber = new CtlSSRadioButton();
			this.ctlSSBtnAutomaintainSerialNumberHelp = new CtlSSButton();
			this.ctlSSBtnUseSpecifiedSerialNumberHelp = new CtlSSButton();
			this.ctlSSBtnIncrementSerialNumberHelp = new CtlSSButton();
			this.txtUserDefinedServiceType = new CtlSSTextBox();
			this.txtMailerIdentifier = new CtlSSTextBox();
			this.ctlSSBtnMailerIDHelp = new CtlSSButton();
			this.ctlSSBtnServiceTypeIDHelp = new CtlSSButton();
			this.ctlSSBtnHelpBarcodeID = new CtlSSButton();
			this.ctlSSBtnUSPS_Support = new CtlSSButton();
			this.ctlSSBtnSave = new CtlSSButton();
			this.btnCancel = new CtlSSButton();
			this.gbxSerialNumberHandeling.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblHeader
			// 
			this.lblHeader.BackColor = System.Drawing.Color.Gold;
			this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHeader.ForeColor = System.Drawing.Color.Black;
			this.lblHeader.Location = new System.Drawing.Point(0, 0);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(811, 32);
			this.lblHeader.TabIndex = 34;
			this.lblHeader.Text = "Setup Intelligent Mail Barcodes";
			this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
			this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
			this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(181)))), ((int)(((byte)(170)))));
			this.label1.Font = new System.Drawing.Font("Arial", 12F);
			this.label1.Location = new System.Drawing.Point(82, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(497, 18);
			this.label1.TabIndex = 36;
			this.label1.Text = "                                   Basic Intelligent Mail Barcodes                                  ";
			// 
			// lblMailerID
			// 
			this.lblMailerID.AutoSize = true;
			this.lblMailerID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblMailerID.ForeColor = System.Drawing.Color.Black;
			this.lblMailerID.Location = new System.Drawing.Point(40, 163);
			this.lblMailerID.Name = "lblMailerID";
			this.lblMailerID.Size = new System.Drawing.Size(54, 14);
			this.lblMailerID.TabIndex = 7;
			this.lblMailerID.Text = "Mailer ID";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(37, 90);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 14);
			this.label2.TabIndex = 0;
			this.label2.Text = "Barcode ID";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(150, 90);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 14);
			this.label3.TabIndex = 3;
			this.label3.Text = "Service Type";
			// 
			// lblBarcodeIdentifier
			// 
			this.lblBarcodeIdentifier.AutoSize = true;
			this.lblBarcodeIdentifier.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblBarcodeIdentifier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBarcodeIdentifier.Font = new System.Drawing.Font("Arial", 12F);
			this.lblBarcodeIdentifier.Location = new System.Drawing.Point(40, 111);
			this.lblBarcodeIdentifier.Name = "lblBarcodeIdentifier";
			this.lblBarcodeIdentifier.Size = new System.Drawing.Size(44, 20);
			this.lblBarcodeIdentifier.TabIndex = 1;
			this.lblBarcodeIdentifier.Text = "00    ";
			// 
			// cboServiceType
			// 
			this.cboServiceType.FormattingEnabled = true;
			this.cboServiceType.Location = new System.Drawing.Point(149, 109);
			this.cboServiceType.Name = "cboServiceType";
			this.cboServiceType.Size = new System.Drawing.Size(325, 24);
			this.cboServiceType.TabIndex = 4;
			this.cboServiceType.SelectedValueChanged += new System.EventHandler(this.cboServiceType_SelectedValueChanged);
			// 
			// gbxSerialNumberHandeling
			// 
			this.gbxSerialNumberHandeling.Controls.Add(this.txtNextSerialNumber);
			this.gbxSerialNumberHandeling.Controls.Add(this.chkIncrementSerialNumberOnLabels);
			this.gbxSerialNumberHandeling.Controls.Add(this.chkIncrementSerialNumberBetweenRuns);
			this.gbxSerialNumberHandeling.Controls.Add(this.chkAutoMaintainResetToZero);
			this.gbxSerialNumberHandeling.Controls.Add(this.optUseSuppliedSerialNumber);
			this.gbxSerialNumberHandeling.Controls.Add(this.optAutoCreateSerialNumber);
			this.gbxSerialNumberHandeling.Controls.Add(this.ctlSSBtnAutomaintainSerialNumberHelp);
			this.gbxSerialNumberHandeling.Controls.Add(this.ctlSSBtnUseSpecifiedSerialNumberHelp);
			this.gbxSerialNumberHandeling.Controls.Add(this.ctlSSBtnIncrementSerialNumberHelp);
			this.gbxSerialNumberHandeling.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxSerialNumberHandeling.Location = new System.Drawing.Point(40, 253);
			this.gbxSerialNumberHandeling.Name = "gbxSerialNumberHandeling";
			this.gbxSerialNumberHandeling.Size = new System.Drawing.Size(537, 220);
			this.gbxSerialNumberHandeling.TabIndex = 10;
			this.gbxSerialNumberHandeling.TabStop = false;
			this.gbxSerialNumberHandeling.Text = "Serial Number";
			// 
			// txtNextSerialNumber
			// 
			this.txtNextSerialNumber.Enabled = false;
			this.txtNextSerialNumber.Location = new System.Drawing.Point(314, 89);
			this.txtNextSerialNumber.Name = "txtNextSerialNumber";
			this.txtNextSerialNumber.Size = new System.Drawing.Size(100, 20);
			this.txtNextSerialNumber.TabIndex = 5;
			this.txtNextSerialNumber.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
			// 
			// chkIncrementSerialNumberOnLabels
			// 
			this.chkIncrementSerialNumberOnLabels.AutoSize = true;
			this.chkIncrementSerialNumberOnLabels.Location = new System.Drawing.Point(71, 158);
			this.chkIncrementSerialNumberOnLabels.Name = "chkIncrementSerialNumberOnLabels";
			this.chkIncrementSerialNumberOnLabels.Size = new System.Drawing.Size(358, 18);
			this.chkIncrementSerialNumberOnLabels.TabIndex = 8;
			this.chkIncrementSerialNumberOnLabels.Text = "Increment the Serial Number on each individual mailing label";
			this.chkIncrementSerialNumberOnLabels.UseVisualStyleBackColor = true;
			// 
			// chkIncrementSerialNumberBetweenRuns
			// 
			this.chkIncrementSerialNumberBetweenRuns.AutoSize = true;
			this.chkIncrementSerialNumberBetweenRuns.Location = new System.Drawing.Point(110, 117);
			this.chkIncrementSerialNumberBetweenRuns.Name = "chkIncrementSerialNumberBetweenRuns";
			this.chkIncrementSerialNumberBetweenRuns.Size = new System.Drawing.Size(393, 18);
			this.chkIncrementSerialNumberBetweenRuns.TabIndex = 6;
			this.chkIncrementSerialNumberBetweenRuns.Text = "Automatically increment this Serial Number each time I print labels";
			this.chkIncrementSerialNumberBetweenRuns.UseVisualStyleBackColor = true;
			// 
			// chkAutoMaintainResetToZero
			// 
			this.chkAutoMaintainResetToZero.AutoSize = true;
			this.chkAutoMaintainResetToZero.Location = new System.Drawing.Point(110, 62);
			this.chkAutoMaintainResetToZero.Name = "chkAutoMaintainResetToZero";
			this.chkAutoMaintainResetToZero.Size = new System.Drawing.Size(260, 18);
			this.chkAutoMaintainResetToZero.TabIndex = 2;
			this.chkAutoMaintainResetToZero.Text = "Reset the number to 1 the next time I print";
			this.chkAutoMaintainResetToZero.UseVisualStyleBackColor = true;
			// 
			// optUseSuppliedSerialNumber
			// 
			this.optUseSuppliedSerialNumber.AutoSize = true;
			this.optUseSuppliedSerialNumber.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.optUseSuppliedSerialNumber.Location = new System.Drawing.Point(71, 91);
			this.optUseSuppliedSerialNumber.Name = "optUseSuppliedSerialNumber";
			this.optUseSuppliedSerialNumber.Size = new System.Drawing.Size(202, 18);
			this.optUseSuppliedSerialNumber.TabIndex = 4;
			this.optUseSuppliedSerialNumber.TabStop = true;
			this.optUseSuppliedSerialNumber.Text = "User the Serial Number I specify";
			this.optUseSuppliedSerialNumber.UseVisualStyleBackColor = true;
			this.optUseSuppliedSerialNumber.Click += new System.EventHandler(this.optUseSuppliedSerialNumber_CheckedChanged);
			// 
			// optAutoCreateSerialNumber
			// 
			this.optAutoCreateSerialNumber.AutoSize = true;
			this.optAutoCreateSerialNumber.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.optAutoCreateSerialNumber.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAutoCreateSerialNumber.Location = new System.Drawing.Point(71, 36);
			this.optAutoCreateSerialNumber.Name = "optAutoCreateSerialNumber";
			this.optAutoCreateSerialNumber.Size = new System.Drawing.Size(294, 19);
			this.optAutoCreateSerialNumber.TabIndex = 1;
			this.optAutoCreateSerialNumber.TabStop = true;
			this.optAutoCreateSerialNumber.Text = "Automatically mantain the Serial Number for me";
			this.optAutoCreateSerialNumber.UseVisualStyleBackColor = true;
			this.optAutoCreateSerialNumber.Click += new System.EventHandler(this.optAutoCreateSerialNumber_CheckedChanged);
			// 
			// ctlSSBtnAutomaintainSerialNumberHelp
			// 
			this.ctlSSBtnAutomaintainSerialNumberHelp.AlternateImage = null;
			this.ctlSSBtnAutomaintainSerialNumberHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			this.ctlSSBtnAutomaintainSerialNumberHelp.DisplayFocusCues = false;
			this.ctlSSBtnAutomaintainSerialNumberHelp.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.ctlSSBtnAutomaintainSerialNumberHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.ctlSSBtnAutomaintainSerialNumberHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlSSBtnAutomaintainSerialNumberHelp.Image = ((System.Drawing.Image)(resources.GetObject("ctlSSBtnAutomaintainSerialNumberHelp.Image")));
			this.ctlSSBtnAutomaintainSerialNumberHelp.Location = new System.Drawing.Point(24, 31);
			this.ctlSSBtnAutomaintainSerialNumberHelp.Name = "ctlSSBtnAutomaintainSerialNumberHelp";
			this.ctlSSBtnAutomaintainSerialNumberHelp.OriginalImage = null;
			this.ctlSSBtnAutomaintainSerialNumberHelp.Size = new System.Drawing.Size(30, 30);
			this.ctlSSBtnAutomaintainSerialNumberHelp.TabIndex = 0;
			this.ctlSSBtnAutomaintainSerialNumberHelp.Tag = "AutomaintainSerialNumber";
			this.ctlSSBtnAutomaintainSerialNumberHelp.UseVisualStyleBackColor = true;
			this.ctlSSBtnAutomaintainSerialNumberHelp.Click += new System.EventHandler(this.HelpInfo4Button);
			// 
			// ctlSSBtnUseSpecifiedSerialNumberHelp
			// 
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.AlternateImage = null;
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.DisplayFocusCues = false;
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.Image = ((System.Drawing.Image)(resources.GetObject("ctlSSBtnUseSpecifiedSerialNumberHelp.Image")));
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.Location = new System.Drawing.Point(24, 91);
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.Name = "ctlSSBtnUseSpecifiedSerialNumberHelp";
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.OriginalImage = null;
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.Size = new System.Drawing.Size(30, 30);
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.TabIndex = 3;
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.Tag = "UseSpecifiedSerialNumber";
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.UseVisualStyleBackColor = true;
			this.ctlSSBtnUseSpecifiedSerialNumberHelp.Click += new System.EventHandler(this.HelpInfo4Button);
			// 
			// ctlSSBtnIncrementSerialNumberHelp
			// 
			this.ctlSSBtnIncrementSerialNumberHelp.AlternateImage = null;
			this.ctlSSBtnIncrementSerialNumberHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			this.ctlSSBtnIncrementSerialNumberHelp.DisplayFocusCues = false;
			this.ctlSSBtnIncrementSerialNumberHelp.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.ctlSSBtnIncrementSerialNumberHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.ctlSSBtnIncrementSerialNumberHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlSSBtnIncrementSerialNumberHelp.Image = ((System.Drawing.Image)(resources.GetObject("ctlSSBtnIncrementSerialNumberHelp.Image")));
			this.ctlSSBtnIncrementSerialNumberHelp.Location = new System.Drawing.Point(24, 152);
			this.ctlSSBtnIncrementSerialNumberHelp.Name = "ctlSSBtnIncrementSerialNumberHelp";
			this.ctlSSBtnIncrementSerialNumberHelp.OriginalImage = null;
			this.ctlSSBtnIncrementSerialNumberHelp.Size = new System.Drawing.Size(30, 30);
			this.ctlSSBtnIncrementSerialNumberHelp.TabIndex = 7;
			this.ctlSSBtnIncrementSerialNumberHelp.Tag = "IncrementSerialNumberEachLabel";
			this.ctlSSBtnIncrementSerialNumberHelp.UseVisualStyleBackColor = true;
			this.ctlSSBtnIncrementSerialNumberHelp.Click += new System.EventHandler(this.HelpInfo4Button);
			// 
			// txtUserDefinedServiceType
			// 
			this.txtUserDefinedServiceType.Enabled = false;
			this.txtUserDefinedServiceType.Location = new System.Drawing.Point(480, 110);
			this.txtUserDefinedServiceType.Name = "txtUserDefinedServiceType";
			this.txtUserDefinedServiceType.Size = new System.Drawing.Size(67, 22);
			this.txtUserDefinedServiceType.TabIndex = 5;
			this.txtUserDefinedServiceType.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
			this.txtUserDefinedServiceType.Visible = false;
			// 
			// txtMailerIdentifier
			// 
			this.txtMailerIdentifier.Location = new System.Drawing.Point(40, 182);
			this.txtMailerIdentifier.Name = "txtMailerIdentifier";
			this.txtMailerIdentifier.Size = new System.Drawing.Size(100, 22);
			this.txtMailerIdentifier.TabIndex = 8;
			this.txtMailerIdentifier.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
			this.txtMailerIdentifier.Leave += new System.EventHandler(this.txtMailerIdentifier_Leave);
			// 
			// ctlSSBtnMailerIDHelp
			// 
			this.ctlSSBtnMailerIDHelp.AlternateImage = null;
			this.ctlSSBtnMailerIDHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			this.ctlSSBtnMailerIDHelp.DisplayFocusCues = false;
			this.ctlSSBtnMailerIDHelp.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.ctlSSBtnMailerIDHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.ctlSSBtnMailerIDHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlSSBtnMailerIDHelp.Image = ((System.Drawing.Image)(resources.GetObject("ctlSSBtnMailerIDHelp.Image")));
			this.ctlSSBtnMailerIDHelp.Location = new System.Drawing.Point(146, 178);
			this.ctlSSBtnMailerIDHelp.Name = "ctlSSBtnMailerIDHelp";
			this.ctlSSBtnMailerIDHelp.OriginalImage = null;
			this.ctlSSBtnMailerIDHelp.Size = new System.Drawing.Size(30, 30);
			this.ctlSSBtnMailerIDHelp.TabIndex = 9;
			this.ctlSSBtnMailerIDHelp.Tag = "MailerID";
			this.ctlSSBtnMailerIDHelp.UseVisualStyleBackColor = true;
			this.ctlSSBtnMailerIDHelp.Click += new System.EventHandler(this.HelpInfo4Button);
			// 
			// ctlSSBtnServiceTypeIDHelp
			// 
			this.ctlSSBtnServiceTypeIDHelp.AlternateImage = null;
			this.ctlSSBtnServiceTypeIDHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			this.ctlSSBtnServiceTypeIDHelp.DisplayFocusCues = false;
			this.ctlSSBtnServiceTypeIDHelp.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.ctlSSBtnServiceTypeIDHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.ctlSSBtnServiceTypeIDHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlSSBtnServiceTypeIDHelp.Image = ((System.Drawing.Image)(resources.GetObject("ctlSSBtnServiceTypeIDHelp.Image")));
			this.ctlSSBtnServiceTypeIDHelp.Location = new System.Drawing.Point(553, 106);
			this.ctlSSBtnServiceTypeIDHelp.Name = "ctlSSBtnServiceTypeIDHelp";
			this.ctlSSBtnServiceTypeIDHelp.OriginalImage = null;
			this.ctlSSBtnServiceTypeIDHelp.Size = new System.Drawing.Size(30, 30);
			this.ctlSSBtnServiceTypeIDHelp.TabIndex = 6;
			this.ctlSSBtnServiceTypeIDHelp.Tag = "STID";
			this.ctlSSBtnServiceTypeIDHelp.UseVisualStyleBackColor = true;
			this.ctlSSBtnServiceTypeIDHelp.Visible = false;
			this.ctlSSBtnServiceTypeIDHelp.Click += new System.EventHandler(this.HelpInfo4Button);
			// 
			// ctlSSBtnHelpBarcodeID
			// 
			this.ctlSSBtnHelpBarcodeID.AlternateImage = null;
			this.ctlSSBtnHelpBarcodeID.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			this.ctlSSBtnHelpBarcodeID.DisplayFocusCues = false;
			this.ctlSSBtnHelpBarcodeID.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.ctlSSBtnHelpBarcodeID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.ctlSSBtnHelpBarcodeID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlSSBtnHelpBarcodeID.Image = ((System.Drawing.Image)(resources.GetObject("ctlSSBtnHelpBarcodeID.Image")));
			this.ctlSSBtnHelpBarcodeID.Location = new System.Drawing.Point(88, 106);
			this.ctlSSBtnHelpBarcodeID.Name = "ctlSSBtnHelpBarcodeID";
			this.ctlSSBtnHelpBarcodeID.OriginalImage = null;
			this.ctlSSBtnHelpBarcodeID.Size = new System.Drawing.Size(30, 30);
			this.ctlSSBtnHelpBarcodeID.TabIndex = 2;
			this.ctlSSBtnHelpBarcodeID.Tag = "BarcodeID";
			this.ctlSSBtnHelpBarcodeID.UseVisualStyleBackColor = true;
			this.ctlSSBtnHelpBarcodeID.Click += new System.EventHandler(this.HelpInfo4Button);
			// 
			// ctlSSBtnUSPS_Support
			// 
			this.ctlSSBtnUSPS_Support.AlternateImage = null;
			this.ctlSSBtnUSPS_Support.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.ctlSSBtnUSPS_Support.DisplayFocusCues = false;
			this.ctlSSBtnUSPS_Support.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlSSBtnUSPS_Support.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlSSBtnUSPS_Support.Image = ((System.Drawing.Image)(resources.GetObject("ctlSSBtnUSPS_Support.Image")));
			this.ctlSSBtnUSPS_Support.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ctlSSBtnUSPS_Support.Location = new System.Drawing.Point(667, 111);
			this.ctlSSBtnUSPS_Support.Name = "ctlSSBtnUSPS_Support";
			this.ctlSSBtnUSPS_Support.OriginalImage = null;
			this.ctlSSBtnUSPS_Support.Size = new System.Drawing.Size(115, 46);
			this.ctlSSBtnUSPS_Support.TabIndex = 12;
			this.ctlSSBtnUSPS_Support.Tag = "USPS_Support";
			this.ctlSSBtnUSPS_Support.Text = "USPS Support";
			this.ctlSSBtnUSPS_Support.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.ctlSSBtnUSPS_Support.UseVisualStyleBackColor = true;
			this.ctlSSBtnUSPS_Support.Click += new System.EventHandler(this.ctlSSBtnSubroutinesAction_Click);
			// 
			// ctlSSBtnSave
			// 
			this.ctlSSBtnSave.AlternateImage = null;
			this.ctlSSBtnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.ctlSSBtnSave.DisplayFocusCues = false;
			this.ctlSSBtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlSSBtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlSSBtnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ctlSSBtnSave.Location = new System.Drawing.Point(667, 55);
			this.ctlSSBtnSave.Name = "ctlSSBtnSave";
			this.ctlSSBtnSave.OriginalImage = ((System.Drawing.Image)(resources.GetObject("ctlSSBtnSave.OriginalImage")));
			this.ctlSSBtnSave.Size = new System.Drawing.Size(115, 46);
			this.ctlSSBtnSave.TabIndex = 11;
			this.ctlSSBtnSave.Tag = "Save";
			this.ctlSSBtnSave.Text = "&Save";
			this.ctlSSBtnSave.UseVisualStyleBackColor = true;
			this.ctlSSBtnSave.Click += new System.EventHandler(this.ctlSSBtnSubroutinesAction_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AlternateImage = null;
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.BackColor = System.Drawing.Color.Gold;
			this.btnCancel.DefaultBorderColor = System.Drawing.Color.White;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.DisplayFocusCues = false;
			this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
			this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline);
			this.btnCancel.ForeColor = System.Drawing.Color.DarkRed;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(734, 0);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.OriginalImage = null;
			this.btnCancel.Size = new System.Drawing.Size(77, 32);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmU_SetupIMb
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(811, 517);
			this.ControlBox = false;
			this.Controls.Add(this.gbxSerialNumberHandeling);
			this.Controls.Add(this.cboServiceType);
			this.Controls.Add(this.txtUserDefinedServiceType);
			this.Controls.Add(this.lblBarcodeIdentifier);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblMailerID);
			this.Controls.Add(this.txtMailerIdentifier);
			this.Controls.Add(this.ctlSSBtnMailerIDHelp);
			this.Controls.Add(this.ctlSSBtnServiceTypeIDHelp);
			this.Controls.Add(this.ctlSSBtnHelpBarcodeID);
			this.Controls.Add(this.ctlSSBtnUSPS_Support);
			this.Controls.Add(this.ctlSSBtnSave);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblHeader);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmU_SetupIMb";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.gbxSerialNumberHandeling.ResumeLayout(false);
			this.gbxSerialNumberHandeling.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

			}

		public System.Windows.Forms.Label lblHeader;
		private CtlSSButton btnCancel;
		private System.Windows.Forms.Label label1;
		private CtlSSButton ctlSSBtnSave;
		private CtlSSButton ctlSSBtnUSPS_Support;
		private CtlSSButton ctlSSBtnHelpBarcodeID;
		private CtlSSButton ctlSSBtnServiceTypeIDHelp;
		private CtlSSButton ctlSSBtnMailerIDHelp;
		private CtlSSButton ctlSSBtnAutomaintainSerialNumberHelp;
		private CtlSSButton ctlSSBtnUseSpecifiedSerialNumberHelp;
		private CtlSSButton ctlSSBtnIncrementSerialNumberHelp;
		private CtlSSTextBox txtMailerIdentifier;
		private System.Windows.Forms.Label lblMailerID;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblBarcodeIdentifier;
		private CtlSSTextBox txtUserDefinedServiceType;
		private System.Windows.Forms.ComboBox cboServiceType;
		private System.Windows.Forms.GroupBox gbxSerialNumberHandeling;
		private CtlSSRadioButton optAutoCreateSerialNumber;
		private CtlSSRadioButton optUseSuppliedSerialNumber;
		private System.Windows.Forms.CheckBox chkAutoMaintainResetToZero;
		private System.Windows.Forms.CheckBox chkIncrementSerialNumberBetweenRuns;
		private CtlSSTextBox txtNextSerialNumber;
		private System.Windows.Forms.CheckBox chkIncrementSerialNumberOnLabels;
		}
	}
