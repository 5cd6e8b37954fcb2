namespace ShepherdsStaffCentral
{
    partial class frmM_CR_UserDefined2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_CR_UserDefined2));
            this.cboPeople = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new CtlSSTextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtLocation = new CtlSSTextBox();
            this.btnSave = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnHelp = new CtlSSButton();
            this.lblOfficiant = new System.Windows.Forms.Label();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.dteBirthDate = new CtlSSDateBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnl = new CtlDarkGrayBorderPanel();
            this.txtOfficiant = new CtlSSTextBox();
            this.dteDateOfEvent = new CtlSSDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dteBaptismDate = new CtlSSDateBox();
            this.lblBaptismDate = new System.Windows.Forms.Label();
            this.lblRegisterNumber = new System.Windows.Forms.Label();
            this.txtRegisterNumber = new CtlSSTextBox();
            this.chkMemberOfChurch = new System.Windows.Forms.CheckBox();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboPeople
            // 
            this.cboPeople.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPeople.FormattingEnabled = true;
            this.cboPeople.Location = new System.Drawing.Point(29, 34);
            this.cboPeople.MaxLength = 100;
            this.cboPeople.Name = "cboPeople";
            this.cboPeople.Size = new System.Drawing.Size(256, 24);
            this.cboPeople.TabIndex = 0;
            this.cboPeople.SelectedIndexChanged += new System.EventHandler(this.cboEvent_SelectedIndexChanged);
            this.cboPeople.TextChanged += new System.EventHandler(this.cboEvent_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(27, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // lblComments
            // 
            this.lblComments.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblComments.AutoSize = true;
            this.lblComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(25, 137);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(69, 14);
            this.lblComments.TabIndex = 29;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComments.Location = new System.Drawing.Point(28, 154);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(512, 60);
            this.txtComments.TabIndex = 3;
            this.txtComments.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblLocation
            // 
            this.lblLocation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(25, 77);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(54, 14);
            this.lblLocation.TabIndex = 23;
            this.lblLocation.Text = "Location";
            // 
            // txtLocation
            // 
            this.txtLocation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocation.Location = new System.Drawing.Point(28, 94);
            this.txtLocation.MaxLength = 250;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(512, 22);
            this.txtLocation.TabIndex = 2;
            this.txtLocation.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(428, 235);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(380, 237);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblOfficiant
            // 
            this.lblOfficiant.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblOfficiant.AutoSize = true;
            this.lblOfficiant.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfficiant.Location = new System.Drawing.Point(168, 19);
            this.lblOfficiant.Name = "lblOfficiant";
            this.lblOfficiant.Size = new System.Drawing.Size(52, 14);
            this.lblOfficiant.TabIndex = 15;
            this.lblOfficiant.Text = "Officiant";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBirthDate.Location = new System.Drawing.Point(26, 73);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(60, 14);
            this.lblBirthDate.TabIndex = 9;
            this.lblBirthDate.Text = "Birth date";
            // 
            // dteBirthDate
            // 
            this.dteBirthDate.AllowSpecialDateFormatting = false;
            this.dteBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.dteBirthDate.DateBoxText = "";
            this.dteBirthDate.DateToggleState = 0;
            this.dteBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteBirthDate.Location = new System.Drawing.Point(28, 89);
            this.dteBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteBirthDate.Name = "dteBirthDate";
            this.dteBirthDate.Size = new System.Drawing.Size(112, 22);
            this.dteBirthDate.SuppressYear100 = false;
            this.dteBirthDate.TabIndex = 2;
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.txtOfficiant);
            this.pnl.Controls.Add(this.dteDateOfEvent);
            this.pnl.Controls.Add(this.label1);
            this.pnl.Controls.Add(this.lblLocation);
            this.pnl.Controls.Add(this.lblComments);
            this.pnl.Controls.Add(this.btnHelp);
            this.pnl.Controls.Add(this.txtComments);
            this.pnl.Controls.Add(this.btnSave);
            this.pnl.Controls.Add(this.lblOfficiant);
            this.pnl.Controls.Add(this.txtLocation);
            this.pnl.Location = new System.Drawing.Point(-1, 136);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(570, 324);
            this.pnl.TabIndex = 5;
            // 
            // txtOfficiant
            // 
            this.txtOfficiant.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtOfficiant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOfficiant.Location = new System.Drawing.Point(171, 35);
            this.txtOfficiant.MaxLength = 250;
            this.txtOfficiant.Name = "txtOfficiant";
            this.txtOfficiant.Size = new System.Drawing.Size(265, 22);
            this.txtOfficiant.TabIndex = 1;
            this.txtOfficiant.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // dteDateOfEvent
            // 
            this.dteDateOfEvent.AllowSpecialDateFormatting = false;
            this.dteDateOfEvent.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dteDateOfEvent.BackColor = System.Drawing.Color.Transparent;
            this.dteDateOfEvent.DateBoxText = "";
            this.dteDateOfEvent.DateToggleState = 0;
            this.dteDateOfEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateOfEvent.Location = new System.Drawing.Point(28, 35);
            this.dteDateOfEvent.Margin = new System.Windows.Forms.Padding(4);
            this.dteDateOfEvent.Name = "dteDateOfEvent";
            this.dteDateOfEvent.Size = new System.Drawing.Size(112, 22);
            this.dteDateOfEvent.SuppressYear100 = false;
            this.dteDateOfEvent.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "Date";
            // 
            // dteBaptismDate
            // 
            this.dteBaptismDate.AllowSpecialDateFormatting = false;
            this.dteBaptismDate.BackColor = System.Drawing.Color.Transparent;
            this.dteBaptismDate.DateBoxText = "";
            this.dteBaptismDate.DateToggleState = 0;
            this.dteBaptismDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteBaptismDate.Location = new System.Drawing.Point(173, 89);
            this.dteBaptismDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteBaptismDate.Name = "dteBaptismDate";
            this.dteBaptismDate.Size = new System.Drawing.Size(112, 22);
            this.dteBaptismDate.SuppressYear100 = false;
            this.dteBaptismDate.TabIndex = 3;
            // 
            // lblBaptismDate
            // 
            this.lblBaptismDate.AutoSize = true;
            this.lblBaptismDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaptismDate.Location = new System.Drawing.Point(171, 73);
            this.lblBaptismDate.Name = "lblBaptismDate";
            this.lblBaptismDate.Size = new System.Drawing.Size(79, 14);
            this.lblBaptismDate.TabIndex = 32;
            this.lblBaptismDate.Text = "Baptism date";
            // 
            // lblRegisterNumber
            // 
            this.lblRegisterNumber.AutoSize = true;
            this.lblRegisterNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterNumber.Location = new System.Drawing.Point(305, 18);
            this.lblRegisterNumber.Name = "lblRegisterNumber";
            this.lblRegisterNumber.Size = new System.Drawing.Size(101, 14);
            this.lblRegisterNumber.TabIndex = 34;
            this.lblRegisterNumber.Text = "Register number";
            // 
            // txtRegisterNumber
            // 
            this.txtRegisterNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegisterNumber.Location = new System.Drawing.Point(308, 35);
            this.txtRegisterNumber.MaxLength = 25;
            this.txtRegisterNumber.Name = "txtRegisterNumber";
            this.txtRegisterNumber.Size = new System.Drawing.Size(138, 22);
            this.txtRegisterNumber.TabIndex = 1;
            this.txtRegisterNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // chkMemberOfChurch
            // 
            this.chkMemberOfChurch.AutoSize = true;
            this.chkMemberOfChurch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMemberOfChurch.Location = new System.Drawing.Point(311, 89);
            this.chkMemberOfChurch.Name = "chkMemberOfChurch";
            this.chkMemberOfChurch.Size = new System.Drawing.Size(135, 20);
            this.chkMemberOfChurch.TabIndex = 4;
            this.chkMemberOfChurch.Text = "Member of Church";
            this.chkMemberOfChurch.UseVisualStyleBackColor = true;
            // 
            // frmM_CR_UserDefined2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(568, 428);
            this.Controls.Add(this.chkMemberOfChurch);
            this.Controls.Add(this.lblRegisterNumber);
            this.Controls.Add(this.txtRegisterNumber);
            this.Controls.Add(this.dteBaptismDate);
            this.Controls.Add(this.lblBaptismDate);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cboPeople);
            this.Controls.Add(this.dteBirthDate);
            this.Controls.Add(this.lblBirthDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_CR_UserDefined2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add user-defined 2 record";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmM_CR_MinisterClergyAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmM_CR_UserDefined2_Load);
            this.Shown += new System.EventHandler(this.frmM_CR_UserDefined2_Shown);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cboPeople;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblBirthDate;
        private CtlSSDateBox dteBirthDate;
        private CtlSSButton btnSave;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblComments;
        private CtlSSTextBox txtComments;
        private System.Windows.Forms.Label lblLocation;
        private CtlSSTextBox txtLocation;
        private System.Windows.Forms.Label lblOfficiant;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlDarkGrayBorderPanel pnl;
        private CtlSSDateBox dteBaptismDate;
        private System.Windows.Forms.Label lblBaptismDate;
        private System.Windows.Forms.Label lblRegisterNumber;
        private CtlSSTextBox txtRegisterNumber;
        private CtlSSDateBox dteDateOfEvent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkMemberOfChurch;
        private CtlSSTextBox txtOfficiant;
    }
}
