namespace ShepherdsStaffCentral
{
    partial class frmU_UniteSync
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpSynchronize = new System.Windows.Forms.TabPage();
            this.lblStatusOnReceivingDataFromUnite360 = new System.Windows.Forms.Label();
            this.txtKeyValue = new System.Windows.Forms.TextBox();
            this.ctlSSButton1UncheckOrCheckAll = new ShepherdsStaffCentral.CtlSSButton();
            this.lvwChangeListing = new System.Windows.Forms.ListView();
            this.lblStatus4UniteTransfer = new System.Windows.Forms.Label();
            this.lblWarningText = new System.Windows.Forms.Label();
            this.btnAcceptChanges = new System.Windows.Forms.Button();
            this.chkReceiveFromUnite = new System.Windows.Forms.CheckBox();
            this.chkSend2Unite = new System.Windows.Forms.CheckBox();
            this.btnSync = new System.Windows.Forms.Button();
            this.tbpSettings = new System.Windows.Forms.TabPage();
            this.chkSendAllInOneShot = new System.Windows.Forms.CheckBox();
            this.chkSendAllSS2Unite = new System.Windows.Forms.CheckBox();
            this.btnEditUniteSubdomain = new System.Windows.Forms.Button();
            this.btnEditToken = new System.Windows.Forms.Button();
            this.txtUniteSubdomain = new System.Windows.Forms.TextBox();
            this.txtUniteToken = new System.Windows.Forms.TextBox();
            this.txtDatabaseID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnViewHistoryOfChanges = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tbpSynchronize.SuspendLayout();
            this.tbpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpSynchronize);
            this.tabControl1.Controls.Add(this.tbpSettings);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 172);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(20, 10);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1067, 579);
            this.tabControl1.TabIndex = 0;
            // 
            // tbpSynchronize
            // 
            this.tbpSynchronize.Controls.Add(this.lblStatusOnReceivingDataFromUnite360);
            this.tbpSynchronize.Controls.Add(this.txtKeyValue);
            this.tbpSynchronize.Controls.Add(this.ctlSSButton1UncheckOrCheckAll);
            this.tbpSynchronize.Controls.Add(this.lvwChangeListing);
            this.tbpSynchronize.Controls.Add(this.lblStatus4UniteTransfer);
            this.tbpSynchronize.Controls.Add(this.lblWarningText);
            this.tbpSynchronize.Controls.Add(this.btnAcceptChanges);
            this.tbpSynchronize.Controls.Add(this.chkReceiveFromUnite);
            this.tbpSynchronize.Controls.Add(this.chkSend2Unite);
            this.tbpSynchronize.Controls.Add(this.btnSync);
            this.tbpSynchronize.Location = new System.Drawing.Point(4, 39);
            this.tbpSynchronize.Name = "tbpSynchronize";
            this.tbpSynchronize.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSynchronize.Size = new System.Drawing.Size(1059, 536);
            this.tbpSynchronize.TabIndex = 0;
            this.tbpSynchronize.Text = "Synchronize";
            this.tbpSynchronize.UseVisualStyleBackColor = true;
            // 
            // lblStatusOnReceivingDataFromUnite360
            // 
            this.lblStatusOnReceivingDataFromUnite360.AutoSize = true;
            this.lblStatusOnReceivingDataFromUnite360.Location = new System.Drawing.Point(225, 139);
            this.lblStatusOnReceivingDataFromUnite360.Name = "lblStatusOnReceivingDataFromUnite360";
            this.lblStatusOnReceivingDataFromUnite360.Size = new System.Drawing.Size(0, 16);
            this.lblStatusOnReceivingDataFromUnite360.TabIndex = 8;
            // 
            // txtKeyValue
            // 
            this.txtKeyValue.Location = new System.Drawing.Point(831, 93);
            this.txtKeyValue.Name = "txtKeyValue";
            this.txtKeyValue.Size = new System.Drawing.Size(100, 22);
            this.txtKeyValue.TabIndex = 7;
            this.txtKeyValue.Visible = false;
            this.txtKeyValue.TextChanged += new System.EventHandler(this.txtKeyValue_TextChanged);
            // 
            // ctlSSButton1UncheckOrCheckAll
            // 
            this.ctlSSButton1UncheckOrCheckAll.AlternateImage = null;
            this.ctlSSButton1UncheckOrCheckAll.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.ctlSSButton1UncheckOrCheckAll.DisplayFocusCues = false;
            this.ctlSSButton1UncheckOrCheckAll.Location = new System.Drawing.Point(7, 130);
            this.ctlSSButton1UncheckOrCheckAll.Name = "ctlSSButton1UncheckOrCheckAll";
            this.ctlSSButton1UncheckOrCheckAll.OriginalImage = null;
            this.ctlSSButton1UncheckOrCheckAll.Size = new System.Drawing.Size(112, 23);
            this.ctlSSButton1UncheckOrCheckAll.TabIndex = 6;
            this.ctlSSButton1UncheckOrCheckAll.Text = "Uncheck all";
            this.ctlSSButton1UncheckOrCheckAll.UseMouseOverBackColorAsSet = false;
            this.ctlSSButton1UncheckOrCheckAll.UseVisualStyleBackColor = true;
            this.ctlSSButton1UncheckOrCheckAll.Visible = false;
            this.ctlSSButton1UncheckOrCheckAll.Click += new System.EventHandler(this.ctlSSButton1UncheckOrCheckAll_Click);
            // 
            // lvwChangeListing
            // 
            this.lvwChangeListing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwChangeListing.CheckBoxes = true;
            this.lvwChangeListing.FullRowSelect = true;
            this.lvwChangeListing.HideSelection = false;
            this.lvwChangeListing.Location = new System.Drawing.Point(8, 170);
            this.lvwChangeListing.Name = "lvwChangeListing";
            this.lvwChangeListing.Size = new System.Drawing.Size(1048, 348);
            this.lvwChangeListing.TabIndex = 5;
            this.lvwChangeListing.UseCompatibleStateImageBehavior = false;
            this.lvwChangeListing.View = System.Windows.Forms.View.Details;
            this.lvwChangeListing.Click += new System.EventHandler(this.lvwChangeListing_Click);
            // 
            // lblStatus4UniteTransfer
            // 
            this.lblStatus4UniteTransfer.AutoSize = true;
            this.lblStatus4UniteTransfer.Location = new System.Drawing.Point(125, 6);
            this.lblStatus4UniteTransfer.Name = "lblStatus4UniteTransfer";
            this.lblStatus4UniteTransfer.Size = new System.Drawing.Size(17, 16);
            this.lblStatus4UniteTransfer.TabIndex = 2;
            this.lblStatus4UniteTransfer.Text = "...";
            // 
            // lblWarningText
            // 
            this.lblWarningText.Location = new System.Drawing.Point(828, 6);
            this.lblWarningText.Name = "lblWarningText";
            this.lblWarningText.Size = new System.Drawing.Size(198, 84);
            this.lblWarningText.TabIndex = 4;
            this.lblWarningText.Text = "* Any changes you do not Accept will be reverted in Church360° Unite, and replaced with the current Shepherd's Staff data for that person.";
            this.lblWarningText.Click += new System.EventHandler(this.lblWarningText_Click);
            // 
            // btnAcceptChanges
            // 
            this.btnAcceptChanges.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAcceptChanges.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAcceptChanges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAcceptChanges.Location = new System.Drawing.Point(705, 8);
            this.btnAcceptChanges.Name = "btnAcceptChanges";
            this.btnAcceptChanges.Size = new System.Drawing.Size(117, 82);
            this.btnAcceptChanges.TabIndex = 3;
            this.btnAcceptChanges.Text = "Accept these changes*";
            this.btnAcceptChanges.UseVisualStyleBackColor = true;
            this.btnAcceptChanges.Visible = false;
            this.btnAcceptChanges.Click += new System.EventHandler(this.btnAcceptChanges_Click);
            // 
            // chkReceiveFromUnite
            // 
            this.chkReceiveFromUnite.AutoSize = true;
            this.chkReceiveFromUnite.Location = new System.Drawing.Point(128, 68);
            this.chkReceiveFromUnite.Name = "chkReceiveFromUnite";
            this.chkReceiveFromUnite.Size = new System.Drawing.Size(78, 20);
            this.chkReceiveFromUnite.TabIndex = 2;
            this.chkReceiveFromUnite.Text = "Receive";
            this.chkReceiveFromUnite.UseVisualStyleBackColor = true;
            // 
            // chkSend2Unite
            // 
            this.chkSend2Unite.AutoSize = true;
            this.chkSend2Unite.Location = new System.Drawing.Point(128, 38);
            this.chkSend2Unite.Name = "chkSend2Unite";
            this.chkSend2Unite.Size = new System.Drawing.Size(59, 20);
            this.chkSend2Unite.TabIndex = 1;
            this.chkSend2Unite.Text = "Send";
            this.chkSend2Unite.UseVisualStyleBackColor = true;
            // 
            // btnSync
            // 
            this.btnSync.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSync.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSync.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSync.Location = new System.Drawing.Point(7, 6);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(112, 82);
            this.btnSync.TabIndex = 0;
            this.btnSync.Text = "Sync";
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // tbpSettings
            // 
            this.tbpSettings.Controls.Add(this.chkSendAllInOneShot);
            this.tbpSettings.Controls.Add(this.chkSendAllSS2Unite);
            this.tbpSettings.Controls.Add(this.btnEditUniteSubdomain);
            this.tbpSettings.Controls.Add(this.btnEditToken);
            this.tbpSettings.Controls.Add(this.txtUniteSubdomain);
            this.tbpSettings.Controls.Add(this.txtUniteToken);
            this.tbpSettings.Controls.Add(this.txtDatabaseID);
            this.tbpSettings.Controls.Add(this.label5);
            this.tbpSettings.Controls.Add(this.label4);
            this.tbpSettings.Controls.Add(this.label3);
            this.tbpSettings.Controls.Add(this.btnViewHistoryOfChanges);
            this.tbpSettings.Location = new System.Drawing.Point(4, 39);
            this.tbpSettings.Name = "tbpSettings";
            this.tbpSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSettings.Size = new System.Drawing.Size(1059, 536);
            this.tbpSettings.TabIndex = 1;
            this.tbpSettings.Text = "Settings";
            this.tbpSettings.UseVisualStyleBackColor = true;
            // 
            // chkSendAllInOneShot
            // 
            this.chkSendAllInOneShot.AutoSize = true;
            this.chkSendAllInOneShot.Location = new System.Drawing.Point(32, 292);
            this.chkSendAllInOneShot.Name = "chkSendAllInOneShot";
            this.chkSendAllInOneShot.Size = new System.Drawing.Size(168, 20);
            this.chkSendAllInOneShot.TabIndex = 11;
            this.chkSendAllInOneShot.Text = "Send all records in 1 file";
            this.chkSendAllInOneShot.UseVisualStyleBackColor = true;
            this.chkSendAllInOneShot.Visible = false;
            // 
            // chkSendAllSS2Unite
            // 
            this.chkSendAllSS2Unite.AutoSize = true;
            this.chkSendAllSS2Unite.Location = new System.Drawing.Point(32, 265);
            this.chkSendAllSS2Unite.Name = "chkSendAllSS2Unite";
            this.chkSendAllSS2Unite.Size = new System.Drawing.Size(312, 20);
            this.chkSendAllSS2Unite.TabIndex = 10;
            this.chkSendAllSS2Unite.Text = "Send everyone who appears in Church360 Unite";
            this.chkSendAllSS2Unite.UseVisualStyleBackColor = true;
            this.chkSendAllSS2Unite.CheckedChanged += new System.EventHandler(this.chkSendAllSS2Unite_CheckedChanged);
            // 
            // btnEditUniteSubdomain
            // 
            this.btnEditUniteSubdomain.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnEditUniteSubdomain.Location = new System.Drawing.Point(357, 214);
            this.btnEditUniteSubdomain.Name = "btnEditUniteSubdomain";
            this.btnEditUniteSubdomain.Size = new System.Drawing.Size(26, 23);
            this.btnEditUniteSubdomain.TabIndex = 9;
            this.btnEditUniteSubdomain.UseVisualStyleBackColor = true;
            this.btnEditUniteSubdomain.Click += new System.EventHandler(this.btnEditUniteSubdomain_Click);
            // 
            // btnEditToken
            // 
            this.btnEditToken.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnEditToken.Location = new System.Drawing.Point(357, 143);
            this.btnEditToken.Name = "btnEditToken";
            this.btnEditToken.Size = new System.Drawing.Size(26, 23);
            this.btnEditToken.TabIndex = 8;
            this.btnEditToken.UseVisualStyleBackColor = true;
            this.btnEditToken.Click += new System.EventHandler(this.btnEditToken_Click);
            // 
            // txtUniteSubdomain
            // 
            this.txtUniteSubdomain.Enabled = false;
            this.txtUniteSubdomain.Location = new System.Drawing.Point(32, 214);
            this.txtUniteSubdomain.Name = "txtUniteSubdomain";
            this.txtUniteSubdomain.Size = new System.Drawing.Size(318, 22);
            this.txtUniteSubdomain.TabIndex = 7;
            // 
            // txtUniteToken
            // 
            this.txtUniteToken.Enabled = false;
            this.txtUniteToken.Location = new System.Drawing.Point(32, 143);
            this.txtUniteToken.Name = "txtUniteToken";
            this.txtUniteToken.Size = new System.Drawing.Size(318, 22);
            this.txtUniteToken.TabIndex = 6;
            // 
            // txtDatabaseID
            // 
            this.txtDatabaseID.Enabled = false;
            this.txtDatabaseID.Location = new System.Drawing.Point(32, 75);
            this.txtDatabaseID.Name = "txtDatabaseID";
            this.txtDatabaseID.Size = new System.Drawing.Size(318, 22);
            this.txtDatabaseID.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(29, 195);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(161, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "Church360 Unite Subdomain";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(29, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(181, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "Church360 Unite Account Token";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(29, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "Database ID";
            // 
            // btnViewHistoryOfChanges
            // 
            this.btnViewHistoryOfChanges.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnViewHistoryOfChanges.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnViewHistoryOfChanges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewHistoryOfChanges.Location = new System.Drawing.Point(32, 333);
            this.btnViewHistoryOfChanges.Name = "btnViewHistoryOfChanges";
            this.btnViewHistoryOfChanges.Size = new System.Drawing.Size(117, 82);
            this.btnViewHistoryOfChanges.TabIndex = 1;
            this.btnViewHistoryOfChanges.Text = "View history of changes";
            this.btnViewHistoryOfChanges.UseVisualStyleBackColor = true;
            this.btnViewHistoryOfChanges.Click += new System.EventHandler(this.btnViewHistoryOfChanges_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(239, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(431, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Synchronize Shepherd's Staff with Church360° Unite";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Gold;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.btnClose.ForeColor = System.Drawing.Color.DarkRed;
            this.btnClose.Location = new System.Drawing.Point(964, -1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Gold;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1067, 26);
            this.lblHeader.TabIndex = 22;
            this.lblHeader.Text = "Transfer information to and from Church360° Unite";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // frmU_UniteSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1067, 751);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmU_UniteSync";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.tabControl1.ResumeLayout(false);
            this.tbpSynchronize.ResumeLayout(false);
            this.tbpSynchronize.PerformLayout();
            this.tbpSettings.ResumeLayout(false);
            this.tbpSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpSynchronize;
        private System.Windows.Forms.TabPage tbpSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblWarningText;
        private System.Windows.Forms.Button btnAcceptChanges;
        private System.Windows.Forms.CheckBox chkReceiveFromUnite;
        private System.Windows.Forms.CheckBox chkSend2Unite;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.Label lblStatus4UniteTransfer;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnEditToken;
        private System.Windows.Forms.TextBox txtUniteSubdomain;
        private System.Windows.Forms.TextBox txtUniteToken;
        private System.Windows.Forms.TextBox txtDatabaseID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnViewHistoryOfChanges;
        private System.Windows.Forms.Button btnEditUniteSubdomain;
        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ListView lvwChangeListing;
        private CtlSSButton ctlSSButton1UncheckOrCheckAll;
        private System.Windows.Forms.CheckBox chkSendAllInOneShot;
        private System.Windows.Forms.CheckBox chkSendAllSS2Unite;
        private System.Windows.Forms.TextBox txtKeyValue;
        private System.Windows.Forms.Label lblStatusOnReceivingDataFromUnite360;
    }
}
