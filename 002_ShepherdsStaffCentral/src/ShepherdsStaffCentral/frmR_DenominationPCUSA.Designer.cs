using ShepherdsStaffCentral;

namespace ShepherdsStaffCentral
{
partial class frmR_DenominationPCUSA
{
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmR_DenominationPCUSA));
        this.btnClose = new CtlSSButton();
        this.btnPrint = new CtlSSButton();
        this.btnSaveAndCalculate = new CtlSSButton();
        this.pnlCommands = new System.Windows.Forms.Panel();
        this.pgJunkTemp = new System.Windows.Forms.TabPage();
        this.pgFinancials3 = new System.Windows.Forms.TabPage();
        this.pgFinancials2 = new System.Windows.Forms.TabPage();
        this.ctlSSDenomSelectionBox_lstExpense08 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstExpense07 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstExpense06 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstExpense04 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstExpense03 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstExpense05 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstExpense02 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstExpense01 = new ctlSSDenomSelectionBox();
        this.pgFinancials1 = new System.Windows.Forms.TabPage();
        this.btnInfoFamilyUnits = new CtlSSButton();
        this.btnInfoDidNotGive = new CtlSSButton();
        this.btnInfoGave = new CtlSSButton();
        this.lblPercentageFamilyUntisDidNotGive = new System.Windows.Forms.Label();
        this.lblPercentageFamilyUntisGave = new System.Windows.Forms.Label();
        this.label54 = new System.Windows.Forms.Label();
        this.label53 = new System.Windows.Forms.Label();
        this.label51 = new System.Windows.Forms.Label();
        this.txtPotentialGivingUnits = new System.Windows.Forms.TextBox();
        this.txtGivingUnitsGave = new System.Windows.Forms.TextBox();
        this.txtGivingUnitsDidNotGive = new System.Windows.Forms.TextBox();
        this.ctlSSDenomSelectionBox_lstBudgetedExpense = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstBudgetedIncome = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstReceipts_6 = new ctlSSDenomSelectionBox();
        this.label85 = new System.Windows.Forms.Label();
        this.ctlSSDenomSelectionBox_lstReceipts_3 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstReceipts_2 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstReceipts_4 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstReceipts_1 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstReceipts_5 = new ctlSSDenomSelectionBox();
        this.pgOther = new System.Windows.Forms.TabPage();
        this.label17 = new System.Windows.Forms.Label();
        this.label29 = new System.Windows.Forms.Label();
        this.txtEthnicAsianSession = new System.Windows.Forms.TextBox();
        this.txtEthnicAsianDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicAfricanSession = new System.Windows.Forms.TextBox();
        this.txtEthnicAfricanDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicAfricanAmericanSession = new System.Windows.Forms.TextBox();
        this.txtEthnicAfricanAmericanDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicBlackSession = new System.Windows.Forms.TextBox();
        this.txtEthnicBlackDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicHispanicSession = new System.Windows.Forms.TextBox();
        this.txtEthnicHispanicDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicTotalSession = new System.Windows.Forms.TextBox();
        this.txtEthnicTotalDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicErrorsSession = new System.Windows.Forms.TextBox();
        this.txtEthnicErrorsDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicOtherSession = new System.Windows.Forms.TextBox();
        this.txtEthnicOtherDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicWhiteSession = new System.Windows.Forms.TextBox();
        this.txtEthnicWhiteDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicNativeAmericanSession = new System.Windows.Forms.TextBox();
        this.txtEthnicNativeAmericanDeacon = new System.Windows.Forms.TextBox();
        this.txtEthnicMiddleEasternSession = new System.Windows.Forms.TextBox();
        this.txtEthnicMiddleEasternDeacon = new System.Windows.Forms.TextBox();
        this.txtDisability3 = new System.Windows.Forms.TextBox();
        this.txtDisability2 = new System.Windows.Forms.TextBox();
        this.txtDisability1 = new System.Windows.Forms.TextBox();
        this.txtEthnicAsianM = new System.Windows.Forms.TextBox();
        this.txtEthnicAsianF = new System.Windows.Forms.TextBox();
        this.txtEthnicAsian = new System.Windows.Forms.TextBox();
        this.txtEthnicAfricanM = new System.Windows.Forms.TextBox();
        this.txtEthnicAfricanF = new System.Windows.Forms.TextBox();
        this.txtEthnicAfrican = new System.Windows.Forms.TextBox();
        this.txtEthnicAfricanAmericanM = new System.Windows.Forms.TextBox();
        this.txtEthnicAfricanAmericanF = new System.Windows.Forms.TextBox();
        this.txtEthnicAfricanAmerican = new System.Windows.Forms.TextBox();
        this.txtEthnicBlackM = new System.Windows.Forms.TextBox();
        this.txtEthnicBlackF = new System.Windows.Forms.TextBox();
        this.txtEthnicBlack = new System.Windows.Forms.TextBox();
        this.txtEthnicHispanicM = new System.Windows.Forms.TextBox();
        this.txtEthnicHispanicF = new System.Windows.Forms.TextBox();
        this.txtEthnicHispanic = new System.Windows.Forms.TextBox();
        this.txtEthnicTotalM = new System.Windows.Forms.TextBox();
        this.txtEthnicTotalF = new System.Windows.Forms.TextBox();
        this.txtEthnicTotal = new System.Windows.Forms.TextBox();
        this.txtEthnicErrorsM = new System.Windows.Forms.TextBox();
        this.txtEthnicErrorsF = new System.Windows.Forms.TextBox();
        this.txtEthnicErrors = new System.Windows.Forms.TextBox();
        this.txtEthnicOtherM = new System.Windows.Forms.TextBox();
        this.txtEthnicOtherF = new System.Windows.Forms.TextBox();
        this.txtEthnicOther = new System.Windows.Forms.TextBox();
        this.txtEthnicWhiteM = new System.Windows.Forms.TextBox();
        this.txtEthnicWhiteF = new System.Windows.Forms.TextBox();
        this.txtEthnicWhite = new System.Windows.Forms.TextBox();
        this.txtEthnicNativeAmericanM = new System.Windows.Forms.TextBox();
        this.txtEthnicNativeAmericanF = new System.Windows.Forms.TextBox();
        this.txtEthnicNativeAmerican = new System.Windows.Forms.TextBox();
        this.txtEthnicMiddleEasternM = new System.Windows.Forms.TextBox();
        this.txtEthnicMiddleEasternF = new System.Windows.Forms.TextBox();
        this.txtEthnicMiddleEastern = new System.Windows.Forms.TextBox();
        this.txtDisability0 = new System.Windows.Forms.TextBox();
        this.label10 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.btnInfoEthnicGroupUnk = new CtlSSButton();
        this.label82 = new System.Windows.Forms.Label();
        this.label79 = new System.Windows.Forms.Label();
        this.label74 = new System.Windows.Forms.Label();
        this.label75 = new System.Windows.Forms.Label();
        this.label76 = new System.Windows.Forms.Label();
        this.label77 = new System.Windows.Forms.Label();
        this.label78 = new System.Windows.Forms.Label();
        this.label67 = new System.Windows.Forms.Label();
        this.label68 = new System.Windows.Forms.Label();
        this.label69 = new System.Windows.Forms.Label();
        this.label70 = new System.Windows.Forms.Label();
        this.label71 = new System.Windows.Forms.Label();
        this.label72 = new System.Windows.Forms.Label();
        this.label61 = new System.Windows.Forms.Label();
        this.label55 = new System.Windows.Forms.Label();
        this.label56 = new System.Windows.Forms.Label();
        this.label57 = new System.Windows.Forms.Label();
        this.pgMembership2 = new System.Windows.Forms.TabPage();
        this.label11 = new System.Windows.Forms.Label();
        this.txtChristianEdTotal = new System.Windows.Forms.TextBox();
        this.btnInfoTotalEducation = new CtlSSButton();
        this.label22 = new System.Windows.Forms.Label();
        this.chkSessionServerTrusteesFunction = new System.Windows.Forms.CheckBox();
        this.label107 = new System.Windows.Forms.Label();
        this.txtCEAge4 = new System.Windows.Forms.TextBox();
        this.txtCEKindergarten = new System.Windows.Forms.TextBox();
        this.txtCEGrade1 = new System.Windows.Forms.TextBox();
        this.txtCEGrade2 = new System.Windows.Forms.TextBox();
        this.txtCEGrade3 = new System.Windows.Forms.TextBox();
        this.txtCEGrade4 = new System.Windows.Forms.TextBox();
        this.txtCEGrade5 = new System.Windows.Forms.TextBox();
        this.txtCEGrade6 = new System.Windows.Forms.TextBox();
        this.txtCEGrade7 = new System.Windows.Forms.TextBox();
        this.txtCEGrade8 = new System.Windows.Forms.TextBox();
        this.txtCEGrade9 = new System.Windows.Forms.TextBox();
        this.txtCEGrade10 = new System.Windows.Forms.TextBox();
        this.txtCEGrade11 = new System.Windows.Forms.TextBox();
        this.txtCEGrade12 = new System.Windows.Forms.TextBox();
        this.txtCEBirthTo3 = new System.Windows.Forms.TextBox();
        this.txtActiveOfficersDeaconsMen = new System.Windows.Forms.TextBox();
        this.txtActiveOfficersDeaconsWomen = new System.Windows.Forms.TextBox();
        this.txtActiveOfficersDeaconsTotal = new System.Windows.Forms.TextBox();
        this.txtActiveOfficersSessionMen = new System.Windows.Forms.TextBox();
        this.txtActiveOfficersSessionWomen = new System.Windows.Forms.TextBox();
        this.txtActiveOfficersSessionTotal = new System.Windows.Forms.TextBox();
        this.txtBaptismsChildM = new System.Windows.Forms.TextBox();
        this.txtBaptismsChildF = new System.Windows.Forms.TextBox();
        this.txtBaptismsChildTotal = new System.Windows.Forms.TextBox();
        this.txtBaptismsAdultM = new System.Windows.Forms.TextBox();
        this.txtBaptismsAdultF = new System.Windows.Forms.TextBox();
        this.txtBaptismsAdultTotal = new System.Windows.Forms.TextBox();
        this.label106 = new System.Windows.Forms.Label();
        this.label105 = new System.Windows.Forms.Label();
        this.label104 = new System.Windows.Forms.Label();
        this.label103 = new System.Windows.Forms.Label();
        this.label102 = new System.Windows.Forms.Label();
        this.label101 = new System.Windows.Forms.Label();
        this.label100 = new System.Windows.Forms.Label();
        this.label99 = new System.Windows.Forms.Label();
        this.label98 = new System.Windows.Forms.Label();
        this.label97 = new System.Windows.Forms.Label();
        this.label96 = new System.Windows.Forms.Label();
        this.label41 = new System.Windows.Forms.Label();
        this.label40 = new System.Windows.Forms.Label();
        this.label39 = new System.Windows.Forms.Label();
        this.label32 = new System.Windows.Forms.Label();
        this.btnInfoActiveOfficers = new CtlSSButton();
        this.label33 = new System.Windows.Forms.Label();
        this.label80 = new System.Windows.Forms.Label();
        this.label81 = new System.Windows.Forms.Label();
        this.label86 = new System.Windows.Forms.Label();
        this.label88 = new System.Windows.Forms.Label();
        this.label26 = new System.Windows.Forms.Label();
        this.ctlSSDenomSelectionBox_lstCEOver25 = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstCETeachersOfficers = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstCEYoungAdults = new ctlSSDenomSelectionBox();
        this.ctlSSDenomSelectionBox_lstSessionActivities = new ctlSSDenomSelectionBox();
        this.btnInfoBaptisms = new CtlSSButton();
        this.label48 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label47 = new System.Windows.Forms.Label();
        this.label42 = new System.Windows.Forms.Label();
        this.label43 = new System.Windows.Forms.Label();
        this.label44 = new System.Windows.Forms.Label();
        this.ctlSSDenomSelectionBox_lstAvgWorshipAttendance = new ctlSSDenomSelectionBox();
        this.pgMembership = new System.Windows.Forms.TabPage();
        this.btnInfoInactiveMembers = new CtlSSButton();
        this.btnInfoSuspendedMembers = new CtlSSButton();
        this.btnInfoAffiliateMembers = new CtlSSButton();
        this.txtInactiveMembers = new System.Windows.Forms.TextBox();
        this.Text1 = new System.Windows.Forms.TextBox();
        this.txtAffiliateMembers = new System.Windows.Forms.TextBox();
        this.txtAdjustedAdherents = new System.Windows.Forms.TextBox();
        this.txtTotalAdherents = new System.Windows.Forms.TextBox();
        this.txtTotalAdherentsFemale = new System.Windows.Forms.TextBox();
        this.txtTotalAdherentsMale = new System.Windows.Forms.TextBox();
        this.txtAgeTotal = new System.Windows.Forms.TextBox();
        this.txtAge1M = new System.Windows.Forms.TextBox();
        this.txtAge1F = new System.Windows.Forms.TextBox();
        this.txtAge1Total = new System.Windows.Forms.TextBox();
        this.txtNoAgeErrorMale = new System.Windows.Forms.TextBox();
        this.txtNoAgeErrorFemale = new System.Windows.Forms.TextBox();
        this.txtNoAgeErrorTotal = new System.Windows.Forms.TextBox();
        this.txtAge5M = new System.Windows.Forms.TextBox();
        this.txtAge5F = new System.Windows.Forms.TextBox();
        this.txtAge5Total = new System.Windows.Forms.TextBox();
        this.txtAge4M = new System.Windows.Forms.TextBox();
        this.txtAge4F = new System.Windows.Forms.TextBox();
        this.txtAge4Total = new System.Windows.Forms.TextBox();
        this.txtAge3M = new System.Windows.Forms.TextBox();
        this.txtAge3F = new System.Windows.Forms.TextBox();
        this.txtAge3Total = new System.Windows.Forms.TextBox();
        this.txtAge2M = new System.Windows.Forms.TextBox();
        this.txtAge2F = new System.Windows.Forms.TextBox();
        this.txtAge2Total = new System.Windows.Forms.TextBox();
        this.txtAdjustedMemb = new System.Windows.Forms.TextBox();
        this.txtBaptizedMembership = new System.Windows.Forms.TextBox();
        this.txtBaptizedMembershipFemale = new System.Windows.Forms.TextBox();
        this.txtBaptizedMembershipMale = new System.Windows.Forms.TextBox();
        this.txtTotalEndingActiveMembership = new System.Windows.Forms.TextBox();
        this.txtActiveMembershipFemale = new System.Windows.Forms.TextBox();
        this.txtActiveMembershipMale = new System.Windows.Forms.TextBox();
        this.txtMembershipDiffs = new System.Windows.Forms.TextBox();
        this.txtTotalLosses = new System.Windows.Forms.TextBox();
        this.txtLossesOther = new System.Windows.Forms.TextBox();
        this.txtLossesCertificate = new System.Windows.Forms.TextBox();
        this.txtLossesDeath = new System.Windows.Forms.TextBox();
        this.txtTotalGains = new System.Windows.Forms.TextBox();
        this.txtGainsOther = new System.Windows.Forms.TextBox();
        this.txtGainsCertificate = new System.Windows.Forms.TextBox();
        this.txtGains18AndOver = new System.Windows.Forms.TextBox();
        this.txtGains17AndUnder = new System.Windows.Forms.TextBox();
        this.txtBegActiveMembPerSS = new System.Windows.Forms.TextBox();
        this.txtBeginningActiveMembership = new System.Windows.Forms.TextBox();
        this.label89 = new System.Windows.Forms.Label();
        this.label38 = new System.Windows.Forms.Label();
        this.label28 = new System.Windows.Forms.Label();
        this.label27 = new System.Windows.Forms.Label();
        this.ctlSSButton1 = new CtlSSButton();
        this.lblAdherentDiffs = new System.Windows.Forms.Label();
        this.label37 = new System.Windows.Forms.Label();
        this.btnInfoAgeUnk = new CtlSSButton();
        this.label6 = new System.Windows.Forms.Label();
        this.label73 = new System.Windows.Forms.Label();
        this.label66 = new System.Windows.Forms.Label();
        this.label65 = new System.Windows.Forms.Label();
        this.label64 = new System.Windows.Forms.Label();
        this.label63 = new System.Windows.Forms.Label();
        this.label62 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label58 = new System.Windows.Forms.Label();
        this.label59 = new System.Windows.Forms.Label();
        this.label60 = new System.Windows.Forms.Label();
        this.ctlSS_ResetButton = new CtlSSButton();
        this.btnInfoEndingCommunicant = new CtlSSButton();
        this.btnInfoNonCommunicantMembers = new CtlSSButton();
        this.btnInfoCommunicantLosses = new CtlSSButton();
        this.btnInfoCommunicantAdditions = new CtlSSButton();
        this.btnInfoBeginningCommunicant = new CtlSSButton();
        this.btnInfoBaptizedMembers = new CtlSSButton();
        this.label35 = new System.Windows.Forms.Label();
        this.label34 = new System.Windows.Forms.Label();
        this.label31 = new System.Windows.Forms.Label();
        this.label30 = new System.Windows.Forms.Label();
        this.lblAdjustedCommunicants = new System.Windows.Forms.Label();
        this.label25 = new System.Windows.Forms.Label();
        this.label24 = new System.Windows.Forms.Label();
        this.label23 = new System.Windows.Forms.Label();
        this.label21 = new System.Windows.Forms.Label();
        this.label20 = new System.Windows.Forms.Label();
        this.label19 = new System.Windows.Forms.Label();
        this.label18 = new System.Windows.Forms.Label();
        this.lblMembershipDiffs = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.pgChurchInfo = new System.Windows.Forms.TabPage();
        this.label84 = new System.Windows.Forms.Label();
        this.updnReportingYear = new System.Windows.Forms.NumericUpDown();
        this.lblReportingYear = new System.Windows.Forms.Label();
        this.ctlSSTextBox_txtFax = new CtlSSTextBox();
        this.label4 = new System.Windows.Forms.Label();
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
        this.tabDenom = new System.Windows.Forms.TabControl();
        this.label15 = new System.Windows.Forms.Label();
        this.label36 = new System.Windows.Forms.Label();
        this.pnlCommands.SuspendLayout();
        this.pgFinancials2.SuspendLayout();
        this.pgFinancials1.SuspendLayout();
        this.pgOther.SuspendLayout();
        this.pgMembership2.SuspendLayout();
        this.pgMembership.SuspendLayout();
        this.pgChurchInfo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (this.updnReportingYear)).BeginInit();
        this.tabDenom.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnClose
        // 
        this.btnClose.AlternateImage = null;
        this.btnClose.BackColor = System.Drawing.Color.RosyBrown;
        this.btnClose.DefaultBorderColor = System.Drawing.Color.White;
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.DisplayFocusCues = false;
        resources.ApplyResources(this.btnClose, "btnClose");
        this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
        this.btnClose.Name = "btnClose";
        this.btnClose.OriginalImage = null;
        this.btnClose.UseMouseOverBackColorAsSet = false;
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnPrint
        // 
        this.btnPrint.AlternateImage = null;
        this.btnPrint.BackColor = System.Drawing.Color.Transparent;
        this.btnPrint.DefaultBorderColor = System.Drawing.Color.White;
        this.btnPrint.DisplayFocusCues = false;
        resources.ApplyResources(this.btnPrint, "btnPrint");
        this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.OriginalImage = null;
        this.btnPrint.UseMouseOverBackColorAsSet = false;
        this.btnPrint.UseVisualStyleBackColor = false;
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // btnSaveAndCalculate
        // 
        this.btnSaveAndCalculate.AlternateImage = null;
        this.btnSaveAndCalculate.BackColor = System.Drawing.Color.Transparent;
        this.btnSaveAndCalculate.DefaultBorderColor = System.Drawing.Color.White;
        this.btnSaveAndCalculate.DisplayFocusCues = false;
        resources.ApplyResources(this.btnSaveAndCalculate, "btnSaveAndCalculate");
        this.btnSaveAndCalculate.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnSaveAndCalculate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
        this.btnSaveAndCalculate.Name = "btnSaveAndCalculate";
        this.btnSaveAndCalculate.OriginalImage = null;
        this.btnSaveAndCalculate.UseMouseOverBackColorAsSet = false;
        this.btnSaveAndCalculate.UseVisualStyleBackColor = false;
        this.btnSaveAndCalculate.Click += new System.EventHandler(this.btnSaveAndCalculate_Click);
        // 
        // pnlCommands
        // 
        this.pnlCommands.BackColor = System.Drawing.Color.White;
        this.pnlCommands.Controls.Add(this.btnSaveAndCalculate);
        this.pnlCommands.Controls.Add(this.btnPrint);
        this.pnlCommands.Controls.Add(this.btnClose);
        resources.ApplyResources(this.pnlCommands, "pnlCommands");
        this.pnlCommands.Name = "pnlCommands";
        // 
        // pgJunkTemp
        // 
        resources.ApplyResources(this.pgJunkTemp, "pgJunkTemp");
        this.pgJunkTemp.Name = "pgJunkTemp";
        this.pgJunkTemp.UseVisualStyleBackColor = true;
        // 
        // pgFinancials3
        // 
        resources.ApplyResources(this.pgFinancials3, "pgFinancials3");
        this.pgFinancials3.Name = "pgFinancials3";
        this.pgFinancials3.UseVisualStyleBackColor = true;
        // 
        // pgFinancials2
        // 
        this.pgFinancials2.Controls.Add(this.label36);
        this.pgFinancials2.Controls.Add(this.ctlSSDenomSelectionBox_lstExpense08);
        this.pgFinancials2.Controls.Add(this.ctlSSDenomSelectionBox_lstExpense07);
        this.pgFinancials2.Controls.Add(this.ctlSSDenomSelectionBox_lstExpense06);
        this.pgFinancials2.Controls.Add(this.ctlSSDenomSelectionBox_lstExpense04);
        this.pgFinancials2.Controls.Add(this.ctlSSDenomSelectionBox_lstExpense03);
        this.pgFinancials2.Controls.Add(this.ctlSSDenomSelectionBox_lstExpense05);
        this.pgFinancials2.Controls.Add(this.ctlSSDenomSelectionBox_lstExpense02);
        this.pgFinancials2.Controls.Add(this.ctlSSDenomSelectionBox_lstExpense01);
        resources.ApplyResources(this.pgFinancials2, "pgFinancials2");
        this.pgFinancials2.Name = "pgFinancials2";
        this.pgFinancials2.UseVisualStyleBackColor = true;
        // 
        // ctlSSDenomSelectionBox_lstExpense08
        // 
        this.ctlSSDenomSelectionBox_lstExpense08.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstExpense08, "ctlSSDenomSelectionBox_lstExpense08");
        this.ctlSSDenomSelectionBox_lstExpense08.Name = "ctlSSDenomSelectionBox_lstExpense08";
        // 
        // ctlSSDenomSelectionBox_lstExpense07
        // 
        this.ctlSSDenomSelectionBox_lstExpense07.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstExpense07, "ctlSSDenomSelectionBox_lstExpense07");
        this.ctlSSDenomSelectionBox_lstExpense07.Name = "ctlSSDenomSelectionBox_lstExpense07";
        // 
        // ctlSSDenomSelectionBox_lstExpense06
        // 
        this.ctlSSDenomSelectionBox_lstExpense06.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstExpense06, "ctlSSDenomSelectionBox_lstExpense06");
        this.ctlSSDenomSelectionBox_lstExpense06.Name = "ctlSSDenomSelectionBox_lstExpense06";
        // 
        // ctlSSDenomSelectionBox_lstExpense04
        // 
        this.ctlSSDenomSelectionBox_lstExpense04.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstExpense04, "ctlSSDenomSelectionBox_lstExpense04");
        this.ctlSSDenomSelectionBox_lstExpense04.Name = "ctlSSDenomSelectionBox_lstExpense04";
        // 
        // ctlSSDenomSelectionBox_lstExpense03
        // 
        this.ctlSSDenomSelectionBox_lstExpense03.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstExpense03, "ctlSSDenomSelectionBox_lstExpense03");
        this.ctlSSDenomSelectionBox_lstExpense03.Name = "ctlSSDenomSelectionBox_lstExpense03";
        // 
        // ctlSSDenomSelectionBox_lstExpense05
        // 
        this.ctlSSDenomSelectionBox_lstExpense05.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstExpense05, "ctlSSDenomSelectionBox_lstExpense05");
        this.ctlSSDenomSelectionBox_lstExpense05.Name = "ctlSSDenomSelectionBox_lstExpense05";
        // 
        // ctlSSDenomSelectionBox_lstExpense02
        // 
        this.ctlSSDenomSelectionBox_lstExpense02.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstExpense02, "ctlSSDenomSelectionBox_lstExpense02");
        this.ctlSSDenomSelectionBox_lstExpense02.Name = "ctlSSDenomSelectionBox_lstExpense02";
        // 
        // ctlSSDenomSelectionBox_lstExpense01
        // 
        this.ctlSSDenomSelectionBox_lstExpense01.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstExpense01, "ctlSSDenomSelectionBox_lstExpense01");
        this.ctlSSDenomSelectionBox_lstExpense01.Name = "ctlSSDenomSelectionBox_lstExpense01";
        // 
        // pgFinancials1
        // 
        this.pgFinancials1.Controls.Add(this.label15);
        this.pgFinancials1.Controls.Add(this.btnInfoFamilyUnits);
        this.pgFinancials1.Controls.Add(this.btnInfoDidNotGive);
        this.pgFinancials1.Controls.Add(this.btnInfoGave);
        this.pgFinancials1.Controls.Add(this.lblPercentageFamilyUntisDidNotGive);
        this.pgFinancials1.Controls.Add(this.lblPercentageFamilyUntisGave);
        this.pgFinancials1.Controls.Add(this.label54);
        this.pgFinancials1.Controls.Add(this.label53);
        this.pgFinancials1.Controls.Add(this.label51);
        this.pgFinancials1.Controls.Add(this.txtPotentialGivingUnits);
        this.pgFinancials1.Controls.Add(this.txtGivingUnitsGave);
        this.pgFinancials1.Controls.Add(this.txtGivingUnitsDidNotGive);
        this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstBudgetedExpense);
        this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstBudgetedIncome);
        this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstReceipts_6);
        this.pgFinancials1.Controls.Add(this.label85);
        this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstReceipts_3);
        this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstReceipts_2);
        this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstReceipts_4);
        this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstReceipts_1);
        this.pgFinancials1.Controls.Add(this.ctlSSDenomSelectionBox_lstReceipts_5);
        resources.ApplyResources(this.pgFinancials1, "pgFinancials1");
        this.pgFinancials1.Name = "pgFinancials1";
        this.pgFinancials1.UseVisualStyleBackColor = true;
        // 
        // btnInfoFamilyUnits
        // 
        this.btnInfoFamilyUnits.AlternateImage = null;
        resources.ApplyResources(this.btnInfoFamilyUnits, "btnInfoFamilyUnits");
        this.btnInfoFamilyUnits.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoFamilyUnits.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoFamilyUnits.DisplayFocusCues = false;
        this.btnInfoFamilyUnits.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoFamilyUnits.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoFamilyUnits.Name = "btnInfoFamilyUnits";
        this.btnInfoFamilyUnits.OriginalImage = null;
        this.btnInfoFamilyUnits.UseMouseOverBackColorAsSet = false;
        this.btnInfoFamilyUnits.UseVisualStyleBackColor = false;
        // 
        // btnInfoDidNotGive
        // 
        this.btnInfoDidNotGive.AlternateImage = null;
        resources.ApplyResources(this.btnInfoDidNotGive, "btnInfoDidNotGive");
        this.btnInfoDidNotGive.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoDidNotGive.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoDidNotGive.DisplayFocusCues = false;
        this.btnInfoDidNotGive.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoDidNotGive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoDidNotGive.Name = "btnInfoDidNotGive";
        this.btnInfoDidNotGive.OriginalImage = null;
        this.btnInfoDidNotGive.UseMouseOverBackColorAsSet = false;
        this.btnInfoDidNotGive.UseVisualStyleBackColor = false;
        // 
        // btnInfoGave
        // 
        this.btnInfoGave.AlternateImage = null;
        resources.ApplyResources(this.btnInfoGave, "btnInfoGave");
        this.btnInfoGave.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoGave.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoGave.DisplayFocusCues = false;
        this.btnInfoGave.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoGave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoGave.Name = "btnInfoGave";
        this.btnInfoGave.OriginalImage = null;
        this.btnInfoGave.UseMouseOverBackColorAsSet = false;
        this.btnInfoGave.UseVisualStyleBackColor = false;
        // 
        // lblPercentageFamilyUntisDidNotGive
        // 
        resources.ApplyResources(this.lblPercentageFamilyUntisDidNotGive, "lblPercentageFamilyUntisDidNotGive");
        this.lblPercentageFamilyUntisDidNotGive.Name = "lblPercentageFamilyUntisDidNotGive";
        // 
        // lblPercentageFamilyUntisGave
        // 
        resources.ApplyResources(this.lblPercentageFamilyUntisGave, "lblPercentageFamilyUntisGave");
        this.lblPercentageFamilyUntisGave.Name = "lblPercentageFamilyUntisGave";
        // 
        // label54
        // 
        resources.ApplyResources(this.label54, "label54");
        this.label54.Name = "label54";
        // 
        // label53
        // 
        resources.ApplyResources(this.label53, "label53");
        this.label53.Name = "label53";
        // 
        // label51
        // 
        resources.ApplyResources(this.label51, "label51");
        this.label51.Name = "label51";
        // 
        // txtPotentialGivingUnits
        // 
        resources.ApplyResources(this.txtPotentialGivingUnits, "txtPotentialGivingUnits");
        this.txtPotentialGivingUnits.Name = "txtPotentialGivingUnits";
        // 
        // txtGivingUnitsGave
        // 
        resources.ApplyResources(this.txtGivingUnitsGave, "txtGivingUnitsGave");
        this.txtGivingUnitsGave.Name = "txtGivingUnitsGave";
        // 
        // txtGivingUnitsDidNotGive
        // 
        resources.ApplyResources(this.txtGivingUnitsDidNotGive, "txtGivingUnitsDidNotGive");
        this.txtGivingUnitsDidNotGive.Name = "txtGivingUnitsDidNotGive";
        // 
        // ctlSSDenomSelectionBox_lstBudgetedExpense
        // 
        this.ctlSSDenomSelectionBox_lstBudgetedExpense.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstBudgetedExpense, "ctlSSDenomSelectionBox_lstBudgetedExpense");
        this.ctlSSDenomSelectionBox_lstBudgetedExpense.Name = "ctlSSDenomSelectionBox_lstBudgetedExpense";
        // 
        // ctlSSDenomSelectionBox_lstBudgetedIncome
        // 
        this.ctlSSDenomSelectionBox_lstBudgetedIncome.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstBudgetedIncome, "ctlSSDenomSelectionBox_lstBudgetedIncome");
        this.ctlSSDenomSelectionBox_lstBudgetedIncome.Name = "ctlSSDenomSelectionBox_lstBudgetedIncome";
        // 
        // ctlSSDenomSelectionBox_lstReceipts_6
        // 
        this.ctlSSDenomSelectionBox_lstReceipts_6.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstReceipts_6, "ctlSSDenomSelectionBox_lstReceipts_6");
        this.ctlSSDenomSelectionBox_lstReceipts_6.Name = "ctlSSDenomSelectionBox_lstReceipts_6";
        // 
        // label85
        // 
        resources.ApplyResources(this.label85, "label85");
        this.label85.Name = "label85";
        // 
        // ctlSSDenomSelectionBox_lstReceipts_3
        // 
        this.ctlSSDenomSelectionBox_lstReceipts_3.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstReceipts_3, "ctlSSDenomSelectionBox_lstReceipts_3");
        this.ctlSSDenomSelectionBox_lstReceipts_3.Name = "ctlSSDenomSelectionBox_lstReceipts_3";
        // 
        // ctlSSDenomSelectionBox_lstReceipts_2
        // 
        this.ctlSSDenomSelectionBox_lstReceipts_2.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstReceipts_2, "ctlSSDenomSelectionBox_lstReceipts_2");
        this.ctlSSDenomSelectionBox_lstReceipts_2.Name = "ctlSSDenomSelectionBox_lstReceipts_2";
        // 
        // ctlSSDenomSelectionBox_lstReceipts_4
        // 
        this.ctlSSDenomSelectionBox_lstReceipts_4.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstReceipts_4, "ctlSSDenomSelectionBox_lstReceipts_4");
        this.ctlSSDenomSelectionBox_lstReceipts_4.Name = "ctlSSDenomSelectionBox_lstReceipts_4";
        // 
        // ctlSSDenomSelectionBox_lstReceipts_1
        // 
        this.ctlSSDenomSelectionBox_lstReceipts_1.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstReceipts_1, "ctlSSDenomSelectionBox_lstReceipts_1");
        this.ctlSSDenomSelectionBox_lstReceipts_1.Name = "ctlSSDenomSelectionBox_lstReceipts_1";
        // 
        // ctlSSDenomSelectionBox_lstReceipts_5
        // 
        this.ctlSSDenomSelectionBox_lstReceipts_5.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstReceipts_5, "ctlSSDenomSelectionBox_lstReceipts_5");
        this.ctlSSDenomSelectionBox_lstReceipts_5.Name = "ctlSSDenomSelectionBox_lstReceipts_5";
        // 
        // pgOther
        // 
        this.pgOther.Controls.Add(this.label17);
        this.pgOther.Controls.Add(this.label29);
        this.pgOther.Controls.Add(this.txtEthnicAsianSession);
        this.pgOther.Controls.Add(this.txtEthnicAsianDeacon);
        this.pgOther.Controls.Add(this.txtEthnicAfricanSession);
        this.pgOther.Controls.Add(this.txtEthnicAfricanDeacon);
        this.pgOther.Controls.Add(this.txtEthnicAfricanAmericanSession);
        this.pgOther.Controls.Add(this.txtEthnicAfricanAmericanDeacon);
        this.pgOther.Controls.Add(this.txtEthnicBlackSession);
        this.pgOther.Controls.Add(this.txtEthnicBlackDeacon);
        this.pgOther.Controls.Add(this.txtEthnicHispanicSession);
        this.pgOther.Controls.Add(this.txtEthnicHispanicDeacon);
        this.pgOther.Controls.Add(this.txtEthnicTotalSession);
        this.pgOther.Controls.Add(this.txtEthnicTotalDeacon);
        this.pgOther.Controls.Add(this.txtEthnicErrorsSession);
        this.pgOther.Controls.Add(this.txtEthnicErrorsDeacon);
        this.pgOther.Controls.Add(this.txtEthnicOtherSession);
        this.pgOther.Controls.Add(this.txtEthnicOtherDeacon);
        this.pgOther.Controls.Add(this.txtEthnicWhiteSession);
        this.pgOther.Controls.Add(this.txtEthnicWhiteDeacon);
        this.pgOther.Controls.Add(this.txtEthnicNativeAmericanSession);
        this.pgOther.Controls.Add(this.txtEthnicNativeAmericanDeacon);
        this.pgOther.Controls.Add(this.txtEthnicMiddleEasternSession);
        this.pgOther.Controls.Add(this.txtEthnicMiddleEasternDeacon);
        this.pgOther.Controls.Add(this.txtDisability3);
        this.pgOther.Controls.Add(this.txtDisability2);
        this.pgOther.Controls.Add(this.txtDisability1);
        this.pgOther.Controls.Add(this.txtEthnicAsianM);
        this.pgOther.Controls.Add(this.txtEthnicAsianF);
        this.pgOther.Controls.Add(this.txtEthnicAsian);
        this.pgOther.Controls.Add(this.txtEthnicAfricanM);
        this.pgOther.Controls.Add(this.txtEthnicAfricanF);
        this.pgOther.Controls.Add(this.txtEthnicAfrican);
        this.pgOther.Controls.Add(this.txtEthnicAfricanAmericanM);
        this.pgOther.Controls.Add(this.txtEthnicAfricanAmericanF);
        this.pgOther.Controls.Add(this.txtEthnicAfricanAmerican);
        this.pgOther.Controls.Add(this.txtEthnicBlackM);
        this.pgOther.Controls.Add(this.txtEthnicBlackF);
        this.pgOther.Controls.Add(this.txtEthnicBlack);
        this.pgOther.Controls.Add(this.txtEthnicHispanicM);
        this.pgOther.Controls.Add(this.txtEthnicHispanicF);
        this.pgOther.Controls.Add(this.txtEthnicHispanic);
        this.pgOther.Controls.Add(this.txtEthnicTotalM);
        this.pgOther.Controls.Add(this.txtEthnicTotalF);
        this.pgOther.Controls.Add(this.txtEthnicTotal);
        this.pgOther.Controls.Add(this.txtEthnicErrorsM);
        this.pgOther.Controls.Add(this.txtEthnicErrorsF);
        this.pgOther.Controls.Add(this.txtEthnicErrors);
        this.pgOther.Controls.Add(this.txtEthnicOtherM);
        this.pgOther.Controls.Add(this.txtEthnicOtherF);
        this.pgOther.Controls.Add(this.txtEthnicOther);
        this.pgOther.Controls.Add(this.txtEthnicWhiteM);
        this.pgOther.Controls.Add(this.txtEthnicWhiteF);
        this.pgOther.Controls.Add(this.txtEthnicWhite);
        this.pgOther.Controls.Add(this.txtEthnicNativeAmericanM);
        this.pgOther.Controls.Add(this.txtEthnicNativeAmericanF);
        this.pgOther.Controls.Add(this.txtEthnicNativeAmerican);
        this.pgOther.Controls.Add(this.txtEthnicMiddleEasternM);
        this.pgOther.Controls.Add(this.txtEthnicMiddleEasternF);
        this.pgOther.Controls.Add(this.txtEthnicMiddleEastern);
        this.pgOther.Controls.Add(this.txtDisability0);
        this.pgOther.Controls.Add(this.label10);
        this.pgOther.Controls.Add(this.label9);
        this.pgOther.Controls.Add(this.label8);
        this.pgOther.Controls.Add(this.btnInfoEthnicGroupUnk);
        this.pgOther.Controls.Add(this.label82);
        this.pgOther.Controls.Add(this.label79);
        this.pgOther.Controls.Add(this.label74);
        this.pgOther.Controls.Add(this.label75);
        this.pgOther.Controls.Add(this.label76);
        this.pgOther.Controls.Add(this.label77);
        this.pgOther.Controls.Add(this.label78);
        this.pgOther.Controls.Add(this.label67);
        this.pgOther.Controls.Add(this.label68);
        this.pgOther.Controls.Add(this.label69);
        this.pgOther.Controls.Add(this.label70);
        this.pgOther.Controls.Add(this.label71);
        this.pgOther.Controls.Add(this.label72);
        this.pgOther.Controls.Add(this.label61);
        this.pgOther.Controls.Add(this.label55);
        this.pgOther.Controls.Add(this.label56);
        this.pgOther.Controls.Add(this.label57);
        resources.ApplyResources(this.pgOther, "pgOther");
        this.pgOther.Name = "pgOther";
        this.pgOther.UseVisualStyleBackColor = true;
        // 
        // label17
        // 
        resources.ApplyResources(this.label17, "label17");
        this.label17.Name = "label17";
        // 
        // label29
        // 
        resources.ApplyResources(this.label29, "label29");
        this.label29.Name = "label29";
        // 
        // txtEthnicAsianSession
        // 
        resources.ApplyResources(this.txtEthnicAsianSession, "txtEthnicAsianSession");
        this.txtEthnicAsianSession.Name = "txtEthnicAsianSession";
        // 
        // txtEthnicAsianDeacon
        // 
        resources.ApplyResources(this.txtEthnicAsianDeacon, "txtEthnicAsianDeacon");
        this.txtEthnicAsianDeacon.Name = "txtEthnicAsianDeacon";
        // 
        // txtEthnicAfricanSession
        // 
        resources.ApplyResources(this.txtEthnicAfricanSession, "txtEthnicAfricanSession");
        this.txtEthnicAfricanSession.Name = "txtEthnicAfricanSession";
        // 
        // txtEthnicAfricanDeacon
        // 
        resources.ApplyResources(this.txtEthnicAfricanDeacon, "txtEthnicAfricanDeacon");
        this.txtEthnicAfricanDeacon.Name = "txtEthnicAfricanDeacon";
        // 
        // txtEthnicAfricanAmericanSession
        // 
        resources.ApplyResources(this.txtEthnicAfricanAmericanSession, "txtEthnicAfricanAmericanSession");
        this.txtEthnicAfricanAmericanSession.Name = "txtEthnicAfricanAmericanSession";
        // 
        // txtEthnicAfricanAmericanDeacon
        // 
        resources.ApplyResources(this.txtEthnicAfricanAmericanDeacon, "txtEthnicAfricanAmericanDeacon");
        this.txtEthnicAfricanAmericanDeacon.Name = "txtEthnicAfricanAmericanDeacon";
        // 
        // txtEthnicBlackSession
        // 
        resources.ApplyResources(this.txtEthnicBlackSession, "txtEthnicBlackSession");
        this.txtEthnicBlackSession.Name = "txtEthnicBlackSession";
        // 
        // txtEthnicBlackDeacon
        // 
        resources.ApplyResources(this.txtEthnicBlackDeacon, "txtEthnicBlackDeacon");
        this.txtEthnicBlackDeacon.Name = "txtEthnicBlackDeacon";
        // 
        // txtEthnicHispanicSession
        // 
        resources.ApplyResources(this.txtEthnicHispanicSession, "txtEthnicHispanicSession");
        this.txtEthnicHispanicSession.Name = "txtEthnicHispanicSession";
        // 
        // txtEthnicHispanicDeacon
        // 
        resources.ApplyResources(this.txtEthnicHispanicDeacon, "txtEthnicHispanicDeacon");
        this.txtEthnicHispanicDeacon.Name = "txtEthnicHispanicDeacon";
        // 
        // txtEthnicTotalSession
        // 
        resources.ApplyResources(this.txtEthnicTotalSession, "txtEthnicTotalSession");
        this.txtEthnicTotalSession.Name = "txtEthnicTotalSession";
        // 
        // txtEthnicTotalDeacon
        // 
        resources.ApplyResources(this.txtEthnicTotalDeacon, "txtEthnicTotalDeacon");
        this.txtEthnicTotalDeacon.Name = "txtEthnicTotalDeacon";
        // 
        // txtEthnicErrorsSession
        // 
        resources.ApplyResources(this.txtEthnicErrorsSession, "txtEthnicErrorsSession");
        this.txtEthnicErrorsSession.Name = "txtEthnicErrorsSession";
        // 
        // txtEthnicErrorsDeacon
        // 
        resources.ApplyResources(this.txtEthnicErrorsDeacon, "txtEthnicErrorsDeacon");
        this.txtEthnicErrorsDeacon.Name = "txtEthnicErrorsDeacon";
        // 
        // txtEthnicOtherSession
        // 
        resources.ApplyResources(this.txtEthnicOtherSession, "txtEthnicOtherSession");
        this.txtEthnicOtherSession.Name = "txtEthnicOtherSession";
        // 
        // txtEthnicOtherDeacon
        // 
        resources.ApplyResources(this.txtEthnicOtherDeacon, "txtEthnicOtherDeacon");
        this.txtEthnicOtherDeacon.Name = "txtEthnicOtherDeacon";
        // 
        // txtEthnicWhiteSession
        // 
        resources.ApplyResources(this.txtEthnicWhiteSession, "txtEthnicWhiteSession");
        this.txtEthnicWhiteSession.Name = "txtEthnicWhiteSession";
        // 
        // txtEthnicWhiteDeacon
        // 
        resources.ApplyResources(this.txtEthnicWhiteDeacon, "txtEthnicWhiteDeacon");
        this.txtEthnicWhiteDeacon.Name = "txtEthnicWhiteDeacon";
        // 
        // txtEthnicNativeAmericanSession
        // 
        resources.ApplyResources(this.txtEthnicNativeAmericanSession, "txtEthnicNativeAmericanSession");
        this.txtEthnicNativeAmericanSession.Name = "txtEthnicNativeAmericanSession";
        // 
        // txtEthnicNativeAmericanDeacon
        // 
        resources.ApplyResources(this.txtEthnicNativeAmericanDeacon, "txtEthnicNativeAmericanDeacon");
        this.txtEthnicNativeAmericanDeacon.Name = "txtEthnicNativeAmericanDeacon";
        // 
        // txtEthnicMiddleEasternSession
        // 
        resources.ApplyResources(this.txtEthnicMiddleEasternSession, "txtEthnicMiddleEasternSession");
        this.txtEthnicMiddleEasternSession.Name = "txtEthnicMiddleEasternSession";
        // 
        // txtEthnicMiddleEasternDeacon
        // 
        resources.ApplyResources(this.txtEthnicMiddleEasternDeacon, "txtEthnicMiddleEasternDeacon");
        this.txtEthnicMiddleEasternDeacon.Name = "txtEthnicMiddleEasternDeacon";
        // 
        // txtDisability3
        // 
        resources.ApplyResources(this.txtDisability3, "txtDisability3");
        this.txtDisability3.Name = "txtDisability3";
        this.txtDisability3.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating_OnlyNumbersAllowed);
        this.txtDisability3.Validated += new System.EventHandler(this.txtBox_Validated_OnlyNumbersAllowed);
        // 
        // txtDisability2
        // 
        resources.ApplyResources(this.txtDisability2, "txtDisability2");
        this.txtDisability2.Name = "txtDisability2";
        this.txtDisability2.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating_OnlyNumbersAllowed);
        this.txtDisability2.Validated += new System.EventHandler(this.txtBox_Validated_OnlyNumbersAllowed);
        // 
        // txtDisability1
        // 
        resources.ApplyResources(this.txtDisability1, "txtDisability1");
        this.txtDisability1.Name = "txtDisability1";
        this.txtDisability1.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating_OnlyNumbersAllowed);
        this.txtDisability1.Validated += new System.EventHandler(this.txtBox_Validated_OnlyNumbersAllowed);
        // 
        // txtEthnicAsianM
        // 
        resources.ApplyResources(this.txtEthnicAsianM, "txtEthnicAsianM");
        this.txtEthnicAsianM.Name = "txtEthnicAsianM";
        // 
        // txtEthnicAsianF
        // 
        resources.ApplyResources(this.txtEthnicAsianF, "txtEthnicAsianF");
        this.txtEthnicAsianF.Name = "txtEthnicAsianF";
        // 
        // txtEthnicAsian
        // 
        resources.ApplyResources(this.txtEthnicAsian, "txtEthnicAsian");
        this.txtEthnicAsian.Name = "txtEthnicAsian";
        // 
        // txtEthnicAfricanM
        // 
        resources.ApplyResources(this.txtEthnicAfricanM, "txtEthnicAfricanM");
        this.txtEthnicAfricanM.Name = "txtEthnicAfricanM";
        // 
        // txtEthnicAfricanF
        // 
        resources.ApplyResources(this.txtEthnicAfricanF, "txtEthnicAfricanF");
        this.txtEthnicAfricanF.Name = "txtEthnicAfricanF";
        // 
        // txtEthnicAfrican
        // 
        resources.ApplyResources(this.txtEthnicAfrican, "txtEthnicAfrican");
        this.txtEthnicAfrican.Name = "txtEthnicAfrican";
        // 
        // txtEthnicAfricanAmericanM
        // 
        resources.ApplyResources(this.txtEthnicAfricanAmericanM, "txtEthnicAfricanAmericanM");
        this.txtEthnicAfricanAmericanM.Name = "txtEthnicAfricanAmericanM";
        // 
        // txtEthnicAfricanAmericanF
        // 
        resources.ApplyResources(this.txtEthnicAfricanAmericanF, "txtEthnicAfricanAmericanF");
        this.txtEthnicAfricanAmericanF.Name = "txtEthnicAfricanAmericanF";
        // 
        // txtEthnicAfricanAmerican
        // 
        resources.ApplyResources(this.txtEthnicAfricanAmerican, "txtEthnicAfricanAmerican");
        this.txtEthnicAfricanAmerican.Name = "txtEthnicAfricanAmerican";
        // 
        // txtEthnicBlackM
        // 
        resources.ApplyResources(this.txtEthnicBlackM, "txtEthnicBlackM");
        this.txtEthnicBlackM.Name = "txtEthnicBlackM";
        // 
        // txtEthnicBlackF
        // 
        resources.ApplyResources(this.txtEthnicBlackF, "txtEthnicBlackF");
        this.txtEthnicBlackF.Name = "txtEthnicBlackF";
        // 
        // txtEthnicBlack
        // 
        resources.ApplyResources(this.txtEthnicBlack, "txtEthnicBlack");
        this.txtEthnicBlack.Name = "txtEthnicBlack";
        // 
        // txtEthnicHispanicM
        // 
        resources.ApplyResources(this.txtEthnicHispanicM, "txtEthnicHispanicM");
        this.txtEthnicHispanicM.Name = "txtEthnicHispanicM";
        // 
        // txtEthnicHispanicF
        // 
        resources.ApplyResources(this.txtEthnicHispanicF, "txtEthnicHispanicF");
        this.txtEthnicHispanicF.Name = "txtEthnicHispanicF";
        // 
        // txtEthnicHispanic
        // 
        resources.ApplyResources(this.txtEthnicHispanic, "txtEthnicHispanic");
        this.txtEthnicHispanic.Name = "txtEthnicHispanic";
        // 
        // txtEthnicTotalM
        // 
        resources.ApplyResources(this.txtEthnicTotalM, "txtEthnicTotalM");
        this.txtEthnicTotalM.Name = "txtEthnicTotalM";
        // 
        // txtEthnicTotalF
        // 
        resources.ApplyResources(this.txtEthnicTotalF, "txtEthnicTotalF");
        this.txtEthnicTotalF.Name = "txtEthnicTotalF";
        // 
        // txtEthnicTotal
        // 
        resources.ApplyResources(this.txtEthnicTotal, "txtEthnicTotal");
        this.txtEthnicTotal.Name = "txtEthnicTotal";
        // 
        // txtEthnicErrorsM
        // 
        resources.ApplyResources(this.txtEthnicErrorsM, "txtEthnicErrorsM");
        this.txtEthnicErrorsM.Name = "txtEthnicErrorsM";
        // 
        // txtEthnicErrorsF
        // 
        resources.ApplyResources(this.txtEthnicErrorsF, "txtEthnicErrorsF");
        this.txtEthnicErrorsF.Name = "txtEthnicErrorsF";
        // 
        // txtEthnicErrors
        // 
        resources.ApplyResources(this.txtEthnicErrors, "txtEthnicErrors");
        this.txtEthnicErrors.Name = "txtEthnicErrors";
        // 
        // txtEthnicOtherM
        // 
        resources.ApplyResources(this.txtEthnicOtherM, "txtEthnicOtherM");
        this.txtEthnicOtherM.Name = "txtEthnicOtherM";
        // 
        // txtEthnicOtherF
        // 
        resources.ApplyResources(this.txtEthnicOtherF, "txtEthnicOtherF");
        this.txtEthnicOtherF.Name = "txtEthnicOtherF";
        // 
        // txtEthnicOther
        // 
        resources.ApplyResources(this.txtEthnicOther, "txtEthnicOther");
        this.txtEthnicOther.Name = "txtEthnicOther";
        // 
        // txtEthnicWhiteM
        // 
        resources.ApplyResources(this.txtEthnicWhiteM, "txtEthnicWhiteM");
        this.txtEthnicWhiteM.Name = "txtEthnicWhiteM";
        // 
        // txtEthnicWhiteF
        // 
        resources.ApplyResources(this.txtEthnicWhiteF, "txtEthnicWhiteF");
        this.txtEthnicWhiteF.Name = "txtEthnicWhiteF";
        // 
        // txtEthnicWhite
        // 
        resources.ApplyResources(this.txtEthnicWhite, "txtEthnicWhite");
        this.txtEthnicWhite.Name = "txtEthnicWhite";
        // 
        // txtEthnicNativeAmericanM
        // 
        resources.ApplyResources(this.txtEthnicNativeAmericanM, "txtEthnicNativeAmericanM");
        this.txtEthnicNativeAmericanM.Name = "txtEthnicNativeAmericanM";
        // 
        // txtEthnicNativeAmericanF
        // 
        resources.ApplyResources(this.txtEthnicNativeAmericanF, "txtEthnicNativeAmericanF");
        this.txtEthnicNativeAmericanF.Name = "txtEthnicNativeAmericanF";
        // 
        // txtEthnicNativeAmerican
        // 
        resources.ApplyResources(this.txtEthnicNativeAmerican, "txtEthnicNativeAmerican");
        this.txtEthnicNativeAmerican.Name = "txtEthnicNativeAmerican";
        // 
        // txtEthnicMiddleEasternM
        // 
        resources.ApplyResources(this.txtEthnicMiddleEasternM, "txtEthnicMiddleEasternM");
        this.txtEthnicMiddleEasternM.Name = "txtEthnicMiddleEasternM";
        // 
        // txtEthnicMiddleEasternF
        // 
        resources.ApplyResources(this.txtEthnicMiddleEasternF, "txtEthnicMiddleEasternF");
        this.txtEthnicMiddleEasternF.Name = "txtEthnicMiddleEasternF";
        // 
        // txtEthnicMiddleEastern
        // 
        resources.ApplyResources(this.txtEthnicMiddleEastern, "txtEthnicMiddleEastern");
        this.txtEthnicMiddleEastern.Name = "txtEthnicMiddleEastern";
        // 
        // txtDisability0
        // 
        resources.ApplyResources(this.txtDisability0, "txtDisability0");
        this.txtDisability0.Name = "txtDisability0";
        this.txtDisability0.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating_OnlyNumbersAllowed);
        this.txtDisability0.Validated += new System.EventHandler(this.txtBox_Validated_OnlyNumbersAllowed);
        // 
        // label10
        // 
        resources.ApplyResources(this.label10, "label10");
        this.label10.Name = "label10";
        // 
        // label9
        // 
        resources.ApplyResources(this.label9, "label9");
        this.label9.Name = "label9";
        // 
        // label8
        // 
        resources.ApplyResources(this.label8, "label8");
        this.label8.Name = "label8";
        // 
        // btnInfoEthnicGroupUnk
        // 
        this.btnInfoEthnicGroupUnk.AlternateImage = null;
        resources.ApplyResources(this.btnInfoEthnicGroupUnk, "btnInfoEthnicGroupUnk");
        this.btnInfoEthnicGroupUnk.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoEthnicGroupUnk.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoEthnicGroupUnk.DisplayFocusCues = false;
        this.btnInfoEthnicGroupUnk.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoEthnicGroupUnk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoEthnicGroupUnk.Name = "btnInfoEthnicGroupUnk";
        this.btnInfoEthnicGroupUnk.OriginalImage = null;
        this.btnInfoEthnicGroupUnk.UseMouseOverBackColorAsSet = false;
        this.btnInfoEthnicGroupUnk.UseVisualStyleBackColor = false;
        // 
        // label82
        // 
        resources.ApplyResources(this.label82, "label82");
        this.label82.Name = "label82";
        // 
        // label79
        // 
        resources.ApplyResources(this.label79, "label79");
        this.label79.Name = "label79";
        // 
        // label74
        // 
        resources.ApplyResources(this.label74, "label74");
        this.label74.Name = "label74";
        // 
        // label75
        // 
        resources.ApplyResources(this.label75, "label75");
        this.label75.Name = "label75";
        // 
        // label76
        // 
        resources.ApplyResources(this.label76, "label76");
        this.label76.Name = "label76";
        // 
        // label77
        // 
        resources.ApplyResources(this.label77, "label77");
        this.label77.Name = "label77";
        // 
        // label78
        // 
        resources.ApplyResources(this.label78, "label78");
        this.label78.Name = "label78";
        // 
        // label67
        // 
        resources.ApplyResources(this.label67, "label67");
        this.label67.Name = "label67";
        // 
        // label68
        // 
        resources.ApplyResources(this.label68, "label68");
        this.label68.Name = "label68";
        // 
        // label69
        // 
        resources.ApplyResources(this.label69, "label69");
        this.label69.Name = "label69";
        // 
        // label70
        // 
        resources.ApplyResources(this.label70, "label70");
        this.label70.Name = "label70";
        // 
        // label71
        // 
        resources.ApplyResources(this.label71, "label71");
        this.label71.Name = "label71";
        // 
        // label72
        // 
        resources.ApplyResources(this.label72, "label72");
        this.label72.Name = "label72";
        // 
        // label61
        // 
        resources.ApplyResources(this.label61, "label61");
        this.label61.Name = "label61";
        // 
        // label55
        // 
        resources.ApplyResources(this.label55, "label55");
        this.label55.Name = "label55";
        // 
        // label56
        // 
        resources.ApplyResources(this.label56, "label56");
        this.label56.Name = "label56";
        // 
        // label57
        // 
        resources.ApplyResources(this.label57, "label57");
        this.label57.Name = "label57";
        // 
        // pgMembership2
        // 
        this.pgMembership2.BackColor = System.Drawing.Color.White;
        this.pgMembership2.Controls.Add(this.label11);
        this.pgMembership2.Controls.Add(this.txtChristianEdTotal);
        this.pgMembership2.Controls.Add(this.btnInfoTotalEducation);
        this.pgMembership2.Controls.Add(this.label22);
        this.pgMembership2.Controls.Add(this.chkSessionServerTrusteesFunction);
        this.pgMembership2.Controls.Add(this.label107);
        this.pgMembership2.Controls.Add(this.txtCEAge4);
        this.pgMembership2.Controls.Add(this.txtCEKindergarten);
        this.pgMembership2.Controls.Add(this.txtCEGrade1);
        this.pgMembership2.Controls.Add(this.txtCEGrade2);
        this.pgMembership2.Controls.Add(this.txtCEGrade3);
        this.pgMembership2.Controls.Add(this.txtCEGrade4);
        this.pgMembership2.Controls.Add(this.txtCEGrade5);
        this.pgMembership2.Controls.Add(this.txtCEGrade6);
        this.pgMembership2.Controls.Add(this.txtCEGrade7);
        this.pgMembership2.Controls.Add(this.txtCEGrade8);
        this.pgMembership2.Controls.Add(this.txtCEGrade9);
        this.pgMembership2.Controls.Add(this.txtCEGrade10);
        this.pgMembership2.Controls.Add(this.txtCEGrade11);
        this.pgMembership2.Controls.Add(this.txtCEGrade12);
        this.pgMembership2.Controls.Add(this.txtCEBirthTo3);
        this.pgMembership2.Controls.Add(this.txtActiveOfficersDeaconsMen);
        this.pgMembership2.Controls.Add(this.txtActiveOfficersDeaconsWomen);
        this.pgMembership2.Controls.Add(this.txtActiveOfficersDeaconsTotal);
        this.pgMembership2.Controls.Add(this.txtActiveOfficersSessionMen);
        this.pgMembership2.Controls.Add(this.txtActiveOfficersSessionWomen);
        this.pgMembership2.Controls.Add(this.txtActiveOfficersSessionTotal);
        this.pgMembership2.Controls.Add(this.txtBaptismsChildM);
        this.pgMembership2.Controls.Add(this.txtBaptismsChildF);
        this.pgMembership2.Controls.Add(this.txtBaptismsChildTotal);
        this.pgMembership2.Controls.Add(this.txtBaptismsAdultM);
        this.pgMembership2.Controls.Add(this.txtBaptismsAdultF);
        this.pgMembership2.Controls.Add(this.txtBaptismsAdultTotal);
        this.pgMembership2.Controls.Add(this.label106);
        this.pgMembership2.Controls.Add(this.label105);
        this.pgMembership2.Controls.Add(this.label104);
        this.pgMembership2.Controls.Add(this.label103);
        this.pgMembership2.Controls.Add(this.label102);
        this.pgMembership2.Controls.Add(this.label101);
        this.pgMembership2.Controls.Add(this.label100);
        this.pgMembership2.Controls.Add(this.label99);
        this.pgMembership2.Controls.Add(this.label98);
        this.pgMembership2.Controls.Add(this.label97);
        this.pgMembership2.Controls.Add(this.label96);
        this.pgMembership2.Controls.Add(this.label41);
        this.pgMembership2.Controls.Add(this.label40);
        this.pgMembership2.Controls.Add(this.label39);
        this.pgMembership2.Controls.Add(this.label32);
        this.pgMembership2.Controls.Add(this.btnInfoActiveOfficers);
        this.pgMembership2.Controls.Add(this.label33);
        this.pgMembership2.Controls.Add(this.label80);
        this.pgMembership2.Controls.Add(this.label81);
        this.pgMembership2.Controls.Add(this.label86);
        this.pgMembership2.Controls.Add(this.label88);
        this.pgMembership2.Controls.Add(this.label26);
        this.pgMembership2.Controls.Add(this.ctlSSDenomSelectionBox_lstCEOver25);
        this.pgMembership2.Controls.Add(this.ctlSSDenomSelectionBox_lstCETeachersOfficers);
        this.pgMembership2.Controls.Add(this.ctlSSDenomSelectionBox_lstCEYoungAdults);
        this.pgMembership2.Controls.Add(this.ctlSSDenomSelectionBox_lstSessionActivities);
        this.pgMembership2.Controls.Add(this.btnInfoBaptisms);
        this.pgMembership2.Controls.Add(this.label48);
        this.pgMembership2.Controls.Add(this.label5);
        this.pgMembership2.Controls.Add(this.label47);
        this.pgMembership2.Controls.Add(this.label42);
        this.pgMembership2.Controls.Add(this.label43);
        this.pgMembership2.Controls.Add(this.label44);
        this.pgMembership2.Controls.Add(this.ctlSSDenomSelectionBox_lstAvgWorshipAttendance);
        resources.ApplyResources(this.pgMembership2, "pgMembership2");
        this.pgMembership2.Name = "pgMembership2";
        // 
        // label11
        // 
        resources.ApplyResources(this.label11, "label11");
        this.label11.Name = "label11";
        // 
        // txtChristianEdTotal
        // 
        resources.ApplyResources(this.txtChristianEdTotal, "txtChristianEdTotal");
        this.txtChristianEdTotal.Name = "txtChristianEdTotal";
        // 
        // btnInfoTotalEducation
        // 
        this.btnInfoTotalEducation.AlternateImage = null;
        resources.ApplyResources(this.btnInfoTotalEducation, "btnInfoTotalEducation");
        this.btnInfoTotalEducation.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoTotalEducation.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoTotalEducation.DisplayFocusCues = false;
        this.btnInfoTotalEducation.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoTotalEducation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoTotalEducation.Name = "btnInfoTotalEducation";
        this.btnInfoTotalEducation.OriginalImage = null;
        this.btnInfoTotalEducation.UseMouseOverBackColorAsSet = false;
        this.btnInfoTotalEducation.UseVisualStyleBackColor = false;
        // 
        // label22
        // 
        resources.ApplyResources(this.label22, "label22");
        this.label22.Name = "label22";
        // 
        // chkSessionServerTrusteesFunction
        // 
        resources.ApplyResources(this.chkSessionServerTrusteesFunction, "chkSessionServerTrusteesFunction");
        this.chkSessionServerTrusteesFunction.Name = "chkSessionServerTrusteesFunction";
        this.chkSessionServerTrusteesFunction.UseVisualStyleBackColor = true;
        // 
        // label107
        // 
        resources.ApplyResources(this.label107, "label107");
        this.label107.Name = "label107";
        // 
        // txtCEAge4
        // 
        resources.ApplyResources(this.txtCEAge4, "txtCEAge4");
        this.txtCEAge4.Name = "txtCEAge4";
        // 
        // txtCEKindergarten
        // 
        resources.ApplyResources(this.txtCEKindergarten, "txtCEKindergarten");
        this.txtCEKindergarten.Name = "txtCEKindergarten";
        // 
        // txtCEGrade1
        // 
        resources.ApplyResources(this.txtCEGrade1, "txtCEGrade1");
        this.txtCEGrade1.Name = "txtCEGrade1";
        // 
        // txtCEGrade2
        // 
        resources.ApplyResources(this.txtCEGrade2, "txtCEGrade2");
        this.txtCEGrade2.Name = "txtCEGrade2";
        // 
        // txtCEGrade3
        // 
        resources.ApplyResources(this.txtCEGrade3, "txtCEGrade3");
        this.txtCEGrade3.Name = "txtCEGrade3";
        // 
        // txtCEGrade4
        // 
        resources.ApplyResources(this.txtCEGrade4, "txtCEGrade4");
        this.txtCEGrade4.Name = "txtCEGrade4";
        // 
        // txtCEGrade5
        // 
        resources.ApplyResources(this.txtCEGrade5, "txtCEGrade5");
        this.txtCEGrade5.Name = "txtCEGrade5";
        // 
        // txtCEGrade6
        // 
        resources.ApplyResources(this.txtCEGrade6, "txtCEGrade6");
        this.txtCEGrade6.Name = "txtCEGrade6";
        // 
        // txtCEGrade7
        // 
        resources.ApplyResources(this.txtCEGrade7, "txtCEGrade7");
        this.txtCEGrade7.Name = "txtCEGrade7";
        // 
        // txtCEGrade8
        // 
        resources.ApplyResources(this.txtCEGrade8, "txtCEGrade8");
        this.txtCEGrade8.Name = "txtCEGrade8";
        // 
        // txtCEGrade9
        // 
        resources.ApplyResources(this.txtCEGrade9, "txtCEGrade9");
        this.txtCEGrade9.Name = "txtCEGrade9";
        // 
        // txtCEGrade10
        // 
        resources.ApplyResources(this.txtCEGrade10, "txtCEGrade10");
        this.txtCEGrade10.Name = "txtCEGrade10";
        // 
        // txtCEGrade11
        // 
        resources.ApplyResources(this.txtCEGrade11, "txtCEGrade11");
        this.txtCEGrade11.Name = "txtCEGrade11";
        // 
        // txtCEGrade12
        // 
        resources.ApplyResources(this.txtCEGrade12, "txtCEGrade12");
        this.txtCEGrade12.Name = "txtCEGrade12";
        // 
        // txtCEBirthTo3
        // 
        resources.ApplyResources(this.txtCEBirthTo3, "txtCEBirthTo3");
        this.txtCEBirthTo3.Name = "txtCEBirthTo3";
        // 
        // txtActiveOfficersDeaconsMen
        // 
        resources.ApplyResources(this.txtActiveOfficersDeaconsMen, "txtActiveOfficersDeaconsMen");
        this.txtActiveOfficersDeaconsMen.Name = "txtActiveOfficersDeaconsMen";
        // 
        // txtActiveOfficersDeaconsWomen
        // 
        resources.ApplyResources(this.txtActiveOfficersDeaconsWomen, "txtActiveOfficersDeaconsWomen");
        this.txtActiveOfficersDeaconsWomen.Name = "txtActiveOfficersDeaconsWomen";
        // 
        // txtActiveOfficersDeaconsTotal
        // 
        resources.ApplyResources(this.txtActiveOfficersDeaconsTotal, "txtActiveOfficersDeaconsTotal");
        this.txtActiveOfficersDeaconsTotal.Name = "txtActiveOfficersDeaconsTotal";
        // 
        // txtActiveOfficersSessionMen
        // 
        resources.ApplyResources(this.txtActiveOfficersSessionMen, "txtActiveOfficersSessionMen");
        this.txtActiveOfficersSessionMen.Name = "txtActiveOfficersSessionMen";
        // 
        // txtActiveOfficersSessionWomen
        // 
        resources.ApplyResources(this.txtActiveOfficersSessionWomen, "txtActiveOfficersSessionWomen");
        this.txtActiveOfficersSessionWomen.Name = "txtActiveOfficersSessionWomen";
        // 
        // txtActiveOfficersSessionTotal
        // 
        resources.ApplyResources(this.txtActiveOfficersSessionTotal, "txtActiveOfficersSessionTotal");
        this.txtActiveOfficersSessionTotal.Name = "txtActiveOfficersSessionTotal";
        // 
        // txtBaptismsChildM
        // 
        resources.ApplyResources(this.txtBaptismsChildM, "txtBaptismsChildM");
        this.txtBaptismsChildM.Name = "txtBaptismsChildM";
        // 
        // txtBaptismsChildF
        // 
        resources.ApplyResources(this.txtBaptismsChildF, "txtBaptismsChildF");
        this.txtBaptismsChildF.Name = "txtBaptismsChildF";
        // 
        // txtBaptismsChildTotal
        // 
        resources.ApplyResources(this.txtBaptismsChildTotal, "txtBaptismsChildTotal");
        this.txtBaptismsChildTotal.Name = "txtBaptismsChildTotal";
        // 
        // txtBaptismsAdultM
        // 
        resources.ApplyResources(this.txtBaptismsAdultM, "txtBaptismsAdultM");
        this.txtBaptismsAdultM.Name = "txtBaptismsAdultM";
        // 
        // txtBaptismsAdultF
        // 
        resources.ApplyResources(this.txtBaptismsAdultF, "txtBaptismsAdultF");
        this.txtBaptismsAdultF.Name = "txtBaptismsAdultF";
        // 
        // txtBaptismsAdultTotal
        // 
        resources.ApplyResources(this.txtBaptismsAdultTotal, "txtBaptismsAdultTotal");
        this.txtBaptismsAdultTotal.Name = "txtBaptismsAdultTotal";
        // 
        // label106
        // 
        resources.ApplyResources(this.label106, "label106");
        this.label106.Name = "label106";
        // 
        // label105
        // 
        resources.ApplyResources(this.label105, "label105");
        this.label105.Name = "label105";
        // 
        // label104
        // 
        resources.ApplyResources(this.label104, "label104");
        this.label104.Name = "label104";
        // 
        // label103
        // 
        resources.ApplyResources(this.label103, "label103");
        this.label103.Name = "label103";
        // 
        // label102
        // 
        resources.ApplyResources(this.label102, "label102");
        this.label102.Name = "label102";
        // 
        // label101
        // 
        resources.ApplyResources(this.label101, "label101");
        this.label101.Name = "label101";
        // 
        // label100
        // 
        resources.ApplyResources(this.label100, "label100");
        this.label100.Name = "label100";
        // 
        // label99
        // 
        resources.ApplyResources(this.label99, "label99");
        this.label99.Name = "label99";
        // 
        // label98
        // 
        resources.ApplyResources(this.label98, "label98");
        this.label98.Name = "label98";
        // 
        // label97
        // 
        resources.ApplyResources(this.label97, "label97");
        this.label97.Name = "label97";
        // 
        // label96
        // 
        resources.ApplyResources(this.label96, "label96");
        this.label96.Name = "label96";
        // 
        // label41
        // 
        resources.ApplyResources(this.label41, "label41");
        this.label41.Name = "label41";
        // 
        // label40
        // 
        resources.ApplyResources(this.label40, "label40");
        this.label40.Name = "label40";
        // 
        // label39
        // 
        resources.ApplyResources(this.label39, "label39");
        this.label39.Name = "label39";
        // 
        // label32
        // 
        resources.ApplyResources(this.label32, "label32");
        this.label32.Name = "label32";
        // 
        // btnInfoActiveOfficers
        // 
        this.btnInfoActiveOfficers.AlternateImage = null;
        resources.ApplyResources(this.btnInfoActiveOfficers, "btnInfoActiveOfficers");
        this.btnInfoActiveOfficers.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoActiveOfficers.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoActiveOfficers.DisplayFocusCues = false;
        this.btnInfoActiveOfficers.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoActiveOfficers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoActiveOfficers.Name = "btnInfoActiveOfficers";
        this.btnInfoActiveOfficers.OriginalImage = null;
        this.btnInfoActiveOfficers.UseMouseOverBackColorAsSet = false;
        this.btnInfoActiveOfficers.UseVisualStyleBackColor = false;
        // 
        // label33
        // 
        resources.ApplyResources(this.label33, "label33");
        this.label33.Name = "label33";
        // 
        // label80
        // 
        resources.ApplyResources(this.label80, "label80");
        this.label80.Name = "label80";
        // 
        // label81
        // 
        resources.ApplyResources(this.label81, "label81");
        this.label81.Name = "label81";
        // 
        // label86
        // 
        resources.ApplyResources(this.label86, "label86");
        this.label86.Name = "label86";
        // 
        // label88
        // 
        resources.ApplyResources(this.label88, "label88");
        this.label88.Name = "label88";
        // 
        // label26
        // 
        resources.ApplyResources(this.label26, "label26");
        this.label26.Name = "label26";
        // 
        // ctlSSDenomSelectionBox_lstCEOver25
        // 
        this.ctlSSDenomSelectionBox_lstCEOver25.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstCEOver25, "ctlSSDenomSelectionBox_lstCEOver25");
        this.ctlSSDenomSelectionBox_lstCEOver25.Name = "ctlSSDenomSelectionBox_lstCEOver25";
        // 
        // ctlSSDenomSelectionBox_lstCETeachersOfficers
        // 
        this.ctlSSDenomSelectionBox_lstCETeachersOfficers.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstCETeachersOfficers, "ctlSSDenomSelectionBox_lstCETeachersOfficers");
        this.ctlSSDenomSelectionBox_lstCETeachersOfficers.Name = "ctlSSDenomSelectionBox_lstCETeachersOfficers";
        // 
        // ctlSSDenomSelectionBox_lstCEYoungAdults
        // 
        this.ctlSSDenomSelectionBox_lstCEYoungAdults.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstCEYoungAdults, "ctlSSDenomSelectionBox_lstCEYoungAdults");
        this.ctlSSDenomSelectionBox_lstCEYoungAdults.Name = "ctlSSDenomSelectionBox_lstCEYoungAdults";
        // 
        // ctlSSDenomSelectionBox_lstSessionActivities
        // 
        this.ctlSSDenomSelectionBox_lstSessionActivities.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstSessionActivities, "ctlSSDenomSelectionBox_lstSessionActivities");
        this.ctlSSDenomSelectionBox_lstSessionActivities.Name = "ctlSSDenomSelectionBox_lstSessionActivities";
        // 
        // btnInfoBaptisms
        // 
        this.btnInfoBaptisms.AlternateImage = null;
        resources.ApplyResources(this.btnInfoBaptisms, "btnInfoBaptisms");
        this.btnInfoBaptisms.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoBaptisms.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoBaptisms.DisplayFocusCues = false;
        this.btnInfoBaptisms.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoBaptisms.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoBaptisms.Name = "btnInfoBaptisms";
        this.btnInfoBaptisms.OriginalImage = null;
        this.btnInfoBaptisms.UseMouseOverBackColorAsSet = false;
        this.btnInfoBaptisms.UseVisualStyleBackColor = false;
        // 
        // label48
        // 
        resources.ApplyResources(this.label48, "label48");
        this.label48.Name = "label48";
        // 
        // label5
        // 
        resources.ApplyResources(this.label5, "label5");
        this.label5.Name = "label5";
        // 
        // label47
        // 
        resources.ApplyResources(this.label47, "label47");
        this.label47.Name = "label47";
        // 
        // label42
        // 
        resources.ApplyResources(this.label42, "label42");
        this.label42.Name = "label42";
        // 
        // label43
        // 
        resources.ApplyResources(this.label43, "label43");
        this.label43.Name = "label43";
        // 
        // label44
        // 
        resources.ApplyResources(this.label44, "label44");
        this.label44.Name = "label44";
        // 
        // ctlSSDenomSelectionBox_lstAvgWorshipAttendance
        // 
        this.ctlSSDenomSelectionBox_lstAvgWorshipAttendance.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.ctlSSDenomSelectionBox_lstAvgWorshipAttendance, "ctlSSDenomSelectionBox_lstAvgWorshipAttendance");
        this.ctlSSDenomSelectionBox_lstAvgWorshipAttendance.Name = "ctlSSDenomSelectionBox_lstAvgWorshipAttendance";
        // 
        // pgMembership
        // 
        this.pgMembership.Controls.Add(this.btnInfoInactiveMembers);
        this.pgMembership.Controls.Add(this.btnInfoSuspendedMembers);
        this.pgMembership.Controls.Add(this.btnInfoAffiliateMembers);
        this.pgMembership.Controls.Add(this.txtInactiveMembers);
        this.pgMembership.Controls.Add(this.Text1);
        this.pgMembership.Controls.Add(this.txtAffiliateMembers);
        this.pgMembership.Controls.Add(this.txtAdjustedAdherents);
        this.pgMembership.Controls.Add(this.txtTotalAdherents);
        this.pgMembership.Controls.Add(this.txtTotalAdherentsFemale);
        this.pgMembership.Controls.Add(this.txtTotalAdherentsMale);
        this.pgMembership.Controls.Add(this.txtAgeTotal);
        this.pgMembership.Controls.Add(this.txtAge1M);
        this.pgMembership.Controls.Add(this.txtAge1F);
        this.pgMembership.Controls.Add(this.txtAge1Total);
        this.pgMembership.Controls.Add(this.txtNoAgeErrorMale);
        this.pgMembership.Controls.Add(this.txtNoAgeErrorFemale);
        this.pgMembership.Controls.Add(this.txtNoAgeErrorTotal);
        this.pgMembership.Controls.Add(this.txtAge5M);
        this.pgMembership.Controls.Add(this.txtAge5F);
        this.pgMembership.Controls.Add(this.txtAge5Total);
        this.pgMembership.Controls.Add(this.txtAge4M);
        this.pgMembership.Controls.Add(this.txtAge4F);
        this.pgMembership.Controls.Add(this.txtAge4Total);
        this.pgMembership.Controls.Add(this.txtAge3M);
        this.pgMembership.Controls.Add(this.txtAge3F);
        this.pgMembership.Controls.Add(this.txtAge3Total);
        this.pgMembership.Controls.Add(this.txtAge2M);
        this.pgMembership.Controls.Add(this.txtAge2F);
        this.pgMembership.Controls.Add(this.txtAge2Total);
        this.pgMembership.Controls.Add(this.txtAdjustedMemb);
        this.pgMembership.Controls.Add(this.txtBaptizedMembership);
        this.pgMembership.Controls.Add(this.txtBaptizedMembershipFemale);
        this.pgMembership.Controls.Add(this.txtBaptizedMembershipMale);
        this.pgMembership.Controls.Add(this.txtTotalEndingActiveMembership);
        this.pgMembership.Controls.Add(this.txtActiveMembershipFemale);
        this.pgMembership.Controls.Add(this.txtActiveMembershipMale);
        this.pgMembership.Controls.Add(this.txtMembershipDiffs);
        this.pgMembership.Controls.Add(this.txtTotalLosses);
        this.pgMembership.Controls.Add(this.txtLossesOther);
        this.pgMembership.Controls.Add(this.txtLossesCertificate);
        this.pgMembership.Controls.Add(this.txtLossesDeath);
        this.pgMembership.Controls.Add(this.txtTotalGains);
        this.pgMembership.Controls.Add(this.txtGainsOther);
        this.pgMembership.Controls.Add(this.txtGainsCertificate);
        this.pgMembership.Controls.Add(this.txtGains18AndOver);
        this.pgMembership.Controls.Add(this.txtGains17AndUnder);
        this.pgMembership.Controls.Add(this.txtBegActiveMembPerSS);
        this.pgMembership.Controls.Add(this.txtBeginningActiveMembership);
        this.pgMembership.Controls.Add(this.label89);
        this.pgMembership.Controls.Add(this.label38);
        this.pgMembership.Controls.Add(this.label28);
        this.pgMembership.Controls.Add(this.label27);
        this.pgMembership.Controls.Add(this.ctlSSButton1);
        this.pgMembership.Controls.Add(this.lblAdherentDiffs);
        this.pgMembership.Controls.Add(this.label37);
        this.pgMembership.Controls.Add(this.btnInfoAgeUnk);
        this.pgMembership.Controls.Add(this.label6);
        this.pgMembership.Controls.Add(this.label73);
        this.pgMembership.Controls.Add(this.label66);
        this.pgMembership.Controls.Add(this.label65);
        this.pgMembership.Controls.Add(this.label64);
        this.pgMembership.Controls.Add(this.label63);
        this.pgMembership.Controls.Add(this.label62);
        this.pgMembership.Controls.Add(this.label7);
        this.pgMembership.Controls.Add(this.label58);
        this.pgMembership.Controls.Add(this.label59);
        this.pgMembership.Controls.Add(this.label60);
        this.pgMembership.Controls.Add(this.ctlSS_ResetButton);
        this.pgMembership.Controls.Add(this.btnInfoEndingCommunicant);
        this.pgMembership.Controls.Add(this.btnInfoNonCommunicantMembers);
        this.pgMembership.Controls.Add(this.btnInfoCommunicantLosses);
        this.pgMembership.Controls.Add(this.btnInfoCommunicantAdditions);
        this.pgMembership.Controls.Add(this.btnInfoBeginningCommunicant);
        this.pgMembership.Controls.Add(this.btnInfoBaptizedMembers);
        this.pgMembership.Controls.Add(this.label35);
        this.pgMembership.Controls.Add(this.label34);
        this.pgMembership.Controls.Add(this.label31);
        this.pgMembership.Controls.Add(this.label30);
        this.pgMembership.Controls.Add(this.lblAdjustedCommunicants);
        this.pgMembership.Controls.Add(this.label25);
        this.pgMembership.Controls.Add(this.label24);
        this.pgMembership.Controls.Add(this.label23);
        this.pgMembership.Controls.Add(this.label21);
        this.pgMembership.Controls.Add(this.label20);
        this.pgMembership.Controls.Add(this.label19);
        this.pgMembership.Controls.Add(this.label18);
        this.pgMembership.Controls.Add(this.lblMembershipDiffs);
        this.pgMembership.Controls.Add(this.label16);
        this.pgMembership.Controls.Add(this.label14);
        this.pgMembership.Controls.Add(this.label13);
        this.pgMembership.Controls.Add(this.label12);
        this.pgMembership.Controls.Add(this.label3);
        this.pgMembership.Controls.Add(this.label2);
        this.pgMembership.Controls.Add(this.label1);
        resources.ApplyResources(this.pgMembership, "pgMembership");
        this.pgMembership.Name = "pgMembership";
        this.pgMembership.UseVisualStyleBackColor = true;
        // 
        // btnInfoInactiveMembers
        // 
        this.btnInfoInactiveMembers.AlternateImage = null;
        resources.ApplyResources(this.btnInfoInactiveMembers, "btnInfoInactiveMembers");
        this.btnInfoInactiveMembers.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoInactiveMembers.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoInactiveMembers.DisplayFocusCues = false;
        this.btnInfoInactiveMembers.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoInactiveMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoInactiveMembers.Name = "btnInfoInactiveMembers";
        this.btnInfoInactiveMembers.OriginalImage = null;
        this.btnInfoInactiveMembers.UseMouseOverBackColorAsSet = false;
        this.btnInfoInactiveMembers.UseVisualStyleBackColor = false;
        // 
        // btnInfoSuspendedMembers
        // 
        this.btnInfoSuspendedMembers.AlternateImage = null;
        resources.ApplyResources(this.btnInfoSuspendedMembers, "btnInfoSuspendedMembers");
        this.btnInfoSuspendedMembers.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoSuspendedMembers.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoSuspendedMembers.DisplayFocusCues = false;
        this.btnInfoSuspendedMembers.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoSuspendedMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoSuspendedMembers.Name = "btnInfoSuspendedMembers";
        this.btnInfoSuspendedMembers.OriginalImage = null;
        this.btnInfoSuspendedMembers.UseMouseOverBackColorAsSet = false;
        this.btnInfoSuspendedMembers.UseVisualStyleBackColor = false;
        // 
        // btnInfoAffiliateMembers
        // 
        this.btnInfoAffiliateMembers.AlternateImage = null;
        resources.ApplyResources(this.btnInfoAffiliateMembers, "btnInfoAffiliateMembers");
        this.btnInfoAffiliateMembers.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoAffiliateMembers.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoAffiliateMembers.DisplayFocusCues = false;
        this.btnInfoAffiliateMembers.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoAffiliateMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoAffiliateMembers.Name = "btnInfoAffiliateMembers";
        this.btnInfoAffiliateMembers.OriginalImage = null;
        this.btnInfoAffiliateMembers.UseMouseOverBackColorAsSet = false;
        this.btnInfoAffiliateMembers.UseVisualStyleBackColor = false;
        // 
        // txtInactiveMembers
        // 
        resources.ApplyResources(this.txtInactiveMembers, "txtInactiveMembers");
        this.txtInactiveMembers.Name = "txtInactiveMembers";
        // 
        // Text1
        // 
        resources.ApplyResources(this.Text1, "Text1");
        this.Text1.Name = "Text1";
        // 
        // txtAffiliateMembers
        // 
        resources.ApplyResources(this.txtAffiliateMembers, "txtAffiliateMembers");
        this.txtAffiliateMembers.Name = "txtAffiliateMembers";
        // 
        // txtAdjustedAdherents
        // 
        resources.ApplyResources(this.txtAdjustedAdherents, "txtAdjustedAdherents");
        this.txtAdjustedAdherents.Name = "txtAdjustedAdherents";
        // 
        // txtTotalAdherents
        // 
        resources.ApplyResources(this.txtTotalAdherents, "txtTotalAdherents");
        this.txtTotalAdherents.Name = "txtTotalAdherents";
        // 
        // txtTotalAdherentsFemale
        // 
        resources.ApplyResources(this.txtTotalAdherentsFemale, "txtTotalAdherentsFemale");
        this.txtTotalAdherentsFemale.Name = "txtTotalAdherentsFemale";
        // 
        // txtTotalAdherentsMale
        // 
        resources.ApplyResources(this.txtTotalAdherentsMale, "txtTotalAdherentsMale");
        this.txtTotalAdherentsMale.Name = "txtTotalAdherentsMale";
        // 
        // txtAgeTotal
        // 
        resources.ApplyResources(this.txtAgeTotal, "txtAgeTotal");
        this.txtAgeTotal.Name = "txtAgeTotal";
        // 
        // txtAge1M
        // 
        resources.ApplyResources(this.txtAge1M, "txtAge1M");
        this.txtAge1M.Name = "txtAge1M";
        // 
        // txtAge1F
        // 
        resources.ApplyResources(this.txtAge1F, "txtAge1F");
        this.txtAge1F.Name = "txtAge1F";
        // 
        // txtAge1Total
        // 
        resources.ApplyResources(this.txtAge1Total, "txtAge1Total");
        this.txtAge1Total.Name = "txtAge1Total";
        // 
        // txtNoAgeErrorMale
        // 
        resources.ApplyResources(this.txtNoAgeErrorMale, "txtNoAgeErrorMale");
        this.txtNoAgeErrorMale.Name = "txtNoAgeErrorMale";
        // 
        // txtNoAgeErrorFemale
        // 
        resources.ApplyResources(this.txtNoAgeErrorFemale, "txtNoAgeErrorFemale");
        this.txtNoAgeErrorFemale.Name = "txtNoAgeErrorFemale";
        // 
        // txtNoAgeErrorTotal
        // 
        resources.ApplyResources(this.txtNoAgeErrorTotal, "txtNoAgeErrorTotal");
        this.txtNoAgeErrorTotal.Name = "txtNoAgeErrorTotal";
        // 
        // txtAge5M
        // 
        resources.ApplyResources(this.txtAge5M, "txtAge5M");
        this.txtAge5M.Name = "txtAge5M";
        // 
        // txtAge5F
        // 
        resources.ApplyResources(this.txtAge5F, "txtAge5F");
        this.txtAge5F.Name = "txtAge5F";
        // 
        // txtAge5Total
        // 
        resources.ApplyResources(this.txtAge5Total, "txtAge5Total");
        this.txtAge5Total.Name = "txtAge5Total";
        // 
        // txtAge4M
        // 
        resources.ApplyResources(this.txtAge4M, "txtAge4M");
        this.txtAge4M.Name = "txtAge4M";
        // 
        // txtAge4F
        // 
        resources.ApplyResources(this.txtAge4F, "txtAge4F");
        this.txtAge4F.Name = "txtAge4F";
        // 
        // txtAge4Total
        // 
        resources.ApplyResources(this.txtAge4Total, "txtAge4Total");
        this.txtAge4Total.Name = "txtAge4Total";
        // 
        // txtAge3M
        // 
        resources.ApplyResources(this.txtAge3M, "txtAge3M");
        this.txtAge3M.Name = "txtAge3M";
        // 
        // txtAge3F
        // 
        resources.ApplyResources(this.txtAge3F, "txtAge3F");
        this.txtAge3F.Name = "txtAge3F";
        // 
        // txtAge3Total
        // 
        resources.ApplyResources(this.txtAge3Total, "txtAge3Total");
        this.txtAge3Total.Name = "txtAge3Total";
        // 
        // txtAge2M
        // 
        resources.ApplyResources(this.txtAge2M, "txtAge2M");
        this.txtAge2M.Name = "txtAge2M";
        // 
        // txtAge2F
        // 
        resources.ApplyResources(this.txtAge2F, "txtAge2F");
        this.txtAge2F.Name = "txtAge2F";
        // 
        // txtAge2Total
        // 
        resources.ApplyResources(this.txtAge2Total, "txtAge2Total");
        this.txtAge2Total.Name = "txtAge2Total";
        // 
        // txtAdjustedMemb
        // 
        resources.ApplyResources(this.txtAdjustedMemb, "txtAdjustedMemb");
        this.txtAdjustedMemb.Name = "txtAdjustedMemb";
        // 
        // txtBaptizedMembership
        // 
        resources.ApplyResources(this.txtBaptizedMembership, "txtBaptizedMembership");
        this.txtBaptizedMembership.Name = "txtBaptizedMembership";
        // 
        // txtBaptizedMembershipFemale
        // 
        resources.ApplyResources(this.txtBaptizedMembershipFemale, "txtBaptizedMembershipFemale");
        this.txtBaptizedMembershipFemale.Name = "txtBaptizedMembershipFemale";
        // 
        // txtBaptizedMembershipMale
        // 
        resources.ApplyResources(this.txtBaptizedMembershipMale, "txtBaptizedMembershipMale");
        this.txtBaptizedMembershipMale.Name = "txtBaptizedMembershipMale";
        // 
        // txtTotalEndingActiveMembership
        // 
        resources.ApplyResources(this.txtTotalEndingActiveMembership, "txtTotalEndingActiveMembership");
        this.txtTotalEndingActiveMembership.Name = "txtTotalEndingActiveMembership";
        // 
        // txtActiveMembershipFemale
        // 
        resources.ApplyResources(this.txtActiveMembershipFemale, "txtActiveMembershipFemale");
        this.txtActiveMembershipFemale.Name = "txtActiveMembershipFemale";
        // 
        // txtActiveMembershipMale
        // 
        resources.ApplyResources(this.txtActiveMembershipMale, "txtActiveMembershipMale");
        this.txtActiveMembershipMale.Name = "txtActiveMembershipMale";
        // 
        // txtMembershipDiffs
        // 
        resources.ApplyResources(this.txtMembershipDiffs, "txtMembershipDiffs");
        this.txtMembershipDiffs.Name = "txtMembershipDiffs";
        // 
        // txtTotalLosses
        // 
        resources.ApplyResources(this.txtTotalLosses, "txtTotalLosses");
        this.txtTotalLosses.Name = "txtTotalLosses";
        // 
        // txtLossesOther
        // 
        resources.ApplyResources(this.txtLossesOther, "txtLossesOther");
        this.txtLossesOther.Name = "txtLossesOther";
        // 
        // txtLossesCertificate
        // 
        resources.ApplyResources(this.txtLossesCertificate, "txtLossesCertificate");
        this.txtLossesCertificate.Name = "txtLossesCertificate";
        // 
        // txtLossesDeath
        // 
        resources.ApplyResources(this.txtLossesDeath, "txtLossesDeath");
        this.txtLossesDeath.Name = "txtLossesDeath";
        // 
        // txtTotalGains
        // 
        resources.ApplyResources(this.txtTotalGains, "txtTotalGains");
        this.txtTotalGains.Name = "txtTotalGains";
        // 
        // txtGainsOther
        // 
        resources.ApplyResources(this.txtGainsOther, "txtGainsOther");
        this.txtGainsOther.Name = "txtGainsOther";
        // 
        // txtGainsCertificate
        // 
        resources.ApplyResources(this.txtGainsCertificate, "txtGainsCertificate");
        this.txtGainsCertificate.Name = "txtGainsCertificate";
        // 
        // txtGains18AndOver
        // 
        resources.ApplyResources(this.txtGains18AndOver, "txtGains18AndOver");
        this.txtGains18AndOver.Name = "txtGains18AndOver";
        // 
        // txtGains17AndUnder
        // 
        resources.ApplyResources(this.txtGains17AndUnder, "txtGains17AndUnder");
        this.txtGains17AndUnder.Name = "txtGains17AndUnder";
        // 
        // txtBegActiveMembPerSS
        // 
        resources.ApplyResources(this.txtBegActiveMembPerSS, "txtBegActiveMembPerSS");
        this.txtBegActiveMembPerSS.Name = "txtBegActiveMembPerSS";
        // 
        // txtBeginningActiveMembership
        // 
        resources.ApplyResources(this.txtBeginningActiveMembership, "txtBeginningActiveMembership");
        this.txtBeginningActiveMembership.Name = "txtBeginningActiveMembership";
        this.txtBeginningActiveMembership.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating_OnlyNumbersAllowed);
        this.txtBeginningActiveMembership.Validated += new System.EventHandler(this.txtBox_Validated_OnlyNumbersAllowed);
        // 
        // label89
        // 
        resources.ApplyResources(this.label89, "label89");
        this.label89.Name = "label89";
        // 
        // label38
        // 
        resources.ApplyResources(this.label38, "label38");
        this.label38.Name = "label38";
        // 
        // label28
        // 
        resources.ApplyResources(this.label28, "label28");
        this.label28.Name = "label28";
        // 
        // label27
        // 
        resources.ApplyResources(this.label27, "label27");
        this.label27.Name = "label27";
        // 
        // ctlSSButton1
        // 
        this.ctlSSButton1.AlternateImage = null;
        resources.ApplyResources(this.ctlSSButton1, "ctlSSButton1");
        this.ctlSSButton1.BackColor = System.Drawing.Color.Transparent;
        this.ctlSSButton1.DefaultBorderColor = System.Drawing.Color.White;
        this.ctlSSButton1.DisplayFocusCues = false;
        this.ctlSSButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.ctlSSButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.ctlSSButton1.Name = "ctlSSButton1";
        this.ctlSSButton1.OriginalImage = null;
        this.ctlSSButton1.UseMouseOverBackColorAsSet = false;
        this.ctlSSButton1.UseVisualStyleBackColor = false;
        // 
        // lblAdherentDiffs
        // 
        resources.ApplyResources(this.lblAdherentDiffs, "lblAdherentDiffs");
        this.lblAdherentDiffs.Name = "lblAdherentDiffs";
        // 
        // label37
        // 
        resources.ApplyResources(this.label37, "label37");
        this.label37.Name = "label37";
        // 
        // btnInfoAgeUnk
        // 
        this.btnInfoAgeUnk.AlternateImage = null;
        resources.ApplyResources(this.btnInfoAgeUnk, "btnInfoAgeUnk");
        this.btnInfoAgeUnk.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoAgeUnk.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoAgeUnk.DisplayFocusCues = false;
        this.btnInfoAgeUnk.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoAgeUnk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoAgeUnk.Name = "btnInfoAgeUnk";
        this.btnInfoAgeUnk.OriginalImage = null;
        this.btnInfoAgeUnk.UseMouseOverBackColorAsSet = false;
        this.btnInfoAgeUnk.UseVisualStyleBackColor = false;
        // 
        // label6
        // 
        resources.ApplyResources(this.label6, "label6");
        this.label6.Name = "label6";
        // 
        // label73
        // 
        resources.ApplyResources(this.label73, "label73");
        this.label73.Name = "label73";
        // 
        // label66
        // 
        resources.ApplyResources(this.label66, "label66");
        this.label66.Name = "label66";
        // 
        // label65
        // 
        resources.ApplyResources(this.label65, "label65");
        this.label65.Name = "label65";
        // 
        // label64
        // 
        resources.ApplyResources(this.label64, "label64");
        this.label64.Name = "label64";
        // 
        // label63
        // 
        resources.ApplyResources(this.label63, "label63");
        this.label63.Name = "label63";
        // 
        // label62
        // 
        resources.ApplyResources(this.label62, "label62");
        this.label62.Name = "label62";
        // 
        // label7
        // 
        resources.ApplyResources(this.label7, "label7");
        this.label7.Name = "label7";
        // 
        // label58
        // 
        resources.ApplyResources(this.label58, "label58");
        this.label58.Name = "label58";
        // 
        // label59
        // 
        resources.ApplyResources(this.label59, "label59");
        this.label59.Name = "label59";
        // 
        // label60
        // 
        resources.ApplyResources(this.label60, "label60");
        this.label60.Name = "label60";
        // 
        // ctlSS_ResetButton
        // 
        this.ctlSS_ResetButton.AlternateImage = null;
        this.ctlSS_ResetButton.DefaultBorderColor = System.Drawing.Color.DarkGray;
        this.ctlSS_ResetButton.DisplayFocusCues = false;
        resources.ApplyResources(this.ctlSS_ResetButton, "ctlSS_ResetButton");
        this.ctlSS_ResetButton.Name = "ctlSS_ResetButton";
        this.ctlSS_ResetButton.OriginalImage = null;
        this.ctlSS_ResetButton.UseMouseOverBackColorAsSet = false;
        this.ctlSS_ResetButton.UseVisualStyleBackColor = true;
        this.ctlSS_ResetButton.Click += new System.EventHandler(this.ctlSS_ResetButton_Click);
        // 
        // btnInfoEndingCommunicant
        // 
        this.btnInfoEndingCommunicant.AlternateImage = null;
        resources.ApplyResources(this.btnInfoEndingCommunicant, "btnInfoEndingCommunicant");
        this.btnInfoEndingCommunicant.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoEndingCommunicant.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoEndingCommunicant.DisplayFocusCues = false;
        this.btnInfoEndingCommunicant.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoEndingCommunicant.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoEndingCommunicant.Name = "btnInfoEndingCommunicant";
        this.btnInfoEndingCommunicant.OriginalImage = null;
        this.btnInfoEndingCommunicant.UseMouseOverBackColorAsSet = false;
        this.btnInfoEndingCommunicant.UseVisualStyleBackColor = false;
        // 
        // btnInfoNonCommunicantMembers
        // 
        this.btnInfoNonCommunicantMembers.AlternateImage = null;
        resources.ApplyResources(this.btnInfoNonCommunicantMembers, "btnInfoNonCommunicantMembers");
        this.btnInfoNonCommunicantMembers.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoNonCommunicantMembers.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoNonCommunicantMembers.DisplayFocusCues = false;
        this.btnInfoNonCommunicantMembers.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoNonCommunicantMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoNonCommunicantMembers.Name = "btnInfoNonCommunicantMembers";
        this.btnInfoNonCommunicantMembers.OriginalImage = null;
        this.btnInfoNonCommunicantMembers.UseMouseOverBackColorAsSet = false;
        this.btnInfoNonCommunicantMembers.UseVisualStyleBackColor = false;
        // 
        // btnInfoCommunicantLosses
        // 
        this.btnInfoCommunicantLosses.AlternateImage = null;
        resources.ApplyResources(this.btnInfoCommunicantLosses, "btnInfoCommunicantLosses");
        this.btnInfoCommunicantLosses.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoCommunicantLosses.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoCommunicantLosses.DisplayFocusCues = false;
        this.btnInfoCommunicantLosses.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoCommunicantLosses.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoCommunicantLosses.Name = "btnInfoCommunicantLosses";
        this.btnInfoCommunicantLosses.OriginalImage = null;
        this.btnInfoCommunicantLosses.UseMouseOverBackColorAsSet = false;
        this.btnInfoCommunicantLosses.UseVisualStyleBackColor = false;
        // 
        // btnInfoCommunicantAdditions
        // 
        this.btnInfoCommunicantAdditions.AlternateImage = null;
        resources.ApplyResources(this.btnInfoCommunicantAdditions, "btnInfoCommunicantAdditions");
        this.btnInfoCommunicantAdditions.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoCommunicantAdditions.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoCommunicantAdditions.DisplayFocusCues = false;
        this.btnInfoCommunicantAdditions.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoCommunicantAdditions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoCommunicantAdditions.Name = "btnInfoCommunicantAdditions";
        this.btnInfoCommunicantAdditions.OriginalImage = null;
        this.btnInfoCommunicantAdditions.UseMouseOverBackColorAsSet = false;
        this.btnInfoCommunicantAdditions.UseVisualStyleBackColor = false;
        // 
        // btnInfoBeginningCommunicant
        // 
        this.btnInfoBeginningCommunicant.AlternateImage = null;
        resources.ApplyResources(this.btnInfoBeginningCommunicant, "btnInfoBeginningCommunicant");
        this.btnInfoBeginningCommunicant.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoBeginningCommunicant.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoBeginningCommunicant.DisplayFocusCues = false;
        this.btnInfoBeginningCommunicant.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoBeginningCommunicant.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoBeginningCommunicant.Name = "btnInfoBeginningCommunicant";
        this.btnInfoBeginningCommunicant.OriginalImage = null;
        this.btnInfoBeginningCommunicant.UseMouseOverBackColorAsSet = false;
        this.btnInfoBeginningCommunicant.UseVisualStyleBackColor = false;
        // 
        // btnInfoBaptizedMembers
        // 
        this.btnInfoBaptizedMembers.AlternateImage = null;
        resources.ApplyResources(this.btnInfoBaptizedMembers, "btnInfoBaptizedMembers");
        this.btnInfoBaptizedMembers.BackColor = System.Drawing.Color.Transparent;
        this.btnInfoBaptizedMembers.DefaultBorderColor = System.Drawing.Color.White;
        this.btnInfoBaptizedMembers.DisplayFocusCues = false;
        this.btnInfoBaptizedMembers.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnInfoBaptizedMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
        this.btnInfoBaptizedMembers.Name = "btnInfoBaptizedMembers";
        this.btnInfoBaptizedMembers.OriginalImage = null;
        this.btnInfoBaptizedMembers.UseMouseOverBackColorAsSet = false;
        this.btnInfoBaptizedMembers.UseVisualStyleBackColor = false;
        // 
        // label35
        // 
        resources.ApplyResources(this.label35, "label35");
        this.label35.Name = "label35";
        // 
        // label34
        // 
        resources.ApplyResources(this.label34, "label34");
        this.label34.Name = "label34";
        // 
        // label31
        // 
        resources.ApplyResources(this.label31, "label31");
        this.label31.Name = "label31";
        // 
        // label30
        // 
        resources.ApplyResources(this.label30, "label30");
        this.label30.Name = "label30";
        // 
        // lblAdjustedCommunicants
        // 
        resources.ApplyResources(this.lblAdjustedCommunicants, "lblAdjustedCommunicants");
        this.lblAdjustedCommunicants.Name = "lblAdjustedCommunicants";
        // 
        // label25
        // 
        resources.ApplyResources(this.label25, "label25");
        this.label25.Name = "label25";
        // 
        // label24
        // 
        resources.ApplyResources(this.label24, "label24");
        this.label24.Name = "label24";
        // 
        // label23
        // 
        resources.ApplyResources(this.label23, "label23");
        this.label23.Name = "label23";
        // 
        // label21
        // 
        resources.ApplyResources(this.label21, "label21");
        this.label21.Name = "label21";
        // 
        // label20
        // 
        resources.ApplyResources(this.label20, "label20");
        this.label20.Name = "label20";
        // 
        // label19
        // 
        resources.ApplyResources(this.label19, "label19");
        this.label19.Name = "label19";
        // 
        // label18
        // 
        resources.ApplyResources(this.label18, "label18");
        this.label18.Name = "label18";
        // 
        // lblMembershipDiffs
        // 
        resources.ApplyResources(this.lblMembershipDiffs, "lblMembershipDiffs");
        this.lblMembershipDiffs.Name = "lblMembershipDiffs";
        // 
        // label16
        // 
        resources.ApplyResources(this.label16, "label16");
        this.label16.Name = "label16";
        // 
        // label14
        // 
        resources.ApplyResources(this.label14, "label14");
        this.label14.Name = "label14";
        // 
        // label13
        // 
        resources.ApplyResources(this.label13, "label13");
        this.label13.Name = "label13";
        // 
        // label12
        // 
        resources.ApplyResources(this.label12, "label12");
        this.label12.Name = "label12";
        // 
        // label3
        // 
        resources.ApplyResources(this.label3, "label3");
        this.label3.Name = "label3";
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        // 
        // pgChurchInfo
        // 
        this.pgChurchInfo.Controls.Add(this.label84);
        this.pgChurchInfo.Controls.Add(this.updnReportingYear);
        this.pgChurchInfo.Controls.Add(this.lblReportingYear);
        this.pgChurchInfo.Controls.Add(this.ctlSSTextBox_txtFax);
        this.pgChurchInfo.Controls.Add(this.label4);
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
        resources.ApplyResources(this.pgChurchInfo, "pgChurchInfo");
        this.pgChurchInfo.Name = "pgChurchInfo";
        this.pgChurchInfo.UseVisualStyleBackColor = true;
        // 
        // label84
        // 
        resources.ApplyResources(this.label84, "label84");
        this.label84.Name = "label84";
        // 
        // updnReportingYear
        // 
        resources.ApplyResources(this.updnReportingYear, "updnReportingYear");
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
        this.updnReportingYear.Value = new decimal(new int[] {
            1980,
            0,
            0,
            0});
        this.updnReportingYear.ValueChanged += new System.EventHandler(this.updnReportingYear_ValueChanged);
        // 
        // lblReportingYear
        // 
        resources.ApplyResources(this.lblReportingYear, "lblReportingYear");
        this.lblReportingYear.Name = "lblReportingYear";
        // 
        // ctlSSTextBox_txtFax
        // 
        resources.ApplyResources(this.ctlSSTextBox_txtFax, "ctlSSTextBox_txtFax");
        this.ctlSSTextBox_txtFax.Name = "ctlSSTextBox_txtFax";
        this.ctlSSTextBox_txtFax.NumberModeAllowNegatives = false;
        this.ctlSSTextBox_txtFax.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
        // 
        // label4
        // 
        this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
        resources.ApplyResources(this.label4, "label4");
        this.label4.Name = "label4";
        // 
        // lblChurchIDInDenomination
        // 
        this.lblChurchIDInDenomination.BackColor = System.Drawing.Color.WhiteSmoke;
        resources.ApplyResources(this.lblChurchIDInDenomination, "lblChurchIDInDenomination");
        this.lblChurchIDInDenomination.Name = "lblChurchIDInDenomination";
        // 
        // lblChurchDenomination
        // 
        this.lblChurchDenomination.BackColor = System.Drawing.Color.WhiteSmoke;
        resources.ApplyResources(this.lblChurchDenomination, "lblChurchDenomination");
        this.lblChurchDenomination.Name = "lblChurchDenomination";
        // 
        // lblChurchDenominationInfo
        // 
        resources.ApplyResources(this.lblChurchDenominationInfo, "lblChurchDenominationInfo");
        this.lblChurchDenominationInfo.Name = "lblChurchDenominationInfo";
        // 
        // lblChurchWebsite
        // 
        this.lblChurchWebsite.BackColor = System.Drawing.Color.WhiteSmoke;
        resources.ApplyResources(this.lblChurchWebsite, "lblChurchWebsite");
        this.lblChurchWebsite.Name = "lblChurchWebsite";
        // 
        // lblChurchEmailAddress
        // 
        this.lblChurchEmailAddress.BackColor = System.Drawing.Color.WhiteSmoke;
        resources.ApplyResources(this.lblChurchEmailAddress, "lblChurchEmailAddress");
        this.lblChurchEmailAddress.Name = "lblChurchEmailAddress";
        // 
        // lblChurchPhoneNumber
        // 
        this.lblChurchPhoneNumber.BackColor = System.Drawing.Color.WhiteSmoke;
        resources.ApplyResources(this.lblChurchPhoneNumber, "lblChurchPhoneNumber");
        this.lblChurchPhoneNumber.Name = "lblChurchPhoneNumber";
        // 
        // lblChurchCityStateZipCountry
        // 
        this.lblChurchCityStateZipCountry.BackColor = System.Drawing.Color.WhiteSmoke;
        resources.ApplyResources(this.lblChurchCityStateZipCountry, "lblChurchCityStateZipCountry");
        this.lblChurchCityStateZipCountry.Name = "lblChurchCityStateZipCountry";
        // 
        // lblChurchAddress
        // 
        this.lblChurchAddress.BackColor = System.Drawing.Color.WhiteSmoke;
        resources.ApplyResources(this.lblChurchAddress, "lblChurchAddress");
        this.lblChurchAddress.Name = "lblChurchAddress";
        // 
        // lblChurchName
        // 
        this.lblChurchName.BackColor = System.Drawing.Color.WhiteSmoke;
        resources.ApplyResources(this.lblChurchName, "lblChurchName");
        this.lblChurchName.Name = "lblChurchName";
        // 
        // lblChurchInfoHeading
        // 
        resources.ApplyResources(this.lblChurchInfoHeading, "lblChurchInfoHeading");
        this.lblChurchInfoHeading.Name = "lblChurchInfoHeading";
        // 
        // tabDenom
        // 
        this.tabDenom.Controls.Add(this.pgChurchInfo);
        this.tabDenom.Controls.Add(this.pgMembership);
        this.tabDenom.Controls.Add(this.pgMembership2);
        this.tabDenom.Controls.Add(this.pgOther);
        this.tabDenom.Controls.Add(this.pgFinancials1);
        this.tabDenom.Controls.Add(this.pgFinancials2);
        this.tabDenom.Controls.Add(this.pgFinancials3);
        this.tabDenom.Controls.Add(this.pgJunkTemp);
        resources.ApplyResources(this.tabDenom, "tabDenom");
        this.tabDenom.Name = "tabDenom";
        this.tabDenom.SelectedIndex = 0;
        // 
        // label15
        // 
        resources.ApplyResources(this.label15, "label15");
        this.label15.Name = "label15";
        // 
        // label36
        // 
        resources.ApplyResources(this.label36, "label36");
        this.label36.Name = "label36";
        // 
        // frmR_DenominationPCUSA
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.Controls.Add(this.tabDenom);
        this.Controls.Add(this.pnlCommands);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmR_DenominationPCUSA";
        this.Load += new System.EventHandler(this.frmR_DenominationPCA_USA_Load);
        this.Shown += new System.EventHandler(this.frmR_DenominationPCA_USA_Shown);
        this.pnlCommands.ResumeLayout(false);
        this.pgFinancials2.ResumeLayout(false);
        this.pgFinancials2.PerformLayout();
        this.pgFinancials1.ResumeLayout(false);
        this.pgFinancials1.PerformLayout();
        this.pgOther.ResumeLayout(false);
        this.pgOther.PerformLayout();
        this.pgMembership2.ResumeLayout(false);
        this.pgMembership2.PerformLayout();
        this.pgMembership.ResumeLayout(false);
        this.pgMembership.PerformLayout();
        this.pgChurchInfo.ResumeLayout(false);
        this.pgChurchInfo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) (this.updnReportingYear)).EndInit();
        this.tabDenom.ResumeLayout(false);
        this.ResumeLayout(false);

	}


	private CtlSSButton btnClose;
	private CtlSSButton btnPrint;
	private CtlSSButton btnSaveAndCalculate;
	private System.Windows.Forms.Panel pnlCommands;
	private System.Windows.Forms.TabPage pgJunkTemp;
	private System.Windows.Forms.TabPage pgFinancials3;
	private System.Windows.Forms.TabPage pgFinancials2;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstExpense08;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstExpense07;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstExpense06;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstExpense04;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstExpense03;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstExpense05;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstExpense02;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstExpense01;
	private System.Windows.Forms.TabPage pgFinancials1;
	private CtlSSButton btnInfoFamilyUnits;
	private CtlSSButton btnInfoDidNotGive;
	private CtlSSButton btnInfoGave;
	private System.Windows.Forms.Label lblPercentageFamilyUntisDidNotGive;
	private System.Windows.Forms.Label lblPercentageFamilyUntisGave;
	private System.Windows.Forms.Label label54;
	private System.Windows.Forms.Label label53;
	private System.Windows.Forms.Label label51;
	private System.Windows.Forms.TextBox txtPotentialGivingUnits;
	private System.Windows.Forms.TextBox txtGivingUnitsGave;
	private System.Windows.Forms.TextBox txtGivingUnitsDidNotGive;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstBudgetedExpense;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstBudgetedIncome;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstReceipts_6;
	private System.Windows.Forms.Label label85;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstReceipts_3;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstReceipts_2;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstReceipts_4;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstReceipts_1;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstReceipts_5;
	private System.Windows.Forms.TabPage pgOther;
	private System.Windows.Forms.Label label17;
	private System.Windows.Forms.Label label29;
	private System.Windows.Forms.TextBox txtEthnicAsianSession;
	private System.Windows.Forms.TextBox txtEthnicAsianDeacon;
	private System.Windows.Forms.TextBox txtEthnicAfricanSession;
	private System.Windows.Forms.TextBox txtEthnicAfricanDeacon;
	private System.Windows.Forms.TextBox txtEthnicAfricanAmericanSession;
	private System.Windows.Forms.TextBox txtEthnicAfricanAmericanDeacon;
	private System.Windows.Forms.TextBox txtEthnicBlackSession;
	private System.Windows.Forms.TextBox txtEthnicBlackDeacon;
	private System.Windows.Forms.TextBox txtEthnicHispanicSession;
	private System.Windows.Forms.TextBox txtEthnicHispanicDeacon;
	private System.Windows.Forms.TextBox txtEthnicTotalSession;
	private System.Windows.Forms.TextBox txtEthnicTotalDeacon;
	private System.Windows.Forms.TextBox txtEthnicErrorsSession;
	private System.Windows.Forms.TextBox txtEthnicErrorsDeacon;
	private System.Windows.Forms.TextBox txtEthnicOtherSession;
	private System.Windows.Forms.TextBox txtEthnicOtherDeacon;
	private System.Windows.Forms.TextBox txtEthnicWhiteSession;
	private System.Windows.Forms.TextBox txtEthnicWhiteDeacon;
	private System.Windows.Forms.TextBox txtEthnicNativeAmericanSession;
	private System.Windows.Forms.TextBox txtEthnicNativeAmericanDeacon;
	private System.Windows.Forms.TextBox txtEthnicMiddleEasternSession;
	private System.Windows.Forms.TextBox txtEthnicMiddleEasternDeacon;
	private System.Windows.Forms.TextBox txtDisability3;
	private System.Windows.Forms.TextBox txtDisability2;
	private System.Windows.Forms.TextBox txtDisability1;
	private System.Windows.Forms.TextBox txtEthnicAsianM;
	private System.Windows.Forms.TextBox txtEthnicAsianF;
	private System.Windows.Forms.TextBox txtEthnicAsian;
	private System.Windows.Forms.TextBox txtEthnicAfricanM;
	private System.Windows.Forms.TextBox txtEthnicAfricanF;
	private System.Windows.Forms.TextBox txtEthnicAfrican;
	private System.Windows.Forms.TextBox txtEthnicAfricanAmericanM;
	private System.Windows.Forms.TextBox txtEthnicAfricanAmericanF;
	private System.Windows.Forms.TextBox txtEthnicAfricanAmerican;
	private System.Windows.Forms.TextBox txtEthnicBlackM;
	private System.Windows.Forms.TextBox txtEthnicBlackF;
	private System.Windows.Forms.TextBox txtEthnicBlack;
	private System.Windows.Forms.TextBox txtEthnicHispanicM;
	private System.Windows.Forms.TextBox txtEthnicHispanicF;
	private System.Windows.Forms.TextBox txtEthnicHispanic;
	private System.Windows.Forms.TextBox txtEthnicTotalM;
	private System.Windows.Forms.TextBox txtEthnicTotalF;
	private System.Windows.Forms.TextBox txtEthnicTotal;
	private System.Windows.Forms.TextBox txtEthnicErrorsM;
	private System.Windows.Forms.TextBox txtEthnicErrorsF;
	private System.Windows.Forms.TextBox txtEthnicErrors;
	private System.Windows.Forms.TextBox txtEthnicOtherM;
	private System.Windows.Forms.TextBox txtEthnicOtherF;
	private System.Windows.Forms.TextBox txtEthnicOther;
	private System.Windows.Forms.TextBox txtEthnicWhiteM;
	private System.Windows.Forms.TextBox txtEthnicWhiteF;
	private System.Windows.Forms.TextBox txtEthnicWhite;
	private System.Windows.Forms.TextBox txtEthnicNativeAmericanM;
	private System.Windows.Forms.TextBox txtEthnicNativeAmericanF;
	private System.Windows.Forms.TextBox txtEthnicNativeAmerican;
	private System.Windows.Forms.TextBox txtEthnicMiddleEasternM;
	private System.Windows.Forms.TextBox txtEthnicMiddleEasternF;
	private System.Windows.Forms.TextBox txtEthnicMiddleEastern;
	private System.Windows.Forms.TextBox txtDisability0;
	private System.Windows.Forms.Label label10;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.Label label8;
	private CtlSSButton btnInfoEthnicGroupUnk;
	private System.Windows.Forms.Label label82;
	private System.Windows.Forms.Label label79;
	private System.Windows.Forms.Label label74;
	private System.Windows.Forms.Label label75;
	private System.Windows.Forms.Label label76;
	private System.Windows.Forms.Label label77;
	private System.Windows.Forms.Label label78;
	private System.Windows.Forms.Label label67;
	private System.Windows.Forms.Label label68;
	private System.Windows.Forms.Label label69;
	private System.Windows.Forms.Label label70;
	private System.Windows.Forms.Label label71;
	private System.Windows.Forms.Label label72;
	private System.Windows.Forms.Label label61;
	private System.Windows.Forms.Label label55;
	private System.Windows.Forms.Label label56;
	private System.Windows.Forms.Label label57;
	private System.Windows.Forms.TabPage pgMembership2;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.TextBox txtChristianEdTotal;
	private CtlSSButton btnInfoTotalEducation;
	private System.Windows.Forms.Label label22;
	private System.Windows.Forms.CheckBox chkSessionServerTrusteesFunction;
	private System.Windows.Forms.Label label107;
	private System.Windows.Forms.TextBox txtCEAge4;
	private System.Windows.Forms.TextBox txtCEKindergarten;
	private System.Windows.Forms.TextBox txtCEGrade1;
	private System.Windows.Forms.TextBox txtCEGrade2;
	private System.Windows.Forms.TextBox txtCEGrade3;
	private System.Windows.Forms.TextBox txtCEGrade4;
	private System.Windows.Forms.TextBox txtCEGrade5;
	private System.Windows.Forms.TextBox txtCEGrade6;
	private System.Windows.Forms.TextBox txtCEGrade7;
	private System.Windows.Forms.TextBox txtCEGrade8;
	private System.Windows.Forms.TextBox txtCEGrade9;
	private System.Windows.Forms.TextBox txtCEGrade10;
	private System.Windows.Forms.TextBox txtCEGrade11;
	private System.Windows.Forms.TextBox txtCEGrade12;
	private System.Windows.Forms.TextBox txtCEBirthTo3;
	private System.Windows.Forms.TextBox txtActiveOfficersDeaconsMen;
	private System.Windows.Forms.TextBox txtActiveOfficersDeaconsWomen;
	private System.Windows.Forms.TextBox txtActiveOfficersDeaconsTotal;
	private System.Windows.Forms.TextBox txtActiveOfficersSessionMen;
	private System.Windows.Forms.TextBox txtActiveOfficersSessionWomen;
	private System.Windows.Forms.TextBox txtActiveOfficersSessionTotal;
	private System.Windows.Forms.TextBox txtBaptismsChildM;
	private System.Windows.Forms.TextBox txtBaptismsChildF;
	private System.Windows.Forms.TextBox txtBaptismsChildTotal;
	private System.Windows.Forms.TextBox txtBaptismsAdultM;
	private System.Windows.Forms.TextBox txtBaptismsAdultF;
	private System.Windows.Forms.TextBox txtBaptismsAdultTotal;
	private System.Windows.Forms.Label label106;
	private System.Windows.Forms.Label label105;
	private System.Windows.Forms.Label label104;
	private System.Windows.Forms.Label label103;
	private System.Windows.Forms.Label label102;
	private System.Windows.Forms.Label label101;
	private System.Windows.Forms.Label label100;
	private System.Windows.Forms.Label label99;
	private System.Windows.Forms.Label label98;
	private System.Windows.Forms.Label label97;
	private System.Windows.Forms.Label label96;
	private System.Windows.Forms.Label label41;
	private System.Windows.Forms.Label label40;
	private System.Windows.Forms.Label label39;
	private System.Windows.Forms.Label label32;
	private CtlSSButton btnInfoActiveOfficers;
	private System.Windows.Forms.Label label33;
	private System.Windows.Forms.Label label80;
	private System.Windows.Forms.Label label81;
	private System.Windows.Forms.Label label86;
	private System.Windows.Forms.Label label88;
	private System.Windows.Forms.Label label26;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstCEOver25;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstCETeachersOfficers;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstCEYoungAdults;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstSessionActivities;
	private CtlSSButton btnInfoBaptisms;
	private System.Windows.Forms.Label label48;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label47;
	private System.Windows.Forms.Label label42;
	private System.Windows.Forms.Label label43;
	private System.Windows.Forms.Label label44;
	private ctlSSDenomSelectionBox ctlSSDenomSelectionBox_lstAvgWorshipAttendance;
	private System.Windows.Forms.TabPage pgMembership;
	private CtlSSButton btnInfoInactiveMembers;
	private CtlSSButton btnInfoSuspendedMembers;
	private CtlSSButton btnInfoAffiliateMembers;
	private System.Windows.Forms.TextBox txtInactiveMembers;
	private System.Windows.Forms.TextBox Text1;
	private System.Windows.Forms.TextBox txtAffiliateMembers;
	private System.Windows.Forms.TextBox txtAdjustedAdherents;
	private System.Windows.Forms.TextBox txtTotalAdherents;
	private System.Windows.Forms.TextBox txtTotalAdherentsFemale;
	private System.Windows.Forms.TextBox txtTotalAdherentsMale;
	private System.Windows.Forms.TextBox txtAgeTotal;
	private System.Windows.Forms.TextBox txtAge1M;
	private System.Windows.Forms.TextBox txtAge1F;
	private System.Windows.Forms.TextBox txtAge1Total;
	private System.Windows.Forms.TextBox txtNoAgeErrorMale;
	private System.Windows.Forms.TextBox txtNoAgeErrorFemale;
	private System.Windows.Forms.TextBox txtNoAgeErrorTotal;
	private System.Windows.Forms.TextBox txtAge5M;
	private System.Windows.Forms.TextBox txtAge5F;
	private System.Windows.Forms.TextBox txtAge5Total;
	private System.Windows.Forms.TextBox txtAge4M;
	private System.Windows.Forms.TextBox txtAge4F;
	private System.Windows.Forms.TextBox txtAge4Total;
	private System.Windows.Forms.TextBox txtAge3M;
	private System.Windows.Forms.TextBox txtAge3F;
	private System.Windows.Forms.TextBox txtAge3Total;
	private System.Windows.Forms.TextBox txtAge2M;
	private System.Windows.Forms.TextBox txtAge2F;
	private System.Windows.Forms.TextBox txtAge2Total;
	private System.Windows.Forms.TextBox txtAdjustedMemb;
	private System.Windows.Forms.TextBox txtBaptizedMembership;
	private System.Windows.Forms.TextBox txtBaptizedMembershipFemale;
	private System.Windows.Forms.TextBox txtBaptizedMembershipMale;
	private System.Windows.Forms.TextBox txtTotalEndingActiveMembership;
	private System.Windows.Forms.TextBox txtActiveMembershipFemale;
	private System.Windows.Forms.TextBox txtActiveMembershipMale;
	private System.Windows.Forms.TextBox txtMembershipDiffs;
	private System.Windows.Forms.TextBox txtTotalLosses;
	private System.Windows.Forms.TextBox txtLossesOther;
	private System.Windows.Forms.TextBox txtLossesCertificate;
	private System.Windows.Forms.TextBox txtLossesDeath;
	private System.Windows.Forms.TextBox txtTotalGains;
	private System.Windows.Forms.TextBox txtGainsOther;
	private System.Windows.Forms.TextBox txtGainsCertificate;
	private System.Windows.Forms.TextBox txtGains18AndOver;
	private System.Windows.Forms.TextBox txtGains17AndUnder;
	private System.Windows.Forms.TextBox txtBegActiveMembPerSS;
	private System.Windows.Forms.TextBox txtBeginningActiveMembership;
	private System.Windows.Forms.Label label89;
	private System.Windows.Forms.Label label38;
	private System.Windows.Forms.Label label28;
	private System.Windows.Forms.Label label27;
	private CtlSSButton ctlSSButton1;
	private System.Windows.Forms.Label lblAdherentDiffs;
	private System.Windows.Forms.Label label37;
	private CtlSSButton btnInfoAgeUnk;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Label label73;
	private System.Windows.Forms.Label label66;
	private System.Windows.Forms.Label label65;
	private System.Windows.Forms.Label label64;
	private System.Windows.Forms.Label label63;
	private System.Windows.Forms.Label label62;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.Label label58;
	private System.Windows.Forms.Label label59;
	private System.Windows.Forms.Label label60;
	private CtlSSButton ctlSS_ResetButton;
	private CtlSSButton btnInfoEndingCommunicant;
	private CtlSSButton btnInfoNonCommunicantMembers;
	private CtlSSButton btnInfoCommunicantLosses;
	private CtlSSButton btnInfoCommunicantAdditions;
	private CtlSSButton btnInfoBeginningCommunicant;
	private CtlSSButton btnInfoBaptizedMembers;
	private System.Windows.Forms.Label label35;
	private System.Windows.Forms.Label label34;
	private System.Windows.Forms.Label label31;
	private System.Windows.Forms.Label label30;
	private System.Windows.Forms.Label lblAdjustedCommunicants;
	private System.Windows.Forms.Label label25;
	private System.Windows.Forms.Label label24;
	private System.Windows.Forms.Label label23;
	private System.Windows.Forms.Label label21;
	private System.Windows.Forms.Label label20;
	private System.Windows.Forms.Label label19;
	private System.Windows.Forms.Label label18;
	private System.Windows.Forms.Label lblMembershipDiffs;
	private System.Windows.Forms.Label label16;
	private System.Windows.Forms.Label label14;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TabPage pgChurchInfo;
	private System.Windows.Forms.Label label84;
	private System.Windows.Forms.NumericUpDown updnReportingYear;
	private System.Windows.Forms.Label lblReportingYear;
	private CtlSSTextBox ctlSSTextBox_txtFax;
	private System.Windows.Forms.Label label4;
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
	private System.Windows.Forms.TabControl tabDenom;
	private System.Windows.Forms.Label label15;
	private System.Windows.Forms.Label label36;
}
}
