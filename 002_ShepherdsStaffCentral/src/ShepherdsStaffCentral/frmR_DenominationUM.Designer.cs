using System;
using System.Drawing;
using System.Windows.Forms;


namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationUM : Form
    {
        /// <summary>
        /// Layout stays suspended until all pages are built; reporting year spans 1980–2050.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmR_DenominationUM));
            pnlCommands = new Panel();
            this.btnSaveAndCalculate = new CtlSSButton();
            this.btnPrint = new CtlSSButton();
            this.btnClose = new CtlSSButton();
            this.tabDenom = new TabControl();
            this.pgChurchInfo = new TabPage();
            this.lblChurchFederalTaxID = new Label();
            this.txtConferenceChurchNum = new CtlSSTextBox();
            this.lblConferenceChurchNum = new Label();
            this.txtGCFAChurchNum = new CtlSSTextBox();
            this.lblGCFAChurchNum = new Label();
            this.txtPastor = new CtlSSTextBox();
            this.lblPastor = new Label();
            this.txtDistrict = new CtlSSTextBox();
            this.lblDistrict = new Label();
            this.txtCharge = new CtlSSTextBox();
            this.lblCharge = new Label();
            this.grpChurchType = new GroupBox();
            this.txtParentChurchOfSatellite = new CtlSSTextBox();
            this.chkSatelliteChurch = new CheckBox();
            this.lblParentChurchOfSatellite = new Label();
            this.chkNewChurchStart = new CheckBox();
            this.chkCharteredChurch = new CheckBox();
            this.chkMissionChurch = new CheckBox();
            this.lblReportingYear = new Label();
            this.updnReportingYear = new NumericUpDown();
            this.lblChurchIDInDenomination = new Label();
            this.lblChurchDenomination = new Label();
            this.lblChurchDenominationInfo = new Label();
            this.lblChurchWebsite = new Label();
            this.lblChurchEmailAddress = new Label();
            this.lblChurchPhoneNumber = new Label();
            this.lblChurchCityStateZipCountry = new Label();
            this.lblChurchAddress = new Label();
            this.lblChurchName = new Label();
            this.lblChurchInfoHeading = new Label();
            this.pgA = new TabPage();
            this.btnQ06Unknown = new CtlSSButton();
            this.btnQ05Unknown = new CtlSSButton();
            this.btnQ03Other = new CtlSSButton();
            this.btnQ02Other = new CtlSSButton();
            this.lblQ06Unknown = new Label();
            this.txtQ06Unknown = new CtlSSTextBox();
            this.lblQ06Total = new Label();
            this.txtQ06Total = new CtlSSTextBox();
            this.lblQ06b = new Label();
            this.txtQ06b = new CtlSSTextBox();
            this.lblQ06a = new Label();
            this.txtQ06a = new CtlSSTextBox();
            this.lblQ05Total = new Label();
            this.txtQ05Total = new CtlSSTextBox();
            this.lblQ05Unknown = new Label();
            this.txtQ05Unknown = new CtlSSTextBox();
            this.lblQ05d = new Label();
            this.txtQ05d = new CtlSSTextBox();
            this.lblQ05g = new Label();
            this.txtQ05g = new CtlSSTextBox();
            this.lblQ05f = new Label();
            this.txtQ05f = new CtlSSTextBox();
            this.lblQ05e = new Label();
            this.txtQ05e = new CtlSSTextBox();
            this.lblQ05c = new Label();
            this.txtQ05c = new CtlSSTextBox();
            this.lblQ05b = new Label();
            this.txtQ05b = new CtlSSTextBox();
            this.lblQ05a = new Label();
            this.txtQ05a = new CtlSSTextBox();
            this.lblQ03Other = new Label();
            this.txtQ03Other = new CtlSSTextBox();
            this.lblQ02Other = new Label();
            this.txtQ02Other = new CtlSSTextBox();
            this.lblQ03Subtotal = new Label();
            this.txtQ03Subtotal = new CtlSSTextBox();
            this.ctlQ03f = new CtlSSDenomQuestion();
            this.ctlQ03e = new CtlSSDenomQuestion();
            this.ctlQ03c = new CtlSSDenomQuestion();
            this.ctlQ03b = new CtlSSDenomQuestion();
            this.ctlQ03a = new CtlSSDenomQuestion();
            this.lblQ02Subtotal = new Label();
            this.txtQ02Subtotal = new CtlSSTextBox();
            this.ctlQ02f = new CtlSSDenomQuestion();
            this.ctlQ02e = new CtlSSDenomQuestion();
            this.ctlQ02d = new CtlSSDenomQuestion();
            this.ctlQ02c = new CtlSSDenomQuestion();
            this.ctlQ02a = new CtlSSDenomQuestion();
            this.lblHeadingTable1 = new Label();
            this.ctlQ01 = new CtlSSDenomQuestion();
            this.ctlQ03d = new CtlSSDenomQuestion();
            this.ctlQ02b = new CtlSSDenomQuestion();
            this.ctlQ04 = new CtlSSDenomQuestion();
            this.pgB = new TabPage();
            this.ctlQ11 = new CtlSSDenomQuestion();
            this.ctlQ11dList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ11d = new CtlSSDenomQuestion();
            this.ctlQ11cList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ11c = new CtlSSDenomQuestion();
            this.ctlQ11bList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ11b = new CtlSSDenomQuestion();
            this.ctlQ11aList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ11a = new CtlSSDenomQuestion();
            this.lblSubheadingChristianFormationGroupsHeading = new Label();
            this.ctlQ10 = new CtlSSDenomQuestion();
            this.ctlQ09 = new CtlSSDenomQuestion();
            this.ctlQ08a = new CtlSSDenomQuestion();
            this.ctlQ08 = new CtlSSDenomQuestion();
            this.ctlQ08b = new CtlSSDenomQuestion();
            this.ctlQ07a = new CtlSSDenomQuestion();
            this.ctlQ07List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ07 = new CtlSSDenomQuestion();
            this.pgC = new TabPage();
            this.ctlQ19bList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ19b = new CtlSSDenomQuestion();
            this.ctlQ19aList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ19a = new CtlSSDenomQuestion();
            this.ctlQ18bList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ18b = new CtlSSDenomQuestion();
            this.ctlQ18aList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ18a = new CtlSSDenomQuestion();
            this.lblSubheadingUMMUMW = new Label();
            this.ctlQ17 = new CtlSSDenomQuestion();
            this.ctlQ16 = new CtlSSDenomQuestion();
            this.ctlQ15 = new CtlSSDenomQuestion();
            this.ctlQ14List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ14 = new CtlSSDenomQuestion();
            this.ctlQ13List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ13 = new CtlSSDenomQuestion();
            this.ctlQ12List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ12 = new CtlSSDenomQuestion();
            this.pgD = new TabPage();
            this.ctlQ27List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ27 = new CtlSSDenomQuestion();
            this.ctlQ26List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ26 = new CtlSSDenomQuestion();
            this.ctlQ25List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ25 = new CtlSSDenomQuestion();
            this.ctlQ24List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ24 = new CtlSSDenomQuestion();
            this.lblSubheadingAssetsAndDebt = new Label();
            this.lblHeadingTable2 = new Label();
            this.ctlQ23 = new CtlSSDenomQuestion();
            this.ctlQ22 = new CtlSSDenomQuestion();
            this.ctlQ21b = new CtlSSDenomQuestion();
            this.ctlQ21a = new CtlSSDenomQuestion();
            this.ctlQ21 = new CtlSSDenomQuestion();
            this.ctlQ20b = new CtlSSDenomQuestion();
            this.ctlQ20a = new CtlSSDenomQuestion();
            this.lblSubheadingMIssion = new Label();
            this.pgE = new TabPage();
            this.ctlQ35List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ35 = new CtlSSDenomQuestion();
            this.ctlQ34List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ34 = new CtlSSDenomQuestion();
            this.ctlQ28b = new CtlSSDenomQuestion();
            this.ctlQ28a = new CtlSSDenomQuestion();
            this.ctlQ29bList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ29b = new CtlSSDenomQuestion();
            this.lblSubheadingApportionments = new Label();
            this.ctlQ33List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ33 = new CtlSSDenomQuestion();
            this.ctlQ32List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ32 = new CtlSSDenomQuestion();
            this.ctlQ31List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ31 = new CtlSSDenomQuestion();
            this.ctlQ30List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ30 = new CtlSSDenomQuestion();
            this.lblSubheadingUMCGiving = new Label();
            this.ctlQ29aList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ29a = new CtlSSDenomQuestion();
            this.pgF = new TabPage();
            this.ctlQ38List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ38 = new CtlSSDenomQuestion();
            this.ctlQ37List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ37 = new CtlSSDenomQuestion();
            this.lblSubheadingDirectGiving = new Label();
            this.lbl36Total = new Label();
            this.txtQ36Total = new CtlSSTextBox();
            this.ctlQ36fList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ36f = new CtlSSDenomQuestion();
            this.ctlQ36eList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ36e = new CtlSSDenomQuestion();
            this.ctlQ36dList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ36d = new CtlSSDenomQuestion();
            this.ctlQ36cList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ36c = new CtlSSDenomQuestion();
            this.ctlQ36bList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ36b = new CtlSSDenomQuestion();
            this.ctlQ36aList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ36a = new CtlSSDenomQuestion();
            this.lblSubheadingSpecialSundays = new Label();
            this.pgG = new TabPage();
            this.ctlQ45List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ45 = new CtlSSDenomQuestion();
            this.ctlQ44List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ44 = new CtlSSDenomQuestion();
            this.ctlQ43List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ43 = new CtlSSDenomQuestion();
            this.ctlQ42cList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ42c = new CtlSSDenomQuestion();
            this.ctlQ42bList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ42b = new CtlSSDenomQuestion();
            this.ctlQ42aList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ42a = new CtlSSDenomQuestion();
            this.ctlQ41cList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ41c = new CtlSSDenomQuestion();
            this.ctlQ41bList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ41b = new CtlSSDenomQuestion();
            this.ctlQ41aList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ41a = new CtlSSDenomQuestion();
            this.ctlQ40List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ40 = new CtlSSDenomQuestion();
            this.ctlQ39List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ39 = new CtlSSDenomQuestion();
            this.lblSubheadingClergyAndStaff = new Label();
            this.pgH = new TabPage();
            this.ctlQ50 = new CtlSSDenomQuestion();
            this.ctlQ49List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ49 = new CtlSSDenomQuestion();
            this.ctlQ48List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ48 = new CtlSSDenomQuestion();
            this.ctlQ47List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ47 = new CtlSSDenomQuestion();
            this.ctlQ46List = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ46 = new CtlSSDenomQuestion();
            this.lblOtherExpenses = new Label();
            this.lblSubheadingGivingUnits = new TabPage();
            this.ctlQ52gList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ52g = new CtlSSDenomQuestion();
            this.ctlQ52fList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ52f = new CtlSSDenomQuestion();
            this.lblQ52Total = new Label();
            this.txtQ52Total = new CtlSSTextBox();
            this.ctlQ52c = new CtlSSDenomQuestion();
            this.ctlQ52b = new CtlSSDenomQuestion();
            this.ctlQ52a = new CtlSSDenomQuestion();
            this.ctlQ52eList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ52e = new CtlSSDenomQuestion();
            this.lblSubheadingBudgetSpendingPlan = new Label();
            this.ctlQ52dList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ52d = new CtlSSDenomQuestion();
            this.btnQ51HHThatGave = new CtlSSButton();
            this.btnQ51HHWithAtLeast1Pledge = new CtlSSButton();
            this.btnQ51HHWithAtLeast1Env = new CtlSSButton();
            this.btnQ51EnvThatGave = new CtlSSButton();
            this.btnQ51EnvWithPledge = new CtlSSButton();
            this.btnQ51Envelopes = new CtlSSButton();
            this.lblQ51HHThatGave = new Label();
            this.txtQ51HHThatGave = new CtlSSTextBox();
            this.lblQ51HHWithAtLeast1Pledge = new Label();
            this.txtQ51HHWithAtLeast1Pledge = new CtlSSTextBox();
            this.lblQ51HHWithAtLeast1Env = new Label();
            this.txtQ51HHWithAtLeast1Env = new CtlSSTextBox();
            this.lblQ51EnvThatGave = new Label();
            this.txtQ51EnvThatGave = new CtlSSTextBox();
            this.lblQ51EnvWithPledge = new Label();
            this.txtQ51EnvWithPledge = new CtlSSTextBox();
            this.lblQ51Envelopes = new Label();
            this.txtQ51Envelopes = new CtlSSTextBox();
            this.label1 = new Label();
            this.lblHeadingTable3 = new Label();
            this.pgJ = new TabPage();
            this.lblQ54 = new Label();
            this.txtQ54Total = new CtlSSTextBox();
            this.lblQ53dExtraText = new Label();
            this.lblQ53 = new Label();
            this.txtQ53Total = new CtlSSTextBox();
            this.ctlQ54cList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ54c = new CtlSSDenomQuestion();
            this.ctlQ54bList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ54b = new CtlSSDenomQuestion();
            this.ctlQ54aList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ54a = new CtlSSDenomQuestion();
            this.ctlQ53dList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ53d = new CtlSSDenomQuestion();
            this.ctlQ53cList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ53c = new CtlSSDenomQuestion();
            this.ctlQ53bList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ53b = new CtlSSDenomQuestion();
            this.ctlQ53aList = new CtlSSDenomSelectionBoxBasic();
            this.ctlQ53a = new CtlSSDenomQuestion();
            this.ctlQ55 = new CtlSSDenomQuestion();
            this.lblSubheadingOtherSources = new Label();
            this.lblSubheadingReceivedFrom = new Label();
            pnlCommands.SuspendLayout();
            this.tabDenom.SuspendLayout();
            this.pgChurchInfo.SuspendLayout();
            this.grpChurchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportingYear)).BeginInit();
            this.pgA.SuspendLayout();
            this.pgB.SuspendLayout();
            this.pgC.SuspendLayout();
            this.pgD.SuspendLayout();
            this.pgE.SuspendLayout();
            this.pgF.SuspendLayout();
            this.pgG.SuspendLayout();
            this.pgH.SuspendLayout();
            this.lblSubheadingGivingUnits.SuspendLayout();
            this.pgJ.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCommands
            // 
            pnlCommands.BackColor = Color.White;
            pnlCommands.Controls.Add(this.btnSaveAndCalculate);
            pnlCommands.Controls.Add(this.btnPrint);
            pnlCommands.Controls.Add(this.btnClose);
            pnlCommands.Dock = DockStyle.Bottom;
            pnlCommands.Location = new Point(0, 687);
            pnlCommands.Margin = new Padding(4);
            pnlCommands.Name = "pnlCommands";
            pnlCommands.Size = new Size(984, 34);
            pnlCommands.TabIndex = 1;
            // 
            // btnSaveAndCalculate
            // 
            this.btnSaveAndCalculate.AlternateImage = null;
            this.btnSaveAndCalculate.BackColor = Color.Transparent;
            this.btnSaveAndCalculate.DefaultBorderColor = Color.White;
            this.btnSaveAndCalculate.DisplayFocusCues = false;
            this.btnSaveAndCalculate.Dock = DockStyle.Right;
            this.btnSaveAndCalculate.FlatAppearance.BorderColor = Color.White;
            this.btnSaveAndCalculate.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            this.btnSaveAndCalculate.FlatStyle = FlatStyle.Flat;
            this.btnSaveAndCalculate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSaveAndCalculate.Location = new Point(715, 0);
            this.btnSaveAndCalculate.Name = "btnSaveAndCalculate";
            this.btnSaveAndCalculate.OriginalImage = null;
            this.btnSaveAndCalculate.Size = new Size(168, 34);
            this.btnSaveAndCalculate.TabIndex = 1;
            this.btnSaveAndCalculate.Text = "&Save and calculate";
            this.btnSaveAndCalculate.UseMouseOverBackColorAsSet = false;
            this.btnSaveAndCalculate.UseVisualStyleBackColor = false;
            this.btnSaveAndCalculate.Click += new EventHandler(this.btnSaveAndCalculate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AlternateImage = null;
            this.btnPrint.BackColor = Color.Transparent;
            this.btnPrint.DefaultBorderColor = Color.White;
            this.btnPrint.DisplayFocusCues = false;
            this.btnPrint.Dock = DockStyle.Right;
            this.btnPrint.FlatAppearance.BorderColor = Color.White;
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnPrint.Location = new Point(883, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OriginalImage = null;
            this.btnPrint.Size = new Size(101, 34);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseMouseOverBackColorAsSet = false;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.AlternateImage = null;
            this.btnClose.BackColor = Color.RosyBrown;
            this.btnClose.DefaultBorderColor = Color.White;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.DisplayFocusCues = false;
            this.btnClose.Dock = DockStyle.Left;
            this.btnClose.FlatAppearance.BorderColor = Color.White;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnClose.Location = new Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.OriginalImage = null;
            this.btnClose.Size = new Size(32, 34);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseMouseOverBackColorAsSet = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // tabDenom
            // 
            this.tabDenom.Controls.Add(this.pgChurchInfo);
            this.tabDenom.Controls.Add(this.pgA);
            this.tabDenom.Controls.Add(this.pgB);
            this.tabDenom.Controls.Add(this.pgC);
            this.tabDenom.Controls.Add(this.pgD);
            this.tabDenom.Controls.Add(this.pgE);
            this.tabDenom.Controls.Add(this.pgF);
            this.tabDenom.Controls.Add(this.pgG);
            this.tabDenom.Controls.Add(this.pgH);
            this.tabDenom.Controls.Add(this.lblSubheadingGivingUnits);
            this.tabDenom.Controls.Add(this.pgJ);
            this.tabDenom.Dock = DockStyle.Fill;
            this.tabDenom.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tabDenom.Location = new Point(0, 0);
            this.tabDenom.Margin = new Padding(4);
            this.tabDenom.Name = "tabDenom";
            this.tabDenom.Padding = new Point(22, 10);
            this.tabDenom.SelectedIndex = 0;
            this.tabDenom.Size = new Size(984, 687);
            this.tabDenom.TabIndex = 0;
            // 
            // pgChurchInfo
            // 
            this.pgChurchInfo.Controls.Add(this.lblChurchFederalTaxID);
            this.pgChurchInfo.Controls.Add(this.txtConferenceChurchNum);
            this.pgChurchInfo.Controls.Add(this.lblConferenceChurchNum);
            this.pgChurchInfo.Controls.Add(this.txtGCFAChurchNum);
            this.pgChurchInfo.Controls.Add(this.lblGCFAChurchNum);
            this.pgChurchInfo.Controls.Add(this.txtPastor);
            this.pgChurchInfo.Controls.Add(this.lblPastor);
            this.pgChurchInfo.Controls.Add(this.txtDistrict);
            this.pgChurchInfo.Controls.Add(this.lblDistrict);
            this.pgChurchInfo.Controls.Add(this.txtCharge);
            this.pgChurchInfo.Controls.Add(this.lblCharge);
            this.pgChurchInfo.Controls.Add(this.grpChurchType);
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
            this.pgChurchInfo.Location = new Point(4, 39);
            this.pgChurchInfo.Margin = new Padding(4);
            this.pgChurchInfo.Name = "pgChurchInfo";
            this.pgChurchInfo.Padding = new Padding(4);
            this.pgChurchInfo.Size = new Size(976, 644);
            this.pgChurchInfo.TabIndex = 0;
            this.pgChurchInfo.Text = "Church Info";
            this.pgChurchInfo.UseVisualStyleBackColor = true;
            // 
            // lblChurchFederalTaxID
            // 
            this.lblChurchFederalTaxID.BackColor = Color.Transparent;
            this.lblChurchFederalTaxID.Location = new Point(71, 200);
            this.lblChurchFederalTaxID.Name = "lblChurchFederalTaxID";
            this.lblChurchFederalTaxID.Size = new Size(369, 24);
            this.lblChurchFederalTaxID.TabIndex = 35;
            this.lblChurchFederalTaxID.Text = "<church tax ID>";
            this.lblChurchFederalTaxID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtConferenceChurchNum
            // 
            this.txtConferenceChurchNum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtConferenceChurchNum.Location = new Point(728, 179);
            this.txtConferenceChurchNum.MaxLength = 30;
            this.txtConferenceChurchNum.Name = "txtConferenceChurchNum";
            this.txtConferenceChurchNum.Size = new Size(166, 21);
            this.txtConferenceChurchNum.TabIndex = 10;
            this.txtConferenceChurchNum.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblConferenceChurchNum
            // 
            this.lblConferenceChurchNum.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblConferenceChurchNum.Location = new Point(725, 157);
            this.lblConferenceChurchNum.Name = "lblConferenceChurchNum";
            this.lblConferenceChurchNum.Size = new Size(211, 19);
            this.lblConferenceChurchNum.TabIndex = 9;
            this.lblConferenceChurchNum.Text = "Conference church number";
            this.lblConferenceChurchNum.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtGCFAChurchNum
            // 
            this.txtGCFAChurchNum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtGCFAChurchNum.Location = new Point(728, 129);
            this.txtGCFAChurchNum.MaxLength = 10;
            this.txtGCFAChurchNum.Name = "txtGCFAChurchNum";
            this.txtGCFAChurchNum.Size = new Size(124, 21);
            this.txtGCFAChurchNum.TabIndex = 6;
            this.txtGCFAChurchNum.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblGCFAChurchNum
            // 
            this.lblGCFAChurchNum.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblGCFAChurchNum.Location = new Point(725, 107);
            this.lblGCFAChurchNum.Name = "lblGCFAChurchNum";
            this.lblGCFAChurchNum.Size = new Size(211, 19);
            this.lblGCFAChurchNum.TabIndex = 5;
            this.lblGCFAChurchNum.Text = "GFCA church number";
            this.lblGCFAChurchNum.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtPastor
            // 
            this.txtPastor.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPastor.Location = new Point(457, 229);
            this.txtPastor.MaxLength = 50;
            this.txtPastor.Name = "txtPastor";
            this.txtPastor.Size = new Size(249, 21);
            this.txtPastor.TabIndex = 12;
            this.txtPastor.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblPastor
            // 
            this.lblPastor.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPastor.Location = new Point(454, 207);
            this.lblPastor.Name = "lblPastor";
            this.lblPastor.Size = new Size(211, 19);
            this.lblPastor.TabIndex = 11;
            this.lblPastor.Text = "Pastor";
            this.lblPastor.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtDistrict
            // 
            this.txtDistrict.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDistrict.Location = new Point(457, 179);
            this.txtDistrict.MaxLength = 50;
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new Size(249, 21);
            this.txtDistrict.TabIndex = 8;
            this.txtDistrict.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblDistrict
            // 
            this.lblDistrict.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDistrict.Location = new Point(454, 157);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new Size(211, 19);
            this.lblDistrict.TabIndex = 7;
            this.lblDistrict.Text = "District";
            this.lblDistrict.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtCharge
            // 
            this.txtCharge.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCharge.Location = new Point(457, 129);
            this.txtCharge.MaxLength = 50;
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new Size(249, 21);
            this.txtCharge.TabIndex = 4;
            this.txtCharge.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblCharge
            // 
            this.lblCharge.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCharge.Location = new Point(454, 107);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new Size(211, 19);
            this.lblCharge.TabIndex = 3;
            this.lblCharge.Text = "Charge";
            this.lblCharge.TextAlign = ContentAlignment.BottomLeft;
            // 
            // grpChurchType
            // 
            this.grpChurchType.Controls.Add(this.txtParentChurchOfSatellite);
            this.grpChurchType.Controls.Add(this.chkSatelliteChurch);
            this.grpChurchType.Controls.Add(this.lblParentChurchOfSatellite);
            this.grpChurchType.Controls.Add(this.chkNewChurchStart);
            this.grpChurchType.Controls.Add(this.chkCharteredChurch);
            this.grpChurchType.Controls.Add(this.chkMissionChurch);
            this.grpChurchType.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpChurchType.Location = new Point(188, 286);
            this.grpChurchType.Name = "grpChurchType";
            this.grpChurchType.Size = new Size(589, 114);
            this.grpChurchType.TabIndex = 13;
            this.grpChurchType.TabStop = false;
            this.grpChurchType.Text = "Church type";
            // 
            // txtParentChurchOfSatellite
            // 
            this.txtParentChurchOfSatellite.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtParentChurchOfSatellite.Location = new Point(309, 71);
            this.txtParentChurchOfSatellite.MaxLength = 50;
            this.txtParentChurchOfSatellite.Name = "txtParentChurchOfSatellite";
            this.txtParentChurchOfSatellite.Size = new Size(249, 21);
            this.txtParentChurchOfSatellite.TabIndex = 5;
            this.txtParentChurchOfSatellite.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // chkSatelliteChurch
            // 
            this.chkSatelliteChurch.AutoSize = true;
            this.chkSatelliteChurch.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkSatelliteChurch.Location = new Point(170, 71);
            this.chkSatelliteChurch.Name = "chkSatelliteChurch";
            this.chkSatelliteChurch.Size = new Size(110, 19);
            this.chkSatelliteChurch.TabIndex = 3;
            this.chkSatelliteChurch.Text = "Satellite church";
            this.chkSatelliteChurch.UseVisualStyleBackColor = true;
            // 
            // lblParentChurchOfSatellite
            // 
            this.lblParentChurchOfSatellite.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblParentChurchOfSatellite.Location = new Point(306, 49);
            this.lblParentChurchOfSatellite.Name = "lblParentChurchOfSatellite";
            this.lblParentChurchOfSatellite.Size = new Size(211, 19);
            this.lblParentChurchOfSatellite.TabIndex = 4;
            this.lblParentChurchOfSatellite.Text = "Parent church of satellite";
            this.lblParentChurchOfSatellite.TextAlign = ContentAlignment.BottomLeft;
            // 
            // chkNewChurchStart
            // 
            this.chkNewChurchStart.AutoSize = true;
            this.chkNewChurchStart.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkNewChurchStart.Location = new Point(170, 34);
            this.chkNewChurchStart.Name = "chkNewChurchStart";
            this.chkNewChurchStart.Size = new Size(117, 19);
            this.chkNewChurchStart.TabIndex = 1;
            this.chkNewChurchStart.Text = "New church start";
            this.chkNewChurchStart.UseVisualStyleBackColor = true;
            // 
            // chkCharteredChurch
            // 
            this.chkCharteredChurch.AutoSize = true;
            this.chkCharteredChurch.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkCharteredChurch.ForeColor = SystemColors.ControlText;
            this.chkCharteredChurch.Location = new Point(27, 34);
            this.chkCharteredChurch.Name = "chkCharteredChurch";
            this.chkCharteredChurch.Size = new Size(120, 19);
            this.chkCharteredChurch.TabIndex = 0;
            this.chkCharteredChurch.Text = "Chartered church";
            this.chkCharteredChurch.UseVisualStyleBackColor = true;
            // 
            // chkMissionChurch
            // 
            this.chkMissionChurch.AutoSize = true;
            this.chkMissionChurch.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMissionChurch.Location = new Point(27, 71);
            this.chkMissionChurch.Name = "chkMissionChurch";
            this.chkMissionChurch.Size = new Size(109, 19);
            this.chkMissionChurch.TabIndex = 2;
            this.chkMissionChurch.Text = "Mission church";
            this.chkMissionChurch.UseVisualStyleBackColor = true;
            // 
            // lblReportingYear
            // 
            this.lblReportingYear.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblReportingYear.Location = new Point(293, 444);
            this.lblReportingYear.Name = "lblReportingYear";
            this.lblReportingYear.Size = new Size(255, 19);
            this.lblReportingYear.TabIndex = 14;
            this.lblReportingYear.Text = "For the year ending December 31st";
            this.lblReportingYear.TextAlign = ContentAlignment.MiddleRight;
            // 
            // updnReportingYear
            // 
            this.updnReportingYear.Location = new Point(553, 442);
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
            this.updnReportingYear.Size = new Size(61, 22);
            this.updnReportingYear.TabIndex = 15;
            this.updnReportingYear.TextAlign = HorizontalAlignment.Center;
            this.updnReportingYear.Value = new decimal(new int[] {
            1980,
            0,
            0,
            0});
            // 
            // lblChurchIDInDenomination
            // 
            this.lblChurchIDInDenomination.BackColor = Color.Transparent;
            this.lblChurchIDInDenomination.Location = new Point(457, 78);
            this.lblChurchIDInDenomination.Name = "lblChurchIDInDenomination";
            this.lblChurchIDInDenomination.Size = new Size(214, 24);
            this.lblChurchIDInDenomination.TabIndex = 2;
            this.lblChurchIDInDenomination.Text = "<church ID in denomination>";
            this.lblChurchIDInDenomination.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblChurchDenomination
            // 
            this.lblChurchDenomination.BackColor = Color.Transparent;
            this.lblChurchDenomination.Location = new Point(457, 54);
            this.lblChurchDenomination.Name = "lblChurchDenomination";
            this.lblChurchDenomination.Size = new Size(352, 24);
            this.lblChurchDenomination.TabIndex = 1;
            this.lblChurchDenomination.Text = "<church denomination>";
            this.lblChurchDenomination.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblChurchDenominationInfo
            // 
            this.lblChurchDenominationInfo.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblChurchDenominationInfo.Location = new Point(457, 35);
            this.lblChurchDenominationInfo.Name = "lblChurchDenominationInfo";
            this.lblChurchDenominationInfo.Size = new Size(242, 19);
            this.lblChurchDenominationInfo.TabIndex = 0;
            this.lblChurchDenominationInfo.Text = "Denomination information";
            this.lblChurchDenominationInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblChurchWebsite
            // 
            this.lblChurchWebsite.BackColor = Color.Transparent;
            this.lblChurchWebsite.Location = new Point(71, 176);
            this.lblChurchWebsite.Name = "lblChurchWebsite";
            this.lblChurchWebsite.Size = new Size(369, 24);
            this.lblChurchWebsite.TabIndex = 6;
            this.lblChurchWebsite.Text = "<church website>";
            this.lblChurchWebsite.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblChurchEmailAddress
            // 
            this.lblChurchEmailAddress.BackColor = Color.Transparent;
            this.lblChurchEmailAddress.Location = new Point(71, 151);
            this.lblChurchEmailAddress.Name = "lblChurchEmailAddress";
            this.lblChurchEmailAddress.Size = new Size(369, 24);
            this.lblChurchEmailAddress.TabIndex = 5;
            this.lblChurchEmailAddress.Text = "<church e-mail address>";
            this.lblChurchEmailAddress.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblChurchPhoneNumber
            // 
            this.lblChurchPhoneNumber.BackColor = Color.Transparent;
            this.lblChurchPhoneNumber.Location = new Point(71, 127);
            this.lblChurchPhoneNumber.Name = "lblChurchPhoneNumber";
            this.lblChurchPhoneNumber.Size = new Size(369, 24);
            this.lblChurchPhoneNumber.TabIndex = 4;
            this.lblChurchPhoneNumber.Text = "<church phone number>";
            this.lblChurchPhoneNumber.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblChurchCityStateZipCountry
            // 
            this.lblChurchCityStateZipCountry.BackColor = Color.Transparent;
            this.lblChurchCityStateZipCountry.Location = new Point(71, 102);
            this.lblChurchCityStateZipCountry.Name = "lblChurchCityStateZipCountry";
            this.lblChurchCityStateZipCountry.Size = new Size(369, 24);
            this.lblChurchCityStateZipCountry.TabIndex = 3;
            this.lblChurchCityStateZipCountry.Text = "<church city/state/zip/country>";
            this.lblChurchCityStateZipCountry.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblChurchAddress
            // 
            this.lblChurchAddress.BackColor = Color.Transparent;
            this.lblChurchAddress.Location = new Point(71, 78);
            this.lblChurchAddress.Name = "lblChurchAddress";
            this.lblChurchAddress.Size = new Size(369, 24);
            this.lblChurchAddress.TabIndex = 2;
            this.lblChurchAddress.Text = "<church address 1/2>";
            this.lblChurchAddress.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblChurchName
            // 
            this.lblChurchName.BackColor = Color.Transparent;
            this.lblChurchName.Location = new Point(71, 54);
            this.lblChurchName.Name = "lblChurchName";
            this.lblChurchName.Size = new Size(369, 24);
            this.lblChurchName.TabIndex = 1;
            this.lblChurchName.Text = "<church name>";
            this.lblChurchName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblChurchInfoHeading
            // 
            this.lblChurchInfoHeading.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblChurchInfoHeading.Location = new Point(71, 35);
            this.lblChurchInfoHeading.Name = "lblChurchInfoHeading";
            this.lblChurchInfoHeading.Size = new Size(242, 19);
            this.lblChurchInfoHeading.TabIndex = 0;
            this.lblChurchInfoHeading.Text = "Church information";
            this.lblChurchInfoHeading.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pgA
            // 
            this.pgA.Controls.Add(this.btnQ06Unknown);
            this.pgA.Controls.Add(this.btnQ05Unknown);
            this.pgA.Controls.Add(this.btnQ03Other);
            this.pgA.Controls.Add(this.btnQ02Other);
            this.pgA.Controls.Add(this.lblQ06Unknown);
            this.pgA.Controls.Add(this.txtQ06Unknown);
            this.pgA.Controls.Add(this.lblQ06Total);
            this.pgA.Controls.Add(this.txtQ06Total);
            this.pgA.Controls.Add(this.lblQ06b);
            this.pgA.Controls.Add(this.txtQ06b);
            this.pgA.Controls.Add(this.lblQ06a);
            this.pgA.Controls.Add(this.txtQ06a);
            this.pgA.Controls.Add(this.lblQ05Total);
            this.pgA.Controls.Add(this.txtQ05Total);
            this.pgA.Controls.Add(this.lblQ05Unknown);
            this.pgA.Controls.Add(this.txtQ05Unknown);
            this.pgA.Controls.Add(this.lblQ05d);
            this.pgA.Controls.Add(this.txtQ05d);
            this.pgA.Controls.Add(this.lblQ05g);
            this.pgA.Controls.Add(this.txtQ05g);
            this.pgA.Controls.Add(this.lblQ05f);
            this.pgA.Controls.Add(this.txtQ05f);
            this.pgA.Controls.Add(this.lblQ05e);
            this.pgA.Controls.Add(this.txtQ05e);
            this.pgA.Controls.Add(this.lblQ05c);
            this.pgA.Controls.Add(this.txtQ05c);
            this.pgA.Controls.Add(this.lblQ05b);
            this.pgA.Controls.Add(this.txtQ05b);
            this.pgA.Controls.Add(this.lblQ05a);
            this.pgA.Controls.Add(this.txtQ05a);
            this.pgA.Controls.Add(this.lblQ03Other);
            this.pgA.Controls.Add(this.txtQ03Other);
            this.pgA.Controls.Add(this.lblQ02Other);
            this.pgA.Controls.Add(this.txtQ02Other);
            this.pgA.Controls.Add(this.lblQ03Subtotal);
            this.pgA.Controls.Add(this.txtQ03Subtotal);
            this.pgA.Controls.Add(this.ctlQ03f);
            this.pgA.Controls.Add(this.ctlQ03e);
            this.pgA.Controls.Add(this.ctlQ03c);
            this.pgA.Controls.Add(this.ctlQ03b);
            this.pgA.Controls.Add(this.ctlQ03a);
            this.pgA.Controls.Add(this.lblQ02Subtotal);
            this.pgA.Controls.Add(this.txtQ02Subtotal);
            this.pgA.Controls.Add(this.ctlQ02f);
            this.pgA.Controls.Add(this.ctlQ02e);
            this.pgA.Controls.Add(this.ctlQ02d);
            this.pgA.Controls.Add(this.ctlQ02c);
            this.pgA.Controls.Add(this.ctlQ02a);
            this.pgA.Controls.Add(this.lblHeadingTable1);
            this.pgA.Controls.Add(this.ctlQ01);
            this.pgA.Controls.Add(this.ctlQ03d);
            this.pgA.Controls.Add(this.ctlQ02b);
            this.pgA.Controls.Add(this.ctlQ04);
            this.pgA.Location = new Point(4, 39);
            this.pgA.Name = "pgA";
            this.pgA.Size = new Size(976, 644);
            this.pgA.TabIndex = 1;
            this.pgA.Text = "  1-6";
            this.pgA.UseVisualStyleBackColor = true;
            // 
            // btnQ06Unknown
            // 
            this.btnQ06Unknown.AlternateImage = null;
            this.btnQ06Unknown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQ06Unknown.BackColor = Color.Transparent;
            this.btnQ06Unknown.DefaultBorderColor = Color.White;
            this.btnQ06Unknown.DisplayFocusCues = false;
            this.btnQ06Unknown.FlatAppearance.BorderColor = Color.White;
            this.btnQ06Unknown.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ06Unknown.FlatStyle = FlatStyle.Flat;
            this.btnQ06Unknown.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnQ06Unknown.ForeColor = Color.Black;
            this.btnQ06Unknown.Image = (Image)resources.GetObject("btnQ06Unknown.Image");
            this.btnQ06Unknown.ImeMode = ImeMode.NoControl;
            this.btnQ06Unknown.Location = new Point(723, 559);
            this.btnQ06Unknown.Name = "btnQ06Unknown";
            this.btnQ06Unknown.OriginalImage = null;
            this.btnQ06Unknown.Size = new Size(28, 28);
            this.btnQ06Unknown.TabIndex = 50;
            this.btnQ06Unknown.UseMouseOverBackColorAsSet = false;
            this.btnQ06Unknown.UseVisualStyleBackColor = false;
            this.btnQ06Unknown.Click += new EventHandler(this.btnQ06Unknown_Click);
            // 
            // btnQ05Unknown
            // 
            this.btnQ05Unknown.AlternateImage = null;
            this.btnQ05Unknown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQ05Unknown.BackColor = Color.Transparent;
            this.btnQ05Unknown.DefaultBorderColor = Color.White;
            this.btnQ05Unknown.DisplayFocusCues = false;
            this.btnQ05Unknown.FlatAppearance.BorderColor = Color.White;
            this.btnQ05Unknown.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ05Unknown.FlatStyle = FlatStyle.Flat;
            this.btnQ05Unknown.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnQ05Unknown.ForeColor = Color.Black;
            this.btnQ05Unknown.Image = (Image)resources.GetObject("btnQ05Unknown.Image");
            this.btnQ05Unknown.ImeMode = ImeMode.NoControl;
            this.btnQ05Unknown.Location = new Point(521, 559);
            this.btnQ05Unknown.Name = "btnQ05Unknown";
            this.btnQ05Unknown.OriginalImage = null;
            this.btnQ05Unknown.Size = new Size(28, 28);
            this.btnQ05Unknown.TabIndex = 49;
            this.btnQ05Unknown.UseMouseOverBackColorAsSet = false;
            this.btnQ05Unknown.UseVisualStyleBackColor = false;
            this.btnQ05Unknown.Click += new EventHandler(this.btnQ05Unknown_Click);
            // 
            // btnQ03Other
            // 
            this.btnQ03Other.AlternateImage = null;
            this.btnQ03Other.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQ03Other.BackColor = Color.Transparent;
            this.btnQ03Other.DefaultBorderColor = Color.White;
            this.btnQ03Other.DisplayFocusCues = false;
            this.btnQ03Other.FlatAppearance.BorderColor = Color.White;
            this.btnQ03Other.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ03Other.FlatStyle = FlatStyle.Flat;
            this.btnQ03Other.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnQ03Other.ForeColor = Color.Black;
            this.btnQ03Other.Image = (Image)resources.GetObject("btnQ03Other.Image");
            this.btnQ03Other.ImeMode = ImeMode.NoControl;
            this.btnQ03Other.Location = new Point(723, 448);
            this.btnQ03Other.Name = "btnQ03Other";
            this.btnQ03Other.OriginalImage = null;
            this.btnQ03Other.Size = new Size(28, 28);
            this.btnQ03Other.TabIndex = 20;
            this.btnQ03Other.UseMouseOverBackColorAsSet = false;
            this.btnQ03Other.UseVisualStyleBackColor = false;
            this.btnQ03Other.Click += new EventHandler(this.btnQ03Other_Click);
            // 
            // btnQ02Other
            // 
            this.btnQ02Other.AlternateImage = null;
            this.btnQ02Other.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQ02Other.BackColor = Color.Transparent;
            this.btnQ02Other.DefaultBorderColor = Color.White;
            this.btnQ02Other.DisplayFocusCues = false;
            this.btnQ02Other.FlatAppearance.BorderColor = Color.White;
            this.btnQ02Other.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ02Other.FlatStyle = FlatStyle.Flat;
            this.btnQ02Other.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnQ02Other.ForeColor = Color.Black;
            this.btnQ02Other.Image = (Image)resources.GetObject("btnQ02Other.Image");
            this.btnQ02Other.ImeMode = ImeMode.NoControl;
            this.btnQ02Other.Location = new Point(723, 242);
            this.btnQ02Other.Name = "btnQ02Other";
            this.btnQ02Other.OriginalImage = null;
            this.btnQ02Other.Size = new Size(28, 28);
            this.btnQ02Other.TabIndex = 10;
            this.btnQ02Other.UseMouseOverBackColorAsSet = false;
            this.btnQ02Other.UseVisualStyleBackColor = false;
            this.btnQ02Other.Click += new EventHandler(this.btnQ02Other_Click);
            // 
            // lblQ06Unknown
            // 
            this.lblQ06Unknown.Anchor = AnchorStyles.Right;
            this.lblQ06Unknown.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ06Unknown.ForeColor = Color.Red;
            this.lblQ06Unknown.Location = new Point(567, 561);
            this.lblQ06Unknown.Name = "lblQ06Unknown";
            this.lblQ06Unknown.Size = new Size(86, 22);
            this.lblQ06Unknown.TabIndex = 45;
            this.lblQ06Unknown.Text = "Unknown";
            this.lblQ06Unknown.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ06Unknown
            // 
            this.txtQ06Unknown.Anchor = AnchorStyles.Right;
            this.txtQ06Unknown.BackColor = Color.MistyRose;
            this.txtQ06Unknown.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ06Unknown.ForeColor = Color.Black;
            this.txtQ06Unknown.Location = new Point(655, 562);
            this.txtQ06Unknown.Name = "txtQ06Unknown";
            this.txtQ06Unknown.ReadOnly = true;
            this.txtQ06Unknown.Size = new Size(66, 22);
            this.txtQ06Unknown.TabIndex = 46;
            this.txtQ06Unknown.TextAlign = HorizontalAlignment.Right;
            this.txtQ06Unknown.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ06Total
            // 
            this.lblQ06Total.Anchor = AnchorStyles.Right;
            this.lblQ06Total.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ06Total.ForeColor = Color.Black;
            this.lblQ06Total.Location = new Point(564, 587);
            this.lblQ06Total.Name = "lblQ06Total";
            this.lblQ06Total.Size = new Size(85, 22);
            this.lblQ06Total.TabIndex = 47;
            this.lblQ06Total.Text = "6. Total";
            this.lblQ06Total.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ06Total
            // 
            this.txtQ06Total.Anchor = AnchorStyles.Right;
            this.txtQ06Total.BackColor = Color.Honeydew;
            this.txtQ06Total.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ06Total.ForeColor = Color.Black;
            this.txtQ06Total.Location = new Point(655, 587);
            this.txtQ06Total.Name = "txtQ06Total";
            this.txtQ06Total.ReadOnly = true;
            this.txtQ06Total.Size = new Size(66, 22);
            this.txtQ06Total.TabIndex = 48;
            this.txtQ06Total.TextAlign = HorizontalAlignment.Right;
            this.txtQ06Total.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ06b
            // 
            this.lblQ06b.Anchor = AnchorStyles.Right;
            this.lblQ06b.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ06b.ForeColor = Color.Black;
            this.lblQ06b.Location = new Point(538, 537);
            this.lblQ06b.Name = "lblQ06b";
            this.lblQ06b.Size = new Size(111, 22);
            this.lblQ06b.TabIndex = 43;
            this.lblQ06b.Text = "6b. Female";
            this.lblQ06b.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ06b
            // 
            this.txtQ06b.Anchor = AnchorStyles.Right;
            this.txtQ06b.BackColor = Color.AliceBlue;
            this.txtQ06b.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ06b.ForeColor = Color.Black;
            this.txtQ06b.Location = new Point(655, 537);
            this.txtQ06b.Name = "txtQ06b";
            this.txtQ06b.ReadOnly = true;
            this.txtQ06b.Size = new Size(66, 22);
            this.txtQ06b.TabIndex = 44;
            this.txtQ06b.TextAlign = HorizontalAlignment.Right;
            this.txtQ06b.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ06a
            // 
            this.lblQ06a.Anchor = AnchorStyles.Right;
            this.lblQ06a.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ06a.ForeColor = Color.Black;
            this.lblQ06a.Location = new Point(557, 512);
            this.lblQ06a.Name = "lblQ06a";
            this.lblQ06a.Size = new Size(92, 22);
            this.lblQ06a.TabIndex = 41;
            this.lblQ06a.Text = "6a. Male";
            this.lblQ06a.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ06a
            // 
            this.txtQ06a.Anchor = AnchorStyles.Right;
            this.txtQ06a.BackColor = Color.AliceBlue;
            this.txtQ06a.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ06a.ForeColor = Color.Black;
            this.txtQ06a.Location = new Point(655, 512);
            this.txtQ06a.Name = "txtQ06a";
            this.txtQ06a.ReadOnly = true;
            this.txtQ06a.Size = new Size(66, 22);
            this.txtQ06a.TabIndex = 42;
            this.txtQ06a.TextAlign = HorizontalAlignment.Right;
            this.txtQ06a.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ05Total
            // 
            this.lblQ05Total.Anchor = AnchorStyles.Right;
            this.lblQ05Total.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ05Total.ForeColor = Color.Black;
            this.lblQ05Total.Location = new Point(301, 587);
            this.lblQ05Total.Name = "lblQ05Total";
            this.lblQ05Total.Size = new Size(146, 22);
            this.lblQ05Total.TabIndex = 39;
            this.lblQ05Total.Text = "5. Total ethnicity";
            this.lblQ05Total.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ05Total
            // 
            this.txtQ05Total.Anchor = AnchorStyles.Right;
            this.txtQ05Total.BackColor = Color.Honeydew;
            this.txtQ05Total.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ05Total.ForeColor = Color.Black;
            this.txtQ05Total.Location = new Point(453, 587);
            this.txtQ05Total.Name = "txtQ05Total";
            this.txtQ05Total.ReadOnly = true;
            this.txtQ05Total.Size = new Size(66, 22);
            this.txtQ05Total.TabIndex = 40;
            this.txtQ05Total.TextAlign = HorizontalAlignment.Right;
            this.txtQ05Total.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ05Unknown
            // 
            this.lblQ05Unknown.Anchor = AnchorStyles.Right;
            this.lblQ05Unknown.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ05Unknown.ForeColor = Color.Red;
            this.lblQ05Unknown.Location = new Point(313, 561);
            this.lblQ05Unknown.Name = "lblQ05Unknown";
            this.lblQ05Unknown.Size = new Size(133, 22);
            this.lblQ05Unknown.TabIndex = 37;
            this.lblQ05Unknown.Text = "Unknown / other";
            this.lblQ05Unknown.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ05Unknown
            // 
            this.txtQ05Unknown.Anchor = AnchorStyles.Right;
            this.txtQ05Unknown.BackColor = Color.MistyRose;
            this.txtQ05Unknown.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ05Unknown.ForeColor = Color.Black;
            this.txtQ05Unknown.Location = new Point(453, 562);
            this.txtQ05Unknown.Name = "txtQ05Unknown";
            this.txtQ05Unknown.ReadOnly = true;
            this.txtQ05Unknown.Size = new Size(66, 22);
            this.txtQ05Unknown.TabIndex = 38;
            this.txtQ05Unknown.TextAlign = HorizontalAlignment.Right;
            this.txtQ05Unknown.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ05d
            // 
            this.lblQ05d.Anchor = AnchorStyles.Right;
            this.lblQ05d.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ05d.ForeColor = Color.Black;
            this.lblQ05d.Location = new Point(85, 587);
            this.lblQ05d.Name = "lblQ05d";
            this.lblQ05d.Size = new Size(143, 22);
            this.lblQ05d.TabIndex = 29;
            this.lblQ05d.Text = "5d. Native American";
            this.lblQ05d.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ05d
            // 
            this.txtQ05d.Anchor = AnchorStyles.Right;
            this.txtQ05d.BackColor = Color.AliceBlue;
            this.txtQ05d.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ05d.ForeColor = Color.Black;
            this.txtQ05d.Location = new Point(234, 587);
            this.txtQ05d.Name = "txtQ05d";
            this.txtQ05d.ReadOnly = true;
            this.txtQ05d.Size = new Size(66, 22);
            this.txtQ05d.TabIndex = 30;
            this.txtQ05d.TextAlign = HorizontalAlignment.Right;
            this.txtQ05d.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ05g
            // 
            this.lblQ05g.Anchor = AnchorStyles.Right;
            this.lblQ05g.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ05g.ForeColor = Color.Black;
            this.lblQ05g.Location = new Point(315, 537);
            this.lblQ05g.Name = "lblQ05g";
            this.lblQ05g.Size = new Size(132, 22);
            this.lblQ05g.TabIndex = 35;
            this.lblQ05g.Text = "5g. Multiracial";
            this.lblQ05g.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ05g
            // 
            this.txtQ05g.Anchor = AnchorStyles.Right;
            this.txtQ05g.BackColor = Color.AliceBlue;
            this.txtQ05g.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ05g.ForeColor = Color.Black;
            this.txtQ05g.Location = new Point(453, 537);
            this.txtQ05g.Name = "txtQ05g";
            this.txtQ05g.ReadOnly = true;
            this.txtQ05g.Size = new Size(66, 22);
            this.txtQ05g.TabIndex = 36;
            this.txtQ05g.TextAlign = HorizontalAlignment.Right;
            this.txtQ05g.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ05f
            // 
            this.lblQ05f.Anchor = AnchorStyles.Right;
            this.lblQ05f.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ05f.ForeColor = Color.Black;
            this.lblQ05f.Location = new Point(315, 512);
            this.lblQ05f.Name = "lblQ05f";
            this.lblQ05f.Size = new Size(132, 22);
            this.lblQ05f.TabIndex = 33;
            this.lblQ05f.Text = "5f. White";
            this.lblQ05f.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ05f
            // 
            this.txtQ05f.Anchor = AnchorStyles.Right;
            this.txtQ05f.BackColor = Color.AliceBlue;
            this.txtQ05f.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ05f.ForeColor = Color.Black;
            this.txtQ05f.Location = new Point(453, 512);
            this.txtQ05f.Name = "txtQ05f";
            this.txtQ05f.ReadOnly = true;
            this.txtQ05f.Size = new Size(66, 22);
            this.txtQ05f.TabIndex = 34;
            this.txtQ05f.TextAlign = HorizontalAlignment.Right;
            this.txtQ05f.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ05e
            // 
            this.lblQ05e.Anchor = AnchorStyles.Right;
            this.lblQ05e.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ05e.ForeColor = Color.Black;
            this.lblQ05e.Location = new Point(82, 612);
            this.lblQ05e.Name = "lblQ05e";
            this.lblQ05e.Size = new Size(146, 22);
            this.lblQ05e.TabIndex = 31;
            this.lblQ05e.Text = "5e. Pacific Islander";
            this.lblQ05e.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ05e
            // 
            this.txtQ05e.Anchor = AnchorStyles.Right;
            this.txtQ05e.BackColor = Color.AliceBlue;
            this.txtQ05e.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ05e.ForeColor = Color.Black;
            this.txtQ05e.Location = new Point(234, 612);
            this.txtQ05e.Name = "txtQ05e";
            this.txtQ05e.ReadOnly = true;
            this.txtQ05e.Size = new Size(66, 22);
            this.txtQ05e.TabIndex = 32;
            this.txtQ05e.TextAlign = HorizontalAlignment.Right;
            this.txtQ05e.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ05c
            // 
            this.lblQ05c.Anchor = AnchorStyles.Right;
            this.lblQ05c.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ05c.ForeColor = Color.Black;
            this.lblQ05c.Location = new Point(89, 562);
            this.lblQ05c.Name = "lblQ05c";
            this.lblQ05c.Size = new Size(139, 22);
            this.lblQ05c.TabIndex = 27;
            this.lblQ05c.Text = "5c. Hispanic/Latino";
            this.lblQ05c.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ05c
            // 
            this.txtQ05c.Anchor = AnchorStyles.Right;
            this.txtQ05c.BackColor = Color.AliceBlue;
            this.txtQ05c.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ05c.ForeColor = Color.Black;
            this.txtQ05c.Location = new Point(234, 562);
            this.txtQ05c.Name = "txtQ05c";
            this.txtQ05c.ReadOnly = true;
            this.txtQ05c.Size = new Size(66, 22);
            this.txtQ05c.TabIndex = 28;
            this.txtQ05c.TextAlign = HorizontalAlignment.Right;
            this.txtQ05c.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ05b
            // 
            this.lblQ05b.Anchor = AnchorStyles.Right;
            this.lblQ05b.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ05b.ForeColor = Color.Black;
            this.lblQ05b.Location = new Point(96, 537);
            this.lblQ05b.Name = "lblQ05b";
            this.lblQ05b.Size = new Size(132, 22);
            this.lblQ05b.TabIndex = 25;
            this.lblQ05b.Text = "5b. Black";
            this.lblQ05b.TextAlign = ContentAlignment.MiddleRight;
            this.lblQ05b.Click += new EventHandler(this.lblQ05b_Click);
            // 
            // txtQ05b
            // 
            this.txtQ05b.Anchor = AnchorStyles.Right;
            this.txtQ05b.BackColor = Color.AliceBlue;
            this.txtQ05b.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ05b.ForeColor = Color.Black;
            this.txtQ05b.Location = new Point(234, 537);
            this.txtQ05b.Name = "txtQ05b";
            this.txtQ05b.ReadOnly = true;
            this.txtQ05b.Size = new Size(66, 22);
            this.txtQ05b.TabIndex = 26;
            this.txtQ05b.TextAlign = HorizontalAlignment.Right;
            this.txtQ05b.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            this.txtQ05b.TextChanged += new EventHandler(this.txtQ05b_TextChanged);
            // 
            // lblQ05a
            // 
            this.lblQ05a.Anchor = AnchorStyles.Right;
            this.lblQ05a.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ05a.ForeColor = Color.Black;
            this.lblQ05a.Location = new Point(96, 512);
            this.lblQ05a.Name = "lblQ05a";
            this.lblQ05a.Size = new Size(132, 22);
            this.lblQ05a.TabIndex = 23;
            this.lblQ05a.Text = "5a. Asian";
            this.lblQ05a.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ05a
            // 
            this.txtQ05a.Anchor = AnchorStyles.Right;
            this.txtQ05a.BackColor = Color.AliceBlue;
            this.txtQ05a.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ05a.ForeColor = Color.Black;
            this.txtQ05a.Location = new Point(234, 512);
            this.txtQ05a.Name = "txtQ05a";
            this.txtQ05a.ReadOnly = true;
            this.txtQ05a.Size = new Size(66, 22);
            this.txtQ05a.TabIndex = 24;
            this.txtQ05a.TextAlign = HorizontalAlignment.Right;
            this.txtQ05a.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ03Other
            // 
            this.lblQ03Other.Anchor = AnchorStyles.Right;
            this.lblQ03Other.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ03Other.ForeColor = Color.Red;
            this.lblQ03Other.Location = new Point(450, 450);
            this.lblQ03Other.Name = "lblQ03Other";
            this.lblQ03Other.Size = new Size(160, 22);
            this.lblQ03Other.TabIndex = 18;
            this.lblQ03Other.Text = "- other removed";
            this.lblQ03Other.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ03Other
            // 
            this.txtQ03Other.Anchor = AnchorStyles.Right;
            this.txtQ03Other.BackColor = Color.MistyRose;
            this.txtQ03Other.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ03Other.ForeColor = Color.Black;
            this.txtQ03Other.Location = new Point(612, 451);
            this.txtQ03Other.Name = "txtQ03Other";
            this.txtQ03Other.ReadOnly = true;
            this.txtQ03Other.Size = new Size(109, 22);
            this.txtQ03Other.TabIndex = 19;
            this.txtQ03Other.TextAlign = HorizontalAlignment.Right;
            this.txtQ03Other.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ02Other
            // 
            this.lblQ02Other.Anchor = AnchorStyles.Right;
            this.lblQ02Other.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ02Other.ForeColor = Color.Red;
            this.lblQ02Other.Location = new Point(447, 243);
            this.lblQ02Other.Name = "lblQ02Other";
            this.lblQ02Other.Size = new Size(163, 22);
            this.lblQ02Other.TabIndex = 8;
            this.lblQ02Other.Text = "+ other received";
            this.lblQ02Other.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ02Other
            // 
            this.txtQ02Other.Anchor = AnchorStyles.Right;
            this.txtQ02Other.BackColor = Color.MistyRose;
            this.txtQ02Other.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ02Other.ForeColor = Color.Black;
            this.txtQ02Other.Location = new Point(612, 244);
            this.txtQ02Other.Name = "txtQ02Other";
            this.txtQ02Other.ReadOnly = true;
            this.txtQ02Other.Size = new Size(109, 22);
            this.txtQ02Other.TabIndex = 9;
            this.txtQ02Other.TextAlign = HorizontalAlignment.Right;
            this.txtQ02Other.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ03Subtotal
            // 
            this.lblQ03Subtotal.Anchor = AnchorStyles.Right;
            this.lblQ03Subtotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ03Subtotal.ForeColor = Color.Black;
            this.lblQ03Subtotal.Location = new Point(781, 451);
            this.lblQ03Subtotal.Name = "lblQ03Subtotal";
            this.lblQ03Subtotal.Size = new Size(45, 22);
            this.lblQ03Subtotal.TabIndex = 20;
            this.lblQ03Subtotal.Text = "- 3.";
            this.lblQ03Subtotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ03Subtotal
            // 
            this.txtQ03Subtotal.Anchor = AnchorStyles.Right;
            this.txtQ03Subtotal.BackColor = Color.Honeydew;
            this.txtQ03Subtotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ03Subtotal.ForeColor = Color.Black;
            this.txtQ03Subtotal.Location = new Point(828, 451);
            this.txtQ03Subtotal.Name = "txtQ03Subtotal";
            this.txtQ03Subtotal.ReadOnly = true;
            this.txtQ03Subtotal.Size = new Size(109, 22);
            this.txtQ03Subtotal.TabIndex = 21;
            this.txtQ03Subtotal.TextAlign = HorizontalAlignment.Right;
            this.txtQ03Subtotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // ctlQ03f
            // 
            this.ctlQ03f.BackColor = Color.White;
            this.ctlQ03f.Location = new Point(24, 419);
            this.ctlQ03f.Name = "ctlQ03f";
            this.ctlQ03f.Padding = new Padding(2);
            this.ctlQ03f.QuestionID = 0;
            this.ctlQ03f.Size = new Size(887, 29);
            this.ctlQ03f.TabIndex = 17;
            // 
            // ctlQ03e
            // 
            this.ctlQ03e.BackColor = Color.White;
            this.ctlQ03e.Location = new Point(24, 389);
            this.ctlQ03e.Name = "ctlQ03e";
            this.ctlQ03e.Padding = new Padding(2);
            this.ctlQ03e.QuestionID = 0;
            this.ctlQ03e.Size = new Size(887, 29);
            this.ctlQ03e.TabIndex = 16;
            // 
            // ctlQ03c
            // 
            this.ctlQ03c.BackColor = Color.White;
            this.ctlQ03c.Location = new Point(24, 330);
            this.ctlQ03c.Name = "ctlQ03c";
            this.ctlQ03c.Padding = new Padding(2);
            this.ctlQ03c.QuestionID = 0;
            this.ctlQ03c.Size = new Size(887, 29);
            this.ctlQ03c.TabIndex = 14;
            // 
            // ctlQ03b
            // 
            this.ctlQ03b.BackColor = Color.White;
            this.ctlQ03b.Location = new Point(24, 301);
            this.ctlQ03b.Name = "ctlQ03b";
            this.ctlQ03b.Padding = new Padding(2);
            this.ctlQ03b.QuestionID = 0;
            this.ctlQ03b.Size = new Size(887, 29);
            this.ctlQ03b.TabIndex = 13;
            // 
            // ctlQ03a
            // 
            this.ctlQ03a.BackColor = Color.White;
            this.ctlQ03a.Location = new Point(24, 272);
            this.ctlQ03a.Name = "ctlQ03a";
            this.ctlQ03a.Padding = new Padding(2);
            this.ctlQ03a.QuestionID = 0;
            this.ctlQ03a.Size = new Size(887, 29);
            this.ctlQ03a.TabIndex = 12;
            // 
            // lblQ02Subtotal
            // 
            this.lblQ02Subtotal.Anchor = AnchorStyles.Right;
            this.lblQ02Subtotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ02Subtotal.ForeColor = Color.Black;
            this.lblQ02Subtotal.Location = new Point(781, 245);
            this.lblQ02Subtotal.Name = "lblQ02Subtotal";
            this.lblQ02Subtotal.Size = new Size(45, 22);
            this.lblQ02Subtotal.TabIndex = 10;
            this.lblQ02Subtotal.Text = "+ 2.";
            this.lblQ02Subtotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ02Subtotal
            // 
            this.txtQ02Subtotal.Anchor = AnchorStyles.Right;
            this.txtQ02Subtotal.BackColor = Color.Honeydew;
            this.txtQ02Subtotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ02Subtotal.ForeColor = Color.Black;
            this.txtQ02Subtotal.Location = new Point(828, 245);
            this.txtQ02Subtotal.Name = "txtQ02Subtotal";
            this.txtQ02Subtotal.ReadOnly = true;
            this.txtQ02Subtotal.Size = new Size(109, 22);
            this.txtQ02Subtotal.TabIndex = 11;
            this.txtQ02Subtotal.TextAlign = HorizontalAlignment.Right;
            this.txtQ02Subtotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // ctlQ02f
            // 
            this.ctlQ02f.BackColor = Color.White;
            this.ctlQ02f.Location = new Point(24, 213);
            this.ctlQ02f.Name = "ctlQ02f";
            this.ctlQ02f.Padding = new Padding(2);
            this.ctlQ02f.QuestionID = 0;
            this.ctlQ02f.Size = new Size(887, 29);
            this.ctlQ02f.TabIndex = 7;
            // 
            // ctlQ02e
            // 
            this.ctlQ02e.BackColor = Color.White;
            this.ctlQ02e.Location = new Point(24, 184);
            this.ctlQ02e.Name = "ctlQ02e";
            this.ctlQ02e.Padding = new Padding(2);
            this.ctlQ02e.QuestionID = 0;
            this.ctlQ02e.Size = new Size(887, 29);
            this.ctlQ02e.TabIndex = 6;
            // 
            // ctlQ02d
            // 
            this.ctlQ02d.BackColor = Color.White;
            this.ctlQ02d.Location = new Point(24, 155);
            this.ctlQ02d.Name = "ctlQ02d";
            this.ctlQ02d.Padding = new Padding(2);
            this.ctlQ02d.QuestionID = 0;
            this.ctlQ02d.Size = new Size(887, 29);
            this.ctlQ02d.TabIndex = 5;
            // 
            // ctlQ02c
            // 
            this.ctlQ02c.BackColor = Color.White;
            this.ctlQ02c.Location = new Point(24, 126);
            this.ctlQ02c.Name = "ctlQ02c";
            this.ctlQ02c.Padding = new Padding(2);
            this.ctlQ02c.QuestionID = 0;
            this.ctlQ02c.Size = new Size(887, 29);
            this.ctlQ02c.TabIndex = 4;
            // 
            // ctlQ02a
            // 
            this.ctlQ02a.BackColor = Color.White;
            this.ctlQ02a.Location = new Point(24, 69);
            this.ctlQ02a.Name = "ctlQ02a";
            this.ctlQ02a.Padding = new Padding(2);
            this.ctlQ02a.QuestionID = 0;
            this.ctlQ02a.Size = new Size(887, 29);
            this.ctlQ02a.TabIndex = 2;
            // 
            // lblHeadingTable1
            // 
            this.lblHeadingTable1.Font = new Font("Arial", 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblHeadingTable1.ForeColor = Color.Navy;
            this.lblHeadingTable1.Location = new Point(16, 13);
            this.lblHeadingTable1.Name = "lblHeadingTable1";
            this.lblHeadingTable1.Size = new Size(488, 31);
            this.lblHeadingTable1.TabIndex = 0;
            this.lblHeadingTable1.Text = "Membership and Participation (Table I)";
            this.lblHeadingTable1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ctlQ01
            // 
            this.ctlQ01.BackColor = Color.White;
            this.ctlQ01.Location = new Point(24, 42);
            this.ctlQ01.Name = "ctlQ01";
            this.ctlQ01.Padding = new Padding(2);
            this.ctlQ01.QuestionID = 1;
            this.ctlQ01.Size = new Size(1103, 29);
            this.ctlQ01.TabIndex = 1;
            // 
            // ctlQ03d
            // 
            this.ctlQ03d.BackColor = Color.White;
            this.ctlQ03d.Location = new Point(24, 359);
            this.ctlQ03d.Name = "ctlQ03d";
            this.ctlQ03d.Padding = new Padding(2);
            this.ctlQ03d.QuestionID = 0;
            this.ctlQ03d.Size = new Size(887, 29);
            this.ctlQ03d.TabIndex = 15;
            // 
            // ctlQ02b
            // 
            this.ctlQ02b.BackColor = Color.White;
            this.ctlQ02b.Location = new Point(24, 97);
            this.ctlQ02b.Name = "ctlQ02b";
            this.ctlQ02b.Padding = new Padding(2);
            this.ctlQ02b.QuestionID = 0;
            this.ctlQ02b.Size = new Size(887, 29);
            this.ctlQ02b.TabIndex = 3;
            // 
            // ctlQ04
            // 
            this.ctlQ04.BackColor = Color.White;
            this.ctlQ04.Location = new Point(24, 478);
            this.ctlQ04.Name = "ctlQ04";
            this.ctlQ04.Padding = new Padding(2);
            this.ctlQ04.QuestionID = 1;
            this.ctlQ04.Size = new Size(1103, 28);
            this.ctlQ04.TabIndex = 22;
            // 
            // pgB
            // 
            this.pgB.BackColor = Color.White;
            this.pgB.Controls.Add(this.ctlQ11);
            this.pgB.Controls.Add(this.ctlQ11dList);
            this.pgB.Controls.Add(this.ctlQ11d);
            this.pgB.Controls.Add(this.ctlQ11cList);
            this.pgB.Controls.Add(this.ctlQ11c);
            this.pgB.Controls.Add(this.ctlQ11bList);
            this.pgB.Controls.Add(this.ctlQ11b);
            this.pgB.Controls.Add(this.ctlQ11aList);
            this.pgB.Controls.Add(this.ctlQ11a);
            this.pgB.Controls.Add(this.lblSubheadingChristianFormationGroupsHeading);
            this.pgB.Controls.Add(this.ctlQ10);
            this.pgB.Controls.Add(this.ctlQ09);
            this.pgB.Controls.Add(this.ctlQ08a);
            this.pgB.Controls.Add(this.ctlQ08);
            this.pgB.Controls.Add(this.ctlQ08b);
            this.pgB.Controls.Add(this.ctlQ07a);
            this.pgB.Controls.Add(this.ctlQ07List);
            this.pgB.Controls.Add(this.ctlQ07);
            this.pgB.Location = new Point(4, 39);
            this.pgB.Name = "pgB";
            this.pgB.Size = new Size(976, 644);
            this.pgB.TabIndex = 2;
            this.pgB.Text = "  7-11";
            // 
            // ctlQ11
            // 
            this.ctlQ11.BackColor = Color.White;
            this.ctlQ11.Location = new Point(20, 537);
            this.ctlQ11.Name = "ctlQ11";
            this.ctlQ11.Padding = new Padding(2);
            this.ctlQ11.QuestionID = 1;
            this.ctlQ11.Size = new Size(1103, 29);
            this.ctlQ11.TabIndex = 19;
            // 
            // ctlQ11dList
            // 
            this.ctlQ11dList.BackColor = Color.White;
            this.ctlQ11dList.ListContentType = 0;
            this.ctlQ11dList.ListItemCaption = null;
            this.ctlQ11dList.Location = new Point(463, 477);
            this.ctlQ11dList.Name = "ctlQ11dList";
            this.ctlQ11dList.Size = new Size(315, 65);
            this.ctlQ11dList.TabIndex = 18;
            // 
            // ctlQ11d
            // 
            this.ctlQ11d.BackColor = Color.White;
            this.ctlQ11d.Location = new Point(20, 479);
            this.ctlQ11d.Name = "ctlQ11d";
            this.ctlQ11d.Padding = new Padding(2);
            this.ctlQ11d.QuestionID = 1;
            this.ctlQ11d.Size = new Size(1103, 29);
            this.ctlQ11d.TabIndex = 17;
            // 
            // ctlQ11cList
            // 
            this.ctlQ11cList.BackColor = Color.White;
            this.ctlQ11cList.ListContentType = 0;
            this.ctlQ11cList.ListItemCaption = null;
            this.ctlQ11cList.Location = new Point(462, 419);
            this.ctlQ11cList.Name = "ctlQ11cList";
            this.ctlQ11cList.Size = new Size(315, 65);
            this.ctlQ11cList.TabIndex = 16;
            // 
            // ctlQ11c
            // 
            this.ctlQ11c.BackColor = Color.White;
            this.ctlQ11c.Location = new Point(19, 421);
            this.ctlQ11c.Name = "ctlQ11c";
            this.ctlQ11c.Padding = new Padding(2);
            this.ctlQ11c.QuestionID = 1;
            this.ctlQ11c.Size = new Size(1103, 29);
            this.ctlQ11c.TabIndex = 15;
            // 
            // ctlQ11bList
            // 
            this.ctlQ11bList.BackColor = Color.White;
            this.ctlQ11bList.ListContentType = 0;
            this.ctlQ11bList.ListItemCaption = null;
            this.ctlQ11bList.Location = new Point(463, 361);
            this.ctlQ11bList.Name = "ctlQ11bList";
            this.ctlQ11bList.Size = new Size(315, 65);
            this.ctlQ11bList.TabIndex = 14;
            // 
            // ctlQ11b
            // 
            this.ctlQ11b.BackColor = Color.White;
            this.ctlQ11b.Location = new Point(20, 362);
            this.ctlQ11b.Name = "ctlQ11b";
            this.ctlQ11b.Padding = new Padding(2);
            this.ctlQ11b.QuestionID = 1;
            this.ctlQ11b.Size = new Size(1103, 29);
            this.ctlQ11b.TabIndex = 13;
            // 
            // ctlQ11aList
            // 
            this.ctlQ11aList.BackColor = Color.White;
            this.ctlQ11aList.ListContentType = 0;
            this.ctlQ11aList.ListItemCaption = null;
            this.ctlQ11aList.Location = new Point(463, 303);
            this.ctlQ11aList.Name = "ctlQ11aList";
            this.ctlQ11aList.Size = new Size(315, 65);
            this.ctlQ11aList.TabIndex = 12;
            // 
            // ctlQ11a
            // 
            this.ctlQ11a.BackColor = Color.White;
            this.ctlQ11a.Location = new Point(20, 304);
            this.ctlQ11a.Name = "ctlQ11a";
            this.ctlQ11a.Padding = new Padding(2);
            this.ctlQ11a.QuestionID = 1;
            this.ctlQ11a.Size = new Size(1103, 29);
            this.ctlQ11a.TabIndex = 11;
            // 
            // lblSubheadingChristianFormationGroupsHeading
            // 
            this.lblSubheadingChristianFormationGroupsHeading.Anchor = AnchorStyles.Right;
            this.lblSubheadingChristianFormationGroupsHeading.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingChristianFormationGroupsHeading.ForeColor = Color.Navy;
            this.lblSubheadingChristianFormationGroupsHeading.Location = new Point(16, 278);
            this.lblSubheadingChristianFormationGroupsHeading.Name = "lblSubheadingChristianFormationGroupsHeading";
            this.lblSubheadingChristianFormationGroupsHeading.Size = new Size(302, 22);
            this.lblSubheadingChristianFormationGroupsHeading.TabIndex = 10;
            this.lblSubheadingChristianFormationGroupsHeading.Text = "Christian Formation Groups";
            this.lblSubheadingChristianFormationGroupsHeading.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ctlQ10
            // 
            this.ctlQ10.BackColor = Color.White;
            this.ctlQ10.Location = new Point(20, 217);
            this.ctlQ10.Name = "ctlQ10";
            this.ctlQ10.Padding = new Padding(2);
            this.ctlQ10.QuestionID = 1;
            this.ctlQ10.Size = new Size(1103, 29);
            this.ctlQ10.TabIndex = 9;
            // 
            // ctlQ09
            // 
            this.ctlQ09.BackColor = Color.White;
            this.ctlQ09.Location = new Point(20, 189);
            this.ctlQ09.Name = "ctlQ09";
            this.ctlQ09.Padding = new Padding(2);
            this.ctlQ09.QuestionID = 1;
            this.ctlQ09.Size = new Size(1103, 29);
            this.ctlQ09.TabIndex = 8;
            // 
            // ctlQ08a
            // 
            this.ctlQ08a.BackColor = Color.White;
            this.ctlQ08a.Location = new Point(20, 106);
            this.ctlQ08a.Name = "ctlQ08a";
            this.ctlQ08a.Padding = new Padding(2);
            this.ctlQ08a.QuestionID = 0;
            this.ctlQ08a.Size = new Size(887, 29);
            this.ctlQ08a.TabIndex = 3;
            // 
            // ctlQ08
            // 
            this.ctlQ08.BackColor = Color.White;
            this.ctlQ08.Location = new Point(20, 162);
            this.ctlQ08.Name = "ctlQ08";
            this.ctlQ08.Padding = new Padding(2);
            this.ctlQ08.QuestionID = 1;
            this.ctlQ08.Size = new Size(1103, 29);
            this.ctlQ08.TabIndex = 5;
            // 
            // ctlQ08b
            // 
            this.ctlQ08b.BackColor = Color.White;
            this.ctlQ08b.Location = new Point(20, 134);
            this.ctlQ08b.Name = "ctlQ08b";
            this.ctlQ08b.Padding = new Padding(2);
            this.ctlQ08b.QuestionID = 0;
            this.ctlQ08b.Size = new Size(887, 29);
            this.ctlQ08b.TabIndex = 4;
            // 
            // ctlQ07a
            // 
            this.ctlQ07a.BackColor = Color.White;
            this.ctlQ07a.Location = new Point(20, 77);
            this.ctlQ07a.Name = "ctlQ07a";
            this.ctlQ07a.Padding = new Padding(2);
            this.ctlQ07a.QuestionID = 0;
            this.ctlQ07a.Size = new Size(1103, 29);
            this.ctlQ07a.TabIndex = 2;
            // 
            // ctlQ07List
            // 
            this.ctlQ07List.BackColor = Color.White;
            this.ctlQ07List.ListContentType = 0;
            this.ctlQ07List.ListItemCaption = null;
            this.ctlQ07List.Location = new Point(463, 17);
            this.ctlQ07List.Name = "ctlQ07List";
            this.ctlQ07List.Size = new Size(315, 65);
            this.ctlQ07List.TabIndex = 1;
            // 
            // ctlQ07
            // 
            this.ctlQ07.BackColor = Color.White;
            this.ctlQ07.Location = new Point(20, 17);
            this.ctlQ07.Name = "ctlQ07";
            this.ctlQ07.Padding = new Padding(2);
            this.ctlQ07.QuestionID = 1;
            this.ctlQ07.Size = new Size(1103, 29);
            this.ctlQ07.TabIndex = 0;
            // 
            // pgC
            // 
            this.pgC.Controls.Add(this.ctlQ19bList);
            this.pgC.Controls.Add(this.ctlQ19b);
            this.pgC.Controls.Add(this.ctlQ19aList);
            this.pgC.Controls.Add(this.ctlQ19a);
            this.pgC.Controls.Add(this.ctlQ18bList);
            this.pgC.Controls.Add(this.ctlQ18b);
            this.pgC.Controls.Add(this.ctlQ18aList);
            this.pgC.Controls.Add(this.ctlQ18a);
            this.pgC.Controls.Add(this.lblSubheadingUMMUMW);
            this.pgC.Controls.Add(this.ctlQ17);
            this.pgC.Controls.Add(this.ctlQ16);
            this.pgC.Controls.Add(this.ctlQ15);
            this.pgC.Controls.Add(this.ctlQ14List);
            this.pgC.Controls.Add(this.ctlQ14);
            this.pgC.Controls.Add(this.ctlQ13List);
            this.pgC.Controls.Add(this.ctlQ13);
            this.pgC.Controls.Add(this.ctlQ12List);
            this.pgC.Controls.Add(this.ctlQ12);
            this.pgC.Location = new Point(4, 39);
            this.pgC.Name = "pgC";
            this.pgC.Size = new Size(976, 644);
            this.pgC.TabIndex = 3;
            this.pgC.Text = "12-19";
            this.pgC.UseVisualStyleBackColor = true;
            // 
            // ctlQ19bList
            // 
            this.ctlQ19bList.BackColor = Color.White;
            this.ctlQ19bList.ListContentType = 0;
            this.ctlQ19bList.ListItemCaption = null;
            this.ctlQ19bList.Location = new Point(464, 513);
            this.ctlQ19bList.Name = "ctlQ19bList";
            this.ctlQ19bList.Size = new Size(315, 65);
            this.ctlQ19bList.TabIndex = 17;
            // 
            // ctlQ19b
            // 
            this.ctlQ19b.BackColor = Color.White;
            this.ctlQ19b.Location = new Point(21, 515);
            this.ctlQ19b.Name = "ctlQ19b";
            this.ctlQ19b.Padding = new Padding(2);
            this.ctlQ19b.QuestionID = 1;
            this.ctlQ19b.Size = new Size(1103, 29);
            this.ctlQ19b.TabIndex = 16;
            // 
            // ctlQ19aList
            // 
            this.ctlQ19aList.BackColor = Color.White;
            this.ctlQ19aList.ListContentType = 0;
            this.ctlQ19aList.ListItemCaption = null;
            this.ctlQ19aList.Location = new Point(463, 455);
            this.ctlQ19aList.Name = "ctlQ19aList";
            this.ctlQ19aList.Size = new Size(315, 65);
            this.ctlQ19aList.TabIndex = 15;
            // 
            // ctlQ19a
            // 
            this.ctlQ19a.BackColor = Color.White;
            this.ctlQ19a.Location = new Point(20, 457);
            this.ctlQ19a.Name = "ctlQ19a";
            this.ctlQ19a.Padding = new Padding(2);
            this.ctlQ19a.QuestionID = 1;
            this.ctlQ19a.Size = new Size(1103, 29);
            this.ctlQ19a.TabIndex = 14;
            // 
            // ctlQ18bList
            // 
            this.ctlQ18bList.BackColor = Color.White;
            this.ctlQ18bList.ListContentType = 0;
            this.ctlQ18bList.ListItemCaption = null;
            this.ctlQ18bList.Location = new Point(464, 397);
            this.ctlQ18bList.Name = "ctlQ18bList";
            this.ctlQ18bList.Size = new Size(315, 65);
            this.ctlQ18bList.TabIndex = 13;
            // 
            // ctlQ18b
            // 
            this.ctlQ18b.BackColor = Color.White;
            this.ctlQ18b.Location = new Point(21, 398);
            this.ctlQ18b.Name = "ctlQ18b";
            this.ctlQ18b.Padding = new Padding(2);
            this.ctlQ18b.QuestionID = 1;
            this.ctlQ18b.Size = new Size(1103, 29);
            this.ctlQ18b.TabIndex = 12;
            // 
            // ctlQ18aList
            // 
            this.ctlQ18aList.BackColor = Color.White;
            this.ctlQ18aList.ListContentType = 0;
            this.ctlQ18aList.ListItemCaption = null;
            this.ctlQ18aList.Location = new Point(464, 339);
            this.ctlQ18aList.Name = "ctlQ18aList";
            this.ctlQ18aList.Size = new Size(315, 65);
            this.ctlQ18aList.TabIndex = 11;
            // 
            // ctlQ18a
            // 
            this.ctlQ18a.BackColor = Color.White;
            this.ctlQ18a.Location = new Point(21, 340);
            this.ctlQ18a.Name = "ctlQ18a";
            this.ctlQ18a.Padding = new Padding(2);
            this.ctlQ18a.QuestionID = 1;
            this.ctlQ18a.Size = new Size(1103, 29);
            this.ctlQ18a.TabIndex = 10;
            // 
            // lblSubheadingUMMUMW
            // 
            this.lblSubheadingUMMUMW.Anchor = AnchorStyles.Right;
            this.lblSubheadingUMMUMW.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingUMMUMW.ForeColor = Color.Navy;
            this.lblSubheadingUMMUMW.Location = new Point(17, 314);
            this.lblSubheadingUMMUMW.Name = "lblSubheadingUMMUMW";
            this.lblSubheadingUMMUMW.Size = new Size(430, 22);
            this.lblSubheadingUMMUMW.TabIndex = 9;
            this.lblSubheadingUMMUMW.Text = " United Methodist Men / United Methodist Women";
            this.lblSubheadingUMMUMW.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ctlQ17
            // 
            this.ctlQ17.BackColor = Color.White;
            this.ctlQ17.Location = new Point(20, 249);
            this.ctlQ17.Name = "ctlQ17";
            this.ctlQ17.Padding = new Padding(2);
            this.ctlQ17.QuestionID = 0;
            this.ctlQ17.Size = new Size(1103, 29);
            this.ctlQ17.TabIndex = 8;
            // 
            // ctlQ16
            // 
            this.ctlQ16.BackColor = Color.White;
            this.ctlQ16.Location = new Point(20, 221);
            this.ctlQ16.Name = "ctlQ16";
            this.ctlQ16.Padding = new Padding(2);
            this.ctlQ16.QuestionID = 0;
            this.ctlQ16.Size = new Size(1103, 29);
            this.ctlQ16.TabIndex = 7;
            // 
            // ctlQ15
            // 
            this.ctlQ15.BackColor = Color.White;
            this.ctlQ15.Location = new Point(20, 193);
            this.ctlQ15.Name = "ctlQ15";
            this.ctlQ15.Padding = new Padding(2);
            this.ctlQ15.QuestionID = 0;
            this.ctlQ15.Size = new Size(1103, 29);
            this.ctlQ15.TabIndex = 6;
            // 
            // ctlQ14List
            // 
            this.ctlQ14List.BackColor = Color.White;
            this.ctlQ14List.ListContentType = 0;
            this.ctlQ14List.ListItemCaption = null;
            this.ctlQ14List.Location = new Point(463, 134);
            this.ctlQ14List.Name = "ctlQ14List";
            this.ctlQ14List.Size = new Size(315, 65);
            this.ctlQ14List.TabIndex = 5;
            // 
            // ctlQ14
            // 
            this.ctlQ14.BackColor = Color.White;
            this.ctlQ14.Location = new Point(20, 135);
            this.ctlQ14.Name = "ctlQ14";
            this.ctlQ14.Padding = new Padding(2);
            this.ctlQ14.QuestionID = 1;
            this.ctlQ14.Size = new Size(1103, 29);
            this.ctlQ14.TabIndex = 4;
            // 
            // ctlQ13List
            // 
            this.ctlQ13List.BackColor = Color.White;
            this.ctlQ13List.ListContentType = 0;
            this.ctlQ13List.ListItemCaption = null;
            this.ctlQ13List.Location = new Point(463, 76);
            this.ctlQ13List.Name = "ctlQ13List";
            this.ctlQ13List.Size = new Size(315, 65);
            this.ctlQ13List.TabIndex = 3;
            // 
            // ctlQ13
            // 
            this.ctlQ13.BackColor = Color.White;
            this.ctlQ13.Location = new Point(20, 77);
            this.ctlQ13.Name = "ctlQ13";
            this.ctlQ13.Padding = new Padding(2);
            this.ctlQ13.QuestionID = 1;
            this.ctlQ13.Size = new Size(1103, 29);
            this.ctlQ13.TabIndex = 2;
            // 
            // ctlQ12List
            // 
            this.ctlQ12List.BackColor = Color.White;
            this.ctlQ12List.ListContentType = 0;
            this.ctlQ12List.ListItemCaption = null;
            this.ctlQ12List.Location = new Point(463, 18);
            this.ctlQ12List.Name = "ctlQ12List";
            this.ctlQ12List.Size = new Size(315, 65);
            this.ctlQ12List.TabIndex = 1;
            // 
            // ctlQ12
            // 
            this.ctlQ12.BackColor = Color.White;
            this.ctlQ12.Location = new Point(20, 19);
            this.ctlQ12.Name = "ctlQ12";
            this.ctlQ12.Padding = new Padding(2);
            this.ctlQ12.QuestionID = 1;
            this.ctlQ12.Size = new Size(1103, 29);
            this.ctlQ12.TabIndex = 0;
            // 
            // pgD
            // 
            this.pgD.Controls.Add(this.ctlQ27List);
            this.pgD.Controls.Add(this.ctlQ27);
            this.pgD.Controls.Add(this.ctlQ26List);
            this.pgD.Controls.Add(this.ctlQ26);
            this.pgD.Controls.Add(this.ctlQ25List);
            this.pgD.Controls.Add(this.ctlQ25);
            this.pgD.Controls.Add(this.ctlQ24List);
            this.pgD.Controls.Add(this.ctlQ24);
            this.pgD.Controls.Add(this.lblSubheadingAssetsAndDebt);
            this.pgD.Controls.Add(this.lblHeadingTable2);
            this.pgD.Controls.Add(this.ctlQ23);
            this.pgD.Controls.Add(this.ctlQ22);
            this.pgD.Controls.Add(this.ctlQ21b);
            this.pgD.Controls.Add(this.ctlQ21a);
            this.pgD.Controls.Add(this.ctlQ21);
            this.pgD.Controls.Add(this.ctlQ20b);
            this.pgD.Controls.Add(this.ctlQ20a);
            this.pgD.Controls.Add(this.lblSubheadingMIssion);
            this.pgD.Location = new Point(4, 39);
            this.pgD.Name = "pgD";
            this.pgD.Size = new Size(976, 644);
            this.pgD.TabIndex = 4;
            this.pgD.Text = "20-27";
            this.pgD.UseVisualStyleBackColor = true;
            // 
            // ctlQ27List
            // 
            this.ctlQ27List.BackColor = Color.White;
            this.ctlQ27List.ListContentType = 0;
            this.ctlQ27List.ListItemCaption = null;
            this.ctlQ27List.Location = new Point(463, 496);
            this.ctlQ27List.Name = "ctlQ27List";
            this.ctlQ27List.Size = new Size(315, 65);
            this.ctlQ27List.TabIndex = 17;
            // 
            // ctlQ27
            // 
            this.ctlQ27.BackColor = Color.White;
            this.ctlQ27.Location = new Point(-4, 497);
            this.ctlQ27.Name = "ctlQ27";
            this.ctlQ27.Padding = new Padding(2);
            this.ctlQ27.QuestionID = 1;
            this.ctlQ27.Size = new Size(1127, 29);
            this.ctlQ27.TabIndex = 16;
            // 
            // ctlQ26List
            // 
            this.ctlQ26List.BackColor = Color.White;
            this.ctlQ26List.ListContentType = 0;
            this.ctlQ26List.ListItemCaption = null;
            this.ctlQ26List.Location = new Point(463, 438);
            this.ctlQ26List.Name = "ctlQ26List";
            this.ctlQ26List.Size = new Size(315, 65);
            this.ctlQ26List.TabIndex = 15;
            // 
            // ctlQ26
            // 
            this.ctlQ26.BackColor = Color.White;
            this.ctlQ26.Location = new Point(-4, 439);
            this.ctlQ26.Name = "ctlQ26";
            this.ctlQ26.Padding = new Padding(2);
            this.ctlQ26.QuestionID = 1;
            this.ctlQ26.Size = new Size(1127, 29);
            this.ctlQ26.TabIndex = 14;
            // 
            // ctlQ25List
            // 
            this.ctlQ25List.BackColor = Color.White;
            this.ctlQ25List.ListContentType = 0;
            this.ctlQ25List.ListItemCaption = null;
            this.ctlQ25List.Location = new Point(463, 380);
            this.ctlQ25List.Name = "ctlQ25List";
            this.ctlQ25List.Size = new Size(315, 65);
            this.ctlQ25List.TabIndex = 13;
            // 
            // ctlQ25
            // 
            this.ctlQ25.BackColor = Color.White;
            this.ctlQ25.Location = new Point(-4, 381);
            this.ctlQ25.Name = "ctlQ25";
            this.ctlQ25.Padding = new Padding(2);
            this.ctlQ25.QuestionID = 1;
            this.ctlQ25.Size = new Size(1127, 29);
            this.ctlQ25.TabIndex = 12;
            // 
            // ctlQ24List
            // 
            this.ctlQ24List.BackColor = Color.White;
            this.ctlQ24List.ListContentType = 0;
            this.ctlQ24List.ListItemCaption = null;
            this.ctlQ24List.Location = new Point(463, 322);
            this.ctlQ24List.Name = "ctlQ24List";
            this.ctlQ24List.Size = new Size(315, 68);
            this.ctlQ24List.TabIndex = 11;
            // 
            // ctlQ24
            // 
            this.ctlQ24.BackColor = Color.White;
            this.ctlQ24.Location = new Point(-4, 323);
            this.ctlQ24.Name = "ctlQ24";
            this.ctlQ24.Padding = new Padding(2);
            this.ctlQ24.QuestionID = 1;
            this.ctlQ24.Size = new Size(1127, 29);
            this.ctlQ24.TabIndex = 10;
            // 
            // lblSubheadingAssetsAndDebt
            // 
            this.lblSubheadingAssetsAndDebt.Anchor = AnchorStyles.Right;
            this.lblSubheadingAssetsAndDebt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingAssetsAndDebt.ForeColor = Color.Navy;
            this.lblSubheadingAssetsAndDebt.Location = new Point(17, 299);
            this.lblSubheadingAssetsAndDebt.Name = "lblSubheadingAssetsAndDebt";
            this.lblSubheadingAssetsAndDebt.Size = new Size(430, 22);
            this.lblSubheadingAssetsAndDebt.TabIndex = 9;
            this.lblSubheadingAssetsAndDebt.Text = "Assets and Debt";
            this.lblSubheadingAssetsAndDebt.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblHeadingTable2
            // 
            this.lblHeadingTable2.Font = new Font("Arial", 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblHeadingTable2.ForeColor = Color.Navy;
            this.lblHeadingTable2.Location = new Point(16, 262);
            this.lblHeadingTable2.Name = "lblHeadingTable2";
            this.lblHeadingTable2.Size = new Size(488, 31);
            this.lblHeadingTable2.TabIndex = 8;
            this.lblHeadingTable2.Text = "Assets && Expenses (Table II)";
            this.lblHeadingTable2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ctlQ23
            // 
            this.ctlQ23.BackColor = Color.White;
            this.ctlQ23.Location = new Point(-4, 209);
            this.ctlQ23.Name = "ctlQ23";
            this.ctlQ23.Padding = new Padding(2);
            this.ctlQ23.QuestionID = 0;
            this.ctlQ23.Size = new Size(1127, 29);
            this.ctlQ23.TabIndex = 7;
            // 
            // ctlQ22
            // 
            this.ctlQ22.BackColor = Color.White;
            this.ctlQ22.Location = new Point(-4, 181);
            this.ctlQ22.Name = "ctlQ22";
            this.ctlQ22.Padding = new Padding(2);
            this.ctlQ22.QuestionID = 0;
            this.ctlQ22.Size = new Size(1127, 29);
            this.ctlQ22.TabIndex = 6;
            // 
            // ctlQ21b
            // 
            this.ctlQ21b.BackColor = Color.White;
            this.ctlQ21b.Location = new Point(-4, 153);
            this.ctlQ21b.Name = "ctlQ21b";
            this.ctlQ21b.Padding = new Padding(2);
            this.ctlQ21b.QuestionID = 0;
            this.ctlQ21b.Size = new Size(1127, 29);
            this.ctlQ21b.TabIndex = 5;
            // 
            // ctlQ21a
            // 
            this.ctlQ21a.BackColor = Color.White;
            this.ctlQ21a.Location = new Point(-4, 125);
            this.ctlQ21a.Name = "ctlQ21a";
            this.ctlQ21a.Padding = new Padding(2);
            this.ctlQ21a.QuestionID = 0;
            this.ctlQ21a.Size = new Size(1127, 29);
            this.ctlQ21a.TabIndex = 4;
            // 
            // ctlQ21
            // 
            this.ctlQ21.BackColor = Color.White;
            this.ctlQ21.Location = new Point(-4, 97);
            this.ctlQ21.Name = "ctlQ21";
            this.ctlQ21.Padding = new Padding(2);
            this.ctlQ21.QuestionID = 0;
            this.ctlQ21.Size = new Size(1127, 29);
            this.ctlQ21.TabIndex = 3;
            // 
            // ctlQ20b
            // 
            this.ctlQ20b.BackColor = Color.White;
            this.ctlQ20b.Location = new Point(-4, 69);
            this.ctlQ20b.Name = "ctlQ20b";
            this.ctlQ20b.Padding = new Padding(2);
            this.ctlQ20b.QuestionID = 0;
            this.ctlQ20b.Size = new Size(1127, 29);
            this.ctlQ20b.TabIndex = 2;
            // 
            // ctlQ20a
            // 
            this.ctlQ20a.BackColor = Color.White;
            this.ctlQ20a.Location = new Point(-4, 41);
            this.ctlQ20a.Name = "ctlQ20a";
            this.ctlQ20a.Padding = new Padding(2);
            this.ctlQ20a.QuestionID = 0;
            this.ctlQ20a.Size = new Size(1127, 29);
            this.ctlQ20a.TabIndex = 1;
            // 
            // lblSubheadingMIssion
            // 
            this.lblSubheadingMIssion.Anchor = AnchorStyles.Right;
            this.lblSubheadingMIssion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingMIssion.ForeColor = Color.Navy;
            this.lblSubheadingMIssion.Location = new Point(17, 16);
            this.lblSubheadingMIssion.Name = "lblSubheadingMIssion";
            this.lblSubheadingMIssion.Size = new Size(430, 22);
            this.lblSubheadingMIssion.TabIndex = 0;
            this.lblSubheadingMIssion.Text = "Mission";
            this.lblSubheadingMIssion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pgE
            // 
            this.pgE.Controls.Add(this.ctlQ35List);
            this.pgE.Controls.Add(this.ctlQ35);
            this.pgE.Controls.Add(this.ctlQ34List);
            this.pgE.Controls.Add(this.ctlQ34);
            this.pgE.Controls.Add(this.ctlQ28b);
            this.pgE.Controls.Add(this.ctlQ28a);
            this.pgE.Controls.Add(this.ctlQ29bList);
            this.pgE.Controls.Add(this.ctlQ29b);
            this.pgE.Controls.Add(this.lblSubheadingApportionments);
            this.pgE.Controls.Add(this.ctlQ33List);
            this.pgE.Controls.Add(this.ctlQ33);
            this.pgE.Controls.Add(this.ctlQ32List);
            this.pgE.Controls.Add(this.ctlQ32);
            this.pgE.Controls.Add(this.ctlQ31List);
            this.pgE.Controls.Add(this.ctlQ31);
            this.pgE.Controls.Add(this.ctlQ30List);
            this.pgE.Controls.Add(this.ctlQ30);
            this.pgE.Controls.Add(this.lblSubheadingUMCGiving);
            this.pgE.Controls.Add(this.ctlQ29aList);
            this.pgE.Controls.Add(this.ctlQ29a);
            this.pgE.Location = new Point(4, 39);
            this.pgE.Name = "pgE";
            this.pgE.Size = new Size(976, 644);
            this.pgE.TabIndex = 5;
            this.pgE.Text = "28-35";
            this.pgE.UseVisualStyleBackColor = true;
            // 
            // ctlQ35List
            // 
            this.ctlQ35List.BackColor = Color.White;
            this.ctlQ35List.ListContentType = 0;
            this.ctlQ35List.ListItemCaption = null;
            this.ctlQ35List.Location = new Point(463, 546);
            this.ctlQ35List.Name = "ctlQ35List";
            this.ctlQ35List.Size = new Size(315, 65);
            this.ctlQ35List.TabIndex = 19;
            // 
            // ctlQ35
            // 
            this.ctlQ35.BackColor = Color.White;
            this.ctlQ35.Location = new Point(-4, 547);
            this.ctlQ35.Name = "ctlQ35";
            this.ctlQ35.Padding = new Padding(2);
            this.ctlQ35.QuestionID = 1;
            this.ctlQ35.Size = new Size(1127, 29);
            this.ctlQ35.TabIndex = 18;
            // 
            // ctlQ34List
            // 
            this.ctlQ34List.BackColor = Color.White;
            this.ctlQ34List.ListContentType = 0;
            this.ctlQ34List.ListItemCaption = null;
            this.ctlQ34List.Location = new Point(463, 488);
            this.ctlQ34List.Name = "ctlQ34List";
            this.ctlQ34List.Size = new Size(315, 65);
            this.ctlQ34List.TabIndex = 17;
            // 
            // ctlQ34
            // 
            this.ctlQ34.BackColor = Color.White;
            this.ctlQ34.Location = new Point(-4, 489);
            this.ctlQ34.Name = "ctlQ34";
            this.ctlQ34.Padding = new Padding(2);
            this.ctlQ34.QuestionID = 1;
            this.ctlQ34.Size = new Size(1127, 29);
            this.ctlQ34.TabIndex = 16;
            // 
            // ctlQ28b
            // 
            this.ctlQ28b.BackColor = Color.White;
            this.ctlQ28b.Location = new Point(-4, 69);
            this.ctlQ28b.Name = "ctlQ28b";
            this.ctlQ28b.Padding = new Padding(2);
            this.ctlQ28b.QuestionID = 0;
            this.ctlQ28b.Size = new Size(1127, 29);
            this.ctlQ28b.TabIndex = 2;
            // 
            // ctlQ28a
            // 
            this.ctlQ28a.BackColor = Color.White;
            this.ctlQ28a.Location = new Point(-4, 41);
            this.ctlQ28a.Name = "ctlQ28a";
            this.ctlQ28a.Padding = new Padding(2);
            this.ctlQ28a.QuestionID = 0;
            this.ctlQ28a.Size = new Size(1127, 29);
            this.ctlQ28a.TabIndex = 1;
            // 
            // ctlQ29bList
            // 
            this.ctlQ29bList.BackColor = Color.White;
            this.ctlQ29bList.ListContentType = 0;
            this.ctlQ29bList.ListItemCaption = null;
            this.ctlQ29bList.Location = new Point(463, 155);
            this.ctlQ29bList.Name = "ctlQ29bList";
            this.ctlQ29bList.Size = new Size(315, 68);
            this.ctlQ29bList.TabIndex = 6;
            // 
            // ctlQ29b
            // 
            this.ctlQ29b.BackColor = Color.White;
            this.ctlQ29b.Location = new Point(-4, 156);
            this.ctlQ29b.Name = "ctlQ29b";
            this.ctlQ29b.Padding = new Padding(2);
            this.ctlQ29b.QuestionID = 1;
            this.ctlQ29b.Size = new Size(1127, 29);
            this.ctlQ29b.TabIndex = 5;
            // 
            // lblSubheadingApportionments
            // 
            this.lblSubheadingApportionments.Anchor = AnchorStyles.Right;
            this.lblSubheadingApportionments.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingApportionments.ForeColor = Color.Navy;
            this.lblSubheadingApportionments.Location = new Point(17, 16);
            this.lblSubheadingApportionments.Name = "lblSubheadingApportionments";
            this.lblSubheadingApportionments.Size = new Size(430, 22);
            this.lblSubheadingApportionments.TabIndex = 0;
            this.lblSubheadingApportionments.Text = "Apportionments";
            this.lblSubheadingApportionments.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ctlQ33List
            // 
            this.ctlQ33List.BackColor = Color.White;
            this.ctlQ33List.ListContentType = 0;
            this.ctlQ33List.ListItemCaption = null;
            this.ctlQ33List.Location = new Point(463, 430);
            this.ctlQ33List.Name = "ctlQ33List";
            this.ctlQ33List.Size = new Size(315, 65);
            this.ctlQ33List.TabIndex = 15;
            // 
            // ctlQ33
            // 
            this.ctlQ33.BackColor = Color.White;
            this.ctlQ33.Location = new Point(-4, 431);
            this.ctlQ33.Name = "ctlQ33";
            this.ctlQ33.Padding = new Padding(2);
            this.ctlQ33.QuestionID = 1;
            this.ctlQ33.Size = new Size(1127, 29);
            this.ctlQ33.TabIndex = 14;
            // 
            // ctlQ32List
            // 
            this.ctlQ32List.BackColor = Color.White;
            this.ctlQ32List.ListContentType = 0;
            this.ctlQ32List.ListItemCaption = null;
            this.ctlQ32List.Location = new Point(463, 372);
            this.ctlQ32List.Name = "ctlQ32List";
            this.ctlQ32List.Size = new Size(315, 65);
            this.ctlQ32List.TabIndex = 13;
            // 
            // ctlQ32
            // 
            this.ctlQ32.BackColor = Color.White;
            this.ctlQ32.Location = new Point(-4, 373);
            this.ctlQ32.Name = "ctlQ32";
            this.ctlQ32.Padding = new Padding(2);
            this.ctlQ32.QuestionID = 1;
            this.ctlQ32.Size = new Size(1127, 29);
            this.ctlQ32.TabIndex = 12;
            // 
            // ctlQ31List
            // 
            this.ctlQ31List.BackColor = Color.White;
            this.ctlQ31List.ListContentType = 0;
            this.ctlQ31List.ListItemCaption = null;
            this.ctlQ31List.Location = new Point(463, 314);
            this.ctlQ31List.Name = "ctlQ31List";
            this.ctlQ31List.Size = new Size(315, 65);
            this.ctlQ31List.TabIndex = 11;
            // 
            // ctlQ31
            // 
            this.ctlQ31.BackColor = Color.White;
            this.ctlQ31.Location = new Point(-4, 315);
            this.ctlQ31.Name = "ctlQ31";
            this.ctlQ31.Padding = new Padding(2);
            this.ctlQ31.QuestionID = 1;
            this.ctlQ31.Size = new Size(1127, 29);
            this.ctlQ31.TabIndex = 10;
            // 
            // ctlQ30List
            // 
            this.ctlQ30List.BackColor = Color.White;
            this.ctlQ30List.ListContentType = 0;
            this.ctlQ30List.ListItemCaption = null;
            this.ctlQ30List.Location = new Point(463, 256);
            this.ctlQ30List.Name = "ctlQ30List";
            this.ctlQ30List.Size = new Size(315, 68);
            this.ctlQ30List.TabIndex = 9;
            // 
            // ctlQ30
            // 
            this.ctlQ30.BackColor = Color.White;
            this.ctlQ30.Location = new Point(-4, 257);
            this.ctlQ30.Name = "ctlQ30";
            this.ctlQ30.Padding = new Padding(2);
            this.ctlQ30.QuestionID = 1;
            this.ctlQ30.Size = new Size(1127, 29);
            this.ctlQ30.TabIndex = 8;
            // 
            // lblSubheadingUMCGiving
            // 
            this.lblSubheadingUMCGiving.Anchor = AnchorStyles.Right;
            this.lblSubheadingUMCGiving.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingUMCGiving.ForeColor = Color.Navy;
            this.lblSubheadingUMCGiving.Location = new Point(17, 233);
            this.lblSubheadingUMCGiving.Name = "lblSubheadingUMCGiving";
            this.lblSubheadingUMCGiving.Size = new Size(430, 22);
            this.lblSubheadingUMCGiving.TabIndex = 7;
            this.lblSubheadingUMCGiving.Text = "UMC Giving";
            this.lblSubheadingUMCGiving.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ctlQ29aList
            // 
            this.ctlQ29aList.BackColor = Color.White;
            this.ctlQ29aList.ListContentType = 0;
            this.ctlQ29aList.ListItemCaption = null;
            this.ctlQ29aList.Location = new Point(463, 97);
            this.ctlQ29aList.Name = "ctlQ29aList";
            this.ctlQ29aList.Size = new Size(315, 68);
            this.ctlQ29aList.TabIndex = 4;
            // 
            // ctlQ29a
            // 
            this.ctlQ29a.BackColor = Color.White;
            this.ctlQ29a.Location = new Point(-4, 98);
            this.ctlQ29a.Name = "ctlQ29a";
            this.ctlQ29a.Padding = new Padding(2);
            this.ctlQ29a.QuestionID = 1;
            this.ctlQ29a.Size = new Size(1127, 29);
            this.ctlQ29a.TabIndex = 3;
            // 
            // pgF
            // 
            this.pgF.Controls.Add(this.ctlQ38List);
            this.pgF.Controls.Add(this.ctlQ38);
            this.pgF.Controls.Add(this.ctlQ37List);
            this.pgF.Controls.Add(this.ctlQ37);
            this.pgF.Controls.Add(this.lblSubheadingDirectGiving);
            this.pgF.Controls.Add(this.lbl36Total);
            this.pgF.Controls.Add(this.txtQ36Total);
            this.pgF.Controls.Add(this.ctlQ36fList);
            this.pgF.Controls.Add(this.ctlQ36f);
            this.pgF.Controls.Add(this.ctlQ36eList);
            this.pgF.Controls.Add(this.ctlQ36e);
            this.pgF.Controls.Add(this.ctlQ36dList);
            this.pgF.Controls.Add(this.ctlQ36d);
            this.pgF.Controls.Add(this.ctlQ36cList);
            this.pgF.Controls.Add(this.ctlQ36c);
            this.pgF.Controls.Add(this.ctlQ36bList);
            this.pgF.Controls.Add(this.ctlQ36b);
            this.pgF.Controls.Add(this.ctlQ36aList);
            this.pgF.Controls.Add(this.ctlQ36a);
            this.pgF.Controls.Add(this.lblSubheadingSpecialSundays);
            this.pgF.Location = new Point(4, 39);
            this.pgF.Name = "pgF";
            this.pgF.Size = new Size(976, 644);
            this.pgF.TabIndex = 6;
            this.pgF.Text = "36-38";
            this.pgF.UseVisualStyleBackColor = true;
            // 
            // ctlQ38List
            // 
            this.ctlQ38List.BackColor = Color.White;
            this.ctlQ38List.ListContentType = 0;
            this.ctlQ38List.ListItemCaption = null;
            this.ctlQ38List.Location = new Point(458, 500);
            this.ctlQ38List.Name = "ctlQ38List";
            this.ctlQ38List.Size = new Size(315, 65);
            this.ctlQ38List.TabIndex = 19;
            // 
            // ctlQ38
            // 
            this.ctlQ38.BackColor = Color.White;
            this.ctlQ38.Location = new Point(-4, 501);
            this.ctlQ38.Name = "ctlQ38";
            this.ctlQ38.Padding = new Padding(2);
            this.ctlQ38.QuestionID = 1;
            this.ctlQ38.Size = new Size(1127, 29);
            this.ctlQ38.TabIndex = 18;
            // 
            // ctlQ37List
            // 
            this.ctlQ37List.BackColor = Color.White;
            this.ctlQ37List.ListContentType = 0;
            this.ctlQ37List.ListItemCaption = null;
            this.ctlQ37List.Location = new Point(458, 442);
            this.ctlQ37List.Name = "ctlQ37List";
            this.ctlQ37List.Size = new Size(315, 68);
            this.ctlQ37List.TabIndex = 17;
            // 
            // ctlQ37
            // 
            this.ctlQ37.BackColor = Color.White;
            this.ctlQ37.Location = new Point(-4, 443);
            this.ctlQ37.Name = "ctlQ37";
            this.ctlQ37.Padding = new Padding(2);
            this.ctlQ37.QuestionID = 1;
            this.ctlQ37.Size = new Size(1127, 29);
            this.ctlQ37.TabIndex = 16;
            // 
            // lblSubheadingDirectGiving
            // 
            this.lblSubheadingDirectGiving.Anchor = AnchorStyles.Right;
            this.lblSubheadingDirectGiving.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingDirectGiving.ForeColor = Color.Navy;
            this.lblSubheadingDirectGiving.Location = new Point(17, 409);
            this.lblSubheadingDirectGiving.Name = "lblSubheadingDirectGiving";
            this.lblSubheadingDirectGiving.Size = new Size(430, 22);
            this.lblSubheadingDirectGiving.TabIndex = 15;
            this.lblSubheadingDirectGiving.Text = "Direct Giving";
            this.lblSubheadingDirectGiving.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl36Total
            // 
            this.lbl36Total.Anchor = AnchorStyles.Right;
            this.lbl36Total.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl36Total.ForeColor = Color.Black;
            this.lbl36Total.Location = new Point(667, 18);
            this.lbl36Total.Name = "lbl36Total";
            this.lbl36Total.Size = new Size(154, 22);
            this.lbl36Total.TabIndex = 1;
            this.lbl36Total.Text = "36. Total $";
            this.lbl36Total.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ36Total
            // 
            this.txtQ36Total.Anchor = AnchorStyles.Right;
            this.txtQ36Total.BackColor = Color.WhiteSmoke;
            this.txtQ36Total.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ36Total.ForeColor = Color.Black;
            this.txtQ36Total.Location = new Point(823, 18);
            this.txtQ36Total.Name = "txtQ36Total";
            this.txtQ36Total.ReadOnly = true;
            this.txtQ36Total.Size = new Size(109, 22);
            this.txtQ36Total.TabIndex = 2;
            this.txtQ36Total.TextAlign = HorizontalAlignment.Right;
            this.txtQ36Total.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // ctlQ36fList
            // 
            this.ctlQ36fList.BackColor = Color.White;
            this.ctlQ36fList.ListContentType = 0;
            this.ctlQ36fList.ListItemCaption = null;
            this.ctlQ36fList.Location = new Point(458, 339);
            this.ctlQ36fList.Name = "ctlQ36fList";
            this.ctlQ36fList.Size = new Size(315, 65);
            this.ctlQ36fList.TabIndex = 14;
            // 
            // ctlQ36f
            // 
            this.ctlQ36f.BackColor = Color.White;
            this.ctlQ36f.Location = new Point(-4, 340);
            this.ctlQ36f.Name = "ctlQ36f";
            this.ctlQ36f.Padding = new Padding(2);
            this.ctlQ36f.QuestionID = 1;
            this.ctlQ36f.Size = new Size(1127, 29);
            this.ctlQ36f.TabIndex = 13;
            // 
            // ctlQ36eList
            // 
            this.ctlQ36eList.BackColor = Color.White;
            this.ctlQ36eList.ListContentType = 0;
            this.ctlQ36eList.ListItemCaption = null;
            this.ctlQ36eList.Location = new Point(458, 281);
            this.ctlQ36eList.Name = "ctlQ36eList";
            this.ctlQ36eList.Size = new Size(315, 65);
            this.ctlQ36eList.TabIndex = 12;
            // 
            // ctlQ36e
            // 
            this.ctlQ36e.BackColor = Color.White;
            this.ctlQ36e.Location = new Point(-4, 282);
            this.ctlQ36e.Name = "ctlQ36e";
            this.ctlQ36e.Padding = new Padding(2);
            this.ctlQ36e.QuestionID = 1;
            this.ctlQ36e.Size = new Size(1127, 29);
            this.ctlQ36e.TabIndex = 11;
            // 
            // ctlQ36dList
            // 
            this.ctlQ36dList.BackColor = Color.White;
            this.ctlQ36dList.ListContentType = 0;
            this.ctlQ36dList.ListItemCaption = null;
            this.ctlQ36dList.Location = new Point(458, 223);
            this.ctlQ36dList.Name = "ctlQ36dList";
            this.ctlQ36dList.Size = new Size(315, 65);
            this.ctlQ36dList.TabIndex = 10;
            // 
            // ctlQ36d
            // 
            this.ctlQ36d.BackColor = Color.White;
            this.ctlQ36d.Location = new Point(-4, 224);
            this.ctlQ36d.Name = "ctlQ36d";
            this.ctlQ36d.Padding = new Padding(2);
            this.ctlQ36d.QuestionID = 1;
            this.ctlQ36d.Size = new Size(1127, 29);
            this.ctlQ36d.TabIndex = 9;
            // 
            // ctlQ36cList
            // 
            this.ctlQ36cList.BackColor = Color.White;
            this.ctlQ36cList.ListContentType = 0;
            this.ctlQ36cList.ListItemCaption = null;
            this.ctlQ36cList.Location = new Point(458, 165);
            this.ctlQ36cList.Name = "ctlQ36cList";
            this.ctlQ36cList.Size = new Size(315, 65);
            this.ctlQ36cList.TabIndex = 8;
            // 
            // ctlQ36c
            // 
            this.ctlQ36c.BackColor = Color.White;
            this.ctlQ36c.Location = new Point(-4, 166);
            this.ctlQ36c.Name = "ctlQ36c";
            this.ctlQ36c.Padding = new Padding(2);
            this.ctlQ36c.QuestionID = 1;
            this.ctlQ36c.Size = new Size(1127, 29);
            this.ctlQ36c.TabIndex = 7;
            // 
            // ctlQ36bList
            // 
            this.ctlQ36bList.BackColor = Color.White;
            this.ctlQ36bList.ListContentType = 0;
            this.ctlQ36bList.ListItemCaption = null;
            this.ctlQ36bList.Location = new Point(458, 107);
            this.ctlQ36bList.Name = "ctlQ36bList";
            this.ctlQ36bList.Size = new Size(315, 65);
            this.ctlQ36bList.TabIndex = 6;
            // 
            // ctlQ36b
            // 
            this.ctlQ36b.BackColor = Color.White;
            this.ctlQ36b.Location = new Point(-4, 108);
            this.ctlQ36b.Name = "ctlQ36b";
            this.ctlQ36b.Padding = new Padding(2);
            this.ctlQ36b.QuestionID = 1;
            this.ctlQ36b.Size = new Size(1127, 29);
            this.ctlQ36b.TabIndex = 5;
            // 
            // ctlQ36aList
            // 
            this.ctlQ36aList.BackColor = Color.White;
            this.ctlQ36aList.ListContentType = 0;
            this.ctlQ36aList.ListItemCaption = null;
            this.ctlQ36aList.Location = new Point(458, 49);
            this.ctlQ36aList.Name = "ctlQ36aList";
            this.ctlQ36aList.Size = new Size(315, 68);
            this.ctlQ36aList.TabIndex = 4;
            // 
            // ctlQ36a
            // 
            this.ctlQ36a.BackColor = Color.White;
            this.ctlQ36a.Location = new Point(-4, 50);
            this.ctlQ36a.Name = "ctlQ36a";
            this.ctlQ36a.Padding = new Padding(2);
            this.ctlQ36a.QuestionID = 1;
            this.ctlQ36a.Size = new Size(1127, 29);
            this.ctlQ36a.TabIndex = 3;
            // 
            // lblSubheadingSpecialSundays
            // 
            this.lblSubheadingSpecialSundays.Anchor = AnchorStyles.Right;
            this.lblSubheadingSpecialSundays.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingSpecialSundays.ForeColor = Color.Navy;
            this.lblSubheadingSpecialSundays.Location = new Point(17, 16);
            this.lblSubheadingSpecialSundays.Name = "lblSubheadingSpecialSundays";
            this.lblSubheadingSpecialSundays.Size = new Size(430, 22);
            this.lblSubheadingSpecialSundays.TabIndex = 0;
            this.lblSubheadingSpecialSundays.Text = "36. Special Sundays";
            this.lblSubheadingSpecialSundays.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pgG
            // 
            this.pgG.Controls.Add(this.ctlQ45List);
            this.pgG.Controls.Add(this.ctlQ45);
            this.pgG.Controls.Add(this.ctlQ44List);
            this.pgG.Controls.Add(this.ctlQ44);
            this.pgG.Controls.Add(this.ctlQ43List);
            this.pgG.Controls.Add(this.ctlQ43);
            this.pgG.Controls.Add(this.ctlQ42cList);
            this.pgG.Controls.Add(this.ctlQ42c);
            this.pgG.Controls.Add(this.ctlQ42bList);
            this.pgG.Controls.Add(this.ctlQ42b);
            this.pgG.Controls.Add(this.ctlQ42aList);
            this.pgG.Controls.Add(this.ctlQ42a);
            this.pgG.Controls.Add(this.ctlQ41cList);
            this.pgG.Controls.Add(this.ctlQ41c);
            this.pgG.Controls.Add(this.ctlQ41bList);
            this.pgG.Controls.Add(this.ctlQ41b);
            this.pgG.Controls.Add(this.ctlQ41aList);
            this.pgG.Controls.Add(this.ctlQ41a);
            this.pgG.Controls.Add(this.ctlQ40List);
            this.pgG.Controls.Add(this.ctlQ40);
            this.pgG.Controls.Add(this.ctlQ39List);
            this.pgG.Controls.Add(this.ctlQ39);
            this.pgG.Controls.Add(this.lblSubheadingClergyAndStaff);
            this.pgG.Location = new Point(4, 39);
            this.pgG.Name = "pgG";
            this.pgG.Size = new Size(976, 644);
            this.pgG.TabIndex = 7;
            this.pgG.Text = "39-45";
            this.pgG.UseVisualStyleBackColor = true;
            // 
            // ctlQ45List
            // 
            this.ctlQ45List.BackColor = Color.White;
            this.ctlQ45List.ListContentType = 0;
            this.ctlQ45List.ListItemCaption = null;
            this.ctlQ45List.Location = new Point(458, 519);
            this.ctlQ45List.Name = "ctlQ45List";
            this.ctlQ45List.Size = new Size(315, 111);
            this.ctlQ45List.TabIndex = 22;
            // 
            // ctlQ45
            // 
            this.ctlQ45.BackColor = Color.White;
            this.ctlQ45.Location = new Point(-4, 520);
            this.ctlQ45.Name = "ctlQ45";
            this.ctlQ45.Padding = new Padding(2);
            this.ctlQ45.QuestionID = 1;
            this.ctlQ45.Size = new Size(1127, 29);
            this.ctlQ45.TabIndex = 21;
            // 
            // ctlQ44List
            // 
            this.ctlQ44List.BackColor = Color.White;
            this.ctlQ44List.ListContentType = 0;
            this.ctlQ44List.ListItemCaption = null;
            this.ctlQ44List.Location = new Point(458, 472);
            this.ctlQ44List.Name = "ctlQ44List";
            this.ctlQ44List.Size = new Size(315, 53);
            this.ctlQ44List.TabIndex = 20;
            // 
            // ctlQ44
            // 
            this.ctlQ44.BackColor = Color.White;
            this.ctlQ44.Location = new Point(-4, 473);
            this.ctlQ44.Name = "ctlQ44";
            this.ctlQ44.Padding = new Padding(2);
            this.ctlQ44.QuestionID = 1;
            this.ctlQ44.Size = new Size(1127, 29);
            this.ctlQ44.TabIndex = 19;
            // 
            // ctlQ43List
            // 
            this.ctlQ43List.BackColor = Color.White;
            this.ctlQ43List.ListContentType = 0;
            this.ctlQ43List.ListItemCaption = null;
            this.ctlQ43List.Location = new Point(458, 425);
            this.ctlQ43List.Name = "ctlQ43List";
            this.ctlQ43List.Size = new Size(315, 53);
            this.ctlQ43List.TabIndex = 18;
            // 
            // ctlQ43
            // 
            this.ctlQ43.BackColor = Color.White;
            this.ctlQ43.Location = new Point(-4, 426);
            this.ctlQ43.Name = "ctlQ43";
            this.ctlQ43.Padding = new Padding(2);
            this.ctlQ43.QuestionID = 1;
            this.ctlQ43.Size = new Size(1127, 29);
            this.ctlQ43.TabIndex = 17;
            // 
            // ctlQ42cList
            // 
            this.ctlQ42cList.BackColor = Color.White;
            this.ctlQ42cList.ListContentType = 0;
            this.ctlQ42cList.ListItemCaption = null;
            this.ctlQ42cList.Location = new Point(458, 378);
            this.ctlQ42cList.Name = "ctlQ42cList";
            this.ctlQ42cList.Size = new Size(315, 53);
            this.ctlQ42cList.TabIndex = 16;
            // 
            // ctlQ42c
            // 
            this.ctlQ42c.BackColor = Color.White;
            this.ctlQ42c.Location = new Point(-4, 379);
            this.ctlQ42c.Name = "ctlQ42c";
            this.ctlQ42c.Padding = new Padding(2);
            this.ctlQ42c.QuestionID = 1;
            this.ctlQ42c.Size = new Size(1127, 29);
            this.ctlQ42c.TabIndex = 15;
            // 
            // ctlQ42bList
            // 
            this.ctlQ42bList.BackColor = Color.White;
            this.ctlQ42bList.ListContentType = 0;
            this.ctlQ42bList.ListItemCaption = null;
            this.ctlQ42bList.Location = new Point(458, 331);
            this.ctlQ42bList.Name = "ctlQ42bList";
            this.ctlQ42bList.Size = new Size(315, 53);
            this.ctlQ42bList.TabIndex = 14;
            // 
            // ctlQ42b
            // 
            this.ctlQ42b.BackColor = Color.White;
            this.ctlQ42b.Location = new Point(-4, 332);
            this.ctlQ42b.Name = "ctlQ42b";
            this.ctlQ42b.Padding = new Padding(2);
            this.ctlQ42b.QuestionID = 1;
            this.ctlQ42b.Size = new Size(1127, 29);
            this.ctlQ42b.TabIndex = 13;
            // 
            // ctlQ42aList
            // 
            this.ctlQ42aList.BackColor = Color.White;
            this.ctlQ42aList.ListContentType = 0;
            this.ctlQ42aList.ListItemCaption = null;
            this.ctlQ42aList.Location = new Point(458, 284);
            this.ctlQ42aList.Name = "ctlQ42aList";
            this.ctlQ42aList.Size = new Size(315, 53);
            this.ctlQ42aList.TabIndex = 12;
            // 
            // ctlQ42a
            // 
            this.ctlQ42a.BackColor = Color.White;
            this.ctlQ42a.Location = new Point(-4, 285);
            this.ctlQ42a.Name = "ctlQ42a";
            this.ctlQ42a.Padding = new Padding(2);
            this.ctlQ42a.QuestionID = 1;
            this.ctlQ42a.Size = new Size(1127, 29);
            this.ctlQ42a.TabIndex = 11;
            // 
            // ctlQ41cList
            // 
            this.ctlQ41cList.BackColor = Color.White;
            this.ctlQ41cList.ListContentType = 0;
            this.ctlQ41cList.ListItemCaption = null;
            this.ctlQ41cList.Location = new Point(458, 237);
            this.ctlQ41cList.Name = "ctlQ41cList";
            this.ctlQ41cList.Size = new Size(315, 53);
            this.ctlQ41cList.TabIndex = 10;
            // 
            // ctlQ41c
            // 
            this.ctlQ41c.BackColor = Color.White;
            this.ctlQ41c.Location = new Point(-4, 238);
            this.ctlQ41c.Name = "ctlQ41c";
            this.ctlQ41c.Padding = new Padding(2);
            this.ctlQ41c.QuestionID = 1;
            this.ctlQ41c.Size = new Size(1127, 29);
            this.ctlQ41c.TabIndex = 9;
            // 
            // ctlQ41bList
            // 
            this.ctlQ41bList.BackColor = Color.White;
            this.ctlQ41bList.ListContentType = 0;
            this.ctlQ41bList.ListItemCaption = null;
            this.ctlQ41bList.Location = new Point(458, 190);
            this.ctlQ41bList.Name = "ctlQ41bList";
            this.ctlQ41bList.Size = new Size(315, 53);
            this.ctlQ41bList.TabIndex = 8;
            // 
            // ctlQ41b
            // 
            this.ctlQ41b.BackColor = Color.White;
            this.ctlQ41b.Location = new Point(-4, 191);
            this.ctlQ41b.Name = "ctlQ41b";
            this.ctlQ41b.Padding = new Padding(2);
            this.ctlQ41b.QuestionID = 1;
            this.ctlQ41b.Size = new Size(1127, 29);
            this.ctlQ41b.TabIndex = 7;
            // 
            // ctlQ41aList
            // 
            this.ctlQ41aList.BackColor = Color.White;
            this.ctlQ41aList.ListContentType = 0;
            this.ctlQ41aList.ListItemCaption = null;
            this.ctlQ41aList.Location = new Point(458, 143);
            this.ctlQ41aList.Name = "ctlQ41aList";
            this.ctlQ41aList.Size = new Size(315, 53);
            this.ctlQ41aList.TabIndex = 6;
            // 
            // ctlQ41a
            // 
            this.ctlQ41a.BackColor = Color.White;
            this.ctlQ41a.Location = new Point(-4, 144);
            this.ctlQ41a.Name = "ctlQ41a";
            this.ctlQ41a.Padding = new Padding(2);
            this.ctlQ41a.QuestionID = 1;
            this.ctlQ41a.Size = new Size(1127, 29);
            this.ctlQ41a.TabIndex = 5;
            // 
            // ctlQ40List
            // 
            this.ctlQ40List.BackColor = Color.White;
            this.ctlQ40List.ListContentType = 0;
            this.ctlQ40List.ListItemCaption = null;
            this.ctlQ40List.Location = new Point(458, 96);
            this.ctlQ40List.Name = "ctlQ40List";
            this.ctlQ40List.Size = new Size(315, 53);
            this.ctlQ40List.TabIndex = 4;
            // 
            // ctlQ40
            // 
            this.ctlQ40.BackColor = Color.White;
            this.ctlQ40.Location = new Point(-4, 97);
            this.ctlQ40.Name = "ctlQ40";
            this.ctlQ40.Padding = new Padding(2);
            this.ctlQ40.QuestionID = 1;
            this.ctlQ40.Size = new Size(1127, 29);
            this.ctlQ40.TabIndex = 3;
            // 
            // ctlQ39List
            // 
            this.ctlQ39List.BackColor = Color.White;
            this.ctlQ39List.ListContentType = 0;
            this.ctlQ39List.ListItemCaption = null;
            this.ctlQ39List.Location = new Point(458, 49);
            this.ctlQ39List.Name = "ctlQ39List";
            this.ctlQ39List.Size = new Size(315, 53);
            this.ctlQ39List.TabIndex = 2;
            // 
            // ctlQ39
            // 
            this.ctlQ39.BackColor = Color.White;
            this.ctlQ39.Location = new Point(-4, 50);
            this.ctlQ39.Name = "ctlQ39";
            this.ctlQ39.Padding = new Padding(2);
            this.ctlQ39.QuestionID = 1;
            this.ctlQ39.Size = new Size(1127, 29);
            this.ctlQ39.TabIndex = 1;
            // 
            // lblSubheadingClergyAndStaff
            // 
            this.lblSubheadingClergyAndStaff.Anchor = AnchorStyles.Right;
            this.lblSubheadingClergyAndStaff.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingClergyAndStaff.ForeColor = Color.Navy;
            this.lblSubheadingClergyAndStaff.Location = new Point(17, 16);
            this.lblSubheadingClergyAndStaff.Name = "lblSubheadingClergyAndStaff";
            this.lblSubheadingClergyAndStaff.Size = new Size(430, 22);
            this.lblSubheadingClergyAndStaff.TabIndex = 0;
            this.lblSubheadingClergyAndStaff.Text = "Clergy and Staff";
            this.lblSubheadingClergyAndStaff.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pgH
            // 
            this.pgH.Controls.Add(this.ctlQ50);
            this.pgH.Controls.Add(this.ctlQ49List);
            this.pgH.Controls.Add(this.ctlQ49);
            this.pgH.Controls.Add(this.ctlQ48List);
            this.pgH.Controls.Add(this.ctlQ48);
            this.pgH.Controls.Add(this.ctlQ47List);
            this.pgH.Controls.Add(this.ctlQ47);
            this.pgH.Controls.Add(this.ctlQ46List);
            this.pgH.Controls.Add(this.ctlQ46);
            this.pgH.Controls.Add(this.lblOtherExpenses);
            this.pgH.Location = new Point(4, 39);
            this.pgH.Name = "pgH";
            this.pgH.Size = new Size(976, 644);
            this.pgH.TabIndex = 8;
            this.pgH.Text = "46-50";
            this.pgH.UseVisualStyleBackColor = true;
            // 
            // ctlQ50
            // 
            this.ctlQ50.BackColor = Color.White;
            this.ctlQ50.Location = new Point(-4, 559);
            this.ctlQ50.Name = "ctlQ50";
            this.ctlQ50.Padding = new Padding(2);
            this.ctlQ50.QuestionID = 1;
            this.ctlQ50.Size = new Size(1127, 29);
            this.ctlQ50.TabIndex = 9;
            // 
            // ctlQ49List
            // 
            this.ctlQ49List.BackColor = Color.White;
            this.ctlQ49List.ListContentType = 0;
            this.ctlQ49List.ListItemCaption = null;
            this.ctlQ49List.Location = new Point(457, 417);
            this.ctlQ49List.Name = "ctlQ49List";
            this.ctlQ49List.Size = new Size(315, 143);
            this.ctlQ49List.TabIndex = 8;
            // 
            // ctlQ49
            // 
            this.ctlQ49.BackColor = Color.White;
            this.ctlQ49.Location = new Point(-4, 418);
            this.ctlQ49.Name = "ctlQ49";
            this.ctlQ49.Padding = new Padding(2);
            this.ctlQ49.QuestionID = 1;
            this.ctlQ49.Size = new Size(1126, 29);
            this.ctlQ49.TabIndex = 7;
            // 
            // ctlQ48List
            // 
            this.ctlQ48List.BackColor = Color.White;
            this.ctlQ48List.ListContentType = 0;
            this.ctlQ48List.ListItemCaption = null;
            this.ctlQ48List.Location = new Point(457, 323);
            this.ctlQ48List.Name = "ctlQ48List";
            this.ctlQ48List.Size = new Size(315, 97);
            this.ctlQ48List.TabIndex = 6;
            // 
            // ctlQ48
            // 
            this.ctlQ48.BackColor = Color.White;
            this.ctlQ48.Location = new Point(-4, 324);
            this.ctlQ48.Name = "ctlQ48";
            this.ctlQ48.Padding = new Padding(2);
            this.ctlQ48.QuestionID = 1;
            this.ctlQ48.Size = new Size(1126, 29);
            this.ctlQ48.TabIndex = 5;
            // 
            // ctlQ47List
            // 
            this.ctlQ47List.BackColor = Color.White;
            this.ctlQ47List.ListContentType = 0;
            this.ctlQ47List.ListItemCaption = null;
            this.ctlQ47List.Location = new Point(457, 165);
            this.ctlQ47List.Name = "ctlQ47List";
            this.ctlQ47List.Size = new Size(315, 157);
            this.ctlQ47List.TabIndex = 4;
            // 
            // ctlQ47
            // 
            this.ctlQ47.BackColor = Color.White;
            this.ctlQ47.Location = new Point(-4, 165);
            this.ctlQ47.Name = "ctlQ47";
            this.ctlQ47.Padding = new Padding(2);
            this.ctlQ47.QuestionID = 1;
            this.ctlQ47.Size = new Size(1126, 29);
            this.ctlQ47.TabIndex = 3;
            // 
            // ctlQ46List
            // 
            this.ctlQ46List.BackColor = Color.White;
            this.ctlQ46List.ListContentType = 0;
            this.ctlQ46List.ListItemCaption = null;
            this.ctlQ46List.Location = new Point(457, 40);
            this.ctlQ46List.Name = "ctlQ46List";
            this.ctlQ46List.Size = new Size(315, 119);
            this.ctlQ46List.TabIndex = 2;
            // 
            // ctlQ46
            // 
            this.ctlQ46.BackColor = Color.White;
            this.ctlQ46.Location = new Point(-4, 41);
            this.ctlQ46.Name = "ctlQ46";
            this.ctlQ46.Padding = new Padding(2);
            this.ctlQ46.QuestionID = 1;
            this.ctlQ46.Size = new Size(1126, 29);
            this.ctlQ46.TabIndex = 1;
            // 
            // lblOtherExpenses
            // 
            this.lblOtherExpenses.Anchor = AnchorStyles.Right;
            this.lblOtherExpenses.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblOtherExpenses.ForeColor = Color.Navy;
            this.lblOtherExpenses.Location = new Point(16, 17);
            this.lblOtherExpenses.Name = "lblOtherExpenses";
            this.lblOtherExpenses.Size = new Size(430, 22);
            this.lblOtherExpenses.TabIndex = 0;
            this.lblOtherExpenses.Text = "Other Expenses";
            this.lblOtherExpenses.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSubheadingGivingUnits
            // 
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52gList);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52g);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52fList);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52f);
            this.lblSubheadingGivingUnits.Controls.Add(this.lblQ52Total);
            this.lblSubheadingGivingUnits.Controls.Add(this.txtQ52Total);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52c);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52b);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52a);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52eList);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52e);
            this.lblSubheadingGivingUnits.Controls.Add(this.lblSubheadingBudgetSpendingPlan);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52dList);
            this.lblSubheadingGivingUnits.Controls.Add(this.ctlQ52d);
            this.lblSubheadingGivingUnits.Controls.Add(this.btnQ51HHThatGave);
            this.lblSubheadingGivingUnits.Controls.Add(this.btnQ51HHWithAtLeast1Pledge);
            this.lblSubheadingGivingUnits.Controls.Add(this.btnQ51HHWithAtLeast1Env);
            this.lblSubheadingGivingUnits.Controls.Add(this.btnQ51EnvThatGave);
            this.lblSubheadingGivingUnits.Controls.Add(this.btnQ51EnvWithPledge);
            this.lblSubheadingGivingUnits.Controls.Add(this.btnQ51Envelopes);
            this.lblSubheadingGivingUnits.Controls.Add(this.lblQ51HHThatGave);
            this.lblSubheadingGivingUnits.Controls.Add(this.txtQ51HHThatGave);
            this.lblSubheadingGivingUnits.Controls.Add(this.lblQ51HHWithAtLeast1Pledge);
            this.lblSubheadingGivingUnits.Controls.Add(this.txtQ51HHWithAtLeast1Pledge);
            this.lblSubheadingGivingUnits.Controls.Add(this.lblQ51HHWithAtLeast1Env);
            this.lblSubheadingGivingUnits.Controls.Add(this.txtQ51HHWithAtLeast1Env);
            this.lblSubheadingGivingUnits.Controls.Add(this.lblQ51EnvThatGave);
            this.lblSubheadingGivingUnits.Controls.Add(this.txtQ51EnvThatGave);
            this.lblSubheadingGivingUnits.Controls.Add(this.lblQ51EnvWithPledge);
            this.lblSubheadingGivingUnits.Controls.Add(this.txtQ51EnvWithPledge);
            this.lblSubheadingGivingUnits.Controls.Add(this.lblQ51Envelopes);
            this.lblSubheadingGivingUnits.Controls.Add(this.txtQ51Envelopes);
            this.lblSubheadingGivingUnits.Controls.Add(this.label1);
            this.lblSubheadingGivingUnits.Controls.Add(this.lblHeadingTable3);
            this.lblSubheadingGivingUnits.Location = new Point(4, 39);
            this.lblSubheadingGivingUnits.Name = "lblSubheadingGivingUnits";
            this.lblSubheadingGivingUnits.Size = new Size(976, 644);
            this.lblSubheadingGivingUnits.TabIndex = 9;
            this.lblSubheadingGivingUnits.Text = "51-52";
            this.lblSubheadingGivingUnits.UseVisualStyleBackColor = true;
            // 
            // ctlQ52gList
            // 
            this.ctlQ52gList.BackColor = Color.White;
            this.ctlQ52gList.ListContentType = 0;
            this.ctlQ52gList.ListItemCaption = null;
            this.ctlQ52gList.Location = new Point(463, 461);
            this.ctlQ52gList.Name = "ctlQ52gList";
            this.ctlQ52gList.Size = new Size(315, 68);
            this.ctlQ52gList.TabIndex = 31;
            // 
            // ctlQ52g
            // 
            this.ctlQ52g.BackColor = Color.White;
            this.ctlQ52g.Location = new Point(-4, 462);
            this.ctlQ52g.Name = "ctlQ52g";
            this.ctlQ52g.Padding = new Padding(2);
            this.ctlQ52g.QuestionID = 1;
            this.ctlQ52g.Size = new Size(1127, 29);
            this.ctlQ52g.TabIndex = 30;
            // 
            // ctlQ52fList
            // 
            this.ctlQ52fList.BackColor = Color.White;
            this.ctlQ52fList.ListContentType = 0;
            this.ctlQ52fList.ListItemCaption = null;
            this.ctlQ52fList.Location = new Point(463, 401);
            this.ctlQ52fList.Name = "ctlQ52fList";
            this.ctlQ52fList.Size = new Size(315, 68);
            this.ctlQ52fList.TabIndex = 29;
            // 
            // ctlQ52f
            // 
            this.ctlQ52f.BackColor = Color.White;
            this.ctlQ52f.Location = new Point(-4, 402);
            this.ctlQ52f.Name = "ctlQ52f";
            this.ctlQ52f.Padding = new Padding(2);
            this.ctlQ52f.QuestionID = 1;
            this.ctlQ52f.Size = new Size(1127, 29);
            this.ctlQ52f.TabIndex = 28;
            // 
            // lblQ52Total
            // 
            this.lblQ52Total.Anchor = AnchorStyles.Right;
            this.lblQ52Total.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ52Total.ForeColor = Color.Black;
            this.lblQ52Total.Location = new Point(668, 544);
            this.lblQ52Total.Name = "lblQ52Total";
            this.lblQ52Total.Size = new Size(154, 22);
            this.lblQ52Total.TabIndex = 32;
            this.lblQ52Total.Text = "= 52. $";
            this.lblQ52Total.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ52Total
            // 
            this.txtQ52Total.Anchor = AnchorStyles.Right;
            this.txtQ52Total.BackColor = Color.Honeydew;
            this.txtQ52Total.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ52Total.ForeColor = Color.Black;
            this.txtQ52Total.Location = new Point(824, 544);
            this.txtQ52Total.Name = "txtQ52Total";
            this.txtQ52Total.ReadOnly = true;
            this.txtQ52Total.Size = new Size(109, 22);
            this.txtQ52Total.TabIndex = 33;
            this.txtQ52Total.TextAlign = HorizontalAlignment.Right;
            this.txtQ52Total.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // ctlQ52c
            // 
            this.ctlQ52c.BackColor = Color.White;
            this.ctlQ52c.Location = new Point(-4, 254);
            this.ctlQ52c.Name = "ctlQ52c";
            this.ctlQ52c.Padding = new Padding(2);
            this.ctlQ52c.QuestionID = 0;
            this.ctlQ52c.Size = new Size(1127, 29);
            this.ctlQ52c.TabIndex = 23;
            // 
            // ctlQ52b
            // 
            this.ctlQ52b.BackColor = Color.White;
            this.ctlQ52b.Location = new Point(-4, 226);
            this.ctlQ52b.Name = "ctlQ52b";
            this.ctlQ52b.Padding = new Padding(2);
            this.ctlQ52b.QuestionID = 0;
            this.ctlQ52b.Size = new Size(1127, 29);
            this.ctlQ52b.TabIndex = 22;
            // 
            // ctlQ52a
            // 
            this.ctlQ52a.BackColor = Color.White;
            this.ctlQ52a.Location = new Point(-4, 198);
            this.ctlQ52a.Name = "ctlQ52a";
            this.ctlQ52a.Padding = new Padding(2);
            this.ctlQ52a.QuestionID = 0;
            this.ctlQ52a.Size = new Size(1127, 29);
            this.ctlQ52a.TabIndex = 21;
            // 
            // ctlQ52eList
            // 
            this.ctlQ52eList.BackColor = Color.White;
            this.ctlQ52eList.ListContentType = 0;
            this.ctlQ52eList.ListItemCaption = null;
            this.ctlQ52eList.Location = new Point(463, 341);
            this.ctlQ52eList.Name = "ctlQ52eList";
            this.ctlQ52eList.Size = new Size(315, 68);
            this.ctlQ52eList.TabIndex = 27;
            // 
            // ctlQ52e
            // 
            this.ctlQ52e.BackColor = Color.White;
            this.ctlQ52e.Location = new Point(-4, 342);
            this.ctlQ52e.Name = "ctlQ52e";
            this.ctlQ52e.Padding = new Padding(2);
            this.ctlQ52e.QuestionID = 1;
            this.ctlQ52e.Size = new Size(1127, 29);
            this.ctlQ52e.TabIndex = 26;
            // 
            // lblSubheadingBudgetSpendingPlan
            // 
            this.lblSubheadingBudgetSpendingPlan.Anchor = AnchorStyles.Right;
            this.lblSubheadingBudgetSpendingPlan.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingBudgetSpendingPlan.ForeColor = Color.Navy;
            this.lblSubheadingBudgetSpendingPlan.Location = new Point(17, 173);
            this.lblSubheadingBudgetSpendingPlan.Name = "lblSubheadingBudgetSpendingPlan";
            this.lblSubheadingBudgetSpendingPlan.Size = new Size(430, 22);
            this.lblSubheadingBudgetSpendingPlan.TabIndex = 20;
            this.lblSubheadingBudgetSpendingPlan.Text = "Budget / Spending Plan";
            this.lblSubheadingBudgetSpendingPlan.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ctlQ52dList
            // 
            this.ctlQ52dList.BackColor = Color.White;
            this.ctlQ52dList.ListContentType = 0;
            this.ctlQ52dList.ListItemCaption = null;
            this.ctlQ52dList.Location = new Point(463, 281);
            this.ctlQ52dList.Name = "ctlQ52dList";
            this.ctlQ52dList.Size = new Size(315, 68);
            this.ctlQ52dList.TabIndex = 25;
            // 
            // ctlQ52d
            // 
            this.ctlQ52d.BackColor = Color.White;
            this.ctlQ52d.Location = new Point(-4, 282);
            this.ctlQ52d.Name = "ctlQ52d";
            this.ctlQ52d.Padding = new Padding(2);
            this.ctlQ52d.QuestionID = 1;
            this.ctlQ52d.Size = new Size(1127, 29);
            this.ctlQ52d.TabIndex = 24;
            // 
            // btnQ51HHThatGave
            // 
            this.btnQ51HHThatGave.AlternateImage = null;
            this.btnQ51HHThatGave.BackColor = Color.Transparent;
            this.btnQ51HHThatGave.DefaultBorderColor = Color.White;
            this.btnQ51HHThatGave.DisplayFocusCues = false;
            this.btnQ51HHThatGave.FlatAppearance.BorderColor = Color.White;
            this.btnQ51HHThatGave.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ51HHThatGave.FlatStyle = FlatStyle.Flat;
            this.btnQ51HHThatGave.Image = Properties.Resources.Help_16x;
            this.btnQ51HHThatGave.Location = new Point(779, 131);
            this.btnQ51HHThatGave.Name = "btnQ51HHThatGave";
            this.btnQ51HHThatGave.OriginalImage = null;
            this.btnQ51HHThatGave.Size = new Size(25, 25);
            this.btnQ51HHThatGave.TabIndex = 19;
            this.btnQ51HHThatGave.UseMouseOverBackColorAsSet = false;
            this.btnQ51HHThatGave.UseVisualStyleBackColor = false;
            this.btnQ51HHThatGave.Click += new EventHandler(this.btnQ51HHThatGave_Click);
            // 
            // btnQ51HHWithAtLeast1Pledge
            // 
            this.btnQ51HHWithAtLeast1Pledge.AlternateImage = null;
            this.btnQ51HHWithAtLeast1Pledge.BackColor = Color.Transparent;
            this.btnQ51HHWithAtLeast1Pledge.DefaultBorderColor = Color.White;
            this.btnQ51HHWithAtLeast1Pledge.DisplayFocusCues = false;
            this.btnQ51HHWithAtLeast1Pledge.FlatAppearance.BorderColor = Color.White;
            this.btnQ51HHWithAtLeast1Pledge.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ51HHWithAtLeast1Pledge.FlatStyle = FlatStyle.Flat;
            this.btnQ51HHWithAtLeast1Pledge.Image = Properties.Resources.Help_16x;
            this.btnQ51HHWithAtLeast1Pledge.Location = new Point(779, 103);
            this.btnQ51HHWithAtLeast1Pledge.Name = "btnQ51HHWithAtLeast1Pledge";
            this.btnQ51HHWithAtLeast1Pledge.OriginalImage = null;
            this.btnQ51HHWithAtLeast1Pledge.Size = new Size(25, 25);
            this.btnQ51HHWithAtLeast1Pledge.TabIndex = 16;
            this.btnQ51HHWithAtLeast1Pledge.UseMouseOverBackColorAsSet = false;
            this.btnQ51HHWithAtLeast1Pledge.UseVisualStyleBackColor = false;
            this.btnQ51HHWithAtLeast1Pledge.Click += new EventHandler(this.btnQ51HHWithAtLeast1Pledge_Click);
            // 
            // btnQ51HHWithAtLeast1Env
            // 
            this.btnQ51HHWithAtLeast1Env.AlternateImage = null;
            this.btnQ51HHWithAtLeast1Env.BackColor = Color.Transparent;
            this.btnQ51HHWithAtLeast1Env.DefaultBorderColor = Color.White;
            this.btnQ51HHWithAtLeast1Env.DisplayFocusCues = false;
            this.btnQ51HHWithAtLeast1Env.FlatAppearance.BorderColor = Color.White;
            this.btnQ51HHWithAtLeast1Env.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ51HHWithAtLeast1Env.FlatStyle = FlatStyle.Flat;
            this.btnQ51HHWithAtLeast1Env.Image = Properties.Resources.Help_16x;
            this.btnQ51HHWithAtLeast1Env.Location = new Point(779, 75);
            this.btnQ51HHWithAtLeast1Env.Name = "btnQ51HHWithAtLeast1Env";
            this.btnQ51HHWithAtLeast1Env.OriginalImage = null;
            this.btnQ51HHWithAtLeast1Env.Size = new Size(25, 25);
            this.btnQ51HHWithAtLeast1Env.TabIndex = 13;
            this.btnQ51HHWithAtLeast1Env.UseMouseOverBackColorAsSet = false;
            this.btnQ51HHWithAtLeast1Env.UseVisualStyleBackColor = false;
            this.btnQ51HHWithAtLeast1Env.Click += new EventHandler(this.btnQ51HHWithAtLeast1Env_Click);
            // 
            // btnQ51EnvThatGave
            // 
            this.btnQ51EnvThatGave.AlternateImage = null;
            this.btnQ51EnvThatGave.BackColor = Color.Transparent;
            this.btnQ51EnvThatGave.DefaultBorderColor = Color.White;
            this.btnQ51EnvThatGave.DisplayFocusCues = false;
            this.btnQ51EnvThatGave.FlatAppearance.BorderColor = Color.White;
            this.btnQ51EnvThatGave.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ51EnvThatGave.FlatStyle = FlatStyle.Flat;
            this.btnQ51EnvThatGave.Image = Properties.Resources.Help_16x;
            this.btnQ51EnvThatGave.Location = new Point(353, 131);
            this.btnQ51EnvThatGave.Name = "btnQ51EnvThatGave";
            this.btnQ51EnvThatGave.OriginalImage = null;
            this.btnQ51EnvThatGave.Size = new Size(25, 25);
            this.btnQ51EnvThatGave.TabIndex = 10;
            this.btnQ51EnvThatGave.UseMouseOverBackColorAsSet = false;
            this.btnQ51EnvThatGave.UseVisualStyleBackColor = false;
            this.btnQ51EnvThatGave.Click += new EventHandler(this.btnQ51EnvThatGave_Click);
            // 
            // btnQ51EnvWithPledge
            // 
            this.btnQ51EnvWithPledge.AlternateImage = null;
            this.btnQ51EnvWithPledge.BackColor = Color.Transparent;
            this.btnQ51EnvWithPledge.DefaultBorderColor = Color.White;
            this.btnQ51EnvWithPledge.DisplayFocusCues = false;
            this.btnQ51EnvWithPledge.FlatAppearance.BorderColor = Color.White;
            this.btnQ51EnvWithPledge.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ51EnvWithPledge.FlatStyle = FlatStyle.Flat;
            this.btnQ51EnvWithPledge.Image = Properties.Resources.Help_16x;
            this.btnQ51EnvWithPledge.Location = new Point(353, 103);
            this.btnQ51EnvWithPledge.Name = "btnQ51EnvWithPledge";
            this.btnQ51EnvWithPledge.OriginalImage = null;
            this.btnQ51EnvWithPledge.Size = new Size(25, 25);
            this.btnQ51EnvWithPledge.TabIndex = 7;
            this.btnQ51EnvWithPledge.UseMouseOverBackColorAsSet = false;
            this.btnQ51EnvWithPledge.UseVisualStyleBackColor = false;
            this.btnQ51EnvWithPledge.Click += new EventHandler(this.btnQ51EnvWithPledge_Click);
            // 
            // btnQ51Envelopes
            // 
            this.btnQ51Envelopes.AlternateImage = null;
            this.btnQ51Envelopes.BackColor = Color.Transparent;
            this.btnQ51Envelopes.DefaultBorderColor = Color.White;
            this.btnQ51Envelopes.DisplayFocusCues = false;
            this.btnQ51Envelopes.FlatAppearance.BorderColor = Color.White;
            this.btnQ51Envelopes.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnQ51Envelopes.FlatStyle = FlatStyle.Flat;
            this.btnQ51Envelopes.Image = Properties.Resources.Help_16x;
            this.btnQ51Envelopes.Location = new Point(353, 75);
            this.btnQ51Envelopes.Name = "btnQ51Envelopes";
            this.btnQ51Envelopes.OriginalImage = null;
            this.btnQ51Envelopes.Size = new Size(25, 25);
            this.btnQ51Envelopes.TabIndex = 4;
            this.btnQ51Envelopes.UseMouseOverBackColorAsSet = false;
            this.btnQ51Envelopes.UseVisualStyleBackColor = false;
            this.btnQ51Envelopes.Click += new EventHandler(this.btnQ51Envelopes_Click);
            // 
            // lblQ51HHThatGave
            // 
            this.lblQ51HHThatGave.Anchor = AnchorStyles.Right;
            this.lblQ51HHThatGave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ51HHThatGave.ForeColor = Color.Black;
            this.lblQ51HHThatGave.Location = new Point(385, 133);
            this.lblQ51HHThatGave.Name = "lblQ51HHThatGave";
            this.lblQ51HHThatGave.Size = new Size(319, 22);
            this.lblQ51HHThatGave.TabIndex = 17;
            this.lblQ51HHThatGave.Text = "Households that gave";
            this.lblQ51HHThatGave.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ51HHThatGave
            // 
            this.txtQ51HHThatGave.Anchor = AnchorStyles.Right;
            this.txtQ51HHThatGave.BackColor = Color.Honeydew;
            this.txtQ51HHThatGave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ51HHThatGave.ForeColor = Color.Black;
            this.txtQ51HHThatGave.Location = new Point(710, 133);
            this.txtQ51HHThatGave.Name = "txtQ51HHThatGave";
            this.txtQ51HHThatGave.ReadOnly = true;
            this.txtQ51HHThatGave.Size = new Size(66, 22);
            this.txtQ51HHThatGave.TabIndex = 18;
            this.txtQ51HHThatGave.TextAlign = HorizontalAlignment.Right;
            this.txtQ51HHThatGave.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ51HHWithAtLeast1Pledge
            // 
            this.lblQ51HHWithAtLeast1Pledge.Anchor = AnchorStyles.Right;
            this.lblQ51HHWithAtLeast1Pledge.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ51HHWithAtLeast1Pledge.ForeColor = Color.Black;
            this.lblQ51HHWithAtLeast1Pledge.Location = new Point(385, 105);
            this.lblQ51HHWithAtLeast1Pledge.Name = "lblQ51HHWithAtLeast1Pledge";
            this.lblQ51HHWithAtLeast1Pledge.Size = new Size(319, 22);
            this.lblQ51HHWithAtLeast1Pledge.TabIndex = 14;
            this.lblQ51HHWithAtLeast1Pledge.Text = "Households with at least one pledge";
            this.lblQ51HHWithAtLeast1Pledge.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ51HHWithAtLeast1Pledge
            // 
            this.txtQ51HHWithAtLeast1Pledge.Anchor = AnchorStyles.Right;
            this.txtQ51HHWithAtLeast1Pledge.BackColor = Color.Honeydew;
            this.txtQ51HHWithAtLeast1Pledge.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ51HHWithAtLeast1Pledge.ForeColor = Color.Black;
            this.txtQ51HHWithAtLeast1Pledge.Location = new Point(710, 105);
            this.txtQ51HHWithAtLeast1Pledge.Name = "txtQ51HHWithAtLeast1Pledge";
            this.txtQ51HHWithAtLeast1Pledge.ReadOnly = true;
            this.txtQ51HHWithAtLeast1Pledge.Size = new Size(66, 22);
            this.txtQ51HHWithAtLeast1Pledge.TabIndex = 15;
            this.txtQ51HHWithAtLeast1Pledge.TextAlign = HorizontalAlignment.Right;
            this.txtQ51HHWithAtLeast1Pledge.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ51HHWithAtLeast1Env
            // 
            this.lblQ51HHWithAtLeast1Env.Anchor = AnchorStyles.Right;
            this.lblQ51HHWithAtLeast1Env.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ51HHWithAtLeast1Env.ForeColor = Color.Black;
            this.lblQ51HHWithAtLeast1Env.Location = new Point(385, 77);
            this.lblQ51HHWithAtLeast1Env.Name = "lblQ51HHWithAtLeast1Env";
            this.lblQ51HHWithAtLeast1Env.Size = new Size(319, 22);
            this.lblQ51HHWithAtLeast1Env.TabIndex = 11;
            this.lblQ51HHWithAtLeast1Env.Text = "Households with at least one envelope";
            this.lblQ51HHWithAtLeast1Env.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ51HHWithAtLeast1Env
            // 
            this.txtQ51HHWithAtLeast1Env.Anchor = AnchorStyles.Right;
            this.txtQ51HHWithAtLeast1Env.BackColor = Color.Honeydew;
            this.txtQ51HHWithAtLeast1Env.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ51HHWithAtLeast1Env.ForeColor = Color.Black;
            this.txtQ51HHWithAtLeast1Env.Location = new Point(710, 77);
            this.txtQ51HHWithAtLeast1Env.Name = "txtQ51HHWithAtLeast1Env";
            this.txtQ51HHWithAtLeast1Env.ReadOnly = true;
            this.txtQ51HHWithAtLeast1Env.Size = new Size(66, 22);
            this.txtQ51HHWithAtLeast1Env.TabIndex = 12;
            this.txtQ51HHWithAtLeast1Env.TextAlign = HorizontalAlignment.Right;
            this.txtQ51HHWithAtLeast1Env.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ51EnvThatGave
            // 
            this.lblQ51EnvThatGave.Anchor = AnchorStyles.Right;
            this.lblQ51EnvThatGave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ51EnvThatGave.ForeColor = Color.Black;
            this.lblQ51EnvThatGave.Location = new Point(95, 133);
            this.lblQ51EnvThatGave.Name = "lblQ51EnvThatGave";
            this.lblQ51EnvThatGave.Size = new Size(184, 22);
            this.lblQ51EnvThatGave.TabIndex = 8;
            this.lblQ51EnvThatGave.Text = "Envelopes that gave";
            this.lblQ51EnvThatGave.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ51EnvThatGave
            // 
            this.txtQ51EnvThatGave.Anchor = AnchorStyles.Right;
            this.txtQ51EnvThatGave.BackColor = Color.Honeydew;
            this.txtQ51EnvThatGave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ51EnvThatGave.ForeColor = Color.Black;
            this.txtQ51EnvThatGave.Location = new Point(285, 133);
            this.txtQ51EnvThatGave.Name = "txtQ51EnvThatGave";
            this.txtQ51EnvThatGave.ReadOnly = true;
            this.txtQ51EnvThatGave.Size = new Size(66, 22);
            this.txtQ51EnvThatGave.TabIndex = 9;
            this.txtQ51EnvThatGave.TextAlign = HorizontalAlignment.Right;
            this.txtQ51EnvThatGave.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ51EnvWithPledge
            // 
            this.lblQ51EnvWithPledge.Anchor = AnchorStyles.Right;
            this.lblQ51EnvWithPledge.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ51EnvWithPledge.ForeColor = Color.Black;
            this.lblQ51EnvWithPledge.Location = new Point(9, 105);
            this.lblQ51EnvWithPledge.Name = "lblQ51EnvWithPledge";
            this.lblQ51EnvWithPledge.Size = new Size(270, 22);
            this.lblQ51EnvWithPledge.TabIndex = 5;
            this.lblQ51EnvWithPledge.Text = "Envelopes with at least one pledge";
            this.lblQ51EnvWithPledge.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ51EnvWithPledge
            // 
            this.txtQ51EnvWithPledge.Anchor = AnchorStyles.Right;
            this.txtQ51EnvWithPledge.BackColor = Color.Honeydew;
            this.txtQ51EnvWithPledge.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ51EnvWithPledge.ForeColor = Color.Black;
            this.txtQ51EnvWithPledge.Location = new Point(285, 105);
            this.txtQ51EnvWithPledge.Name = "txtQ51EnvWithPledge";
            this.txtQ51EnvWithPledge.ReadOnly = true;
            this.txtQ51EnvWithPledge.Size = new Size(66, 22);
            this.txtQ51EnvWithPledge.TabIndex = 6;
            this.txtQ51EnvWithPledge.TextAlign = HorizontalAlignment.Right;
            this.txtQ51EnvWithPledge.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ51Envelopes
            // 
            this.lblQ51Envelopes.Anchor = AnchorStyles.Right;
            this.lblQ51Envelopes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ51Envelopes.ForeColor = Color.Black;
            this.lblQ51Envelopes.Location = new Point(95, 77);
            this.lblQ51Envelopes.Name = "lblQ51Envelopes";
            this.lblQ51Envelopes.Size = new Size(184, 22);
            this.lblQ51Envelopes.TabIndex = 2;
            this.lblQ51Envelopes.Text = "Envelopes";
            this.lblQ51Envelopes.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ51Envelopes
            // 
            this.txtQ51Envelopes.Anchor = AnchorStyles.Right;
            this.txtQ51Envelopes.BackColor = Color.Honeydew;
            this.txtQ51Envelopes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ51Envelopes.ForeColor = Color.Black;
            this.txtQ51Envelopes.Location = new Point(285, 77);
            this.txtQ51Envelopes.Name = "txtQ51Envelopes";
            this.txtQ51Envelopes.ReadOnly = true;
            this.txtQ51Envelopes.Size = new Size(66, 22);
            this.txtQ51Envelopes.TabIndex = 3;
            this.txtQ51Envelopes.TextAlign = HorizontalAlignment.Right;
            this.txtQ51Envelopes.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Right;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(17, 54);
            this.label1.Name = "label1";
            this.label1.Size = new Size(430, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "51. Giving Units";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblHeadingTable3
            // 
            this.lblHeadingTable3.Font = new Font("Arial", 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblHeadingTable3.ForeColor = Color.Navy;
            this.lblHeadingTable3.Location = new Point(16, 13);
            this.lblHeadingTable3.Name = "lblHeadingTable3";
            this.lblHeadingTable3.Size = new Size(488, 31);
            this.lblHeadingTable3.TabIndex = 0;
            this.lblHeadingTable3.Text = "Income (Table III)";
            this.lblHeadingTable3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pgJ
            // 
            this.pgJ.Controls.Add(this.lblQ54);
            this.pgJ.Controls.Add(this.txtQ54Total);
            this.pgJ.Controls.Add(this.lblQ53dExtraText);
            this.pgJ.Controls.Add(this.lblQ53);
            this.pgJ.Controls.Add(this.txtQ53Total);
            this.pgJ.Controls.Add(this.ctlQ54cList);
            this.pgJ.Controls.Add(this.ctlQ54c);
            this.pgJ.Controls.Add(this.ctlQ54bList);
            this.pgJ.Controls.Add(this.ctlQ54b);
            this.pgJ.Controls.Add(this.ctlQ54aList);
            this.pgJ.Controls.Add(this.ctlQ54a);
            this.pgJ.Controls.Add(this.ctlQ53dList);
            this.pgJ.Controls.Add(this.ctlQ53d);
            this.pgJ.Controls.Add(this.ctlQ53cList);
            this.pgJ.Controls.Add(this.ctlQ53c);
            this.pgJ.Controls.Add(this.ctlQ53bList);
            this.pgJ.Controls.Add(this.ctlQ53b);
            this.pgJ.Controls.Add(this.ctlQ53aList);
            this.pgJ.Controls.Add(this.ctlQ53a);
            this.pgJ.Controls.Add(this.ctlQ55);
            this.pgJ.Controls.Add(this.lblSubheadingOtherSources);
            this.pgJ.Controls.Add(this.lblSubheadingReceivedFrom);
            this.pgJ.Location = new Point(4, 39);
            this.pgJ.Name = "pgJ";
            this.pgJ.Size = new Size(976, 644);
            this.pgJ.TabIndex = 10;
            this.pgJ.Text = "53-55";
            this.pgJ.UseVisualStyleBackColor = true;
            // 
            // lblQ54
            // 
            this.lblQ54.Anchor = AnchorStyles.Right;
            this.lblQ54.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ54.ForeColor = Color.Black;
            this.lblQ54.Location = new Point(676, 529);
            this.lblQ54.Name = "lblQ54";
            this.lblQ54.Size = new Size(154, 22);
            this.lblQ54.TabIndex = 20;
            this.lblQ54.Text = "= 54. $";
            this.lblQ54.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ54Total
            // 
            this.txtQ54Total.Anchor = AnchorStyles.Right;
            this.txtQ54Total.BackColor = Color.Honeydew;
            this.txtQ54Total.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ54Total.ForeColor = Color.Black;
            this.txtQ54Total.Location = new Point(832, 529);
            this.txtQ54Total.Name = "txtQ54Total";
            this.txtQ54Total.ReadOnly = true;
            this.txtQ54Total.Size = new Size(109, 22);
            this.txtQ54Total.TabIndex = 21;
            this.txtQ54Total.TextAlign = HorizontalAlignment.Right;
            this.txtQ54Total.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQ53dExtraText
            // 
            this.lblQ53dExtraText.Anchor = AnchorStyles.Right;
            this.lblQ53dExtraText.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ53dExtraText.ForeColor = Color.Black;
            this.lblQ53dExtraText.Location = new Point(43, 248);
            this.lblQ53dExtraText.Name = "lblQ53dExtraText";
            this.lblQ53dExtraText.Size = new Size(422, 22);
            this.lblQ53dExtraText.TabIndex = 8;
            this.lblQ53dExtraText.Text = "(extra text for long desc., set in code)";
            // 
            // lblQ53
            // 
            this.lblQ53.Anchor = AnchorStyles.Right;
            this.lblQ53.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblQ53.ForeColor = Color.Black;
            this.lblQ53.Location = new Point(676, 274);
            this.lblQ53.Name = "lblQ53";
            this.lblQ53.Size = new Size(154, 22);
            this.lblQ53.TabIndex = 10;
            this.lblQ53.Text = "= 53. $";
            this.lblQ53.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtQ53Total
            // 
            this.txtQ53Total.Anchor = AnchorStyles.Right;
            this.txtQ53Total.BackColor = Color.Honeydew;
            this.txtQ53Total.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQ53Total.ForeColor = Color.Black;
            this.txtQ53Total.Location = new Point(832, 274);
            this.txtQ53Total.Name = "txtQ53Total";
            this.txtQ53Total.ReadOnly = true;
            this.txtQ53Total.Size = new Size(109, 22);
            this.txtQ53Total.TabIndex = 11;
            this.txtQ53Total.TextAlign = HorizontalAlignment.Right;
            this.txtQ53Total.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // ctlQ54cList
            // 
            this.ctlQ54cList.BackColor = Color.White;
            this.ctlQ54cList.ListContentType = 0;
            this.ctlQ54cList.ListItemCaption = null;
            this.ctlQ54cList.Location = new Point(471, 475);
            this.ctlQ54cList.Name = "ctlQ54cList";
            this.ctlQ54cList.Size = new Size(315, 68);
            this.ctlQ54cList.TabIndex = 18;
            // 
            // ctlQ54c
            // 
            this.ctlQ54c.BackColor = Color.White;
            this.ctlQ54c.Location = new Point(4, 476);
            this.ctlQ54c.Name = "ctlQ54c";
            this.ctlQ54c.Padding = new Padding(2);
            this.ctlQ54c.QuestionID = 1;
            this.ctlQ54c.Size = new Size(1127, 29);
            this.ctlQ54c.TabIndex = 17;
            // 
            // ctlQ54bList
            // 
            this.ctlQ54bList.BackColor = Color.White;
            this.ctlQ54bList.ListContentType = 0;
            this.ctlQ54bList.ListItemCaption = null;
            this.ctlQ54bList.Location = new Point(471, 414);
            this.ctlQ54bList.Name = "ctlQ54bList";
            this.ctlQ54bList.Size = new Size(315, 68);
            this.ctlQ54bList.TabIndex = 16;
            // 
            // ctlQ54b
            // 
            this.ctlQ54b.BackColor = Color.White;
            this.ctlQ54b.Location = new Point(4, 415);
            this.ctlQ54b.Name = "ctlQ54b";
            this.ctlQ54b.Padding = new Padding(2);
            this.ctlQ54b.QuestionID = 1;
            this.ctlQ54b.Size = new Size(1127, 29);
            this.ctlQ54b.TabIndex = 15;
            // 
            // ctlQ54aList
            // 
            this.ctlQ54aList.BackColor = Color.White;
            this.ctlQ54aList.ListContentType = 0;
            this.ctlQ54aList.ListItemCaption = null;
            this.ctlQ54aList.Location = new Point(471, 353);
            this.ctlQ54aList.Name = "ctlQ54aList";
            this.ctlQ54aList.Size = new Size(315, 68);
            this.ctlQ54aList.TabIndex = 14;
            // 
            // ctlQ54a
            // 
            this.ctlQ54a.BackColor = Color.White;
            this.ctlQ54a.Location = new Point(4, 354);
            this.ctlQ54a.Name = "ctlQ54a";
            this.ctlQ54a.Padding = new Padding(2);
            this.ctlQ54a.QuestionID = 1;
            this.ctlQ54a.Size = new Size(1127, 29);
            this.ctlQ54a.TabIndex = 13;
            // 
            // ctlQ53dList
            // 
            this.ctlQ53dList.BackColor = Color.White;
            this.ctlQ53dList.ListContentType = 0;
            this.ctlQ53dList.ListItemCaption = null;
            this.ctlQ53dList.Location = new Point(471, 220);
            this.ctlQ53dList.Name = "ctlQ53dList";
            this.ctlQ53dList.Size = new Size(315, 68);
            this.ctlQ53dList.TabIndex = 9;
            // 
            // ctlQ53d
            // 
            this.ctlQ53d.BackColor = Color.White;
            this.ctlQ53d.Location = new Point(4, 221);
            this.ctlQ53d.Name = "ctlQ53d";
            this.ctlQ53d.Padding = new Padding(2);
            this.ctlQ53d.QuestionID = 1;
            this.ctlQ53d.Size = new Size(1127, 29);
            this.ctlQ53d.TabIndex = 7;
            // 
            // ctlQ53cList
            // 
            this.ctlQ53cList.BackColor = Color.White;
            this.ctlQ53cList.ListContentType = 0;
            this.ctlQ53cList.ListItemCaption = null;
            this.ctlQ53cList.Location = new Point(471, 158);
            this.ctlQ53cList.Name = "ctlQ53cList";
            this.ctlQ53cList.Size = new Size(315, 68);
            this.ctlQ53cList.TabIndex = 6;
            // 
            // ctlQ53c
            // 
            this.ctlQ53c.BackColor = Color.White;
            this.ctlQ53c.Location = new Point(4, 159);
            this.ctlQ53c.Name = "ctlQ53c";
            this.ctlQ53c.Padding = new Padding(2);
            this.ctlQ53c.QuestionID = 1;
            this.ctlQ53c.Size = new Size(1127, 29);
            this.ctlQ53c.TabIndex = 5;
            // 
            // ctlQ53bList
            // 
            this.ctlQ53bList.BackColor = Color.White;
            this.ctlQ53bList.ListContentType = 0;
            this.ctlQ53bList.ListItemCaption = null;
            this.ctlQ53bList.Location = new Point(471, 98);
            this.ctlQ53bList.Name = "ctlQ53bList";
            this.ctlQ53bList.Size = new Size(315, 68);
            this.ctlQ53bList.TabIndex = 4;
            // 
            // ctlQ53b
            // 
            this.ctlQ53b.BackColor = Color.White;
            this.ctlQ53b.Location = new Point(4, 99);
            this.ctlQ53b.Name = "ctlQ53b";
            this.ctlQ53b.Padding = new Padding(2);
            this.ctlQ53b.QuestionID = 1;
            this.ctlQ53b.Size = new Size(1127, 29);
            this.ctlQ53b.TabIndex = 3;
            // 
            // ctlQ53aList
            // 
            this.ctlQ53aList.BackColor = Color.White;
            this.ctlQ53aList.ListContentType = 0;
            this.ctlQ53aList.ListItemCaption = null;
            this.ctlQ53aList.Location = new Point(471, 40);
            this.ctlQ53aList.Name = "ctlQ53aList";
            this.ctlQ53aList.Size = new Size(315, 68);
            this.ctlQ53aList.TabIndex = 2;
            // 
            // ctlQ53a
            // 
            this.ctlQ53a.BackColor = Color.White;
            this.ctlQ53a.Location = new Point(4, 41);
            this.ctlQ53a.Name = "ctlQ53a";
            this.ctlQ53a.Padding = new Padding(2);
            this.ctlQ53a.QuestionID = 1;
            this.ctlQ53a.Size = new Size(1127, 29);
            this.ctlQ53a.TabIndex = 1;
            // 
            // ctlQ55
            // 
            this.ctlQ55.BackColor = Color.White;
            this.ctlQ55.Location = new Point(4, 579);
            this.ctlQ55.Name = "ctlQ55";
            this.ctlQ55.Padding = new Padding(2);
            this.ctlQ55.QuestionID = 1;
            this.ctlQ55.Size = new Size(1127, 29);
            this.ctlQ55.TabIndex = 19;
            // 
            // lblSubheadingOtherSources
            // 
            this.lblSubheadingOtherSources.Anchor = AnchorStyles.Right;
            this.lblSubheadingOtherSources.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingOtherSources.ForeColor = Color.Navy;
            this.lblSubheadingOtherSources.Location = new Point(17, 328);
            this.lblSubheadingOtherSources.Name = "lblSubheadingOtherSources";
            this.lblSubheadingOtherSources.Size = new Size(430, 22);
            this.lblSubheadingOtherSources.TabIndex = 12;
            this.lblSubheadingOtherSources.Text = "Other Sources / Connectional Funds";
            this.lblSubheadingOtherSources.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSubheadingReceivedFrom
            // 
            this.lblSubheadingReceivedFrom.Anchor = AnchorStyles.Right;
            this.lblSubheadingReceivedFrom.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblSubheadingReceivedFrom.ForeColor = Color.Navy;
            this.lblSubheadingReceivedFrom.Location = new Point(17, 16);
            this.lblSubheadingReceivedFrom.Name = "lblSubheadingReceivedFrom";
            this.lblSubheadingReceivedFrom.Size = new Size(430, 22);
            this.lblSubheadingReceivedFrom.TabIndex = 0;
            this.lblSubheadingReceivedFrom.Text = "Received from Campaigns / Projects";
            this.lblSubheadingReceivedFrom.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmR_DenominationUM
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(984, 721);
            this.Controls.Add(this.tabDenom);
            this.Controls.Add(pnlCommands);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1000, 760);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1000, 760);
            this.Name = "frmR_DenominationUM";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "United Methodist Annual Report Assistant 2017-2020";
            this.FormClosing += new FormClosingEventHandler(this.frmR_DenominationUM_FormClosing);
            this.Load += new EventHandler(this.frmR_DenominationUM_Load);
            pnlCommands.ResumeLayout(false);
            this.tabDenom.ResumeLayout(false);
            this.pgChurchInfo.ResumeLayout(false);
            this.pgChurchInfo.PerformLayout();
            this.grpChurchType.ResumeLayout(false);
            this.grpChurchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportingYear)).EndInit();
            this.pgA.ResumeLayout(false);
            this.pgA.PerformLayout();
            this.pgB.ResumeLayout(false);
            this.pgC.ResumeLayout(false);
            this.pgD.ResumeLayout(false);
            this.pgE.ResumeLayout(false);
            this.pgF.ResumeLayout(false);
            this.pgF.PerformLayout();
            this.pgG.ResumeLayout(false);
            this.pgH.ResumeLayout(false);
            this.lblSubheadingGivingUnits.ResumeLayout(false);
            this.lblSubheadingGivingUnits.PerformLayout();
            this.pgJ.ResumeLayout(false);
            this.pgJ.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
