using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Web;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ShepherdsStaffCentral
{
	public partial class frmR_Dashboard : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		//NOTE: The following procedure is required by the Window Form Designer
		//It can be modified using the Window Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmR_Dashboard));
			var _3DStyle1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			var Legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			var Series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			var _3DStyle2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			var Legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			var Series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			var _3DStyle3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			var Legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			var Series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			var _3DStyle4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			var Legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			var Series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			var _3DStyle5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			var Legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			var Series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
			var _3DStyle6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			var Legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			var Series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
			var _3DStyle7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			var Legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			var Series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
			var _3DStyle8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			var Legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			var Series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
			imageList32x32 = new System.Windows.Forms.ImageList(components);
			pnlSidebarCommands = new System.Windows.Forms.Panel();
			btnShowHideValues = new CtlSSButton();
			btnChangeChartType = new CtlSSButton();
			btnShowOnStartUp = new CtlSSButton();
			btnHelp = new CtlSSButton();
			lblSpacer1 = new System.Windows.Forms.Label();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			tabDashboard = new CtlSSTabControl();
			pgMembership = new System.Windows.Forms.TabPage();
			tabM = new CtlSSTabControl();
			pgMBehavior = new System.Windows.Forms.TabPage();
			lblM_InactivityGrid = new System.Windows.Forms.Label();
			lblM_ActivityGrid = new System.Windows.Forms.Label();
			grdM_BehaviorInactivity = new CtlSSDataGrid();
			chtM_BehaviorInactivity = new System.Windows.Forms.DataVisualization.Charting.Chart();
			grdM_BehaviorActivity = new CtlSSDataGrid();
			pnlM_Behavior = new System.Windows.Forms.Panel();
			rdoM_Behavior_Everyone = new System.Windows.Forms.RadioButton();
			rdoM_Behavior_AllHouseholds = new System.Windows.Forms.RadioButton();
			rdoM_Behavior_AllNonMembers = new System.Windows.Forms.RadioButton();
			rdoM_Behavior_Visitors = new System.Windows.Forms.RadioButton();
			rdoM_Behavior_AllMembers = new System.Windows.Forms.RadioButton();
			rdoM_Behavior_RemovedMembers = new System.Windows.Forms.RadioButton();
			rdoM_Behavior_InactiveMembers = new System.Windows.Forms.RadioButton();
			rdoM_Behavior_ChurchDef1Members = new System.Windows.Forms.RadioButton();
			rdoM_Behavior_CurrentMembers = new System.Windows.Forms.RadioButton();
			pnlM_BehaviorMonths = new System.Windows.Forms.Panel();
			cboM_BehaviorMonths = new System.Windows.Forms.ComboBox();
			lblM_BehaviorMonths = new System.Windows.Forms.Label();
			chtM_BehaviorActivity = new System.Windows.Forms.DataVisualization.Charting.Chart();
			pgMChanges = new System.Windows.Forms.TabPage();
			grdM_Changes = new CtlSSDataGrid();
			chtM_Changes = new System.Windows.Forms.DataVisualization.Charting.Chart();
			pnlM_Changes = new System.Windows.Forms.Panel();
			rdoM_Changes_ChurchDef3 = new System.Windows.Forms.RadioButton();
			rdoM_Changes_ChurchDef2 = new System.Windows.Forms.RadioButton();
			rdoM_Changes_ChurchDef1 = new System.Windows.Forms.RadioButton();
			rdoM_Changes_Baptism = new System.Windows.Forms.RadioButton();
			rdoM_Changes_Visitors = new System.Windows.Forms.RadioButton();
			rdoM_Changes_Removed = new System.Windows.Forms.RadioButton();
			rdoM_Changes_Received = new System.Windows.Forms.RadioButton();
			pnlM_ChangesMonths = new System.Windows.Forms.Panel();
			cboM_Changes = new System.Windows.Forms.ComboBox();
			lblM_Changes = new System.Windows.Forms.Label();
			pgMCounts = new System.Windows.Forms.TabPage();
			grdM_Counts = new CtlSSDataGrid();
			pnlM_Counts = new System.Windows.Forms.Panel();
			rdoM_Count_HHNonHouseholds = new System.Windows.Forms.RadioButton();
			rdoM_Count_HHNoPeople = new System.Windows.Forms.RadioButton();
			rdoM_Count_HHMultipleHeads = new System.Windows.Forms.RadioButton();
			rdoM_Count_HHNoHead = new System.Windows.Forms.RadioButton();
			rdoM_Count_HH1Visitor = new System.Windows.Forms.RadioButton();
			rdoM_Count_HH1InactiveMember = new System.Windows.Forms.RadioButton();
			rdoM_Count_HH1CurrentMember = new System.Windows.Forms.RadioButton();
			lblM_Households = new System.Windows.Forms.Label();
			lblM_CountsSpacer1 = new System.Windows.Forms.Label();
			rdoM_Count_Deceased = new System.Windows.Forms.RadioButton();
			rdoM_Count_AllNonMembers = new System.Windows.Forms.RadioButton();
			rdoM_Count_Visitors = new System.Windows.Forms.RadioButton();
			rdoM_Count_RemovedMembers = new System.Windows.Forms.RadioButton();
			rdoM_Count_InactiveMembers = new System.Windows.Forms.RadioButton();
			rdoM_Count_ChurchDefined1Members = new System.Windows.Forms.RadioButton();
			rdoM_Count_CurrentMembers = new System.Windows.Forms.RadioButton();
			lblM_People = new System.Windows.Forms.Label();
			pgMByAge = new System.Windows.Forms.TabPage();
			chtM_ByAge = new System.Windows.Forms.DataVisualization.Charting.Chart();
			pnlM_ByAge = new System.Windows.Forms.Panel();
			rdoM_ByAge_AllRemovedPeople = new System.Windows.Forms.RadioButton();
			rdoM_ByAge_AllNonRemovedPeople = new System.Windows.Forms.RadioButton();
			rdoM_ByAge_AllNonMbr = new System.Windows.Forms.RadioButton();
			rdoM_ByAge_Visitors = new System.Windows.Forms.RadioButton();
			rdoM_ByAge_AllMbr = new System.Windows.Forms.RadioButton();
			rdoM_ByAge_ChurchDef1Mbr = new System.Windows.Forms.RadioButton();
			rdoM_ByAge_CurrentMbr = new System.Windows.Forms.RadioButton();
			label3 = new System.Windows.Forms.Label();
			grdM_ByAge = new CtlSSDataGrid();
			pgMStats = new System.Windows.Forms.TabPage();
			grdM_Stats = new CtlSSDataGrid();
			pgAttendance = new System.Windows.Forms.TabPage();
			tabA = new CtlSSTabControl();
			pgA_WeeklyByType = new System.Windows.Forms.TabPage();
			grdA_WeeklyByType = new CtlSSDataGrid();
			chtA_WeeklyByType = new System.Windows.Forms.DataVisualization.Charting.Chart();
			pnlA_WeeklyByType = new System.Windows.Forms.Panel();
			pnlA_WeeklyByType_Who = new System.Windows.Forms.Panel();
			rdoA_WeeklyByType_Visitors = new System.Windows.Forms.RadioButton();
			rdoA_WeeklyByType_NonVisitors = new System.Windows.Forms.RadioButton();
			rdoA_WeeklyByType_Everyone = new System.Windows.Forms.RadioButton();
			lblA_WeeklyByType_Who = new System.Windows.Forms.Label();
			lblA_Spacer_WeeklyByType = new System.Windows.Forms.Label();
			rdoA_Weekly_Type5 = new System.Windows.Forms.RadioButton();
			rdoA_Weekly_Type4 = new System.Windows.Forms.RadioButton();
			rdoA_Weekly_Type3 = new System.Windows.Forms.RadioButton();
			rdoA_Weekly_Type2 = new System.Windows.Forms.RadioButton();
			rdoA_Weekly_Type1 = new System.Windows.Forms.RadioButton();
			pnlA_WeeklyByType_Weeks = new System.Windows.Forms.Panel();
			cboA_WeeklyByType_Weeks = new System.Windows.Forms.ComboBox();
			lblA_WeeklyByType_Weeks = new System.Windows.Forms.Label();
			pgA_WeeklyByEvent = new System.Windows.Forms.TabPage();
			grdA_WeeklyByEvent = new CtlSSDataGrid();
			chtA_WeeklyByEvent = new System.Windows.Forms.DataVisualization.Charting.Chart();
			pnlA_WeekloyByEvent = new System.Windows.Forms.Panel();
			pnlA_WeeklyByEvent_Who = new System.Windows.Forms.Panel();
			rdoA_WeeklyByEvent_Visitors = new System.Windows.Forms.RadioButton();
			rdoA_WeeklyByEvent_NonVisitors = new System.Windows.Forms.RadioButton();
			rdoA_WeeklyByEvent_Everyone = new System.Windows.Forms.RadioButton();
			lblA_WeeklyByEvent_Who = new System.Windows.Forms.Label();
			lblA_WeeklyByEventSpacer1 = new System.Windows.Forms.Label();
			lstA_WeeklyByEvent = new System.Windows.Forms.ListBox();
			pnlA_WeeklyByEvent_Weeks = new System.Windows.Forms.Panel();
			cboA_WeeklyByEvent_Weeks = new System.Windows.Forms.ComboBox();
			lblA_WeeklyByEvent_Weeks = new System.Windows.Forms.Label();
			pgA_MonthlyByType = new System.Windows.Forms.TabPage();
			grdA_MonthlyByType = new CtlSSDataGrid();
			chtA_MonthlyByType = new System.Windows.Forms.DataVisualization.Charting.Chart();
			pnlA_MonthlyByType = new System.Windows.Forms.Panel();
			pnlA_MonthlyByType_Who = new System.Windows.Forms.Panel();
			rdoA_MonthlyByType_Visitors = new System.Windows.Forms.RadioButton();
			rdoA_MonthlyByType_NonVisitors = new System.Windows.Forms.RadioButton();
			rdoA_MonthlyByType_Everyone = new System.Windows.Forms.RadioButton();
			lblA_MonthlyByTypeWho = new System.Windows.Forms.Label();
			lblA_MonthlySpacer1 = new System.Windows.Forms.Label();
			rdoA_Monthly_Type5 = new System.Windows.Forms.RadioButton();
			rdoA_Monthly_Type4 = new System.Windows.Forms.RadioButton();
			rdoA_Monthly_Type3 = new System.Windows.Forms.RadioButton();
			rdoA_Monthly_Type2 = new System.Windows.Forms.RadioButton();
			rdoA_Monthly_Type1 = new System.Windows.Forms.RadioButton();
			pnlA_MonthlyByType_Years = new System.Windows.Forms.Panel();
			cboA_MonthlyByType_Years = new System.Windows.Forms.ComboBox();
			lblA_MonthlyByType_Years = new System.Windows.Forms.Label();
			pgA_MonthlyByEvent = new System.Windows.Forms.TabPage();
			grdA_MonthlyByEvent = new CtlSSDataGrid();
			chtA_MonthlyByEvent = new System.Windows.Forms.DataVisualization.Charting.Chart();
			pnlA_MonthlyByEvent = new System.Windows.Forms.Panel();
			pnlA_MonthlyByEvent_Who = new System.Windows.Forms.Panel();
			rdoA_MonthlyByEvent_Visitors = new System.Windows.Forms.RadioButton();
			rdoA_MonthlyByEvent_NonVisitors = new System.Windows.Forms.RadioButton();
			rdoA_MonthlyByEvent_Everyone = new System.Windows.Forms.RadioButton();
			lblA_MonthlyByEvent_Who = new System.Windows.Forms.Label();
			lblA_MonthlyByEvent_Spacer1 = new System.Windows.Forms.Label();
			lstA_MonthlyByEvent = new System.Windows.Forms.ListBox();
			pnlA_ByEvent_Years = new System.Windows.Forms.Panel();
			cboA_MonthlyByEvent_Years = new System.Windows.Forms.ComboBox();
			lstA_MonthlyByEventYears = new System.Windows.Forms.Label();
			pgContributions = new System.Windows.Forms.TabPage();
			label1 = new System.Windows.Forms.Label();
			pgFinance = new System.Windows.Forms.TabPage();
			label4 = new System.Windows.Forms.Label();
			pnlSidebarCommands.SuspendLayout();
			tabDashboard.SuspendLayout();
			pgMembership.SuspendLayout();
			tabM.SuspendLayout();
			pgMBehavior.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chtM_BehaviorInactivity).BeginInit();
			pnlM_Behavior.SuspendLayout();
			pnlM_BehaviorMonths.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chtM_BehaviorActivity).BeginInit();
			pgMChanges.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chtM_Changes).BeginInit();
			pnlM_Changes.SuspendLayout();
			pnlM_ChangesMonths.SuspendLayout();
			pgMCounts.SuspendLayout();
			pnlM_Counts.SuspendLayout();
			pgMByAge.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chtM_ByAge).BeginInit();
			pnlM_ByAge.SuspendLayout();
			pgMStats.SuspendLayout();
			pgAttendance.SuspendLayout();
			tabA.SuspendLayout();
			pgA_WeeklyByType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chtA_WeeklyByType).BeginInit();
			pnlA_WeeklyByType.SuspendLayout();
			pnlA_WeeklyByType_Who.SuspendLayout();
			pnlA_WeeklyByType_Weeks.SuspendLayout();
			pgA_WeeklyByEvent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chtA_WeeklyByEvent).BeginInit();
			pnlA_WeekloyByEvent.SuspendLayout();
			pnlA_WeeklyByEvent_Who.SuspendLayout();
			pnlA_WeeklyByEvent_Weeks.SuspendLayout();
			pgA_MonthlyByType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chtA_MonthlyByType).BeginInit();
			pnlA_MonthlyByType.SuspendLayout();
			pnlA_MonthlyByType_Who.SuspendLayout();
			pnlA_MonthlyByType_Years.SuspendLayout();
			pgA_MonthlyByEvent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chtA_MonthlyByEvent).BeginInit();
			pnlA_MonthlyByEvent.SuspendLayout();
			pnlA_MonthlyByEvent_Who.SuspendLayout();
			pnlA_ByEvent_Years.SuspendLayout();
			pgContributions.SuspendLayout();
			pgFinance.SuspendLayout();
			SuspendLayout();
			// 
			// imageList32x32
			// 
			imageList32x32.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList32x32.ImageStream");
			imageList32x32.TransparentColor = System.Drawing.Color.Magenta;
			imageList32x32.Images.SetKeyName(0, "SS_IconMain1_Membership.bmp");
			imageList32x32.Images.SetKeyName(1, "SS_IconMain2_Attendance.bmp");
			imageList32x32.Images.SetKeyName(2, "SS_IconMain3_Contributions.bmp");
			imageList32x32.Images.SetKeyName(3, "SS_IconMain4_Finance.bmp");
			imageList32x32.Images.SetKeyName(4, "SS_IconMain5_Scheduler.bmp");
			// 
			// pnlSidebarCommands
			// 
			pnlSidebarCommands.BackColor = System.Drawing.Color.WhiteSmoke;
			pnlSidebarCommands.Controls.Add(btnShowHideValues);
			pnlSidebarCommands.Controls.Add(btnChangeChartType);
			pnlSidebarCommands.Controls.Add(btnShowOnStartUp);
			pnlSidebarCommands.Controls.Add(btnHelp);
			pnlSidebarCommands.Controls.Add(lblSpacer1);
			pnlSidebarCommands.Dock = System.Windows.Forms.DockStyle.Right;
			pnlSidebarCommands.Location = new System.Drawing.Point(1249, 0);
			pnlSidebarCommands.Name = "pnlSidebarCommands";
			pnlSidebarCommands.Size = new System.Drawing.Size(35, 671);
			pnlSidebarCommands.TabIndex = 4;
			// 
			// btnShowHideValues
			// 
			btnShowHideValues.AlternateImage = null;
			btnShowHideValues.BackColor = System.Drawing.Color.Transparent;
			btnShowHideValues.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			btnShowHideValues.DisplayFocusCues = false;
			btnShowHideValues.Dock = System.Windows.Forms.DockStyle.Top;
			btnShowHideValues.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			btnShowHideValues.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			btnShowHideValues.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnShowHideValues.Image = global::ShepherdsStaffCentral.Properties.Resources.Graph_ShowValues_16x;
			btnShowHideValues.Location = new System.Drawing.Point(0, 120);
			btnShowHideValues.Name = "btnShowHideValues";
			btnShowHideValues.OriginalImage = null;
			btnShowHideValues.Size = new System.Drawing.Size(35, 36);
			btnShowHideValues.TabIndex = 11;
			toolTip1.SetToolTip(btnShowHideValues, "Show or hide values on the graph");
			btnShowHideValues.UseMouseOverBackColorAsSet = false;
			btnShowHideValues.UseVisualStyleBackColor = false;
			btnShowHideValues.Click += btnShowHideValues_Click;
			// 
			// btnChangeChartType
			// 
			btnChangeChartType.AlternateImage = null;
			btnChangeChartType.BackColor = System.Drawing.Color.Transparent;
			btnChangeChartType.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			btnChangeChartType.DisplayFocusCues = false;
			btnChangeChartType.Dock = System.Windows.Forms.DockStyle.Top;
			btnChangeChartType.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			btnChangeChartType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			btnChangeChartType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnChangeChartType.Image = global::ShepherdsStaffCentral.Properties.Resources.Graph_CycleType_16x;
			btnChangeChartType.Location = new System.Drawing.Point(0, 84);
			btnChangeChartType.Name = "btnChangeChartType";
			btnChangeChartType.OriginalImage = null;
			btnChangeChartType.Size = new System.Drawing.Size(35, 36);
			btnChangeChartType.TabIndex = 10;
			toolTip1.SetToolTip(btnChangeChartType, "Cycle through the available chart types");
			btnChangeChartType.UseMouseOverBackColorAsSet = false;
			btnChangeChartType.UseVisualStyleBackColor = false;
			btnChangeChartType.Click += btnChangeChartType_Click;
			// 
			// btnShowOnStartUp
			// 
			btnShowOnStartUp.AlternateImage = null;
			btnShowOnStartUp.BackColor = System.Drawing.Color.Transparent;
			btnShowOnStartUp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			btnShowOnStartUp.DisplayFocusCues = false;
			btnShowOnStartUp.Dock = System.Windows.Forms.DockStyle.Top;
			btnShowOnStartUp.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			btnShowOnStartUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			btnShowOnStartUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnShowOnStartUp.Image = global::ShepherdsStaffCentral.Properties.Resources.Window_HideOnStart;
			btnShowOnStartUp.Location = new System.Drawing.Point(0, 48);
			btnShowOnStartUp.Name = "btnShowOnStartUp";
			btnShowOnStartUp.OriginalImage = null;
			btnShowOnStartUp.Size = new System.Drawing.Size(35, 36);
			btnShowOnStartUp.TabIndex = 3;
			toolTip1.SetToolTip(btnShowOnStartUp, "Show/hide Dashboard when Shepherd's Staff starts");
			btnShowOnStartUp.UseMouseOverBackColorAsSet = false;
			btnShowOnStartUp.UseVisualStyleBackColor = false;
			btnShowOnStartUp.Click += btnShowOnStartUp_Click;
			// 
			// btnHelp
			// 
			btnHelp.AlternateImage = null;
			btnHelp.BackColor = System.Drawing.Color.Transparent;
			btnHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
			btnHelp.DisplayFocusCues = false;
			btnHelp.Dock = System.Windows.Forms.DockStyle.Top;
			btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
			btnHelp.Location = new System.Drawing.Point(0, 12);
			btnHelp.Name = "btnHelp";
			btnHelp.OriginalImage = null;
			btnHelp.Size = new System.Drawing.Size(35, 36);
			btnHelp.TabIndex = 0;
			btnHelp.UseMouseOverBackColorAsSet = false;
			btnHelp.UseVisualStyleBackColor = false;
			btnHelp.Click += btnHelp_Click;
			// 
			// lblSpacer1
			// 
			lblSpacer1.BackColor = System.Drawing.Color.Transparent;
			lblSpacer1.Dock = System.Windows.Forms.DockStyle.Top;
			lblSpacer1.Location = new System.Drawing.Point(0, 0);
			lblSpacer1.Name = "lblSpacer1";
			lblSpacer1.Size = new System.Drawing.Size(35, 12);
			lblSpacer1.TabIndex = 9;
			// 
			// tabDashboard
			// 
			tabDashboard.Controls.Add(pgMembership);
			tabDashboard.Controls.Add(pgAttendance);
			tabDashboard.Controls.Add(pgContributions);
			tabDashboard.Controls.Add(pgFinance);
			tabDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
			tabDashboard.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			tabDashboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			tabDashboard.ImageList = imageList32x32;
			tabDashboard.ItemSize = new System.Drawing.Size(140, 40);
			tabDashboard.Location = new System.Drawing.Point(0, 0);
			tabDashboard.Multiline = true;
			tabDashboard.Name = "tabDashboard";
			tabDashboard.Padding = new System.Drawing.Point(8, 4);
			tabDashboard.SelectedIndex = 0;
			tabDashboard.Size = new System.Drawing.Size(1249, 671);
			tabDashboard.TabIndex = 0;
			tabDashboard.SelectedIndexChanged += tabDashboard_SelectedIndexChanged;
			// 
			// pgMembership
			// 
			pgMembership.Controls.Add(tabM);
			pgMembership.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			pgMembership.ImageIndex = 0;
			pgMembership.Location = new System.Drawing.Point(4, 44);
			pgMembership.Name = "pgMembership";
			pgMembership.Size = new System.Drawing.Size(1241, 623);
			pgMembership.TabIndex = 1;
			pgMembership.Text = "  Membership";
			pgMembership.UseVisualStyleBackColor = true;
			// 
			// tabM
			// 
			tabM.Alignment = System.Windows.Forms.TabAlignment.Left;
			tabM.Controls.Add(pgMBehavior);
			tabM.Controls.Add(pgMChanges);
			tabM.Controls.Add(pgMCounts);
			tabM.Controls.Add(pgMByAge);
			tabM.Controls.Add(pgMStats);
			tabM.Dock = System.Windows.Forms.DockStyle.Fill;
			tabM.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			tabM.ItemSize = new System.Drawing.Size(35, 140);
			tabM.Location = new System.Drawing.Point(0, 0);
			tabM.Multiline = true;
			tabM.Name = "tabM";
			tabM.Padding = new System.Drawing.Point(0, 0);
			tabM.SelectedIndex = 0;
			tabM.Size = new System.Drawing.Size(1241, 623);
			tabM.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			tabM.TabIndex = 0;
			tabM.SelectedIndexChanged += tabM_SelectedIndexChanged;
			// 
			// pgMBehavior
			// 
			pgMBehavior.BackColor = System.Drawing.Color.WhiteSmoke;
			pgMBehavior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pgMBehavior.Controls.Add(lblM_InactivityGrid);
			pgMBehavior.Controls.Add(lblM_ActivityGrid);
			pgMBehavior.Controls.Add(grdM_BehaviorInactivity);
			pgMBehavior.Controls.Add(chtM_BehaviorInactivity);
			pgMBehavior.Controls.Add(grdM_BehaviorActivity);
			pgMBehavior.Controls.Add(pnlM_Behavior);
			pgMBehavior.Controls.Add(chtM_BehaviorActivity);
			pgMBehavior.Location = new System.Drawing.Point(144, 4);
			pgMBehavior.Name = "pgMBehavior";
			pgMBehavior.Size = new System.Drawing.Size(1093, 615);
			pgMBehavior.TabIndex = 2;
			pgMBehavior.Text = "Behavior";
			pgMBehavior.UseVisualStyleBackColor = true;
			// 
			// lblM_InactivityGrid
			// 
			lblM_InactivityGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			lblM_InactivityGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblM_InactivityGrid.Location = new System.Drawing.Point(662, 289);
			lblM_InactivityGrid.Name = "lblM_InactivityGrid";
			lblM_InactivityGrid.Size = new System.Drawing.Size(421, 23);
			lblM_InactivityGrid.TabIndex = 14;
			lblM_InactivityGrid.Text = "Summary";
			lblM_InactivityGrid.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblM_ActivityGrid
			// 
			lblM_ActivityGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblM_ActivityGrid.Location = new System.Drawing.Point(228, 289);
			lblM_ActivityGrid.Name = "lblM_ActivityGrid";
			lblM_ActivityGrid.Size = new System.Drawing.Size(434, 23);
			lblM_ActivityGrid.TabIndex = 13;
			lblM_ActivityGrid.Text = "Summary";
			lblM_ActivityGrid.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// grdM_BehaviorInactivity
			// 
			grdM_BehaviorInactivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			grdM_BehaviorInactivity.BackColor = System.Drawing.Color.White;
			grdM_BehaviorInactivity.ColumnNameForDisplayText = "";
			grdM_BehaviorInactivity.DataGridID = 0;
			grdM_BehaviorInactivity.DataGridIsLoading = false;
			grdM_BehaviorInactivity.DataGridWasDoubleClicked = false;
			grdM_BehaviorInactivity.Filter1Description = "";
			grdM_BehaviorInactivity.GridDisplayName = "";
			grdM_BehaviorInactivity.InactiveRecordColumnName = "";
			grdM_BehaviorInactivity.InactiveRecordColumnValue = false;
			grdM_BehaviorInactivity.IsGridViewSourceRefreshRequired = false;
			grdM_BehaviorInactivity.LimitValue = 0;
			grdM_BehaviorInactivity.Location = new System.Drawing.Point(665, 315);
			grdM_BehaviorInactivity.MaximumLengthOfNumericSearchText = 20;
			grdM_BehaviorInactivity.Name = "grdM_BehaviorInactivity";
			grdM_BehaviorInactivity.SelectedHouseID = 0;
			grdM_BehaviorInactivity.SelectedListCategory = "";
			grdM_BehaviorInactivity.SelectedListName = "";
			grdM_BehaviorInactivity.SelectedListType = 0;
			grdM_BehaviorInactivity.SelectedPersonID = 0;
			grdM_BehaviorInactivity.SelectedPrintOption = "";
			grdM_BehaviorInactivity.SelectedPrintOptionDisplayText = "";
			grdM_BehaviorInactivity.SelectedSubgroupID = 0;
			grdM_BehaviorInactivity.SelectedSubgroupTempTable = "";
			grdM_BehaviorInactivity.ShowAddButton = false;
			grdM_BehaviorInactivity.ShowAddToFavoritesButton = false;
			grdM_BehaviorInactivity.ShowCloseButton = false;
			grdM_BehaviorInactivity.ShowCommandButtonBar = false;
			grdM_BehaviorInactivity.ShowCopyButton = false;
			grdM_BehaviorInactivity.ShowCustom1Button = false;
			grdM_BehaviorInactivity.ShowCustom2Button = false;
			grdM_BehaviorInactivity.ShowCustom3Button = false;
			grdM_BehaviorInactivity.ShowCustom4Button = false;
			grdM_BehaviorInactivity.ShowDeleteButton = false;
			grdM_BehaviorInactivity.ShowEditButton = false;
			grdM_BehaviorInactivity.ShowLimitPanel = false;
			grdM_BehaviorInactivity.ShowPrintButton = false;
			grdM_BehaviorInactivity.ShowRowCount = false;
			grdM_BehaviorInactivity.ShowSearchBar = false;
			grdM_BehaviorInactivity.ShowSubgroupButton = false;
			grdM_BehaviorInactivity.Size = new System.Drawing.Size(418, 290);
			grdM_BehaviorInactivity.SuspendDataSourceRefresh = false;
			grdM_BehaviorInactivity.TabIndex = 12;
			// 
			// chtM_BehaviorInactivity
			// 
			chtM_BehaviorInactivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			chtM_BehaviorInactivity.BorderlineColor = System.Drawing.Color.Silver;
			_3DStyle1.BackColor = System.Drawing.Color.White;
			_3DStyle1.Name = "ChartArea1";
			chtM_BehaviorInactivity.ChartAreas.Add(_3DStyle1);
			Legend1.Enabled = false;
			Legend1.Name = "Legend1";
			chtM_BehaviorInactivity.Legends.Add(Legend1);
			chtM_BehaviorInactivity.Location = new System.Drawing.Point(665, 0);
			chtM_BehaviorInactivity.Name = "chtM_BehaviorInactivity";
			Series1.ChartArea = "ChartArea1";
			Series1.Legend = "Legend1";
			Series1.Name = "Series1";
			chtM_BehaviorInactivity.Series.Add(Series1);
			chtM_BehaviorInactivity.Size = new System.Drawing.Size(418, 286);
			chtM_BehaviorInactivity.TabIndex = 10;
			chtM_BehaviorInactivity.Text = "chart1";
			// 
			// grdM_BehaviorActivity
			// 
			grdM_BehaviorActivity.BackColor = System.Drawing.Color.White;
			grdM_BehaviorActivity.ColumnNameForDisplayText = "";
			grdM_BehaviorActivity.DataGridID = 0;
			grdM_BehaviorActivity.DataGridIsLoading = false;
			grdM_BehaviorActivity.DataGridWasDoubleClicked = false;
			grdM_BehaviorActivity.Filter1Description = "";
			grdM_BehaviorActivity.GridDisplayName = "";
			grdM_BehaviorActivity.InactiveRecordColumnName = "";
			grdM_BehaviorActivity.InactiveRecordColumnValue = false;
			grdM_BehaviorActivity.IsGridViewSourceRefreshRequired = false;
			grdM_BehaviorActivity.LimitValue = 0;
			grdM_BehaviorActivity.Location = new System.Drawing.Point(229, 315);
			grdM_BehaviorActivity.MaximumLengthOfNumericSearchText = 20;
			grdM_BehaviorActivity.Name = "grdM_BehaviorActivity";
			grdM_BehaviorActivity.SelectedHouseID = 0;
			grdM_BehaviorActivity.SelectedListCategory = "";
			grdM_BehaviorActivity.SelectedListName = "";
			grdM_BehaviorActivity.SelectedListType = 0;
			grdM_BehaviorActivity.SelectedPersonID = 0;
			grdM_BehaviorActivity.SelectedPrintOption = "";
			grdM_BehaviorActivity.SelectedPrintOptionDisplayText = "";
			grdM_BehaviorActivity.SelectedSubgroupID = 0;
			grdM_BehaviorActivity.SelectedSubgroupTempTable = "";
			grdM_BehaviorActivity.ShowAddButton = false;
			grdM_BehaviorActivity.ShowAddToFavoritesButton = false;
			grdM_BehaviorActivity.ShowCloseButton = false;
			grdM_BehaviorActivity.ShowCommandButtonBar = false;
			grdM_BehaviorActivity.ShowCopyButton = false;
			grdM_BehaviorActivity.ShowCustom1Button = false;
			grdM_BehaviorActivity.ShowCustom2Button = false;
			grdM_BehaviorActivity.ShowCustom3Button = false;
			grdM_BehaviorActivity.ShowCustom4Button = false;
			grdM_BehaviorActivity.ShowDeleteButton = false;
			grdM_BehaviorActivity.ShowEditButton = false;
			grdM_BehaviorActivity.ShowLimitPanel = false;
			grdM_BehaviorActivity.ShowPrintButton = false;
			grdM_BehaviorActivity.ShowRowCount = false;
			grdM_BehaviorActivity.ShowSearchBar = false;
			grdM_BehaviorActivity.ShowSubgroupButton = false;
			grdM_BehaviorActivity.Size = new System.Drawing.Size(433, 290);
			grdM_BehaviorActivity.SuspendDataSourceRefresh = false;
			grdM_BehaviorActivity.TabIndex = 9;
			grdM_BehaviorActivity.Load += grdM_BehaviorActivity_Load;
			// 
			// pnlM_Behavior
			// 
			pnlM_Behavior.BackColor = System.Drawing.Color.WhiteSmoke;
			pnlM_Behavior.Controls.Add(rdoM_Behavior_Everyone);
			pnlM_Behavior.Controls.Add(rdoM_Behavior_AllHouseholds);
			pnlM_Behavior.Controls.Add(rdoM_Behavior_AllNonMembers);
			pnlM_Behavior.Controls.Add(rdoM_Behavior_Visitors);
			pnlM_Behavior.Controls.Add(rdoM_Behavior_AllMembers);
			pnlM_Behavior.Controls.Add(rdoM_Behavior_RemovedMembers);
			pnlM_Behavior.Controls.Add(rdoM_Behavior_InactiveMembers);
			pnlM_Behavior.Controls.Add(rdoM_Behavior_ChurchDef1Members);
			pnlM_Behavior.Controls.Add(rdoM_Behavior_CurrentMembers);
			pnlM_Behavior.Controls.Add(pnlM_BehaviorMonths);
			pnlM_Behavior.Dock = System.Windows.Forms.DockStyle.Left;
			pnlM_Behavior.Location = new System.Drawing.Point(0, 0);
			pnlM_Behavior.Name = "pnlM_Behavior";
			pnlM_Behavior.Size = new System.Drawing.Size(225, 613);
			pnlM_Behavior.TabIndex = 8;
			// 
			// rdoM_Behavior_Everyone
			// 
			rdoM_Behavior_Everyone.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Behavior_Everyone.Location = new System.Drawing.Point(0, 246);
			rdoM_Behavior_Everyone.Name = "rdoM_Behavior_Everyone";
			rdoM_Behavior_Everyone.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Behavior_Everyone.Size = new System.Drawing.Size(225, 26);
			rdoM_Behavior_Everyone.TabIndex = 21;
			rdoM_Behavior_Everyone.Text = "Everyone";
			rdoM_Behavior_Everyone.UseVisualStyleBackColor = true;
			rdoM_Behavior_Everyone.CheckedChanged += rdoM_Behavior_Everyone_CheckedChanged;
			// 
			// rdoM_Behavior_AllHouseholds
			// 
			rdoM_Behavior_AllHouseholds.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Behavior_AllHouseholds.Location = new System.Drawing.Point(0, 220);
			rdoM_Behavior_AllHouseholds.Name = "rdoM_Behavior_AllHouseholds";
			rdoM_Behavior_AllHouseholds.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Behavior_AllHouseholds.Size = new System.Drawing.Size(225, 26);
			rdoM_Behavior_AllHouseholds.TabIndex = 18;
			rdoM_Behavior_AllHouseholds.Text = "Households";
			rdoM_Behavior_AllHouseholds.UseVisualStyleBackColor = true;
			rdoM_Behavior_AllHouseholds.Visible = false;
			// 
			// rdoM_Behavior_AllNonMembers
			// 
			rdoM_Behavior_AllNonMembers.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Behavior_AllNonMembers.Location = new System.Drawing.Point(0, 194);
			rdoM_Behavior_AllNonMembers.Name = "rdoM_Behavior_AllNonMembers";
			rdoM_Behavior_AllNonMembers.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Behavior_AllNonMembers.Size = new System.Drawing.Size(225, 26);
			rdoM_Behavior_AllNonMembers.TabIndex = 16;
			rdoM_Behavior_AllNonMembers.Text = "All non-members ";
			rdoM_Behavior_AllNonMembers.UseVisualStyleBackColor = true;
			rdoM_Behavior_AllNonMembers.CheckedChanged += rdoM_Behavior_AllNonMembers_CheckedChanged;
			// 
			// rdoM_Behavior_Visitors
			// 
			rdoM_Behavior_Visitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Behavior_Visitors.Location = new System.Drawing.Point(0, 168);
			rdoM_Behavior_Visitors.Name = "rdoM_Behavior_Visitors";
			rdoM_Behavior_Visitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Behavior_Visitors.Size = new System.Drawing.Size(225, 26);
			rdoM_Behavior_Visitors.TabIndex = 15;
			rdoM_Behavior_Visitors.Text = "Visitors";
			rdoM_Behavior_Visitors.UseVisualStyleBackColor = true;
			rdoM_Behavior_Visitors.CheckedChanged += rdoM_Behavior_Visitors_CheckedChanged;
			// 
			// rdoM_Behavior_AllMembers
			// 
			rdoM_Behavior_AllMembers.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Behavior_AllMembers.Location = new System.Drawing.Point(0, 142);
			rdoM_Behavior_AllMembers.Name = "rdoM_Behavior_AllMembers";
			rdoM_Behavior_AllMembers.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Behavior_AllMembers.Size = new System.Drawing.Size(225, 26);
			rdoM_Behavior_AllMembers.TabIndex = 14;
			rdoM_Behavior_AllMembers.Text = "All members";
			rdoM_Behavior_AllMembers.UseVisualStyleBackColor = true;
			rdoM_Behavior_AllMembers.CheckedChanged += rdoM_Behavior_AllMembers_CheckedChanged;
			// 
			// rdoM_Behavior_RemovedMembers
			// 
			rdoM_Behavior_RemovedMembers.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Behavior_RemovedMembers.Location = new System.Drawing.Point(0, 116);
			rdoM_Behavior_RemovedMembers.Name = "rdoM_Behavior_RemovedMembers";
			rdoM_Behavior_RemovedMembers.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Behavior_RemovedMembers.Size = new System.Drawing.Size(225, 26);
			rdoM_Behavior_RemovedMembers.TabIndex = 13;
			rdoM_Behavior_RemovedMembers.Text = "Removed members";
			rdoM_Behavior_RemovedMembers.UseVisualStyleBackColor = true;
			rdoM_Behavior_RemovedMembers.CheckedChanged += rdoM_Behavior_RemovedMembers_CheckedChanged;
			// 
			// rdoM_Behavior_InactiveMembers
			// 
			rdoM_Behavior_InactiveMembers.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Behavior_InactiveMembers.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoM_Behavior_InactiveMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoM_Behavior_InactiveMembers.Location = new System.Drawing.Point(0, 90);
			rdoM_Behavior_InactiveMembers.Name = "rdoM_Behavior_InactiveMembers";
			rdoM_Behavior_InactiveMembers.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Behavior_InactiveMembers.Size = new System.Drawing.Size(225, 26);
			rdoM_Behavior_InactiveMembers.TabIndex = 12;
			rdoM_Behavior_InactiveMembers.Text = "Inactive members";
			rdoM_Behavior_InactiveMembers.UseVisualStyleBackColor = true;
			rdoM_Behavior_InactiveMembers.CheckedChanged += rdoM_Behavior_InactiveMembers_CheckedChanged;
			// 
			// rdoM_Behavior_ChurchDef1Members
			// 
			rdoM_Behavior_ChurchDef1Members.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Behavior_ChurchDef1Members.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoM_Behavior_ChurchDef1Members.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoM_Behavior_ChurchDef1Members.Location = new System.Drawing.Point(0, 64);
			rdoM_Behavior_ChurchDef1Members.Name = "rdoM_Behavior_ChurchDef1Members";
			rdoM_Behavior_ChurchDef1Members.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Behavior_ChurchDef1Members.Size = new System.Drawing.Size(225, 26);
			rdoM_Behavior_ChurchDef1Members.TabIndex = 20;
			rdoM_Behavior_ChurchDef1Members.Text = "<church def 1> members";
			rdoM_Behavior_ChurchDef1Members.UseVisualStyleBackColor = true;
			rdoM_Behavior_ChurchDef1Members.CheckedChanged += rdoM_Behavior_ChurchDef1Members_CheckedChanged;
			// 
			// rdoM_Behavior_CurrentMembers
			// 
			rdoM_Behavior_CurrentMembers.Checked = true;
			rdoM_Behavior_CurrentMembers.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Behavior_CurrentMembers.Location = new System.Drawing.Point(0, 28);
			rdoM_Behavior_CurrentMembers.Name = "rdoM_Behavior_CurrentMembers";
			rdoM_Behavior_CurrentMembers.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoM_Behavior_CurrentMembers.Size = new System.Drawing.Size(225, 36);
			rdoM_Behavior_CurrentMembers.TabIndex = 17;
			rdoM_Behavior_CurrentMembers.TabStop = true;
			rdoM_Behavior_CurrentMembers.Text = "Current members";
			rdoM_Behavior_CurrentMembers.UseVisualStyleBackColor = true;
			rdoM_Behavior_CurrentMembers.CheckedChanged += rdoM_Behavior_CurrentMembers_CheckedChanged;
			// 
			// pnlM_BehaviorMonths
			// 
			pnlM_BehaviorMonths.BackColor = System.Drawing.Color.DimGray;
			pnlM_BehaviorMonths.Controls.Add(cboM_BehaviorMonths);
			pnlM_BehaviorMonths.Controls.Add(lblM_BehaviorMonths);
			pnlM_BehaviorMonths.Dock = System.Windows.Forms.DockStyle.Top;
			pnlM_BehaviorMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pnlM_BehaviorMonths.Location = new System.Drawing.Point(0, 0);
			pnlM_BehaviorMonths.Name = "pnlM_BehaviorMonths";
			pnlM_BehaviorMonths.Size = new System.Drawing.Size(225, 28);
			pnlM_BehaviorMonths.TabIndex = 19;
			// 
			// cboM_BehaviorMonths
			// 
			cboM_BehaviorMonths.BackColor = System.Drawing.Color.WhiteSmoke;
			cboM_BehaviorMonths.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboM_BehaviorMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboM_BehaviorMonths.FormattingEnabled = true;
			cboM_BehaviorMonths.Location = new System.Drawing.Point(102, 2);
			cboM_BehaviorMonths.MaxDropDownItems = 10;
			cboM_BehaviorMonths.Name = "cboM_BehaviorMonths";
			cboM_BehaviorMonths.Size = new System.Drawing.Size(114, 24);
			cboM_BehaviorMonths.TabIndex = 22;
			cboM_BehaviorMonths.SelectedIndexChanged += cboM_BehaviorMonths_SelectedIndexChanged;
			// 
			// lblM_BehaviorMonths
			// 
			lblM_BehaviorMonths.BackColor = System.Drawing.Color.DimGray;
			lblM_BehaviorMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblM_BehaviorMonths.ForeColor = System.Drawing.Color.White;
			lblM_BehaviorMonths.Location = new System.Drawing.Point(1, 1);
			lblM_BehaviorMonths.Name = "lblM_BehaviorMonths";
			lblM_BehaviorMonths.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblM_BehaviorMonths.Size = new System.Drawing.Size(116, 24);
			lblM_BehaviorMonths.TabIndex = 21;
			lblM_BehaviorMonths.Text = "For the past";
			lblM_BehaviorMonths.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chtM_BehaviorActivity
			// 
			chtM_BehaviorActivity.BorderlineColor = System.Drawing.Color.Silver;
			_3DStyle2.BackColor = System.Drawing.Color.White;
			_3DStyle2.Name = "ChartArea1";
			chtM_BehaviorActivity.ChartAreas.Add(_3DStyle2);
			Legend2.Enabled = false;
			Legend2.Name = "Legend1";
			chtM_BehaviorActivity.Legends.Add(Legend2);
			chtM_BehaviorActivity.Location = new System.Drawing.Point(228, 0);
			chtM_BehaviorActivity.Name = "chtM_BehaviorActivity";
			Series2.ChartArea = "ChartArea1";
			Series2.Legend = "Legend1";
			Series2.Name = "Series1";
			chtM_BehaviorActivity.Series.Add(Series2);
			chtM_BehaviorActivity.Size = new System.Drawing.Size(434, 286);
			chtM_BehaviorActivity.TabIndex = 5;
			chtM_BehaviorActivity.Text = "chart1";
			// 
			// pgMChanges
			// 
			pgMChanges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pgMChanges.Controls.Add(grdM_Changes);
			pgMChanges.Controls.Add(chtM_Changes);
			pgMChanges.Controls.Add(pnlM_Changes);
			pgMChanges.Location = new System.Drawing.Point(144, 4);
			pgMChanges.Name = "pgMChanges";
			pgMChanges.Size = new System.Drawing.Size(1093, 615);
			pgMChanges.TabIndex = 4;
			pgMChanges.Text = "Changes";
			pgMChanges.UseVisualStyleBackColor = true;
			// 
			// grdM_Changes
			// 
			grdM_Changes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			grdM_Changes.BackColor = System.Drawing.Color.White;
			grdM_Changes.ColumnNameForDisplayText = "";
			grdM_Changes.DataGridID = 0;
			grdM_Changes.DataGridIsLoading = false;
			grdM_Changes.DataGridWasDoubleClicked = false;
			grdM_Changes.Filter1Description = "";
			grdM_Changes.GridDisplayName = "";
			grdM_Changes.InactiveRecordColumnName = "";
			grdM_Changes.InactiveRecordColumnValue = false;
			grdM_Changes.IsGridViewSourceRefreshRequired = false;
			grdM_Changes.LimitValue = 0;
			grdM_Changes.Location = new System.Drawing.Point(225, 321);
			grdM_Changes.MaximumLengthOfNumericSearchText = 20;
			grdM_Changes.Name = "grdM_Changes";
			grdM_Changes.SelectedHouseID = 0;
			grdM_Changes.SelectedListCategory = "";
			grdM_Changes.SelectedListName = "";
			grdM_Changes.SelectedListType = 0;
			grdM_Changes.SelectedPersonID = 0;
			grdM_Changes.SelectedPrintOption = "";
			grdM_Changes.SelectedPrintOptionDisplayText = "";
			grdM_Changes.SelectedSubgroupID = 0;
			grdM_Changes.SelectedSubgroupTempTable = "";
			grdM_Changes.ShowAddButton = false;
			grdM_Changes.ShowAddToFavoritesButton = false;
			grdM_Changes.ShowCloseButton = false;
			grdM_Changes.ShowCommandButtonBar = false;
			grdM_Changes.ShowCopyButton = false;
			grdM_Changes.ShowCustom1Button = false;
			grdM_Changes.ShowCustom2Button = false;
			grdM_Changes.ShowCustom3Button = false;
			grdM_Changes.ShowCustom4Button = false;
			grdM_Changes.ShowDeleteButton = false;
			grdM_Changes.ShowEditButton = false;
			grdM_Changes.ShowLimitPanel = false;
			grdM_Changes.ShowPrintButton = false;
			grdM_Changes.ShowRowCount = false;
			grdM_Changes.ShowSearchBar = false;
			grdM_Changes.ShowSubgroupButton = false;
			grdM_Changes.Size = new System.Drawing.Size(862, 289);
			grdM_Changes.SuspendDataSourceRefresh = false;
			grdM_Changes.TabIndex = 11;
			// 
			// chtM_Changes
			// 
			chtM_Changes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			chtM_Changes.BorderlineColor = System.Drawing.Color.Silver;
			_3DStyle3.BackColor = System.Drawing.Color.White;
			_3DStyle3.Name = "ChartArea1";
			chtM_Changes.ChartAreas.Add(_3DStyle3);
			Legend3.Name = "Legend1";
			chtM_Changes.Legends.Add(Legend3);
			chtM_Changes.Location = new System.Drawing.Point(225, 0);
			chtM_Changes.Name = "chtM_Changes";
			Series3.ChartArea = "ChartArea1";
			Series3.Legend = "Legend1";
			Series3.Name = "Series1";
			chtM_Changes.Series.Add(Series3);
			chtM_Changes.Size = new System.Drawing.Size(863, 319);
			chtM_Changes.TabIndex = 7;
			chtM_Changes.Text = "chart1";
			// 
			// pnlM_Changes
			// 
			pnlM_Changes.BackColor = System.Drawing.Color.WhiteSmoke;
			pnlM_Changes.Controls.Add(rdoM_Changes_ChurchDef3);
			pnlM_Changes.Controls.Add(rdoM_Changes_ChurchDef2);
			pnlM_Changes.Controls.Add(rdoM_Changes_ChurchDef1);
			pnlM_Changes.Controls.Add(rdoM_Changes_Baptism);
			pnlM_Changes.Controls.Add(rdoM_Changes_Visitors);
			pnlM_Changes.Controls.Add(rdoM_Changes_Removed);
			pnlM_Changes.Controls.Add(rdoM_Changes_Received);
			pnlM_Changes.Controls.Add(pnlM_ChangesMonths);
			pnlM_Changes.Dock = System.Windows.Forms.DockStyle.Left;
			pnlM_Changes.Location = new System.Drawing.Point(0, 0);
			pnlM_Changes.Name = "pnlM_Changes";
			pnlM_Changes.Size = new System.Drawing.Size(225, 613);
			pnlM_Changes.TabIndex = 10;
			// 
			// rdoM_Changes_ChurchDef3
			// 
			rdoM_Changes_ChurchDef3.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Changes_ChurchDef3.Location = new System.Drawing.Point(0, 194);
			rdoM_Changes_ChurchDef3.Name = "rdoM_Changes_ChurchDef3";
			rdoM_Changes_ChurchDef3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Changes_ChurchDef3.Size = new System.Drawing.Size(225, 26);
			rdoM_Changes_ChurchDef3.TabIndex = 7;
			rdoM_Changes_ChurchDef3.Text = "Church-defined 3";
			rdoM_Changes_ChurchDef3.UseVisualStyleBackColor = true;
			rdoM_Changes_ChurchDef3.CheckedChanged += rdoM_Changes_ChurchDef3_CheckedChanged;
			// 
			// rdoM_Changes_ChurchDef2
			// 
			rdoM_Changes_ChurchDef2.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Changes_ChurchDef2.Location = new System.Drawing.Point(0, 168);
			rdoM_Changes_ChurchDef2.Name = "rdoM_Changes_ChurchDef2";
			rdoM_Changes_ChurchDef2.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Changes_ChurchDef2.Size = new System.Drawing.Size(225, 26);
			rdoM_Changes_ChurchDef2.TabIndex = 6;
			rdoM_Changes_ChurchDef2.Text = "Church-defined 2";
			rdoM_Changes_ChurchDef2.UseVisualStyleBackColor = true;
			rdoM_Changes_ChurchDef2.CheckedChanged += rdoM_Changes_ChurchDef2_CheckedChanged;
			// 
			// rdoM_Changes_ChurchDef1
			// 
			rdoM_Changes_ChurchDef1.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Changes_ChurchDef1.Location = new System.Drawing.Point(0, 142);
			rdoM_Changes_ChurchDef1.Name = "rdoM_Changes_ChurchDef1";
			rdoM_Changes_ChurchDef1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Changes_ChurchDef1.Size = new System.Drawing.Size(225, 26);
			rdoM_Changes_ChurchDef1.TabIndex = 5;
			rdoM_Changes_ChurchDef1.Text = "Church-defined 1";
			rdoM_Changes_ChurchDef1.UseVisualStyleBackColor = true;
			rdoM_Changes_ChurchDef1.CheckedChanged += rdoM_Changes_ChurchDef1_CheckedChanged;
			// 
			// rdoM_Changes_Baptism
			// 
			rdoM_Changes_Baptism.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Changes_Baptism.Location = new System.Drawing.Point(0, 116);
			rdoM_Changes_Baptism.Name = "rdoM_Changes_Baptism";
			rdoM_Changes_Baptism.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Changes_Baptism.Size = new System.Drawing.Size(225, 26);
			rdoM_Changes_Baptism.TabIndex = 4;
			rdoM_Changes_Baptism.Text = "Baptisms";
			rdoM_Changes_Baptism.UseVisualStyleBackColor = true;
			rdoM_Changes_Baptism.CheckedChanged += rdoM_Changes_Baptism_CheckedChanged;
			// 
			// rdoM_Changes_Visitors
			// 
			rdoM_Changes_Visitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Changes_Visitors.Location = new System.Drawing.Point(0, 90);
			rdoM_Changes_Visitors.Name = "rdoM_Changes_Visitors";
			rdoM_Changes_Visitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Changes_Visitors.Size = new System.Drawing.Size(225, 26);
			rdoM_Changes_Visitors.TabIndex = 3;
			rdoM_Changes_Visitors.Text = "Visitors added";
			rdoM_Changes_Visitors.UseVisualStyleBackColor = true;
			rdoM_Changes_Visitors.CheckedChanged += rdoM_Changes_Visitors_CheckedChanged;
			// 
			// rdoM_Changes_Removed
			// 
			rdoM_Changes_Removed.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Changes_Removed.Location = new System.Drawing.Point(0, 64);
			rdoM_Changes_Removed.Name = "rdoM_Changes_Removed";
			rdoM_Changes_Removed.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Changes_Removed.Size = new System.Drawing.Size(225, 26);
			rdoM_Changes_Removed.TabIndex = 2;
			rdoM_Changes_Removed.Text = "Members removed";
			rdoM_Changes_Removed.UseVisualStyleBackColor = true;
			rdoM_Changes_Removed.CheckedChanged += rdoM_Changes_Removed_CheckedChanged;
			// 
			// rdoM_Changes_Received
			// 
			rdoM_Changes_Received.Checked = true;
			rdoM_Changes_Received.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Changes_Received.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoM_Changes_Received.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoM_Changes_Received.Location = new System.Drawing.Point(0, 28);
			rdoM_Changes_Received.Name = "rdoM_Changes_Received";
			rdoM_Changes_Received.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoM_Changes_Received.Size = new System.Drawing.Size(225, 36);
			rdoM_Changes_Received.TabIndex = 1;
			rdoM_Changes_Received.TabStop = true;
			rdoM_Changes_Received.Text = "Members received";
			rdoM_Changes_Received.UseVisualStyleBackColor = true;
			rdoM_Changes_Received.CheckedChanged += rdoM_Changes_Received_CheckedChanged;
			// 
			// pnlM_ChangesMonths
			// 
			pnlM_ChangesMonths.BackColor = System.Drawing.Color.DimGray;
			pnlM_ChangesMonths.Controls.Add(cboM_Changes);
			pnlM_ChangesMonths.Controls.Add(lblM_Changes);
			pnlM_ChangesMonths.Dock = System.Windows.Forms.DockStyle.Top;
			pnlM_ChangesMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pnlM_ChangesMonths.Location = new System.Drawing.Point(0, 0);
			pnlM_ChangesMonths.Name = "pnlM_ChangesMonths";
			pnlM_ChangesMonths.Size = new System.Drawing.Size(225, 28);
			pnlM_ChangesMonths.TabIndex = 0;
			// 
			// cboM_Changes
			// 
			cboM_Changes.BackColor = System.Drawing.Color.WhiteSmoke;
			cboM_Changes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboM_Changes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboM_Changes.FormattingEnabled = true;
			cboM_Changes.Location = new System.Drawing.Point(78, 2);
			cboM_Changes.MaxDropDownItems = 10;
			cboM_Changes.Name = "cboM_Changes";
			cboM_Changes.Size = new System.Drawing.Size(138, 24);
			cboM_Changes.TabIndex = 1;
			cboM_Changes.SelectedIndexChanged += cboM_Changes_SelectedIndexChanged;
			// 
			// lblM_Changes
			// 
			lblM_Changes.BackColor = System.Drawing.Color.DimGray;
			lblM_Changes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblM_Changes.ForeColor = System.Drawing.Color.White;
			lblM_Changes.Location = new System.Drawing.Point(1, 1);
			lblM_Changes.Name = "lblM_Changes";
			lblM_Changes.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblM_Changes.Size = new System.Drawing.Size(84, 24);
			lblM_Changes.TabIndex = 0;
			lblM_Changes.Text = "Changes";
			lblM_Changes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pgMCounts
			// 
			pgMCounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pgMCounts.Controls.Add(grdM_Counts);
			pgMCounts.Controls.Add(pnlM_Counts);
			pgMCounts.Location = new System.Drawing.Point(144, 4);
			pgMCounts.Name = "pgMCounts";
			pgMCounts.Size = new System.Drawing.Size(1093, 615);
			pgMCounts.TabIndex = 0;
			pgMCounts.Text = "Counts";
			pgMCounts.UseVisualStyleBackColor = true;
			// 
			// grdM_Counts
			// 
			grdM_Counts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			grdM_Counts.BackColor = System.Drawing.Color.White;
			grdM_Counts.ColumnNameForDisplayText = "";
			grdM_Counts.DataGridID = 0;
			grdM_Counts.DataGridIsLoading = false;
			grdM_Counts.DataGridWasDoubleClicked = false;
			grdM_Counts.Filter1Description = "";
			grdM_Counts.GridDisplayName = "";
			grdM_Counts.InactiveRecordColumnName = "";
			grdM_Counts.InactiveRecordColumnValue = false;
			grdM_Counts.IsGridViewSourceRefreshRequired = false;
			grdM_Counts.LimitValue = 0;
			grdM_Counts.Location = new System.Drawing.Point(280, 0);
			grdM_Counts.MaximumLengthOfNumericSearchText = 20;
			grdM_Counts.Name = "grdM_Counts";
			grdM_Counts.SelectedHouseID = 0;
			grdM_Counts.SelectedListCategory = "";
			grdM_Counts.SelectedListName = "";
			grdM_Counts.SelectedListType = 0;
			grdM_Counts.SelectedPersonID = 0;
			grdM_Counts.SelectedPrintOption = "";
			grdM_Counts.SelectedPrintOptionDisplayText = "";
			grdM_Counts.SelectedSubgroupID = 0;
			grdM_Counts.SelectedSubgroupTempTable = "";
			grdM_Counts.ShowAddButton = false;
			grdM_Counts.ShowAddToFavoritesButton = false;
			grdM_Counts.ShowCloseButton = false;
			grdM_Counts.ShowCommandButtonBar = false;
			grdM_Counts.ShowCopyButton = false;
			grdM_Counts.ShowCustom1Button = false;
			grdM_Counts.ShowCustom2Button = false;
			grdM_Counts.ShowCustom3Button = false;
			grdM_Counts.ShowCustom4Button = false;
			grdM_Counts.ShowDeleteButton = false;
			grdM_Counts.ShowEditButton = false;
			grdM_Counts.ShowLimitPanel = false;
			grdM_Counts.ShowPrintButton = false;
			grdM_Counts.ShowRowCount = false;
			grdM_Counts.ShowSearchBar = false;
			grdM_Counts.ShowSubgroupButton = false;
			grdM_Counts.Size = new System.Drawing.Size(810, 613);
			grdM_Counts.SuspendDataSourceRefresh = false;
			grdM_Counts.TabIndex = 1;
			// 
			// pnlM_Counts
			// 
			pnlM_Counts.BackColor = System.Drawing.Color.WhiteSmoke;
			pnlM_Counts.Controls.Add(rdoM_Count_HHNonHouseholds);
			pnlM_Counts.Controls.Add(rdoM_Count_HHNoPeople);
			pnlM_Counts.Controls.Add(rdoM_Count_HHMultipleHeads);
			pnlM_Counts.Controls.Add(rdoM_Count_HHNoHead);
			pnlM_Counts.Controls.Add(rdoM_Count_HH1Visitor);
			pnlM_Counts.Controls.Add(rdoM_Count_HH1InactiveMember);
			pnlM_Counts.Controls.Add(rdoM_Count_HH1CurrentMember);
			pnlM_Counts.Controls.Add(lblM_Households);
			pnlM_Counts.Controls.Add(lblM_CountsSpacer1);
			pnlM_Counts.Controls.Add(rdoM_Count_Deceased);
			pnlM_Counts.Controls.Add(rdoM_Count_AllNonMembers);
			pnlM_Counts.Controls.Add(rdoM_Count_Visitors);
			pnlM_Counts.Controls.Add(rdoM_Count_RemovedMembers);
			pnlM_Counts.Controls.Add(rdoM_Count_InactiveMembers);
			pnlM_Counts.Controls.Add(rdoM_Count_ChurchDefined1Members);
			pnlM_Counts.Controls.Add(rdoM_Count_CurrentMembers);
			pnlM_Counts.Controls.Add(lblM_People);
			pnlM_Counts.Dock = System.Windows.Forms.DockStyle.Left;
			pnlM_Counts.Location = new System.Drawing.Point(0, 0);
			pnlM_Counts.Name = "pnlM_Counts";
			pnlM_Counts.Size = new System.Drawing.Size(282, 613);
			pnlM_Counts.TabIndex = 0;
			// 
			// rdoM_Count_HHNonHouseholds
			// 
			rdoM_Count_HHNonHouseholds.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_HHNonHouseholds.Location = new System.Drawing.Point(0, 430);
			rdoM_Count_HHNonHouseholds.Name = "rdoM_Count_HHNonHouseholds";
			rdoM_Count_HHNonHouseholds.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_HHNonHouseholds.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_HHNonHouseholds.TabIndex = 12;
			rdoM_Count_HHNonHouseholds.Text = "Non-households";
			rdoM_Count_HHNonHouseholds.UseVisualStyleBackColor = true;
			rdoM_Count_HHNonHouseholds.CheckedChanged += rdoM_Count_HHNonHouseholds_CheckedChanged;
			// 
			// rdoM_Count_HHNoPeople
			// 
			rdoM_Count_HHNoPeople.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_HHNoPeople.Location = new System.Drawing.Point(0, 404);
			rdoM_Count_HHNoPeople.Name = "rdoM_Count_HHNoPeople";
			rdoM_Count_HHNoPeople.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_HHNoPeople.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_HHNoPeople.TabIndex = 11;
			rdoM_Count_HHNoPeople.Text = "Empty  (nnnn)";
			rdoM_Count_HHNoPeople.UseVisualStyleBackColor = true;
			rdoM_Count_HHNoPeople.CheckedChanged += rdoM_Count_HHNoPeople_CheckedChanged;
			// 
			// rdoM_Count_HHMultipleHeads
			// 
			rdoM_Count_HHMultipleHeads.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_HHMultipleHeads.Location = new System.Drawing.Point(0, 378);
			rdoM_Count_HHMultipleHeads.Name = "rdoM_Count_HHMultipleHeads";
			rdoM_Count_HHMultipleHeads.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_HHMultipleHeads.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_HHMultipleHeads.TabIndex = 10;
			rdoM_Count_HHMultipleHeads.Text = "Multiple heads of household  (nnnn)";
			rdoM_Count_HHMultipleHeads.UseVisualStyleBackColor = true;
			rdoM_Count_HHMultipleHeads.CheckedChanged += rdoM_Count_HHMultipleHeads_CheckedChanged;
			// 
			// rdoM_Count_HHNoHead
			// 
			rdoM_Count_HHNoHead.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_HHNoHead.Location = new System.Drawing.Point(0, 352);
			rdoM_Count_HHNoHead.Name = "rdoM_Count_HHNoHead";
			rdoM_Count_HHNoHead.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_HHNoHead.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_HHNoHead.TabIndex = 9;
			rdoM_Count_HHNoHead.Text = "No head of household  (nnnn)";
			rdoM_Count_HHNoHead.UseVisualStyleBackColor = true;
			rdoM_Count_HHNoHead.CheckedChanged += rdoM_Count_HHNoHead_CheckedChanged;
			// 
			// rdoM_Count_HH1Visitor
			// 
			rdoM_Count_HH1Visitor.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_HH1Visitor.Location = new System.Drawing.Point(0, 326);
			rdoM_Count_HH1Visitor.Name = "rdoM_Count_HH1Visitor";
			rdoM_Count_HH1Visitor.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_HH1Visitor.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_HH1Visitor.TabIndex = 8;
			rdoM_Count_HH1Visitor.Text = "At least 1 visitor  (nnnn)";
			rdoM_Count_HH1Visitor.UseVisualStyleBackColor = true;
			rdoM_Count_HH1Visitor.CheckedChanged += rdoM_Count_HH1Visitor_CheckedChanged;
			// 
			// rdoM_Count_HH1InactiveMember
			// 
			rdoM_Count_HH1InactiveMember.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_HH1InactiveMember.Location = new System.Drawing.Point(0, 300);
			rdoM_Count_HH1InactiveMember.Name = "rdoM_Count_HH1InactiveMember";
			rdoM_Count_HH1InactiveMember.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_HH1InactiveMember.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_HH1InactiveMember.TabIndex = 7;
			rdoM_Count_HH1InactiveMember.Text = "At least 1 inactive member  (nnnn)";
			rdoM_Count_HH1InactiveMember.UseVisualStyleBackColor = true;
			rdoM_Count_HH1InactiveMember.CheckedChanged += rdoM_Count_HH1InactiveMember_CheckedChanged;
			// 
			// rdoM_Count_HH1CurrentMember
			// 
			rdoM_Count_HH1CurrentMember.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_HH1CurrentMember.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoM_Count_HH1CurrentMember.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoM_Count_HH1CurrentMember.Location = new System.Drawing.Point(0, 264);
			rdoM_Count_HH1CurrentMember.Name = "rdoM_Count_HH1CurrentMember";
			rdoM_Count_HH1CurrentMember.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoM_Count_HH1CurrentMember.Size = new System.Drawing.Size(282, 36);
			rdoM_Count_HH1CurrentMember.TabIndex = 6;
			rdoM_Count_HH1CurrentMember.Text = "At least 1 current member  (nnnn)";
			rdoM_Count_HH1CurrentMember.UseVisualStyleBackColor = true;
			rdoM_Count_HH1CurrentMember.CheckedChanged += rdoM_Count_HH1CurrentMember_CheckedChanged;
			// 
			// lblM_Households
			// 
			lblM_Households.BackColor = System.Drawing.Color.DimGray;
			lblM_Households.Dock = System.Windows.Forms.DockStyle.Top;
			lblM_Households.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblM_Households.ForeColor = System.Drawing.Color.White;
			lblM_Households.Location = new System.Drawing.Point(0, 236);
			lblM_Households.Name = "lblM_Households";
			lblM_Households.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblM_Households.Size = new System.Drawing.Size(282, 28);
			lblM_Households.TabIndex = 19;
			lblM_Households.Text = "Households";
			lblM_Households.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblM_CountsSpacer1
			// 
			lblM_CountsSpacer1.Dock = System.Windows.Forms.DockStyle.Top;
			lblM_CountsSpacer1.Location = new System.Drawing.Point(0, 220);
			lblM_CountsSpacer1.Name = "lblM_CountsSpacer1";
			lblM_CountsSpacer1.Size = new System.Drawing.Size(282, 16);
			lblM_CountsSpacer1.TabIndex = 20;
			// 
			// rdoM_Count_Deceased
			// 
			rdoM_Count_Deceased.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_Deceased.Location = new System.Drawing.Point(0, 194);
			rdoM_Count_Deceased.Name = "rdoM_Count_Deceased";
			rdoM_Count_Deceased.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_Deceased.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_Deceased.TabIndex = 5;
			rdoM_Count_Deceased.Text = "Deceased  (nnnn)";
			rdoM_Count_Deceased.UseVisualStyleBackColor = true;
			rdoM_Count_Deceased.CheckedChanged += rdoM_Count_Deceased_CheckedChanged;
			// 
			// rdoM_Count_AllNonMembers
			// 
			rdoM_Count_AllNonMembers.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_AllNonMembers.Location = new System.Drawing.Point(0, 168);
			rdoM_Count_AllNonMembers.Name = "rdoM_Count_AllNonMembers";
			rdoM_Count_AllNonMembers.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_AllNonMembers.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_AllNonMembers.TabIndex = 4;
			rdoM_Count_AllNonMembers.Text = "All non-members  (nnnn)";
			rdoM_Count_AllNonMembers.UseVisualStyleBackColor = true;
			rdoM_Count_AllNonMembers.CheckedChanged += rdoM_Count_NonMembers_CheckedChanged;
			// 
			// rdoM_Count_Visitors
			// 
			rdoM_Count_Visitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_Visitors.Location = new System.Drawing.Point(0, 142);
			rdoM_Count_Visitors.Name = "rdoM_Count_Visitors";
			rdoM_Count_Visitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_Visitors.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_Visitors.TabIndex = 3;
			rdoM_Count_Visitors.Text = "Visitors  (nnnn)";
			rdoM_Count_Visitors.UseVisualStyleBackColor = true;
			rdoM_Count_Visitors.CheckedChanged += rdoM_Visitors_CheckedChanged;
			// 
			// rdoM_Count_RemovedMembers
			// 
			rdoM_Count_RemovedMembers.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_RemovedMembers.Location = new System.Drawing.Point(0, 116);
			rdoM_Count_RemovedMembers.Name = "rdoM_Count_RemovedMembers";
			rdoM_Count_RemovedMembers.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_RemovedMembers.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_RemovedMembers.TabIndex = 2;
			rdoM_Count_RemovedMembers.Text = "Removed members  (nnnn)";
			rdoM_Count_RemovedMembers.UseVisualStyleBackColor = true;
			rdoM_Count_RemovedMembers.CheckedChanged += rdoM_Count_RemovedMembers_CheckedChanged;
			// 
			// rdoM_Count_InactiveMembers
			// 
			rdoM_Count_InactiveMembers.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_InactiveMembers.Location = new System.Drawing.Point(0, 90);
			rdoM_Count_InactiveMembers.Name = "rdoM_Count_InactiveMembers";
			rdoM_Count_InactiveMembers.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_InactiveMembers.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_InactiveMembers.TabIndex = 1;
			rdoM_Count_InactiveMembers.Text = "Inactive members  (nnnn)";
			rdoM_Count_InactiveMembers.UseVisualStyleBackColor = true;
			rdoM_Count_InactiveMembers.CheckedChanged += rdoM_Count_InactiveMembers_CheckedChanged;
			// 
			// rdoM_Count_ChurchDefined1Members
			// 
			rdoM_Count_ChurchDefined1Members.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_ChurchDefined1Members.Location = new System.Drawing.Point(0, 64);
			rdoM_Count_ChurchDefined1Members.Name = "rdoM_Count_ChurchDefined1Members";
			rdoM_Count_ChurchDefined1Members.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_Count_ChurchDefined1Members.Size = new System.Drawing.Size(282, 26);
			rdoM_Count_ChurchDefined1Members.TabIndex = 21;
			rdoM_Count_ChurchDefined1Members.Text = "<church def 1> members  (nnnn)";
			rdoM_Count_ChurchDefined1Members.UseVisualStyleBackColor = true;
			rdoM_Count_ChurchDefined1Members.CheckedChanged += rdoM_Count_ChurchDefined1Members_CheckedChanged;
			// 
			// rdoM_Count_CurrentMembers
			// 
			rdoM_Count_CurrentMembers.Checked = true;
			rdoM_Count_CurrentMembers.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_Count_CurrentMembers.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoM_Count_CurrentMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoM_Count_CurrentMembers.Location = new System.Drawing.Point(0, 28);
			rdoM_Count_CurrentMembers.Name = "rdoM_Count_CurrentMembers";
			rdoM_Count_CurrentMembers.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoM_Count_CurrentMembers.Size = new System.Drawing.Size(282, 36);
			rdoM_Count_CurrentMembers.TabIndex = 0;
			rdoM_Count_CurrentMembers.TabStop = true;
			rdoM_Count_CurrentMembers.Text = "Current members  (nnnn)";
			rdoM_Count_CurrentMembers.UseVisualStyleBackColor = true;
			rdoM_Count_CurrentMembers.CheckedChanged += rdoM_Count_CurrentMembers_CheckedChanged;
			// 
			// lblM_People
			// 
			lblM_People.BackColor = System.Drawing.Color.DimGray;
			lblM_People.Dock = System.Windows.Forms.DockStyle.Top;
			lblM_People.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblM_People.ForeColor = System.Drawing.Color.White;
			lblM_People.Location = new System.Drawing.Point(0, 0);
			lblM_People.Name = "lblM_People";
			lblM_People.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblM_People.Size = new System.Drawing.Size(282, 28);
			lblM_People.TabIndex = 18;
			lblM_People.Text = "People";
			lblM_People.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pgMByAge
			// 
			pgMByAge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pgMByAge.Controls.Add(chtM_ByAge);
			pgMByAge.Controls.Add(pnlM_ByAge);
			pgMByAge.Controls.Add(grdM_ByAge);
			pgMByAge.Location = new System.Drawing.Point(144, 4);
			pgMByAge.Name = "pgMByAge";
			pgMByAge.Size = new System.Drawing.Size(1093, 615);
			pgMByAge.TabIndex = 1;
			pgMByAge.Text = "By age";
			pgMByAge.UseVisualStyleBackColor = true;
			// 
			// chtM_ByAge
			// 
			chtM_ByAge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			chtM_ByAge.BorderlineColor = System.Drawing.Color.Silver;
			_3DStyle4.BackColor = System.Drawing.Color.White;
			_3DStyle4.Name = "ChartArea1";
			chtM_ByAge.ChartAreas.Add(_3DStyle4);
			Legend4.Enabled = false;
			Legend4.Name = "Legend1";
			chtM_ByAge.Legends.Add(Legend4);
			chtM_ByAge.Location = new System.Drawing.Point(227, 0);
			chtM_ByAge.Name = "chtM_ByAge";
			Series4.ChartArea = "ChartArea1";
			Series4.Legend = "Legend1";
			Series4.Name = "Series1";
			chtM_ByAge.Series.Add(Series4);
			chtM_ByAge.Size = new System.Drawing.Size(860, 319);
			chtM_ByAge.TabIndex = 12;
			chtM_ByAge.Text = "chart1";
			// 
			// pnlM_ByAge
			// 
			pnlM_ByAge.BackColor = System.Drawing.Color.WhiteSmoke;
			pnlM_ByAge.Controls.Add(rdoM_ByAge_AllRemovedPeople);
			pnlM_ByAge.Controls.Add(rdoM_ByAge_AllNonRemovedPeople);
			pnlM_ByAge.Controls.Add(rdoM_ByAge_AllNonMbr);
			pnlM_ByAge.Controls.Add(rdoM_ByAge_Visitors);
			pnlM_ByAge.Controls.Add(rdoM_ByAge_AllMbr);
			pnlM_ByAge.Controls.Add(rdoM_ByAge_ChurchDef1Mbr);
			pnlM_ByAge.Controls.Add(rdoM_ByAge_CurrentMbr);
			pnlM_ByAge.Controls.Add(label3);
			pnlM_ByAge.Dock = System.Windows.Forms.DockStyle.Left;
			pnlM_ByAge.Location = new System.Drawing.Point(0, 0);
			pnlM_ByAge.Name = "pnlM_ByAge";
			pnlM_ByAge.Size = new System.Drawing.Size(225, 613);
			pnlM_ByAge.TabIndex = 11;
			// 
			// rdoM_ByAge_AllRemovedPeople
			// 
			rdoM_ByAge_AllRemovedPeople.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_ByAge_AllRemovedPeople.Location = new System.Drawing.Point(0, 194);
			rdoM_ByAge_AllRemovedPeople.Name = "rdoM_ByAge_AllRemovedPeople";
			rdoM_ByAge_AllRemovedPeople.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_ByAge_AllRemovedPeople.Size = new System.Drawing.Size(225, 26);
			rdoM_ByAge_AllRemovedPeople.TabIndex = 22;
			rdoM_ByAge_AllRemovedPeople.Text = "All removed people";
			rdoM_ByAge_AllRemovedPeople.UseVisualStyleBackColor = true;
			rdoM_ByAge_AllRemovedPeople.CheckedChanged += rdoM_ByAge_AllRemovedPeople_CheckedChanged;
			// 
			// rdoM_ByAge_AllNonRemovedPeople
			// 
			rdoM_ByAge_AllNonRemovedPeople.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_ByAge_AllNonRemovedPeople.Location = new System.Drawing.Point(0, 168);
			rdoM_ByAge_AllNonRemovedPeople.Name = "rdoM_ByAge_AllNonRemovedPeople";
			rdoM_ByAge_AllNonRemovedPeople.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_ByAge_AllNonRemovedPeople.Size = new System.Drawing.Size(225, 26);
			rdoM_ByAge_AllNonRemovedPeople.TabIndex = 16;
			rdoM_ByAge_AllNonRemovedPeople.Text = "All non-removed people";
			rdoM_ByAge_AllNonRemovedPeople.UseVisualStyleBackColor = true;
			rdoM_ByAge_AllNonRemovedPeople.CheckedChanged += rdoM_ByAge_AllNonRemovedPeople_CheckedChanged;
			// 
			// rdoM_ByAge_AllNonMbr
			// 
			rdoM_ByAge_AllNonMbr.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_ByAge_AllNonMbr.Location = new System.Drawing.Point(0, 142);
			rdoM_ByAge_AllNonMbr.Name = "rdoM_ByAge_AllNonMbr";
			rdoM_ByAge_AllNonMbr.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_ByAge_AllNonMbr.Size = new System.Drawing.Size(225, 26);
			rdoM_ByAge_AllNonMbr.TabIndex = 15;
			rdoM_ByAge_AllNonMbr.Text = "All non-members";
			rdoM_ByAge_AllNonMbr.UseVisualStyleBackColor = true;
			rdoM_ByAge_AllNonMbr.CheckedChanged += rdoM_ByAge_AllNonMbr_CheckedChanged;
			// 
			// rdoM_ByAge_Visitors
			// 
			rdoM_ByAge_Visitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_ByAge_Visitors.Location = new System.Drawing.Point(0, 116);
			rdoM_ByAge_Visitors.Name = "rdoM_ByAge_Visitors";
			rdoM_ByAge_Visitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_ByAge_Visitors.Size = new System.Drawing.Size(225, 26);
			rdoM_ByAge_Visitors.TabIndex = 14;
			rdoM_ByAge_Visitors.Text = "Visitors";
			rdoM_ByAge_Visitors.UseVisualStyleBackColor = true;
			rdoM_ByAge_Visitors.CheckedChanged += rdoM_ByAge_Visitors_CheckedChanged;
			// 
			// rdoM_ByAge_AllMbr
			// 
			rdoM_ByAge_AllMbr.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_ByAge_AllMbr.Location = new System.Drawing.Point(0, 90);
			rdoM_ByAge_AllMbr.Name = "rdoM_ByAge_AllMbr";
			rdoM_ByAge_AllMbr.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_ByAge_AllMbr.Size = new System.Drawing.Size(225, 26);
			rdoM_ByAge_AllMbr.TabIndex = 13;
			rdoM_ByAge_AllMbr.Text = "All members";
			rdoM_ByAge_AllMbr.UseVisualStyleBackColor = true;
			rdoM_ByAge_AllMbr.CheckedChanged += rdoM_ByAge_AllMbr_CheckedChanged;
			// 
			// rdoM_ByAge_ChurchDef1Mbr
			// 
			rdoM_ByAge_ChurchDef1Mbr.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_ByAge_ChurchDef1Mbr.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoM_ByAge_ChurchDef1Mbr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoM_ByAge_ChurchDef1Mbr.Location = new System.Drawing.Point(0, 64);
			rdoM_ByAge_ChurchDef1Mbr.Name = "rdoM_ByAge_ChurchDef1Mbr";
			rdoM_ByAge_ChurchDef1Mbr.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoM_ByAge_ChurchDef1Mbr.Size = new System.Drawing.Size(225, 26);
			rdoM_ByAge_ChurchDef1Mbr.TabIndex = 21;
			rdoM_ByAge_ChurchDef1Mbr.Text = "<church def 1> members";
			rdoM_ByAge_ChurchDef1Mbr.UseVisualStyleBackColor = true;
			rdoM_ByAge_ChurchDef1Mbr.CheckedChanged += rdoM_ByAge_ChurchDef1Mbr_CheckedChanged;
			// 
			// rdoM_ByAge_CurrentMbr
			// 
			rdoM_ByAge_CurrentMbr.Checked = true;
			rdoM_ByAge_CurrentMbr.Dock = System.Windows.Forms.DockStyle.Top;
			rdoM_ByAge_CurrentMbr.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoM_ByAge_CurrentMbr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoM_ByAge_CurrentMbr.Location = new System.Drawing.Point(0, 28);
			rdoM_ByAge_CurrentMbr.Name = "rdoM_ByAge_CurrentMbr";
			rdoM_ByAge_CurrentMbr.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoM_ByAge_CurrentMbr.Size = new System.Drawing.Size(225, 36);
			rdoM_ByAge_CurrentMbr.TabIndex = 12;
			rdoM_ByAge_CurrentMbr.TabStop = true;
			rdoM_ByAge_CurrentMbr.Text = "Current members";
			rdoM_ByAge_CurrentMbr.UseVisualStyleBackColor = true;
			rdoM_ByAge_CurrentMbr.CheckedChanged += rdoM_ByAge_CurrentMbr_CheckedChanged;
			// 
			// label3
			// 
			label3.BackColor = System.Drawing.Color.DimGray;
			label3.Dock = System.Windows.Forms.DockStyle.Top;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label3.ForeColor = System.Drawing.Color.White;
			label3.Location = new System.Drawing.Point(0, 0);
			label3.Name = "label3";
			label3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			label3.Size = new System.Drawing.Size(225, 28);
			label3.TabIndex = 20;
			label3.Text = "Group";
			label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grdM_ByAge
			// 
			grdM_ByAge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			grdM_ByAge.BackColor = System.Drawing.Color.White;
			grdM_ByAge.ColumnNameForDisplayText = "";
			grdM_ByAge.DataGridID = 0;
			grdM_ByAge.DataGridIsLoading = false;
			grdM_ByAge.DataGridWasDoubleClicked = false;
			grdM_ByAge.Filter1Description = "";
			grdM_ByAge.GridDisplayName = "";
			grdM_ByAge.InactiveRecordColumnName = "";
			grdM_ByAge.InactiveRecordColumnValue = false;
			grdM_ByAge.IsGridViewSourceRefreshRequired = false;
			grdM_ByAge.LimitValue = 0;
			grdM_ByAge.Location = new System.Drawing.Point(227, 321);
			grdM_ByAge.MaximumLengthOfNumericSearchText = 20;
			grdM_ByAge.Name = "grdM_ByAge";
			grdM_ByAge.SelectedHouseID = 0;
			grdM_ByAge.SelectedListCategory = "";
			grdM_ByAge.SelectedListName = "";
			grdM_ByAge.SelectedListType = 0;
			grdM_ByAge.SelectedPersonID = 0;
			grdM_ByAge.SelectedPrintOption = "";
			grdM_ByAge.SelectedPrintOptionDisplayText = "";
			grdM_ByAge.SelectedSubgroupID = 0;
			grdM_ByAge.SelectedSubgroupTempTable = "";
			grdM_ByAge.ShowAddButton = false;
			grdM_ByAge.ShowAddToFavoritesButton = false;
			grdM_ByAge.ShowCloseButton = false;
			grdM_ByAge.ShowCommandButtonBar = false;
			grdM_ByAge.ShowCopyButton = false;
			grdM_ByAge.ShowCustom1Button = false;
			grdM_ByAge.ShowCustom2Button = false;
			grdM_ByAge.ShowCustom3Button = false;
			grdM_ByAge.ShowCustom4Button = false;
			grdM_ByAge.ShowDeleteButton = false;
			grdM_ByAge.ShowEditButton = false;
			grdM_ByAge.ShowLimitPanel = false;
			grdM_ByAge.ShowPrintButton = false;
			grdM_ByAge.ShowRowCount = false;
			grdM_ByAge.ShowSearchBar = false;
			grdM_ByAge.ShowSubgroupButton = false;
			grdM_ByAge.Size = new System.Drawing.Size(860, 286);
			grdM_ByAge.SuspendDataSourceRefresh = false;
			grdM_ByAge.TabIndex = 10;
			// 
			// pgMStats
			// 
			pgMStats.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pgMStats.Controls.Add(grdM_Stats);
			pgMStats.Location = new System.Drawing.Point(144, 4);
			pgMStats.Name = "pgMStats";
			pgMStats.Size = new System.Drawing.Size(1093, 615);
			pgMStats.TabIndex = 5;
			pgMStats.Text = "Member summary";
			pgMStats.UseVisualStyleBackColor = true;
			// 
			// grdM_Stats
			// 
			grdM_Stats.BackColor = System.Drawing.Color.White;
			grdM_Stats.ColumnNameForDisplayText = "";
			grdM_Stats.DataGridID = 0;
			grdM_Stats.DataGridIsLoading = false;
			grdM_Stats.DataGridWasDoubleClicked = false;
			grdM_Stats.Dock = System.Windows.Forms.DockStyle.Fill;
			grdM_Stats.Filter1Description = "";
			grdM_Stats.GridDisplayName = "";
			grdM_Stats.InactiveRecordColumnName = "";
			grdM_Stats.InactiveRecordColumnValue = false;
			grdM_Stats.IsGridViewSourceRefreshRequired = false;
			grdM_Stats.LimitValue = 0;
			grdM_Stats.Location = new System.Drawing.Point(0, 0);
			grdM_Stats.MaximumLengthOfNumericSearchText = 20;
			grdM_Stats.Name = "grdM_Stats";
			grdM_Stats.SelectedHouseID = 0;
			grdM_Stats.SelectedListCategory = "";
			grdM_Stats.SelectedListName = "";
			grdM_Stats.SelectedListType = 0;
			grdM_Stats.SelectedPersonID = 0;
			grdM_Stats.SelectedPrintOption = "";
			grdM_Stats.SelectedPrintOptionDisplayText = "";
			grdM_Stats.SelectedSubgroupID = 0;
			grdM_Stats.SelectedSubgroupTempTable = "";
			grdM_Stats.ShowAddButton = false;
			grdM_Stats.ShowAddToFavoritesButton = false;
			grdM_Stats.ShowCloseButton = false;
			grdM_Stats.ShowCommandButtonBar = false;
			grdM_Stats.ShowCopyButton = false;
			grdM_Stats.ShowCustom1Button = false;
			grdM_Stats.ShowCustom2Button = false;
			grdM_Stats.ShowCustom3Button = false;
			grdM_Stats.ShowCustom4Button = false;
			grdM_Stats.ShowDeleteButton = false;
			grdM_Stats.ShowEditButton = false;
			grdM_Stats.ShowLimitPanel = false;
			grdM_Stats.ShowPrintButton = false;
			grdM_Stats.ShowRowCount = false;
			grdM_Stats.ShowSearchBar = false;
			grdM_Stats.ShowSubgroupButton = false;
			grdM_Stats.Size = new System.Drawing.Size(1091, 613);
			grdM_Stats.SuspendDataSourceRefresh = false;
			grdM_Stats.TabIndex = 2;
			// 
			// pgAttendance
			// 
			pgAttendance.Controls.Add(tabA);
			pgAttendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			pgAttendance.ImageIndex = 1;
			pgAttendance.Location = new System.Drawing.Point(4, 44);
			pgAttendance.Name = "pgAttendance";
			pgAttendance.Size = new System.Drawing.Size(1241, 623);
			pgAttendance.TabIndex = 0;
			pgAttendance.Text = "  Attendance";
			pgAttendance.UseVisualStyleBackColor = true;
			// 
			// tabA
			// 
			tabA.Alignment = System.Windows.Forms.TabAlignment.Left;
			tabA.Controls.Add(pgA_WeeklyByType);
			tabA.Controls.Add(pgA_WeeklyByEvent);
			tabA.Controls.Add(pgA_MonthlyByType);
			tabA.Controls.Add(pgA_MonthlyByEvent);
			tabA.Dock = System.Windows.Forms.DockStyle.Fill;
			tabA.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			tabA.ItemSize = new System.Drawing.Size(35, 140);
			tabA.Location = new System.Drawing.Point(0, 0);
			tabA.Multiline = true;
			tabA.Name = "tabA";
			tabA.Padding = new System.Drawing.Point(0, 0);
			tabA.SelectedIndex = 0;
			tabA.Size = new System.Drawing.Size(1241, 623);
			tabA.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			tabA.TabIndex = 1;
			tabA.SelectedIndexChanged += tabA_SelectedIndexChanged;
			// 
			// pgA_WeeklyByType
			// 
			pgA_WeeklyByType.BackColor = System.Drawing.Color.WhiteSmoke;
			pgA_WeeklyByType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pgA_WeeklyByType.Controls.Add(grdA_WeeklyByType);
			pgA_WeeklyByType.Controls.Add(chtA_WeeklyByType);
			pgA_WeeklyByType.Controls.Add(pnlA_WeeklyByType);
			pgA_WeeklyByType.Location = new System.Drawing.Point(144, 4);
			pgA_WeeklyByType.Name = "pgA_WeeklyByType";
			pgA_WeeklyByType.Size = new System.Drawing.Size(1093, 615);
			pgA_WeeklyByType.TabIndex = 2;
			pgA_WeeklyByType.Text = "Weekly by type";
			pgA_WeeklyByType.UseVisualStyleBackColor = true;
			// 
			// grdA_WeeklyByType
			// 
			grdA_WeeklyByType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			grdA_WeeklyByType.BackColor = System.Drawing.Color.White;
			grdA_WeeklyByType.ColumnNameForDisplayText = "";
			grdA_WeeklyByType.DataGridID = 0;
			grdA_WeeklyByType.DataGridIsLoading = false;
			grdA_WeeklyByType.DataGridWasDoubleClicked = false;
			grdA_WeeklyByType.Filter1Description = "";
			grdA_WeeklyByType.GridDisplayName = "";
			grdA_WeeklyByType.InactiveRecordColumnName = "";
			grdA_WeeklyByType.InactiveRecordColumnValue = false;
			grdA_WeeklyByType.IsGridViewSourceRefreshRequired = false;
			grdA_WeeklyByType.LimitValue = 0;
			grdA_WeeklyByType.Location = new System.Drawing.Point(226, 321);
			grdA_WeeklyByType.MaximumLengthOfNumericSearchText = 20;
			grdA_WeeklyByType.Name = "grdA_WeeklyByType";
			grdA_WeeklyByType.SelectedHouseID = 0;
			grdA_WeeklyByType.SelectedListCategory = "";
			grdA_WeeklyByType.SelectedListName = "";
			grdA_WeeklyByType.SelectedListType = 0;
			grdA_WeeklyByType.SelectedPersonID = 0;
			grdA_WeeklyByType.SelectedPrintOption = "";
			grdA_WeeklyByType.SelectedPrintOptionDisplayText = "";
			grdA_WeeklyByType.SelectedSubgroupID = 0;
			grdA_WeeklyByType.SelectedSubgroupTempTable = "";
			grdA_WeeklyByType.ShowAddButton = false;
			grdA_WeeklyByType.ShowAddToFavoritesButton = false;
			grdA_WeeklyByType.ShowCloseButton = false;
			grdA_WeeklyByType.ShowCommandButtonBar = false;
			grdA_WeeklyByType.ShowCopyButton = false;
			grdA_WeeklyByType.ShowCustom1Button = false;
			grdA_WeeklyByType.ShowCustom2Button = false;
			grdA_WeeklyByType.ShowCustom3Button = false;
			grdA_WeeklyByType.ShowCustom4Button = false;
			grdA_WeeklyByType.ShowDeleteButton = false;
			grdA_WeeklyByType.ShowEditButton = false;
			grdA_WeeklyByType.ShowLimitPanel = false;
			grdA_WeeklyByType.ShowPrintButton = false;
			grdA_WeeklyByType.ShowRowCount = false;
			grdA_WeeklyByType.ShowSearchBar = false;
			grdA_WeeklyByType.ShowSubgroupButton = false;
			grdA_WeeklyByType.Size = new System.Drawing.Size(862, 289);
			grdA_WeeklyByType.SuspendDataSourceRefresh = false;
			grdA_WeeklyByType.TabIndex = 2;
			// 
			// chtA_WeeklyByType
			// 
			chtA_WeeklyByType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			chtA_WeeklyByType.BorderlineColor = System.Drawing.Color.Silver;
			_3DStyle5.BackColor = System.Drawing.Color.White;
			_3DStyle5.Name = "ChartArea1";
			chtA_WeeklyByType.ChartAreas.Add(_3DStyle5);
			Legend5.Name = "Legend1";
			chtA_WeeklyByType.Legends.Add(Legend5);
			chtA_WeeklyByType.Location = new System.Drawing.Point(225, 0);
			chtA_WeeklyByType.Name = "chtA_WeeklyByType";
			Series5.ChartArea = "ChartArea1";
			Series5.Legend = "Legend1";
			Series5.Name = "Series1";
			chtA_WeeklyByType.Series.Add(Series5);
			chtA_WeeklyByType.Size = new System.Drawing.Size(863, 319);
			chtA_WeeklyByType.TabIndex = 1;
			chtA_WeeklyByType.Text = "chart1";
			// 
			// pnlA_WeeklyByType
			// 
			pnlA_WeeklyByType.BackColor = System.Drawing.Color.WhiteSmoke;
			pnlA_WeeklyByType.Controls.Add(pnlA_WeeklyByType_Who);
			pnlA_WeeklyByType.Controls.Add(lblA_Spacer_WeeklyByType);
			pnlA_WeeklyByType.Controls.Add(rdoA_Weekly_Type5);
			pnlA_WeeklyByType.Controls.Add(rdoA_Weekly_Type4);
			pnlA_WeeklyByType.Controls.Add(rdoA_Weekly_Type3);
			pnlA_WeeklyByType.Controls.Add(rdoA_Weekly_Type2);
			pnlA_WeeklyByType.Controls.Add(rdoA_Weekly_Type1);
			pnlA_WeeklyByType.Controls.Add(pnlA_WeeklyByType_Weeks);
			pnlA_WeeklyByType.Dock = System.Windows.Forms.DockStyle.Left;
			pnlA_WeeklyByType.Location = new System.Drawing.Point(0, 0);
			pnlA_WeeklyByType.Name = "pnlA_WeeklyByType";
			pnlA_WeeklyByType.Size = new System.Drawing.Size(225, 613);
			pnlA_WeeklyByType.TabIndex = 0;
			// 
			// pnlA_WeeklyByType_Who
			// 
			pnlA_WeeklyByType_Who.Controls.Add(rdoA_WeeklyByType_Visitors);
			pnlA_WeeklyByType_Who.Controls.Add(rdoA_WeeklyByType_NonVisitors);
			pnlA_WeeklyByType_Who.Controls.Add(rdoA_WeeklyByType_Everyone);
			pnlA_WeeklyByType_Who.Controls.Add(lblA_WeeklyByType_Who);
			pnlA_WeeklyByType_Who.Dock = System.Windows.Forms.DockStyle.Top;
			pnlA_WeeklyByType_Who.Location = new System.Drawing.Point(0, 184);
			pnlA_WeeklyByType_Who.Name = "pnlA_WeeklyByType_Who";
			pnlA_WeeklyByType_Who.Size = new System.Drawing.Size(225, 227);
			pnlA_WeeklyByType_Who.TabIndex = 7;
			// 
			// rdoA_WeeklyByType_Visitors
			// 
			rdoA_WeeklyByType_Visitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_WeeklyByType_Visitors.Location = new System.Drawing.Point(0, 90);
			rdoA_WeeklyByType_Visitors.Name = "rdoA_WeeklyByType_Visitors";
			rdoA_WeeklyByType_Visitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_WeeklyByType_Visitors.Size = new System.Drawing.Size(225, 26);
			rdoA_WeeklyByType_Visitors.TabIndex = 3;
			rdoA_WeeklyByType_Visitors.Text = "Visitors";
			rdoA_WeeklyByType_Visitors.UseVisualStyleBackColor = true;
			rdoA_WeeklyByType_Visitors.CheckedChanged += rdoA_WeeklyByType_Visitors_CheckedChanged;
			// 
			// rdoA_WeeklyByType_NonVisitors
			// 
			rdoA_WeeklyByType_NonVisitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_WeeklyByType_NonVisitors.Location = new System.Drawing.Point(0, 64);
			rdoA_WeeklyByType_NonVisitors.Name = "rdoA_WeeklyByType_NonVisitors";
			rdoA_WeeklyByType_NonVisitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_WeeklyByType_NonVisitors.Size = new System.Drawing.Size(225, 26);
			rdoA_WeeklyByType_NonVisitors.TabIndex = 2;
			rdoA_WeeklyByType_NonVisitors.Text = "Non-visitors";
			rdoA_WeeklyByType_NonVisitors.UseVisualStyleBackColor = true;
			rdoA_WeeklyByType_NonVisitors.CheckedChanged += rdoA_WeeklyByType_NonVisitors_CheckedChanged;
			// 
			// rdoA_WeeklyByType_Everyone
			// 
			rdoA_WeeklyByType_Everyone.Checked = true;
			rdoA_WeeklyByType_Everyone.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_WeeklyByType_Everyone.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_WeeklyByType_Everyone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_WeeklyByType_Everyone.Location = new System.Drawing.Point(0, 28);
			rdoA_WeeklyByType_Everyone.Name = "rdoA_WeeklyByType_Everyone";
			rdoA_WeeklyByType_Everyone.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoA_WeeklyByType_Everyone.Size = new System.Drawing.Size(225, 36);
			rdoA_WeeklyByType_Everyone.TabIndex = 1;
			rdoA_WeeklyByType_Everyone.TabStop = true;
			rdoA_WeeklyByType_Everyone.Text = "Everyone";
			rdoA_WeeklyByType_Everyone.UseVisualStyleBackColor = true;
			rdoA_WeeklyByType_Everyone.CheckedChanged += rdoA_WeeklyByType_Everyone_CheckedChanged;
			// 
			// lblA_WeeklyByType_Who
			// 
			lblA_WeeklyByType_Who.BackColor = System.Drawing.Color.DimGray;
			lblA_WeeklyByType_Who.Dock = System.Windows.Forms.DockStyle.Top;
			lblA_WeeklyByType_Who.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblA_WeeklyByType_Who.ForeColor = System.Drawing.Color.White;
			lblA_WeeklyByType_Who.Location = new System.Drawing.Point(0, 0);
			lblA_WeeklyByType_Who.Name = "lblA_WeeklyByType_Who";
			lblA_WeeklyByType_Who.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblA_WeeklyByType_Who.Size = new System.Drawing.Size(225, 28);
			lblA_WeeklyByType_Who.TabIndex = 0;
			lblA_WeeklyByType_Who.Text = "Who";
			lblA_WeeklyByType_Who.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblA_Spacer_WeeklyByType
			// 
			lblA_Spacer_WeeklyByType.Dock = System.Windows.Forms.DockStyle.Top;
			lblA_Spacer_WeeklyByType.Location = new System.Drawing.Point(0, 168);
			lblA_Spacer_WeeklyByType.Name = "lblA_Spacer_WeeklyByType";
			lblA_Spacer_WeeklyByType.Size = new System.Drawing.Size(225, 16);
			lblA_Spacer_WeeklyByType.TabIndex = 6;
			// 
			// rdoA_Weekly_Type5
			// 
			rdoA_Weekly_Type5.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Weekly_Type5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_Weekly_Type5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_Weekly_Type5.Location = new System.Drawing.Point(0, 142);
			rdoA_Weekly_Type5.Name = "rdoA_Weekly_Type5";
			rdoA_Weekly_Type5.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_Weekly_Type5.Size = new System.Drawing.Size(225, 26);
			rdoA_Weekly_Type5.TabIndex = 5;
			rdoA_Weekly_Type5.Text = "<type 5>";
			rdoA_Weekly_Type5.UseVisualStyleBackColor = true;
			rdoA_Weekly_Type5.CheckedChanged += rdoA_Weekly_Type5_CheckedChanged;
			// 
			// rdoA_Weekly_Type4
			// 
			rdoA_Weekly_Type4.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Weekly_Type4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_Weekly_Type4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_Weekly_Type4.Location = new System.Drawing.Point(0, 116);
			rdoA_Weekly_Type4.Name = "rdoA_Weekly_Type4";
			rdoA_Weekly_Type4.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_Weekly_Type4.Size = new System.Drawing.Size(225, 26);
			rdoA_Weekly_Type4.TabIndex = 4;
			rdoA_Weekly_Type4.Text = "<type 4>";
			rdoA_Weekly_Type4.UseVisualStyleBackColor = true;
			rdoA_Weekly_Type4.CheckedChanged += rdoA_Weekly_Type4_CheckedChanged;
			// 
			// rdoA_Weekly_Type3
			// 
			rdoA_Weekly_Type3.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Weekly_Type3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_Weekly_Type3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_Weekly_Type3.Location = new System.Drawing.Point(0, 90);
			rdoA_Weekly_Type3.Name = "rdoA_Weekly_Type3";
			rdoA_Weekly_Type3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_Weekly_Type3.Size = new System.Drawing.Size(225, 26);
			rdoA_Weekly_Type3.TabIndex = 3;
			rdoA_Weekly_Type3.Text = "<type 3>";
			rdoA_Weekly_Type3.UseVisualStyleBackColor = true;
			rdoA_Weekly_Type3.CheckedChanged += rdoA_Weekly_Type3_CheckedChanged;
			// 
			// rdoA_Weekly_Type2
			// 
			rdoA_Weekly_Type2.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Weekly_Type2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_Weekly_Type2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_Weekly_Type2.Location = new System.Drawing.Point(0, 64);
			rdoA_Weekly_Type2.Name = "rdoA_Weekly_Type2";
			rdoA_Weekly_Type2.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_Weekly_Type2.Size = new System.Drawing.Size(225, 26);
			rdoA_Weekly_Type2.TabIndex = 2;
			rdoA_Weekly_Type2.Text = "<type 2>";
			rdoA_Weekly_Type2.UseVisualStyleBackColor = true;
			rdoA_Weekly_Type2.CheckedChanged += rdoA_Weekly_Type2_CheckedChanged;
			// 
			// rdoA_Weekly_Type1
			// 
			rdoA_Weekly_Type1.Checked = true;
			rdoA_Weekly_Type1.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Weekly_Type1.Location = new System.Drawing.Point(0, 28);
			rdoA_Weekly_Type1.Name = "rdoA_Weekly_Type1";
			rdoA_Weekly_Type1.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoA_Weekly_Type1.Size = new System.Drawing.Size(225, 36);
			rdoA_Weekly_Type1.TabIndex = 1;
			rdoA_Weekly_Type1.TabStop = true;
			rdoA_Weekly_Type1.Text = "<type 1>";
			rdoA_Weekly_Type1.UseVisualStyleBackColor = true;
			rdoA_Weekly_Type1.CheckedChanged += rdoA_Weekly_Type1_CheckedChanged;
			// 
			// pnlA_WeeklyByType_Weeks
			// 
			pnlA_WeeklyByType_Weeks.BackColor = System.Drawing.Color.DimGray;
			pnlA_WeeklyByType_Weeks.Controls.Add(cboA_WeeklyByType_Weeks);
			pnlA_WeeklyByType_Weeks.Controls.Add(lblA_WeeklyByType_Weeks);
			pnlA_WeeklyByType_Weeks.Dock = System.Windows.Forms.DockStyle.Top;
			pnlA_WeeklyByType_Weeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pnlA_WeeklyByType_Weeks.Location = new System.Drawing.Point(0, 0);
			pnlA_WeeklyByType_Weeks.Name = "pnlA_WeeklyByType_Weeks";
			pnlA_WeeklyByType_Weeks.Size = new System.Drawing.Size(225, 28);
			pnlA_WeeklyByType_Weeks.TabIndex = 0;
			// 
			// cboA_WeeklyByType_Weeks
			// 
			cboA_WeeklyByType_Weeks.BackColor = System.Drawing.Color.WhiteSmoke;
			cboA_WeeklyByType_Weeks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboA_WeeklyByType_Weeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboA_WeeklyByType_Weeks.FormattingEnabled = true;
			cboA_WeeklyByType_Weeks.Location = new System.Drawing.Point(68, 2);
			cboA_WeeklyByType_Weeks.MaxDropDownItems = 10;
			cboA_WeeklyByType_Weeks.Name = "cboA_WeeklyByType_Weeks";
			cboA_WeeklyByType_Weeks.Size = new System.Drawing.Size(75, 24);
			cboA_WeeklyByType_Weeks.TabIndex = 1;
			cboA_WeeklyByType_Weeks.SelectedIndexChanged += cboA_WeeklyByType_Weeks_SelectedIndexChanged;
			// 
			// lblA_WeeklyByType_Weeks
			// 
			lblA_WeeklyByType_Weeks.BackColor = System.Drawing.Color.DimGray;
			lblA_WeeklyByType_Weeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblA_WeeklyByType_Weeks.ForeColor = System.Drawing.Color.White;
			lblA_WeeklyByType_Weeks.Location = new System.Drawing.Point(1, 1);
			lblA_WeeklyByType_Weeks.Name = "lblA_WeeklyByType_Weeks";
			lblA_WeeklyByType_Weeks.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblA_WeeklyByType_Weeks.Size = new System.Drawing.Size(74, 24);
			lblA_WeeklyByType_Weeks.TabIndex = 0;
			lblA_WeeklyByType_Weeks.Text = "Weeks";
			lblA_WeeklyByType_Weeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pgA_WeeklyByEvent
			// 
			pgA_WeeklyByEvent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pgA_WeeklyByEvent.Controls.Add(grdA_WeeklyByEvent);
			pgA_WeeklyByEvent.Controls.Add(chtA_WeeklyByEvent);
			pgA_WeeklyByEvent.Controls.Add(pnlA_WeekloyByEvent);
			pgA_WeeklyByEvent.Location = new System.Drawing.Point(144, 4);
			pgA_WeeklyByEvent.Name = "pgA_WeeklyByEvent";
			pgA_WeeklyByEvent.Size = new System.Drawing.Size(1093, 615);
			pgA_WeeklyByEvent.TabIndex = 5;
			pgA_WeeklyByEvent.Text = "Weekly by event";
			pgA_WeeklyByEvent.UseVisualStyleBackColor = true;
			// 
			// grdA_WeeklyByEvent
			// 
			grdA_WeeklyByEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			grdA_WeeklyByEvent.BackColor = System.Drawing.Color.White;
			grdA_WeeklyByEvent.ColumnNameForDisplayText = "";
			grdA_WeeklyByEvent.DataGridID = 0;
			grdA_WeeklyByEvent.DataGridIsLoading = false;
			grdA_WeeklyByEvent.DataGridWasDoubleClicked = false;
			grdA_WeeklyByEvent.Filter1Description = "";
			grdA_WeeklyByEvent.GridDisplayName = "";
			grdA_WeeklyByEvent.InactiveRecordColumnName = "";
			grdA_WeeklyByEvent.InactiveRecordColumnValue = false;
			grdA_WeeklyByEvent.IsGridViewSourceRefreshRequired = false;
			grdA_WeeklyByEvent.LimitValue = 0;
			grdA_WeeklyByEvent.Location = new System.Drawing.Point(226, 321);
			grdA_WeeklyByEvent.MaximumLengthOfNumericSearchText = 20;
			grdA_WeeklyByEvent.Name = "grdA_WeeklyByEvent";
			grdA_WeeklyByEvent.SelectedHouseID = 0;
			grdA_WeeklyByEvent.SelectedListCategory = "";
			grdA_WeeklyByEvent.SelectedListName = "";
			grdA_WeeklyByEvent.SelectedListType = 0;
			grdA_WeeklyByEvent.SelectedPersonID = 0;
			grdA_WeeklyByEvent.SelectedPrintOption = "";
			grdA_WeeklyByEvent.SelectedPrintOptionDisplayText = "";
			grdA_WeeklyByEvent.SelectedSubgroupID = 0;
			grdA_WeeklyByEvent.SelectedSubgroupTempTable = "";
			grdA_WeeklyByEvent.ShowAddButton = false;
			grdA_WeeklyByEvent.ShowAddToFavoritesButton = false;
			grdA_WeeklyByEvent.ShowCloseButton = false;
			grdA_WeeklyByEvent.ShowCommandButtonBar = false;
			grdA_WeeklyByEvent.ShowCopyButton = false;
			grdA_WeeklyByEvent.ShowCustom1Button = false;
			grdA_WeeklyByEvent.ShowCustom2Button = false;
			grdA_WeeklyByEvent.ShowCustom3Button = false;
			grdA_WeeklyByEvent.ShowCustom4Button = false;
			grdA_WeeklyByEvent.ShowDeleteButton = false;
			grdA_WeeklyByEvent.ShowEditButton = false;
			grdA_WeeklyByEvent.ShowLimitPanel = false;
			grdA_WeeklyByEvent.ShowPrintButton = false;
			grdA_WeeklyByEvent.ShowRowCount = false;
			grdA_WeeklyByEvent.ShowSearchBar = false;
			grdA_WeeklyByEvent.ShowSubgroupButton = false;
			grdA_WeeklyByEvent.Size = new System.Drawing.Size(862, 286);
			grdA_WeeklyByEvent.SuspendDataSourceRefresh = false;
			grdA_WeeklyByEvent.TabIndex = 2;
			// 
			// chtA_WeeklyByEvent
			// 
			chtA_WeeklyByEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			chtA_WeeklyByEvent.BorderlineColor = System.Drawing.Color.Silver;
			_3DStyle6.BackColor = System.Drawing.Color.White;
			_3DStyle6.Name = "ChartArea1";
			chtA_WeeklyByEvent.ChartAreas.Add(_3DStyle6);
			Legend6.Name = "Legend1";
			chtA_WeeklyByEvent.Legends.Add(Legend6);
			chtA_WeeklyByEvent.Location = new System.Drawing.Point(226, 0);
			chtA_WeeklyByEvent.Name = "chtA_WeeklyByEvent";
			Series6.ChartArea = "ChartArea1";
			Series6.Legend = "Legend1";
			Series6.Name = "Series1";
			chtA_WeeklyByEvent.Series.Add(Series6);
			chtA_WeeklyByEvent.Size = new System.Drawing.Size(863, 319);
			chtA_WeeklyByEvent.TabIndex = 1;
			chtA_WeeklyByEvent.Text = "chart1";
			// 
			// pnlA_WeekloyByEvent
			// 
			pnlA_WeekloyByEvent.BackColor = System.Drawing.Color.WhiteSmoke;
			pnlA_WeekloyByEvent.Controls.Add(pnlA_WeeklyByEvent_Who);
			pnlA_WeekloyByEvent.Controls.Add(lblA_WeeklyByEventSpacer1);
			pnlA_WeekloyByEvent.Controls.Add(lstA_WeeklyByEvent);
			pnlA_WeekloyByEvent.Controls.Add(pnlA_WeeklyByEvent_Weeks);
			pnlA_WeekloyByEvent.Dock = System.Windows.Forms.DockStyle.Left;
			pnlA_WeekloyByEvent.Location = new System.Drawing.Point(0, 0);
			pnlA_WeekloyByEvent.Name = "pnlA_WeekloyByEvent";
			pnlA_WeekloyByEvent.Size = new System.Drawing.Size(225, 613);
			pnlA_WeekloyByEvent.TabIndex = 0;
			// 
			// pnlA_WeeklyByEvent_Who
			// 
			pnlA_WeeklyByEvent_Who.Controls.Add(rdoA_WeeklyByEvent_Visitors);
			pnlA_WeeklyByEvent_Who.Controls.Add(rdoA_WeeklyByEvent_NonVisitors);
			pnlA_WeeklyByEvent_Who.Controls.Add(rdoA_WeeklyByEvent_Everyone);
			pnlA_WeeklyByEvent_Who.Controls.Add(lblA_WeeklyByEvent_Who);
			pnlA_WeeklyByEvent_Who.Dock = System.Windows.Forms.DockStyle.Top;
			pnlA_WeeklyByEvent_Who.Location = new System.Drawing.Point(0, 288);
			pnlA_WeeklyByEvent_Who.Name = "pnlA_WeeklyByEvent_Who";
			pnlA_WeeklyByEvent_Who.Size = new System.Drawing.Size(225, 141);
			pnlA_WeeklyByEvent_Who.TabIndex = 3;
			// 
			// rdoA_WeeklyByEvent_Visitors
			// 
			rdoA_WeeklyByEvent_Visitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_WeeklyByEvent_Visitors.Location = new System.Drawing.Point(0, 90);
			rdoA_WeeklyByEvent_Visitors.Name = "rdoA_WeeklyByEvent_Visitors";
			rdoA_WeeklyByEvent_Visitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_WeeklyByEvent_Visitors.Size = new System.Drawing.Size(225, 26);
			rdoA_WeeklyByEvent_Visitors.TabIndex = 3;
			rdoA_WeeklyByEvent_Visitors.Text = "Visitors";
			rdoA_WeeklyByEvent_Visitors.UseVisualStyleBackColor = true;
			rdoA_WeeklyByEvent_Visitors.CheckedChanged += rdoA_WeeklyByEvent_Visitors_CheckedChanged;
			// 
			// rdoA_WeeklyByEvent_NonVisitors
			// 
			rdoA_WeeklyByEvent_NonVisitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_WeeklyByEvent_NonVisitors.Location = new System.Drawing.Point(0, 64);
			rdoA_WeeklyByEvent_NonVisitors.Name = "rdoA_WeeklyByEvent_NonVisitors";
			rdoA_WeeklyByEvent_NonVisitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_WeeklyByEvent_NonVisitors.Size = new System.Drawing.Size(225, 26);
			rdoA_WeeklyByEvent_NonVisitors.TabIndex = 2;
			rdoA_WeeklyByEvent_NonVisitors.Text = "Non-visitors";
			rdoA_WeeklyByEvent_NonVisitors.UseVisualStyleBackColor = true;
			rdoA_WeeklyByEvent_NonVisitors.CheckedChanged += rdoA_WeeklyByEvent_NonVisitors_CheckedChanged;
			// 
			// rdoA_WeeklyByEvent_Everyone
			// 
			rdoA_WeeklyByEvent_Everyone.Checked = true;
			rdoA_WeeklyByEvent_Everyone.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_WeeklyByEvent_Everyone.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_WeeklyByEvent_Everyone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_WeeklyByEvent_Everyone.Location = new System.Drawing.Point(0, 28);
			rdoA_WeeklyByEvent_Everyone.Name = "rdoA_WeeklyByEvent_Everyone";
			rdoA_WeeklyByEvent_Everyone.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoA_WeeklyByEvent_Everyone.Size = new System.Drawing.Size(225, 36);
			rdoA_WeeklyByEvent_Everyone.TabIndex = 1;
			rdoA_WeeklyByEvent_Everyone.TabStop = true;
			rdoA_WeeklyByEvent_Everyone.Text = "Everyone";
			rdoA_WeeklyByEvent_Everyone.UseVisualStyleBackColor = true;
			rdoA_WeeklyByEvent_Everyone.CheckedChanged += rdoA_WeeklyByEvent_Everyone_CheckedChanged;
			// 
			// lblA_WeeklyByEvent_Who
			// 
			lblA_WeeklyByEvent_Who.BackColor = System.Drawing.Color.DimGray;
			lblA_WeeklyByEvent_Who.Dock = System.Windows.Forms.DockStyle.Top;
			lblA_WeeklyByEvent_Who.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblA_WeeklyByEvent_Who.ForeColor = System.Drawing.Color.White;
			lblA_WeeklyByEvent_Who.Location = new System.Drawing.Point(0, 0);
			lblA_WeeklyByEvent_Who.Name = "lblA_WeeklyByEvent_Who";
			lblA_WeeklyByEvent_Who.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblA_WeeklyByEvent_Who.Size = new System.Drawing.Size(225, 28);
			lblA_WeeklyByEvent_Who.TabIndex = 0;
			lblA_WeeklyByEvent_Who.Text = "Who";
			lblA_WeeklyByEvent_Who.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblA_WeeklyByEventSpacer1
			// 
			lblA_WeeklyByEventSpacer1.Dock = System.Windows.Forms.DockStyle.Top;
			lblA_WeeklyByEventSpacer1.Location = new System.Drawing.Point(0, 272);
			lblA_WeeklyByEventSpacer1.Name = "lblA_WeeklyByEventSpacer1";
			lblA_WeeklyByEventSpacer1.Size = new System.Drawing.Size(225, 16);
			lblA_WeeklyByEventSpacer1.TabIndex = 2;
			// 
			// lstA_WeeklyByEvent
			// 
			lstA_WeeklyByEvent.Dock = System.Windows.Forms.DockStyle.Top;
			lstA_WeeklyByEvent.FormattingEnabled = true;
			lstA_WeeklyByEvent.ItemHeight = 16;
			lstA_WeeklyByEvent.Location = new System.Drawing.Point(0, 28);
			lstA_WeeklyByEvent.Name = "lstA_WeeklyByEvent";
			lstA_WeeklyByEvent.Size = new System.Drawing.Size(225, 244);
			lstA_WeeklyByEvent.TabIndex = 1;
			lstA_WeeklyByEvent.SelectedIndexChanged += lstA_WeeklyByEvent_SelectedIndexChanged;
			// 
			// pnlA_WeeklyByEvent_Weeks
			// 
			pnlA_WeeklyByEvent_Weeks.BackColor = System.Drawing.Color.DimGray;
			pnlA_WeeklyByEvent_Weeks.Controls.Add(cboA_WeeklyByEvent_Weeks);
			pnlA_WeeklyByEvent_Weeks.Controls.Add(lblA_WeeklyByEvent_Weeks);
			pnlA_WeeklyByEvent_Weeks.Dock = System.Windows.Forms.DockStyle.Top;
			pnlA_WeeklyByEvent_Weeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pnlA_WeeklyByEvent_Weeks.Location = new System.Drawing.Point(0, 0);
			pnlA_WeeklyByEvent_Weeks.Name = "pnlA_WeeklyByEvent_Weeks";
			pnlA_WeeklyByEvent_Weeks.Size = new System.Drawing.Size(225, 28);
			pnlA_WeeklyByEvent_Weeks.TabIndex = 0;
			// 
			// cboA_WeeklyByEvent_Weeks
			// 
			cboA_WeeklyByEvent_Weeks.BackColor = System.Drawing.Color.WhiteSmoke;
			cboA_WeeklyByEvent_Weeks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboA_WeeklyByEvent_Weeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboA_WeeklyByEvent_Weeks.FormattingEnabled = true;
			cboA_WeeklyByEvent_Weeks.Location = new System.Drawing.Point(68, 2);
			cboA_WeeklyByEvent_Weeks.MaxDropDownItems = 10;
			cboA_WeeklyByEvent_Weeks.Name = "cboA_WeeklyByEvent_Weeks";
			cboA_WeeklyByEvent_Weeks.Size = new System.Drawing.Size(75, 24);
			cboA_WeeklyByEvent_Weeks.TabIndex = 1;
			cboA_WeeklyByEvent_Weeks.SelectedIndexChanged += cboA_WeeklyByEvent_Weeks_SelectedIndexChanged;
			// 
			// lblA_WeeklyByEvent_Weeks
			// 
			lblA_WeeklyByEvent_Weeks.BackColor = System.Drawing.Color.DimGray;
			lblA_WeeklyByEvent_Weeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblA_WeeklyByEvent_Weeks.ForeColor = System.Drawing.Color.White;
			lblA_WeeklyByEvent_Weeks.Location = new System.Drawing.Point(1, 1);
			lblA_WeeklyByEvent_Weeks.Name = "lblA_WeeklyByEvent_Weeks";
			lblA_WeeklyByEvent_Weeks.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblA_WeeklyByEvent_Weeks.Size = new System.Drawing.Size(94, 24);
			lblA_WeeklyByEvent_Weeks.TabIndex = 0;
			lblA_WeeklyByEvent_Weeks.Text = "Weeks";
			lblA_WeeklyByEvent_Weeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pgA_MonthlyByType
			// 
			pgA_MonthlyByType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pgA_MonthlyByType.Controls.Add(grdA_MonthlyByType);
			pgA_MonthlyByType.Controls.Add(chtA_MonthlyByType);
			pgA_MonthlyByType.Controls.Add(pnlA_MonthlyByType);
			pgA_MonthlyByType.Location = new System.Drawing.Point(144, 4);
			pgA_MonthlyByType.Name = "pgA_MonthlyByType";
			pgA_MonthlyByType.Size = new System.Drawing.Size(1093, 615);
			pgA_MonthlyByType.TabIndex = 4;
			pgA_MonthlyByType.Text = "Monthly by type";
			pgA_MonthlyByType.UseVisualStyleBackColor = true;
			// 
			// grdA_MonthlyByType
			// 
			grdA_MonthlyByType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			grdA_MonthlyByType.BackColor = System.Drawing.Color.White;
			grdA_MonthlyByType.ColumnNameForDisplayText = "";
			grdA_MonthlyByType.DataGridID = 0;
			grdA_MonthlyByType.DataGridIsLoading = false;
			grdA_MonthlyByType.DataGridWasDoubleClicked = false;
			grdA_MonthlyByType.Filter1Description = "";
			grdA_MonthlyByType.GridDisplayName = "";
			grdA_MonthlyByType.InactiveRecordColumnName = "";
			grdA_MonthlyByType.InactiveRecordColumnValue = false;
			grdA_MonthlyByType.IsGridViewSourceRefreshRequired = false;
			grdA_MonthlyByType.LimitValue = 0;
			grdA_MonthlyByType.Location = new System.Drawing.Point(226, 321);
			grdA_MonthlyByType.MaximumLengthOfNumericSearchText = 20;
			grdA_MonthlyByType.Name = "grdA_MonthlyByType";
			grdA_MonthlyByType.SelectedHouseID = 0;
			grdA_MonthlyByType.SelectedListCategory = "";
			grdA_MonthlyByType.SelectedListName = "";
			grdA_MonthlyByType.SelectedListType = 0;
			grdA_MonthlyByType.SelectedPersonID = 0;
			grdA_MonthlyByType.SelectedPrintOption = "";
			grdA_MonthlyByType.SelectedPrintOptionDisplayText = "";
			grdA_MonthlyByType.SelectedSubgroupID = 0;
			grdA_MonthlyByType.SelectedSubgroupTempTable = "";
			grdA_MonthlyByType.ShowAddButton = false;
			grdA_MonthlyByType.ShowAddToFavoritesButton = false;
			grdA_MonthlyByType.ShowCloseButton = false;
			grdA_MonthlyByType.ShowCommandButtonBar = false;
			grdA_MonthlyByType.ShowCopyButton = false;
			grdA_MonthlyByType.ShowCustom1Button = false;
			grdA_MonthlyByType.ShowCustom2Button = false;
			grdA_MonthlyByType.ShowCustom3Button = false;
			grdA_MonthlyByType.ShowCustom4Button = false;
			grdA_MonthlyByType.ShowDeleteButton = false;
			grdA_MonthlyByType.ShowEditButton = false;
			grdA_MonthlyByType.ShowLimitPanel = false;
			grdA_MonthlyByType.ShowPrintButton = false;
			grdA_MonthlyByType.ShowRowCount = false;
			grdA_MonthlyByType.ShowSearchBar = false;
			grdA_MonthlyByType.ShowSubgroupButton = false;
			grdA_MonthlyByType.Size = new System.Drawing.Size(862, 289);
			grdA_MonthlyByType.SuspendDataSourceRefresh = false;
			grdA_MonthlyByType.TabIndex = 2;
			// 
			// chtA_MonthlyByType
			// 
			chtA_MonthlyByType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			chtA_MonthlyByType.BorderlineColor = System.Drawing.Color.Silver;
			_3DStyle7.BackColor = System.Drawing.Color.White;
			_3DStyle7.Name = "ChartArea1";
			chtA_MonthlyByType.ChartAreas.Add(_3DStyle7);
			Legend7.Name = "Legend1";
			chtA_MonthlyByType.Legends.Add(Legend7);
			chtA_MonthlyByType.Location = new System.Drawing.Point(225, 0);
			chtA_MonthlyByType.Name = "chtA_MonthlyByType";
			Series7.ChartArea = "ChartArea1";
			Series7.Legend = "Legend1";
			Series7.Name = "Series1";
			chtA_MonthlyByType.Series.Add(Series7);
			chtA_MonthlyByType.Size = new System.Drawing.Size(863, 319);
			chtA_MonthlyByType.TabIndex = 1;
			chtA_MonthlyByType.Text = "chart1";
			// 
			// pnlA_MonthlyByType
			// 
			pnlA_MonthlyByType.BackColor = System.Drawing.Color.WhiteSmoke;
			pnlA_MonthlyByType.Controls.Add(pnlA_MonthlyByType_Who);
			pnlA_MonthlyByType.Controls.Add(lblA_MonthlySpacer1);
			pnlA_MonthlyByType.Controls.Add(rdoA_Monthly_Type5);
			pnlA_MonthlyByType.Controls.Add(rdoA_Monthly_Type4);
			pnlA_MonthlyByType.Controls.Add(rdoA_Monthly_Type3);
			pnlA_MonthlyByType.Controls.Add(rdoA_Monthly_Type2);
			pnlA_MonthlyByType.Controls.Add(rdoA_Monthly_Type1);
			pnlA_MonthlyByType.Controls.Add(pnlA_MonthlyByType_Years);
			pnlA_MonthlyByType.Dock = System.Windows.Forms.DockStyle.Left;
			pnlA_MonthlyByType.Location = new System.Drawing.Point(0, 0);
			pnlA_MonthlyByType.Name = "pnlA_MonthlyByType";
			pnlA_MonthlyByType.Size = new System.Drawing.Size(225, 613);
			pnlA_MonthlyByType.TabIndex = 0;
			// 
			// pnlA_MonthlyByType_Who
			// 
			pnlA_MonthlyByType_Who.Controls.Add(rdoA_MonthlyByType_Visitors);
			pnlA_MonthlyByType_Who.Controls.Add(rdoA_MonthlyByType_NonVisitors);
			pnlA_MonthlyByType_Who.Controls.Add(rdoA_MonthlyByType_Everyone);
			pnlA_MonthlyByType_Who.Controls.Add(lblA_MonthlyByTypeWho);
			pnlA_MonthlyByType_Who.Dock = System.Windows.Forms.DockStyle.Top;
			pnlA_MonthlyByType_Who.Location = new System.Drawing.Point(0, 184);
			pnlA_MonthlyByType_Who.Name = "pnlA_MonthlyByType_Who";
			pnlA_MonthlyByType_Who.Size = new System.Drawing.Size(225, 227);
			pnlA_MonthlyByType_Who.TabIndex = 7;
			// 
			// rdoA_MonthlyByType_Visitors
			// 
			rdoA_MonthlyByType_Visitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_MonthlyByType_Visitors.Location = new System.Drawing.Point(0, 90);
			rdoA_MonthlyByType_Visitors.Name = "rdoA_MonthlyByType_Visitors";
			rdoA_MonthlyByType_Visitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_MonthlyByType_Visitors.Size = new System.Drawing.Size(225, 26);
			rdoA_MonthlyByType_Visitors.TabIndex = 3;
			rdoA_MonthlyByType_Visitors.Text = "Visitors";
			rdoA_MonthlyByType_Visitors.UseVisualStyleBackColor = true;
			rdoA_MonthlyByType_Visitors.CheckedChanged += rdoA_Monthly_Visitors_CheckedChanged;
			// 
			// rdoA_MonthlyByType_NonVisitors
			// 
			rdoA_MonthlyByType_NonVisitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_MonthlyByType_NonVisitors.Location = new System.Drawing.Point(0, 64);
			rdoA_MonthlyByType_NonVisitors.Name = "rdoA_MonthlyByType_NonVisitors";
			rdoA_MonthlyByType_NonVisitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_MonthlyByType_NonVisitors.Size = new System.Drawing.Size(225, 26);
			rdoA_MonthlyByType_NonVisitors.TabIndex = 2;
			rdoA_MonthlyByType_NonVisitors.Text = "Non-visitors";
			rdoA_MonthlyByType_NonVisitors.UseVisualStyleBackColor = true;
			rdoA_MonthlyByType_NonVisitors.CheckedChanged += rdoA_Monthly_NonVisitors_CheckedChanged;
			// 
			// rdoA_MonthlyByType_Everyone
			// 
			rdoA_MonthlyByType_Everyone.Checked = true;
			rdoA_MonthlyByType_Everyone.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_MonthlyByType_Everyone.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_MonthlyByType_Everyone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_MonthlyByType_Everyone.Location = new System.Drawing.Point(0, 28);
			rdoA_MonthlyByType_Everyone.Name = "rdoA_MonthlyByType_Everyone";
			rdoA_MonthlyByType_Everyone.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoA_MonthlyByType_Everyone.Size = new System.Drawing.Size(225, 36);
			rdoA_MonthlyByType_Everyone.TabIndex = 1;
			rdoA_MonthlyByType_Everyone.TabStop = true;
			rdoA_MonthlyByType_Everyone.Text = "Everyone";
			rdoA_MonthlyByType_Everyone.UseVisualStyleBackColor = true;
			rdoA_MonthlyByType_Everyone.CheckedChanged += rdoA_Monthly_Everyone_CheckedChanged;
			// 
			// lblA_MonthlyByTypeWho
			// 
			lblA_MonthlyByTypeWho.BackColor = System.Drawing.Color.DimGray;
			lblA_MonthlyByTypeWho.Dock = System.Windows.Forms.DockStyle.Top;
			lblA_MonthlyByTypeWho.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblA_MonthlyByTypeWho.ForeColor = System.Drawing.Color.White;
			lblA_MonthlyByTypeWho.Location = new System.Drawing.Point(0, 0);
			lblA_MonthlyByTypeWho.Name = "lblA_MonthlyByTypeWho";
			lblA_MonthlyByTypeWho.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblA_MonthlyByTypeWho.Size = new System.Drawing.Size(225, 28);
			lblA_MonthlyByTypeWho.TabIndex = 0;
			lblA_MonthlyByTypeWho.Text = "Who";
			lblA_MonthlyByTypeWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblA_MonthlySpacer1
			// 
			lblA_MonthlySpacer1.Dock = System.Windows.Forms.DockStyle.Top;
			lblA_MonthlySpacer1.Location = new System.Drawing.Point(0, 168);
			lblA_MonthlySpacer1.Name = "lblA_MonthlySpacer1";
			lblA_MonthlySpacer1.Size = new System.Drawing.Size(225, 16);
			lblA_MonthlySpacer1.TabIndex = 6;
			// 
			// rdoA_Monthly_Type5
			// 
			rdoA_Monthly_Type5.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Monthly_Type5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_Monthly_Type5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_Monthly_Type5.Location = new System.Drawing.Point(0, 142);
			rdoA_Monthly_Type5.Name = "rdoA_Monthly_Type5";
			rdoA_Monthly_Type5.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_Monthly_Type5.Size = new System.Drawing.Size(225, 26);
			rdoA_Monthly_Type5.TabIndex = 5;
			rdoA_Monthly_Type5.Text = "<type 5>";
			rdoA_Monthly_Type5.UseVisualStyleBackColor = true;
			rdoA_Monthly_Type5.CheckedChanged += rdoA_Monthly_Type5_CheckedChanged;
			// 
			// rdoA_Monthly_Type4
			// 
			rdoA_Monthly_Type4.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Monthly_Type4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_Monthly_Type4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_Monthly_Type4.Location = new System.Drawing.Point(0, 116);
			rdoA_Monthly_Type4.Name = "rdoA_Monthly_Type4";
			rdoA_Monthly_Type4.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_Monthly_Type4.Size = new System.Drawing.Size(225, 26);
			rdoA_Monthly_Type4.TabIndex = 4;
			rdoA_Monthly_Type4.Text = "<type 4>";
			rdoA_Monthly_Type4.UseVisualStyleBackColor = true;
			rdoA_Monthly_Type4.CheckedChanged += rdoA_Monthly_Type4_CheckedChanged;
			// 
			// rdoA_Monthly_Type3
			// 
			rdoA_Monthly_Type3.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Monthly_Type3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_Monthly_Type3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_Monthly_Type3.Location = new System.Drawing.Point(0, 90);
			rdoA_Monthly_Type3.Name = "rdoA_Monthly_Type3";
			rdoA_Monthly_Type3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_Monthly_Type3.Size = new System.Drawing.Size(225, 26);
			rdoA_Monthly_Type3.TabIndex = 3;
			rdoA_Monthly_Type3.Text = "<type 3>";
			rdoA_Monthly_Type3.UseVisualStyleBackColor = true;
			rdoA_Monthly_Type3.CheckedChanged += rdoA_Monthly_Type3_CheckedChanged;
			// 
			// rdoA_Monthly_Type2
			// 
			rdoA_Monthly_Type2.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Monthly_Type2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_Monthly_Type2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_Monthly_Type2.Location = new System.Drawing.Point(0, 64);
			rdoA_Monthly_Type2.Name = "rdoA_Monthly_Type2";
			rdoA_Monthly_Type2.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_Monthly_Type2.Size = new System.Drawing.Size(225, 26);
			rdoA_Monthly_Type2.TabIndex = 2;
			rdoA_Monthly_Type2.Text = "<type 2>";
			rdoA_Monthly_Type2.UseVisualStyleBackColor = true;
			rdoA_Monthly_Type2.CheckedChanged += rdoA_Monthly_Type2_CheckedChanged;
			// 
			// rdoA_Monthly_Type1
			// 
			rdoA_Monthly_Type1.Checked = true;
			rdoA_Monthly_Type1.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_Monthly_Type1.Location = new System.Drawing.Point(0, 28);
			rdoA_Monthly_Type1.Name = "rdoA_Monthly_Type1";
			rdoA_Monthly_Type1.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoA_Monthly_Type1.Size = new System.Drawing.Size(225, 36);
			rdoA_Monthly_Type1.TabIndex = 1;
			rdoA_Monthly_Type1.TabStop = true;
			rdoA_Monthly_Type1.Text = "<type 1>";
			rdoA_Monthly_Type1.UseVisualStyleBackColor = true;
			rdoA_Monthly_Type1.CheckedChanged += rdoA_Monthly_Type1_CheckedChanged;
			// 
			// pnlA_MonthlyByType_Years
			// 
			pnlA_MonthlyByType_Years.BackColor = System.Drawing.Color.DimGray;
			pnlA_MonthlyByType_Years.Controls.Add(cboA_MonthlyByType_Years);
			pnlA_MonthlyByType_Years.Controls.Add(lblA_MonthlyByType_Years);
			pnlA_MonthlyByType_Years.Dock = System.Windows.Forms.DockStyle.Top;
			pnlA_MonthlyByType_Years.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pnlA_MonthlyByType_Years.Location = new System.Drawing.Point(0, 0);
			pnlA_MonthlyByType_Years.Name = "pnlA_MonthlyByType_Years";
			pnlA_MonthlyByType_Years.Size = new System.Drawing.Size(225, 28);
			pnlA_MonthlyByType_Years.TabIndex = 0;
			// 
			// cboA_MonthlyByType_Years
			// 
			cboA_MonthlyByType_Years.BackColor = System.Drawing.Color.WhiteSmoke;
			cboA_MonthlyByType_Years.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboA_MonthlyByType_Years.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboA_MonthlyByType_Years.FormattingEnabled = true;
			cboA_MonthlyByType_Years.Location = new System.Drawing.Point(68, 2);
			cboA_MonthlyByType_Years.MaxDropDownItems = 10;
			cboA_MonthlyByType_Years.Name = "cboA_MonthlyByType_Years";
			cboA_MonthlyByType_Years.Size = new System.Drawing.Size(75, 24);
			cboA_MonthlyByType_Years.TabIndex = 1;
			cboA_MonthlyByType_Years.SelectedIndexChanged += cboA_Monthly_Years_SelectedIndexChanged;
			// 
			// lblA_MonthlyByType_Years
			// 
			lblA_MonthlyByType_Years.BackColor = System.Drawing.Color.DimGray;
			lblA_MonthlyByType_Years.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblA_MonthlyByType_Years.ForeColor = System.Drawing.Color.White;
			lblA_MonthlyByType_Years.Location = new System.Drawing.Point(1, 1);
			lblA_MonthlyByType_Years.Name = "lblA_MonthlyByType_Years";
			lblA_MonthlyByType_Years.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblA_MonthlyByType_Years.Size = new System.Drawing.Size(94, 24);
			lblA_MonthlyByType_Years.TabIndex = 0;
			lblA_MonthlyByType_Years.Text = "Years";
			lblA_MonthlyByType_Years.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pgA_MonthlyByEvent
			// 
			pgA_MonthlyByEvent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pgA_MonthlyByEvent.Controls.Add(grdA_MonthlyByEvent);
			pgA_MonthlyByEvent.Controls.Add(chtA_MonthlyByEvent);
			pgA_MonthlyByEvent.Controls.Add(pnlA_MonthlyByEvent);
			pgA_MonthlyByEvent.Location = new System.Drawing.Point(144, 4);
			pgA_MonthlyByEvent.Name = "pgA_MonthlyByEvent";
			pgA_MonthlyByEvent.Size = new System.Drawing.Size(1093, 615);
			pgA_MonthlyByEvent.TabIndex = 0;
			pgA_MonthlyByEvent.Text = "Monthly by event";
			pgA_MonthlyByEvent.UseVisualStyleBackColor = true;
			// 
			// grdA_MonthlyByEvent
			// 
			grdA_MonthlyByEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			grdA_MonthlyByEvent.BackColor = System.Drawing.Color.White;
			grdA_MonthlyByEvent.ColumnNameForDisplayText = "";
			grdA_MonthlyByEvent.DataGridID = 0;
			grdA_MonthlyByEvent.DataGridIsLoading = false;
			grdA_MonthlyByEvent.DataGridWasDoubleClicked = false;
			grdA_MonthlyByEvent.Filter1Description = "";
			grdA_MonthlyByEvent.GridDisplayName = "";
			grdA_MonthlyByEvent.InactiveRecordColumnName = "";
			grdA_MonthlyByEvent.InactiveRecordColumnValue = false;
			grdA_MonthlyByEvent.IsGridViewSourceRefreshRequired = false;
			grdA_MonthlyByEvent.LimitValue = 0;
			grdA_MonthlyByEvent.Location = new System.Drawing.Point(226, 321);
			grdA_MonthlyByEvent.MaximumLengthOfNumericSearchText = 20;
			grdA_MonthlyByEvent.Name = "grdA_MonthlyByEvent";
			grdA_MonthlyByEvent.SelectedHouseID = 0;
			grdA_MonthlyByEvent.SelectedListCategory = "";
			grdA_MonthlyByEvent.SelectedListName = "";
			grdA_MonthlyByEvent.SelectedListType = 0;
			grdA_MonthlyByEvent.SelectedPersonID = 0;
			grdA_MonthlyByEvent.SelectedPrintOption = "";
			grdA_MonthlyByEvent.SelectedPrintOptionDisplayText = "";
			grdA_MonthlyByEvent.SelectedSubgroupID = 0;
			grdA_MonthlyByEvent.SelectedSubgroupTempTable = "";
			grdA_MonthlyByEvent.ShowAddButton = false;
			grdA_MonthlyByEvent.ShowAddToFavoritesButton = false;
			grdA_MonthlyByEvent.ShowCloseButton = false;
			grdA_MonthlyByEvent.ShowCommandButtonBar = false;
			grdA_MonthlyByEvent.ShowCopyButton = false;
			grdA_MonthlyByEvent.ShowCustom1Button = false;
			grdA_MonthlyByEvent.ShowCustom2Button = false;
			grdA_MonthlyByEvent.ShowCustom3Button = false;
			grdA_MonthlyByEvent.ShowCustom4Button = false;
			grdA_MonthlyByEvent.ShowDeleteButton = false;
			grdA_MonthlyByEvent.ShowEditButton = false;
			grdA_MonthlyByEvent.ShowLimitPanel = false;
			grdA_MonthlyByEvent.ShowPrintButton = false;
			grdA_MonthlyByEvent.ShowRowCount = false;
			grdA_MonthlyByEvent.ShowSearchBar = false;
			grdA_MonthlyByEvent.ShowSubgroupButton = false;
			grdA_MonthlyByEvent.Size = new System.Drawing.Size(862, 289);
			grdA_MonthlyByEvent.SuspendDataSourceRefresh = false;
			grdA_MonthlyByEvent.TabIndex = 2;
			// 
			// chtA_MonthlyByEvent
			// 
			chtA_MonthlyByEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			chtA_MonthlyByEvent.BorderlineColor = System.Drawing.Color.Silver;
			_3DStyle8.BackColor = System.Drawing.Color.White;
			_3DStyle8.Name = "ChartArea1";
			chtA_MonthlyByEvent.ChartAreas.Add(_3DStyle8);
			Legend8.Name = "Legend1";
			chtA_MonthlyByEvent.Legends.Add(Legend8);
			chtA_MonthlyByEvent.Location = new System.Drawing.Point(226, 0);
			chtA_MonthlyByEvent.Name = "chtA_MonthlyByEvent";
			Series8.ChartArea = "ChartArea1";
			Series8.Legend = "Legend1";
			Series8.Name = "Series1";
			chtA_MonthlyByEvent.Series.Add(Series8);
			chtA_MonthlyByEvent.Size = new System.Drawing.Size(863, 319);
			chtA_MonthlyByEvent.TabIndex = 1;
			chtA_MonthlyByEvent.Text = "chart1";
			// 
			// pnlA_MonthlyByEvent
			// 
			pnlA_MonthlyByEvent.BackColor = System.Drawing.Color.WhiteSmoke;
			pnlA_MonthlyByEvent.Controls.Add(pnlA_MonthlyByEvent_Who);
			pnlA_MonthlyByEvent.Controls.Add(lblA_MonthlyByEvent_Spacer1);
			pnlA_MonthlyByEvent.Controls.Add(lstA_MonthlyByEvent);
			pnlA_MonthlyByEvent.Controls.Add(pnlA_ByEvent_Years);
			pnlA_MonthlyByEvent.Dock = System.Windows.Forms.DockStyle.Left;
			pnlA_MonthlyByEvent.Location = new System.Drawing.Point(0, 0);
			pnlA_MonthlyByEvent.Name = "pnlA_MonthlyByEvent";
			pnlA_MonthlyByEvent.Size = new System.Drawing.Size(225, 613);
			pnlA_MonthlyByEvent.TabIndex = 0;
			// 
			// pnlA_MonthlyByEvent_Who
			// 
			pnlA_MonthlyByEvent_Who.Controls.Add(rdoA_MonthlyByEvent_Visitors);
			pnlA_MonthlyByEvent_Who.Controls.Add(rdoA_MonthlyByEvent_NonVisitors);
			pnlA_MonthlyByEvent_Who.Controls.Add(rdoA_MonthlyByEvent_Everyone);
			pnlA_MonthlyByEvent_Who.Controls.Add(lblA_MonthlyByEvent_Who);
			pnlA_MonthlyByEvent_Who.Dock = System.Windows.Forms.DockStyle.Top;
			pnlA_MonthlyByEvent_Who.Location = new System.Drawing.Point(0, 288);
			pnlA_MonthlyByEvent_Who.Name = "pnlA_MonthlyByEvent_Who";
			pnlA_MonthlyByEvent_Who.Size = new System.Drawing.Size(225, 141);
			pnlA_MonthlyByEvent_Who.TabIndex = 3;
			// 
			// rdoA_MonthlyByEvent_Visitors
			// 
			rdoA_MonthlyByEvent_Visitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_MonthlyByEvent_Visitors.Location = new System.Drawing.Point(0, 90);
			rdoA_MonthlyByEvent_Visitors.Name = "rdoA_MonthlyByEvent_Visitors";
			rdoA_MonthlyByEvent_Visitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_MonthlyByEvent_Visitors.Size = new System.Drawing.Size(225, 26);
			rdoA_MonthlyByEvent_Visitors.TabIndex = 3;
			rdoA_MonthlyByEvent_Visitors.Text = "Visitors";
			rdoA_MonthlyByEvent_Visitors.UseVisualStyleBackColor = true;
			rdoA_MonthlyByEvent_Visitors.CheckedChanged += rdoA_MonthlyByEvent_Visitors_CheckedChanged;
			// 
			// rdoA_MonthlyByEvent_NonVisitors
			// 
			rdoA_MonthlyByEvent_NonVisitors.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_MonthlyByEvent_NonVisitors.Location = new System.Drawing.Point(0, 64);
			rdoA_MonthlyByEvent_NonVisitors.Name = "rdoA_MonthlyByEvent_NonVisitors";
			rdoA_MonthlyByEvent_NonVisitors.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			rdoA_MonthlyByEvent_NonVisitors.Size = new System.Drawing.Size(225, 26);
			rdoA_MonthlyByEvent_NonVisitors.TabIndex = 2;
			rdoA_MonthlyByEvent_NonVisitors.Text = "Non-visitors";
			rdoA_MonthlyByEvent_NonVisitors.UseVisualStyleBackColor = true;
			rdoA_MonthlyByEvent_NonVisitors.CheckedChanged += rdoA_MonthlyByEvent_NonVisitors_CheckedChanged;
			// 
			// rdoA_MonthlyByEvent_Everyone
			// 
			rdoA_MonthlyByEvent_Everyone.Checked = true;
			rdoA_MonthlyByEvent_Everyone.Dock = System.Windows.Forms.DockStyle.Top;
			rdoA_MonthlyByEvent_Everyone.FlatAppearance.CheckedBackColor = System.Drawing.Color.Honeydew;
			rdoA_MonthlyByEvent_Everyone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			rdoA_MonthlyByEvent_Everyone.Location = new System.Drawing.Point(0, 28);
			rdoA_MonthlyByEvent_Everyone.Name = "rdoA_MonthlyByEvent_Everyone";
			rdoA_MonthlyByEvent_Everyone.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			rdoA_MonthlyByEvent_Everyone.Size = new System.Drawing.Size(225, 36);
			rdoA_MonthlyByEvent_Everyone.TabIndex = 1;
			rdoA_MonthlyByEvent_Everyone.TabStop = true;
			rdoA_MonthlyByEvent_Everyone.Text = "Everyone";
			rdoA_MonthlyByEvent_Everyone.UseVisualStyleBackColor = true;
			rdoA_MonthlyByEvent_Everyone.CheckedChanged += rdoA_MonthlyByEvent_Everyone_CheckedChanged;
			// 
			// lblA_MonthlyByEvent_Who
			// 
			lblA_MonthlyByEvent_Who.BackColor = System.Drawing.Color.DimGray;
			lblA_MonthlyByEvent_Who.Dock = System.Windows.Forms.DockStyle.Top;
			lblA_MonthlyByEvent_Who.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblA_MonthlyByEvent_Who.ForeColor = System.Drawing.Color.White;
			lblA_MonthlyByEvent_Who.Location = new System.Drawing.Point(0, 0);
			lblA_MonthlyByEvent_Who.Name = "lblA_MonthlyByEvent_Who";
			lblA_MonthlyByEvent_Who.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblA_MonthlyByEvent_Who.Size = new System.Drawing.Size(225, 28);
			lblA_MonthlyByEvent_Who.TabIndex = 0;
			lblA_MonthlyByEvent_Who.Text = "Who";
			lblA_MonthlyByEvent_Who.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblA_MonthlyByEvent_Spacer1
			// 
			lblA_MonthlyByEvent_Spacer1.Dock = System.Windows.Forms.DockStyle.Top;
			lblA_MonthlyByEvent_Spacer1.Location = new System.Drawing.Point(0, 272);
			lblA_MonthlyByEvent_Spacer1.Name = "lblA_MonthlyByEvent_Spacer1";
			lblA_MonthlyByEvent_Spacer1.Size = new System.Drawing.Size(225, 16);
			lblA_MonthlyByEvent_Spacer1.TabIndex = 2;
			// 
			// lstA_MonthlyByEvent
			// 
			lstA_MonthlyByEvent.Dock = System.Windows.Forms.DockStyle.Top;
			lstA_MonthlyByEvent.FormattingEnabled = true;
			lstA_MonthlyByEvent.ItemHeight = 16;
			lstA_MonthlyByEvent.Location = new System.Drawing.Point(0, 28);
			lstA_MonthlyByEvent.Name = "lstA_MonthlyByEvent";
			lstA_MonthlyByEvent.Size = new System.Drawing.Size(225, 244);
			lstA_MonthlyByEvent.TabIndex = 1;
			lstA_MonthlyByEvent.SelectedIndexChanged += lstA_MonthlyByEvent_SelectedIndexChanged;
			// 
			// pnlA_ByEvent_Years
			// 
			pnlA_ByEvent_Years.BackColor = System.Drawing.Color.DimGray;
			pnlA_ByEvent_Years.Controls.Add(cboA_MonthlyByEvent_Years);
			pnlA_ByEvent_Years.Controls.Add(lstA_MonthlyByEventYears);
			pnlA_ByEvent_Years.Dock = System.Windows.Forms.DockStyle.Top;
			pnlA_ByEvent_Years.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pnlA_ByEvent_Years.Location = new System.Drawing.Point(0, 0);
			pnlA_ByEvent_Years.Name = "pnlA_ByEvent_Years";
			pnlA_ByEvent_Years.Size = new System.Drawing.Size(225, 28);
			pnlA_ByEvent_Years.TabIndex = 0;
			// 
			// cboA_MonthlyByEvent_Years
			// 
			cboA_MonthlyByEvent_Years.BackColor = System.Drawing.Color.WhiteSmoke;
			cboA_MonthlyByEvent_Years.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboA_MonthlyByEvent_Years.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboA_MonthlyByEvent_Years.FormattingEnabled = true;
			cboA_MonthlyByEvent_Years.Location = new System.Drawing.Point(68, 2);
			cboA_MonthlyByEvent_Years.MaxDropDownItems = 10;
			cboA_MonthlyByEvent_Years.Name = "cboA_MonthlyByEvent_Years";
			cboA_MonthlyByEvent_Years.Size = new System.Drawing.Size(75, 24);
			cboA_MonthlyByEvent_Years.TabIndex = 1;
			cboA_MonthlyByEvent_Years.SelectedIndexChanged += cboA_MonthlyByEvent_Years_SelectedIndexChanged;
			// 
			// lstA_MonthlyByEventYears
			// 
			lstA_MonthlyByEventYears.BackColor = System.Drawing.Color.DimGray;
			lstA_MonthlyByEventYears.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lstA_MonthlyByEventYears.ForeColor = System.Drawing.Color.White;
			lstA_MonthlyByEventYears.Location = new System.Drawing.Point(1, 1);
			lstA_MonthlyByEventYears.Name = "lstA_MonthlyByEventYears";
			lstA_MonthlyByEventYears.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lstA_MonthlyByEventYears.Size = new System.Drawing.Size(94, 24);
			lstA_MonthlyByEventYears.TabIndex = 0;
			lstA_MonthlyByEventYears.Text = "Years";
			lstA_MonthlyByEventYears.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pgContributions
			// 
			pgContributions.Controls.Add(label1);
			pgContributions.ImageIndex = 2;
			pgContributions.Location = new System.Drawing.Point(4, 44);
			pgContributions.Name = "pgContributions";
			pgContributions.Size = new System.Drawing.Size(1241, 623);
			pgContributions.TabIndex = 2;
			pgContributions.Text = "  Contributions";
			pgContributions.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			label1.Dock = System.Windows.Forms.DockStyle.Fill;
			label1.Location = new System.Drawing.Point(0, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(1241, 623);
			label1.TabIndex = 0;
			label1.Text = "(Coming in July 2021; until then, please use the older version of the Dashboard in the Contributions module.)";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pgFinance
			// 
			pgFinance.Controls.Add(label4);
			pgFinance.ImageIndex = 3;
			pgFinance.Location = new System.Drawing.Point(4, 44);
			pgFinance.Name = "pgFinance";
			pgFinance.Size = new System.Drawing.Size(1241, 623);
			pgFinance.TabIndex = 3;
			pgFinance.Text = "  Finance";
			pgFinance.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			label4.Dock = System.Windows.Forms.DockStyle.Fill;
			label4.Location = new System.Drawing.Point(0, 0);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(1241, 623);
			label4.TabIndex = 1;
			label4.Text = "(Coming in July 2022; until then, please use the older version of the Dashboard in the Finance module.)";
			label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label4.Click += label4_Click;
			// 
			// frmR_Dashboard
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.WhiteSmoke;
			ClientSize = new System.Drawing.Size(1284, 671);
			Controls.Add(tabDashboard);
			Controls.Add(pnlSidebarCommands);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			MaximizeBox = false;
			MinimumSize = new System.Drawing.Size(1200, 500);
			Name = "frmR_Dashboard";
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "Dashboard";
			FormClosing += frmR_Dashboard_FormClosing;
			FormClosed += frmR_Dashboard_FormClosed;
			Load += frmR_Dashboard_Load;
			KeyDown += frmR_Dashboard_KeyDown;
			pnlSidebarCommands.ResumeLayout(false);
			tabDashboard.ResumeLayout(false);
			pgMembership.ResumeLayout(false);
			tabM.ResumeLayout(false);
			pgMBehavior.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chtM_BehaviorInactivity).EndInit();
			pnlM_Behavior.ResumeLayout(false);
			pnlM_BehaviorMonths.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chtM_BehaviorActivity).EndInit();
			pgMChanges.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chtM_Changes).EndInit();
			pnlM_Changes.ResumeLayout(false);
			pnlM_ChangesMonths.ResumeLayout(false);
			pgMCounts.ResumeLayout(false);
			pnlM_Counts.ResumeLayout(false);
			pgMByAge.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chtM_ByAge).EndInit();
			pnlM_ByAge.ResumeLayout(false);
			pgMStats.ResumeLayout(false);
			pgAttendance.ResumeLayout(false);
			tabA.ResumeLayout(false);
			pgA_WeeklyByType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chtA_WeeklyByType).EndInit();
			pnlA_WeeklyByType.ResumeLayout(false);
			pnlA_WeeklyByType_Who.ResumeLayout(false);
			pnlA_WeeklyByType_Weeks.ResumeLayout(false);
			pgA_WeeklyByEvent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chtA_WeeklyByEvent).EndInit();
			pnlA_WeekloyByEvent.ResumeLayout(false);
			pnlA_WeeklyByEvent_Who.ResumeLayout(false);
			pnlA_WeeklyByEvent_Weeks.ResumeLayout(false);
			pgA_MonthlyByType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chtA_MonthlyByType).EndInit();
			pnlA_MonthlyByType.ResumeLayout(false);
			pnlA_MonthlyByType_Who.ResumeLayout(false);
			pnlA_MonthlyByType_Years.ResumeLayout(false);
			pgA_MonthlyByEvent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chtA_MonthlyByEvent).EndInit();
			pnlA_MonthlyByEvent.ResumeLayout(false);
			pnlA_MonthlyByEvent_Who.ResumeLayout(false);
			pnlA_ByEvent_Years.ResumeLayout(false);
			pgContributions.ResumeLayout(false);
			pgFinance.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion
	}
}
