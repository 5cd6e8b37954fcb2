namespace ShepherdsStaffCentral
{
    partial class frmU_Email_SelectSMTP_Server
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSelectSMTPSettings;
        private System.Windows.Forms.ComboBox cbxSMTP_Names;
        private CtlSSButton btnDeleteSMTP_Server;
        private CtlSSButton btnNewSMTP_Server;
        private CtlSSButton btnEditSMTP_Server;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblMessageName;
        private System.Windows.Forms.TextBox txtSMTP_Server;
        private System.Windows.Forms.TextBox txtSMTP_Name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSMTP_Port;
        private System.Windows.Forms.CheckBox chkEnableSSL;
        private System.Windows.Forms.CheckBox chkDefaultSMTP;
        private System.Windows.Forms.Label lblMessageText;
        private CtlSSTextBox rtxtNotes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox text1box;
        private System.Windows.Forms.CheckBox chkHidePassword;
        private System.Windows.Forms.CheckBox chkSavePassword;
        private System.Windows.Forms.CheckBox chkSaveUserID;
        private CtlSSButton btnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdoUseSMTP_Server;
        private System.Windows.Forms.RadioButton rdoUseMSOutlook;
        public System.Windows.Forms.Label lblHeader;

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
            this.btnSelectSMTPSettings = new System.Windows.Forms.Button();
            this.cbxSMTP_Names = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblMessageName = new System.Windows.Forms.Label();
            this.txtSMTP_Server = new System.Windows.Forms.TextBox();
            this.txtSMTP_Name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSMTP_Port = new System.Windows.Forms.TextBox();
            this.chkEnableSSL = new System.Windows.Forms.CheckBox();
            this.chkDefaultSMTP = new System.Windows.Forms.CheckBox();
            this.lblMessageText = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.text1box = new System.Windows.Forms.TextBox();
            this.chkHidePassword = new System.Windows.Forms.CheckBox();
            this.chkSavePassword = new System.Windows.Forms.CheckBox();
            this.chkSaveUserID = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rdoUseSMTP_Server = new System.Windows.Forms.RadioButton();
            this.rdoUseMSOutlook = new System.Windows.Forms.RadioButton();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new CtlSSButton();
            this.rtxtNotes = new CtlSSTextBox();
            this.btnEditSMTP_Server = new CtlSSButton();
            this.btnNewSMTP_Server = new CtlSSButton();
            this.btnDeleteSMTP_Server = new CtlSSButton();
            this.SuspendLayout();
            // 
            // btnSelectSMTPSettings
            // 
            this.btnSelectSMTPSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectSMTPSettings.Enabled = false;
            this.btnSelectSMTPSettings.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSelectSMTPSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectSMTPSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectSMTPSettings.ForeColor = System.Drawing.Color.Black;
            this.btnSelectSMTPSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectSMTPSettings.Location = new System.Drawing.Point(364, 91);
            this.btnSelectSMTPSettings.Margin = new System.Windows.Forms.Padding(5);
            this.btnSelectSMTPSettings.Name = "btnSelectSMTPSettings";
            this.btnSelectSMTPSettings.Size = new System.Drawing.Size(82, 30);
            this.btnSelectSMTPSettings.TabIndex = 3;
            this.btnSelectSMTPSettings.Tag = "Select SMTP";
            this.btnSelectSMTPSettings.Text = "Select";
            this.toolTip1.SetToolTip(this.btnSelectSMTPSettings, "Use the currently selected SMTP Server to send this email message");
            this.btnSelectSMTPSettings.UseVisualStyleBackColor = false;
            this.btnSelectSMTPSettings.Click += new System.EventHandler(this.btnSelectCurrentSMTP_Settings_Click);
            // 
            // cbxSMTP_Names
            // 
            this.cbxSMTP_Names.FormattingEnabled = true;
            this.cbxSMTP_Names.Location = new System.Drawing.Point(12, 95);
            this.cbxSMTP_Names.Name = "cbxSMTP_Names";
            this.cbxSMTP_Names.Size = new System.Drawing.Size(334, 24);
            this.cbxSMTP_Names.TabIndex = 4;
            this.cbxSMTP_Names.SelectedIndexChanged += new System.EventHandler(this.cbxSMTP_Names_SelectedIndexChanged);
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(10, 180);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(78, 14);
            this.lblSubject.TabIndex = 15;
            this.lblSubject.Text = "SMTP Server";
            // 
            // lblMessageName
            // 
            this.lblMessageName.AutoSize = true;
            this.lblMessageName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageName.Location = new System.Drawing.Point(10, 125);
            this.lblMessageName.Name = "lblMessageName";
            this.lblMessageName.Size = new System.Drawing.Size(126, 14);
            this.lblMessageName.TabIndex = 14;
            this.lblMessageName.Text = "Name of SMTP Server";
            // 
            // txtSMTP_Server
            // 
            this.txtSMTP_Server.Enabled = false;
            this.txtSMTP_Server.Location = new System.Drawing.Point(12, 198);
            this.txtSMTP_Server.Name = "txtSMTP_Server";
            this.txtSMTP_Server.Size = new System.Drawing.Size(434, 22);
            this.txtSMTP_Server.TabIndex = 13;
            this.txtSMTP_Server.Validating += new System.ComponentModel.CancelEventHandler(this.txtSMTP_Server_Validating);
            // 
            // txtSMTP_Name
            // 
            this.txtSMTP_Name.Enabled = false;
            this.txtSMTP_Name.Location = new System.Drawing.Point(12, 143);
            this.txtSMTP_Name.Name = "txtSMTP_Name";
            this.txtSMTP_Name.Size = new System.Drawing.Size(434, 22);
            this.txtSMTP_Name.TabIndex = 12;
            this.txtSMTP_Name.Validating += new System.ComponentModel.CancelEventHandler(this.txtSMTP_Name_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 14);
            this.label1.TabIndex = 17;
            this.label1.Text = "SMTP Port";
            // 
            // txtSMTP_Port
            // 
            this.txtSMTP_Port.Enabled = false;
            this.txtSMTP_Port.Location = new System.Drawing.Point(12, 250);
            this.txtSMTP_Port.Name = "txtSMTP_Port";
            this.txtSMTP_Port.Size = new System.Drawing.Size(434, 22);
            this.txtSMTP_Port.TabIndex = 16;
            this.txtSMTP_Port.Validating += new System.ComponentModel.CancelEventHandler(this.txtSMTP_Port_Validating);
            // 
            // chkEnableSSL
            // 
            this.chkEnableSSL.AutoSize = true;
            this.chkEnableSSL.Enabled = false;
            this.chkEnableSSL.Location = new System.Drawing.Point(124, 385);
            this.chkEnableSSL.Name = "chkEnableSSL";
            this.chkEnableSSL.Size = new System.Drawing.Size(98, 20);
            this.chkEnableSSL.TabIndex = 18;
            this.chkEnableSSL.Text = "Enable SSL";
            this.chkEnableSSL.UseVisualStyleBackColor = true;
            // 
            // chkDefaultSMTP
            // 
            this.chkDefaultSMTP.AutoSize = true;
            this.chkDefaultSMTP.Enabled = false;
            this.chkDefaultSMTP.Location = new System.Drawing.Point(12, 385);
            this.chkDefaultSMTP.Name = "chkDefaultSMTP";
            this.chkDefaultSMTP.Size = new System.Drawing.Size(106, 20);
            this.chkDefaultSMTP.TabIndex = 19;
            this.chkDefaultSMTP.Text = "Make Default";
            this.toolTip1.SetToolTip(this.chkDefaultSMTP, "Make the current SMTP Server the default one");
            this.chkDefaultSMTP.UseVisualStyleBackColor = true;
            // 
            // lblMessageText
            // 
            this.lblMessageText.AutoSize = true;
            this.lblMessageText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageText.Location = new System.Drawing.Point(15, 414);
            this.lblMessageText.Name = "lblMessageText";
            this.lblMessageText.Size = new System.Drawing.Size(132, 14);
            this.lblMessageText.TabIndex = 21;
            this.lblMessageText.Text = "Notes for SMTP Server";
            this.lblMessageText.Click += new System.EventHandler(this.lblMessageText_Click);
            this.lblMessageText.DoubleClick += new System.EventHandler(this.lblMessageText_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 286);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "User ID";
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(12, 304);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(286, 22);
            this.txtUserID.TabIndex = 22;
            this.txtUserID.TextChanged += new System.EventHandler(this.txtUserID_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 339);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 25;
            this.label3.Text = "Password";
            // 
            // text1box
            // 
            this.text1box.Location = new System.Drawing.Point(12, 357);
            this.text1box.Name = "text1box";
            this.text1box.PasswordChar = '*';
            this.text1box.Size = new System.Drawing.Size(286, 22);
            this.text1box.TabIndex = 24;
            this.text1box.TextChanged += new System.EventHandler(this.text1box_TextChanged);
            this.text1box.Enter += new System.EventHandler(this.text1box_Enter);
            // 
            // chkHidePassword
            // 
            this.chkHidePassword.AutoSize = true;
            this.chkHidePassword.Checked = true;
            this.chkHidePassword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHidePassword.Location = new System.Drawing.Point(304, 357);
            this.chkHidePassword.Name = "chkHidePassword";
            this.chkHidePassword.Size = new System.Drawing.Size(119, 20);
            this.chkHidePassword.TabIndex = 26;
            this.chkHidePassword.Text = "Hide Password";
            this.chkHidePassword.UseVisualStyleBackColor = true;
            this.chkHidePassword.CheckedChanged += new System.EventHandler(this.chkHidePassword_CheckedChanged);
            // 
            // chkSavePassword
            // 
            this.chkSavePassword.AutoSize = true;
            this.chkSavePassword.Enabled = false;
            this.chkSavePassword.Location = new System.Drawing.Point(429, 359);
            this.chkSavePassword.Name = "chkSavePassword";
            this.chkSavePassword.Size = new System.Drawing.Size(122, 20);
            this.chkSavePassword.TabIndex = 27;
            this.chkSavePassword.Text = "Save Password";
            this.chkSavePassword.UseVisualStyleBackColor = true;
            // 
            // chkSaveUserID
            // 
            this.chkSaveUserID.AutoSize = true;
            this.chkSaveUserID.Enabled = false;
            this.chkSaveUserID.Location = new System.Drawing.Point(304, 304);
            this.chkSaveUserID.Name = "chkSaveUserID";
            this.chkSaveUserID.Size = new System.Drawing.Size(104, 20);
            this.chkSaveUserID.TabIndex = 28;
            this.chkSaveUserID.Text = "Save UserID";
            this.chkSaveUserID.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 14);
            this.label4.TabIndex = 30;
            this.label4.Text = "Choose SMTP Server";
            // 
            // rdoUseSMTP_Server
            // 
            this.rdoUseSMTP_Server.AutoSize = true;
            this.rdoUseSMTP_Server.Location = new System.Drawing.Point(153, 53);
            this.rdoUseSMTP_Server.Name = "rdoUseSMTP_Server";
            this.rdoUseSMTP_Server.Size = new System.Drawing.Size(135, 20);
            this.rdoUseSMTP_Server.TabIndex = 31;
            this.rdoUseSMTP_Server.Text = "Use SMTP Server";
            this.rdoUseSMTP_Server.UseVisualStyleBackColor = true;
            this.rdoUseSMTP_Server.CheckedChanged += new System.EventHandler(this.rdoUseSMTP_Server_CheckedChanged);
            // 
            // rdoUseMSOutlook
            // 
            this.rdoUseMSOutlook.AutoSize = true;
            this.rdoUseMSOutlook.Checked = true;
            this.rdoUseMSOutlook.Location = new System.Drawing.Point(15, 53);
            this.rdoUseMSOutlook.Name = "rdoUseMSOutlook";
            this.rdoUseMSOutlook.Size = new System.Drawing.Size(123, 20);
            this.rdoUseMSOutlook.TabIndex = 32;
            this.rdoUseMSOutlook.TabStop = true;
            this.rdoUseMSOutlook.Text = "Use MS Outlook";
            this.rdoUseMSOutlook.UseVisualStyleBackColor = true;
            this.rdoUseMSOutlook.CheckedChanged += new System.EventHandler(this.rdoUseSMTP_Server_CheckedChanged);
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Gold;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(587, 26);
            this.lblHeader.TabIndex = 33;
            this.lblHeader.Text = "   E-mail settings";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Gold;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.White;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline);
            this.btnCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(492, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(95, 26);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rtxtNotes
            // 
            this.rtxtNotes.Location = new System.Drawing.Point(12, 432);
            this.rtxtNotes.Multiline = true;
            this.rtxtNotes.Name = "rtxtNotes";
            this.rtxtNotes.Size = new System.Drawing.Size(546, 119);
            this.rtxtNotes.TabIndex = 20;
            this.rtxtNotes.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnEditSMTP_Server
            // 
            this.btnEditSMTP_Server.AlternateImage = null;
            this.btnEditSMTP_Server.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnEditSMTP_Server.BackColor = System.Drawing.Color.Transparent;
            this.btnEditSMTP_Server.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnEditSMTP_Server.DisplayFocusCues = false;
            this.btnEditSMTP_Server.Enabled = false;
            this.btnEditSMTP_Server.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnEditSMTP_Server.FlatAppearance.BorderSize = 0;
            this.btnEditSMTP_Server.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditSMTP_Server.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditSMTP_Server.ForeColor = System.Drawing.Color.Black;
            this.btnEditSMTP_Server.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnEditSMTP_Server.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditSMTP_Server.Location = new System.Drawing.Point(543, 119);
            this.btnEditSMTP_Server.Margin = new System.Windows.Forms.Padding(5);
            this.btnEditSMTP_Server.Name = "btnEditSMTP_Server";
            this.btnEditSMTP_Server.OriginalImage = null;
            this.btnEditSMTP_Server.Size = new System.Drawing.Size(30, 30);
            this.btnEditSMTP_Server.TabIndex = 7;
            this.btnEditSMTP_Server.Tag = "Edit SMTP Server";
            this.toolTip1.SetToolTip(this.btnEditSMTP_Server, "Edit the currently selected SMTP record");
            this.btnEditSMTP_Server.UseMouseOverBackColorAsSet = false;
            this.btnEditSMTP_Server.UseVisualStyleBackColor = false;
            this.btnEditSMTP_Server.Click += new System.EventHandler(this.btnEditSMTP_Server_Click);
            // 
            // btnNewSMTP_Server
            // 
            this.btnNewSMTP_Server.AlternateImage = null;
            this.btnNewSMTP_Server.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNewSMTP_Server.BackColor = System.Drawing.Color.Transparent;
            this.btnNewSMTP_Server.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnNewSMTP_Server.DisplayFocusCues = false;
            this.btnNewSMTP_Server.Enabled = false;
            this.btnNewSMTP_Server.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnNewSMTP_Server.FlatAppearance.BorderSize = 0;
            this.btnNewSMTP_Server.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewSMTP_Server.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewSMTP_Server.ForeColor = System.Drawing.Color.Black;
            this.btnNewSMTP_Server.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_16x;
            this.btnNewSMTP_Server.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewSMTP_Server.Location = new System.Drawing.Point(543, 39);
            this.btnNewSMTP_Server.Margin = new System.Windows.Forms.Padding(5);
            this.btnNewSMTP_Server.Name = "btnNewSMTP_Server";
            this.btnNewSMTP_Server.OriginalImage = null;
            this.btnNewSMTP_Server.Size = new System.Drawing.Size(30, 30);
            this.btnNewSMTP_Server.TabIndex = 6;
            this.btnNewSMTP_Server.Tag = "New SMTP Server";
            this.toolTip1.SetToolTip(this.btnNewSMTP_Server, "Create a new SMTP Server record");
            this.btnNewSMTP_Server.UseMouseOverBackColorAsSet = false;
            this.btnNewSMTP_Server.UseVisualStyleBackColor = false;
            this.btnNewSMTP_Server.Click += new System.EventHandler(this.btnNewSMTP_Server_Click);
            // 
            // btnDeleteSMTP_Server
            // 
            this.btnDeleteSMTP_Server.AlternateImage = null;
            this.btnDeleteSMTP_Server.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteSMTP_Server.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSMTP_Server.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnDeleteSMTP_Server.DisplayFocusCues = false;
            this.btnDeleteSMTP_Server.Enabled = false;
            this.btnDeleteSMTP_Server.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnDeleteSMTP_Server.FlatAppearance.BorderSize = 0;
            this.btnDeleteSMTP_Server.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeleteSMTP_Server.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSMTP_Server.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteSMTP_Server.Image = global::ShepherdsStaffCentral.Properties.Resources.Delete_16x;
            this.btnDeleteSMTP_Server.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteSMTP_Server.Location = new System.Drawing.Point(543, 79);
            this.btnDeleteSMTP_Server.Margin = new System.Windows.Forms.Padding(5);
            this.btnDeleteSMTP_Server.Name = "btnDeleteSMTP_Server";
            this.btnDeleteSMTP_Server.OriginalImage = null;
            this.btnDeleteSMTP_Server.Size = new System.Drawing.Size(30, 30);
            this.btnDeleteSMTP_Server.TabIndex = 5;
            this.btnDeleteSMTP_Server.Tag = "Delete SMTP Server";
            this.toolTip1.SetToolTip(this.btnDeleteSMTP_Server, "Delete the currently selected SMTP record");
            this.btnDeleteSMTP_Server.UseMouseOverBackColorAsSet = false;
            this.btnDeleteSMTP_Server.UseVisualStyleBackColor = false;
            this.btnDeleteSMTP_Server.Click += new System.EventHandler(this.btnDeleteSMTP_Server_Click);
            // 
            // frmU_Email_SelectSMTP_Server
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(587, 572);
            this.ControlBox = false;
            this.Controls.Add(this.rdoUseSMTP_Server);
            this.Controls.Add(this.rdoUseMSOutlook);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkSaveUserID);
            this.Controls.Add(this.chkSavePassword);
            this.Controls.Add(this.chkHidePassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.text1box);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.lblMessageText);
            this.Controls.Add(this.rtxtNotes);
            this.Controls.Add(this.chkDefaultSMTP);
            this.Controls.Add(this.chkEnableSSL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSMTP_Port);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.lblMessageName);
            this.Controls.Add(this.txtSMTP_Server);
            this.Controls.Add(this.txtSMTP_Name);
            this.Controls.Add(this.btnEditSMTP_Server);
            this.Controls.Add(this.btnNewSMTP_Server);
            this.Controls.Add(this.btnDeleteSMTP_Server);
            this.Controls.Add(this.cbxSMTP_Names);
            this.Controls.Add(this.btnSelectSMTPSettings);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmU_Email_SelectSMTP_Server";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
