using static ShepherdsStaffCentral.SS_UI;

namespace ShepherdsStaffCentral
{
    partial class frmM_CR_Wedding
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_CR_Wedding));
            this.cboWifeName = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblWife = new System.Windows.Forms.Label();
            this.lblHusband = new System.Windows.Forms.Label();
            this.chkWifeIsMember = new System.Windows.Forms.CheckBox();
            this.cboHusbandName = new System.Windows.Forms.ComboBox();
            this.lblBirthName = new System.Windows.Forms.Label();
            this.lblAge1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblResidence = new System.Windows.Forms.Label();
            this.lblRegisterNumber = new System.Windows.Forms.Label();
            this.chkHusbandIsMember = new System.Windows.Forms.CheckBox();
            this.txtHusbandRegisterNumber = new CtlSSTextBox();
            this.txtWifeRegisterNumber = new CtlSSTextBox();
            this.txtHusbandResidence = new CtlSSTextBox();
            this.txtWifeResidence = new CtlSSTextBox();
            this.txtHusbandBirthName = new CtlSSTextBox();
            this.txtHusbandAge = new CtlSSTextBox();
            this.txtWifeBirthName = new CtlSSTextBox();
            this.txtWifeAge = new CtlSSTextBox();
            this.pnl = new CtlDarkGrayBorderPanel();
            this.txtOfficiant = new CtlSSTextBox();
            this.lblWitness2 = new System.Windows.Forms.Label();
            this.txtWitness2 = new CtlSSTextBox();
            this.lblWitness1 = new System.Windows.Forms.Label();
            this.txtWitness1 = new CtlSSTextBox();
            this.lblWeddingLocation = new System.Windows.Forms.Label();
            this.txtWeddingLocation = new CtlSSTextBox();
            this.dteReturnDate = new CtlSSDateBox();
            this.lblReturnDate = new System.Windows.Forms.Label();
            this.dteWeddingDate = new CtlSSDateBox();
            this.lblWeddingDate = new System.Windows.Forms.Label();
            this.lblLicense = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.btnHelp = new CtlSSButton();
            this.txtComments = new CtlSSTextBox();
            this.btnSave = new CtlSSButton();
            this.lblOfficiant = new System.Windows.Forms.Label();
            this.txtLicense = new CtlSSTextBox();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboWifeName
            // 
            this.cboWifeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWifeName.FormattingEnabled = true;
            this.cboWifeName.Location = new System.Drawing.Point(108, 42);
            this.cboWifeName.MaxLength = 100;
            this.cboWifeName.Name = "cboWifeName";
            this.cboWifeName.Size = new System.Drawing.Size(283, 24);
            this.cboWifeName.TabIndex = 0;
            this.cboWifeName.SelectedIndexChanged += new System.EventHandler(this.cboWife_SelectedIndexChanged);
            this.cboWifeName.TextChanged += new System.EventHandler(this.cboWife_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(19, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(84, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Married name";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // lblWife
            // 
            this.lblWife.BackColor = System.Drawing.Color.Honeydew;
            this.lblWife.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWife.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWife.Location = new System.Drawing.Point(108, 20);
            this.lblWife.Name = "lblWife";
            this.lblWife.Size = new System.Drawing.Size(283, 23);
            this.lblWife.TabIndex = 35;
            this.lblWife.Text = "Wife";
            this.lblWife.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHusband
            // 
            this.lblHusband.BackColor = System.Drawing.Color.Honeydew;
            this.lblHusband.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHusband.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHusband.Location = new System.Drawing.Point(415, 20);
            this.lblHusband.Name = "lblHusband";
            this.lblHusband.Size = new System.Drawing.Size(283, 23);
            this.lblHusband.TabIndex = 36;
            this.lblHusband.Text = "Husband";
            this.lblHusband.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkWifeIsMember
            // 
            this.chkWifeIsMember.AutoSize = true;
            this.chkWifeIsMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWifeIsMember.Location = new System.Drawing.Point(263, 138);
            this.chkWifeIsMember.Name = "chkWifeIsMember";
            this.chkWifeIsMember.Size = new System.Drawing.Size(135, 20);
            this.chkWifeIsMember.TabIndex = 6;
            this.chkWifeIsMember.Text = "Member of Church";
            this.chkWifeIsMember.UseVisualStyleBackColor = true;
            // 
            // cboHusbandName
            // 
            this.cboHusbandName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHusbandName.FormattingEnabled = true;
            this.cboHusbandName.Location = new System.Drawing.Point(415, 42);
            this.cboHusbandName.MaxLength = 100;
            this.cboHusbandName.Name = "cboHusbandName";
            this.cboHusbandName.Size = new System.Drawing.Size(283, 24);
            this.cboHusbandName.TabIndex = 7;
            this.cboHusbandName.SelectedIndexChanged += new System.EventHandler(this.cboHusbandName_SelectedIndexChanged);
            this.cboHusbandName.TextChanged += new System.EventHandler(this.cboHusbandName_TextChanged);
            // 
            // lblBirthName
            // 
            this.lblBirthName.AutoSize = true;
            this.lblBirthName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBirthName.Location = new System.Drawing.Point(36, 78);
            this.lblBirthName.Name = "lblBirthName";
            this.lblBirthName.Size = new System.Drawing.Size(67, 14);
            this.lblBirthName.TabIndex = 43;
            this.lblBirthName.Text = "Birth name";
            // 
            // lblAge1
            // 
            this.lblAge1.AutoSize = true;
            this.lblAge1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAge1.Location = new System.Drawing.Point(320, 78);
            this.lblAge1.Name = "lblAge1";
            this.lblAge1.Size = new System.Drawing.Size(29, 14);
            this.lblAge1.TabIndex = 2;
            this.lblAge1.Text = "Age";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(626, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "Age";
            // 
            // lblResidence
            // 
            this.lblResidence.AutoSize = true;
            this.lblResidence.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResidence.Location = new System.Drawing.Point(36, 108);
            this.lblResidence.Name = "lblResidence";
            this.lblResidence.Size = new System.Drawing.Size(65, 14);
            this.lblResidence.TabIndex = 50;
            this.lblResidence.Text = "Residence";
            // 
            // lblRegisterNumber
            // 
            this.lblRegisterNumber.AutoSize = true;
            this.lblRegisterNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterNumber.Location = new System.Drawing.Point(37, 140);
            this.lblRegisterNumber.Name = "lblRegisterNumber";
            this.lblRegisterNumber.Size = new System.Drawing.Size(63, 14);
            this.lblRegisterNumber.TabIndex = 52;
            this.lblRegisterNumber.Text = "Register #";
            // 
            // chkHusbandIsMember
            // 
            this.chkHusbandIsMember.AutoSize = true;
            this.chkHusbandIsMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHusbandIsMember.Location = new System.Drawing.Point(570, 138);
            this.chkHusbandIsMember.Name = "chkHusbandIsMember";
            this.chkHusbandIsMember.Size = new System.Drawing.Size(135, 20);
            this.chkHusbandIsMember.TabIndex = 13;
            this.chkHusbandIsMember.Text = "Member of Church";
            this.chkHusbandIsMember.UseVisualStyleBackColor = true;
            // 
            // txtHusbandRegisterNumber
            // 
            this.txtHusbandRegisterNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHusbandRegisterNumber.Location = new System.Drawing.Point(415, 136);
            this.txtHusbandRegisterNumber.MaxLength = 25;
            this.txtHusbandRegisterNumber.Name = "txtHusbandRegisterNumber";
            this.txtHusbandRegisterNumber.NumberModeAllowNegatives = false;
            this.txtHusbandRegisterNumber.Size = new System.Drawing.Size(146, 22);
            this.txtHusbandRegisterNumber.TabIndex = 12;
            this.txtHusbandRegisterNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtWifeRegisterNumber
            // 
            this.txtWifeRegisterNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWifeRegisterNumber.Location = new System.Drawing.Point(108, 136);
            this.txtWifeRegisterNumber.MaxLength = 25;
            this.txtWifeRegisterNumber.Name = "txtWifeRegisterNumber";
            this.txtWifeRegisterNumber.NumberModeAllowNegatives = false;
            this.txtWifeRegisterNumber.Size = new System.Drawing.Size(146, 22);
            this.txtWifeRegisterNumber.TabIndex = 5;
            this.txtWifeRegisterNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtHusbandResidence
            // 
            this.txtHusbandResidence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHusbandResidence.Location = new System.Drawing.Point(415, 104);
            this.txtHusbandResidence.MaxLength = 250;
            this.txtHusbandResidence.Name = "txtHusbandResidence";
            this.txtHusbandResidence.NumberModeAllowNegatives = false;
            this.txtHusbandResidence.Size = new System.Drawing.Size(283, 22);
            this.txtHusbandResidence.TabIndex = 11;
            this.txtHusbandResidence.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // txtWifeResidence
            // 
            this.txtWifeResidence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWifeResidence.Location = new System.Drawing.Point(108, 104);
            this.txtWifeResidence.MaxLength = 250;
            this.txtWifeResidence.Name = "txtWifeResidence";
            this.txtWifeResidence.NumberModeAllowNegatives = false;
            this.txtWifeResidence.Size = new System.Drawing.Size(283, 22);
            this.txtWifeResidence.TabIndex = 4;
            this.txtWifeResidence.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // txtHusbandBirthName
            // 
            this.txtHusbandBirthName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHusbandBirthName.Location = new System.Drawing.Point(415, 74);
            this.txtHusbandBirthName.MaxLength = 20;
            this.txtHusbandBirthName.Name = "txtHusbandBirthName";
            this.txtHusbandBirthName.NumberModeAllowNegatives = false;
            this.txtHusbandBirthName.Size = new System.Drawing.Size(196, 22);
            this.txtHusbandBirthName.TabIndex = 8;
            this.txtHusbandBirthName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtHusbandAge
            // 
            this.txtHusbandAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHusbandAge.Location = new System.Drawing.Point(658, 74);
            this.txtHusbandAge.MaxLength = 3;
            this.txtHusbandAge.Name = "txtHusbandAge";
            this.txtHusbandAge.NumberModeAllowNegatives = false;
            this.txtHusbandAge.Size = new System.Drawing.Size(39, 22);
            this.txtHusbandAge.TabIndex = 10;
            this.txtHusbandAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHusbandAge.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtWifeBirthName
            // 
            this.txtWifeBirthName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWifeBirthName.Location = new System.Drawing.Point(108, 74);
            this.txtWifeBirthName.MaxLength = 20;
            this.txtWifeBirthName.Name = "txtWifeBirthName";
            this.txtWifeBirthName.NumberModeAllowNegatives = false;
            this.txtWifeBirthName.Size = new System.Drawing.Size(196, 22);
            this.txtWifeBirthName.TabIndex = 1;
            this.txtWifeBirthName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtWifeAge
            // 
            this.txtWifeAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWifeAge.Location = new System.Drawing.Point(352, 74);
            this.txtWifeAge.MaxLength = 3;
            this.txtWifeAge.Name = "txtWifeAge";
            this.txtWifeAge.NumberModeAllowNegatives = false;
            this.txtWifeAge.Size = new System.Drawing.Size(39, 22);
            this.txtWifeAge.TabIndex = 3;
            this.txtWifeAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWifeAge.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.txtOfficiant);
            this.pnl.Controls.Add(this.lblWitness2);
            this.pnl.Controls.Add(this.txtWitness2);
            this.pnl.Controls.Add(this.lblWitness1);
            this.pnl.Controls.Add(this.txtWitness1);
            this.pnl.Controls.Add(this.lblWeddingLocation);
            this.pnl.Controls.Add(this.txtWeddingLocation);
            this.pnl.Controls.Add(this.dteReturnDate);
            this.pnl.Controls.Add(this.lblReturnDate);
            this.pnl.Controls.Add(this.dteWeddingDate);
            this.pnl.Controls.Add(this.lblWeddingDate);
            this.pnl.Controls.Add(this.lblLicense);
            this.pnl.Controls.Add(this.lblComments);
            this.pnl.Controls.Add(this.btnHelp);
            this.pnl.Controls.Add(this.txtComments);
            this.pnl.Controls.Add(this.btnSave);
            this.pnl.Controls.Add(this.lblOfficiant);
            this.pnl.Controls.Add(this.txtLicense);
            this.pnl.Location = new System.Drawing.Point(-1, 177);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(735, 384);
            this.pnl.TabIndex = 14;
            // 
            // txtOfficiant
            // 
            this.txtOfficiant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOfficiant.Location = new System.Drawing.Point(27, 37);
            this.txtOfficiant.MaxLength = 100;
            this.txtOfficiant.Name = "txtOfficiant";
            this.txtOfficiant.NumberModeAllowNegatives = false;
            this.txtOfficiant.Size = new System.Drawing.Size(206, 22);
            this.txtOfficiant.TabIndex = 0;
            this.txtOfficiant.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblWitness2
            // 
            this.lblWitness2.AutoSize = true;
            this.lblWitness2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWitness2.Location = new System.Drawing.Point(302, 131);
            this.lblWitness2.Name = "lblWitness2";
            this.lblWitness2.Size = new System.Drawing.Size(61, 14);
            this.lblWitness2.TabIndex = 55;
            this.lblWitness2.Text = "Witness 2";
            // 
            // txtWitness2
            // 
            this.txtWitness2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWitness2.Location = new System.Drawing.Point(304, 148);
            this.txtWitness2.MaxLength = 100;
            this.txtWitness2.Name = "txtWitness2";
            this.txtWitness2.NumberModeAllowNegatives = false;
            this.txtWitness2.Size = new System.Drawing.Size(252, 22);
            this.txtWitness2.TabIndex = 6;
            this.txtWitness2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblWitness1
            // 
            this.lblWitness1.AutoSize = true;
            this.lblWitness1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWitness1.Location = new System.Drawing.Point(24, 131);
            this.lblWitness1.Name = "lblWitness1";
            this.lblWitness1.Size = new System.Drawing.Size(61, 14);
            this.lblWitness1.TabIndex = 53;
            this.lblWitness1.Text = "Witness 1";
            // 
            // txtWitness1
            // 
            this.txtWitness1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWitness1.Location = new System.Drawing.Point(26, 148);
            this.txtWitness1.MaxLength = 100;
            this.txtWitness1.Name = "txtWitness1";
            this.txtWitness1.NumberModeAllowNegatives = false;
            this.txtWitness1.Size = new System.Drawing.Size(252, 22);
            this.txtWitness1.TabIndex = 5;
            this.txtWitness1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblWeddingLocation
            // 
            this.lblWeddingLocation.AutoSize = true;
            this.lblWeddingLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeddingLocation.Location = new System.Drawing.Point(24, 76);
            this.lblWeddingLocation.Name = "lblWeddingLocation";
            this.lblWeddingLocation.Size = new System.Drawing.Size(119, 14);
            this.lblWeddingLocation.TabIndex = 51;
            this.lblWeddingLocation.Text = "Location of wedding";
            // 
            // txtWeddingLocation
            // 
            this.txtWeddingLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeddingLocation.Location = new System.Drawing.Point(26, 93);
            this.txtWeddingLocation.MaxLength = 250;
            this.txtWeddingLocation.Name = "txtWeddingLocation";
            this.txtWeddingLocation.NumberModeAllowNegatives = false;
            this.txtWeddingLocation.Size = new System.Drawing.Size(531, 22);
            this.txtWeddingLocation.TabIndex = 4;
            this.txtWeddingLocation.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // dteReturnDate
            // 
            this.dteReturnDate.AllowSpecialDateFormatting = false;
            this.dteReturnDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dteReturnDate.BackColor = System.Drawing.Color.Transparent;
            this.dteReturnDate.DateBoxText = "";
            this.dteReturnDate.DateToggleState = 0;
            this.dteReturnDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteReturnDate.Location = new System.Drawing.Point(584, 37);
            this.dteReturnDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteReturnDate.Name = "dteReturnDate";
            this.dteReturnDate.Size = new System.Drawing.Size(112, 22);
            this.dteReturnDate.SuppressYear100 = false;
            this.dteReturnDate.TabIndex = 3;
            // 
            // lblReturnDate
            // 
            this.lblReturnDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblReturnDate.AutoSize = true;
            this.lblReturnDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReturnDate.Location = new System.Drawing.Point(582, 21);
            this.lblReturnDate.Name = "lblReturnDate";
            this.lblReturnDate.Size = new System.Drawing.Size(71, 14);
            this.lblReturnDate.TabIndex = 33;
            this.lblReturnDate.Text = "Return date";
            // 
            // dteWeddingDate
            // 
            this.dteWeddingDate.AllowSpecialDateFormatting = false;
            this.dteWeddingDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dteWeddingDate.BackColor = System.Drawing.Color.Transparent;
            this.dteWeddingDate.DateBoxText = "";
            this.dteWeddingDate.DateToggleState = 0;
            this.dteWeddingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteWeddingDate.Location = new System.Drawing.Point(249, 37);
            this.dteWeddingDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteWeddingDate.Name = "dteWeddingDate";
            this.dteWeddingDate.Size = new System.Drawing.Size(112, 22);
            this.dteWeddingDate.SuppressYear100 = false;
            this.dteWeddingDate.TabIndex = 1;
            // 
            // lblWeddingDate
            // 
            this.lblWeddingDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblWeddingDate.AutoSize = true;
            this.lblWeddingDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeddingDate.Location = new System.Drawing.Point(247, 21);
            this.lblWeddingDate.Name = "lblWeddingDate";
            this.lblWeddingDate.Size = new System.Drawing.Size(82, 14);
            this.lblWeddingDate.TabIndex = 31;
            this.lblWeddingDate.Text = "Wedding date";
            // 
            // lblLicense
            // 
            this.lblLicense.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblLicense.AutoSize = true;
            this.lblLicense.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.Location = new System.Drawing.Point(368, 20);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(51, 14);
            this.lblLicense.TabIndex = 23;
            this.lblLicense.Text = "License";
            // 
            // lblComments
            // 
            this.lblComments.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblComments.AutoSize = true;
            this.lblComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(24, 188);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(69, 14);
            this.lblComments.TabIndex = 29;
            this.lblComments.Text = "Comments";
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
            this.btnHelp.Location = new System.Drawing.Point(536, 309);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtComments
            // 
            this.txtComments.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComments.Location = new System.Drawing.Point(27, 205);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.NumberModeAllowNegatives = false;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(669, 76);
            this.txtComments.TabIndex = 7;
            this.txtComments.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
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
            this.btnSave.Location = new System.Drawing.Point(584, 307);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblOfficiant
            // 
            this.lblOfficiant.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblOfficiant.AutoSize = true;
            this.lblOfficiant.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfficiant.Location = new System.Drawing.Point(24, 21);
            this.lblOfficiant.Name = "lblOfficiant";
            this.lblOfficiant.Size = new System.Drawing.Size(52, 14);
            this.lblOfficiant.TabIndex = 15;
            this.lblOfficiant.Text = "Officiant";
            // 
            // txtLicense
            // 
            this.txtLicense.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicense.Location = new System.Drawing.Point(371, 37);
            this.txtLicense.MaxLength = 100;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.NumberModeAllowNegatives = false;
            this.txtLicense.Size = new System.Drawing.Size(196, 22);
            this.txtLicense.TabIndex = 2;
            this.txtLicense.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // frmM_CR_Wedding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(728, 549);
            this.Controls.Add(this.txtHusbandRegisterNumber);
            this.Controls.Add(this.chkHusbandIsMember);
            this.Controls.Add(this.txtWifeRegisterNumber);
            this.Controls.Add(this.lblRegisterNumber);
            this.Controls.Add(this.txtHusbandResidence);
            this.Controls.Add(this.lblResidence);
            this.Controls.Add(this.txtWifeResidence);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtHusbandBirthName);
            this.Controls.Add(this.txtHusbandAge);
            this.Controls.Add(this.lblAge1);
            this.Controls.Add(this.lblBirthName);
            this.Controls.Add(this.cboHusbandName);
            this.Controls.Add(this.chkWifeIsMember);
            this.Controls.Add(this.txtWifeBirthName);
            this.Controls.Add(this.lblHusband);
            this.Controls.Add(this.lblWife);
            this.Controls.Add(this.txtWifeAge);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cboWifeName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_CR_Wedding";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add user-defined 1 record";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmM_CR_Wedding_FormClosing);
            this.Load += new System.EventHandler(this.frmM_CR_Wedding_Load);
            this.Shown += new System.EventHandler(this.frmM_CR_Wedding_Shown);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboWifeName;
        private System.Windows.Forms.Label lblName;
        private CtlSSButton btnSave;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblComments;
        private CtlSSTextBox txtComments;
        private System.Windows.Forms.Label lblLicense;
        private CtlSSTextBox txtLicense;
        private System.Windows.Forms.Label lblOfficiant;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlDarkGrayBorderPanel pnl;
        private CtlSSTextBox txtWifeAge;
        private CtlSSDateBox dteWeddingDate;
        private System.Windows.Forms.Label lblWeddingDate;
        private System.Windows.Forms.Label lblWife;
        private System.Windows.Forms.Label lblHusband;
        private CtlSSTextBox txtWifeBirthName;
        private System.Windows.Forms.CheckBox chkWifeIsMember;
        private System.Windows.Forms.ComboBox cboHusbandName;
        private System.Windows.Forms.Label lblBirthName;
        private System.Windows.Forms.Label lblAge1;
        private System.Windows.Forms.Label label2;
        private CtlSSTextBox txtHusbandBirthName;
        private CtlSSTextBox txtHusbandAge;
        private System.Windows.Forms.Label lblResidence;
        private CtlSSTextBox txtWifeResidence;
        private CtlSSTextBox txtHusbandResidence;
        private System.Windows.Forms.Label lblRegisterNumber;
        private CtlSSTextBox txtWifeRegisterNumber;
        private CtlSSTextBox txtHusbandRegisterNumber;
        private System.Windows.Forms.CheckBox chkHusbandIsMember;
        private CtlSSDateBox dteReturnDate;
        private System.Windows.Forms.Label lblReturnDate;
        private System.Windows.Forms.Label lblWitness2;
        private CtlSSTextBox txtWitness2;
        private System.Windows.Forms.Label lblWitness1;
        private CtlSSTextBox txtWitness1;
        private System.Windows.Forms.Label lblWeddingLocation;
        private CtlSSTextBox txtWeddingLocation;
        private CtlSSTextBox txtOfficiant;
    }
}
