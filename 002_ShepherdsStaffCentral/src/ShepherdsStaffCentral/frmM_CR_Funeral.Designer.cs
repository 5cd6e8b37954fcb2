namespace ShepherdsStaffCentral
{
    partial class frmM_CR_Funeral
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_CR_Funeral));
            this.cboPeople = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new CtlSSTextBox();
            this.lblFuneralLocation = new System.Windows.Forms.Label();
            this.txtFuneralLocation = new CtlSSTextBox();
            this.btnSave = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnHelp = new CtlSSButton();
            this.lblOfficiant = new System.Windows.Forms.Label();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.dteBirthDate = new CtlSSDateBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnl = new CtlDarkGrayBorderPanel();
            this.txtOfficiant = new CtlSSTextBox();
            this.lblPlaceOfDeath = new System.Windows.Forms.Label();
            this.txtDeathplace = new CtlSSTextBox();
            this.dteDateOfDeath = new CtlSSDateBox();
            this.lblDateOfDeath = new System.Windows.Forms.Label();
            this.lblInternmentLocation = new System.Windows.Forms.Label();
            this.txtInternmentLocation = new CtlSSTextBox();
            this.dteDateOfFuneral = new CtlSSDateBox();
            this.lblFuneralDate = new System.Windows.Forms.Label();
            this.lblRegisterNumber = new System.Windows.Forms.Label();
            this.txtRegisterNumber = new CtlSSTextBox();
            this.chkMemberOfChurch = new System.Windows.Forms.CheckBox();
            this.lblBirthplace = new System.Windows.Forms.Label();
            this.txtBirthplace = new CtlSSTextBox();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboPeople
            // 
            this.cboPeople.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPeople.FormattingEnabled = true;
            this.cboPeople.Location = new System.Drawing.Point(28, 34);
            this.cboPeople.MaxLength = 100;
            this.cboPeople.Name = "cboPeople";
            this.cboPeople.Size = new System.Drawing.Size(234, 24);
            this.cboPeople.TabIndex = 0;
            this.cboPeople.SelectedIndexChanged += new System.EventHandler(this.cboEvent_SelectedIndexChanged);
            this.cboPeople.TextChanged += new System.EventHandler(this.cboEvent_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(26, 18);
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
            this.lblComments.Location = new System.Drawing.Point(22, 289);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(69, 14);
            this.lblComments.TabIndex = 29;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComments.Location = new System.Drawing.Point(25, 306);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(512, 60);
            this.txtComments.TabIndex = 6;
            this.txtComments.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblFuneralLocation
            // 
            this.lblFuneralLocation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblFuneralLocation.AutoSize = true;
            this.lblFuneralLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFuneralLocation.Location = new System.Drawing.Point(22, 71);
            this.lblFuneralLocation.Name = "lblFuneralLocation";
            this.lblFuneralLocation.Size = new System.Drawing.Size(110, 14);
            this.lblFuneralLocation.TabIndex = 23;
            this.lblFuneralLocation.Text = "Location of funeral";
            // 
            // txtFuneralLocation
            // 
            this.txtFuneralLocation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtFuneralLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFuneralLocation.Location = new System.Drawing.Point(25, 88);
            this.txtFuneralLocation.MaxLength = 250;
            this.txtFuneralLocation.Name = "txtFuneralLocation";
            this.txtFuneralLocation.Size = new System.Drawing.Size(512, 22);
            this.txtFuneralLocation.TabIndex = 2;
            this.txtFuneralLocation.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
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
            this.btnSave.Location = new System.Drawing.Point(425, 386);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 8;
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
            this.btnHelp.Location = new System.Drawing.Point(377, 388);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblOfficiant
            // 
            this.lblOfficiant.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblOfficiant.AutoSize = true;
            this.lblOfficiant.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfficiant.Location = new System.Drawing.Point(169, 17);
            this.lblOfficiant.Name = "lblOfficiant";
            this.lblOfficiant.Size = new System.Drawing.Size(52, 14);
            this.lblOfficiant.TabIndex = 15;
            this.lblOfficiant.Text = "Officiant";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBirthDate.Location = new System.Drawing.Point(25, 73);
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
            this.dteBirthDate.Location = new System.Drawing.Point(27, 89);
            this.dteBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteBirthDate.Name = "dteBirthDate";
            this.dteBirthDate.Size = new System.Drawing.Size(112, 22);
            this.dteBirthDate.SuppressYear100 = false;
            this.dteBirthDate.TabIndex = 3;
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.txtOfficiant);
            this.pnl.Controls.Add(this.lblPlaceOfDeath);
            this.pnl.Controls.Add(this.txtDeathplace);
            this.pnl.Controls.Add(this.dteDateOfDeath);
            this.pnl.Controls.Add(this.lblDateOfDeath);
            this.pnl.Controls.Add(this.lblInternmentLocation);
            this.pnl.Controls.Add(this.txtInternmentLocation);
            this.pnl.Controls.Add(this.dteDateOfFuneral);
            this.pnl.Controls.Add(this.lblFuneralDate);
            this.pnl.Controls.Add(this.lblFuneralLocation);
            this.pnl.Controls.Add(this.lblComments);
            this.pnl.Controls.Add(this.btnHelp);
            this.pnl.Controls.Add(this.txtComments);
            this.pnl.Controls.Add(this.btnSave);
            this.pnl.Controls.Add(this.lblOfficiant);
            this.pnl.Controls.Add(this.txtFuneralLocation);
            this.pnl.Location = new System.Drawing.Point(-1, 136);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(565, 461);
            this.pnl.TabIndex = 5;
            this.pnl.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Paint);
            // 
            // txtOfficiant
            // 
            this.txtOfficiant.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtOfficiant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOfficiant.Location = new System.Drawing.Point(172, 33);
            this.txtOfficiant.MaxLength = 250;
            this.txtOfficiant.Name = "txtOfficiant";
            this.txtOfficiant.Size = new System.Drawing.Size(265, 22);
            this.txtOfficiant.TabIndex = 1;
            this.txtOfficiant.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblPlaceOfDeath
            // 
            this.lblPlaceOfDeath.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblPlaceOfDeath.AutoSize = true;
            this.lblPlaceOfDeath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaceOfDeath.Location = new System.Drawing.Point(22, 231);
            this.lblPlaceOfDeath.Name = "lblPlaceOfDeath";
            this.lblPlaceOfDeath.Size = new System.Drawing.Size(84, 14);
            this.lblPlaceOfDeath.TabIndex = 37;
            this.lblPlaceOfDeath.Text = "Place of death";
            // 
            // txtDeathplace
            // 
            this.txtDeathplace.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtDeathplace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeathplace.Location = new System.Drawing.Point(25, 248);
            this.txtDeathplace.MaxLength = 250;
            this.txtDeathplace.Name = "txtDeathplace";
            this.txtDeathplace.Size = new System.Drawing.Size(512, 22);
            this.txtDeathplace.TabIndex = 5;
            this.txtDeathplace.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // dteDateOfDeath
            // 
            this.dteDateOfDeath.AllowSpecialDateFormatting = false;
            this.dteDateOfDeath.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dteDateOfDeath.BackColor = System.Drawing.Color.Transparent;
            this.dteDateOfDeath.DateBoxText = "";
            this.dteDateOfDeath.DateToggleState = 0;
            this.dteDateOfDeath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateOfDeath.Location = new System.Drawing.Point(25, 194);
            this.dteDateOfDeath.Margin = new System.Windows.Forms.Padding(4);
            this.dteDateOfDeath.Name = "dteDateOfDeath";
            this.dteDateOfDeath.Size = new System.Drawing.Size(112, 22);
            this.dteDateOfDeath.SuppressYear100 = false;
            this.dteDateOfDeath.TabIndex = 4;
            // 
            // lblDateOfDeath
            // 
            this.lblDateOfDeath.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblDateOfDeath.AutoSize = true;
            this.lblDateOfDeath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfDeath.Location = new System.Drawing.Point(23, 178);
            this.lblDateOfDeath.Name = "lblDateOfDeath";
            this.lblDateOfDeath.Size = new System.Drawing.Size(79, 14);
            this.lblDateOfDeath.TabIndex = 35;
            this.lblDateOfDeath.Text = "Date of death";
            // 
            // lblInternmentLocation
            // 
            this.lblInternmentLocation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblInternmentLocation.AutoSize = true;
            this.lblInternmentLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInternmentLocation.Location = new System.Drawing.Point(22, 125);
            this.lblInternmentLocation.Name = "lblInternmentLocation";
            this.lblInternmentLocation.Size = new System.Drawing.Size(126, 14);
            this.lblInternmentLocation.TabIndex = 33;
            this.lblInternmentLocation.Text = "Location of interment";
            // 
            // txtInternmentLocation
            // 
            this.txtInternmentLocation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtInternmentLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInternmentLocation.Location = new System.Drawing.Point(25, 142);
            this.txtInternmentLocation.MaxLength = 250;
            this.txtInternmentLocation.Name = "txtInternmentLocation";
            this.txtInternmentLocation.Size = new System.Drawing.Size(512, 22);
            this.txtInternmentLocation.TabIndex = 3;
            this.txtInternmentLocation.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // dteDateOfFuneral
            // 
            this.dteDateOfFuneral.AllowSpecialDateFormatting = false;
            this.dteDateOfFuneral.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dteDateOfFuneral.BackColor = System.Drawing.Color.Transparent;
            this.dteDateOfFuneral.DateBoxText = "";
            this.dteDateOfFuneral.DateToggleState = 0;
            this.dteDateOfFuneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateOfFuneral.Location = new System.Drawing.Point(25, 33);
            this.dteDateOfFuneral.Margin = new System.Windows.Forms.Padding(4);
            this.dteDateOfFuneral.Name = "dteDateOfFuneral";
            this.dteDateOfFuneral.Size = new System.Drawing.Size(112, 22);
            this.dteDateOfFuneral.SuppressYear100 = false;
            this.dteDateOfFuneral.TabIndex = 0;
            // 
            // lblFuneralDate
            // 
            this.lblFuneralDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblFuneralDate.AutoSize = true;
            this.lblFuneralDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFuneralDate.Location = new System.Drawing.Point(23, 17);
            this.lblFuneralDate.Name = "lblFuneralDate";
            this.lblFuneralDate.Size = new System.Drawing.Size(75, 14);
            this.lblFuneralDate.TabIndex = 31;
            this.lblFuneralDate.Text = "Funeral date";
            // 
            // lblRegisterNumber
            // 
            this.lblRegisterNumber.AutoSize = true;
            this.lblRegisterNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterNumber.Location = new System.Drawing.Point(270, 18);
            this.lblRegisterNumber.Name = "lblRegisterNumber";
            this.lblRegisterNumber.Size = new System.Drawing.Size(101, 14);
            this.lblRegisterNumber.TabIndex = 34;
            this.lblRegisterNumber.Text = "Register number";
            // 
            // txtRegisterNumber
            // 
            this.txtRegisterNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegisterNumber.Location = new System.Drawing.Point(273, 35);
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
            this.chkMemberOfChurch.Location = new System.Drawing.Point(420, 36);
            this.chkMemberOfChurch.Name = "chkMemberOfChurch";
            this.chkMemberOfChurch.Size = new System.Drawing.Size(128, 20);
            this.chkMemberOfChurch.TabIndex = 2;
            this.chkMemberOfChurch.Text = "Church member?";
            this.chkMemberOfChurch.UseVisualStyleBackColor = true;
            // 
            // lblBirthplace
            // 
            this.lblBirthplace.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblBirthplace.AutoSize = true;
            this.lblBirthplace.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBirthplace.Location = new System.Drawing.Point(150, 72);
            this.lblBirthplace.Name = "lblBirthplace";
            this.lblBirthplace.Size = new System.Drawing.Size(65, 14);
            this.lblBirthplace.TabIndex = 42;
            this.lblBirthplace.Text = "Birth place";
            // 
            // txtBirthplace
            // 
            this.txtBirthplace.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtBirthplace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBirthplace.Location = new System.Drawing.Point(153, 89);
            this.txtBirthplace.MaxLength = 250;
            this.txtBirthplace.Name = "txtBirthplace";
            this.txtBirthplace.Size = new System.Drawing.Size(385, 22);
            this.txtBirthplace.TabIndex = 4;
            this.txtBirthplace.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // frmM_CR_Funeral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(561, 576);
            this.Controls.Add(this.lblBirthplace);
            this.Controls.Add(this.txtBirthplace);
            this.Controls.Add(this.chkMemberOfChurch);
            this.Controls.Add(this.lblRegisterNumber);
            this.Controls.Add(this.txtRegisterNumber);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cboPeople);
            this.Controls.Add(this.dteBirthDate);
            this.Controls.Add(this.lblBirthDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_CR_Funeral";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add funeral record";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmM_CR_Funeral_FormClosing);
            this.Load += new System.EventHandler(this.frmM_CR_Funeral_Load);
            this.Shown += new System.EventHandler(this.frmM_CR_Funeral_Shown);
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
        private System.Windows.Forms.Label lblFuneralLocation;
        private CtlSSTextBox txtFuneralLocation;
        private System.Windows.Forms.Label lblOfficiant;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlDarkGrayBorderPanel pnl;
        private System.Windows.Forms.Label lblRegisterNumber;
        private CtlSSTextBox txtRegisterNumber;
        private CtlSSDateBox dteDateOfFuneral;
        private System.Windows.Forms.Label lblFuneralDate;
        private System.Windows.Forms.CheckBox chkMemberOfChurch;
        private CtlSSDateBox dteDateOfDeath;
        private System.Windows.Forms.Label lblDateOfDeath;
        private System.Windows.Forms.Label lblInternmentLocation;
        private CtlSSTextBox txtInternmentLocation;
        private System.Windows.Forms.Label lblPlaceOfDeath;
        private CtlSSTextBox txtDeathplace;
        private System.Windows.Forms.Label lblBirthplace;
        private CtlSSTextBox txtBirthplace;
        private CtlSSTextBox txtOfficiant;
    }
}
