namespace ShepherdsStaffCentral
{
   partial class frmU_Email_Main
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

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmU_Email_Main));
         this.lblSubjectHeader = new System.Windows.Forms.Label();
         this.lblSMTP_UserID = new System.Windows.Forms.Label();
         this.lblEmailUserID = new System.Windows.Forms.Label();
         this.lblEmailPassword = new System.Windows.Forms.Label();
         this.chkHidePassword = new System.Windows.Forms.CheckBox();
         this.gbxEmailCredentials = new System.Windows.Forms.GroupBox();
         this.txtEmailAddress = new CtlSSTextBox();
         this.txtPW = new CtlSSTextBox();
         this.panel1 = new System.Windows.Forms.Panel();
         this.rdoUseSMTP_Server = new System.Windows.Forms.RadioButton();
         this.rdoUseMSOutlook = new System.Windows.Forms.RadioButton();
         this.pnlTopHeader = new System.Windows.Forms.Panel();
         this.ctlsSMTP = new CtlSSButton();
         this.imageList1 = new System.Windows.Forms.ImageList(this.components);
         this.ctlsMS_Outlook = new CtlSSButton();
         this.pnlSidebarCommands = new System.Windows.Forms.Panel();
         this.btnShowEmailBeforeSending = new CtlSSButton();
         this.btnEmail_SelectMessage = new CtlSSButton();
         this.btnEmailSettings = new CtlSSButton();
         this.btnHelp = new CtlSSButton();
         this.pnlEmailAddressAndAttachments = new System.Windows.Forms.Panel();
         this.pnlAttachments = new System.Windows.Forms.Panel();
         this.txtAttachments = new CtlSSTextBox();
         this.btnEmailSelectAttachments = new CtlSSButton();
         this.pnlSubject = new System.Windows.Forms.Panel();
         this.txtSubject = new CtlSSTextBox();
         this.pnlBCC = new System.Windows.Forms.Panel();
         this.btnBCC = new CtlSSButton();
         this.txtBCC = new CtlSSTextBox();
         this.pnlCC = new System.Windows.Forms.Panel();
         this.btnCC = new CtlSSButton();
         this.txtCC = new CtlSSTextBox();
         this.pnlTo = new System.Windows.Forms.Panel();
         this.btnTo = new CtlSSButton();
         this.txtTo = new CtlSSTextBox();
         this.btnSendEmail = new CtlSSButton();
         this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
         this.ctlSSBtnDisplayCreditialsAndCarrier = new CtlSSButton();
         this.txtMessageBody = new CtlSSTextBox();
         this.gbxEmailCredentials.SuspendLayout();
         this.panel1.SuspendLayout();
         this.pnlTopHeader.SuspendLayout();
         this.pnlSidebarCommands.SuspendLayout();
         this.pnlEmailAddressAndAttachments.SuspendLayout();
         this.pnlAttachments.SuspendLayout();
         this.pnlSubject.SuspendLayout();
         this.pnlBCC.SuspendLayout();
         this.pnlCC.SuspendLayout();
         this.pnlTo.SuspendLayout();
         this.SuspendLayout();
         // 
         // lblSubjectHeader
         // 
         this.lblSubjectHeader.AutoSize = true;
         this.lblSubjectHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblSubjectHeader.Location = new System.Drawing.Point(0, 6);
         this.lblSubjectHeader.Name = "lblSubjectHeader";
         this.lblSubjectHeader.Size = new System.Drawing.Size(48, 14);
         this.lblSubjectHeader.TabIndex = 20;
         this.lblSubjectHeader.Text = "Subject";
         this.lblSubjectHeader.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblSubjectHeader_MouseDoubleClick);
         // 
         // lblSMTP_UserID
         // 
         this.lblSMTP_UserID.AutoSize = true;
         this.lblSMTP_UserID.Location = new System.Drawing.Point(1062, 316);
         this.lblSMTP_UserID.Name = "lblSMTP_UserID";
         this.lblSMTP_UserID.Size = new System.Drawing.Size(0, 16);
         this.lblSMTP_UserID.TabIndex = 20;
         this.lblSMTP_UserID.Visible = false;
         // 
         // lblEmailUserID
         // 
         this.lblEmailUserID.AutoSize = true;
         this.lblEmailUserID.Location = new System.Drawing.Point(6, 20);
         this.lblEmailUserID.Name = "lblEmailUserID";
         this.lblEmailUserID.Size = new System.Drawing.Size(96, 16);
         this.lblEmailUserID.TabIndex = 21;
         this.lblEmailUserID.Text = "Email Address";
         // 
         // lblEmailPassword
         // 
         this.lblEmailPassword.AutoSize = true;
         this.lblEmailPassword.Location = new System.Drawing.Point(6, 64);
         this.lblEmailPassword.Name = "lblEmailPassword";
         this.lblEmailPassword.Size = new System.Drawing.Size(105, 16);
         this.lblEmailPassword.TabIndex = 22;
         this.lblEmailPassword.Text = "Email Password";
         // 
         // chkHidePassword
         // 
         this.chkHidePassword.AutoSize = true;
         this.chkHidePassword.Checked = true;
         this.chkHidePassword.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkHidePassword.Location = new System.Drawing.Point(9, 112);
         this.chkHidePassword.Name = "chkHidePassword";
         this.chkHidePassword.Size = new System.Drawing.Size(119, 20);
         this.chkHidePassword.TabIndex = 25;
         this.chkHidePassword.Text = "Hide Password";
         this.chkHidePassword.UseVisualStyleBackColor = true;
         this.chkHidePassword.CheckedChanged += new System.EventHandler(this.chkDisplayPassword_CheckedChanged);
         // 
         // gbxEmailCredentials
         // 
         this.gbxEmailCredentials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.gbxEmailCredentials.Controls.Add(this.lblEmailUserID);
         this.gbxEmailCredentials.Controls.Add(this.lblEmailPassword);
         this.gbxEmailCredentials.Controls.Add(this.chkHidePassword);
         this.gbxEmailCredentials.Controls.Add(this.txtEmailAddress);
         this.gbxEmailCredentials.Controls.Add(this.txtPW);
         this.gbxEmailCredentials.Location = new System.Drawing.Point(19, 130);
         this.gbxEmailCredentials.Name = "gbxEmailCredentials";
         this.gbxEmailCredentials.Size = new System.Drawing.Size(264, 139);
         this.gbxEmailCredentials.TabIndex = 26;
         this.gbxEmailCredentials.TabStop = false;
         this.gbxEmailCredentials.Text = "Email Credentials";
         // 
         // txtEmailAddress
         // 
         this.txtEmailAddress.Location = new System.Drawing.Point(9, 39);
         this.txtEmailAddress.Name = "txtEmailAddress";
         this.txtEmailAddress.Size = new System.Drawing.Size(249, 22);
         this.txtEmailAddress.TabIndex = 23;
         this.txtEmailAddress.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
         // 
         // txtPW
         // 
         this.txtPW.Location = new System.Drawing.Point(9, 83);
         this.txtPW.Name = "txtPW";
         this.txtPW.PasswordChar = '*';
         this.txtPW.Size = new System.Drawing.Size(249, 22);
         this.txtPW.TabIndex = 24;
         this.txtPW.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
         // 
         // panel1
         // 
         this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.panel1.Controls.Add(this.rdoUseSMTP_Server);
         this.panel1.Controls.Add(this.rdoUseMSOutlook);
         this.panel1.Controls.Add(this.gbxEmailCredentials);
         this.panel1.Location = new System.Drawing.Point(72, 215);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(306, 281);
         this.panel1.TabIndex = 36;
         // 
         // rdoUseSMTP_Server
         // 
         this.rdoUseSMTP_Server.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.rdoUseSMTP_Server.AutoSize = true;
         this.rdoUseSMTP_Server.Location = new System.Drawing.Point(30, 50);
         this.rdoUseSMTP_Server.Name = "rdoUseSMTP_Server";
         this.rdoUseSMTP_Server.Size = new System.Drawing.Size(135, 20);
         this.rdoUseSMTP_Server.TabIndex = 30;
         this.rdoUseSMTP_Server.Text = "Use SMTP Server";
         this.rdoUseSMTP_Server.UseVisualStyleBackColor = true;
         this.rdoUseSMTP_Server.Visible = false;
         this.rdoUseSMTP_Server.CheckedChanged += new System.EventHandler(this.HowToSendEmail);
         // 
         // rdoUseMSOutlook
         // 
         this.rdoUseMSOutlook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.rdoUseMSOutlook.AutoSize = true;
         this.rdoUseMSOutlook.Checked = true;
         this.rdoUseMSOutlook.Location = new System.Drawing.Point(30, 77);
         this.rdoUseMSOutlook.Name = "rdoUseMSOutlook";
         this.rdoUseMSOutlook.Size = new System.Drawing.Size(123, 20);
         this.rdoUseMSOutlook.TabIndex = 30;
         this.rdoUseMSOutlook.TabStop = true;
         this.rdoUseMSOutlook.Text = "Use MS Outlook";
         this.rdoUseMSOutlook.UseVisualStyleBackColor = true;
         this.rdoUseMSOutlook.Visible = false;
         this.rdoUseMSOutlook.CheckedChanged += new System.EventHandler(this.HowToSendEmail);
         // 
         // pnlTopHeader
         // 
         this.pnlTopHeader.Controls.Add(this.ctlsSMTP);
         this.pnlTopHeader.Controls.Add(this.ctlsMS_Outlook);
         this.pnlTopHeader.Controls.Add(this.pnlSidebarCommands);
         this.pnlTopHeader.Controls.Add(this.pnlEmailAddressAndAttachments);
         this.pnlTopHeader.Controls.Add(this.btnSendEmail);
         this.pnlTopHeader.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlTopHeader.Location = new System.Drawing.Point(0, 0);
         this.pnlTopHeader.Name = "pnlTopHeader";
         this.pnlTopHeader.Size = new System.Drawing.Size(739, 146);
         this.pnlTopHeader.TabIndex = 37;
         // 
         // ctlsSMTP
         // 
         this.ctlsSMTP.AlternateImage = null;
         this.ctlsSMTP.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.ctlsSMTP.BackColor = System.Drawing.Color.Transparent;
         this.ctlsSMTP.DefaultBorderColor = System.Drawing.Color.White;
         this.ctlsSMTP.DisplayFocusCues = false;
         this.ctlsSMTP.FlatAppearance.BorderColor = System.Drawing.Color.White;
         this.ctlsSMTP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         this.ctlsSMTP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.ctlsSMTP.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ctlsSMTP.ForeColor = System.Drawing.Color.Black;
         this.ctlsSMTP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
         this.ctlsSMTP.ImageIndex = 2;
         this.ctlsSMTP.ImageList = this.imageList1;
         this.ctlsSMTP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ctlsSMTP.Location = new System.Drawing.Point(5, 79);
         this.ctlsSMTP.Margin = new System.Windows.Forms.Padding(4);
         this.ctlsSMTP.Name = "ctlsSMTP";
         this.ctlsSMTP.OriginalImage = null;
         this.ctlsSMTP.Size = new System.Drawing.Size(59, 42);
         this.ctlsSMTP.TabIndex = 44;
         this.ctlsSMTP.Text = "SMTP";
         this.ctlsSMTP.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         this.toolTip1.SetToolTip(this.ctlsSMTP, "Using a SMTP Server to send email");
         this.ctlsSMTP.UseMouseOverBackColorAsSet = false;
         this.ctlsSMTP.UseVisualStyleBackColor = false;
         this.ctlsSMTP.Visible = false;
         // 
         // imageList1
         // 
         this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
         this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
         this.imageList1.Images.SetKeyName(0, "View_16x.png");
         this.imageList1.Images.SetKeyName(1, "DeleteWatch_16x.png");
         this.imageList1.Images.SetKeyName(2, "smtpconnection_16x.png");
         this.imageList1.Images.SetKeyName(3, "office_outlook_application_32xmd.png");
         // 
         // ctlsMS_Outlook
         // 
         this.ctlsMS_Outlook.AlternateImage = null;
         this.ctlsMS_Outlook.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.ctlsMS_Outlook.BackColor = System.Drawing.Color.Transparent;
         this.ctlsMS_Outlook.DefaultBorderColor = System.Drawing.Color.White;
         this.ctlsMS_Outlook.DisplayFocusCues = false;
         this.ctlsMS_Outlook.FlatAppearance.BorderColor = System.Drawing.Color.White;
         this.ctlsMS_Outlook.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         this.ctlsMS_Outlook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.ctlsMS_Outlook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
         this.ctlsMS_Outlook.ForeColor = System.Drawing.Color.Black;
         this.ctlsMS_Outlook.ImageIndex = 3;
         this.ctlsMS_Outlook.ImageList = this.imageList1;
         this.ctlsMS_Outlook.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ctlsMS_Outlook.Location = new System.Drawing.Point(5, 79);
         this.ctlsMS_Outlook.Margin = new System.Windows.Forms.Padding(4);
         this.ctlsMS_Outlook.Name = "ctlsMS_Outlook";
         this.ctlsMS_Outlook.OriginalImage = null;
         this.ctlsMS_Outlook.Size = new System.Drawing.Size(59, 42);
         this.ctlsMS_Outlook.TabIndex = 43;
         this.toolTip1.SetToolTip(this.ctlsMS_Outlook, "Using MS Outlook to send email");
         this.ctlsMS_Outlook.UseMouseOverBackColorAsSet = false;
         this.ctlsMS_Outlook.UseVisualStyleBackColor = false;
         // 
         // pnlSidebarCommands
         // 
         this.pnlSidebarCommands.Controls.Add(this.btnShowEmailBeforeSending);
         this.pnlSidebarCommands.Controls.Add(this.btnEmail_SelectMessage);
         this.pnlSidebarCommands.Controls.Add(this.btnEmailSettings);
         this.pnlSidebarCommands.Controls.Add(this.btnHelp);
         this.pnlSidebarCommands.Dock = System.Windows.Forms.DockStyle.Right;
         this.pnlSidebarCommands.Location = new System.Drawing.Point(704, 0);
         this.pnlSidebarCommands.Name = "pnlSidebarCommands";
         this.pnlSidebarCommands.Size = new System.Drawing.Size(35, 146);
         this.pnlSidebarCommands.TabIndex = 42;
         // 
         // btnShowEmailBeforeSending
         // 
         this.btnShowEmailBeforeSending.AlternateImage = null;
         this.btnShowEmailBeforeSending.BackColor = System.Drawing.Color.Transparent;
         this.btnShowEmailBeforeSending.DefaultBorderColor = System.Drawing.Color.White;
         this.btnShowEmailBeforeSending.DisplayFocusCues = false;
         this.btnShowEmailBeforeSending.Dock = System.Windows.Forms.DockStyle.Top;
         this.btnShowEmailBeforeSending.FlatAppearance.BorderColor = System.Drawing.Color.White;
         this.btnShowEmailBeforeSending.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         this.btnShowEmailBeforeSending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnShowEmailBeforeSending.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
         this.btnShowEmailBeforeSending.ForeColor = System.Drawing.Color.Black;
         this.btnShowEmailBeforeSending.ImageIndex = 1;
         this.btnShowEmailBeforeSending.ImageList = this.imageList1;
         this.btnShowEmailBeforeSending.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnShowEmailBeforeSending.Location = new System.Drawing.Point(0, 90);
         this.btnShowEmailBeforeSending.Margin = new System.Windows.Forms.Padding(4);
         this.btnShowEmailBeforeSending.Name = "btnShowEmailBeforeSending";
         this.btnShowEmailBeforeSending.OriginalImage = null;
         this.btnShowEmailBeforeSending.Size = new System.Drawing.Size(35, 30);
         this.btnShowEmailBeforeSending.TabIndex = 13;
         this.toolTip1.SetToolTip(this.btnShowEmailBeforeSending, "Display email before sending");
         this.btnShowEmailBeforeSending.UseMouseOverBackColorAsSet = false;
         this.btnShowEmailBeforeSending.UseVisualStyleBackColor = false;
         this.btnShowEmailBeforeSending.Click += new System.EventHandler(this.btnShowEmailBeforeSending_Click);
         // 
         // btnEmail_SelectMessage
         // 
         this.btnEmail_SelectMessage.AlternateImage = null;
         this.btnEmail_SelectMessage.BackColor = System.Drawing.Color.Transparent;
         this.btnEmail_SelectMessage.DefaultBorderColor = System.Drawing.Color.White;
         this.btnEmail_SelectMessage.DisplayFocusCues = false;
         this.btnEmail_SelectMessage.Dock = System.Windows.Forms.DockStyle.Top;
         this.btnEmail_SelectMessage.FlatAppearance.BorderColor = System.Drawing.Color.White;
         this.btnEmail_SelectMessage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         this.btnEmail_SelectMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnEmail_SelectMessage.ForeColor = System.Drawing.Color.Black;
         this.btnEmail_SelectMessage.Image = global::ShepherdsStaffCentral.Properties.Resources.MessageLibrary_16x;
         this.btnEmail_SelectMessage.Location = new System.Drawing.Point(0, 60);
         this.btnEmail_SelectMessage.Margin = new System.Windows.Forms.Padding(5);
         this.btnEmail_SelectMessage.Name = "btnEmail_SelectMessage";
         this.btnEmail_SelectMessage.OriginalImage = null;
         this.btnEmail_SelectMessage.Size = new System.Drawing.Size(35, 30);
         this.btnEmail_SelectMessage.TabIndex = 12;
         this.toolTip1.SetToolTip(this.btnEmail_SelectMessage, "Message library");
         this.btnEmail_SelectMessage.UseMouseOverBackColorAsSet = false;
         this.btnEmail_SelectMessage.UseVisualStyleBackColor = false;
         this.btnEmail_SelectMessage.Click += new System.EventHandler(this.btnEmail_SelectMessage_Click);
         // 
         // btnEmailSettings
         // 
         this.btnEmailSettings.AlternateImage = null;
         this.btnEmailSettings.BackColor = System.Drawing.Color.Transparent;
         this.btnEmailSettings.DefaultBorderColor = System.Drawing.Color.White;
         this.btnEmailSettings.DisplayFocusCues = false;
         this.btnEmailSettings.Dock = System.Windows.Forms.DockStyle.Top;
         this.btnEmailSettings.FlatAppearance.BorderColor = System.Drawing.Color.White;
         this.btnEmailSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         this.btnEmailSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnEmailSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
         this.btnEmailSettings.ForeColor = System.Drawing.Color.Black;
         this.btnEmailSettings.Image = global::ShepherdsStaffCentral.Properties.Resources.Settings_16x;
         this.btnEmailSettings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnEmailSettings.Location = new System.Drawing.Point(0, 30);
         this.btnEmailSettings.Margin = new System.Windows.Forms.Padding(4);
         this.btnEmailSettings.Name = "btnEmailSettings";
         this.btnEmailSettings.OriginalImage = null;
         this.btnEmailSettings.Size = new System.Drawing.Size(35, 30);
         this.btnEmailSettings.TabIndex = 11;
         this.toolTip1.SetToolTip(this.btnEmailSettings, "More email settings");
         this.btnEmailSettings.UseMouseOverBackColorAsSet = false;
         this.btnEmailSettings.UseVisualStyleBackColor = false;
         this.btnEmailSettings.Click += new System.EventHandler(this.btnEmailSelectSMTP_Click);
         // 
         // btnHelp
         // 
         this.btnHelp.AlternateImage = null;
         this.btnHelp.BackColor = System.Drawing.Color.Transparent;
         this.btnHelp.DefaultBorderColor = System.Drawing.Color.White;
         this.btnHelp.DisplayFocusCues = false;
         this.btnHelp.Dock = System.Windows.Forms.DockStyle.Top;
         this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
         this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
         this.btnHelp.ForeColor = System.Drawing.Color.Black;
         this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
         this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnHelp.Location = new System.Drawing.Point(0, 0);
         this.btnHelp.Margin = new System.Windows.Forms.Padding(4);
         this.btnHelp.Name = "btnHelp";
         this.btnHelp.OriginalImage = null;
         this.btnHelp.Size = new System.Drawing.Size(35, 30);
         this.btnHelp.TabIndex = 37;
         this.toolTip1.SetToolTip(this.btnHelp, "Help");
         this.btnHelp.UseMouseOverBackColorAsSet = false;
         this.btnHelp.UseVisualStyleBackColor = false;
         this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
         // 
         // pnlEmailAddressAndAttachments
         // 
         this.pnlEmailAddressAndAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.pnlEmailAddressAndAttachments.Controls.Add(this.pnlAttachments);
         this.pnlEmailAddressAndAttachments.Controls.Add(this.pnlSubject);
         this.pnlEmailAddressAndAttachments.Controls.Add(this.pnlBCC);
         this.pnlEmailAddressAndAttachments.Controls.Add(this.pnlCC);
         this.pnlEmailAddressAndAttachments.Controls.Add(this.pnlTo);
         this.pnlEmailAddressAndAttachments.Location = new System.Drawing.Point(69, 4);
         this.pnlEmailAddressAndAttachments.Name = "pnlEmailAddressAndAttachments";
         this.pnlEmailAddressAndAttachments.Size = new System.Drawing.Size(636, 140);
         this.pnlEmailAddressAndAttachments.TabIndex = 9;
         this.pnlEmailAddressAndAttachments.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlEmailAddressAndAttachments_Paint);
         // 
         // pnlAttachments
         // 
         this.pnlAttachments.Controls.Add(this.txtAttachments);
         this.pnlAttachments.Controls.Add(this.btnEmailSelectAttachments);
         this.pnlAttachments.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlAttachments.Location = new System.Drawing.Point(0, 112);
         this.pnlAttachments.Name = "pnlAttachments";
         this.pnlAttachments.Size = new System.Drawing.Size(636, 28);
         this.pnlAttachments.TabIndex = 8;
         // 
         // txtAttachments
         // 
         this.txtAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.txtAttachments.Enabled = false;
         this.txtAttachments.Location = new System.Drawing.Point(54, 3);
         this.txtAttachments.Name = "txtAttachments";
         this.txtAttachments.Size = new System.Drawing.Size(580, 22);
         this.txtAttachments.TabIndex = 5;
         this.txtAttachments.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
         // 
         // btnEmailSelectAttachments
         // 
         this.btnEmailSelectAttachments.AlternateImage = null;
         this.btnEmailSelectAttachments.BackColor = System.Drawing.Color.Transparent;
         this.btnEmailSelectAttachments.DefaultBorderColor = System.Drawing.Color.White;
         this.btnEmailSelectAttachments.DisplayFocusCues = false;
         this.btnEmailSelectAttachments.Dock = System.Windows.Forms.DockStyle.Left;
         this.btnEmailSelectAttachments.FlatAppearance.BorderColor = System.Drawing.Color.White;
         this.btnEmailSelectAttachments.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         this.btnEmailSelectAttachments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnEmailSelectAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
         this.btnEmailSelectAttachments.ForeColor = System.Drawing.Color.Black;
         this.btnEmailSelectAttachments.Image = global::ShepherdsStaffCentral.Properties.Resources.Attach_16x;
         this.btnEmailSelectAttachments.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnEmailSelectAttachments.Location = new System.Drawing.Point(0, 0);
         this.btnEmailSelectAttachments.Margin = new System.Windows.Forms.Padding(4);
         this.btnEmailSelectAttachments.Name = "btnEmailSelectAttachments";
         this.btnEmailSelectAttachments.OriginalImage = null;
         this.btnEmailSelectAttachments.Size = new System.Drawing.Size(30, 28);
         this.btnEmailSelectAttachments.TabIndex = 8;
         this.btnEmailSelectAttachments.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         this.toolTip1.SetToolTip(this.btnEmailSelectAttachments, "Attachments");
         this.btnEmailSelectAttachments.UseMouseOverBackColorAsSet = false;
         this.btnEmailSelectAttachments.UseVisualStyleBackColor = false;
         this.btnEmailSelectAttachments.Click += new System.EventHandler(this.btnEmailSelectAttachments_Click);
         // 
         // pnlSubject
         // 
         this.pnlSubject.Controls.Add(this.txtSubject);
         this.pnlSubject.Controls.Add(this.lblSubjectHeader);
         this.pnlSubject.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlSubject.Location = new System.Drawing.Point(0, 84);
         this.pnlSubject.Name = "pnlSubject";
         this.pnlSubject.Size = new System.Drawing.Size(636, 28);
         this.pnlSubject.TabIndex = 7;
         this.pnlSubject.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubject_Paint);
         // 
         // txtSubject
         // 
         this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.txtSubject.Location = new System.Drawing.Point(54, 1);
         this.txtSubject.Name = "txtSubject";
         this.txtSubject.Size = new System.Drawing.Size(580, 22);
         this.txtSubject.TabIndex = 7;
         this.txtSubject.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
         // 
         // pnlBCC
         // 
         this.pnlBCC.Controls.Add(this.btnBCC);
         this.pnlBCC.Controls.Add(this.txtBCC);
         this.pnlBCC.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlBCC.Location = new System.Drawing.Point(0, 56);
         this.pnlBCC.Name = "pnlBCC";
         this.pnlBCC.Size = new System.Drawing.Size(636, 28);
         this.pnlBCC.TabIndex = 5;
         // 
         // btnBCC
         // 
         this.btnBCC.AlternateImage = null;
         this.btnBCC.BackColor = System.Drawing.Color.Transparent;
         this.btnBCC.DefaultBorderColor = System.Drawing.Color.DarkGray;
         this.btnBCC.DisplayFocusCues = false;
         this.btnBCC.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
         this.btnBCC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
         this.btnBCC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnBCC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnBCC.Location = new System.Drawing.Point(1, 1);
         this.btnBCC.Name = "btnBCC";
         this.btnBCC.OriginalImage = null;
         this.btnBCC.Size = new System.Drawing.Size(48, 23);
         this.btnBCC.TabIndex = 5;
         this.btnBCC.Text = "Bcc...";
         this.btnBCC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnBCC.UseMouseOverBackColorAsSet = false;
         this.btnBCC.UseVisualStyleBackColor = false;
         this.btnBCC.Click += new System.EventHandler(this.btnEmailSelectRecipients_Click);
         // 
         // txtBCC
         // 
         this.txtBCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.txtBCC.Location = new System.Drawing.Point(54, 1);
         this.txtBCC.Name = "txtBCC";
         this.txtBCC.Size = new System.Drawing.Size(580, 22);
         this.txtBCC.TabIndex = 6;
         this.txtBCC.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
         // 
         // pnlCC
         // 
         this.pnlCC.Controls.Add(this.btnCC);
         this.pnlCC.Controls.Add(this.txtCC);
         this.pnlCC.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlCC.Location = new System.Drawing.Point(0, 28);
         this.pnlCC.Name = "pnlCC";
         this.pnlCC.Size = new System.Drawing.Size(636, 28);
         this.pnlCC.TabIndex = 3;
         // 
         // btnCC
         // 
         this.btnCC.AlternateImage = null;
         this.btnCC.BackColor = System.Drawing.Color.Transparent;
         this.btnCC.DefaultBorderColor = System.Drawing.Color.DarkGray;
         this.btnCC.DisplayFocusCues = false;
         this.btnCC.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
         this.btnCC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
         this.btnCC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnCC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnCC.ForeColor = System.Drawing.Color.Black;
         this.btnCC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnCC.Location = new System.Drawing.Point(1, 1);
         this.btnCC.Margin = new System.Windows.Forms.Padding(4);
         this.btnCC.Name = "btnCC";
         this.btnCC.OriginalImage = null;
         this.btnCC.Size = new System.Drawing.Size(48, 23);
         this.btnCC.TabIndex = 3;
         this.btnCC.Text = "Cc...";
         this.btnCC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnCC.UseMouseOverBackColorAsSet = false;
         this.btnCC.UseVisualStyleBackColor = false;
         this.btnCC.Click += new System.EventHandler(this.btnEmailSelectRecipients_Click);
         // 
         // txtCC
         // 
         this.txtCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.txtCC.Location = new System.Drawing.Point(54, 1);
         this.txtCC.Name = "txtCC";
         this.txtCC.Size = new System.Drawing.Size(580, 22);
         this.txtCC.TabIndex = 4;
         this.txtCC.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
         // 
         // pnlTo
         // 
         this.pnlTo.Controls.Add(this.btnTo);
         this.pnlTo.Controls.Add(this.txtTo);
         this.pnlTo.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlTo.Location = new System.Drawing.Point(0, 0);
         this.pnlTo.Name = "pnlTo";
         this.pnlTo.Size = new System.Drawing.Size(636, 28);
         this.pnlTo.TabIndex = 1;
         // 
         // btnTo
         // 
         this.btnTo.AlternateImage = null;
         this.btnTo.BackColor = System.Drawing.Color.Transparent;
         this.btnTo.DefaultBorderColor = System.Drawing.Color.DarkGray;
         this.btnTo.DisplayFocusCues = false;
         this.btnTo.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
         this.btnTo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
         this.btnTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnTo.ForeColor = System.Drawing.Color.Black;
         this.btnTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnTo.Location = new System.Drawing.Point(1, 1);
         this.btnTo.Margin = new System.Windows.Forms.Padding(4);
         this.btnTo.Name = "btnTo";
         this.btnTo.OriginalImage = null;
         this.btnTo.Size = new System.Drawing.Size(48, 23);
         this.btnTo.TabIndex = 1;
         this.btnTo.Text = "To...";
         this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnTo.UseMouseOverBackColorAsSet = false;
         this.btnTo.UseVisualStyleBackColor = false;
         this.btnTo.Click += new System.EventHandler(this.btnEmailSelectRecipients_Click);
         // 
         // txtTo
         // 
         this.txtTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.txtTo.Location = new System.Drawing.Point(54, 1);
         this.txtTo.Name = "txtTo";
         this.txtTo.Size = new System.Drawing.Size(580, 22);
         this.txtTo.TabIndex = 2;
         this.txtTo.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
         // 
         // btnSendEmail
         // 
         this.btnSendEmail.AlternateImage = null;
         this.btnSendEmail.BackColor = System.Drawing.Color.Transparent;
         this.btnSendEmail.DefaultBorderColor = System.Drawing.Color.DarkGray;
         this.btnSendEmail.DisplayFocusCues = false;
         this.btnSendEmail.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
         this.btnSendEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
         this.btnSendEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnSendEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
         this.btnSendEmail.ForeColor = System.Drawing.Color.Black;
         this.btnSendEmail.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
         this.btnSendEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnSendEmail.Location = new System.Drawing.Point(5, 5);
         this.btnSendEmail.Margin = new System.Windows.Forms.Padding(4);
         this.btnSendEmail.Name = "btnSendEmail";
         this.btnSendEmail.OriginalImage = null;
         this.btnSendEmail.Size = new System.Drawing.Size(59, 55);
         this.btnSendEmail.TabIndex = 10;
         this.btnSendEmail.Text = "&Send ";
         this.btnSendEmail.UseMouseOverBackColorAsSet = false;
         this.btnSendEmail.UseVisualStyleBackColor = false;
         this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
         // 
         // ctlSSBtnDisplayCreditialsAndCarrier
         // 
         this.ctlSSBtnDisplayCreditialsAndCarrier.AlternateImage = null;
         this.ctlSSBtnDisplayCreditialsAndCarrier.BackColor = System.Drawing.Color.Transparent;
         this.ctlSSBtnDisplayCreditialsAndCarrier.DefaultBorderColor = System.Drawing.Color.White;
         this.ctlSSBtnDisplayCreditialsAndCarrier.DisplayFocusCues = false;
         this.ctlSSBtnDisplayCreditialsAndCarrier.FlatAppearance.BorderColor = System.Drawing.Color.White;
         this.ctlSSBtnDisplayCreditialsAndCarrier.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
         this.ctlSSBtnDisplayCreditialsAndCarrier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.ctlSSBtnDisplayCreditialsAndCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
         this.ctlSSBtnDisplayCreditialsAndCarrier.ForeColor = System.Drawing.Color.Black;
         this.ctlSSBtnDisplayCreditialsAndCarrier.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
         this.ctlSSBtnDisplayCreditialsAndCarrier.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ctlSSBtnDisplayCreditialsAndCarrier.Location = new System.Drawing.Point(433, 256);
         this.ctlSSBtnDisplayCreditialsAndCarrier.Margin = new System.Windows.Forms.Padding(4);
         this.ctlSSBtnDisplayCreditialsAndCarrier.Name = "ctlSSBtnDisplayCreditialsAndCarrier";
         this.ctlSSBtnDisplayCreditialsAndCarrier.OriginalImage = null;
         this.ctlSSBtnDisplayCreditialsAndCarrier.Size = new System.Drawing.Size(30, 30);
         this.ctlSSBtnDisplayCreditialsAndCarrier.TabIndex = 43;
         this.toolTip1.SetToolTip(this.ctlSSBtnDisplayCreditialsAndCarrier, "More email settings");
         this.ctlSSBtnDisplayCreditialsAndCarrier.UseMouseOverBackColorAsSet = false;
         this.ctlSSBtnDisplayCreditialsAndCarrier.UseVisualStyleBackColor = false;
         this.ctlSSBtnDisplayCreditialsAndCarrier.Visible = false;
         this.ctlSSBtnDisplayCreditialsAndCarrier.Click += new System.EventHandler(this.ctlSSBtnDisplayCreditialsAndCarrier_Click);
         // 
         // txtMessageBody
         // 
         this.txtMessageBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtMessageBody.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.txtMessageBody.Location = new System.Drawing.Point(0, -63);
         this.txtMessageBody.Multiline = true;
         this.txtMessageBody.Name = "txtMessageBody";
         this.txtMessageBody.Size = new System.Drawing.Size(739, 640);
         this.txtMessageBody.TabIndex = 8;
         this.txtMessageBody.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
         // 
         // frmU_Email_Main
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.ClientSize = new System.Drawing.Size(739, 577);
         this.Controls.Add(this.ctlSSBtnDisplayCreditialsAndCarrier);
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.pnlTopHeader);
         this.Controls.Add(this.txtMessageBody);
         this.Controls.Add(this.lblSMTP_UserID);
         this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
         this.Margin = new System.Windows.Forms.Padding(4);
         this.MinimizeBox = false;
         this.MinimumSize = new System.Drawing.Size(400, 550);
         this.Name = "frmU_Email_Main";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Send e-mail...";
         this.Load += new System.EventHandler(this.frmU_Email_Main_Load);
         this.Resize += new System.EventHandler(this.frmU_Email_Main_Resize);
         this.gbxEmailCredentials.ResumeLayout(false);
         this.gbxEmailCredentials.PerformLayout();
         this.panel1.ResumeLayout(false);
         this.panel1.PerformLayout();
         this.pnlTopHeader.ResumeLayout(false);
         this.pnlSidebarCommands.ResumeLayout(false);
         this.pnlEmailAddressAndAttachments.ResumeLayout(false);
         this.pnlAttachments.ResumeLayout(false);
         this.pnlAttachments.PerformLayout();
         this.pnlSubject.ResumeLayout(false);
         this.pnlSubject.PerformLayout();
         this.pnlBCC.ResumeLayout(false);
         this.pnlBCC.PerformLayout();
         this.pnlCC.ResumeLayout(false);
         this.pnlCC.PerformLayout();
         this.pnlTo.ResumeLayout(false);
         this.pnlTo.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private CtlSSButton btnEmail_SelectMessage;
      private CtlSSTextBox txtAttachments;
      private System.Windows.Forms.Label lblSubjectHeader;
      private CtlSSTextBox txtSubject;
      private CtlSSTextBox txtTo;
      private CtlSSTextBox txtCC;
      private System.Windows.Forms.Label lblSMTP_UserID;
      private System.Windows.Forms.Label lblEmailUserID;
      private System.Windows.Forms.Label lblEmailPassword;
      private CtlSSTextBox txtEmailAddress;
      private CtlSSTextBox txtPW;
      private System.Windows.Forms.CheckBox chkHidePassword;
      private System.Windows.Forms.GroupBox gbxEmailCredentials;
      private CtlSSButton btnSendEmail;
      private CtlSSButton btnEmailSelectAttachments;
      private CtlSSTextBox txtMessageBody;
      private CtlSSButton btnBCC;
      private CtlSSTextBox txtBCC;
      private CtlSSButton btnTo;
      private CtlSSButton btnCC;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Panel pnlTopHeader;
      private System.Windows.Forms.ToolTip toolTip1;
      private CtlSSButton btnEmailSettings;
      private CtlSSButton btnHelp;
      private CtlSSButton btnShowEmailBeforeSending;
      private System.Windows.Forms.ImageList imageList1;
      private System.Windows.Forms.Panel pnlEmailAddressAndAttachments;
      private System.Windows.Forms.Panel pnlCC;
      private System.Windows.Forms.Panel pnlTo;
      private System.Windows.Forms.Panel pnlBCC;
      private System.Windows.Forms.Panel pnlSubject;
      private System.Windows.Forms.Panel pnlAttachments;
      private System.Windows.Forms.Panel pnlSidebarCommands;
      private CtlSSButton ctlSSBtnDisplayCreditialsAndCarrier;
      private System.Windows.Forms.RadioButton rdoUseSMTP_Server;
      private System.Windows.Forms.RadioButton rdoUseMSOutlook;
      private CtlSSButton ctlsMS_Outlook;
      private CtlSSButton ctlsSMTP;
   }
}
