using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral {
    partial class frmM_CR_MinisterClergyAddEdit {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_CR_MinisterClergyAddEdit));
            this.cboPeople = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtRegisterNumber = new CtlSSTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dteBirthDate = new CtlSSDateBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.lblWedding = new System.Windows.Forms.Label();
            this.dteWeddingDate = new CtlSSDateBox();
            this.lblSpouseName = new System.Windows.Forms.Label();
            this.txtSpouseName = new CtlSSTextBox();
            this.pnl = new CtlDarkGrayBorderPanel();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new CtlSSTextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new CtlSSTextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new CtlSSTextBox();
            this.lblResidence = new System.Windows.Forms.Label();
            this.txtResidence = new CtlSSTextBox();
            this.lblNextMinistry = new System.Windows.Forms.Label();
            this.txtNextMinistry = new CtlSSTextBox();
            this.lblLastMinistry = new System.Windows.Forms.Label();
            this.txtLastMinistry = new CtlSSTextBox();
            this.lblReasonLeft = new System.Windows.Forms.Label();
            this.btnSave = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnHelp = new CtlSSButton();
            this.txtReasonLeft = new CtlSSTextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cboTitle = new CtlSSComboList();
            this.lblEndedHere = new System.Windows.Forms.Label();
            this.dteEndedHere = new CtlSSDateBox();
            this.lblBeganhere = new System.Windows.Forms.Label();
            this.dteBeganHere = new CtlSSDateBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboPeople
            // 
            this.cboPeople.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPeople.FormattingEnabled = true;
            this.cboPeople.Location = new System.Drawing.Point(26, 34);
            this.cboPeople.MaxLength = 100;
            this.cboPeople.Name = "cboPeople";
            this.cboPeople.Size = new System.Drawing.Size(229, 24);
            this.cboPeople.TabIndex = 0;
            this.cboPeople.SelectedIndexChanged += new System.EventHandler(this.cboPeople_SelectedIndexChanged);
            this.cboPeople.TextChanged += new System.EventHandler(this.cboPeople_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(24, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // txtRegisterNumber
            // 
            this.txtRegisterNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegisterNumber.Location = new System.Drawing.Point(304, 35);
            this.txtRegisterNumber.MaxLength = 25;
            this.txtRegisterNumber.Name = "txtRegisterNumber";
            this.txtRegisterNumber.Size = new System.Drawing.Size(138, 22);
            this.txtRegisterNumber.TabIndex = 1;
            this.txtRegisterNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(301, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "Register number";
            // 
            // dteBirthDate
            // 
            this.dteBirthDate.AllowSpecialDateFormatting = false;
            this.dteBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.dteBirthDate.DateBoxText = "";
            this.dteBirthDate.DateToggleState = 0;
            this.dteBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteBirthDate.Location = new System.Drawing.Point(26, 89);
            this.dteBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteBirthDate.Name = "dteBirthDate";
            this.dteBirthDate.Size = new System.Drawing.Size(112, 22);
            this.dteBirthDate.SuppressYear100 = false;
            this.dteBirthDate.TabIndex = 2;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBirthDate.Location = new System.Drawing.Point(24, 73);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(60, 14);
            this.lblBirthDate.TabIndex = 5;
            this.lblBirthDate.Text = "Birth date";
            // 
            // lblWedding
            // 
            this.lblWedding.AutoSize = true;
            this.lblWedding.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWedding.Location = new System.Drawing.Point(165, 73);
            this.lblWedding.Name = "lblWedding";
            this.lblWedding.Size = new System.Drawing.Size(55, 14);
            this.lblWedding.TabIndex = 7;
            this.lblWedding.Text = "Wedding";
            // 
            // dteWeddingDate
            // 
            this.dteWeddingDate.AllowSpecialDateFormatting = false;
            this.dteWeddingDate.BackColor = System.Drawing.Color.Transparent;
            this.dteWeddingDate.DateBoxText = "";
            this.dteWeddingDate.DateToggleState = 0;
            this.dteWeddingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteWeddingDate.Location = new System.Drawing.Point(167, 89);
            this.dteWeddingDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteWeddingDate.Name = "dteWeddingDate";
            this.dteWeddingDate.Size = new System.Drawing.Size(112, 22);
            this.dteWeddingDate.SuppressYear100 = false;
            this.dteWeddingDate.TabIndex = 3;
            // 
            // lblSpouseName
            // 
            this.lblSpouseName.AutoSize = true;
            this.lblSpouseName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpouseName.Location = new System.Drawing.Point(301, 72);
            this.lblSpouseName.Name = "lblSpouseName";
            this.lblSpouseName.Size = new System.Drawing.Size(93, 14);
            this.lblSpouseName.TabIndex = 9;
            this.lblSpouseName.Text = "Spouse's name";
            // 
            // txtSpouseName
            // 
            this.txtSpouseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpouseName.Location = new System.Drawing.Point(304, 89);
            this.txtSpouseName.MaxLength = 100;
            this.txtSpouseName.Name = "txtSpouseName";
            this.txtSpouseName.Size = new System.Drawing.Size(229, 22);
            this.txtSpouseName.TabIndex = 4;
            this.txtSpouseName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.lblComments);
            this.pnl.Controls.Add(this.txtComments);
            this.pnl.Controls.Add(this.lblEmail);
            this.pnl.Controls.Add(this.txtEmail);
            this.pnl.Controls.Add(this.lblPhone);
            this.pnl.Controls.Add(this.txtPhone);
            this.pnl.Controls.Add(this.lblResidence);
            this.pnl.Controls.Add(this.txtResidence);
            this.pnl.Controls.Add(this.lblNextMinistry);
            this.pnl.Controls.Add(this.txtNextMinistry);
            this.pnl.Controls.Add(this.lblLastMinistry);
            this.pnl.Controls.Add(this.txtLastMinistry);
            this.pnl.Controls.Add(this.lblReasonLeft);
            this.pnl.Controls.Add(this.btnSave);
            this.pnl.Controls.Add(this.btnHelp);
            this.pnl.Controls.Add(this.txtReasonLeft);
            this.pnl.Controls.Add(this.lblTitle);
            this.pnl.Controls.Add(this.cboTitle);
            this.pnl.Controls.Add(this.lblEndedHere);
            this.pnl.Controls.Add(this.dteEndedHere);
            this.pnl.Controls.Add(this.lblBeganhere);
            this.pnl.Controls.Add(this.dteBeganHere);
            this.pnl.Location = new System.Drawing.Point(-1, 133);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(572, 516);
            this.pnl.TabIndex = 5;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(24, 348);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(69, 14);
            this.lblComments.TabIndex = 29;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComments.Location = new System.Drawing.Point(27, 365);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(507, 60);
            this.txtComments.TabIndex = 9;
            this.txtComments.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(220, 293);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 14);
            this.lblEmail.TabIndex = 27;
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new System.Drawing.Point(221, 310);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(313, 22);
            this.txtEmail.TabIndex = 8;
            this.txtEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(26, 295);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(42, 14);
            this.lblPhone.TabIndex = 25;
            this.lblPhone.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new System.Drawing.Point(27, 311);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(158, 22);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblResidence
            // 
            this.lblResidence.AutoSize = true;
            this.lblResidence.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResidence.Location = new System.Drawing.Point(25, 241);
            this.lblResidence.Name = "lblResidence";
            this.lblResidence.Size = new System.Drawing.Size(65, 14);
            this.lblResidence.TabIndex = 23;
            this.lblResidence.Text = "Residence";
            // 
            // txtResidence
            // 
            this.txtResidence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResidence.Location = new System.Drawing.Point(28, 258);
            this.txtResidence.MaxLength = 250;
            this.txtResidence.Name = "txtResidence";
            this.txtResidence.Size = new System.Drawing.Size(507, 22);
            this.txtResidence.TabIndex = 6;
            this.txtResidence.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblNextMinistry
            // 
            this.lblNextMinistry.AutoSize = true;
            this.lblNextMinistry.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextMinistry.Location = new System.Drawing.Point(26, 184);
            this.lblNextMinistry.Name = "lblNextMinistry";
            this.lblNextMinistry.Size = new System.Drawing.Size(126, 14);
            this.lblNextMinistry.TabIndex = 21;
            this.lblNextMinistry.Text = "Next ministry location";
            // 
            // txtNextMinistry
            // 
            this.txtNextMinistry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextMinistry.Location = new System.Drawing.Point(29, 201);
            this.txtNextMinistry.MaxLength = 250;
            this.txtNextMinistry.Name = "txtNextMinistry";
            this.txtNextMinistry.Size = new System.Drawing.Size(507, 22);
            this.txtNextMinistry.TabIndex = 5;
            this.txtNextMinistry.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblLastMinistry
            // 
            this.lblLastMinistry.AutoSize = true;
            this.lblLastMinistry.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastMinistry.Location = new System.Drawing.Point(25, 127);
            this.lblLastMinistry.Name = "lblLastMinistry";
            this.lblLastMinistry.Size = new System.Drawing.Size(126, 14);
            this.lblLastMinistry.TabIndex = 19;
            this.lblLastMinistry.Text = "Last ministry location";
            // 
            // txtLastMinistry
            // 
            this.txtLastMinistry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastMinistry.Location = new System.Drawing.Point(28, 144);
            this.txtLastMinistry.MaxLength = 250;
            this.txtLastMinistry.Name = "txtLastMinistry";
            this.txtLastMinistry.Size = new System.Drawing.Size(507, 22);
            this.txtLastMinistry.TabIndex = 4;
            this.txtLastMinistry.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblReasonLeft
            // 
            this.lblReasonLeft.AutoSize = true;
            this.lblReasonLeft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReasonLeft.Location = new System.Drawing.Point(24, 69);
            this.lblReasonLeft.Name = "lblReasonLeft";
            this.lblReasonLeft.Size = new System.Drawing.Size(109, 14);
            this.lblReasonLeft.TabIndex = 17;
            this.lblReasonLeft.Text = "Reason for leaving";
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnSave.Location = new System.Drawing.Point(423, 444);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 11;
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
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnHelp.Location = new System.Drawing.Point(373, 446);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 10;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtReasonLeft
            // 
            this.txtReasonLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReasonLeft.Location = new System.Drawing.Point(27, 86);
            this.txtReasonLeft.MaxLength = 250;
            this.txtReasonLeft.Name = "txtReasonLeft";
            this.txtReasonLeft.Size = new System.Drawing.Size(507, 22);
            this.txtReasonLeft.TabIndex = 3;
            this.txtReasonLeft.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(302, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(31, 14);
            this.lblTitle.TabIndex = 15;
            this.lblTitle.Text = "Title";
            // 
            // cboTitle
            // 
            this.cboTitle.BackColor = System.Drawing.Color.White;
            this.cboTitle.ComboBoxText = "";
            this.cboTitle.ComboID = 0;
            this.cboTitle.ComboState = 0;
            this.cboTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTitle.IsDropDownList = false;
            this.cboTitle.LoadingCommandForOtherTable = "";
            this.cboTitle.Location = new System.Drawing.Point(285, 29);
            this.cboTitle.lstUnChangeableFields = null;
            this.cboTitle.Margin = new System.Windows.Forms.Padding(4);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.ReadOnly = false;
            this.cboTitle.RetrieveIDs = false;
            this.cboTitle.Size = new System.Drawing.Size(250, 27);
            this.cboTitle.TabIndex = 2;
            this.cboTitle.Text_MaxLength = 50;
            // 
            // lblEndedHere
            // 
            this.lblEndedHere.AutoSize = true;
            this.lblEndedHere.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndedHere.Location = new System.Drawing.Point(166, 15);
            this.lblEndedHere.Name = "lblEndedHere";
            this.lblEndedHere.Size = new System.Drawing.Size(41, 14);
            this.lblEndedHere.TabIndex = 11;
            this.lblEndedHere.Text = "Ended";
            // 
            // dteEndedHere
            // 
            this.dteEndedHere.AllowSpecialDateFormatting = false;
            this.dteEndedHere.BackColor = System.Drawing.Color.Transparent;
            this.dteEndedHere.DateBoxText = "";
            this.dteEndedHere.DateToggleState = 0;
            this.dteEndedHere.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteEndedHere.Location = new System.Drawing.Point(168, 31);
            this.dteEndedHere.Margin = new System.Windows.Forms.Padding(4);
            this.dteEndedHere.Name = "dteEndedHere";
            this.dteEndedHere.Size = new System.Drawing.Size(112, 22);
            this.dteEndedHere.SuppressYear100 = false;
            this.dteEndedHere.TabIndex = 1;
            // 
            // lblBeganhere
            // 
            this.lblBeganhere.AutoSize = true;
            this.lblBeganhere.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeganhere.Location = new System.Drawing.Point(25, 15);
            this.lblBeganhere.Name = "lblBeganhere";
            this.lblBeganhere.Size = new System.Drawing.Size(41, 14);
            this.lblBeganhere.TabIndex = 9;
            this.lblBeganhere.Text = "Began";
            // 
            // dteBeganHere
            // 
            this.dteBeganHere.AllowSpecialDateFormatting = false;
            this.dteBeganHere.BackColor = System.Drawing.Color.Transparent;
            this.dteBeganHere.DateBoxText = "";
            this.dteBeganHere.DateToggleState = 0;
            this.dteBeganHere.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteBeganHere.Location = new System.Drawing.Point(27, 31);
            this.dteBeganHere.Margin = new System.Windows.Forms.Padding(4);
            this.dteBeganHere.Name = "dteBeganHere";
            this.dteBeganHere.Size = new System.Drawing.Size(112, 22);
            this.dteBeganHere.SuppressYear100 = false;
            this.dteBeganHere.TabIndex = 0;
            // 
            // frmM_CR_MinisterClergyAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(562, 630);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.lblSpouseName);
            this.Controls.Add(this.txtSpouseName);
            this.Controls.Add(this.lblWedding);
            this.Controls.Add(this.dteWeddingDate);
            this.Controls.Add(this.lblBirthDate);
            this.Controls.Add(this.dteBirthDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRegisterNumber);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cboPeople);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_CR_MinisterClergyAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add minister/clergy record";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmM_CR_MinisterClergyAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmM_CR_MinisterClergyAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmM_CR_MinisterClergyAddEdit_Shown);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cboPeople;
        private System.Windows.Forms.Label lblName;
        private CtlSSTextBox txtRegisterNumber;
        private System.Windows.Forms.Label label1;
        private CtlSSDateBox dteBirthDate;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.Label lblWedding;
        private CtlSSDateBox dteWeddingDate;
        private System.Windows.Forms.Label lblSpouseName;
        private CtlSSTextBox txtSpouseName;
        private CtlDarkGrayBorderPanel pnl;
        private System.Windows.Forms.Label lblEndedHere;
        private CtlSSDateBox dteEndedHere;
        private System.Windows.Forms.Label lblBeganhere;
        private CtlSSDateBox dteBeganHere;
        private CtlSSButton btnSave;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblComments;
        private CtlSSTextBox txtComments;
        private System.Windows.Forms.Label lblEmail;
        private CtlSSTextBox txtEmail;
        private System.Windows.Forms.Label lblPhone;
        private CtlSSTextBox txtPhone;
        private System.Windows.Forms.Label lblResidence;
        private CtlSSTextBox txtResidence;
        private System.Windows.Forms.Label lblNextMinistry;
        private CtlSSTextBox txtNextMinistry;
        private System.Windows.Forms.Label lblLastMinistry;
        private CtlSSTextBox txtLastMinistry;
        private System.Windows.Forms.Label lblReasonLeft;
        private CtlSSTextBox txtReasonLeft;
        private System.Windows.Forms.Label lblTitle;
        private CtlSSComboList cboTitle;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
