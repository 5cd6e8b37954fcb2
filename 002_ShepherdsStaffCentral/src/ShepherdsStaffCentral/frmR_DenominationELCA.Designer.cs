namespace ShepherdsStaffCentral
{
    partial class frmR_DenominationELCA
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmR_DenominationELCA));
            pnlCommands = new System.Windows.Forms.Panel();
            btnSaveAndCalculate = new CtlSSButton();
            btnPrint = new CtlSSButton();
            btnClose = new CtlSSButton();
            tabDenom = new System.Windows.Forms.TabControl();
            pgChurchInfo = new System.Windows.Forms.TabPage();
            updnReportingYear = new System.Windows.Forms.NumericUpDown();
            ctlSSDenomSelectionBox_lstEvent1 = new ctlSSDenomSelectionBox();
            lblReportingYear = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            ctlSSTextBox_txtLiturgy4 = new CtlSSTextBox();
            ctlSSTextBox_txtLiturgy3 = new CtlSSTextBox();
            ctlSSTextBox_txtLiturgy2 = new CtlSSTextBox();
            ctlSSTextBox_txtLiturgy1 = new CtlSSTextBox();
            label11 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            ctlSSTextBox_txtFax = new CtlSSTextBox();
            label4 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lblEndingMonth = new System.Windows.Forms.Label();
            cboEndingMonth = new System.Windows.Forms.ComboBox();
            lblYearOrganized = new System.Windows.Forms.Label();
            updnYearOrganized = new System.Windows.Forms.NumericUpDown();
            lblAgeCutoffForChildren = new System.Windows.Forms.Label();
            updnAgeCutoffForChildren = new System.Windows.Forms.NumericUpDown();
            lblChurchIDInDenomination = new System.Windows.Forms.Label();
            lblChurchDenomination = new System.Windows.Forms.Label();
            lblChurchDenominationInfo = new System.Windows.Forms.Label();
            lblChurchWebsite = new System.Windows.Forms.Label();
            lblChurchEmailAddress = new System.Windows.Forms.Label();
            lblChurchPhoneNumber = new System.Windows.Forms.Label();
            lblChurchCityStateZipCountry = new System.Windows.Forms.Label();
            lblChurchAddress = new System.Windows.Forms.Label();
            lblChurchName = new System.Windows.Forms.Label();
            lblChurchInfoHeading = new System.Windows.Forms.Label();
            pgMembership = new System.Windows.Forms.TabPage();
            ctlSSDenomQuestion_txt08 = new CtlSSDenomQuestion();
            ctlSSDenomQuestion_txt07 = new CtlSSDenomQuestion();
            ctlSSDenomQuestion_txt06 = new CtlSSDenomQuestion();
            ctlSSDenomQuestion_txt05 = new CtlSSDenomQuestion();
            ctlSSDenomQuestion_txt04 = new CtlSSDenomQuestion();
            ctlSSDenomQuestion_txt03Total = new CtlSSDenomQuestion();
            ctlSSDenomSubQuestion_txt03c = new CtlSSDenomSubQuestion();
            ctlSSDenomSubQuestion_txt03b = new CtlSSDenomSubQuestion();
            ctlSSDenomSubQuestion_txt03a = new CtlSSDenomSubQuestion();
            ctlSSDenomSubQuestion_txt02e = new CtlSSDenomSubQuestion();
            ctlSSDenomSubQuestion_txt02d = new CtlSSDenomSubQuestion();
            ctlSSDenomSubQuestion_txt02c = new CtlSSDenomSubQuestion();
            ctlSSDenomSubQuestion_txt02b = new CtlSSDenomSubQuestion();
            ctlSSDenomSubQuestion_txt02a = new CtlSSDenomSubQuestion();
            ctlSSDenomQuestion_txt01 = new CtlSSDenomQuestion();
            ctlSSDenomQuestion_txt02Total = new CtlSSDenomQuestion();
            pgAttendance = new System.Windows.Forms.TabPage();
            ctlSSDenomSelectionBox_lstConfirmationSSNonMembers = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lstConfirmationSSMembers = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lstAST1 = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lstWeekdaySSNonMembers = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lstWeekdaySSMembers = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lstAST2 = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lstSSNonMembers = new ctlSSDenomSelectionBox();
            ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade = new CtlSSDenomQuestion();
            ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade = new CtlSSDenomQuestion();
            ctlSSDenomQuestionLabelSundaySchoolEnrollment = new CtlSSDenomQuestion();
            label5 = new System.Windows.Forms.Label();
            lbl05Weekends = new System.Windows.Forms.Label();
            ctlSSDenomQuestion_AverageVisitor = new CtlSSDenomQuestion();
            ctlSSDenomQuestion1_AverageNonVisitor = new CtlSSDenomQuestion();
            ctlSSDenomQuestion_VacationBibleSchool = new CtlSSDenomQuestion();
            ctlSSDenomQuestion_AverageWeekendAttendance = new CtlSSDenomQuestion();
            ctlSSDenomSelectionBox_lstSSMembers = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lstEvent2 = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lstEvent1_changename = new ctlSSDenomSelectionBox();
            pgFinancials1 = new System.Windows.Forms.TabPage();
            ctlSSDenomSelectionBox_lst09c = new ctlSSDenomSelectionBox();
            ctlSSDenomQuestion_txt09 = new CtlSSDenomQuestion();
            ctlSSDenomSelectionBox_lst10 = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst09e = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst09d = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst09b = new ctlSSDenomSelectionBox();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            ctlSSDenomSelectionBox_lst09a = new ctlSSDenomSelectionBox();
            pgFinancials2 = new System.Windows.Forms.TabPage();
            ctlSSDenomSelectionBox_lst11c = new ctlSSDenomSelectionBox();
            ctlSSDenomQuestion_txt11 = new CtlSSDenomQuestion();
            ctlSSDenomSelectionBox_lst11f = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11e = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11d = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11b = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11a = new ctlSSDenomSelectionBox();
            pgFinancials3 = new System.Windows.Forms.TabPage();
            ctlSSDenomSelectionBox_lst11i = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11h = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11g3 = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11g6 = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11g5 = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11g4 = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11g2 = new ctlSSDenomSelectionBox();
            ctlSSDenomSelectionBox_lst11g1 = new ctlSSDenomSelectionBox();
            pnlCommands.SuspendLayout();
            tabDenom.SuspendLayout();
            pgChurchInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)updnReportingYear).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)updnYearOrganized).BeginInit();
            ((System.ComponentModel.ISupportInitialize)updnAgeCutoffForChildren).BeginInit();
            pgMembership.SuspendLayout();
            pgAttendance.SuspendLayout();
            pgFinancials1.SuspendLayout();
            pgFinancials2.SuspendLayout();
            pgFinancials3.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCommands
            // 
            pnlCommands.BackColor = System.Drawing.Color.White;
            pnlCommands.Controls.Add(btnSaveAndCalculate);
            pnlCommands.Controls.Add(btnPrint);
            pnlCommands.Controls.Add(btnClose);
            resources.ApplyResources(pnlCommands, "pnlCommands");
            pnlCommands.Name = "pnlCommands";
            // 
            // btnSaveAndCalculate
            // 
            btnSaveAndCalculate.AlternateImage = null;
            btnSaveAndCalculate.BackColor = System.Drawing.Color.Transparent;
            btnSaveAndCalculate.DefaultBorderColor = System.Drawing.Color.White;
            btnSaveAndCalculate.DisplayFocusCues = false;
            resources.ApplyResources(btnSaveAndCalculate, "btnSaveAndCalculate");
            btnSaveAndCalculate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnSaveAndCalculate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnSaveAndCalculate.Name = "btnSaveAndCalculate";
            btnSaveAndCalculate.OriginalImage = null;
            btnSaveAndCalculate.UseMouseOverBackColorAsSet = false;
            btnSaveAndCalculate.UseVisualStyleBackColor = false;
            btnSaveAndCalculate.Click += new System.EventHandler(btnSaveAndCalculate_Click);
            // 
            // btnPrint
            // 
            btnPrint.AlternateImage = null;
            btnPrint.BackColor = System.Drawing.Color.Transparent;
            btnPrint.DefaultBorderColor = System.Drawing.Color.White;
            btnPrint.DisplayFocusCues = false;
            resources.ApplyResources(btnPrint, "btnPrint");
            btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnPrint.Name = "btnPrint";
            btnPrint.OriginalImage = null;
            btnPrint.UseMouseOverBackColorAsSet = false;
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // btnClose
            // 
            btnClose.AlternateImage = null;
            btnClose.BackColor = System.Drawing.Color.RosyBrown;
            btnClose.DefaultBorderColor = System.Drawing.Color.White;
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.DisplayFocusCues = false;
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnClose.Name = "btnClose";
            btnClose.OriginalImage = null;
            btnClose.UseMouseOverBackColorAsSet = false;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // tabDenom
            // 
            tabDenom.Controls.Add(pgChurchInfo);
            tabDenom.Controls.Add(pgMembership);
            tabDenom.Controls.Add(pgAttendance);
            tabDenom.Controls.Add(pgFinancials1);
            tabDenom.Controls.Add(pgFinancials2);
            tabDenom.Controls.Add(pgFinancials3);
            resources.ApplyResources(tabDenom, "tabDenom");
            tabDenom.Name = "tabDenom";
            tabDenom.SelectedIndex = 0;
            // 
            // pgChurchInfo
            // 
            pgChurchInfo.Controls.Add(updnReportingYear);
            pgChurchInfo.Controls.Add(ctlSSDenomSelectionBox_lstEvent1);
            pgChurchInfo.Controls.Add(lblReportingYear);
            pgChurchInfo.Controls.Add(groupBox2);
            pgChurchInfo.Controls.Add(ctlSSTextBox_txtFax);
            pgChurchInfo.Controls.Add(label4);
            pgChurchInfo.Controls.Add(groupBox1);
            pgChurchInfo.Controls.Add(lblEndingMonth);
            pgChurchInfo.Controls.Add(cboEndingMonth);
            pgChurchInfo.Controls.Add(lblYearOrganized);
            pgChurchInfo.Controls.Add(updnYearOrganized);
            pgChurchInfo.Controls.Add(lblAgeCutoffForChildren);
            pgChurchInfo.Controls.Add(updnAgeCutoffForChildren);
            pgChurchInfo.Controls.Add(lblChurchIDInDenomination);
            pgChurchInfo.Controls.Add(lblChurchDenomination);
            pgChurchInfo.Controls.Add(lblChurchDenominationInfo);
            pgChurchInfo.Controls.Add(lblChurchWebsite);
            pgChurchInfo.Controls.Add(lblChurchEmailAddress);
            pgChurchInfo.Controls.Add(lblChurchPhoneNumber);
            pgChurchInfo.Controls.Add(lblChurchCityStateZipCountry);
            pgChurchInfo.Controls.Add(lblChurchAddress);
            pgChurchInfo.Controls.Add(lblChurchName);
            pgChurchInfo.Controls.Add(lblChurchInfoHeading);
            resources.ApplyResources(pgChurchInfo, "pgChurchInfo");
            pgChurchInfo.Name = "pgChurchInfo";
            pgChurchInfo.UseVisualStyleBackColor = true;
            // 
            // updnReportingYear
            // 
            resources.ApplyResources(updnReportingYear, "updnReportingYear");
            updnReportingYear.Maximum = new decimal(new int[] { 2050, 0, 0, 0 });
            updnReportingYear.Minimum = new decimal(new int[] { 1980, 0, 0, 0 });
            updnReportingYear.Name = "updnReportingYear";
            updnReportingYear.ReadOnly = true;
            updnReportingYear.Value = new decimal(new int[] { 1980, 0, 0, 0 });
            updnReportingYear.ValueChanged += new System.EventHandler(updnReportingYear_ValueChanged);
            // 
            // ctlSSDenomSelectionBox_lstEvent1
            // 
            ctlSSDenomSelectionBox_lstEvent1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstEvent1, "ctlSSDenomSelectionBox_lstEvent1");
            ctlSSDenomSelectionBox_lstEvent1.Name = "ctlSSDenomSelectionBox_lstEvent1";
            // 
            // lblReportingYear
            // 
            resources.ApplyResources(lblReportingYear, "lblReportingYear");
            lblReportingYear.Name = "lblReportingYear";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(ctlSSTextBox_txtLiturgy4);
            groupBox2.Controls.Add(ctlSSTextBox_txtLiturgy3);
            groupBox2.Controls.Add(ctlSSTextBox_txtLiturgy2);
            groupBox2.Controls.Add(ctlSSTextBox_txtLiturgy1);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(label9);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // ctlSSTextBox_txtLiturgy4
            // 
            resources.ApplyResources(ctlSSTextBox_txtLiturgy4, "ctlSSTextBox_txtLiturgy4");
            ctlSSTextBox_txtLiturgy4.Name = "ctlSSTextBox_txtLiturgy4";
            ctlSSTextBox_txtLiturgy4.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // ctlSSTextBox_txtLiturgy3
            // 
            resources.ApplyResources(ctlSSTextBox_txtLiturgy3, "ctlSSTextBox_txtLiturgy3");
            ctlSSTextBox_txtLiturgy3.Name = "ctlSSTextBox_txtLiturgy3";
            ctlSSTextBox_txtLiturgy3.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // ctlSSTextBox_txtLiturgy2
            // 
            resources.ApplyResources(ctlSSTextBox_txtLiturgy2, "ctlSSTextBox_txtLiturgy2");
            ctlSSTextBox_txtLiturgy2.Name = "ctlSSTextBox_txtLiturgy2";
            ctlSSTextBox_txtLiturgy2.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // ctlSSTextBox_txtLiturgy1
            // 
            resources.ApplyResources(ctlSSTextBox_txtLiturgy1, "ctlSSTextBox_txtLiturgy1");
            ctlSSTextBox_txtLiturgy1.Name = "ctlSSTextBox_txtLiturgy1";
            ctlSSTextBox_txtLiturgy1.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // ctlSSTextBox_txtFax
            // 
            resources.ApplyResources(ctlSSTextBox_txtFax, "ctlSSTextBox_txtFax");
            ctlSSTextBox_txtFax.Name = "ctlSSTextBox_txtFax";
            ctlSSTextBox_txtFax.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // lblEndingMonth
            // 
            resources.ApplyResources(lblEndingMonth, "lblEndingMonth");
            lblEndingMonth.Name = "lblEndingMonth";
            // 
            // cboEndingMonth
            // 
            cboEndingMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboEndingMonth.FormattingEnabled = true;
            resources.ApplyResources(cboEndingMonth, "cboEndingMonth");
            cboEndingMonth.Name = "cboEndingMonth";
            // 
            // lblYearOrganized
            // 
            resources.ApplyResources(lblYearOrganized, "lblYearOrganized");
            lblYearOrganized.Name = "lblYearOrganized";
            // 
            // updnYearOrganized
            // 
            resources.ApplyResources(updnYearOrganized, "updnYearOrganized");
            updnYearOrganized.Maximum = new decimal(new int[] { 2050, 0, 0, 0 });
            updnYearOrganized.Minimum = new decimal(new int[] { 1600, 0, 0, 0 });
            updnYearOrganized.Name = "updnYearOrganized";
            updnYearOrganized.ReadOnly = true;
            updnYearOrganized.Value = new decimal(new int[] { 1980, 0, 0, 0 });
            // 
            // lblAgeCutoffForChildren
            // 
            resources.ApplyResources(lblAgeCutoffForChildren, "lblAgeCutoffForChildren");
            lblAgeCutoffForChildren.Name = "lblAgeCutoffForChildren";
            // 
            // updnAgeCutoffForChildren
            // 
            resources.ApplyResources(updnAgeCutoffForChildren, "updnAgeCutoffForChildren");
            updnAgeCutoffForChildren.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            updnAgeCutoffForChildren.Minimum = new decimal(new int[] { 14, 0, 0, 0 });
            updnAgeCutoffForChildren.Name = "updnAgeCutoffForChildren";
            updnAgeCutoffForChildren.ReadOnly = true;
            updnAgeCutoffForChildren.Value = new decimal(new int[] { 17, 0, 0, 0 });
            // 
            // lblChurchIDInDenomination
            // 
            lblChurchIDInDenomination.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(lblChurchIDInDenomination, "lblChurchIDInDenomination");
            lblChurchIDInDenomination.Name = "lblChurchIDInDenomination";
            // 
            // lblChurchDenomination
            // 
            lblChurchDenomination.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(lblChurchDenomination, "lblChurchDenomination");
            lblChurchDenomination.Name = "lblChurchDenomination";
            // 
            // lblChurchDenominationInfo
            // 
            resources.ApplyResources(lblChurchDenominationInfo, "lblChurchDenominationInfo");
            lblChurchDenominationInfo.Name = "lblChurchDenominationInfo";
            // 
            // lblChurchWebsite
            // 
            lblChurchWebsite.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(lblChurchWebsite, "lblChurchWebsite");
            lblChurchWebsite.Name = "lblChurchWebsite";
            // 
            // lblChurchEmailAddress
            // 
            lblChurchEmailAddress.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(lblChurchEmailAddress, "lblChurchEmailAddress");
            lblChurchEmailAddress.Name = "lblChurchEmailAddress";
            // 
            // lblChurchPhoneNumber
            // 
            lblChurchPhoneNumber.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(lblChurchPhoneNumber, "lblChurchPhoneNumber");
            lblChurchPhoneNumber.Name = "lblChurchPhoneNumber";
            // 
            // lblChurchCityStateZipCountry
            // 
            lblChurchCityStateZipCountry.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(lblChurchCityStateZipCountry, "lblChurchCityStateZipCountry");
            lblChurchCityStateZipCountry.Name = "lblChurchCityStateZipCountry";
            // 
            // lblChurchAddress
            // 
            lblChurchAddress.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(lblChurchAddress, "lblChurchAddress");
            lblChurchAddress.Name = "lblChurchAddress";
            // 
            // lblChurchName
            // 
            lblChurchName.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(lblChurchName, "lblChurchName");
            lblChurchName.Name = "lblChurchName";
            // 
            // lblChurchInfoHeading
            // 
            resources.ApplyResources(lblChurchInfoHeading, "lblChurchInfoHeading");
            lblChurchInfoHeading.Name = "lblChurchInfoHeading";
            // 
            // pgMembership
            // 
            pgMembership.Controls.Add(ctlSSDenomQuestion_txt08);
            pgMembership.Controls.Add(ctlSSDenomQuestion_txt07);
            pgMembership.Controls.Add(ctlSSDenomQuestion_txt06);
            pgMembership.Controls.Add(ctlSSDenomQuestion_txt05);
            pgMembership.Controls.Add(ctlSSDenomQuestion_txt04);
            pgMembership.Controls.Add(ctlSSDenomQuestion_txt03Total);
            pgMembership.Controls.Add(ctlSSDenomSubQuestion_txt03c);
            pgMembership.Controls.Add(ctlSSDenomSubQuestion_txt03b);
            pgMembership.Controls.Add(ctlSSDenomSubQuestion_txt03a);
            pgMembership.Controls.Add(ctlSSDenomSubQuestion_txt02e);
            pgMembership.Controls.Add(ctlSSDenomSubQuestion_txt02d);
            pgMembership.Controls.Add(ctlSSDenomSubQuestion_txt02c);
            pgMembership.Controls.Add(ctlSSDenomSubQuestion_txt02b);
            pgMembership.Controls.Add(ctlSSDenomSubQuestion_txt02a);
            pgMembership.Controls.Add(ctlSSDenomQuestion_txt01);
            pgMembership.Controls.Add(ctlSSDenomQuestion_txt02Total);
            resources.ApplyResources(pgMembership, "pgMembership");
            pgMembership.Name = "pgMembership";
            pgMembership.UseVisualStyleBackColor = true;
            // 
            // ctlSSDenomQuestion_txt08
            // 
            ctlSSDenomQuestion_txt08.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_txt08, "ctlSSDenomQuestion_txt08");
            ctlSSDenomQuestion_txt08.Name = "ctlSSDenomQuestion_txt08";
            ctlSSDenomQuestion_txt08.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_txt07
            // 
            ctlSSDenomQuestion_txt07.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_txt07, "ctlSSDenomQuestion_txt07");
            ctlSSDenomQuestion_txt07.Name = "ctlSSDenomQuestion_txt07";
            ctlSSDenomQuestion_txt07.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_txt06
            // 
            ctlSSDenomQuestion_txt06.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_txt06, "ctlSSDenomQuestion_txt06");
            ctlSSDenomQuestion_txt06.Name = "ctlSSDenomQuestion_txt06";
            ctlSSDenomQuestion_txt06.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_txt05
            // 
            ctlSSDenomQuestion_txt05.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_txt05, "ctlSSDenomQuestion_txt05");
            ctlSSDenomQuestion_txt05.Name = "ctlSSDenomQuestion_txt05";
            ctlSSDenomQuestion_txt05.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_txt04
            // 
            ctlSSDenomQuestion_txt04.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_txt04, "ctlSSDenomQuestion_txt04");
            ctlSSDenomQuestion_txt04.Name = "ctlSSDenomQuestion_txt04";
            ctlSSDenomQuestion_txt04.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_txt03Total
            // 
            ctlSSDenomQuestion_txt03Total.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_txt03Total, "ctlSSDenomQuestion_txt03Total");
            ctlSSDenomQuestion_txt03Total.Name = "ctlSSDenomQuestion_txt03Total";
            ctlSSDenomQuestion_txt03Total.QuestionID = 0;
            // 
            // ctlSSDenomSubQuestion_txt03c
            // 
            ctlSSDenomSubQuestion_txt03c.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSubQuestion_txt03c, "ctlSSDenomSubQuestion_txt03c");
            ctlSSDenomSubQuestion_txt03c.Name = "ctlSSDenomSubQuestion_txt03c";
            // 
            // ctlSSDenomSubQuestion_txt03b
            // 
            ctlSSDenomSubQuestion_txt03b.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSubQuestion_txt03b, "ctlSSDenomSubQuestion_txt03b");
            ctlSSDenomSubQuestion_txt03b.Name = "ctlSSDenomSubQuestion_txt03b";
            // 
            // ctlSSDenomSubQuestion_txt03a
            // 
            ctlSSDenomSubQuestion_txt03a.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSubQuestion_txt03a, "ctlSSDenomSubQuestion_txt03a");
            ctlSSDenomSubQuestion_txt03a.Name = "ctlSSDenomSubQuestion_txt03a";
            // 
            // ctlSSDenomSubQuestion_txt02e
            // 
            ctlSSDenomSubQuestion_txt02e.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSubQuestion_txt02e, "ctlSSDenomSubQuestion_txt02e");
            ctlSSDenomSubQuestion_txt02e.Name = "ctlSSDenomSubQuestion_txt02e";
            // 
            // ctlSSDenomSubQuestion_txt02d
            // 
            ctlSSDenomSubQuestion_txt02d.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSubQuestion_txt02d, "ctlSSDenomSubQuestion_txt02d");
            ctlSSDenomSubQuestion_txt02d.Name = "ctlSSDenomSubQuestion_txt02d";
            // 
            // ctlSSDenomSubQuestion_txt02c
            // 
            ctlSSDenomSubQuestion_txt02c.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSubQuestion_txt02c, "ctlSSDenomSubQuestion_txt02c");
            ctlSSDenomSubQuestion_txt02c.Name = "ctlSSDenomSubQuestion_txt02c";
            // 
            // ctlSSDenomSubQuestion_txt02b
            // 
            ctlSSDenomSubQuestion_txt02b.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSubQuestion_txt02b, "ctlSSDenomSubQuestion_txt02b");
            ctlSSDenomSubQuestion_txt02b.Name = "ctlSSDenomSubQuestion_txt02b";
            // 
            // ctlSSDenomSubQuestion_txt02a
            // 
            ctlSSDenomSubQuestion_txt02a.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSubQuestion_txt02a, "ctlSSDenomSubQuestion_txt02a");
            ctlSSDenomSubQuestion_txt02a.Name = "ctlSSDenomSubQuestion_txt02a";
            // 
            // ctlSSDenomQuestion_txt01
            // 
            ctlSSDenomQuestion_txt01.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_txt01, "ctlSSDenomQuestion_txt01");
            ctlSSDenomQuestion_txt01.Name = "ctlSSDenomQuestion_txt01";
            ctlSSDenomQuestion_txt01.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_txt02Total
            // 
            ctlSSDenomQuestion_txt02Total.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_txt02Total, "ctlSSDenomQuestion_txt02Total");
            ctlSSDenomQuestion_txt02Total.Name = "ctlSSDenomQuestion_txt02Total";
            ctlSSDenomQuestion_txt02Total.QuestionID = 0;
            // 
            // pgAttendance
            // 
            pgAttendance.BackColor = System.Drawing.Color.White;
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstConfirmationSSNonMembers);
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstConfirmationSSMembers);
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstAST1);
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstWeekdaySSNonMembers);
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstWeekdaySSMembers);
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstAST2);
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstSSNonMembers);
            pgAttendance.Controls.Add(ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade);
            pgAttendance.Controls.Add(ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade);
            pgAttendance.Controls.Add(ctlSSDenomQuestionLabelSundaySchoolEnrollment);
            pgAttendance.Controls.Add(label5);
            pgAttendance.Controls.Add(lbl05Weekends);
            pgAttendance.Controls.Add(ctlSSDenomQuestion_AverageVisitor);
            pgAttendance.Controls.Add(ctlSSDenomQuestion1_AverageNonVisitor);
            pgAttendance.Controls.Add(ctlSSDenomQuestion_VacationBibleSchool);
            pgAttendance.Controls.Add(ctlSSDenomQuestion_AverageWeekendAttendance);
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstSSMembers);
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstEvent2);
            pgAttendance.Controls.Add(ctlSSDenomSelectionBox_lstEvent1_changename);
            resources.ApplyResources(pgAttendance, "pgAttendance");
            pgAttendance.Name = "pgAttendance";
            // 
            // ctlSSDenomSelectionBox_lstConfirmationSSNonMembers
            // 
            ctlSSDenomSelectionBox_lstConfirmationSSNonMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstConfirmationSSNonMembers, "ctlSSDenomSelectionBox_lstConfirmationSSNonMembers");
            ctlSSDenomSelectionBox_lstConfirmationSSNonMembers.Name = "ctlSSDenomSelectionBox_lstConfirmationSSNonMembers";
            // 
            // ctlSSDenomSelectionBox_lstConfirmationSSMembers
            // 
            ctlSSDenomSelectionBox_lstConfirmationSSMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstConfirmationSSMembers, "ctlSSDenomSelectionBox_lstConfirmationSSMembers");
            ctlSSDenomSelectionBox_lstConfirmationSSMembers.Name = "ctlSSDenomSelectionBox_lstConfirmationSSMembers";
            // 
            // ctlSSDenomSelectionBox_lstAST1
            // 
            ctlSSDenomSelectionBox_lstAST1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstAST1, "ctlSSDenomSelectionBox_lstAST1");
            ctlSSDenomSelectionBox_lstAST1.Name = "ctlSSDenomSelectionBox_lstAST1";
            // 
            // ctlSSDenomSelectionBox_lstWeekdaySSNonMembers
            // 
            ctlSSDenomSelectionBox_lstWeekdaySSNonMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstWeekdaySSNonMembers, "ctlSSDenomSelectionBox_lstWeekdaySSNonMembers");
            ctlSSDenomSelectionBox_lstWeekdaySSNonMembers.Name = "ctlSSDenomSelectionBox_lstWeekdaySSNonMembers";
            // 
            // ctlSSDenomSelectionBox_lstWeekdaySSMembers
            // 
            ctlSSDenomSelectionBox_lstWeekdaySSMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstWeekdaySSMembers, "ctlSSDenomSelectionBox_lstWeekdaySSMembers");
            ctlSSDenomSelectionBox_lstWeekdaySSMembers.Name = "ctlSSDenomSelectionBox_lstWeekdaySSMembers";
            // 
            // ctlSSDenomSelectionBox_lstAST2
            // 
            ctlSSDenomSelectionBox_lstAST2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstAST2, "ctlSSDenomSelectionBox_lstAST2");
            ctlSSDenomSelectionBox_lstAST2.Name = "ctlSSDenomSelectionBox_lstAST2";
            // 
            // ctlSSDenomSelectionBox_lstSSNonMembers
            // 
            ctlSSDenomSelectionBox_lstSSNonMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstSSNonMembers, "ctlSSDenomSelectionBox_lstSSNonMembers");
            ctlSSDenomSelectionBox_lstSSNonMembers.Name = "ctlSSDenomSelectionBox_lstSSNonMembers";
            // 
            // ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade
            // 
            ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade, "ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade");
            ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade.Name = "ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade";
            ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade.QuestionID = 0;
            // 
            // ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade
            // 
            ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade, "ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade");
            ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade.Name = "ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade";
            ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade.QuestionID = 0;
            // 
            // ctlSSDenomQuestionLabelSundaySchoolEnrollment
            // 
            ctlSSDenomQuestionLabelSundaySchoolEnrollment.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestionLabelSundaySchoolEnrollment, "ctlSSDenomQuestionLabelSundaySchoolEnrollment");
            ctlSSDenomQuestionLabelSundaySchoolEnrollment.Name = "ctlSSDenomQuestionLabelSundaySchoolEnrollment";
            ctlSSDenomQuestionLabelSundaySchoolEnrollment.QuestionID = 0;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // lbl05Weekends
            // 
            resources.ApplyResources(lbl05Weekends, "lbl05Weekends");
            lbl05Weekends.Name = "lbl05Weekends";
            // 
            // ctlSSDenomQuestion_AverageVisitor
            // 
            ctlSSDenomQuestion_AverageVisitor.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_AverageVisitor, "ctlSSDenomQuestion_AverageVisitor");
            ctlSSDenomQuestion_AverageVisitor.Name = "ctlSSDenomQuestion_AverageVisitor";
            ctlSSDenomQuestion_AverageVisitor.QuestionID = 0;
            // 
            // ctlSSDenomQuestion1_AverageNonVisitor
            // 
            ctlSSDenomQuestion1_AverageNonVisitor.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion1_AverageNonVisitor, "ctlSSDenomQuestion1_AverageNonVisitor");
            ctlSSDenomQuestion1_AverageNonVisitor.Name = "ctlSSDenomQuestion1_AverageNonVisitor";
            ctlSSDenomQuestion1_AverageNonVisitor.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_VacationBibleSchool
            // 
            ctlSSDenomQuestion_VacationBibleSchool.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_VacationBibleSchool, "ctlSSDenomQuestion_VacationBibleSchool");
            ctlSSDenomQuestion_VacationBibleSchool.Name = "ctlSSDenomQuestion_VacationBibleSchool";
            ctlSSDenomQuestion_VacationBibleSchool.QuestionID = 0;
            // 
            // ctlSSDenomQuestion_AverageWeekendAttendance
            // 
            ctlSSDenomQuestion_AverageWeekendAttendance.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomQuestion_AverageWeekendAttendance, "ctlSSDenomQuestion_AverageWeekendAttendance");
            ctlSSDenomQuestion_AverageWeekendAttendance.Name = "ctlSSDenomQuestion_AverageWeekendAttendance";
            ctlSSDenomQuestion_AverageWeekendAttendance.QuestionID = 0;
            // 
            // ctlSSDenomSelectionBox_lstSSMembers
            // 
            ctlSSDenomSelectionBox_lstSSMembers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstSSMembers, "ctlSSDenomSelectionBox_lstSSMembers");
            ctlSSDenomSelectionBox_lstSSMembers.Name = "ctlSSDenomSelectionBox_lstSSMembers";
            // 
            // ctlSSDenomSelectionBox_lstEvent2
            // 
            ctlSSDenomSelectionBox_lstEvent2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstEvent2, "ctlSSDenomSelectionBox_lstEvent2");
            ctlSSDenomSelectionBox_lstEvent2.Name = "ctlSSDenomSelectionBox_lstEvent2";
            // 
            // ctlSSDenomSelectionBox_lstEvent1_changename
            // 
            ctlSSDenomSelectionBox_lstEvent1_changename.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lstEvent1_changename, "ctlSSDenomSelectionBox_lstEvent1_changename");
            ctlSSDenomSelectionBox_lstEvent1_changename.Name = "ctlSSDenomSelectionBox_lstEvent1_changename";
            // 
            // pgFinancials1
            // 
            pgFinancials1.Controls.Add(ctlSSDenomSelectionBox_lst09c);
            pgFinancials1.Controls.Add(ctlSSDenomQuestion_txt09);
            pgFinancials1.Controls.Add(ctlSSDenomSelectionBox_lst10);
            pgFinancials1.Controls.Add(ctlSSDenomSelectionBox_lst09e);
            pgFinancials1.Controls.Add(ctlSSDenomSelectionBox_lst09d);
            pgFinancials1.Controls.Add(ctlSSDenomSelectionBox_lst09b);
            pgFinancials1.Controls.Add(label7);
            pgFinancials1.Controls.Add(label6);
            pgFinancials1.Controls.Add(ctlSSDenomSelectionBox_lst09a);
            resources.ApplyResources(pgFinancials1, "pgFinancials1");
            pgFinancials1.Name = "pgFinancials1";
            pgFinancials1.UseVisualStyleBackColor = true;
            // 
            // ctlSSDenomSelectionBox_lst09c
            // 
            ctlSSDenomSelectionBox_lst09c.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst09c, "ctlSSDenomSelectionBox_lst09c");
            ctlSSDenomSelectionBox_lst09c.Name = "ctlSSDenomSelectionBox_lst09c";
            // 
            // ctlSSDenomQuestion_txt09
            // 
            resources.ApplyResources(ctlSSDenomQuestion_txt09, "ctlSSDenomQuestion_txt09");
            ctlSSDenomQuestion_txt09.BackColor = System.Drawing.Color.White;
            ctlSSDenomQuestion_txt09.Name = "ctlSSDenomQuestion_txt09";
            ctlSSDenomQuestion_txt09.QuestionID = 0;
            // 
            // ctlSSDenomSelectionBox_lst10
            // 
            ctlSSDenomSelectionBox_lst10.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst10, "ctlSSDenomSelectionBox_lst10");
            ctlSSDenomSelectionBox_lst10.Name = "ctlSSDenomSelectionBox_lst10";
            // 
            // ctlSSDenomSelectionBox_lst09e
            // 
            ctlSSDenomSelectionBox_lst09e.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst09e, "ctlSSDenomSelectionBox_lst09e");
            ctlSSDenomSelectionBox_lst09e.Name = "ctlSSDenomSelectionBox_lst09e";
            // 
            // ctlSSDenomSelectionBox_lst09d
            // 
            ctlSSDenomSelectionBox_lst09d.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst09d, "ctlSSDenomSelectionBox_lst09d");
            ctlSSDenomSelectionBox_lst09d.Name = "ctlSSDenomSelectionBox_lst09d";
            // 
            // ctlSSDenomSelectionBox_lst09b
            // 
            ctlSSDenomSelectionBox_lst09b.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst09b, "ctlSSDenomSelectionBox_lst09b");
            ctlSSDenomSelectionBox_lst09b.Name = "ctlSSDenomSelectionBox_lst09b";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.BackColor = System.Drawing.Color.DeepSkyBlue;
            label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.BackColor = System.Drawing.Color.DeepSkyBlue;
            label6.Name = "label6";
            // 
            // ctlSSDenomSelectionBox_lst09a
            // 
            ctlSSDenomSelectionBox_lst09a.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst09a, "ctlSSDenomSelectionBox_lst09a");
            ctlSSDenomSelectionBox_lst09a.Name = "ctlSSDenomSelectionBox_lst09a";
            // 
            // pgFinancials2
            // 
            pgFinancials2.Controls.Add(ctlSSDenomSelectionBox_lst11c);
            pgFinancials2.Controls.Add(ctlSSDenomQuestion_txt11);
            pgFinancials2.Controls.Add(ctlSSDenomSelectionBox_lst11f);
            pgFinancials2.Controls.Add(ctlSSDenomSelectionBox_lst11e);
            pgFinancials2.Controls.Add(ctlSSDenomSelectionBox_lst11d);
            pgFinancials2.Controls.Add(ctlSSDenomSelectionBox_lst11b);
            pgFinancials2.Controls.Add(ctlSSDenomSelectionBox_lst11a);
            resources.ApplyResources(pgFinancials2, "pgFinancials2");
            pgFinancials2.Name = "pgFinancials2";
            pgFinancials2.UseVisualStyleBackColor = true;
            // 
            // ctlSSDenomSelectionBox_lst11c
            // 
            ctlSSDenomSelectionBox_lst11c.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11c, "ctlSSDenomSelectionBox_lst11c");
            ctlSSDenomSelectionBox_lst11c.Name = "ctlSSDenomSelectionBox_lst11c";
            // 
            // ctlSSDenomQuestion_txt11
            // 
            resources.ApplyResources(ctlSSDenomQuestion_txt11, "ctlSSDenomQuestion_txt11");
            ctlSSDenomQuestion_txt11.BackColor = System.Drawing.Color.White;
            ctlSSDenomQuestion_txt11.Name = "ctlSSDenomQuestion_txt11";
            ctlSSDenomQuestion_txt11.QuestionID = 0;
            // 
            // ctlSSDenomSelectionBox_lst11f
            // 
            ctlSSDenomSelectionBox_lst11f.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11f, "ctlSSDenomSelectionBox_lst11f");
            ctlSSDenomSelectionBox_lst11f.Name = "ctlSSDenomSelectionBox_lst11f";
            // 
            // ctlSSDenomSelectionBox_lst11e
            // 
            ctlSSDenomSelectionBox_lst11e.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11e, "ctlSSDenomSelectionBox_lst11e");
            ctlSSDenomSelectionBox_lst11e.Name = "ctlSSDenomSelectionBox_lst11e";
            // 
            // ctlSSDenomSelectionBox_lst11d
            // 
            ctlSSDenomSelectionBox_lst11d.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11d, "ctlSSDenomSelectionBox_lst11d");
            ctlSSDenomSelectionBox_lst11d.Name = "ctlSSDenomSelectionBox_lst11d";
            // 
            // ctlSSDenomSelectionBox_lst11b
            // 
            ctlSSDenomSelectionBox_lst11b.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11b, "ctlSSDenomSelectionBox_lst11b");
            ctlSSDenomSelectionBox_lst11b.Name = "ctlSSDenomSelectionBox_lst11b";
            // 
            // ctlSSDenomSelectionBox_lst11a
            // 
            ctlSSDenomSelectionBox_lst11a.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11a, "ctlSSDenomSelectionBox_lst11a");
            ctlSSDenomSelectionBox_lst11a.Name = "ctlSSDenomSelectionBox_lst11a";
            // 
            // pgFinancials3
            // 
            pgFinancials3.Controls.Add(ctlSSDenomSelectionBox_lst11i);
            pgFinancials3.Controls.Add(ctlSSDenomSelectionBox_lst11h);
            pgFinancials3.Controls.Add(ctlSSDenomSelectionBox_lst11g3);
            pgFinancials3.Controls.Add(ctlSSDenomSelectionBox_lst11g6);
            pgFinancials3.Controls.Add(ctlSSDenomSelectionBox_lst11g5);
            pgFinancials3.Controls.Add(ctlSSDenomSelectionBox_lst11g4);
            pgFinancials3.Controls.Add(ctlSSDenomSelectionBox_lst11g2);
            pgFinancials3.Controls.Add(ctlSSDenomSelectionBox_lst11g1);
            resources.ApplyResources(pgFinancials3, "pgFinancials3");
            pgFinancials3.Name = "pgFinancials3";
            pgFinancials3.UseVisualStyleBackColor = true;
            // 
            // ctlSSDenomSelectionBox_lst11i
            // 
            ctlSSDenomSelectionBox_lst11i.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11i, "ctlSSDenomSelectionBox_lst11i");
            ctlSSDenomSelectionBox_lst11i.Name = "ctlSSDenomSelectionBox_lst11i";
            // 
            // ctlSSDenomSelectionBox_lst11h
            // 
            ctlSSDenomSelectionBox_lst11h.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11h, "ctlSSDenomSelectionBox_lst11h");
            ctlSSDenomSelectionBox_lst11h.Name = "ctlSSDenomSelectionBox_lst11h";
            // 
            // ctlSSDenomSelectionBox_lst11g3
            // 
            ctlSSDenomSelectionBox_lst11g3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11g3, "ctlSSDenomSelectionBox_lst11g3");
            ctlSSDenomSelectionBox_lst11g3.Name = "ctlSSDenomSelectionBox_lst11g3";
            // 
            // ctlSSDenomSelectionBox_lst11g6
            // 
            ctlSSDenomSelectionBox_lst11g6.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11g6, "ctlSSDenomSelectionBox_lst11g6");
            ctlSSDenomSelectionBox_lst11g6.Name = "ctlSSDenomSelectionBox_lst11g6";
            // 
            // ctlSSDenomSelectionBox_lst11g5
            // 
            ctlSSDenomSelectionBox_lst11g5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11g5, "ctlSSDenomSelectionBox_lst11g5");
            ctlSSDenomSelectionBox_lst11g5.Name = "ctlSSDenomSelectionBox_lst11g5";
            // 
            // ctlSSDenomSelectionBox_lst11g4
            // 
            ctlSSDenomSelectionBox_lst11g4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11g4, "ctlSSDenomSelectionBox_lst11g4");
            ctlSSDenomSelectionBox_lst11g4.Name = "ctlSSDenomSelectionBox_lst11g4";
            // 
            // ctlSSDenomSelectionBox_lst11g2
            // 
            ctlSSDenomSelectionBox_lst11g2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11g2, "ctlSSDenomSelectionBox_lst11g2");
            ctlSSDenomSelectionBox_lst11g2.Name = "ctlSSDenomSelectionBox_lst11g2";
            // 
            // ctlSSDenomSelectionBox_lst11g1
            // 
            ctlSSDenomSelectionBox_lst11g1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(ctlSSDenomSelectionBox_lst11g1, "ctlSSDenomSelectionBox_lst11g1");
            ctlSSDenomSelectionBox_lst11g1.Name = "ctlSSDenomSelectionBox_lst11g1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnClose;
            Controls.Add(tabDenom);
            Controls.Add(pnlCommands);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmR_DenominationELCA";
            Load += new System.EventHandler(frmR_DenominationELCA_Load);
            Shown += new System.EventHandler(frmR_DenominationELCA_Shown);
            pnlCommands.ResumeLayout(false);
            tabDenom.ResumeLayout(false);
            pgChurchInfo.ResumeLayout(false);
            pgChurchInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)updnReportingYear).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)updnYearOrganized).EndInit();
            ((System.ComponentModel.ISupportInitialize)updnAgeCutoffForChildren).EndInit();
            pgMembership.ResumeLayout(false);
            pgAttendance.ResumeLayout(false);
            pgAttendance.PerformLayout();
            pgFinancials1.ResumeLayout(false);
            pgFinancials1.PerformLayout();
            pgFinancials2.ResumeLayout(false);
            pgFinancials3.ResumeLayout(false);
            ResumeLayout(false);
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
        private System.Windows.Forms.TabPage pgFinancials2;

        private CtlSSButton btnPrint;

        private CtlSSButton btnSaveAndCalculate;

        private CtlSSButton btnClose;
        private System.Windows.Forms.ComboBox cboEndingMonth;
        private System.Windows.Forms.Label lblEndingMonth;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txt02Total;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txt01;
        private System.Windows.Forms.TabPage pgFinancials3;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstEvent1_changename;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstEvent2;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstSSMembers;
        private CtlSSDenomQuestion ctlSSDenomQuestion_AverageWeekendAttendance;
        private CtlSSDenomQuestion ctlSSDenomQuestion_VacationBibleSchool;
        private CtlSSDenomQuestion ctlSSDenomQuestion_AverageVisitor;
        private CtlSSDenomQuestion ctlSSDenomQuestion1_AverageNonVisitor;
        private CtlSSDenomQuestion ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade;
        private CtlSSDenomQuestion ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade;
        private CtlSSDenomQuestion ctlSSDenomQuestionLabelSundaySchoolEnrollment;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl05Weekends;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstConfirmationSSNonMembers;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstConfirmationSSMembers;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstAST1;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstWeekdaySSNonMembers;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstWeekdaySSMembers;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstAST2;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstSSNonMembers;
        private System.Windows.Forms.TabPage pgFinancials1;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txt09;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst10;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst09e;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst09d;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst09b;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst09a;
        private System.Windows.Forms.GroupBox groupBox1;
        private CtlSSTextBox ctlSSTextBox_txtFax;
        private System.Windows.Forms.Label label4;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstEvent1;
        private System.Windows.Forms.GroupBox groupBox2;
        private CtlSSTextBox ctlSSTextBox_txtLiturgy4;
        private CtlSSTextBox ctlSSTextBox_txtLiturgy3;
        private CtlSSTextBox ctlSSTextBox_txtLiturgy2;
        private CtlSSTextBox ctlSSTextBox_txtLiturgy1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txt08;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txt07;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txt06;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txt05;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txt04;
        private CtlSSDenomQuestion ctlSSDenomQuestion_txt03Total;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_txt03c;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_txt03b;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_txt03a;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_txt02e;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_txt02d;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_txt02c;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_txt02b;
        private CtlSSDenomSubQuestion ctlSSDenomSubQuestion_txt02a;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst09c;

        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11c;

        private CtlSSDenomQuestion ctlSSDenomQuestion_txt11;

        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11f;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11e;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11d;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11b;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11a;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11i;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11h;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11g3;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11g6;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11g5;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11g4;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11g2;
        private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lst11g1;
    }
}
