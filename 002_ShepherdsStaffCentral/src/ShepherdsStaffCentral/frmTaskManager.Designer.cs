namespace ShepherdsStaffCentral
{
    partial class frmTaskManager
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabTaskTemplates = new System.Windows.Forms.TabPage();
            this.btnHelp = new System.Windows.Forms.Button();
            this.pnlTaskTemplatesListing = new System.Windows.Forms.Panel();
            this.tabControlTaskTemplatesSetup = new System.Windows.Forms.TabControl();
            this.tabTask = new System.Windows.Forms.TabPage();
            this.chkRepeatTask = new System.Windows.Forms.CheckBox();
            this.lblFullDate = new System.Windows.Forms.Label();
            this.dteMakeInactive = new CtlSSDateBox();
            this.chkMakeInactiveUntilAfterDate = new System.Windows.Forms.CheckBox();
            this.pnlRepeat = new System.Windows.Forms.Panel();
            this.rdoOnEvent = new System.Windows.Forms.RadioButton();
            this.rdoOnDayofWeek = new System.Windows.Forms.RadioButton();
            this.rdoOnDate = new System.Windows.Forms.RadioButton();
            this.dteStopRepeatingOn = new CtlSSDateBox();
            this.lblStopRepeatingOn = new System.Windows.Forms.Label();
            this.pnlRepeatOnEvent = new System.Windows.Forms.Panel();
            this.lblWhenSomeone = new System.Windows.Forms.Label();
            this.cboEvents = new System.Windows.Forms.ComboBox();
            this.pnlRepeatOneDate = new System.Windows.Forms.Panel();
            this.cboDateTimePeriod = new System.Windows.Forms.ComboBox();
            this.rdoOnSameDateEachYear = new System.Windows.Forms.RadioButton();
            this.rdoOnDateEachTimePeriod = new System.Windows.Forms.RadioButton();
            this.lblEvery = new System.Windows.Forms.Label();
            this.lblAnd = new System.Windows.Forms.Label();
            this.cboDate1 = new System.Windows.Forms.ComboBox();
            this.cboDate2 = new System.Windows.Forms.ComboBox();
            this.pnlRepeatOnDayOfWeek = new System.Windows.Forms.Panel();
            this.rdoSameWeekday = new System.Windows.Forms.RadioButton();
            this.cboWhichNumberWeekdayOftheMonth = new System.Windows.Forms.ComboBox();
            this.cboNumberOfWeeks = new System.Windows.Forms.ComboBox();
            this.lblWeekdayEachMonth = new System.Windows.Forms.Label();
            this.rdoOnCertainNumberDayOfWeekEachMonth = new System.Windows.Forms.RadioButton();
            this.lblResponsibilities = new System.Windows.Forms.Label();
            this.lblResponsibility3 = new System.Windows.Forms.Label();
            this.lblResponsibility2 = new System.Windows.Forms.Label();
            this.lnlResponsibility1 = new System.Windows.Forms.Label();
            this.cboResponsibility3 = new System.Windows.Forms.ComboBox();
            this.cboResponsibility2 = new System.Windows.Forms.ComboBox();
            this.cboResponsibility1 = new System.Windows.Forms.ComboBox();
            this.lblDaysAllowed = new System.Windows.Forms.Label();
            this.lblTaskStartDate = new System.Windows.Forms.Label();
            this.cboDaysToComplete = new System.Windows.Forms.ComboBox();
            this.dteTaskStartDate = new CtlSSDateBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new CtlSSTextBox();
            this.tabStepsToComplete = new System.Windows.Forms.TabPage();
            this.ctlStepsToCompleteList1 = new ctlStepsToCompleteList();
            this.tabDocumentsReferences = new System.Windows.Forms.TabPage();
            this.grdAttachments = new CtlSSDataGrid();
            this.lblCategory = new System.Windows.Forms.Label();
            this.btnSave = new CtlSSButton();
            this.lblTaskName = new System.Windows.Forms.Label();
            this.txtTaskName = new CtlSSTextBox();
            this.tabTasksToDo = new System.Windows.Forms.TabPage();
            this.btnHelp2 = new System.Windows.Forms.Button();
            this.btnExportTasksToDo = new CtlSSButton();
            this.btnRefreshGrid = new CtlSSButton();
            this.btnGenerateTasks = new CtlSSButton();
            this.lblResponsibilityFilter = new System.Windows.Forms.Label();
            this.cboResponsibilityFilter = new System.Windows.Forms.ComboBox();
            this.grdTasksToDo = new System.Windows.Forms.DataGridView();
            this.tabCompletedTasks = new System.Windows.Forms.TabPage();
            this.btnHelp3 = new System.Windows.Forms.Button();
            this.rdoCompletedBy = new System.Windows.Forms.RadioButton();
            this.rdoResponsibility = new System.Windows.Forms.RadioButton();
            this.cboCompletedTaskFilter = new System.Windows.Forms.ComboBox();
            this.grdTasksCompleted = new System.Windows.Forms.DataGridView();
            this.btnExportCompletedTasks = new CtlSSButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grdTaskTemplates = new CtlSSDataGrid();
            this.cboCategory = new CtlSSComboList();
            this.tabControlMain.SuspendLayout();
            this.tabTaskTemplates.SuspendLayout();
            this.pnlTaskTemplatesListing.SuspendLayout();
            this.tabControlTaskTemplatesSetup.SuspendLayout();
            this.tabTask.SuspendLayout();
            this.pnlRepeat.SuspendLayout();
            this.pnlRepeatOnEvent.SuspendLayout();
            this.pnlRepeatOneDate.SuspendLayout();
            this.pnlRepeatOnDayOfWeek.SuspendLayout();
            this.tabStepsToComplete.SuspendLayout();
            this.tabDocumentsReferences.SuspendLayout();
            this.tabTasksToDo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTasksToDo)).BeginInit();
            this.tabCompletedTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTasksCompleted)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabTaskTemplates);
            this.tabControlMain.Controls.Add(this.tabTasksToDo);
            this.tabControlMain.Controls.Add(this.tabCompletedTasks);
            this.tabControlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlMain.ItemSize = new System.Drawing.Size(359, 29);
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Padding = new System.Drawing.Point(0, 0);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1080, 655);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlMain.TabIndex = 0;
            // 
            // tabTaskTemplates
            // 
            this.tabTaskTemplates.Controls.Add(this.cboCategory);
            this.tabTaskTemplates.Controls.Add(this.btnHelp);
            this.tabTaskTemplates.Controls.Add(this.pnlTaskTemplatesListing);
            this.tabTaskTemplates.Controls.Add(this.tabControlTaskTemplatesSetup);
            this.tabTaskTemplates.Controls.Add(this.lblCategory);
            this.tabTaskTemplates.Controls.Add(this.btnSave);
            this.tabTaskTemplates.Controls.Add(this.lblTaskName);
            this.tabTaskTemplates.Controls.Add(this.txtTaskName);
            this.tabTaskTemplates.Location = new System.Drawing.Point(4, 33);
            this.tabTaskTemplates.Name = "tabTaskTemplates";
            this.tabTaskTemplates.Padding = new System.Windows.Forms.Padding(3);
            this.tabTaskTemplates.Size = new System.Drawing.Size(1072, 618);
            this.tabTaskTemplates.TabIndex = 0;
            this.tabTaskTemplates.Text = "Task Templates";
            this.tabTaskTemplates.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(900, 25);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // pnlTaskTemplatesListing
            // 
            this.pnlTaskTemplatesListing.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTaskTemplatesListing.Controls.Add(this.grdTaskTemplates);
            this.pnlTaskTemplatesListing.Location = new System.Drawing.Point(1, 1);
            this.pnlTaskTemplatesListing.Name = "pnlTaskTemplatesListing";
            this.pnlTaskTemplatesListing.Size = new System.Drawing.Size(423, 613);
            this.pnlTaskTemplatesListing.TabIndex = 15;
            // 
            // tabControlTaskTemplatesSetup
            // 
            this.tabControlTaskTemplatesSetup.Controls.Add(this.tabTask);
            this.tabControlTaskTemplatesSetup.Controls.Add(this.tabStepsToComplete);
            this.tabControlTaskTemplatesSetup.Controls.Add(this.tabDocumentsReferences);
            this.tabControlTaskTemplatesSetup.ItemSize = new System.Drawing.Size(204, 29);
            this.tabControlTaskTemplatesSetup.Location = new System.Drawing.Point(441, 82);
            this.tabControlTaskTemplatesSetup.Name = "tabControlTaskTemplatesSetup";
            this.tabControlTaskTemplatesSetup.SelectedIndex = 0;
            this.tabControlTaskTemplatesSetup.Size = new System.Drawing.Size(618, 532);
            this.tabControlTaskTemplatesSetup.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlTaskTemplatesSetup.TabIndex = 5;
            // 
            // tabTask
            // 
            this.tabTask.Controls.Add(this.chkRepeatTask);
            this.tabTask.Controls.Add(this.lblFullDate);
            this.tabTask.Controls.Add(this.dteMakeInactive);
            this.tabTask.Controls.Add(this.chkMakeInactiveUntilAfterDate);
            this.tabTask.Controls.Add(this.pnlRepeat);
            this.tabTask.Controls.Add(this.lblResponsibilities);
            this.tabTask.Controls.Add(this.lblResponsibility3);
            this.tabTask.Controls.Add(this.lblResponsibility2);
            this.tabTask.Controls.Add(this.lnlResponsibility1);
            this.tabTask.Controls.Add(this.cboResponsibility3);
            this.tabTask.Controls.Add(this.cboResponsibility2);
            this.tabTask.Controls.Add(this.cboResponsibility1);
            this.tabTask.Controls.Add(this.lblDaysAllowed);
            this.tabTask.Controls.Add(this.lblTaskStartDate);
            this.tabTask.Controls.Add(this.cboDaysToComplete);
            this.tabTask.Controls.Add(this.dteTaskStartDate);
            this.tabTask.Controls.Add(this.lblDescription);
            this.tabTask.Controls.Add(this.txtDescription);
            this.tabTask.Location = new System.Drawing.Point(4, 33);
            this.tabTask.Name = "tabTask";
            this.tabTask.Padding = new System.Windows.Forms.Padding(3);
            this.tabTask.Size = new System.Drawing.Size(610, 495);
            this.tabTask.TabIndex = 0;
            this.tabTask.Text = "Task";
            this.tabTask.UseVisualStyleBackColor = true;
            // 
            // chkRepeatTask
            // 
            this.chkRepeatTask.AutoSize = true;
            this.chkRepeatTask.Location = new System.Drawing.Point(22, 225);
            this.chkRepeatTask.Name = "chkRepeatTask";
            this.chkRepeatTask.Size = new System.Drawing.Size(100, 20);
            this.chkRepeatTask.TabIndex = 33;
            this.chkRepeatTask.Text = "Repeat task";
            this.chkRepeatTask.UseVisualStyleBackColor = true;
            this.chkRepeatTask.CheckedChanged += new System.EventHandler(this.chkRepeatTask_CheckedChanged);
            // 
            // lblFullDate
            // 
            this.lblFullDate.AutoSize = true;
            this.lblFullDate.Location = new System.Drawing.Point(290, 65);
            this.lblFullDate.Name = "lblFullDate";
            this.lblFullDate.Size = new System.Drawing.Size(0, 16);
            this.lblFullDate.TabIndex = 32;
            // 
            // dteMakeInactive
            // 
            this.dteMakeInactive.AllowSpecialDateFormatting = false;
            this.dteMakeInactive.BackColor = System.Drawing.Color.Transparent;
            this.dteMakeInactive.DateBoxText = "";
            this.dteMakeInactive.DateToggleState = 0;
            this.dteMakeInactive.Enabled = false;
            this.dteMakeInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteMakeInactive.Location = new System.Drawing.Point(484, 225);
            this.dteMakeInactive.Margin = new System.Windows.Forms.Padding(4);
            this.dteMakeInactive.Name = "dteMakeInactive";
            this.dteMakeInactive.Size = new System.Drawing.Size(107, 22);
            this.dteMakeInactive.TabIndex = 31;
            // 
            // chkMakeInactiveUntilAfterDate
            // 
            this.chkMakeInactiveUntilAfterDate.AutoSize = true;
            this.chkMakeInactiveUntilAfterDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMakeInactiveUntilAfterDate.ForeColor = System.Drawing.Color.Maroon;
            this.chkMakeInactiveUntilAfterDate.Location = new System.Drawing.Point(357, 227);
            this.chkMakeInactiveUntilAfterDate.Name = "chkMakeInactiveUntilAfterDate";
            this.chkMakeInactiveUntilAfterDate.Size = new System.Drawing.Size(121, 20);
            this.chkMakeInactiveUntilAfterDate.TabIndex = 30;
            this.chkMakeInactiveUntilAfterDate.Text = "Pause until after";
            this.chkMakeInactiveUntilAfterDate.UseVisualStyleBackColor = true;
            this.chkMakeInactiveUntilAfterDate.CheckedChanged += new System.EventHandler(this.chkMakeInactiveUntilAfterDate_CheckedChanged);
            // 
            // pnlRepeat
            // 
            this.pnlRepeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRepeat.Controls.Add(this.rdoOnEvent);
            this.pnlRepeat.Controls.Add(this.rdoOnDayofWeek);
            this.pnlRepeat.Controls.Add(this.rdoOnDate);
            this.pnlRepeat.Controls.Add(this.dteStopRepeatingOn);
            this.pnlRepeat.Controls.Add(this.lblStopRepeatingOn);
            this.pnlRepeat.Controls.Add(this.pnlRepeatOnEvent);
            this.pnlRepeat.Controls.Add(this.pnlRepeatOneDate);
            this.pnlRepeat.Controls.Add(this.pnlRepeatOnDayOfWeek);
            this.pnlRepeat.Location = new System.Drawing.Point(22, 267);
            this.pnlRepeat.Name = "pnlRepeat";
            this.pnlRepeat.Size = new System.Drawing.Size(575, 212);
            this.pnlRepeat.TabIndex = 29;
            this.pnlRepeat.Visible = false;
            // 
            // rdoOnEvent
            // 
            this.rdoOnEvent.AutoSize = true;
            this.rdoOnEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOnEvent.Location = new System.Drawing.Point(13, 71);
            this.rdoOnEvent.Name = "rdoOnEvent";
            this.rdoOnEvent.Size = new System.Drawing.Size(80, 20);
            this.rdoOnEvent.TabIndex = 31;
            this.rdoOnEvent.Text = "On Event";
            this.rdoOnEvent.UseVisualStyleBackColor = true;
            this.rdoOnEvent.CheckedChanged += new System.EventHandler(this.rdoOnEvent_CheckedChanged);
            // 
            // rdoOnDayofWeek
            // 
            this.rdoOnDayofWeek.AutoSize = true;
            this.rdoOnDayofWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOnDayofWeek.Location = new System.Drawing.Point(13, 40);
            this.rdoOnDayofWeek.Name = "rdoOnDayofWeek";
            this.rdoOnDayofWeek.Size = new System.Drawing.Size(124, 20);
            this.rdoOnDayofWeek.TabIndex = 30;
            this.rdoOnDayofWeek.Text = "On Day of Week";
            this.rdoOnDayofWeek.UseVisualStyleBackColor = true;
            this.rdoOnDayofWeek.CheckedChanged += new System.EventHandler(this.rdoOnDayofWeek_CheckedChanged);
            // 
            // rdoOnDate
            // 
            this.rdoOnDate.AutoSize = true;
            this.rdoOnDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOnDate.Location = new System.Drawing.Point(13, 9);
            this.rdoOnDate.Name = "rdoOnDate";
            this.rdoOnDate.Size = new System.Drawing.Size(90, 20);
            this.rdoOnDate.TabIndex = 29;
            this.rdoOnDate.Text = "On Date(s)";
            this.rdoOnDate.UseVisualStyleBackColor = true;
            this.rdoOnDate.CheckedChanged += new System.EventHandler(this.rdoOnDate_CheckedChanged);
            // 
            // dteStopRepeatingOn
            // 
            this.dteStopRepeatingOn.AllowSpecialDateFormatting = false;
            this.dteStopRepeatingOn.BackColor = System.Drawing.Color.Transparent;
            this.dteStopRepeatingOn.DateBoxText = "";
            this.dteStopRepeatingOn.DateToggleState = 0;
            this.dteStopRepeatingOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteStopRepeatingOn.Location = new System.Drawing.Point(451, 34);
            this.dteStopRepeatingOn.Margin = new System.Windows.Forms.Padding(4);
            this.dteStopRepeatingOn.Name = "dteStopRepeatingOn";
            this.dteStopRepeatingOn.Size = new System.Drawing.Size(107, 22);
            this.dteStopRepeatingOn.TabIndex = 18;
            // 
            // lblStopRepeatingOn
            // 
            this.lblStopRepeatingOn.AutoSize = true;
            this.lblStopRepeatingOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopRepeatingOn.ForeColor = System.Drawing.Color.Blue;
            this.lblStopRepeatingOn.Location = new System.Drawing.Point(439, 16);
            this.lblStopRepeatingOn.Name = "lblStopRepeatingOn";
            this.lblStopRepeatingOn.Size = new System.Drawing.Size(105, 14);
            this.lblStopRepeatingOn.TabIndex = 17;
            this.lblStopRepeatingOn.Text = "Stop repeating on";
            // 
            // pnlRepeatOnEvent
            // 
            this.pnlRepeatOnEvent.Controls.Add(this.lblWhenSomeone);
            this.pnlRepeatOnEvent.Controls.Add(this.cboEvents);
            this.pnlRepeatOnEvent.Location = new System.Drawing.Point(48, 101);
            this.pnlRepeatOnEvent.Name = "pnlRepeatOnEvent";
            this.pnlRepeatOnEvent.Size = new System.Drawing.Size(509, 98);
            this.pnlRepeatOnEvent.TabIndex = 32;
            this.pnlRepeatOnEvent.Visible = false;
            // 
            // lblWhenSomeone
            // 
            this.lblWhenSomeone.AutoSize = true;
            this.lblWhenSomeone.Location = new System.Drawing.Point(11, 28);
            this.lblWhenSomeone.Name = "lblWhenSomeone";
            this.lblWhenSomeone.Size = new System.Drawing.Size(103, 16);
            this.lblWhenSomeone.TabIndex = 29;
            this.lblWhenSomeone.Text = "When someone";
            this.lblWhenSomeone.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboEvents
            // 
            this.cboEvents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEvents.FormattingEnabled = true;
            this.cboEvents.Location = new System.Drawing.Point(121, 25);
            this.cboEvents.Name = "cboEvents";
            this.cboEvents.Size = new System.Drawing.Size(284, 24);
            this.cboEvents.TabIndex = 28;
            // 
            // pnlRepeatOneDate
            // 
            this.pnlRepeatOneDate.Controls.Add(this.cboDateTimePeriod);
            this.pnlRepeatOneDate.Controls.Add(this.rdoOnSameDateEachYear);
            this.pnlRepeatOneDate.Controls.Add(this.rdoOnDateEachTimePeriod);
            this.pnlRepeatOneDate.Controls.Add(this.lblEvery);
            this.pnlRepeatOneDate.Controls.Add(this.lblAnd);
            this.pnlRepeatOneDate.Controls.Add(this.cboDate1);
            this.pnlRepeatOneDate.Controls.Add(this.cboDate2);
            this.pnlRepeatOneDate.Location = new System.Drawing.Point(48, 101);
            this.pnlRepeatOneDate.Name = "pnlRepeatOneDate";
            this.pnlRepeatOneDate.Size = new System.Drawing.Size(509, 98);
            this.pnlRepeatOneDate.TabIndex = 34;
            this.pnlRepeatOneDate.Visible = false;
            // 
            // cboDateTimePeriod
            // 
            this.cboDateTimePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateTimePeriod.Enabled = false;
            this.cboDateTimePeriod.FormattingEnabled = true;
            this.cboDateTimePeriod.Items.AddRange(new object[] {
            "month",
            "two months",
            "three months",
            "four months",
            "six months"});
            this.cboDateTimePeriod.Location = new System.Drawing.Point(223, 57);
            this.cboDateTimePeriod.Name = "cboDateTimePeriod";
            this.cboDateTimePeriod.Size = new System.Drawing.Size(121, 24);
            this.cboDateTimePeriod.TabIndex = 28;
            // 
            // rdoOnSameDateEachYear
            // 
            this.rdoOnSameDateEachYear.AutoSize = true;
            this.rdoOnSameDateEachYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOnSameDateEachYear.Location = new System.Drawing.Point(14, 17);
            this.rdoOnSameDateEachYear.Name = "rdoOnSameDateEachYear";
            this.rdoOnSameDateEachYear.Size = new System.Drawing.Size(226, 20);
            this.rdoOnSameDateEachYear.TabIndex = 23;
            this.rdoOnSameDateEachYear.TabStop = true;
            this.rdoOnSameDateEachYear.Text = "On same date each year (MM/dd)";
            this.rdoOnSameDateEachYear.UseVisualStyleBackColor = true;
            this.rdoOnSameDateEachYear.CheckedChanged += new System.EventHandler(this.rdoOnSameDateEachYear_CheckedChanged);
            // 
            // rdoOnDateEachTimePeriod
            // 
            this.rdoOnDateEachTimePeriod.AutoSize = true;
            this.rdoOnDateEachTimePeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOnDateEachTimePeriod.Location = new System.Drawing.Point(14, 58);
            this.rdoOnDateEachTimePeriod.Name = "rdoOnDateEachTimePeriod";
            this.rdoOnDateEachTimePeriod.Size = new System.Drawing.Size(64, 20);
            this.rdoOnDateEachTimePeriod.TabIndex = 21;
            this.rdoOnDateEachTimePeriod.TabStop = true;
            this.rdoOnDateEachTimePeriod.Text = "On the";
            this.rdoOnDateEachTimePeriod.UseVisualStyleBackColor = true;
            this.rdoOnDateEachTimePeriod.CheckedChanged += new System.EventHandler(this.rdoOnDateEachTimePeriod_CheckedChanged);
            // 
            // lblEvery
            // 
            this.lblEvery.AutoSize = true;
            this.lblEvery.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvery.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEvery.Location = new System.Drawing.Point(163, 60);
            this.lblEvery.Name = "lblEvery";
            this.lblEvery.Size = new System.Drawing.Size(56, 16);
            this.lblEvery.TabIndex = 27;
            this.lblEvery.Text = "of every";
            // 
            // lblAnd
            // 
            this.lblAnd.AutoSize = true;
            this.lblAnd.Location = new System.Drawing.Point(399, 19);
            this.lblAnd.Name = "lblAnd";
            this.lblAnd.Size = new System.Drawing.Size(31, 16);
            this.lblAnd.TabIndex = 25;
            this.lblAnd.Text = "and";
            this.lblAnd.Visible = false;
            // 
            // cboDate1
            // 
            this.cboDate1.DropDownHeight = 120;
            this.cboDate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboDate1.Enabled = false;
            this.cboDate1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDate1.FormattingEnabled = true;
            this.cboDate1.IntegralHeight = false;
            this.cboDate1.Items.AddRange(new object[] {
            "1st",
            "2nd",
            "3rd",
            "4th",
            "5th",
            "6th",
            "7th",
            "8th",
            "9th",
            "10th",
            "11th",
            "12th",
            "13th",
            "14th",
            "15th",
            "16th",
            "17th",
            "18th",
            "19th",
            "20th",
            "21st",
            "22nd",
            "23rd",
            "24th",
            "25th",
            "26th",
            "27th",
            "28th",
            "29th",
            "30th",
            "last day"});
            this.cboDate1.Location = new System.Drawing.Point(83, 56);
            this.cboDate1.Name = "cboDate1";
            this.cboDate1.Size = new System.Drawing.Size(71, 24);
            this.cboDate1.TabIndex = 24;
            // 
            // cboDate2
            // 
            this.cboDate2.DropDownHeight = 120;
            this.cboDate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDate2.Enabled = false;
            this.cboDate2.FormattingEnabled = true;
            this.cboDate2.IntegralHeight = false;
            this.cboDate2.Items.AddRange(new object[] {
            "--",
            "1st",
            "2nd",
            "3rd",
            "4th",
            "5th",
            "6th",
            "7th",
            "8th",
            "9th",
            "10th",
            "11th",
            "12th",
            "13th",
            "14th",
            "15th",
            "16th",
            "17th",
            "18th",
            "19th",
            "20th",
            "21st",
            "22nd",
            "23rd",
            "24th",
            "25th",
            "26th",
            "27th",
            "28th",
            "29th",
            "30th",
            "last day"});
            this.cboDate2.Location = new System.Drawing.Point(435, 16);
            this.cboDate2.Name = "cboDate2";
            this.cboDate2.Size = new System.Drawing.Size(71, 24);
            this.cboDate2.TabIndex = 26;
            this.cboDate2.Visible = false;
            this.cboDate2.SelectedIndexChanged += new System.EventHandler(this.cboDate2_SelectedIndexChanged);
            // 
            // pnlRepeatOnDayOfWeek
            // 
            this.pnlRepeatOnDayOfWeek.Controls.Add(this.rdoSameWeekday);
            this.pnlRepeatOnDayOfWeek.Controls.Add(this.cboWhichNumberWeekdayOftheMonth);
            this.pnlRepeatOnDayOfWeek.Controls.Add(this.cboNumberOfWeeks);
            this.pnlRepeatOnDayOfWeek.Controls.Add(this.lblWeekdayEachMonth);
            this.pnlRepeatOnDayOfWeek.Controls.Add(this.rdoOnCertainNumberDayOfWeekEachMonth);
            this.pnlRepeatOnDayOfWeek.Location = new System.Drawing.Point(48, 101);
            this.pnlRepeatOnDayOfWeek.Name = "pnlRepeatOnDayOfWeek";
            this.pnlRepeatOnDayOfWeek.Size = new System.Drawing.Size(509, 98);
            this.pnlRepeatOnDayOfWeek.TabIndex = 33;
            this.pnlRepeatOnDayOfWeek.Visible = false;
            // 
            // rdoSameWeekday
            // 
            this.rdoSameWeekday.AutoSize = true;
            this.rdoSameWeekday.Location = new System.Drawing.Point(14, 17);
            this.rdoSameWeekday.Name = "rdoSameWeekday";
            this.rdoSameWeekday.Size = new System.Drawing.Size(116, 20);
            this.rdoSameWeekday.TabIndex = 19;
            this.rdoSameWeekday.TabStop = true;
            this.rdoSameWeekday.Text = "On [Day] every";
            this.rdoSameWeekday.UseVisualStyleBackColor = true;
            this.rdoSameWeekday.CheckedChanged += new System.EventHandler(this.rdoSameWeekday_CheckedChanged);
            // 
            // cboWhichNumberWeekdayOftheMonth
            // 
            this.cboWhichNumberWeekdayOftheMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhichNumberWeekdayOftheMonth.Enabled = false;
            this.cboWhichNumberWeekdayOftheMonth.FormattingEnabled = true;
            this.cboWhichNumberWeekdayOftheMonth.Items.AddRange(new object[] {
            "first",
            "second",
            "third",
            "fourth",
            "last"});
            this.cboWhichNumberWeekdayOftheMonth.Location = new System.Drawing.Point(83, 57);
            this.cboWhichNumberWeekdayOftheMonth.Name = "cboWhichNumberWeekdayOftheMonth";
            this.cboWhichNumberWeekdayOftheMonth.Size = new System.Drawing.Size(69, 24);
            this.cboWhichNumberWeekdayOftheMonth.TabIndex = 25;
            // 
            // cboNumberOfWeeks
            // 
            this.cboNumberOfWeeks.AutoCompleteCustomSource.AddRange(new string[] {
            "week",
            "2 weeks"});
            this.cboNumberOfWeeks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumberOfWeeks.Enabled = false;
            this.cboNumberOfWeeks.FormattingEnabled = true;
            this.cboNumberOfWeeks.Items.AddRange(new object[] {
            "week",
            "2 weeks"});
            this.cboNumberOfWeeks.Location = new System.Drawing.Point(166, 16);
            this.cboNumberOfWeeks.Name = "cboNumberOfWeeks";
            this.cboNumberOfWeeks.Size = new System.Drawing.Size(87, 24);
            this.cboNumberOfWeeks.TabIndex = 20;
            // 
            // lblWeekdayEachMonth
            // 
            this.lblWeekdayEachMonth.AutoSize = true;
            this.lblWeekdayEachMonth.Location = new System.Drawing.Point(158, 61);
            this.lblWeekdayEachMonth.Name = "lblWeekdayEachMonth";
            this.lblWeekdayEachMonth.Size = new System.Drawing.Size(113, 16);
            this.lblWeekdayEachMonth.TabIndex = 26;
            this.lblWeekdayEachMonth.Text = "[Day] each month";
            // 
            // rdoOnCertainNumberDayOfWeekEachMonth
            // 
            this.rdoOnCertainNumberDayOfWeekEachMonth.AutoSize = true;
            this.rdoOnCertainNumberDayOfWeekEachMonth.Location = new System.Drawing.Point(14, 58);
            this.rdoOnCertainNumberDayOfWeekEachMonth.Name = "rdoOnCertainNumberDayOfWeekEachMonth";
            this.rdoOnCertainNumberDayOfWeekEachMonth.Size = new System.Drawing.Size(64, 20);
            this.rdoOnCertainNumberDayOfWeekEachMonth.TabIndex = 24;
            this.rdoOnCertainNumberDayOfWeekEachMonth.TabStop = true;
            this.rdoOnCertainNumberDayOfWeekEachMonth.Text = "On the";
            this.rdoOnCertainNumberDayOfWeekEachMonth.UseVisualStyleBackColor = true;
            this.rdoOnCertainNumberDayOfWeekEachMonth.CheckedChanged += new System.EventHandler(this.rdoOnCertainNumberDayOfWeekEachMonth_CheckedChanged);
            // 
            // lblResponsibilities
            // 
            this.lblResponsibilities.AutoSize = true;
            this.lblResponsibilities.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsibilities.Location = new System.Drawing.Point(290, 102);
            this.lblResponsibilities.Name = "lblResponsibilities";
            this.lblResponsibilities.Size = new System.Drawing.Size(154, 14);
            this.lblResponsibilities.TabIndex = 13;
            this.lblResponsibilities.Text = "Responsibility / ownership";
            // 
            // lblResponsibility3
            // 
            this.lblResponsibility3.AutoSize = true;
            this.lblResponsibility3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsibility3.Location = new System.Drawing.Point(276, 183);
            this.lblResponsibility3.Name = "lblResponsibility3";
            this.lblResponsibility3.Size = new System.Drawing.Size(15, 16);
            this.lblResponsibility3.TabIndex = 12;
            this.lblResponsibility3.Text = "3";
            // 
            // lblResponsibility2
            // 
            this.lblResponsibility2.AutoSize = true;
            this.lblResponsibility2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsibility2.Location = new System.Drawing.Point(276, 153);
            this.lblResponsibility2.Name = "lblResponsibility2";
            this.lblResponsibility2.Size = new System.Drawing.Size(15, 16);
            this.lblResponsibility2.TabIndex = 11;
            this.lblResponsibility2.Text = "2";
            // 
            // lnlResponsibility1
            // 
            this.lnlResponsibility1.AutoSize = true;
            this.lnlResponsibility1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnlResponsibility1.Location = new System.Drawing.Point(276, 124);
            this.lnlResponsibility1.Name = "lnlResponsibility1";
            this.lnlResponsibility1.Size = new System.Drawing.Size(15, 16);
            this.lnlResponsibility1.TabIndex = 10;
            this.lnlResponsibility1.Text = "1";
            // 
            // cboResponsibility3
            // 
            this.cboResponsibility3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResponsibility3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResponsibility3.FormattingEnabled = true;
            this.cboResponsibility3.Items.AddRange(new object[] {
            "(nobody)"});
            this.cboResponsibility3.Location = new System.Drawing.Point(293, 179);
            this.cboResponsibility3.Name = "cboResponsibility3";
            this.cboResponsibility3.Size = new System.Drawing.Size(304, 24);
            this.cboResponsibility3.TabIndex = 9;
            // 
            // cboResponsibility2
            // 
            this.cboResponsibility2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResponsibility2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResponsibility2.FormattingEnabled = true;
            this.cboResponsibility2.Items.AddRange(new object[] {
            "(nobody)"});
            this.cboResponsibility2.Location = new System.Drawing.Point(293, 149);
            this.cboResponsibility2.Name = "cboResponsibility2";
            this.cboResponsibility2.Size = new System.Drawing.Size(304, 24);
            this.cboResponsibility2.TabIndex = 8;
            // 
            // cboResponsibility1
            // 
            this.cboResponsibility1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResponsibility1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResponsibility1.FormattingEnabled = true;
            this.cboResponsibility1.Items.AddRange(new object[] {
            "(nobody)"});
            this.cboResponsibility1.Location = new System.Drawing.Point(293, 119);
            this.cboResponsibility1.Name = "cboResponsibility1";
            this.cboResponsibility1.Size = new System.Drawing.Size(304, 24);
            this.cboResponsibility1.TabIndex = 7;
            // 
            // lblDaysAllowed
            // 
            this.lblDaysAllowed.AutoSize = true;
            this.lblDaysAllowed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDaysAllowed.Location = new System.Drawing.Point(488, 16);
            this.lblDaysAllowed.Name = "lblDaysAllowed";
            this.lblDaysAllowed.Size = new System.Drawing.Size(102, 14);
            this.lblDaysAllowed.TabIndex = 6;
            this.lblDaysAllowed.Text = "Days to complete";
            // 
            // lblTaskStartDate
            // 
            this.lblTaskStartDate.AutoSize = true;
            this.lblTaskStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaskStartDate.Location = new System.Drawing.Point(290, 15);
            this.lblTaskStartDate.Name = "lblTaskStartDate";
            this.lblTaskStartDate.Size = new System.Drawing.Size(89, 14);
            this.lblTaskStartDate.TabIndex = 5;
            this.lblTaskStartDate.Text = "Task start date";
            // 
            // cboDaysToComplete
            // 
            this.cboDaysToComplete.DropDownHeight = 147;
            this.cboDaysToComplete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDaysToComplete.FormattingEnabled = true;
            this.cboDaysToComplete.IntegralHeight = false;
            this.cboDaysToComplete.Items.AddRange(new object[] {
            "(same day)",
            "1 day",
            "2 days",
            "3 days",
            "4 days",
            "5 days",
            "6 days",
            "1 week",
            "8 days",
            "9 days",
            "10 days",
            "11 days",
            "12 days",
            "13 days",
            "2 weeks",
            "15 days",
            "16 days",
            "17 days",
            "18 days",
            "19 days",
            "20 days",
            "3 weeks",
            "22 days",
            "23 days",
            "24 days",
            "25 days",
            "26 days",
            "27 days",
            "4 weeks",
            "29 days",
            "30 days",
            "45 days",
            "60 days",
            "90 days",
            "120 days"});
            this.cboDaysToComplete.Location = new System.Drawing.Point(491, 33);
            this.cboDaysToComplete.Name = "cboDaysToComplete";
            this.cboDaysToComplete.Size = new System.Drawing.Size(106, 24);
            this.cboDaysToComplete.TabIndex = 4;
            // 
            // dteTaskStartDate
            // 
            this.dteTaskStartDate.AllowSpecialDateFormatting = false;
            this.dteTaskStartDate.BackColor = System.Drawing.Color.Transparent;
            this.dteTaskStartDate.DateBoxText = "";
            this.dteTaskStartDate.DateToggleState = 0;
            this.dteTaskStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTaskStartDate.Location = new System.Drawing.Point(293, 33);
            this.dteTaskStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteTaskStartDate.Name = "dteTaskStartDate";
            this.dteTaskStartDate.Size = new System.Drawing.Size(107, 22);
            this.dteTaskStartDate.TabIndex = 3;
            this.dteTaskStartDate.DateBox_TextChanged += new System.EventHandler(this.dteTaskStartDate_DateBox_TextChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(19, 16);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(130, 14);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description / overview";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(22, 33);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(244, 170);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // tabStepsToComplete
            // 
            this.tabStepsToComplete.Controls.Add(this.ctlStepsToCompleteList1);
            this.tabStepsToComplete.Location = new System.Drawing.Point(4, 33);
            this.tabStepsToComplete.Name = "tabStepsToComplete";
            this.tabStepsToComplete.Padding = new System.Windows.Forms.Padding(3);
            this.tabStepsToComplete.Size = new System.Drawing.Size(610, 495);
            this.tabStepsToComplete.TabIndex = 1;
            this.tabStepsToComplete.Text = "Steps to Complete";
            this.tabStepsToComplete.UseVisualStyleBackColor = true;
            // 
            // ctlStepsToCompleteList1
            // 
            this.ctlStepsToCompleteList1.BackColor = System.Drawing.Color.White;
            this.ctlStepsToCompleteList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStepsToCompleteList1.Name = "ctlStepsToCompleteList1";
            this.ctlStepsToCompleteList1.ShowButtons = true;
            this.ctlStepsToCompleteList1.Size = new System.Drawing.Size(607, 492);
            this.ctlStepsToCompleteList1.TabIndex = 0;
            this.ctlStepsToCompleteList1.TaskWidth = 0;
            this.ctlStepsToCompleteList1.TextReadOnly = false;
            this.ctlStepsToCompleteList1.Changes_Made += new System.EventHandler(this.ctlStepsToCompleteList1_Text_Changed);
            // 
            // tabDocumentsReferences
            // 
            this.tabDocumentsReferences.Controls.Add(this.grdAttachments);
            this.tabDocumentsReferences.Location = new System.Drawing.Point(4, 33);
            this.tabDocumentsReferences.Name = "tabDocumentsReferences";
            this.tabDocumentsReferences.Size = new System.Drawing.Size(610, 495);
            this.tabDocumentsReferences.TabIndex = 2;
            this.tabDocumentsReferences.Text = "Documents / References";
            this.tabDocumentsReferences.UseVisualStyleBackColor = true;
            // 
            // grdAttachments
            // 
            this.grdAttachments.BackColor = System.Drawing.Color.White;
            this.grdAttachments.ColumnNameForDisplayText = "";
            this.grdAttachments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grdAttachments.DataGridID = 0;
            this.grdAttachments.DataGridIsLoading = false;
            this.grdAttachments.DataGridWasDoubleClicked = false;
            this.grdAttachments.Filter1Description = "";
            this.grdAttachments.GridDisplayName = "";
            this.grdAttachments.InactiveRecordColumnName = "";
            this.grdAttachments.InactiveRecordColumnValue = false;
            this.grdAttachments.IsGridViewSourceRefreshRequired = false;
            this.grdAttachments.LimitValue = 0;
            this.grdAttachments.Location = new System.Drawing.Point(3, 3);
            this.grdAttachments.MaximumLengthOfNumericSearchText = 20;
            this.grdAttachments.Name = "grdAttachments";
            this.grdAttachments.SelectedHouseID = 0;
            this.grdAttachments.SelectedListCategory = "";
            this.grdAttachments.SelectedListName = "";
            this.grdAttachments.SelectedListType = 0;
            this.grdAttachments.SelectedPersonID = 0;
            this.grdAttachments.SelectedPrintOption = "";
            this.grdAttachments.SelectedPrintOptionDisplayText = "";
            this.grdAttachments.SelectedSubgroupID = 0;
            this.grdAttachments.SelectedSubgroupTempTable = "";
            this.grdAttachments.ShowAddButton = false;
            this.grdAttachments.ShowAddToFavoritesButton = false;
            this.grdAttachments.ShowCloseButton = false;
            this.grdAttachments.ShowCommandButtonBar = false;
            this.grdAttachments.ShowCopyButton = false;
            this.grdAttachments.ShowCustom1Button = false;
            this.grdAttachments.ShowCustom2Button = false;
            this.grdAttachments.ShowCustom3Button = false;
            this.grdAttachments.ShowCustom4Button = false;
            this.grdAttachments.ShowDeleteButton = false;
            this.grdAttachments.ShowEditButton = false;
            this.grdAttachments.ShowLimitPanel = false;
            this.grdAttachments.ShowPrintButton = false;
            this.grdAttachments.ShowRowCount = false;
            this.grdAttachments.ShowSearchBar = false;
            this.grdAttachments.ShowSubgroupButton = false;
            this.grdAttachments.Size = new System.Drawing.Size(604, 489);
            this.grdAttachments.SuspendDataSourceRefresh = false;
            this.grdAttachments.TabIndex = 0;
            this.grdAttachments.GridAdd_ButtonClicked += new System.EventHandler(this.grdAttachments_GridAdd_ButtonClicked);
            this.grdAttachments.GridEdit_ButtonClicked += new System.EventHandler(this.grdAttachments_GridEdit_ButtonClicked);
            this.grdAttachments.GridCustom2_ButtonClicked += new System.EventHandler(this.grdAttachments_GridCustom2_ButtonClicked);
            this.grdAttachments.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdAttachments_MouseDoubleClick);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCategory.Location = new System.Drawing.Point(711, 14);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(57, 14);
            this.lblCategory.TabIndex = 1;
            this.lblCategory.Text = "Category";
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
            this.btnSave.ImageIndex = 2;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(943, 22);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTaskName
            // 
            this.lblTaskName.AutoSize = true;
            this.lblTaskName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaskName.ForeColor = System.Drawing.Color.Blue;
            this.lblTaskName.Location = new System.Drawing.Point(438, 14);
            this.lblTaskName.Name = "lblTaskName";
            this.lblTaskName.Size = new System.Drawing.Size(33, 14);
            this.lblTaskName.TabIndex = 2;
            this.lblTaskName.Text = "Task";
            // 
            // txtTaskName
            // 
            this.txtTaskName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaskName.Location = new System.Drawing.Point(441, 31);
            this.txtTaskName.MaxLength = 50;
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.Size = new System.Drawing.Size(249, 22);
            this.txtTaskName.TabIndex = 0;
            this.txtTaskName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // tabTasksToDo
            // 
            this.tabTasksToDo.Controls.Add(this.btnHelp2);
            this.tabTasksToDo.Controls.Add(this.btnExportTasksToDo);
            this.tabTasksToDo.Controls.Add(this.btnRefreshGrid);
            this.tabTasksToDo.Controls.Add(this.btnGenerateTasks);
            this.tabTasksToDo.Controls.Add(this.lblResponsibilityFilter);
            this.tabTasksToDo.Controls.Add(this.cboResponsibilityFilter);
            this.tabTasksToDo.Controls.Add(this.grdTasksToDo);
            this.tabTasksToDo.Location = new System.Drawing.Point(4, 33);
            this.tabTasksToDo.Name = "tabTasksToDo";
            this.tabTasksToDo.Padding = new System.Windows.Forms.Padding(3);
            this.tabTasksToDo.Size = new System.Drawing.Size(1072, 618);
            this.tabTasksToDo.TabIndex = 1;
            this.tabTasksToDo.Text = "Tasks To Do";
            this.tabTasksToDo.UseVisualStyleBackColor = true;
            // 
            // btnHelp2
            // 
            this.btnHelp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp2.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp2.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnHelp2.FlatAppearance.BorderSize = 0;
            this.btnHelp2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp2.ForeColor = System.Drawing.Color.Black;
            this.btnHelp2.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp2.Location = new System.Drawing.Point(912, 556);
            this.btnHelp2.Name = "btnHelp2";
            this.btnHelp2.Size = new System.Drawing.Size(70, 47);
            this.btnHelp2.TabIndex = 5;
            this.btnHelp2.UseVisualStyleBackColor = false;
            this.btnHelp2.Click += new System.EventHandler(this.btnHelp2_Click);
            // 
            // btnExportTasksToDo
            // 
            this.btnExportTasksToDo.AlternateImage = null;
            this.btnExportTasksToDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportTasksToDo.BackColor = System.Drawing.Color.Transparent;
            this.btnExportTasksToDo.DefaultBorderColor = System.Drawing.Color.White;
            this.btnExportTasksToDo.DisplayFocusCues = false;
            this.btnExportTasksToDo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExportTasksToDo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnExportTasksToDo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportTasksToDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportTasksToDo.Image = global::ShepherdsStaffCentral.Properties.Resources.ExportToExcel_16x;
            this.btnExportTasksToDo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExportTasksToDo.Location = new System.Drawing.Point(988, 556);
            this.btnExportTasksToDo.Name = "btnExportTasksToDo";
            this.btnExportTasksToDo.OriginalImage = null;
            this.btnExportTasksToDo.Size = new System.Drawing.Size(70, 47);
            this.btnExportTasksToDo.TabIndex = 6;
            this.btnExportTasksToDo.Text = "&Export";
            this.btnExportTasksToDo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExportTasksToDo.UseVisualStyleBackColor = false;
            this.btnExportTasksToDo.Click += new System.EventHandler(this.btnExportTasksToDo_Click);
            // 
            // btnRefreshGrid
            // 
            this.btnRefreshGrid.AlternateImage = null;
            this.btnRefreshGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshGrid.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshGrid.DefaultBorderColor = System.Drawing.Color.White;
            this.btnRefreshGrid.DisplayFocusCues = false;
            this.btnRefreshGrid.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRefreshGrid.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRefreshGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshGrid.Image = global::ShepherdsStaffCentral.Properties.Resources.Refresh_16x;
            this.btnRefreshGrid.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRefreshGrid.Location = new System.Drawing.Point(122, 556);
            this.btnRefreshGrid.Name = "btnRefreshGrid";
            this.btnRefreshGrid.OriginalImage = null;
            this.btnRefreshGrid.Size = new System.Drawing.Size(70, 47);
            this.btnRefreshGrid.TabIndex = 2;
            this.btnRefreshGrid.Text = "&Refresh";
            this.btnRefreshGrid.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnRefreshGrid, "Refresh the to-do list");
            this.btnRefreshGrid.UseVisualStyleBackColor = false;
            this.btnRefreshGrid.Click += new System.EventHandler(this.btnRefreshGrid_Click);
            // 
            // btnGenerateTasks
            // 
            this.btnGenerateTasks.AlternateImage = null;
            this.btnGenerateTasks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerateTasks.BackColor = System.Drawing.Color.Transparent;
            this.btnGenerateTasks.DefaultBorderColor = System.Drawing.Color.White;
            this.btnGenerateTasks.DisplayFocusCues = false;
            this.btnGenerateTasks.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnGenerateTasks.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnGenerateTasks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerateTasks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerateTasks.Image = global::ShepherdsStaffCentral.Properties.Resources.GenerateTasks;
            this.btnGenerateTasks.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGenerateTasks.Location = new System.Drawing.Point(28, 556);
            this.btnGenerateTasks.Name = "btnGenerateTasks";
            this.btnGenerateTasks.OriginalImage = null;
            this.btnGenerateTasks.Size = new System.Drawing.Size(70, 47);
            this.btnGenerateTasks.TabIndex = 1;
            this.btnGenerateTasks.Text = "&Generate";
            this.btnGenerateTasks.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnGenerateTasks, "Generate tasks");
            this.btnGenerateTasks.UseVisualStyleBackColor = false;
            this.btnGenerateTasks.Click += new System.EventHandler(this.btnGenerateTasks_Click);
            // 
            // lblResponsibilityFilter
            // 
            this.lblResponsibilityFilter.AutoSize = true;
            this.lblResponsibilityFilter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsibilityFilter.Location = new System.Drawing.Point(249, 559);
            this.lblResponsibilityFilter.Name = "lblResponsibilityFilter";
            this.lblResponsibilityFilter.Size = new System.Drawing.Size(85, 14);
            this.lblResponsibilityFilter.TabIndex = 3;
            this.lblResponsibilityFilter.Text = "Responsibility";
            // 
            // cboResponsibilityFilter
            // 
            this.cboResponsibilityFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResponsibilityFilter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResponsibilityFilter.FormattingEnabled = true;
            this.cboResponsibilityFilter.Location = new System.Drawing.Point(252, 576);
            this.cboResponsibilityFilter.Name = "cboResponsibilityFilter";
            this.cboResponsibilityFilter.Size = new System.Drawing.Size(293, 24);
            this.cboResponsibilityFilter.TabIndex = 4;
            this.cboResponsibilityFilter.SelectedIndexChanged += new System.EventHandler(this.cboResponsibilityFilter_SelectedIndexChanged);
            // 
            // grdTasksToDo
            // 
            this.grdTasksToDo.AllowUserToAddRows = false;
            this.grdTasksToDo.AllowUserToDeleteRows = false;
            this.grdTasksToDo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Honeydew;
            this.grdTasksToDo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdTasksToDo.BackgroundColor = System.Drawing.Color.White;
            this.grdTasksToDo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTasksToDo.Location = new System.Drawing.Point(0, 0);
            this.grdTasksToDo.MultiSelect = false;
            this.grdTasksToDo.Name = "grdTasksToDo";
            this.grdTasksToDo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTasksToDo.ShowCellErrors = false;
            this.grdTasksToDo.ShowEditingIcon = false;
            this.grdTasksToDo.ShowRowErrors = false;
            this.grdTasksToDo.Size = new System.Drawing.Size(1069, 541);
            this.grdTasksToDo.TabIndex = 0;
            this.grdTasksToDo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTasksToDo_CellContentClick);
            this.grdTasksToDo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTasksToDo_CellValueChanged);
            // 
            // tabCompletedTasks
            // 
            this.tabCompletedTasks.Controls.Add(this.btnHelp3);
            this.tabCompletedTasks.Controls.Add(this.rdoCompletedBy);
            this.tabCompletedTasks.Controls.Add(this.rdoResponsibility);
            this.tabCompletedTasks.Controls.Add(this.cboCompletedTaskFilter);
            this.tabCompletedTasks.Controls.Add(this.grdTasksCompleted);
            this.tabCompletedTasks.Controls.Add(this.btnExportCompletedTasks);
            this.tabCompletedTasks.Location = new System.Drawing.Point(4, 33);
            this.tabCompletedTasks.Name = "tabCompletedTasks";
            this.tabCompletedTasks.Size = new System.Drawing.Size(1072, 618);
            this.tabCompletedTasks.TabIndex = 2;
            this.tabCompletedTasks.Text = "Completed Tasks";
            this.tabCompletedTasks.UseVisualStyleBackColor = true;
            // 
            // btnHelp3
            // 
            this.btnHelp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp3.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp3.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnHelp3.FlatAppearance.BorderSize = 0;
            this.btnHelp3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp3.ForeColor = System.Drawing.Color.Black;
            this.btnHelp3.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp3.Location = new System.Drawing.Point(912, 556);
            this.btnHelp3.Name = "btnHelp3";
            this.btnHelp3.Size = new System.Drawing.Size(70, 47);
            this.btnHelp3.TabIndex = 4;
            this.btnHelp3.UseVisualStyleBackColor = false;
            this.btnHelp3.Click += new System.EventHandler(this.btnHelp3_Click);
            // 
            // rdoCompletedBy
            // 
            this.rdoCompletedBy.AutoSize = true;
            this.rdoCompletedBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCompletedBy.Location = new System.Drawing.Point(695, 553);
            this.rdoCompletedBy.Name = "rdoCompletedBy";
            this.rdoCompletedBy.Size = new System.Drawing.Size(90, 18);
            this.rdoCompletedBy.TabIndex = 2;
            this.rdoCompletedBy.Text = "Completed by";
            this.rdoCompletedBy.UseVisualStyleBackColor = true;
            this.rdoCompletedBy.CheckedChanged += new System.EventHandler(this.rdoCompletedBy_CheckedChanged);
            // 
            // rdoResponsibility
            // 
            this.rdoResponsibility.AutoSize = true;
            this.rdoResponsibility.Checked = true;
            this.rdoResponsibility.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoResponsibility.Location = new System.Drawing.Point(566, 553);
            this.rdoResponsibility.Name = "rdoResponsibility";
            this.rdoResponsibility.Size = new System.Drawing.Size(91, 18);
            this.rdoResponsibility.TabIndex = 1;
            this.rdoResponsibility.TabStop = true;
            this.rdoResponsibility.Text = "Responsibility";
            this.rdoResponsibility.UseVisualStyleBackColor = true;
            this.rdoResponsibility.CheckedChanged += new System.EventHandler(this.rdoResponsibility_CheckedChanged);
            // 
            // cboCompletedTaskFilter
            // 
            this.cboCompletedTaskFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompletedTaskFilter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompletedTaskFilter.FormattingEnabled = true;
            this.cboCompletedTaskFilter.Location = new System.Drawing.Point(566, 576);
            this.cboCompletedTaskFilter.Name = "cboCompletedTaskFilter";
            this.cboCompletedTaskFilter.Size = new System.Drawing.Size(293, 24);
            this.cboCompletedTaskFilter.TabIndex = 3;
            this.cboCompletedTaskFilter.SelectedIndexChanged += new System.EventHandler(this.cboCompletedTaskFilter_SelectedIndexChanged);
            // 
            // grdTasksCompleted
            // 
            this.grdTasksCompleted.AllowUserToAddRows = false;
            this.grdTasksCompleted.AllowUserToDeleteRows = false;
            this.grdTasksCompleted.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Honeydew;
            this.grdTasksCompleted.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdTasksCompleted.BackgroundColor = System.Drawing.Color.White;
            this.grdTasksCompleted.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTasksCompleted.Location = new System.Drawing.Point(0, 0);
            this.grdTasksCompleted.MultiSelect = false;
            this.grdTasksCompleted.Name = "grdTasksCompleted";
            this.grdTasksCompleted.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTasksCompleted.ShowCellErrors = false;
            this.grdTasksCompleted.ShowEditingIcon = false;
            this.grdTasksCompleted.ShowRowErrors = false;
            this.grdTasksCompleted.Size = new System.Drawing.Size(1069, 541);
            this.grdTasksCompleted.TabIndex = 0;
            this.grdTasksCompleted.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTasksCompleted_CellContentClick);
            this.grdTasksCompleted.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTasksCompleted_CellValueChanged);
            // 
            // btnExportCompletedTasks
            // 
            this.btnExportCompletedTasks.AlternateImage = null;
            this.btnExportCompletedTasks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportCompletedTasks.BackColor = System.Drawing.Color.Transparent;
            this.btnExportCompletedTasks.DefaultBorderColor = System.Drawing.Color.White;
            this.btnExportCompletedTasks.DisplayFocusCues = false;
            this.btnExportCompletedTasks.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExportCompletedTasks.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnExportCompletedTasks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportCompletedTasks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportCompletedTasks.Image = global::ShepherdsStaffCentral.Properties.Resources.ExportToExcel_16x;
            this.btnExportCompletedTasks.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExportCompletedTasks.Location = new System.Drawing.Point(988, 556);
            this.btnExportCompletedTasks.Name = "btnExportCompletedTasks";
            this.btnExportCompletedTasks.OriginalImage = null;
            this.btnExportCompletedTasks.Size = new System.Drawing.Size(70, 47);
            this.btnExportCompletedTasks.TabIndex = 5;
            this.btnExportCompletedTasks.Text = "&Export";
            this.btnExportCompletedTasks.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExportCompletedTasks.UseVisualStyleBackColor = false;
            this.btnExportCompletedTasks.Click += new System.EventHandler(this.btnExportCompletedTasks_Click);
            // 
            // grdTaskTemplates
            // 
            this.grdTaskTemplates.BackColor = System.Drawing.Color.White;
            this.grdTaskTemplates.ColumnNameForDisplayText = null;
            this.grdTaskTemplates.DataGridID = 0;
            this.grdTaskTemplates.DataGridIsLoading = false;
            this.grdTaskTemplates.DataGridWasDoubleClicked = false;
            this.grdTaskTemplates.Filter1Description = "";
            this.grdTaskTemplates.GridDisplayName = null;
            this.grdTaskTemplates.InactiveRecordColumnName = null;
            this.grdTaskTemplates.InactiveRecordColumnValue = false;
            this.grdTaskTemplates.IsGridViewSourceRefreshRequired = false;
            this.grdTaskTemplates.LimitValue = 0;
            this.grdTaskTemplates.Location = new System.Drawing.Point(1, 1);
            this.grdTaskTemplates.MaximumLengthOfNumericSearchText = 20;
            this.grdTaskTemplates.Name = "grdTaskTemplates";
            this.grdTaskTemplates.SelectedHouseID = 0;
            this.grdTaskTemplates.SelectedListCategory = "";
            this.grdTaskTemplates.SelectedListName = "";
            this.grdTaskTemplates.SelectedListType = 0;
            this.grdTaskTemplates.SelectedPersonID = 0;
            this.grdTaskTemplates.SelectedPrintOption = null;
            this.grdTaskTemplates.SelectedPrintOptionDisplayText = null;
            this.grdTaskTemplates.SelectedSubgroupID = 0;
            this.grdTaskTemplates.SelectedSubgroupTempTable = "";
            this.grdTaskTemplates.ShowAddButton = false;
            this.grdTaskTemplates.ShowAddToFavoritesButton = false;
            this.grdTaskTemplates.ShowCloseButton = false;
            this.grdTaskTemplates.ShowCommandButtonBar = false;
            this.grdTaskTemplates.ShowCopyButton = false;
            this.grdTaskTemplates.ShowCustom1Button = false;
            this.grdTaskTemplates.ShowCustom2Button = false;
            this.grdTaskTemplates.ShowCustom3Button = false;
            this.grdTaskTemplates.ShowCustom4Button = false;
            this.grdTaskTemplates.ShowDeleteButton = false;
            this.grdTaskTemplates.ShowEditButton = false;
            this.grdTaskTemplates.ShowLimitPanel = false;
            this.grdTaskTemplates.ShowPrintButton = false;
            this.grdTaskTemplates.ShowRowCount = false;
            this.grdTaskTemplates.ShowSearchBar = false;
            this.grdTaskTemplates.ShowSubgroupButton = false;
            this.grdTaskTemplates.Size = new System.Drawing.Size(421, 611);
            this.grdTaskTemplates.SuspendDataSourceRefresh = false;
            this.grdTaskTemplates.TabIndex = 0;
            this.grdTaskTemplates.GridAdd_ButtonClicked += new System.EventHandler(this.grdTaskTemplates_GridAdd_ButtonClicked);
            this.grdTaskTemplates.GridDelete_ButtonClicked += new System.EventHandler(this.grdTaskTemplates_GridDelete_ButtonClicked);
            this.grdTaskTemplates.GridSelection_Changed += new System.EventHandler(this.grdTaskTemplates_GridSelection_Changed);
            this.grdTaskTemplates.GridCustom1_ButtonClicked += new System.EventHandler(this.grdTaskTemplates_GridCustom1_ButtonClicked);
            this.grdTaskTemplates.Load += new System.EventHandler(this.grdTaskTemplates_Load);
            // 
            // cboCategory
            // 
            this.cboCategory.BackColor = System.Drawing.Color.White;
            this.cboCategory.ComboBoxText = "";
            this.cboCategory.ComboID = 0;
            this.cboCategory.ComboState = 0;
            this.cboCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.IsDropDownList = false;
            this.cboCategory.LoadingCommandForOtherTable = "";
            this.cboCategory.Location = new System.Drawing.Point(693, 28);
            this.cboCategory.lstUnChangeableFields = null;
            this.cboCategory.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.ReadOnly = false;
            this.cboCategory.RetrieveIDs = false;
            this.cboCategory.Size = new System.Drawing.Size(198, 27);
            this.cboCategory.TabIndex = 16;
            this.cboCategory.Text_MaxLength = 40;
            // 
            // frmTaskManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1074, 654);
            this.Controls.Add(this.tabControlMain);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1090, 693);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1090, 693);
            this.Name = "frmTaskManager";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Task Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmU_TaskManager_FormClosing);
            this.Load += new System.EventHandler(this.frmU_TaskManager_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaskManager_KeyDown);
            this.tabControlMain.ResumeLayout(false);
            this.tabTaskTemplates.ResumeLayout(false);
            this.tabTaskTemplates.PerformLayout();
            this.pnlTaskTemplatesListing.ResumeLayout(false);
            this.tabControlTaskTemplatesSetup.ResumeLayout(false);
            this.tabTask.ResumeLayout(false);
            this.tabTask.PerformLayout();
            this.pnlRepeat.ResumeLayout(false);
            this.pnlRepeat.PerformLayout();
            this.pnlRepeatOnEvent.ResumeLayout(false);
            this.pnlRepeatOnEvent.PerformLayout();
            this.pnlRepeatOneDate.ResumeLayout(false);
            this.pnlRepeatOneDate.PerformLayout();
            this.pnlRepeatOnDayOfWeek.ResumeLayout(false);
            this.pnlRepeatOnDayOfWeek.PerformLayout();
            this.tabStepsToComplete.ResumeLayout(false);
            this.tabDocumentsReferences.ResumeLayout(false);
            this.tabTasksToDo.ResumeLayout(false);
            this.tabTasksToDo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTasksToDo)).EndInit();
            this.tabCompletedTasks.ResumeLayout(false);
            this.tabCompletedTasks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTasksCompleted)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabTaskTemplates;
        private System.Windows.Forms.TabPage tabTasksToDo;
        private CtlSSTextBox txtTaskName;
        private System.Windows.Forms.Label lblTaskName;
        private CtlSSButton btnSave;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.TabControl tabControlTaskTemplatesSetup;
        private System.Windows.Forms.TabPage tabTask;
        private System.Windows.Forms.TabPage tabCompletedTasks;
        private System.Windows.Forms.TabPage tabDocumentsReferences;
        private System.Windows.Forms.Panel pnlTaskTemplatesListing;
        private System.Windows.Forms.Label lblResponsibility3;
        private System.Windows.Forms.Label lblResponsibility2;
        private System.Windows.Forms.Label lnlResponsibility1;
        private System.Windows.Forms.ComboBox cboResponsibility3;
        private System.Windows.Forms.ComboBox cboResponsibility2;
        private System.Windows.Forms.ComboBox cboResponsibility1;
        private System.Windows.Forms.Label lblDaysAllowed;
        private System.Windows.Forms.Label lblTaskStartDate;
        private System.Windows.Forms.ComboBox cboDaysToComplete;
        private CtlSSDateBox dteTaskStartDate;
        private System.Windows.Forms.Label lblDescription;
        private CtlSSTextBox txtDescription;
        private CtlSSDateBox dteMakeInactive;
        private System.Windows.Forms.CheckBox chkMakeInactiveUntilAfterDate;
        private System.Windows.Forms.Panel pnlRepeat;
        private CtlSSDateBox dteStopRepeatingOn;
        private System.Windows.Forms.ComboBox cboEvents;
        private System.Windows.Forms.Label lblStopRepeatingOn;
        private System.Windows.Forms.RadioButton rdoSameWeekday;
        private System.Windows.Forms.Label lblWeekdayEachMonth;
        private System.Windows.Forms.ComboBox cboNumberOfWeeks;
        private System.Windows.Forms.ComboBox cboWhichNumberWeekdayOftheMonth;
        private System.Windows.Forms.RadioButton rdoOnDateEachTimePeriod;
        private System.Windows.Forms.RadioButton rdoOnCertainNumberDayOfWeekEachMonth;
        private System.Windows.Forms.RadioButton rdoOnSameDateEachYear;
        private System.Windows.Forms.Label lblResponsibilities;
        private System.Windows.Forms.Label lblFullDate;
        private System.Windows.Forms.TabPage tabStepsToComplete;
        private CtlSSDataGrid grdAttachments;
        private System.Windows.Forms.DataGridView grdTasksToDo;
        private System.Windows.Forms.Label lblResponsibilityFilter;
        private System.Windows.Forms.ComboBox cboResponsibilityFilter;
        public CtlSSButton btnGenerateTasks;
        public CtlSSButton btnRefreshGrid;
        public CtlSSButton btnExportTasksToDo;
        private System.Windows.Forms.RadioButton rdoOnEvent;
        private System.Windows.Forms.RadioButton rdoOnDayofWeek;
        private System.Windows.Forms.RadioButton rdoOnDate;
        private System.Windows.Forms.Panel pnlRepeatOneDate;
        private System.Windows.Forms.Panel pnlRepeatOnEvent;
        private System.Windows.Forms.Label lblWhenSomeone;
        private System.Windows.Forms.Panel pnlRepeatOnDayOfWeek;
        private System.Windows.Forms.Label lblEvery;
        private System.Windows.Forms.ComboBox cboDate2;
        private System.Windows.Forms.Label lblAnd;
        private System.Windows.Forms.ComboBox cboDate1;
        private System.Windows.Forms.CheckBox chkRepeatTask;
        private System.Windows.Forms.ComboBox cboDateTimePeriod;
        private System.Windows.Forms.DataGridView grdTasksCompleted;
        public CtlSSButton btnExportCompletedTasks;
        private System.Windows.Forms.RadioButton rdoCompletedBy;
        private System.Windows.Forms.RadioButton rdoResponsibility;
        private System.Windows.Forms.ComboBox cboCompletedTaskFilter;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnHelp2;
        private System.Windows.Forms.Button btnHelp3;
        private ctlStepsToCompleteList ctlStepsToCompleteList1;
        private CtlSSComboList cboCategory;
        private CtlSSDataGrid grdTaskTemplates;
    }
}
