namespace ShepherdsStaffCentral {
    partial class frmR_DenominationWELS {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.btnSaveAndCalculate = new ShepherdsStaffCentral.CtlSSButton();
            this.btnPrint = new ShepherdsStaffCentral.CtlSSButton();
            this.btnClose = new ShepherdsStaffCentral.CtlSSButton();
            this.tabDenom = new System.Windows.Forms.TabControl();
            this.pgChurchInfo = new System.Windows.Forms.TabPage();
            this.lblChurchFederalTaxID = new System.Windows.Forms.Label();
            this.lblYearOrganized = new System.Windows.Forms.Label();
            this.updnYearOrganized = new System.Windows.Forms.NumericUpDown();
            this.lblAgeCutoffForChildren = new System.Windows.Forms.Label();
            this.updnAgeCutoffForChildren = new System.Windows.Forms.NumericUpDown();
            this.lblReportingYear = new System.Windows.Forms.Label();
            this.updnReportingYear = new System.Windows.Forms.NumericUpDown();
            this.lblChurchIDInDenomination = new System.Windows.Forms.Label();
            this.lblChurchDenomination = new System.Windows.Forms.Label();
            this.lblChurchDenominationInfo = new System.Windows.Forms.Label();
            this.lblChurchWebsite = new System.Windows.Forms.Label();
            this.lblChurchEmailAddress = new System.Windows.Forms.Label();
            this.lblChurchPhoneNumber = new System.Windows.Forms.Label();
            this.lblChurchCityStateZipCountry = new System.Windows.Forms.Label();
            this.lblChurchAddress = new System.Windows.Forms.Label();
            this.lblChurchName = new System.Windows.Forms.Label();
            this.lblChurchInfoHeading = new System.Windows.Forms.Label();
            this.pgMembership = new System.Windows.Forms.TabPage();
            this.ctlQCommunicantsEndOfTY = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQLossOther = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQLossOtherChristianChurch = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQLossTransferOut = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQLossDeath = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQGainOther = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQGainTransferIn = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQGainProfessionOfFaith = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQGainConfirmAdult = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQGainConfirmChildren = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQBaptismsError = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQBaptismsAdult = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQBaptismsChildren = new ShepherdsStaffCentral.CtlSSDenomSubQuestion();
            this.ctlQLoss = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGain = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQBaptisms = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQCommunicantMembershipEOLY = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQBaptizedMembership = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.pgAttendance = new System.Windows.Forms.TabPage();
            this.ctlQVBSTeachers = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQMembersInWELSLutheranHS = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQMembersInWELSMinisterialEd = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQTeachersSundaySchool = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQAttAdultBibleClassList = new ShepherdsStaffCentral.CtlSSDenomSelectionBoxBasic();
            this.ctlQAttAdultBibleClass = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQAttTeenBibleClassList = new ShepherdsStaffCentral.CtlSSDenomSelectionBoxBasic();
            this.ctlQAttTeenBibleClass = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQAttSundaySchoolList = new ShepherdsStaffCentral.CtlSSDenomSelectionBoxBasic();
            this.ctlQAttSundaySchool = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQVBSAttendanceList = new ShepherdsStaffCentral.CtlSSDenomSelectionBoxBasic();
            this.ctlQVBSAttendance = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQElementaryTeachersFemale = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQElementaryTeachersMale = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQAvgWeeklyAttList = new ShepherdsStaffCentral.CtlSSDenomSelectionBoxBasic();
            this.ctlQAvgWeeklyAtt = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.pgGiving = new System.Windows.Forms.TabPage();
            this.ctlQGivingTotalAvg = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGiving4Avg = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGiving3Avg = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGiving2Avg = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGiving1Avg = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGivingTotal = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGiving4List = new ShepherdsStaffCentral.CtlSSDenomSelectionBoxBasic();
            this.ctlQGiving4 = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGiving3List = new ShepherdsStaffCentral.CtlSSDenomSelectionBoxBasic();
            this.ctlQGiving3 = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGiving2List = new ShepherdsStaffCentral.CtlSSDenomSelectionBoxBasic();
            this.ctlQGiving2 = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.ctlQGiving1List = new ShepherdsStaffCentral.CtlSSDenomSelectionBoxBasic();
            this.ctlQGiving1 = new ShepherdsStaffCentral.CtlSSDenomQuestion();
            this.pnlCommands.SuspendLayout();
            this.tabDenom.SuspendLayout();
            this.pgChurchInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnYearOrganized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnAgeCutoffForChildren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportingYear)).BeginInit();
            this.pgMembership.SuspendLayout();
            this.pgAttendance.SuspendLayout();
            this.pgGiving.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.Color.White;
            this.pnlCommands.Controls.Add(this.btnSaveAndCalculate);
            this.pnlCommands.Controls.Add(this.btnPrint);
            this.pnlCommands.Controls.Add(this.btnClose);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommands.Location = new System.Drawing.Point(0, 587);
            this.pnlCommands.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Size = new System.Drawing.Size(948, 34);
            this.pnlCommands.TabIndex = 1;
            // 
            // btnSaveAndCalculate
            // 
            this.btnSaveAndCalculate.AlternateImage = null;
            this.btnSaveAndCalculate.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveAndCalculate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnSaveAndCalculate.DisplayFocusCues = false;
            this.btnSaveAndCalculate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveAndCalculate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSaveAndCalculate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnSaveAndCalculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAndCalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSaveAndCalculate.Location = new System.Drawing.Point(679, 0);
            this.btnSaveAndCalculate.Name = "btnSaveAndCalculate";
            this.btnSaveAndCalculate.OriginalImage = null;
            this.btnSaveAndCalculate.Size = new System.Drawing.Size(168, 34);
            this.btnSaveAndCalculate.TabIndex = 1;
            this.btnSaveAndCalculate.Text = "&Save and calculate";
            this.btnSaveAndCalculate.UseMouseOverBackColorAsSet = false;
            this.btnSaveAndCalculate.UseVisualStyleBackColor = false;
            this.btnSaveAndCalculate.Click += new System.EventHandler(this.btnSaveAndCalculate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AlternateImage = null;
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPrint.DisplayFocusCues = false;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPrint.Location = new System.Drawing.Point(847, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OriginalImage = null;
            this.btnPrint.Size = new System.Drawing.Size(101, 34);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseMouseOverBackColorAsSet = false;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.AlternateImage = null;
            this.btnClose.BackColor = System.Drawing.Color.RosyBrown;
            this.btnClose.DefaultBorderColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.DisplayFocusCues = false;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.OriginalImage = null;
            this.btnClose.Size = new System.Drawing.Size(32, 34);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseMouseOverBackColorAsSet = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabDenom
            // 
            this.tabDenom.Controls.Add(this.pgChurchInfo);
            this.tabDenom.Controls.Add(this.pgMembership);
            this.tabDenom.Controls.Add(this.pgAttendance);
            this.tabDenom.Controls.Add(this.pgGiving);
            this.tabDenom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDenom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.tabDenom.Location = new System.Drawing.Point(0, 0);
            this.tabDenom.Margin = new System.Windows.Forms.Padding(4);
            this.tabDenom.Name = "tabDenom";
            this.tabDenom.Padding = new System.Drawing.Point(24, 10);
            this.tabDenom.SelectedIndex = 0;
            this.tabDenom.Size = new System.Drawing.Size(948, 587);
            this.tabDenom.TabIndex = 0;
            // 
            // pgChurchInfo
            // 
            this.pgChurchInfo.Controls.Add(this.lblChurchFederalTaxID);
            this.pgChurchInfo.Controls.Add(this.lblYearOrganized);
            this.pgChurchInfo.Controls.Add(this.updnYearOrganized);
            this.pgChurchInfo.Controls.Add(this.lblAgeCutoffForChildren);
            this.pgChurchInfo.Controls.Add(this.updnAgeCutoffForChildren);
            this.pgChurchInfo.Controls.Add(this.lblReportingYear);
            this.pgChurchInfo.Controls.Add(this.updnReportingYear);
            this.pgChurchInfo.Controls.Add(this.lblChurchIDInDenomination);
            this.pgChurchInfo.Controls.Add(this.lblChurchDenomination);
            this.pgChurchInfo.Controls.Add(this.lblChurchDenominationInfo);
            this.pgChurchInfo.Controls.Add(this.lblChurchWebsite);
            this.pgChurchInfo.Controls.Add(this.lblChurchEmailAddress);
            this.pgChurchInfo.Controls.Add(this.lblChurchPhoneNumber);
            this.pgChurchInfo.Controls.Add(this.lblChurchCityStateZipCountry);
            this.pgChurchInfo.Controls.Add(this.lblChurchAddress);
            this.pgChurchInfo.Controls.Add(this.lblChurchName);
            this.pgChurchInfo.Controls.Add(this.lblChurchInfoHeading);
            this.pgChurchInfo.Location = new System.Drawing.Point(4, 39);
            this.pgChurchInfo.Margin = new System.Windows.Forms.Padding(4);
            this.pgChurchInfo.Name = "pgChurchInfo";
            this.pgChurchInfo.Padding = new System.Windows.Forms.Padding(4);
            this.pgChurchInfo.Size = new System.Drawing.Size(940, 544);
            this.pgChurchInfo.TabIndex = 0;
            this.pgChurchInfo.Text = "Church Info";
            this.pgChurchInfo.UseVisualStyleBackColor = true;
            this.pgChurchInfo.Click += new System.EventHandler(this.pgChurchInfo_Click);
            // 
            // lblChurchFederalTaxID
            // 
            this.lblChurchFederalTaxID.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchFederalTaxID.Location = new System.Drawing.Point(31, 180);
            this.lblChurchFederalTaxID.Name = "lblChurchFederalTaxID";
            this.lblChurchFederalTaxID.Size = new System.Drawing.Size(369, 24);
            this.lblChurchFederalTaxID.TabIndex = 7;
            this.lblChurchFederalTaxID.Text = "<church tax ID>";
            this.lblChurchFederalTaxID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblYearOrganized
            // 
            this.lblYearOrganized.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYearOrganized.Location = new System.Drawing.Point(28, 239);
            this.lblYearOrganized.Name = "lblYearOrganized";
            this.lblYearOrganized.Size = new System.Drawing.Size(117, 19);
            this.lblYearOrganized.TabIndex = 11;
            this.lblYearOrganized.Text = "Year organized";
            this.lblYearOrganized.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // updnYearOrganized
            // 
            this.updnYearOrganized.Location = new System.Drawing.Point(150, 239);
            this.updnYearOrganized.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.updnYearOrganized.Minimum = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            this.updnYearOrganized.Name = "updnYearOrganized";
            this.updnYearOrganized.ReadOnly = true;
            this.updnYearOrganized.Size = new System.Drawing.Size(61, 22);
            this.updnYearOrganized.TabIndex = 12;
            this.updnYearOrganized.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnYearOrganized.Value = new decimal(new int[] {
            1980,
            0,
            0,
            0});
            // 
            // lblAgeCutoffForChildren
            // 
            this.lblAgeCutoffForChildren.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgeCutoffForChildren.Location = new System.Drawing.Point(339, 274);
            this.lblAgeCutoffForChildren.Name = "lblAgeCutoffForChildren";
            this.lblAgeCutoffForChildren.Size = new System.Drawing.Size(157, 19);
            this.lblAgeCutoffForChildren.TabIndex = 15;
            this.lblAgeCutoffForChildren.Text = "Age cut-off for children";
            this.lblAgeCutoffForChildren.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // updnAgeCutoffForChildren
            // 
            this.updnAgeCutoffForChildren.Location = new System.Drawing.Point(500, 274);
            this.updnAgeCutoffForChildren.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.updnAgeCutoffForChildren.Minimum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.updnAgeCutoffForChildren.Name = "updnAgeCutoffForChildren";
            this.updnAgeCutoffForChildren.ReadOnly = true;
            this.updnAgeCutoffForChildren.Size = new System.Drawing.Size(61, 22);
            this.updnAgeCutoffForChildren.TabIndex = 16;
            this.updnAgeCutoffForChildren.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnAgeCutoffForChildren.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            // 
            // lblReportingYear
            // 
            this.lblReportingYear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportingYear.Location = new System.Drawing.Point(378, 239);
            this.lblReportingYear.Name = "lblReportingYear";
            this.lblReportingYear.Size = new System.Drawing.Size(117, 19);
            this.lblReportingYear.TabIndex = 13;
            this.lblReportingYear.Text = "Reporting year";
            this.lblReportingYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // updnReportingYear
            // 
            this.updnReportingYear.Location = new System.Drawing.Point(500, 239);
            this.updnReportingYear.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.updnReportingYear.Minimum = new decimal(new int[] {
            1980,
            0,
            0,
            0});
            this.updnReportingYear.Name = "updnReportingYear";
            this.updnReportingYear.ReadOnly = true;
            this.updnReportingYear.Size = new System.Drawing.Size(61, 22);
            this.updnReportingYear.TabIndex = 14;
            this.updnReportingYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnReportingYear.Value = new decimal(new int[] {
            1980,
            0,
            0,
            0});
            // 
            // lblChurchIDInDenomination
            // 
            this.lblChurchIDInDenomination.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchIDInDenomination.Location = new System.Drawing.Point(409, 58);
            this.lblChurchIDInDenomination.Name = "lblChurchIDInDenomination";
            this.lblChurchIDInDenomination.Size = new System.Drawing.Size(341, 24);
            this.lblChurchIDInDenomination.TabIndex = 10;
            this.lblChurchIDInDenomination.Text = "<church ID in denomination>";
            this.lblChurchIDInDenomination.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChurchDenomination
            // 
            this.lblChurchDenomination.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchDenomination.Location = new System.Drawing.Point(409, 34);
            this.lblChurchDenomination.Name = "lblChurchDenomination";
            this.lblChurchDenomination.Size = new System.Drawing.Size(341, 24);
            this.lblChurchDenomination.TabIndex = 9;
            this.lblChurchDenomination.Text = "<church denomination>";
            this.lblChurchDenomination.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChurchDenominationInfo
            // 
            this.lblChurchDenominationInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchDenominationInfo.Location = new System.Drawing.Point(409, 15);
            this.lblChurchDenominationInfo.Name = "lblChurchDenominationInfo";
            this.lblChurchDenominationInfo.Size = new System.Drawing.Size(242, 19);
            this.lblChurchDenominationInfo.TabIndex = 8;
            this.lblChurchDenominationInfo.Text = "Denomination information";
            this.lblChurchDenominationInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChurchWebsite
            // 
            this.lblChurchWebsite.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchWebsite.Location = new System.Drawing.Point(31, 156);
            this.lblChurchWebsite.Name = "lblChurchWebsite";
            this.lblChurchWebsite.Size = new System.Drawing.Size(369, 24);
            this.lblChurchWebsite.TabIndex = 6;
            this.lblChurchWebsite.Text = "<church website>";
            this.lblChurchWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChurchEmailAddress
            // 
            this.lblChurchEmailAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchEmailAddress.Location = new System.Drawing.Point(31, 131);
            this.lblChurchEmailAddress.Name = "lblChurchEmailAddress";
            this.lblChurchEmailAddress.Size = new System.Drawing.Size(369, 24);
            this.lblChurchEmailAddress.TabIndex = 5;
            this.lblChurchEmailAddress.Text = "<church e-mail address>";
            this.lblChurchEmailAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChurchPhoneNumber
            // 
            this.lblChurchPhoneNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchPhoneNumber.Location = new System.Drawing.Point(31, 107);
            this.lblChurchPhoneNumber.Name = "lblChurchPhoneNumber";
            this.lblChurchPhoneNumber.Size = new System.Drawing.Size(369, 24);
            this.lblChurchPhoneNumber.TabIndex = 4;
            this.lblChurchPhoneNumber.Text = "<church phone number>";
            this.lblChurchPhoneNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChurchCityStateZipCountry
            // 
            this.lblChurchCityStateZipCountry.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchCityStateZipCountry.Location = new System.Drawing.Point(31, 82);
            this.lblChurchCityStateZipCountry.Name = "lblChurchCityStateZipCountry";
            this.lblChurchCityStateZipCountry.Size = new System.Drawing.Size(369, 24);
            this.lblChurchCityStateZipCountry.TabIndex = 3;
            this.lblChurchCityStateZipCountry.Text = "<church city/state/zip/country>";
            this.lblChurchCityStateZipCountry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChurchAddress
            // 
            this.lblChurchAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchAddress.Location = new System.Drawing.Point(31, 58);
            this.lblChurchAddress.Name = "lblChurchAddress";
            this.lblChurchAddress.Size = new System.Drawing.Size(369, 24);
            this.lblChurchAddress.TabIndex = 2;
            this.lblChurchAddress.Text = "<church address 1/2>";
            this.lblChurchAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChurchName
            // 
            this.lblChurchName.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchName.Location = new System.Drawing.Point(31, 34);
            this.lblChurchName.Name = "lblChurchName";
            this.lblChurchName.Size = new System.Drawing.Size(369, 24);
            this.lblChurchName.TabIndex = 1;
            this.lblChurchName.Text = "<church name>";
            this.lblChurchName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChurchInfoHeading
            // 
            this.lblChurchInfoHeading.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchInfoHeading.Location = new System.Drawing.Point(31, 15);
            this.lblChurchInfoHeading.Name = "lblChurchInfoHeading";
            this.lblChurchInfoHeading.Size = new System.Drawing.Size(242, 19);
            this.lblChurchInfoHeading.TabIndex = 0;
            this.lblChurchInfoHeading.Text = "Church information";
            this.lblChurchInfoHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgMembership
            // 
            this.pgMembership.Controls.Add(this.ctlQCommunicantsEndOfTY);
            this.pgMembership.Controls.Add(this.ctlQLossOther);
            this.pgMembership.Controls.Add(this.ctlQLossOtherChristianChurch);
            this.pgMembership.Controls.Add(this.ctlQLossTransferOut);
            this.pgMembership.Controls.Add(this.ctlQLossDeath);
            this.pgMembership.Controls.Add(this.ctlQGainOther);
            this.pgMembership.Controls.Add(this.ctlQGainTransferIn);
            this.pgMembership.Controls.Add(this.ctlQGainProfessionOfFaith);
            this.pgMembership.Controls.Add(this.ctlQGainConfirmAdult);
            this.pgMembership.Controls.Add(this.ctlQGainConfirmChildren);
            this.pgMembership.Controls.Add(this.ctlQBaptismsError);
            this.pgMembership.Controls.Add(this.ctlQBaptismsAdult);
            this.pgMembership.Controls.Add(this.ctlQBaptismsChildren);
            this.pgMembership.Controls.Add(this.ctlQLoss);
            this.pgMembership.Controls.Add(this.ctlQGain);
            this.pgMembership.Controls.Add(this.ctlQBaptisms);
            this.pgMembership.Controls.Add(this.ctlQCommunicantMembershipEOLY);
            this.pgMembership.Controls.Add(this.ctlQBaptizedMembership);
            this.pgMembership.Location = new System.Drawing.Point(4, 39);
            this.pgMembership.Margin = new System.Windows.Forms.Padding(4);
            this.pgMembership.Name = "pgMembership";
            this.pgMembership.Padding = new System.Windows.Forms.Padding(4);
            this.pgMembership.Size = new System.Drawing.Size(940, 544);
            this.pgMembership.TabIndex = 1;
            this.pgMembership.Text = "Membership";
            this.pgMembership.UseVisualStyleBackColor = true;
            // 
            // ctlQCommunicantsEndOfTY
            // 
            this.ctlQCommunicantsEndOfTY.BackColor = System.Drawing.Color.White;
            this.ctlQCommunicantsEndOfTY.Location = new System.Drawing.Point(4, 506);
            this.ctlQCommunicantsEndOfTY.Name = "ctlQCommunicantsEndOfTY";
            this.ctlQCommunicantsEndOfTY.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQCommunicantsEndOfTY.QuestionID = 0;
            this.ctlQCommunicantsEndOfTY.Size = new System.Drawing.Size(1047, 32);
            this.ctlQCommunicantsEndOfTY.TabIndex = 18;
            // 
            // ctlQLossOther
            // 
            this.ctlQLossOther.BackColor = System.Drawing.Color.White;
            this.ctlQLossOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQLossOther.Location = new System.Drawing.Point(312, 476);
            this.ctlQLossOther.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQLossOther.Name = "ctlQLossOther";
            this.ctlQLossOther.Size = new System.Drawing.Size(442, 32);
            this.ctlQLossOther.TabIndex = 17;
            // 
            // ctlQLossOtherChristianChurch
            // 
            this.ctlQLossOtherChristianChurch.BackColor = System.Drawing.Color.White;
            this.ctlQLossOtherChristianChurch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQLossOtherChristianChurch.Location = new System.Drawing.Point(312, 446);
            this.ctlQLossOtherChristianChurch.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQLossOtherChristianChurch.Name = "ctlQLossOtherChristianChurch";
            this.ctlQLossOtherChristianChurch.Size = new System.Drawing.Size(442, 32);
            this.ctlQLossOtherChristianChurch.TabIndex = 15;
            // 
            // ctlQLossTransferOut
            // 
            this.ctlQLossTransferOut.BackColor = System.Drawing.Color.White;
            this.ctlQLossTransferOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQLossTransferOut.Location = new System.Drawing.Point(312, 416);
            this.ctlQLossTransferOut.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQLossTransferOut.Name = "ctlQLossTransferOut";
            this.ctlQLossTransferOut.Size = new System.Drawing.Size(442, 32);
            this.ctlQLossTransferOut.TabIndex = 14;
            // 
            // ctlQLossDeath
            // 
            this.ctlQLossDeath.BackColor = System.Drawing.Color.White;
            this.ctlQLossDeath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQLossDeath.Location = new System.Drawing.Point(312, 386);
            this.ctlQLossDeath.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQLossDeath.Name = "ctlQLossDeath";
            this.ctlQLossDeath.Size = new System.Drawing.Size(442, 32);
            this.ctlQLossDeath.TabIndex = 13;
            // 
            // ctlQGainOther
            // 
            this.ctlQGainOther.BackColor = System.Drawing.Color.White;
            this.ctlQGainOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQGainOther.Location = new System.Drawing.Point(312, 330);
            this.ctlQGainOther.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQGainOther.Name = "ctlQGainOther";
            this.ctlQGainOther.Size = new System.Drawing.Size(442, 32);
            this.ctlQGainOther.TabIndex = 11;
            // 
            // ctlQGainTransferIn
            // 
            this.ctlQGainTransferIn.BackColor = System.Drawing.Color.White;
            this.ctlQGainTransferIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQGainTransferIn.Location = new System.Drawing.Point(312, 300);
            this.ctlQGainTransferIn.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQGainTransferIn.Name = "ctlQGainTransferIn";
            this.ctlQGainTransferIn.Size = new System.Drawing.Size(442, 32);
            this.ctlQGainTransferIn.TabIndex = 10;
            // 
            // ctlQGainProfessionOfFaith
            // 
            this.ctlQGainProfessionOfFaith.BackColor = System.Drawing.Color.White;
            this.ctlQGainProfessionOfFaith.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQGainProfessionOfFaith.Location = new System.Drawing.Point(312, 270);
            this.ctlQGainProfessionOfFaith.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQGainProfessionOfFaith.Name = "ctlQGainProfessionOfFaith";
            this.ctlQGainProfessionOfFaith.Size = new System.Drawing.Size(442, 32);
            this.ctlQGainProfessionOfFaith.TabIndex = 9;
            // 
            // ctlQGainConfirmAdult
            // 
            this.ctlQGainConfirmAdult.BackColor = System.Drawing.Color.White;
            this.ctlQGainConfirmAdult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQGainConfirmAdult.Location = new System.Drawing.Point(312, 240);
            this.ctlQGainConfirmAdult.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQGainConfirmAdult.Name = "ctlQGainConfirmAdult";
            this.ctlQGainConfirmAdult.Size = new System.Drawing.Size(442, 32);
            this.ctlQGainConfirmAdult.TabIndex = 8;
            // 
            // ctlQGainConfirmChildren
            // 
            this.ctlQGainConfirmChildren.BackColor = System.Drawing.Color.White;
            this.ctlQGainConfirmChildren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQGainConfirmChildren.Location = new System.Drawing.Point(312, 210);
            this.ctlQGainConfirmChildren.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQGainConfirmChildren.Name = "ctlQGainConfirmChildren";
            this.ctlQGainConfirmChildren.Size = new System.Drawing.Size(442, 32);
            this.ctlQGainConfirmChildren.TabIndex = 7;
            // 
            // ctlQBaptismsError
            // 
            this.ctlQBaptismsError.BackColor = System.Drawing.Color.White;
            this.ctlQBaptismsError.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQBaptismsError.Location = new System.Drawing.Point(312, 152);
            this.ctlQBaptismsError.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQBaptismsError.Name = "ctlQBaptismsError";
            this.ctlQBaptismsError.Size = new System.Drawing.Size(442, 32);
            this.ctlQBaptismsError.TabIndex = 4;
            // 
            // ctlQBaptismsAdult
            // 
            this.ctlQBaptismsAdult.BackColor = System.Drawing.Color.White;
            this.ctlQBaptismsAdult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQBaptismsAdult.Location = new System.Drawing.Point(312, 122);
            this.ctlQBaptismsAdult.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQBaptismsAdult.Name = "ctlQBaptismsAdult";
            this.ctlQBaptismsAdult.Size = new System.Drawing.Size(442, 32);
            this.ctlQBaptismsAdult.TabIndex = 3;
            // 
            // ctlQBaptismsChildren
            // 
            this.ctlQBaptismsChildren.BackColor = System.Drawing.Color.White;
            this.ctlQBaptismsChildren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ctlQBaptismsChildren.Location = new System.Drawing.Point(312, 92);
            this.ctlQBaptismsChildren.Margin = new System.Windows.Forms.Padding(4);
            this.ctlQBaptismsChildren.Name = "ctlQBaptismsChildren";
            this.ctlQBaptismsChildren.Size = new System.Drawing.Size(442, 32);
            this.ctlQBaptismsChildren.TabIndex = 2;
            // 
            // ctlQLoss
            // 
            this.ctlQLoss.BackColor = System.Drawing.Color.White;
            this.ctlQLoss.Location = new System.Drawing.Point(4, 359);
            this.ctlQLoss.Name = "ctlQLoss";
            this.ctlQLoss.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQLoss.QuestionID = 0;
            this.ctlQLoss.Size = new System.Drawing.Size(1047, 32);
            this.ctlQLoss.TabIndex = 12;
            // 
            // ctlQGain
            // 
            this.ctlQGain.BackColor = System.Drawing.Color.White;
            this.ctlQGain.Location = new System.Drawing.Point(4, 181);
            this.ctlQGain.Name = "ctlQGain";
            this.ctlQGain.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGain.QuestionID = 0;
            this.ctlQGain.Size = new System.Drawing.Size(1047, 32);
            this.ctlQGain.TabIndex = 6;
            // 
            // ctlQBaptisms
            // 
            this.ctlQBaptisms.BackColor = System.Drawing.Color.White;
            this.ctlQBaptisms.Location = new System.Drawing.Point(4, 64);
            this.ctlQBaptisms.Name = "ctlQBaptisms";
            this.ctlQBaptisms.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQBaptisms.QuestionID = 0;
            this.ctlQBaptisms.Size = new System.Drawing.Size(879, 32);
            this.ctlQBaptisms.TabIndex = 1;
            // 
            // ctlQCommunicantMembershipEOLY
            // 
            this.ctlQCommunicantMembershipEOLY.BackColor = System.Drawing.Color.White;
            this.ctlQCommunicantMembershipEOLY.Location = new System.Drawing.Point(4, 4);
            this.ctlQCommunicantMembershipEOLY.Name = "ctlQCommunicantMembershipEOLY";
            this.ctlQCommunicantMembershipEOLY.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQCommunicantMembershipEOLY.QuestionID = 0;
            this.ctlQCommunicantMembershipEOLY.Size = new System.Drawing.Size(1047, 32);
            this.ctlQCommunicantMembershipEOLY.TabIndex = 0;
            // 
            // ctlQBaptizedMembership
            // 
            this.ctlQBaptizedMembership.BackColor = System.Drawing.Color.White;
            this.ctlQBaptizedMembership.Location = new System.Drawing.Point(4, 34);
            this.ctlQBaptizedMembership.Name = "ctlQBaptizedMembership";
            this.ctlQBaptizedMembership.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQBaptizedMembership.QuestionID = 0;
            this.ctlQBaptizedMembership.Size = new System.Drawing.Size(879, 32);
            this.ctlQBaptizedMembership.TabIndex = 0;
            // 
            // pgAttendance
            // 
            this.pgAttendance.BackColor = System.Drawing.Color.White;
            this.pgAttendance.Controls.Add(this.ctlQVBSTeachers);
            this.pgAttendance.Controls.Add(this.ctlQMembersInWELSLutheranHS);
            this.pgAttendance.Controls.Add(this.ctlQMembersInWELSMinisterialEd);
            this.pgAttendance.Controls.Add(this.ctlQTeachersSundaySchool);
            this.pgAttendance.Controls.Add(this.ctlQAttAdultBibleClassList);
            this.pgAttendance.Controls.Add(this.ctlQAttAdultBibleClass);
            this.pgAttendance.Controls.Add(this.ctlQAttTeenBibleClassList);
            this.pgAttendance.Controls.Add(this.ctlQAttTeenBibleClass);
            this.pgAttendance.Controls.Add(this.ctlQAttSundaySchoolList);
            this.pgAttendance.Controls.Add(this.ctlQAttSundaySchool);
            this.pgAttendance.Controls.Add(this.ctlQVBSAttendanceList);
            this.pgAttendance.Controls.Add(this.ctlQVBSAttendance);
            this.pgAttendance.Controls.Add(this.ctlQElementaryTeachersFemale);
            this.pgAttendance.Controls.Add(this.ctlQElementaryTeachersMale);
            this.pgAttendance.Controls.Add(this.ctlQAvgWeeklyAttList);
            this.pgAttendance.Controls.Add(this.ctlQAvgWeeklyAtt);
            this.pgAttendance.Location = new System.Drawing.Point(4, 39);
            this.pgAttendance.Name = "pgAttendance";
            this.pgAttendance.Size = new System.Drawing.Size(940, 544);
            this.pgAttendance.TabIndex = 2;
            this.pgAttendance.Text = "Attendance";
            // 
            // ctlQVBSTeachers
            // 
            this.ctlQVBSTeachers.BackColor = System.Drawing.Color.White;
            this.ctlQVBSTeachers.Location = new System.Drawing.Point(4, 196);
            this.ctlQVBSTeachers.Name = "ctlQVBSTeachers";
            this.ctlQVBSTeachers.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQVBSTeachers.QuestionID = 0;
            this.ctlQVBSTeachers.Size = new System.Drawing.Size(710, 29);
            this.ctlQVBSTeachers.TabIndex = 6;
            // 
            // ctlQMembersInWELSLutheranHS
            // 
            this.ctlQMembersInWELSLutheranHS.BackColor = System.Drawing.Color.White;
            this.ctlQMembersInWELSLutheranHS.Location = new System.Drawing.Point(4, 504);
            this.ctlQMembersInWELSLutheranHS.Name = "ctlQMembersInWELSLutheranHS";
            this.ctlQMembersInWELSLutheranHS.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQMembersInWELSLutheranHS.QuestionID = 0;
            this.ctlQMembersInWELSLutheranHS.Size = new System.Drawing.Size(710, 29);
            this.ctlQMembersInWELSLutheranHS.TabIndex = 15;
            // 
            // ctlQMembersInWELSMinisterialEd
            // 
            this.ctlQMembersInWELSMinisterialEd.BackColor = System.Drawing.Color.White;
            this.ctlQMembersInWELSMinisterialEd.Location = new System.Drawing.Point(4, 477);
            this.ctlQMembersInWELSMinisterialEd.Name = "ctlQMembersInWELSMinisterialEd";
            this.ctlQMembersInWELSMinisterialEd.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQMembersInWELSMinisterialEd.QuestionID = 0;
            this.ctlQMembersInWELSMinisterialEd.Size = new System.Drawing.Size(710, 29);
            this.ctlQMembersInWELSMinisterialEd.TabIndex = 14;
            // 
            // ctlQTeachersSundaySchool
            // 
            this.ctlQTeachersSundaySchool.BackColor = System.Drawing.Color.White;
            this.ctlQTeachersSundaySchool.Location = new System.Drawing.Point(4, 303);
            this.ctlQTeachersSundaySchool.Name = "ctlQTeachersSundaySchool";
            this.ctlQTeachersSundaySchool.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQTeachersSundaySchool.QuestionID = 0;
            this.ctlQTeachersSundaySchool.Size = new System.Drawing.Size(710, 29);
            this.ctlQTeachersSundaySchool.TabIndex = 9;
            // 
            // ctlQAttAdultBibleClassList
            // 
            this.ctlQAttAdultBibleClassList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlQAttAdultBibleClassList.BackColor = System.Drawing.Color.White;
            this.ctlQAttAdultBibleClassList.ListContentType = 0;
            this.ctlQAttAdultBibleClassList.ListItemCaption = null;
            this.ctlQAttAdultBibleClassList.Location = new System.Drawing.Point(360, 407);
            this.ctlQAttAdultBibleClassList.Name = "ctlQAttAdultBibleClassList";
            this.ctlQAttAdultBibleClassList.Size = new System.Drawing.Size(333, 79);
            this.ctlQAttAdultBibleClassList.TabIndex = 13;
            // 
            // ctlQAttAdultBibleClass
            // 
            this.ctlQAttAdultBibleClass.BackColor = System.Drawing.Color.White;
            this.ctlQAttAdultBibleClass.Location = new System.Drawing.Point(4, 406);
            this.ctlQAttAdultBibleClass.Name = "ctlQAttAdultBibleClass";
            this.ctlQAttAdultBibleClass.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQAttAdultBibleClass.QuestionID = 0;
            this.ctlQAttAdultBibleClass.Size = new System.Drawing.Size(1047, 32);
            this.ctlQAttAdultBibleClass.TabIndex = 12;
            // 
            // ctlQAttTeenBibleClassList
            // 
            this.ctlQAttTeenBibleClassList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlQAttTeenBibleClassList.BackColor = System.Drawing.Color.White;
            this.ctlQAttTeenBibleClassList.ListContentType = 0;
            this.ctlQAttTeenBibleClassList.ListItemCaption = null;
            this.ctlQAttTeenBibleClassList.Location = new System.Drawing.Point(360, 336);
            this.ctlQAttTeenBibleClassList.Name = "ctlQAttTeenBibleClassList";
            this.ctlQAttTeenBibleClassList.Size = new System.Drawing.Size(333, 79);
            this.ctlQAttTeenBibleClassList.TabIndex = 11;
            // 
            // ctlQAttTeenBibleClass
            // 
            this.ctlQAttTeenBibleClass.BackColor = System.Drawing.Color.White;
            this.ctlQAttTeenBibleClass.Location = new System.Drawing.Point(4, 335);
            this.ctlQAttTeenBibleClass.Name = "ctlQAttTeenBibleClass";
            this.ctlQAttTeenBibleClass.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQAttTeenBibleClass.QuestionID = 0;
            this.ctlQAttTeenBibleClass.Size = new System.Drawing.Size(1047, 32);
            this.ctlQAttTeenBibleClass.TabIndex = 10;
            // 
            // ctlQAttSundaySchoolList
            // 
            this.ctlQAttSundaySchoolList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlQAttSundaySchoolList.BackColor = System.Drawing.Color.White;
            this.ctlQAttSundaySchoolList.ListContentType = 0;
            this.ctlQAttSundaySchoolList.ListItemCaption = null;
            this.ctlQAttSundaySchoolList.Location = new System.Drawing.Point(360, 233);
            this.ctlQAttSundaySchoolList.Name = "ctlQAttSundaySchoolList";
            this.ctlQAttSundaySchoolList.Size = new System.Drawing.Size(333, 79);
            this.ctlQAttSundaySchoolList.TabIndex = 8;
            // 
            // ctlQAttSundaySchool
            // 
            this.ctlQAttSundaySchool.BackColor = System.Drawing.Color.White;
            this.ctlQAttSundaySchool.Location = new System.Drawing.Point(4, 232);
            this.ctlQAttSundaySchool.Name = "ctlQAttSundaySchool";
            this.ctlQAttSundaySchool.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQAttSundaySchool.QuestionID = 0;
            this.ctlQAttSundaySchool.Size = new System.Drawing.Size(1047, 32);
            this.ctlQAttSundaySchool.TabIndex = 7;
            // 
            // ctlQVBSAttendanceList
            // 
            this.ctlQVBSAttendanceList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlQVBSAttendanceList.BackColor = System.Drawing.Color.White;
            this.ctlQVBSAttendanceList.ListContentType = 0;
            this.ctlQVBSAttendanceList.ListItemCaption = null;
            this.ctlQVBSAttendanceList.Location = new System.Drawing.Point(360, 141);
            this.ctlQVBSAttendanceList.Name = "ctlQVBSAttendanceList";
            this.ctlQVBSAttendanceList.Size = new System.Drawing.Size(333, 61);
            this.ctlQVBSAttendanceList.TabIndex = 5;
            // 
            // ctlQVBSAttendance
            // 
            this.ctlQVBSAttendance.BackColor = System.Drawing.Color.White;
            this.ctlQVBSAttendance.Location = new System.Drawing.Point(4, 140);
            this.ctlQVBSAttendance.Name = "ctlQVBSAttendance";
            this.ctlQVBSAttendance.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQVBSAttendance.QuestionID = 0;
            this.ctlQVBSAttendance.Size = new System.Drawing.Size(1047, 32);
            this.ctlQVBSAttendance.TabIndex = 4;
            // 
            // ctlQElementaryTeachersFemale
            // 
            this.ctlQElementaryTeachersFemale.BackColor = System.Drawing.Color.White;
            this.ctlQElementaryTeachersFemale.Location = new System.Drawing.Point(4, 107);
            this.ctlQElementaryTeachersFemale.Name = "ctlQElementaryTeachersFemale";
            this.ctlQElementaryTeachersFemale.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQElementaryTeachersFemale.QuestionID = 0;
            this.ctlQElementaryTeachersFemale.Size = new System.Drawing.Size(710, 29);
            this.ctlQElementaryTeachersFemale.TabIndex = 3;
            // 
            // ctlQElementaryTeachersMale
            // 
            this.ctlQElementaryTeachersMale.BackColor = System.Drawing.Color.White;
            this.ctlQElementaryTeachersMale.Location = new System.Drawing.Point(4, 80);
            this.ctlQElementaryTeachersMale.Name = "ctlQElementaryTeachersMale";
            this.ctlQElementaryTeachersMale.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQElementaryTeachersMale.QuestionID = 0;
            this.ctlQElementaryTeachersMale.Size = new System.Drawing.Size(710, 29);
            this.ctlQElementaryTeachersMale.TabIndex = 2;
            // 
            // ctlQAvgWeeklyAttList
            // 
            this.ctlQAvgWeeklyAttList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlQAvgWeeklyAttList.BackColor = System.Drawing.Color.White;
            this.ctlQAvgWeeklyAttList.ListContentType = 0;
            this.ctlQAvgWeeklyAttList.ListItemCaption = null;
            this.ctlQAvgWeeklyAttList.Location = new System.Drawing.Point(360, 10);
            this.ctlQAvgWeeklyAttList.Name = "ctlQAvgWeeklyAttList";
            this.ctlQAvgWeeklyAttList.Size = new System.Drawing.Size(333, 79);
            this.ctlQAvgWeeklyAttList.TabIndex = 1;
            // 
            // ctlQAvgWeeklyAtt
            // 
            this.ctlQAvgWeeklyAtt.BackColor = System.Drawing.Color.White;
            this.ctlQAvgWeeklyAtt.Location = new System.Drawing.Point(4, 9);
            this.ctlQAvgWeeklyAtt.Name = "ctlQAvgWeeklyAtt";
            this.ctlQAvgWeeklyAtt.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQAvgWeeklyAtt.QuestionID = 0;
            this.ctlQAvgWeeklyAtt.Size = new System.Drawing.Size(1047, 32);
            this.ctlQAvgWeeklyAtt.TabIndex = 0;
            // 
            // pgGiving
            // 
            this.pgGiving.Controls.Add(this.ctlQGivingTotalAvg);
            this.pgGiving.Controls.Add(this.ctlQGiving4Avg);
            this.pgGiving.Controls.Add(this.ctlQGiving3Avg);
            this.pgGiving.Controls.Add(this.ctlQGiving2Avg);
            this.pgGiving.Controls.Add(this.ctlQGiving1Avg);
            this.pgGiving.Controls.Add(this.ctlQGivingTotal);
            this.pgGiving.Controls.Add(this.ctlQGiving4List);
            this.pgGiving.Controls.Add(this.ctlQGiving4);
            this.pgGiving.Controls.Add(this.ctlQGiving3List);
            this.pgGiving.Controls.Add(this.ctlQGiving3);
            this.pgGiving.Controls.Add(this.ctlQGiving2List);
            this.pgGiving.Controls.Add(this.ctlQGiving2);
            this.pgGiving.Controls.Add(this.ctlQGiving1List);
            this.pgGiving.Controls.Add(this.ctlQGiving1);
            this.pgGiving.Location = new System.Drawing.Point(4, 39);
            this.pgGiving.Name = "pgGiving";
            this.pgGiving.Size = new System.Drawing.Size(940, 544);
            this.pgGiving.TabIndex = 3;
            this.pgGiving.Text = "Giving";
            this.pgGiving.UseVisualStyleBackColor = true;
            // 
            // ctlQGivingTotalAvg
            // 
            this.ctlQGivingTotalAvg.BackColor = System.Drawing.Color.White;
            this.ctlQGivingTotalAvg.Location = new System.Drawing.Point(4, 476);
            this.ctlQGivingTotalAvg.Name = "ctlQGivingTotalAvg";
            this.ctlQGivingTotalAvg.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGivingTotalAvg.QuestionID = 0;
            this.ctlQGivingTotalAvg.Size = new System.Drawing.Size(710, 29);
            this.ctlQGivingTotalAvg.TabIndex = 13;
            // 
            // ctlQGiving4Avg
            // 
            this.ctlQGiving4Avg.BackColor = System.Drawing.Color.White;
            this.ctlQGiving4Avg.Location = new System.Drawing.Point(4, 395);
            this.ctlQGiving4Avg.Name = "ctlQGiving4Avg";
            this.ctlQGiving4Avg.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGiving4Avg.QuestionID = 0;
            this.ctlQGiving4Avg.Size = new System.Drawing.Size(710, 29);
            this.ctlQGiving4Avg.TabIndex = 11;
            // 
            // ctlQGiving3Avg
            // 
            this.ctlQGiving3Avg.BackColor = System.Drawing.Color.White;
            this.ctlQGiving3Avg.Location = new System.Drawing.Point(4, 290);
            this.ctlQGiving3Avg.Name = "ctlQGiving3Avg";
            this.ctlQGiving3Avg.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGiving3Avg.QuestionID = 0;
            this.ctlQGiving3Avg.Size = new System.Drawing.Size(710, 29);
            this.ctlQGiving3Avg.TabIndex = 8;
            // 
            // ctlQGiving2Avg
            // 
            this.ctlQGiving2Avg.BackColor = System.Drawing.Color.White;
            this.ctlQGiving2Avg.Location = new System.Drawing.Point(4, 185);
            this.ctlQGiving2Avg.Name = "ctlQGiving2Avg";
            this.ctlQGiving2Avg.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGiving2Avg.QuestionID = 0;
            this.ctlQGiving2Avg.Size = new System.Drawing.Size(710, 29);
            this.ctlQGiving2Avg.TabIndex = 5;
            // 
            // ctlQGiving1Avg
            // 
            this.ctlQGiving1Avg.BackColor = System.Drawing.Color.White;
            this.ctlQGiving1Avg.Location = new System.Drawing.Point(4, 80);
            this.ctlQGiving1Avg.Name = "ctlQGiving1Avg";
            this.ctlQGiving1Avg.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGiving1Avg.QuestionID = 0;
            this.ctlQGiving1Avg.Size = new System.Drawing.Size(710, 29);
            this.ctlQGiving1Avg.TabIndex = 2;
            // 
            // ctlQGivingTotal
            // 
            this.ctlQGivingTotal.BackColor = System.Drawing.Color.White;
            this.ctlQGivingTotal.Location = new System.Drawing.Point(4, 441);
            this.ctlQGivingTotal.Name = "ctlQGivingTotal";
            this.ctlQGivingTotal.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGivingTotal.QuestionID = 0;
            this.ctlQGivingTotal.Size = new System.Drawing.Size(1047, 29);
            this.ctlQGivingTotal.TabIndex = 12;
            // 
            // ctlQGiving4List
            // 
            this.ctlQGiving4List.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlQGiving4List.BackColor = System.Drawing.Color.White;
            this.ctlQGiving4List.ListContentType = 0;
            this.ctlQGiving4List.ListItemCaption = null;
            this.ctlQGiving4List.Location = new System.Drawing.Point(360, 325);
            this.ctlQGiving4List.Name = "ctlQGiving4List";
            this.ctlQGiving4List.Size = new System.Drawing.Size(333, 80);
            this.ctlQGiving4List.TabIndex = 10;
            // 
            // ctlQGiving4
            // 
            this.ctlQGiving4.BackColor = System.Drawing.Color.White;
            this.ctlQGiving4.Location = new System.Drawing.Point(4, 324);
            this.ctlQGiving4.Name = "ctlQGiving4";
            this.ctlQGiving4.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGiving4.QuestionID = 0;
            this.ctlQGiving4.Size = new System.Drawing.Size(1047, 32);
            this.ctlQGiving4.TabIndex = 9;
            // 
            // ctlQGiving3List
            // 
            this.ctlQGiving3List.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlQGiving3List.BackColor = System.Drawing.Color.White;
            this.ctlQGiving3List.ListContentType = 0;
            this.ctlQGiving3List.ListItemCaption = null;
            this.ctlQGiving3List.Location = new System.Drawing.Point(360, 220);
            this.ctlQGiving3List.Name = "ctlQGiving3List";
            this.ctlQGiving3List.Size = new System.Drawing.Size(333, 80);
            this.ctlQGiving3List.TabIndex = 7;
            // 
            // ctlQGiving3
            // 
            this.ctlQGiving3.BackColor = System.Drawing.Color.White;
            this.ctlQGiving3.Location = new System.Drawing.Point(4, 219);
            this.ctlQGiving3.Name = "ctlQGiving3";
            this.ctlQGiving3.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGiving3.QuestionID = 0;
            this.ctlQGiving3.Size = new System.Drawing.Size(1047, 32);
            this.ctlQGiving3.TabIndex = 6;
            // 
            // ctlQGiving2List
            // 
            this.ctlQGiving2List.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlQGiving2List.BackColor = System.Drawing.Color.White;
            this.ctlQGiving2List.ListContentType = 0;
            this.ctlQGiving2List.ListItemCaption = null;
            this.ctlQGiving2List.Location = new System.Drawing.Point(360, 115);
            this.ctlQGiving2List.Name = "ctlQGiving2List";
            this.ctlQGiving2List.Size = new System.Drawing.Size(333, 80);
            this.ctlQGiving2List.TabIndex = 4;
            // 
            // ctlQGiving2
            // 
            this.ctlQGiving2.BackColor = System.Drawing.Color.White;
            this.ctlQGiving2.Location = new System.Drawing.Point(4, 114);
            this.ctlQGiving2.Name = "ctlQGiving2";
            this.ctlQGiving2.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGiving2.QuestionID = 0;
            this.ctlQGiving2.Size = new System.Drawing.Size(1047, 32);
            this.ctlQGiving2.TabIndex = 3;
            // 
            // ctlQGiving1List
            // 
            this.ctlQGiving1List.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlQGiving1List.BackColor = System.Drawing.Color.White;
            this.ctlQGiving1List.ListContentType = 0;
            this.ctlQGiving1List.ListItemCaption = null;
            this.ctlQGiving1List.Location = new System.Drawing.Point(360, 10);
            this.ctlQGiving1List.Name = "ctlQGiving1List";
            this.ctlQGiving1List.Size = new System.Drawing.Size(333, 80);
            this.ctlQGiving1List.TabIndex = 1;
            this.ctlQGiving1List.Load += new System.EventHandler(this.ctlQGiving1List_Load);
            // 
            // ctlQGiving1
            // 
            this.ctlQGiving1.BackColor = System.Drawing.Color.White;
            this.ctlQGiving1.Location = new System.Drawing.Point(4, 9);
            this.ctlQGiving1.Name = "ctlQGiving1";
            this.ctlQGiving1.Padding = new System.Windows.Forms.Padding(2);
            this.ctlQGiving1.QuestionID = 0;
            this.ctlQGiving1.Size = new System.Drawing.Size(1047, 32);
            this.ctlQGiving1.TabIndex = 0;
            // 
            // frmR_DenominationWELS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(948, 621);
            this.Controls.Add(this.tabDenom);
            this.Controls.Add(this.pnlCommands);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(964, 660);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(964, 660);
            this.Name = "frmR_DenominationWELS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WELS Annual Report Assistant";
            this.Load += new System.EventHandler(this.frmR_DenominationMaster_Load);
            this.pnlCommands.ResumeLayout(false);
            this.tabDenom.ResumeLayout(false);
            this.pgChurchInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updnYearOrganized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnAgeCutoffForChildren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportingYear)).EndInit();
            this.pgMembership.ResumeLayout(false);
            this.pgAttendance.ResumeLayout(false);
            this.pgGiving.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCommands;
        private System.Windows.Forms.TabControl tabDenom;
        private System.Windows.Forms.TabPage pgChurchInfo;
        private System.Windows.Forms.TabPage pgMembership;
        private System.Windows.Forms.Label lblChurchIDInDenomination;
        private System.Windows.Forms.Label lblChurchDenomination;
        private System.Windows.Forms.Label lblChurchDenominationInfo;
        private System.Windows.Forms.Label lblChurchWebsite;
        private System.Windows.Forms.Label lblChurchEmailAddress;
        private System.Windows.Forms.Label lblChurchPhoneNumber;
        private System.Windows.Forms.Label lblChurchCityStateZipCountry;
        private System.Windows.Forms.Label lblChurchAddress;
        private System.Windows.Forms.Label lblChurchName;
        private System.Windows.Forms.Label lblChurchInfoHeading;
        private System.Windows.Forms.NumericUpDown updnReportingYear;
        private System.Windows.Forms.Label lblAgeCutoffForChildren;
        private System.Windows.Forms.NumericUpDown updnAgeCutoffForChildren;
        private System.Windows.Forms.Label lblReportingYear;
        private System.Windows.Forms.Label lblYearOrganized;
        private System.Windows.Forms.NumericUpDown updnYearOrganized;
        private System.Windows.Forms.TabPage pgAttendance;
        private System.Windows.Forms.TabPage pgGiving;
        private CtlSSButton btnPrint;
        private CtlSSButton btnSaveAndCalculate;
        private CtlSSButton btnClose;
        private CtlSSDenomQuestion ctlQBaptizedMembership;
        private System.Windows.Forms.Label lblChurchFederalTaxID;
        private CtlSSDenomQuestion ctlQLoss;
        private CtlSSDenomQuestion ctlQGain;
        private CtlSSDenomQuestion ctlQBaptisms;
        private CtlSSDenomQuestion ctlQCommunicantMembershipEOLY;
        private CtlSSDenomSubQuestion ctlQBaptismsError;
        private CtlSSDenomSubQuestion ctlQBaptismsAdult;
        private CtlSSDenomSubQuestion ctlQBaptismsChildren;
        private CtlSSDenomSubQuestion ctlQGainOther;
        private CtlSSDenomSubQuestion ctlQGainTransferIn;
        private CtlSSDenomSubQuestion ctlQGainProfessionOfFaith;
        private CtlSSDenomSubQuestion ctlQGainConfirmAdult;
        private CtlSSDenomSubQuestion ctlQGainConfirmChildren;
        private CtlSSDenomSubQuestion ctlQLossOther;
        private CtlSSDenomSubQuestion ctlQLossOtherChristianChurch;
        private CtlSSDenomSubQuestion ctlQLossTransferOut;
        private CtlSSDenomSubQuestion ctlQLossDeath;
        private CtlSSDenomSelectionBoxBasic ctlQAvgWeeklyAttList;
        private CtlSSDenomQuestion ctlQAvgWeeklyAtt;
        private CtlSSDenomQuestion ctlQElementaryTeachersMale;
        private CtlSSDenomQuestion ctlQElementaryTeachersFemale;
        private CtlSSDenomQuestion ctlQVBSTeachers;
        private CtlSSDenomSelectionBoxBasic ctlQVBSAttendanceList;
        private CtlSSDenomQuestion ctlQVBSAttendance;
        private CtlSSDenomQuestion ctlQTeachersSundaySchool;
        private CtlSSDenomSelectionBoxBasic ctlQAttAdultBibleClassList;
        private CtlSSDenomQuestion ctlQAttAdultBibleClass;
        private CtlSSDenomSelectionBoxBasic ctlQAttTeenBibleClassList;
        private CtlSSDenomQuestion ctlQAttTeenBibleClass;
        private CtlSSDenomSelectionBoxBasic ctlQAttSundaySchoolList;
        private CtlSSDenomQuestion ctlQAttSundaySchool;
        private CtlSSDenomQuestion ctlQMembersInWELSLutheranHS;
        private CtlSSDenomQuestion ctlQMembersInWELSMinisterialEd;
        private CtlSSDenomQuestion ctlQGivingTotalAvg;
        private CtlSSDenomQuestion ctlQGivingTotal;
        private CtlSSDenomSelectionBoxBasic ctlQGiving4List;
        private CtlSSDenomQuestion ctlQGiving4;
        private CtlSSDenomQuestion ctlQGiving4Avg;
        private CtlSSDenomSelectionBoxBasic ctlQGiving3List;
        private CtlSSDenomQuestion ctlQGiving3;
        private CtlSSDenomQuestion ctlQGiving3Avg;
        private CtlSSDenomSelectionBoxBasic ctlQGiving2List;
        private CtlSSDenomQuestion ctlQGiving2;
        private CtlSSDenomQuestion ctlQGiving2Avg;
        private CtlSSDenomSelectionBoxBasic ctlQGiving1List;
        private CtlSSDenomQuestion ctlQGiving1;
        private CtlSSDenomQuestion ctlQGiving1Avg;
        private CtlSSDenomQuestion ctlQCommunicantsEndOfTY;
    }
}
